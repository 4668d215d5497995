namespace GARLADOR
{
    partial class VerifiedRxLog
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.lblDrug = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbTotal = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbUser = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnCancel1 = new System.Windows.Forms.Button();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtPlan = new System.Windows.Forms.TextBox();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.PnlReport = new System.Windows.Forms.Panel();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.dtpToDate = new Date();
            this.dtpFromDate = new Date();
            this.cmbFillDate = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpUnbilledPrescriptionLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.PnlReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(126, 16);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "VERIFIED RX LOG";
            // 
            // grpUnbilledPrescriptionLog
            // 
            this.grpUnbilledPrescriptionLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbFillDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label2);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtDrug);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblDrug);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPatientType);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label6);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbTotal);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbUser);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label5);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnEdit);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnSelectAll);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnCancel1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnUnSelect);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnExport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpToDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFromDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnGenReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
            this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(3, 1);
            this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
            this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(1420, 76);
            this.grpUnbilledPrescriptionLog.TabIndex = 1;
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(0, 2);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(1420, 225);
            this.DGVPName.TabIndex = 767564916;
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.BackColor = System.Drawing.Color.Transparent;
            this.lblDrug.Location = new System.Drawing.Point(618, 49);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new System.Drawing.Size(30, 13);
            this.lblDrug.TabIndex = 767564976;
            this.lblDrug.Text = "Drug";
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 90;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "Retail",
            "LTC",
            "All"});
            this.cmbPatientType.Location = new System.Drawing.Point(1054, 45);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(65, 21);
            this.cmbPatientType.TabIndex = 767564973;
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(983, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 767564974;
            this.label6.Text = "Patient Type";
            // 
            // cmbTotal
            // 
            this.cmbTotal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTotal.DropDownWidth = 150;
            this.cmbTotal.FormattingEnabled = true;
            this.cmbTotal.Items.AddRange(new object[] {
            "All",
            "Rx Less or Equal To 0",
            "Rx above $ 0",
            "Rx above $ 100",
            "Rx above $ 200",
            "Rx above $ 300"});
            this.cmbTotal.Location = new System.Drawing.Point(902, 45);
            this.cmbTotal.Name = "cmbTotal";
            this.cmbTotal.Size = new System.Drawing.Size(76, 21);
            this.cmbTotal.TabIndex = 4;
            this.cmbTotal.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTotal.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(862, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 14);
            this.label1.TabIndex = 767564972;
            this.label1.Text = "Total";
            // 
            // cmbUser
            // 
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.DropDownWidth = 200;
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.Location = new System.Drawing.Point(460, 45);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(154, 21);
            this.cmbUser.TabIndex = 3;
            this.cmbUser.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbUser.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(434, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 14);
            this.label5.TabIndex = 767564970;
            this.label5.Text = "By";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(1213, 41);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(57, 28);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Unselect All\r\nAlt + V");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(1274, 41);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(64, 28);
            this.btnSelectAll.TabIndex = 7;
            this.btnSelectAll.Text = "Sel &All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + A");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnCancel1
            // 
            this.btnCancel1.FlatAppearance.BorderSize = 0;
            this.btnCancel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel1.Location = new System.Drawing.Point(1336, 5);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(74, 28);
            this.btnCancel1.TabIndex = 10;
            this.btnCancel1.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel1, "Click to close \r\nAlt + C");
            this.btnCancel1.UseVisualStyleBackColor = true;
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click_1);
            this.btnCancel1.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel1.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel1.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnCancel1.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new System.Drawing.Point(1343, 41);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(67, 28);
            this.btnUnSelect.TabIndex = 8;
            this.btnUnSelect.Text = "&Unsel All";
            this.toolTip1.SetToolTip(this.btnUnSelect, "Unselect All\r\nAlt + U");
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnUnSelect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnSelect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnSelect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnUnSelect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(508, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(573, 9);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1263, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 28);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(302, 49);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(1122, 41);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(87, 28);
            this.btnGenReport.TabIndex = 5;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Get Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(159, 49);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // txtPlan
            // 
            this.txtPlan.Location = new System.Drawing.Point(106, 12);
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.Size = new System.Drawing.Size(116, 20);
            this.txtPlan.TabIndex = 2;
            this.txtPlan.Visible = false;
            this.txtPlan.TextChanged += new System.EventHandler(this.txtPlan_TextChanged);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(1, 1);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1416, 684);
            this.dgvSearch.TabIndex = 564250;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_CellMouseDoubleClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // PnlReport
            // 
            this.PnlReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlReport.Controls.Add(this.DGVPName);
            this.PnlReport.Controls.Add(this.dgvSearch);
            this.PnlReport.Location = new System.Drawing.Point(3, 79);
            this.PnlReport.Name = "PnlReport";
            this.PnlReport.Size = new System.Drawing.Size(1420, 688);
            this.PnlReport.TabIndex = 564251;
            // 
            // txtDrug
            // 
            this.txtDrug.AllowThreading = 0;
            this.txtDrug.BackColor = System.Drawing.Color.Transparent;
            this.txtDrug.CtrlType = "drug";
            this.txtDrug.DatabaseName = "";
            this.txtDrug.DirectSearch = true;
            this.txtDrug.DisplayMember = "DrugName";
            this.txtDrug.Filter = "";
            this.txtDrug.HidenMember = "Recordid";
            this.txtDrug.LoadProfileData = false;
            this.txtDrug.Location = new System.Drawing.Point(656, 46);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Password = "";
            this.txtDrug.Query = "  ";
            this.txtDrug.QueryName = "";
            this.txtDrug.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrug.ServerName = "";
            this.txtDrug.SetCtr = this.DGVPName;
            this.txtDrug.Size = new System.Drawing.Size(204, 18);
            this.txtDrug.TabIndex = 767564975;
            this.txtDrug.Tag = "";
            this.txtDrug.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrug.TotalRowAllowed = 10;
            this.txtDrug.UserId = "";
            this.txtDrug.ValueMember = "RecordID";
            this.txtDrug.x = 0;
            this.txtDrug.XMLFieldDisplay = "";
            this.txtDrug.XmlFilePath = "";
            this.txtDrug.y = 0;
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "MM/dd/yyyy";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(328, 46);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(100, 18);
            this.dtpToDate.TabIndex = 2;
            this.dtpToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(195, 46);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(102, 18);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // cmbFillDate
            // 
            this.cmbFillDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFillDate.DropDownWidth = 150;
            this.cmbFillDate.FormattingEnabled = true;
            this.cmbFillDate.Items.AddRange(new object[] {
            "Fill Date",
            "Verified Date"});
            this.cmbFillDate.Location = new System.Drawing.Point(70, 44);
            this.cmbFillDate.Name = "cmbFillDate";
            this.cmbFillDate.Size = new System.Drawing.Size(84, 21);
            this.cmbFillDate.TabIndex = 767564977;
            this.cmbFillDate.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFillDate.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 14);
            this.label2.TabIndex = 767564978;
            this.label2.Text = "Date Filter";
            // 
            // VerifiedRxLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.PnlReport);
            this.Controls.Add(this.grpUnbilledPrescriptionLog);
            this.Controls.Add(this.txtPlan);
            this.Name = "VerifiedRxLog";
            this.Text = "VERIFIED RX LOG";
            this.Load += new System.EventHandler(this.RejectedVerificationLog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RejectedVerificationLog_KeyDown);
            this.grpUnbilledPrescriptionLog.ResumeLayout(false);
            this.grpUnbilledPrescriptionLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.PnlReport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel grpUnbilledPrescriptionLog;
        private Date dtpToDate;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFromDate;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox txtPlan;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnUnSelect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Panel PnlReport;
        private System.Windows.Forms.Button btnCancel1;
        private System.Windows.Forms.ComboBox cmbUser;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView DGVPName;
        private GARLADOR.Controls.SearchCombo txtDrug;
        private System.Windows.Forms.Label lblDrug;
        private System.Windows.Forms.ComboBox cmbFillDate;
        private System.Windows.Forms.Label label2;
    }
}
