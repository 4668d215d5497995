namespace BelmeRix.Patients
{
    partial class PatientManagementProgramQ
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
            this.cmbCompound = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.lblTotalRx__________ = new System.Windows.Forms.Label();
            this.la______bel5 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel1 = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpToDate = new GARLADOR.Date();
            this.dtpFromDate = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtPlan = new System.Windows.Forms.TextBox();
            this.dgvInitialAssessment = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.dgvPatientWise = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabInitial = new System.Windows.Forms.TabPage();
            this.tabRefillAssessment = new System.Windows.Forms.TabPage();
            this.dgvRefillAssessment = new System.Windows.Forms.DataGridView();
            this.tabAnual = new System.Windows.Forms.TabPage();
            this.dgvAnnual = new System.Windows.Forms.DataGridView();
            this.grpUnbilledPrescriptionLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInitialAssessment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabInitial.SuspendLayout();
            this.tabRefillAssessment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefillAssessment)).BeginInit();
            this.tabAnual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnnual)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(233, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Patient Management Program Q";
            // 
            // grpUnbilledPrescriptionLog
            // 
            this.grpUnbilledPrescriptionLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbCompound);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label8);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblName);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtPName);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label6);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbNursingHome);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTotalRx__________);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.la______bel5);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnEdit);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnExport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnCancel1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtSearch);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpToDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFromDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnGenReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
            this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(2, 4);
            this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
            this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(1422, 68);
            this.grpUnbilledPrescriptionLog.TabIndex = 1;
            this.grpUnbilledPrescriptionLog.Paint += new System.Windows.Forms.PaintEventHandler(this.grpUnbilledPrescriptionLog_Paint);
            // 
            // cmbCompound
            // 
            this.cmbCompound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompound.DropDownWidth = 50;
            this.cmbCompound.FormattingEnabled = true;
            this.cmbCompound.Items.AddRange(new object[] {
            "No",
            "Yes",
            "All"});
            this.cmbCompound.Location = new System.Drawing.Point(958, 38);
            this.cmbCompound.Name = "cmbCompound";
            this.cmbCompound.Size = new System.Drawing.Size(55, 21);
            this.cmbCompound.TabIndex = 767565006;
            this.cmbCompound.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCompound.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(853, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(97, 14);
            this.label8.TabIndex = 767565007;
            this.label8.Text = "Compound Drug";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(239, 44);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 13);
            this.lblName.TabIndex = 767565005;
            this.lblName.Text = "Patient ";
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
            this.txtPName.Location = new System.Drawing.Point(285, 41);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.DGVPName;
            this.txtPName.Size = new System.Drawing.Size(189, 18);
            this.txtPName.TabIndex = 767565004;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            this.txtPName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(288, 101);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(1136, 101);
            this.DGVPName.TabIndex = 767564921;
            this.DGVPName.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(475, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 767565003;
            this.label6.Text = "LTC";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(511, 38);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(336, 21);
            this.cmbNursingHome.TabIndex = 767565002;
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblTotalRx__________
            // 
            this.lblTotalRx__________.AutoSize = true;
            this.lblTotalRx__________.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalRx__________.Location = new System.Drawing.Point(1221, 8);
            this.lblTotalRx__________.Name = "lblTotalRx__________";
            this.lblTotalRx__________.Size = new System.Drawing.Size(16, 14);
            this.lblTotalRx__________.TabIndex = 767564968;
            this.lblTotalRx__________.Text = "...";
            // 
            // la______bel5
            // 
            this.la______bel5.AutoSize = true;
            this.la______bel5.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.la______bel5.ForeColor = System.Drawing.Color.Maroon;
            this.la______bel5.Location = new System.Drawing.Point(749, 10);
            this.la______bel5.Name = "la______bel5";
            this.la______bel5.Size = new System.Drawing.Size(211, 14);
            this.la______bel5.TabIndex = 767564964;
            this.la______bel5.Text = "Right Click on Patient to Open Profile.";
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnEdit.Location = new System.Drawing.Point(1235, 34);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(50, 29);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "E&dit";
            this.toolTip1.SetToolTip(this.btnEdit, "Click to Verify Rx\r\nAlt + V");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click_1);
            this.btnEdit.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(397, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(310, 9);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1287, 34);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(62, 29);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnCancel1
            // 
            this.btnCancel1.FlatAppearance.BorderSize = 0;
            this.btnCancel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel1.Location = new System.Drawing.Point(1351, 34);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(64, 29);
            this.btnCancel1.TabIndex = 13;
            this.btnCancel1.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel1, "Click to close \r\nAlt + C");
            this.btnCancel1.UseVisualStyleBackColor = true;
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click);
            this.btnCancel1.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel1.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel1.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnCancel1.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(1056, 38);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(92, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1019, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 14);
            this.label1.TabIndex = 767564953;
            this.label1.Text = "Rx #";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(144, 41);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(89, 18);
            this.dtpToDate.TabIndex = 4;
            this.dtpToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(35, 41);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(82, 18);
            this.dtpFromDate.TabIndex = 3;
            this.dtpFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTo.Location = new System.Drawing.Point(120, 43);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 14);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(1154, 34);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(75, 29);
            this.btnGenReport.TabIndex = 7;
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
            this.lblFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(1, 43);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(36, 14);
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
            // dgvInitialAssessment
            // 
            this.dgvInitialAssessment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInitialAssessment.Location = new System.Drawing.Point(1, 1);
            this.dgvInitialAssessment.Name = "dgvInitialAssessment";
            this.dgvInitialAssessment.Size = new System.Drawing.Size(1184, 658);
            this.dgvInitialAssessment.TabIndex = 564250;
            this.dgvInitialAssessment.TabStop = false;
            this.dgvInitialAssessment.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvInitialAssessment.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellContentClick);
            this.dgvInitialAssessment.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_CellMouseDoubleClick);
            this.dgvInitialAssessment.Sorted += new System.EventHandler(this.dgvSearch_Sorted);
            this.dgvInitialAssessment.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSearch_MouseClick);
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
            // dgvPatientWise
            // 
            this.dgvPatientWise.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatientWise.Location = new System.Drawing.Point(2, 74);
            this.dgvPatientWise.Name = "dgvPatientWise";
            this.dgvPatientWise.Size = new System.Drawing.Size(223, 691);
            this.dgvPatientWise.TabIndex = 767564922;
            this.dgvPatientWise.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatientWise_CellClick);
            this.dgvPatientWise.Sorted += new System.EventHandler(this.dgvPatientWise_Sorted);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabInitial);
            this.tabControl1.Controls.Add(this.tabRefillAssessment);
            this.tabControl1.Controls.Add(this.tabAnual);
            this.tabControl1.Location = new System.Drawing.Point(228, 75);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1196, 691);
            this.tabControl1.TabIndex = 767564923;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabInitial
            // 
            this.tabInitial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabInitial.Controls.Add(this.dgvInitialAssessment);
            this.tabInitial.Location = new System.Drawing.Point(4, 25);
            this.tabInitial.Name = "tabInitial";
            this.tabInitial.Padding = new System.Windows.Forms.Padding(3);
            this.tabInitial.Size = new System.Drawing.Size(1188, 662);
            this.tabInitial.TabIndex = 0;
            this.tabInitial.Text = "Initial Assessment";
            this.tabInitial.UseVisualStyleBackColor = true;
            // 
            // tabRefillAssessment
            // 
            this.tabRefillAssessment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRefillAssessment.Controls.Add(this.dgvRefillAssessment);
            this.tabRefillAssessment.Location = new System.Drawing.Point(4, 25);
            this.tabRefillAssessment.Name = "tabRefillAssessment";
            this.tabRefillAssessment.Padding = new System.Windows.Forms.Padding(3);
            this.tabRefillAssessment.Size = new System.Drawing.Size(1188, 662);
            this.tabRefillAssessment.TabIndex = 1;
            this.tabRefillAssessment.Text = "Refill Assessment";
            this.tabRefillAssessment.UseVisualStyleBackColor = true;
            // 
            // dgvRefillAssessment
            // 
            this.dgvRefillAssessment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefillAssessment.Location = new System.Drawing.Point(1, 1);
            this.dgvRefillAssessment.Name = "dgvRefillAssessment";
            this.dgvRefillAssessment.Size = new System.Drawing.Size(1184, 658);
            this.dgvRefillAssessment.TabIndex = 564251;
            this.dgvRefillAssessment.TabStop = false;
            this.dgvRefillAssessment.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefillAssessment_CellClick);
            // 
            // tabAnual
            // 
            this.tabAnual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAnual.Controls.Add(this.dgvAnnual);
            this.tabAnual.Location = new System.Drawing.Point(4, 25);
            this.tabAnual.Name = "tabAnual";
            this.tabAnual.Size = new System.Drawing.Size(1188, 662);
            this.tabAnual.TabIndex = 2;
            this.tabAnual.Text = "Annual Reassessment";
            this.tabAnual.UseVisualStyleBackColor = true;
            // 
            // dgvAnnual
            // 
            this.dgvAnnual.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnnual.Location = new System.Drawing.Point(1, 1);
            this.dgvAnnual.Name = "dgvAnnual";
            this.dgvAnnual.Size = new System.Drawing.Size(1184, 658);
            this.dgvAnnual.TabIndex = 564251;
            this.dgvAnnual.TabStop = false;
            this.dgvAnnual.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnnual_CellClick);
            // 
            // PatientManagementProgramQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.dgvPatientWise);
            this.Controls.Add(this.DGVPName);
            this.Controls.Add(this.grpUnbilledPrescriptionLog);
            this.Controls.Add(this.txtPlan);
            this.Name = "PatientManagementProgramQ";
            this.Text = "PatientManagement Q";
            this.Load += new System.EventHandler(this.UnbilledVerificationLog_Load);
            this.Enter += new System.EventHandler(this.UnbilledVerificationLog_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UnbilledVerificationLog_KeyDown);
            this.grpUnbilledPrescriptionLog.ResumeLayout(false);
            this.grpUnbilledPrescriptionLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInitialAssessment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabInitial.ResumeLayout(false);
            this.tabRefillAssessment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefillAssessment)).EndInit();
            this.tabAnual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnnual)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel grpUnbilledPrescriptionLog;
        private GARLADOR.Date dtpToDate;
        private System.Windows.Forms.Label lblTo;
        private GARLADOR.Date dtpFromDate;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox txtPlan;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.DataGridView dgvInitialAssessment;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnCancel1;
        public System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label la______bel5;
        private System.Windows.Forms.Label lblTotalRx__________;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label lblName;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.DataGridView DGVPName;
        private System.Windows.Forms.ComboBox cmbCompound;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dgvPatientWise;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabInitial;
        private System.Windows.Forms.TabPage tabRefillAssessment;
        private System.Windows.Forms.DataGridView dgvRefillAssessment;
        private System.Windows.Forms.TabPage tabAnual;
        private System.Windows.Forms.DataGridView dgvAnnual;
    }
}
