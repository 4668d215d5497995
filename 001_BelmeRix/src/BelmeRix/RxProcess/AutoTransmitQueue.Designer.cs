#pragma warning disable 1591

namespace BelmeRix.RxProcess
{
    partial class AutoTransmitQueue
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkTransmissionAccepted = new System.Windows.Forms.CheckBox();
            this.btnSendToPrintQueue = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dtpUpdateDate = new GARLADOR.Date();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.cmbRefillStatus = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnUpdateDate = new System.Windows.Forms.Button();
            this.DtpToDate = new GARLADOR.Date();
            this.btnEdit = new System.Windows.Forms.Button();
            this.DtpFromDate = new GARLADOR.Date();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblToDate = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvRefillStatus = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefillStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpHeader.Controls.Add(this.label4);
            this.grpHeader.Controls.Add(this.cmbNursingHome);
            this.grpHeader.Controls.Add(this.cmbPatientType);
            this.grpHeader.Controls.Add(this.label3);
            this.grpHeader.Controls.Add(this.chkTransmissionAccepted);
            this.grpHeader.Controls.Add(this.btnSendToPrintQueue);
            this.grpHeader.Controls.Add(this.label2);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.dtpUpdateDate);
            this.grpHeader.Controls.Add(this.btnPrintLabel);
            this.grpHeader.Controls.Add(this.cmbRefillStatus);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.label1);
            this.grpHeader.Controls.Add(this.btnGenerate);
            this.grpHeader.Controls.Add(this.btnUpdateDate);
            this.grpHeader.Controls.Add(this.DtpToDate);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.DtpFromDate);
            this.grpHeader.Controls.Add(this.btnDelete);
            this.grpHeader.Controls.Add(this.lblToDate);
            this.grpHeader.Controls.Add(this.btnSelectAll);
            this.grpHeader.Controls.Add(this.lblFromDate);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(4, 0);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1421, 78);
            this.grpHeader.TabIndex = 8;
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 80;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "All",
            "LTC",
            "Retail"});
            this.cmbPatientType.Location = new System.Drawing.Point(388, 49);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(86, 21);
            this.cmbPatientType.TabIndex = 767564966;
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(345, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 14);
            this.label3.TabIndex = 767564967;
            this.label3.Text = "Type";
            // 
            // chkTransmissionAccepted
            // 
            this.chkTransmissionAccepted.AutoSize = true;
            this.chkTransmissionAccepted.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTransmissionAccepted.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkTransmissionAccepted.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.chkTransmissionAccepted.Location = new System.Drawing.Point(961, 21);
            this.chkTransmissionAccepted.Name = "chkTransmissionAccepted";
            this.chkTransmissionAccepted.Size = new System.Drawing.Size(44, 18);
            this.chkTransmissionAccepted.TabIndex = 564265;
            this.chkTransmissionAccepted.Text = "T-A";
            this.chkTransmissionAccepted.UseVisualStyleBackColor = true;
            // 
            // btnSendToPrintQueue
            // 
            this.btnSendToPrintQueue.Location = new System.Drawing.Point(1179, 46);
            this.btnSendToPrintQueue.Name = "btnSendToPrintQueue";
            this.btnSendToPrintQueue.Size = new System.Drawing.Size(147, 27);
            this.btnSendToPrintQueue.TabIndex = 564264;
            this.btnSendToPrintQueue.Text = "&Send To PrintQ ";
            this.btnSendToPrintQueue.UseVisualStyleBackColor = true;
            this.btnSendToPrintQueue.Click += new System.EventHandler(this.btnSendToPrintQueue_Click);
            this.btnSendToPrintQueue.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSendToPrintQueue.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSendToPrintQueue.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSendToPrintQueue.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(1114, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 13);
            this.label2.TabIndex = 564263;
            this.label2.Text = "Double click on Rx# to open in edit mode";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(3, 34);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(290, 9);
            this.progressBar1.TabIndex = 564262;
            this.progressBar1.Visible = false;
            // 
            // dtpUpdateDate
            // 
            this.dtpUpdateDate.CustomFormat = "MM/dd/yyyy";
            this.dtpUpdateDate.Direction = "right";
            this.dtpUpdateDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpUpdateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUpdateDate.Location = new System.Drawing.Point(881, 49);
            this.dtpUpdateDate.Name = "dtpUpdateDate";
            this.dtpUpdateDate.Size = new System.Drawing.Size(109, 20);
            this.dtpUpdateDate.TabIndex = 9;
            this.dtpUpdateDate.Value = new System.DateTime(2012, 11, 25, 0, 0, 0, 0);
            this.dtpUpdateDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpUpdateDate_KeyPress);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(480, 46);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(79, 27);
            this.btnPrintLabel.TabIndex = 4;
            this.btnPrintLabel.Text = "Print &Lbl";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            this.btnPrintLabel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrintLabel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrintLabel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPrintLabel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // cmbRefillStatus
            // 
            this.cmbRefillStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefillStatus.FormattingEnabled = true;
            this.cmbRefillStatus.Location = new System.Drawing.Point(761, 19);
            this.cmbRefillStatus.Name = "cmbRefillStatus";
            this.cmbRefillStatus.Size = new System.Drawing.Size(194, 21);
            this.cmbRefillStatus.TabIndex = 2;
            this.cmbRefillStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRefillStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRefillStatus_KeyPress);
            this.cmbRefillStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(807, 46);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(68, 27);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(664, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Auto Refill Status";
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnGenerate.Location = new System.Drawing.Point(1013, 15);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(95, 27);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenerate, "Click to Show Record\r\nAlt + G");
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnUpdateDate
            // 
            this.btnUpdateDate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUpdateDate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnUpdateDate.Location = new System.Drawing.Point(996, 46);
            this.btnUpdateDate.Name = "btnUpdateDate";
            this.btnUpdateDate.Size = new System.Drawing.Size(177, 27);
            this.btnUpdateDate.TabIndex = 10;
            this.btnUpdateDate.Text = "Update Transmission Date";
            this.toolTip1.SetToolTip(this.btnUpdateDate, "Click to Show Record\r\nAlt + G");
            this.btnUpdateDate.UseVisualStyleBackColor = true;
            this.btnUpdateDate.Click += new System.EventHandler(this.btnUpdateDate_Click);
            this.btnUpdateDate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUpdateDate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUpdateDate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnUpdateDate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(541, 18);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(107, 20);
            this.DtpToDate.TabIndex = 1;
            this.DtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpToDate_KeyPress);
            // 
            // btnEdit
            // 
            this.btnEdit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEdit.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnEdit.Location = new System.Drawing.Point(565, 46);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(68, 27);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Click to Show Record\r\nAlt + D");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(372, 18);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(109, 20);
            this.DtpFromDate.TabIndex = 0;
            this.DtpFromDate.Value = new System.DateTime(2012, 11, 25, 0, 0, 0, 0);
            this.DtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFromDate_KeyPress);
            // 
            // btnDelete
            // 
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnDelete.Location = new System.Drawing.Point(732, 46);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(69, 27);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Click to Show Record\r\nAlt + D");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(487, 22);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 12;
            this.lblToDate.Text = "To Date";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnSelectAll.Location = new System.Drawing.Point(639, 46);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(87, 27);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "Select &All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Click to Show Record\r\nAlt + A");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(310, 22);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 11;
            this.lblFromDate.Text = "From Date";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F);
            this.btnCancel.Location = new System.Drawing.Point(1332, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 27);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Click to Show Record\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(251, 22);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Auto Transmission Queue";
            // 
            // dgvRefillStatus
            // 
            this.dgvRefillStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefillStatus.Location = new System.Drawing.Point(4, 79);
            this.dgvRefillStatus.Name = "dgvRefillStatus";
            this.dgvRefillStatus.Size = new System.Drawing.Size(1421, 686);
            this.dgvRefillStatus.TabIndex = 9;
            this.dgvRefillStatus.TabStop = false;
            this.dgvRefillStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefillStatus_CellClick);
            this.dgvRefillStatus.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefillStatus_CellContentClick);
            this.dgvRefillStatus.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefillStatus_CellDoubleClick);
            this.dgvRefillStatus.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRefillStatus_CellFormatting);
            this.dgvRefillStatus.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefillStatus_CellMouseEnter);
            this.dgvRefillStatus.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefillStatus_CellMouseLeave);
            this.dgvRefillStatus.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRefillStatus_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Location = new System.Drawing.Point(11, 571);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(85, 26);
            this.panel1.TabIndex = 18;
            this.panel1.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip1_Draw);
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 14);
            this.label4.TabIndex = 767564969;
            this.label4.Text = "LTC";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(39, 49);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(300, 21);
            this.cmbNursingHome.TabIndex = 767564968;
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // AutoTransmitQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvRefillStatus);
            this.Controls.Add(this.grpHeader);
            this.Name = "AutoTransmitQueue";
            this.Text = " AutoTrans Q";
            this.Load += new System.EventHandler(this.AutoTransmitQueue_Load);
            this.Enter += new System.EventHandler(this.AutoTransmitQueue_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AutoTransmitQueue_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefillStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Data.DataTable dtAutomaticRefillStatus;
        private System.Windows.Forms.Control[] Allctrls;
        public bool TransVal = false;
        public string Flag = "";
        private string RecordID = "";
        private GARLADOR.ProcessRx frmRx;
        private string[] arrrxid;
        private GARLADOR.RefillAction[] arrRx;
        private GARLADOR.BLL.PrintingLog objPrintingLog;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        public System.Windows.Forms.DataGridView dgvRefillStatus;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.ComboBox cmbRefillStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnUpdateDate;
        private GARLADOR.Date dtpUpdateDate;
        private System.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button btnSendToPrintQueue;
        string Newstr = "";
        string AllPagesSelectedRx = "";
        public System.Windows.Forms.CheckBox chkTransmissionAccepted;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbNursingHome;
    }
}

#pragma warning restore 1591
