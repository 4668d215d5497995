namespace BelmeRix.Administration
{
    partial class iMedicareReport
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbInsPrimaryPlan = new System.Windows.Forms.ComboBox();
            this.lblPrimaryPlan = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.cmbRx = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.chkPlanAll = new System.Windows.Forms.CheckBox();
            this.ccbInsPlan = new GARLADOR.CheckedComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvPname = new System.Windows.Forms.DataGridView();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.lblName = new System.Windows.Forms.Label();
            this.cmbLTCName = new System.Windows.Forms.ComboBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.cmpPatStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmpPatType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnIMedicare = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPname)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.cmbInsPrimaryPlan);
            this.panel1.Controls.Add(this.lblPrimaryPlan);
            this.panel1.Controls.Add(this.dgvSearch);
            this.panel1.Controls.Add(this.cmbRx);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.chkPlanAll);
            this.panel1.Controls.Add(this.ccbInsPlan);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dgvPname);
            this.panel1.Controls.Add(this.txtPName);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.cmbLTCName);
            this.panel1.Controls.Add(this.lblNursingHome);
            this.panel1.Controls.Add(this.cmpPatStatus);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmpPatType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.btnIMedicare);
            this.panel1.Controls.Add(this.btnUnselect);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(6, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1417, 762);
            this.panel1.TabIndex = 564270;
            // 
            // cmbInsPrimaryPlan
            // 
            this.cmbInsPrimaryPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPrimaryPlan.FormattingEnabled = true;
            this.cmbInsPrimaryPlan.Items.AddRange(new object[] {
            "All",
            "None",
            "Primary Plan",
            "Secondry Plan",
            "Tertiary",
            "Commercial"});
            this.cmbInsPrimaryPlan.Location = new System.Drawing.Point(1069, 9);
            this.cmbInsPrimaryPlan.Name = "cmbInsPrimaryPlan";
            this.cmbInsPrimaryPlan.Size = new System.Drawing.Size(122, 21);
            this.cmbInsPrimaryPlan.TabIndex = 767564999;
            this.cmbInsPrimaryPlan.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbInsPrimaryPlan.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // lblPrimaryPlan
            // 
            this.lblPrimaryPlan.AutoSize = true;
            this.lblPrimaryPlan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimaryPlan.Location = new System.Drawing.Point(1028, 13);
            this.lblPrimaryPlan.Name = "lblPrimaryPlan";
            this.lblPrimaryPlan.Size = new System.Drawing.Size(33, 14);
            this.lblPrimaryPlan.TabIndex = 767565000;
            this.lblPrimaryPlan.Text = "Type";
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(0, 76);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1417, 686);
            this.dgvSearch.TabIndex = 767564998;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // cmbRx
            // 
            this.cmbRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRx.DropDownWidth = 80;
            this.cmbRx.FormattingEnabled = true;
            this.cmbRx.Items.AddRange(new object[] {
            "All",
            "Last 3 Month",
            "Last 6 Month",
            "Last 12 Month",
            "Last 18 Month",
            "Last 24 Month"});
            this.cmbRx.Location = new System.Drawing.Point(205, 36);
            this.cmbRx.Name = "cmbRx";
            this.cmbRx.Size = new System.Drawing.Size(146, 21);
            this.cmbRx.TabIndex = 767564996;
            this.cmbRx.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbRx.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(172, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 13);
            this.label2.TabIndex = 767564997;
            this.label2.Text = "Rx#";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(179, 64);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1059, 7);
            this.progressBar1.TabIndex = 767564995;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1093, 34);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(71, 24);
            this.btnExport.TabIndex = 767564994;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // chkPlanAll
            // 
            this.chkPlanAll.AutoSize = true;
            this.chkPlanAll.Location = new System.Drawing.Point(586, 38);
            this.chkPlanAll.Name = "chkPlanAll";
            this.chkPlanAll.Size = new System.Drawing.Size(37, 17);
            this.chkPlanAll.TabIndex = 767564992;
            this.chkPlanAll.Text = "All";
            this.chkPlanAll.UseVisualStyleBackColor = true;
            this.chkPlanAll.CheckedChanged += new System.EventHandler(this.chkPlanAll_CheckedChanged);
            // 
            // ccbInsPlan
            // 
            this.ccbInsPlan.CheckOnClick = true;
            this.ccbInsPlan.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbInsPlan.DropDownHeight = 1;
            this.ccbInsPlan.FormattingEnabled = true;
            this.ccbInsPlan.IntegralHeight = false;
            this.ccbInsPlan.Location = new System.Drawing.Point(393, 36);
            this.ccbInsPlan.Name = "ccbInsPlan";
            this.ccbInsPlan.Size = new System.Drawing.Size(185, 21);
            this.ccbInsPlan.TabIndex = 767564991;
            this.ccbInsPlan.ValueSeparator = ", ";
            this.ccbInsPlan.Enter += new System.EventHandler(this.cmbType_Enter);
            this.ccbInsPlan.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(357, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 767564993;
            this.label3.Text = "Plan";
            // 
            // dgvPname
            // 
            this.dgvPname.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPname.Location = new System.Drawing.Point(0, 67);
            this.dgvPname.Name = "dgvPname";
            this.dgvPname.Size = new System.Drawing.Size(1093, 546);
            this.dgvPname.TabIndex = 767564990;
            this.dgvPname.TabStop = false;
            this.dgvPname.Visible = false;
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
            this.txtPName.Location = new System.Drawing.Point(790, 11);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.dgvPname;
            this.txtPName.Size = new System.Drawing.Size(235, 20);
            this.txtPName.TabIndex = 767564988;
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
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(741, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 13);
            this.lblName.TabIndex = 767564989;
            this.lblName.Text = "Patient ";
            // 
            // cmbLTCName
            // 
            this.cmbLTCName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCName.FormattingEnabled = true;
            this.cmbLTCName.Location = new System.Drawing.Point(382, 9);
            this.cmbLTCName.Name = "cmbLTCName";
            this.cmbLTCName.Size = new System.Drawing.Size(216, 21);
            this.cmbLTCName.TabIndex = 767564986;
            this.cmbLTCName.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbLTCName.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.Location = new System.Drawing.Point(349, 13);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 767564987;
            this.lblNursingHome.Text = "LTC";
            // 
            // cmpPatStatus
            // 
            this.cmpPatStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmpPatStatus.DropDownWidth = 80;
            this.cmpPatStatus.FormattingEnabled = true;
            this.cmpPatStatus.Items.AddRange(new object[] {
            "All",
            "Active",
            "In-Active"});
            this.cmpPatStatus.Location = new System.Drawing.Point(662, 9);
            this.cmpPatStatus.Name = "cmpPatStatus";
            this.cmpPatStatus.Size = new System.Drawing.Size(74, 21);
            this.cmpPatStatus.TabIndex = 767564978;
            this.cmpPatStatus.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmpPatStatus.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(603, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 767564979;
            this.label1.Text = "PatStatus";
            // 
            // cmpPatType
            // 
            this.cmpPatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmpPatType.DropDownWidth = 80;
            this.cmpPatType.FormattingEnabled = true;
            this.cmpPatType.Items.AddRange(new object[] {
            "All",
            "LTC",
            "Retail"});
            this.cmpPatType.Location = new System.Drawing.Point(278, 9);
            this.cmpPatType.Name = "cmpPatType";
            this.cmpPatType.Size = new System.Drawing.Size(68, 21);
            this.cmpPatType.TabIndex = 767564976;
            this.cmpPatType.SelectedIndexChanged += new System.EventHandler(this.cmpPatType_SelectedIndexChanged);
            this.cmpPatType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmpPatType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(226, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 767564977;
            this.label5.Text = "PatType";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(85, 19);
            this.lblHeader.TabIndex = 564270;
            this.lblHeader.Text = "Amplicare";
            // 
            // btnIMedicare
            // 
            this.btnIMedicare.Location = new System.Drawing.Point(949, 33);
            this.btnIMedicare.Name = "btnIMedicare";
            this.btnIMedicare.Size = new System.Drawing.Size(140, 26);
            this.btnIMedicare.TabIndex = 6;
            this.btnIMedicare.Text = "Send To &Amplicare";
            this.btnIMedicare.UseVisualStyleBackColor = true;
            this.btnIMedicare.Click += new System.EventHandler(this.btnIMedicare_Click);
            this.btnIMedicare.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnIMedicare.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnIMedicare.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnIMedicare.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(854, 33);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(91, 26);
            this.btnUnselect.TabIndex = 1;
            this.btnUnselect.Text = "&Unselect All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(759, 33);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(91, 26);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(639, 33);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(116, 26);
            this.btnGenReport.TabIndex = 2;
            this.btnGenReport.Text = "&Generate Report";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1168, 33);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // iMedicareReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "iMedicareReport";
            this.Text = "iMedicareReport";
            this.Load += new System.EventHandler(this.iMedicareReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPname)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnIMedicare;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.ComboBox cmpPatStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmpPatType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbLTCName;
        private System.Windows.Forms.Label lblNursingHome;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.DataGridView dgvPname;
        private System.Windows.Forms.CheckBox chkPlanAll;
        private GARLADOR.CheckedComboBox ccbInsPlan;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbRx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvSearch;
        public System.Windows.Forms.ComboBox cmbInsPrimaryPlan;
        public System.Windows.Forms.Label lblPrimaryPlan;
    }
}
