namespace BelmeRix.NursingHome
{
    partial class DispillMultiDose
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DispillMultiDose));
            this.lblName = new System.Windows.Forms.Label();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.chkOption = new System.Windows.Forms.CheckBox();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnYuyamaDispill = new System.Windows.Forms.Button();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.grpPrintMARDetails = new System.Windows.Forms.Panel();
            this.cmbDispillGrouping = new System.Windows.Forms.ComboBox();
            this.cmbSelectOption = new System.Windows.Forms.ComboBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbIsTreatment = new System.Windows.Forms.ComboBox();
            this.lblChangeAmt = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtDispillDay = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DtpDispillFirstDate = new GARLADOR.Date();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpPrintMARDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(39, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 13);
            this.lblName.TabIndex = 767564950;
            this.lblName.Text = "Patient ";
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(422, 273);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(118, 78);
            this.DGVPName.TabIndex = 767564929;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(832, 62);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(120, 29);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "&Send To Dispill";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // chkOption
            // 
            this.chkOption.AutoSize = true;
            this.chkOption.Location = new System.Drawing.Point(346, 38);
            this.chkOption.Name = "chkOption";
            this.chkOption.Size = new System.Drawing.Size(110, 17);
            this.chkOption.TabIndex = 2;
            this.chkOption.Text = "Search by Patient";
            this.chkOption.UseVisualStyleBackColor = true;
            this.chkOption.CheckedChanged += new System.EventHandler(this.chkOption_CheckedChanged);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(293, 62);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(83, 29);
            this.btnGenReport.TabIndex = 6;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(3, 97);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1422, 668);
            this.dgvSearch.TabIndex = 767564928;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1219, 62);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 29);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close this form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1140, 62);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(68, 29);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnYuyamaDispill
            // 
            this.btnYuyamaDispill.Location = new System.Drawing.Point(963, 62);
            this.btnYuyamaDispill.Name = "btnYuyamaDispill";
            this.btnYuyamaDispill.Size = new System.Drawing.Size(166, 29);
            this.btnYuyamaDispill.TabIndex = 767564974;
            this.btnYuyamaDispill.Text = "&Send To Yuyama";
            this.toolTip1.SetToolTip(this.btnYuyamaDispill, "Send To Yuyama - Automatic Dispill Machine");
            this.btnYuyamaDispill.UseVisualStyleBackColor = true;
            this.btnYuyamaDispill.Click += new System.EventHandler(this.btnYuyamaDispill_Click);
            this.btnYuyamaDispill.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnYuyamaDispill.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnYuyamaDispill.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnYuyamaDispill.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // grpPrintMARDetails
            // 
            this.grpPrintMARDetails.Controls.Add(this.cmbDispillGrouping);
            this.grpPrintMARDetails.Controls.Add(this.cmbSelectOption);
            this.grpPrintMARDetails.Controls.Add(this.btnYuyamaDispill);
            this.grpPrintMARDetails.Controls.Add(this.linkLabel1);
            this.grpPrintMARDetails.Controls.Add(this.cmbSort);
            this.grpPrintMARDetails.Controls.Add(this.label3);
            this.grpPrintMARDetails.Controls.Add(this.cmbIsTreatment);
            this.grpPrintMARDetails.Controls.Add(this.lblChangeAmt);
            this.grpPrintMARDetails.Controls.Add(this.progressBar1);
            this.grpPrintMARDetails.Controls.Add(this.btnExport);
            this.grpPrintMARDetails.Controls.Add(this.txtDispillDay);
            this.grpPrintMARDetails.Controls.Add(this.label2);
            this.grpPrintMARDetails.Controls.Add(this.DtpDispillFirstDate);
            this.grpPrintMARDetails.Controls.Add(this.label1);
            this.grpPrintMARDetails.Controls.Add(this.chkOption);
            this.grpPrintMARDetails.Controls.Add(this.btnPrint);
            this.grpPrintMARDetails.Controls.Add(this.txtPName);
            this.grpPrintMARDetails.Controls.Add(this.lblName);
            this.grpPrintMARDetails.Controls.Add(this.btnGenReport);
            this.grpPrintMARDetails.Controls.Add(this.cmbNursingHome);
            this.grpPrintMARDetails.Controls.Add(this.btnCancel);
            this.grpPrintMARDetails.Controls.Add(this.lblHeader);
            this.grpPrintMARDetails.Controls.Add(this.lblNursingHome);
            this.grpPrintMARDetails.Location = new System.Drawing.Point(3, 2);
            this.grpPrintMARDetails.Name = "grpPrintMARDetails";
            this.grpPrintMARDetails.Size = new System.Drawing.Size(1422, 94);
            this.grpPrintMARDetails.TabIndex = 767564914;
            // 
            // cmbDispillGrouping
            // 
            this.cmbDispillGrouping.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDispillGrouping.FormattingEnabled = true;
            this.cmbDispillGrouping.Items.AddRange(new object[] {
            "STD - Standard Processing",
            "NOP - Never Print in Blisters",
            "SEP - Always Print alone on a separate page",
            "GR1 - Pint on a Separate Page in Group 1",
            "GR2 - Pint on a Separate Page in Group 2",
            "GR3 - Pint on a Separate Page in Group 3",
            "GR4 - Pint on a Separate Page in Group 4",
            "GR5 - Pint on a Separate Page in Group 5",
            "GR6 - Pint on a Separate Page in Group 6",
            "GR7 - Pint on a Separate Page in Group 7",
            "GR8 - Pint on a Separate Page in Group 8",
            "GR9 - Pint on a Separate Page in Group 9"});
            this.cmbDispillGrouping.Location = new System.Drawing.Point(567, 66);
            this.cmbDispillGrouping.Name = "cmbDispillGrouping";
            this.cmbDispillGrouping.Size = new System.Drawing.Size(259, 21);
            this.cmbDispillGrouping.TabIndex = 767564976;
            this.cmbDispillGrouping.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDispillGrouping.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbSelectOption
            // 
            this.cmbSelectOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectOption.FormattingEnabled = true;
            this.cmbSelectOption.Items.AddRange(new object[] {
            "Select Option",
            "Select All Rx#",
            "Un-select All Rx#",
            "Select Custom Timings Rx#",
            "Select Non-Custom Timings Rx#"});
            this.cmbSelectOption.Location = new System.Drawing.Point(382, 66);
            this.cmbSelectOption.Name = "cmbSelectOption";
            this.cmbSelectOption.Size = new System.Drawing.Size(179, 21);
            this.cmbSelectOption.TabIndex = 767564975;
            this.cmbSelectOption.SelectedIndexChanged += new System.EventHandler(this.cmbSelectOption_SelectedIndexChanged);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(1018, 11);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(253, 13);
            this.linkLabel1.TabIndex = 767564973;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Double click on Patient Name to open patient profile";
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Items.AddRange(new object[] {
            "Drug",
            "Patient"});
            this.cmbSort.Location = new System.Drawing.Point(1266, 36);
            this.cmbSort.MaximumSize = new System.Drawing.Size(150, 0);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(150, 21);
            this.cmbSort.TabIndex = 767564969;
            this.cmbSort.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSort.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(1219, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 767564970;
            this.label3.Text = "Sort By";
            // 
            // cmbIsTreatment
            // 
            this.cmbIsTreatment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsTreatment.FormattingEnabled = true;
            this.cmbIsTreatment.Items.AddRange(new object[] {
            "All",
            "Maintanence",
            "Non-Maintanence",
            "PRN",
            "Non-PRN",
            "Custom Timings"});
            this.cmbIsTreatment.Location = new System.Drawing.Point(520, 36);
            this.cmbIsTreatment.Name = "cmbIsTreatment";
            this.cmbIsTreatment.Size = new System.Drawing.Size(279, 21);
            this.cmbIsTreatment.TabIndex = 3;
            this.cmbIsTreatment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbIsTreatment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblChangeAmt
            // 
            this.lblChangeAmt.AutoSize = true;
            this.lblChangeAmt.Location = new System.Drawing.Point(465, 40);
            this.lblChangeAmt.Name = "lblChangeAmt";
            this.lblChangeAmt.Size = new System.Drawing.Size(47, 13);
            this.lblChangeAmt.TabIndex = 767564968;
            this.lblChangeAmt.Text = "Rx Type";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(447, 10);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 9);
            this.progressBar1.TabIndex = 767564966;
            this.progressBar1.Visible = false;
            // 
            // txtDispillDay
            // 
            this.txtDispillDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDispillDay.Location = new System.Drawing.Point(1133, 36);
            this.txtDispillDay.Name = "txtDispillDay";
            this.txtDispillDay.Size = new System.Drawing.Size(78, 20);
            this.txtDispillDay.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(1018, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 767564954;
            this.label2.Text = "Dispill Days To Print";
            // 
            // DtpDispillFirstDate
            // 
            this.DtpDispillFirstDate.CustomFormat = "MM/dd/yyyy";
            this.DtpDispillFirstDate.Direction = "right";
            this.DtpDispillFirstDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpDispillFirstDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpDispillFirstDate.Location = new System.Drawing.Point(896, 36);
            this.DtpDispillFirstDate.MaxDate = new System.DateTime(2052, 12, 31, 0, 0, 0, 0);
            this.DtpDispillFirstDate.Name = "DtpDispillFirstDate";
            this.DtpDispillFirstDate.Size = new System.Drawing.Size(108, 20);
            this.DtpDispillFirstDate.TabIndex = 4;
            this.DtpDispillFirstDate.Value = new System.DateTime(2012, 11, 22, 0, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(805, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 767564952;
            this.label1.Text = "Dispill First Date";
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(86, 34);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.DGVPName;
            this.txtPName.Size = new System.Drawing.Size(247, 24);
            this.txtPName.TabIndex = 0;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(86, 36);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(247, 21);
            this.cmbNursingHome.TabIndex = 1;
            this.cmbNursingHome.SelectedIndexChanged += new System.EventHandler(this.cmbNursingHome_SelectedIndexChanged_1);
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(239, 18);
            this.lblHeader.TabIndex = 767564948;
            this.lblHeader.Text = "Multi Dose Packaging with Dispill";
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Location = new System.Drawing.Point(2, 40);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(74, 13);
            this.lblNursingHome.TabIndex = 8;
            this.lblNursingHome.Text = "Nursing Home";
            // 
            // DispillMultiDose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.grpPrintMARDetails);
            this.Controls.Add(this.DGVPName);
            this.Name = "DispillMultiDose";
            this.Text = "DispillMultiDose";
            this.Load += new System.EventHandler(this.DispillMultiDose_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.grpPrintMARDetails.ResumeLayout(false);
            this.grpPrintMARDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ToolTip toolTip1;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.CheckBox chkOption;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Panel grpPrintMARDetails;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.DataGridView DGVPName;
        private GARLADOR.Date DtpDispillFirstDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDispillDay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbIsTreatment;
        private System.Windows.Forms.Label lblChangeAmt;
        private System.Windows.Forms.ComboBox cmbSort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button btnYuyamaDispill;
        private System.Windows.Forms.ComboBox cmbSelectOption;
        private System.Windows.Forms.ComboBox cmbDispillGrouping;
    }
}
