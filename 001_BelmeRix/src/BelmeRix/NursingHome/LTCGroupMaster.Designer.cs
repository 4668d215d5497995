namespace BelmeRix.NursingHome
{
    partial class LTCGroupMaster
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPSaveExit = new System.Windows.Forms.Button();
            this.btnPSave = new System.Windows.Forms.Button();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpAddNew = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSearchpatient = new System.Windows.Forms.TextBox();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.btnCancel1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.txtCSMSPassword = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtCSMSLogin = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.grpAddNew.SuspendLayout();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDisplay
            // 
            this.btnDisplay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.Location = new System.Drawing.Point(767, 2);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(65, 27);
            this.btnDisplay.TabIndex = 3;
            this.btnDisplay.TabStop = false;
            this.btnDisplay.Text = "&Display";
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(679, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(65, 27);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(591, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(65, 27);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.Location = new System.Drawing.Point(572, 69);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(359, 20);
            this.txtName.TabIndex = 4;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            this.txtName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(473, 72);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(90, 13);
            this.lblName.TabIndex = 5;
            this.lblName.Text = "LTC Group Name";
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(814, 223);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnPSaveExit
            // 
            this.btnPSaveExit.BackColor = System.Drawing.Color.Transparent;
            this.btnPSaveExit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSaveExit.Location = new System.Drawing.Point(694, 223);
            this.btnPSaveExit.Name = "btnPSaveExit";
            this.btnPSaveExit.Size = new System.Drawing.Size(90, 27);
            this.btnPSaveExit.TabIndex = 8;
            this.btnPSaveExit.Text = "Save && &Exit";
            this.btnPSaveExit.UseVisualStyleBackColor = false;
            this.btnPSaveExit.Click += new System.EventHandler(this.btnPSaveExit_Click);
            this.btnPSaveExit.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPSaveExit.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPSaveExit.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnPSaveExit.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnPSave
            // 
            this.btnPSave.BackColor = System.Drawing.Color.Transparent;
            this.btnPSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPSave.ForeColor = System.Drawing.Color.Black;
            this.btnPSave.Location = new System.Drawing.Point(572, 223);
            this.btnPSave.Name = "btnPSave";
            this.btnPSave.Size = new System.Drawing.Size(92, 27);
            this.btnPSave.TabIndex = 7;
            this.btnPSave.Text = "&Save";
            this.btnPSave.UseVisualStyleBackColor = false;
            this.btnPSave.Click += new System.EventHandler(this.btnPSave_Click);
            this.btnPSave.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPSave.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPSave.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnPSave.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Location = new System.Drawing.Point(572, 101);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(59, 17);
            this.chkActive.TabIndex = 6;
            this.chkActive.Text = "Active ";
            this.chkActive.UseVisualStyleBackColor = true;
            this.chkActive.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.chkActive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkActive_KeyPress);
            this.chkActive.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.btnDisplay);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1422, 31);
            this.panel1.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "LTC Group Master";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(21, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(0, 18);
            this.lblHeader.TabIndex = 4;
            // 
            // grpAddNew
            // 
            this.grpAddNew.Controls.Add(this.txtCSMSPassword);
            this.grpAddNew.Controls.Add(this.label44);
            this.grpAddNew.Controls.Add(this.txtCSMSLogin);
            this.grpAddNew.Controls.Add(this.label41);
            this.grpAddNew.Controls.Add(this.btnClose);
            this.grpAddNew.Controls.Add(this.label3);
            this.grpAddNew.Controls.Add(this.btnPSaveExit);
            this.grpAddNew.Controls.Add(this.btnPSave);
            this.grpAddNew.Controls.Add(this.txtName);
            this.grpAddNew.Controls.Add(this.lblName);
            this.grpAddNew.Controls.Add(this.chkActive);
            this.grpAddNew.Location = new System.Drawing.Point(4, 35);
            this.grpAddNew.Name = "grpAddNew";
            this.grpAddNew.Size = new System.Drawing.Size(1422, 730);
            this.grpAddNew.TabIndex = 13;
            this.grpAddNew.Paint += new System.Windows.Forms.PaintEventHandler(this.grpAddNew_Paint);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(639, 313);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 18);
            this.label3.TabIndex = 4;
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnPrint);
            this.grpHeader.Controls.Add(this.btnSearch);
            this.grpHeader.Controls.Add(this.label2);
            this.grpHeader.Controls.Add(this.txtSearchpatient);
            this.grpHeader.Controls.Add(this.dgv);
            this.grpHeader.Controls.Add(this.btnDisplayAll);
            this.grpHeader.Controls.Add(this.btnCancel1);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.label4);
            this.grpHeader.Controls.Add(this.txtSNo);
            this.grpHeader.Location = new System.Drawing.Point(4, 35);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1422, 730);
            this.grpHeader.TabIndex = 26324;
            // 
            // btnPrint
            // 
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Location = new System.Drawing.Point(1068, 4);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(82, 27);
            this.btnPrint.TabIndex = 26326;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnSearch
            // 
            this.btnSearch.ForeColor = System.Drawing.Color.Black;
            this.btnSearch.Location = new System.Drawing.Point(620, 5);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(4);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(67, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnSearch_KeyPress);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(388, 12);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 26325;
            this.label2.Text = "Patient";
            // 
            // txtSearchpatient
            // 
            this.txtSearchpatient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchpatient.Location = new System.Drawing.Point(447, 9);
            this.txtSearchpatient.Name = "txtSearchpatient";
            this.txtSearchpatient.Size = new System.Drawing.Size(155, 20);
            this.txtSearchpatient.TabIndex = 0;
            this.txtSearchpatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSearchpatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchpatient_KeyPress);
            this.txtSearchpatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgv
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Location = new System.Drawing.Point(0, 52);
            this.dgv.Margin = new System.Windows.Forms.Padding(4);
            this.dgv.Name = "dgv";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Tan;
            this.dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgv.Size = new System.Drawing.Size(1422, 678);
            this.dgv.TabIndex = 10;
            this.dgv.TabStop = false;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_ColumnHeaderMouseClick);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.ForeColor = System.Drawing.Color.Black;
            this.btnDisplayAll.Location = new System.Drawing.Point(693, 5);
            this.btnDisplayAll.Margin = new System.Windows.Forms.Padding(4);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(91, 27);
            this.btnDisplayAll.TabIndex = 2;
            this.btnDisplayAll.Text = "Display &All";
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnCancel1
            // 
            this.btnCancel1.ForeColor = System.Drawing.Color.Black;
            this.btnCancel1.Location = new System.Drawing.Point(878, 4);
            this.btnCancel1.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(80, 27);
            this.btnCancel1.TabIndex = 3;
            this.btnCancel1.Text = "Cancel";
            this.btnCancel1.UseVisualStyleBackColor = true;
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
            this.btnCancel1.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnCancel1.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnCancel1.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnCancel1.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(295, 37);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(832, 10);
            this.progressBar1.TabIndex = 15;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.ForeColor = System.Drawing.Color.Black;
            this.btnExport.Location = new System.Drawing.Point(792, 4);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(82, 27);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(963, 11);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Seq";
            this.label4.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(996, 7);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(39, 20);
            this.txtSNo.TabIndex = 5;
            this.txtSNo.Visible = false;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtCSMSPassword
            // 
            this.txtCSMSPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCSMSPassword.Location = new System.Drawing.Point(572, 169);
            this.txtCSMSPassword.MaxLength = 30;
            this.txtCSMSPassword.Name = "txtCSMSPassword";
            this.txtCSMSPassword.PasswordChar = '*';
            this.txtCSMSPassword.Size = new System.Drawing.Size(193, 20);
            this.txtCSMSPassword.TabIndex = 137;
            this.txtCSMSPassword.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtCSMSPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCSMSPassword_KeyPress);
            this.txtCSMSPassword.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Location = new System.Drawing.Point(449, 173);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(109, 13);
            this.label44.TabIndex = 138;
            this.label44.Text = "Smart Refill Password";
            // 
            // txtCSMSLogin
            // 
            this.txtCSMSLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCSMSLogin.Location = new System.Drawing.Point(572, 136);
            this.txtCSMSLogin.MaxLength = 30;
            this.txtCSMSLogin.Name = "txtCSMSLogin";
            this.txtCSMSLogin.Size = new System.Drawing.Size(193, 20);
            this.txtCSMSLogin.TabIndex = 135;
            this.txtCSMSLogin.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtCSMSLogin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCSMSLogin_KeyPress);
            this.txtCSMSLogin.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Location = new System.Drawing.Point(442, 140);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(116, 13);
            this.label41.TabIndex = 136;
            this.label41.Text = "Smart Refill User Name";
            // 
            // LTCGroupMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpAddNew);
            this.Controls.Add(this.grpHeader);
            this.Name = "LTCGroupMaster";
            this.Text = "Patient_Referial_Master";
            this.Load += new System.EventHandler(this.Patient_Referial_Master_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PatientReferialMaster_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpAddNew.ResumeLayout(false);
            this.grpAddNew.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPSaveExit;
        private System.Windows.Forms.Button btnPSave;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel grpAddNew;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSearchpatient;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnCancel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TextBox txtCSMSPassword;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtCSMSLogin;
        private System.Windows.Forms.Label label41;
    }
}
