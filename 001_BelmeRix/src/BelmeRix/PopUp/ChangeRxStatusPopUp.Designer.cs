namespace BelmeRix.PopUp
{
    partial class ChangeRxStatusPopUp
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
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.grpEnterNursingHome = new System.Windows.Forms.Panel();
            this.cmbChangeStatus = new System.Windows.Forms.ComboBox();
            this.lbl__Status = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl__Rx = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtInsApprovedAmt = new System.Windows.Forms.TextBox();
            this.txtCopayAmt = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlCopay = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIngredientCost = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDispenseFees = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.dgvRefills = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpEnterNursingHome.SuspendLayout();
            this.pnlCopay.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefills)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(23, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 16);
            this.label3.TabIndex = 26322;
            this.label3.Text = "Change Rx Status";
            // 
            // grpEnterNursingHome
            // 
            this.grpEnterNursingHome.Controls.Add(this.cmbChangeStatus);
            this.grpEnterNursingHome.Controls.Add(this.lbl__Status);
            this.grpEnterNursingHome.Controls.Add(this.label11);
            this.grpEnterNursingHome.Controls.Add(this.lbl__Rx);
            this.grpEnterNursingHome.Controls.Add(this.label8);
            this.grpEnterNursingHome.Controls.Add(this.label9);
            this.grpEnterNursingHome.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpEnterNursingHome.Location = new System.Drawing.Point(26, 33);
            this.grpEnterNursingHome.Name = "grpEnterNursingHome";
            this.grpEnterNursingHome.Size = new System.Drawing.Size(764, 75);
            this.grpEnterNursingHome.TabIndex = 26317;
            this.grpEnterNursingHome.Text = "Nursing Home";
            // 
            // cmbChangeStatus
            // 
            this.cmbChangeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChangeStatus.DropDownWidth = 170;
            this.cmbChangeStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbChangeStatus.FormattingEnabled = true;
            this.cmbChangeStatus.Location = new System.Drawing.Point(541, 40);
            this.cmbChangeStatus.Name = "cmbChangeStatus";
            this.cmbChangeStatus.Size = new System.Drawing.Size(143, 22);
            this.cmbChangeStatus.TabIndex = 26372;
            this.cmbChangeStatus.TabStop = false;
            this.cmbChangeStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbChangeStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lbl__Status
            // 
            this.lbl__Status.AutoSize = true;
            this.lbl__Status.ForeColor = System.Drawing.Color.Green;
            this.lbl__Status.Location = new System.Drawing.Point(142, 44);
            this.lbl__Status.Name = "lbl__Status";
            this.lbl__Status.Size = new System.Drawing.Size(50, 13);
            this.lbl__Status.TabIndex = 26371;
            this.lbl__Status.Text = "RxStatus";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(414, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(109, 13);
            this.label11.TabIndex = 26367;
            this.label11.Text = "Change Rx Status To";
            // 
            // lbl__Rx
            // 
            this.lbl__Rx.AutoSize = true;
            this.lbl__Rx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl__Rx.Location = new System.Drawing.Point(142, 20);
            this.lbl__Rx.Name = "lbl__Rx";
            this.lbl__Rx.Size = new System.Drawing.Size(20, 13);
            this.lbl__Rx.TabIndex = 26358;
            this.lbl__Rx.Text = "Rx";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(37, 44);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 13);
            this.label8.TabIndex = 26354;
            this.label8.Text = "Current Rx Status : ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(102, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 26353;
            this.label9.Text = "Rx # ";
            // 
            // txtInsApprovedAmt
            // 
            this.txtInsApprovedAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsApprovedAmt.Location = new System.Drawing.Point(359, 73);
            this.txtInsApprovedAmt.Name = "txtInsApprovedAmt";
            this.txtInsApprovedAmt.Size = new System.Drawing.Size(109, 20);
            this.txtInsApprovedAmt.TabIndex = 26370;
            // 
            // txtCopayAmt
            // 
            this.txtCopayAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCopayAmt.Location = new System.Drawing.Point(359, 31);
            this.txtCopayAmt.Name = "txtCopayAmt";
            this.txtCopayAmt.Size = new System.Drawing.Size(109, 20);
            this.txtCopayAmt.TabIndex = 26369;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(404, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 27);
            this.btnCancel.TabIndex = 26366;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Click To Cancel\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Location = new System.Drawing.Point(294, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 27);
            this.btnSave.TabIndex = 26365;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Click To Save\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSave.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(222, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 14);
            this.label6.TabIndex = 26356;
            this.label6.Text = "Ins Approved Amount";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(268, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 14);
            this.label7.TabIndex = 26355;
            this.label7.Text = "Copy Amount";
            // 
            // pnlCopay
            // 
            this.pnlCopay.Controls.Add(this.label1);
            this.pnlCopay.Controls.Add(this.txtIngredientCost);
            this.pnlCopay.Controls.Add(this.label2);
            this.pnlCopay.Controls.Add(this.txtDispenseFees);
            this.pnlCopay.Controls.Add(this.label6);
            this.pnlCopay.Controls.Add(this.txtInsApprovedAmt);
            this.pnlCopay.Controls.Add(this.label7);
            this.pnlCopay.Controls.Add(this.txtCopayAmt);
            this.pnlCopay.ForeColor = System.Drawing.Color.SteelBlue;
            this.pnlCopay.Location = new System.Drawing.Point(26, 110);
            this.pnlCopay.Name = "pnlCopay";
            this.pnlCopay.Size = new System.Drawing.Size(765, 283);
            this.pnlCopay.TabIndex = 26323;
            this.pnlCopay.Text = "Nursing Home";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(257, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 14);
            this.label1.TabIndex = 26372;
            this.label1.Text = "Ingredient Cost";
            // 
            // txtIngredientCost
            // 
            this.txtIngredientCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIngredientCost.Location = new System.Drawing.Point(359, 169);
            this.txtIngredientCost.Name = "txtIngredientCost";
            this.txtIngredientCost.Size = new System.Drawing.Size(109, 20);
            this.txtIngredientCost.TabIndex = 26374;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(261, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 14);
            this.label2.TabIndex = 26371;
            this.label2.Text = "Dispense Fees";
            // 
            // txtDispenseFees
            // 
            this.txtDispenseFees.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDispenseFees.Location = new System.Drawing.Point(359, 120);
            this.txtDispenseFees.Name = "txtDispenseFees";
            this.txtDispenseFees.Size = new System.Drawing.Size(109, 20);
            this.txtDispenseFees.TabIndex = 26373;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnSelectAll);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.ForeColor = System.Drawing.Color.SteelBlue;
            this.panel2.Location = new System.Drawing.Point(26, 396);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(766, 43);
            this.panel2.TabIndex = 26324;
            this.panel2.Text = "Nursing Home";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(12, 8);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(103, 23);
            this.btnSelectAll.TabIndex = 26376;
            this.btnSelectAll.Text = "Select &All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Click To Select All\r\nAlt + A");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Visible = false;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // dgvRefills
            // 
            this.dgvRefills.AllowUserToAddRows = false;
            this.dgvRefills.AllowUserToDeleteRows = false;
            this.dgvRefills.AllowUserToResizeColumns = false;
            this.dgvRefills.AllowUserToResizeRows = false;
            this.dgvRefills.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvRefills.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRefills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefills.Location = new System.Drawing.Point(27, 112);
            this.dgvRefills.MultiSelect = false;
            this.dgvRefills.Name = "dgvRefills";
            this.dgvRefills.ReadOnly = true;
            this.dgvRefills.Size = new System.Drawing.Size(762, 280);
            this.dgvRefills.TabIndex = 767564916;
            this.dgvRefills.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefills_CellClick);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // ChangeRxStatusPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(922, 518);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grpEnterNursingHome);
            this.Controls.Add(this.pnlCopay);
            this.Controls.Add(this.dgvRefills);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "ChangeRxStatusPopUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.ChangeRxStatusPopUp_Load);
            this.grpEnterNursingHome.ResumeLayout(false);
            this.grpEnterNursingHome.PerformLayout();
            this.pnlCopay.ResumeLayout(false);
            this.pnlCopay.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefills)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Panel grpEnterNursingHome;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label lbl__Rx;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label lbl__Status;
        private System.Windows.Forms.TextBox txtInsApprovedAmt;
        private System.Windows.Forms.TextBox txtCopayAmt;
        public System.Windows.Forms.Panel pnlCopay;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtIngredientCost;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDispenseFees;
        public System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.DataGridView dgvRefills;
        private System.Windows.Forms.ComboBox cmbChangeStatus;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
