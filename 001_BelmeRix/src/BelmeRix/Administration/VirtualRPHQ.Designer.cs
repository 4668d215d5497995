namespace BelmeRix.Administration
{
    partial class VirtualRPHQ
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.grpPaymentReconciliation = new System.Windows.Forms.Panel();
            this.btnAck = new System.Windows.Forms.Button();
            this.cmbAck = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDrugStatus = new System.Windows.Forms.ComboBox();
            this.cmbDrugType = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchGrid = new System.Windows.Forms.DataGridView();
            this.lblStatusToDisplay = new System.Windows.Forms.Label();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmb2 = new System.Windows.Forms.ComboBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.dtpFrom = new GARLADOR.Date();
            this.dtpTo = new GARLADOR.Date();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpPaymentReconciliation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(135, 16);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Virtual Assistant Q";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(145, 38);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 4;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(5, 38);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From";
            // 
            // grpPaymentReconciliation
            // 
            this.grpPaymentReconciliation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpPaymentReconciliation.Controls.Add(this.btnAck);
            this.grpPaymentReconciliation.Controls.Add(this.cmbAck);
            this.grpPaymentReconciliation.Controls.Add(this.label1);
            this.grpPaymentReconciliation.Controls.Add(this.cmbDrugStatus);
            this.grpPaymentReconciliation.Controls.Add(this.cmbDrugType);
            this.grpPaymentReconciliation.Controls.Add(this.label27);
            this.grpPaymentReconciliation.Controls.Add(this.txtDrug);
            this.grpPaymentReconciliation.Controls.Add(this.lblStatusToDisplay);
            this.grpPaymentReconciliation.Controls.Add(this.btnUnselectAll);
            this.grpPaymentReconciliation.Controls.Add(this.btnSelectAll);
            this.grpPaymentReconciliation.Controls.Add(this.cmbPatientType);
            this.grpPaymentReconciliation.Controls.Add(this.label3);
            this.grpPaymentReconciliation.Controls.Add(this.cmb2);
            this.grpPaymentReconciliation.Controls.Add(this.lblNursingHome);
            this.grpPaymentReconciliation.Controls.Add(this.progressBar1);
            this.grpPaymentReconciliation.Controls.Add(this.lblHeader);
            this.grpPaymentReconciliation.Controls.Add(this.btnEdit);
            this.grpPaymentReconciliation.Controls.Add(this.btnCancel);
            this.grpPaymentReconciliation.Controls.Add(this.cmbPlan);
            this.grpPaymentReconciliation.Controls.Add(this.btnGenReport);
            this.grpPaymentReconciliation.Controls.Add(this.cmbType);
            this.grpPaymentReconciliation.Controls.Add(this.lblFromDate);
            this.grpPaymentReconciliation.Controls.Add(this.btnExport);
            this.grpPaymentReconciliation.Controls.Add(this.dtpFrom);
            this.grpPaymentReconciliation.Controls.Add(this.dtpTo);
            this.grpPaymentReconciliation.Controls.Add(this.lblToDate);
            this.grpPaymentReconciliation.Location = new System.Drawing.Point(3, 3);
            this.grpPaymentReconciliation.Name = "grpPaymentReconciliation";
            this.grpPaymentReconciliation.Size = new System.Drawing.Size(1422, 90);
            this.grpPaymentReconciliation.TabIndex = 89;
            // 
            // btnAck
            // 
            this.btnAck.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnAck.Location = new System.Drawing.Point(1102, 58);
            this.btnAck.Name = "btnAck";
            this.btnAck.Size = new System.Drawing.Size(113, 27);
            this.btnAck.TabIndex = 767564993;
            this.btnAck.Text = "Acknowledge";
            this.toolTip1.SetToolTip(this.btnAck, "Acknowledge Loss Making Rx");
            this.btnAck.UseVisualStyleBackColor = true;
            this.btnAck.Click += new System.EventHandler(this.btnAck_Click);
            this.btnAck.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnAck.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnAck.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnAck.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // cmbAck
            // 
            this.cmbAck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAck.DropDownWidth = 120;
            this.cmbAck.FormattingEnabled = true;
            this.cmbAck.Items.AddRange(new object[] {
            "Non-Acknowledged",
            "Acknowledged",
            "All"});
            this.cmbAck.Location = new System.Drawing.Point(1192, 32);
            this.cmbAck.Name = "cmbAck";
            this.cmbAck.Size = new System.Drawing.Size(221, 21);
            this.cmbAck.TabIndex = 767564991;
            this.cmbAck.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAck.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1157, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 14);
            this.label1.TabIndex = 767564992;
            this.label1.Text = "Ack";
            // 
            // cmbDrugStatus
            // 
            this.cmbDrugStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugStatus.DropDownWidth = 120;
            this.cmbDrugStatus.FormattingEnabled = true;
            this.cmbDrugStatus.Items.AddRange(new object[] {
            "All NDC\'s",
            "Active NDC\'s",
            "In-Active NDC\'s"});
            this.cmbDrugStatus.Location = new System.Drawing.Point(693, 61);
            this.cmbDrugStatus.Name = "cmbDrugStatus";
            this.cmbDrugStatus.Size = new System.Drawing.Size(177, 21);
            this.cmbDrugStatus.TabIndex = 767564990;
            this.cmbDrugStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDrugType
            // 
            this.cmbDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugType.FormattingEnabled = true;
            this.cmbDrugType.Items.AddRange(new object[] {
            "All",
            "Brand",
            "Generic",
            "OTC Rx"});
            this.cmbDrugType.Location = new System.Drawing.Point(587, 61);
            this.cmbDrugType.Name = "cmbDrugType";
            this.cmbDrugType.Size = new System.Drawing.Size(100, 21);
            this.cmbDrugType.TabIndex = 767564988;
            this.cmbDrugType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(524, 65);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 13);
            this.label27.TabIndex = 767564989;
            this.label27.Text = "Drug Type";
            // 
            // txtDrug
            // 
            this.txtDrug.AllowThreading = 0;
            this.txtDrug.BackColor = System.Drawing.Color.Transparent;
            this.txtDrug.CtrlType = "";
            this.txtDrug.DatabaseName = "";
            this.txtDrug.DirectSearch = true;
            this.txtDrug.DisplayMember = "DrugName";
            this.txtDrug.Filter = "";
            this.txtDrug.HidenMember = "RecordID";
            this.txtDrug.LoadProfileData = false;
            this.txtDrug.Location = new System.Drawing.Point(540, 33);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Password = "";
            this.txtDrug.Query = "";
            this.txtDrug.QueryName = "";
            this.txtDrug.SearchingMember = "DrugName,NDC_ProductId";
            this.txtDrug.ServerName = "";
            this.txtDrug.SetCtr = this.DGVsearchGrid;
            this.txtDrug.Size = new System.Drawing.Size(480, 18);
            this.txtDrug.TabIndex = 767564986;
            this.txtDrug.Tag = "";
            this.txtDrug.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrug.TotalRowAllowed = 10;
            this.txtDrug.UserId = "";
            this.txtDrug.ValueMember = "Recordid";
            this.txtDrug.x = 0;
            this.txtDrug.XMLFieldDisplay = "";
            this.txtDrug.XmlFilePath = "";
            this.txtDrug.y = 0;
            this.txtDrug.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrug_KeyPress);
            // 
            // DGVsearchGrid
            // 
            this.DGVsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchGrid.Location = new System.Drawing.Point(10, 74);
            this.DGVsearchGrid.Name = "DGVsearchGrid";
            this.DGVsearchGrid.Size = new System.Drawing.Size(1090, 502);
            this.DGVsearchGrid.TabIndex = 767564989;
            this.DGVsearchGrid.Visible = false;
            // 
            // lblStatusToDisplay
            // 
            this.lblStatusToDisplay.AutoSize = true;
            this.lblStatusToDisplay.Location = new System.Drawing.Point(503, 38);
            this.lblStatusToDisplay.Name = "lblStatusToDisplay";
            this.lblStatusToDisplay.Size = new System.Drawing.Size(30, 13);
            this.lblStatusToDisplay.TabIndex = 767564987;
            this.lblStatusToDisplay.Text = "Drug";
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(1024, 58);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(74, 27);
            this.btnUnselectAll.TabIndex = 564268;
            this.btnUnselectAll.Text = "Unsel &All";
            this.toolTip1.SetToolTip(this.btnUnselectAll, "Unselect All");
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(957, 58);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(63, 27);
            this.btnSelectAll.TabIndex = 564267;
            this.btnSelectAll.Text = "Sel &All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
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
            this.cmbPatientType.Location = new System.Drawing.Point(1077, 32);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(71, 21);
            this.cmbPatientType.TabIndex = 564265;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatientType.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1042, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 564266;
            this.label3.Text = "Type";
            // 
            // cmb2
            // 
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.DropDownWidth = 250;
            this.cmb2.FormattingEnabled = true;
            this.cmb2.Location = new System.Drawing.Point(44, 61);
            this.cmb2.Name = "cmb2";
            this.cmb2.Size = new System.Drawing.Size(462, 21);
            this.cmb2.TabIndex = 564262;
            this.cmb2.SelectedIndexChanged += new System.EventHandler(this.cmb2_SelectedIndexChanged);
            this.cmb2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmb2.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb2.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.Location = new System.Drawing.Point(11, 65);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 564264;
            this.lblNursingHome.Text = "LTC";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(796, 10);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(621, 10);
            this.progressBar1.TabIndex = 564260;
            this.progressBar1.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(1219, 58);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 27);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "Ed&it";
            this.toolTip1.SetToolTip(this.btnEdit, "Close Form\r\nAlt + C");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1349, 58);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Items.AddRange(new object[] {
            "ALL",
            "CASX",
            "NON-CASX"});
            this.cmbPlan.Location = new System.Drawing.Point(360, 32);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(139, 21);
            this.cmbPlan.TabIndex = 4;
            this.cmbPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(876, 58);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(77, 27);
            this.btnGenReport.TabIndex = 5;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "ALL",
            "CASX",
            "NON-CASX"});
            this.cmbType.Location = new System.Drawing.Point(276, 32);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(81, 21);
            this.cmbType.TabIndex = 3;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            this.cmbType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbType.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbType.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1283, 58);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(62, 27);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(38, 33);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(102, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(173, 33);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(97, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(2, 95);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1423, 669);
            this.dgvSearch.TabIndex = 564249;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // VirtualRPHQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.DGVsearchGrid);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.grpPaymentReconciliation);
            this.Name = "VirtualRPHQ";
            this.Text = "Loss Making Items";
            this.Load += new System.EventHandler(this.Lossmakingitems_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Lossmakingitems_KeyDown);
            this.grpPaymentReconciliation.ResumeLayout(false);
            this.grpPaymentReconciliation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.Label lblToDate;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Panel grpPaymentReconciliation;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.ToolTip toolTip1;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.ComboBox cmbPlan;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmb2;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private GARLADOR.Controls.SearchCombo txtDrug;
        private System.Windows.Forms.Label lblStatusToDisplay;
        private System.Windows.Forms.DataGridView DGVsearchGrid;
        private System.Windows.Forms.ComboBox cmbDrugType;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbDrugStatus;
        private System.Windows.Forms.ComboBox cmbAck;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAck;
    }
}
