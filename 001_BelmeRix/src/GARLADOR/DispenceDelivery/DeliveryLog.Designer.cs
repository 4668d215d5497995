using System;
using System.Windows.Forms;

namespace GARLADOR.DispenceDelivery
{
    public partial class DeliveryLog : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpRecord = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cmbWaitingRx = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbDeliveryDeriverSearch = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkNursingHomeAll = new System.Windows.Forms.CheckBox();
            this.chkRxStatusAll = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDrugType = new System.Windows.Forms.ComboBox();
            this.chkProfileOnly = new System.Windows.Forms.CheckBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRx = new System.Windows.Forms.TextBox();
            this.chkDuplicatePrint = new System.Windows.Forms.CheckBox();
            this.DGVsearchGrid = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnShow = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.cmbDeliveryDeriver = new System.Windows.Forms.ComboBox();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkCentrallyStored = new System.Windows.Forms.CheckBox();
            this.cmbCheckAll = new System.Windows.Forms.ComboBox();
            this.btnRemoveItem = new System.Windows.Forms.Button();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.cmbDeliveryLbl = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.btnGetFrmMoblie = new System.Windows.Forms.Button();
            this.btnSendToMobile = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSelPatient = new System.Windows.Forms.Button();
            this.BtnReport = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExportOFD = new System.Windows.Forms.Button();
            this.btnGenReportOFD = new System.Windows.Forms.Button();
            this.btnExportD = new System.Windows.Forms.Button();
            this.btnGenReportD = new System.Windows.Forms.Button();
            this.btnChangeStatus = new System.Windows.Forms.Button();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnTestEsign = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabDeliveryLog = new System.Windows.Forms.TabPage();
            this.ccbRxStatus = new CheckedComboBox();
            this.ccbNursingHome = new CheckedComboBox();
            this.dtpTo = new Date();
            this.dtpFrom = new Date();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.tabOFD = new System.Windows.Forms.TabPage();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPatientwise = new System.Windows.Forms.TabPage();
            this.dgvDelivery = new System.Windows.Forms.DataGridView();
            this.tabRxWise = new System.Windows.Forms.TabPage();
            this.btnAttach = new System.Windows.Forms.Button();
            this.dgvDeliveryRx = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbDateFilter = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbDriverOFD = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnPreviewOFD = new System.Windows.Forms.Button();
            this.btnPrintOFD = new System.Windows.Forms.Button();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbPatientTypeOFD = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbNursingHomeOFD = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.dtpToOFD = new Date();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpFromOFD = new Date();
            this.label17 = new System.Windows.Forms.Label();
            this.tabDelivered = new System.Windows.Forms.TabPage();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvDeliveryD = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvDeliveryRxD = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CmbStatusD = new System.Windows.Forms.ComboBox();
            this.cmbDateFilterD = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbDriverD = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.btnPreviewD = new System.Windows.Forms.Button();
            this.btnPrintD = new System.Windows.Forms.Button();
            this.txtRxNoD = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPatienNameD = new GARLADOR.Controls.SearchCombo();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbPatientTypeD = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbNursingHomeD = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpToD = new Date();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpFromD = new Date();
            this.label26 = new System.Windows.Forms.Label();
            this.grpRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabDeliveryLog.SuspendLayout();
            this.tabOFD.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPatientwise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivery)).BeginInit();
            this.tabRxWise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryRx)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabDelivered.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryD)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryRxD)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpRecord
            // 
            this.grpRecord.Controls.Add(this.progressBar1);
            this.grpRecord.Controls.Add(this.lblHeader);
            this.grpRecord.Controls.Add(this.btnCancel);
            this.grpRecord.Location = new System.Drawing.Point(3, 2);
            this.grpRecord.Name = "grpRecord";
            this.grpRecord.Size = new System.Drawing.Size(1422, 34);
            this.grpRecord.TabIndex = 0;
            this.grpRecord.Paint += new System.Windows.Forms.PaintEventHandler(this.grpRecord_Paint);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(905, 11);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(273, 11);
            this.progressBar1.TabIndex = 767564945;
            this.progressBar1.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(169, 19);
            this.lblHeader.TabIndex = 102;
            this.lblHeader.Text = "Custom Delivery Log";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1335, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 25);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.Close_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // cmbWaitingRx
            // 
            this.cmbWaitingRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWaitingRx.DropDownWidth = 50;
            this.cmbWaitingRx.FormattingEnabled = true;
            this.cmbWaitingRx.Items.AddRange(new object[] {
            "No",
            "Yes",
            "All"});
            this.cmbWaitingRx.Location = new System.Drawing.Point(984, 6);
            this.cmbWaitingRx.Name = "cmbWaitingRx";
            this.cmbWaitingRx.Size = new System.Drawing.Size(55, 21);
            this.cmbWaitingRx.TabIndex = 767565012;
            this.cmbWaitingRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbWaitingRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(915, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 767565013;
            this.label9.Text = "Waiting Rx";
            // 
            // cmbDeliveryDeriverSearch
            // 
            this.cmbDeliveryDeriverSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryDeriverSearch.FormattingEnabled = true;
            this.cmbDeliveryDeriverSearch.Location = new System.Drawing.Point(649, 6);
            this.cmbDeliveryDeriverSearch.Name = "cmbDeliveryDeriverSearch";
            this.cmbDeliveryDeriverSearch.Size = new System.Drawing.Size(255, 21);
            this.cmbDeliveryDeriverSearch.TabIndex = 3;
            this.cmbDeliveryDeriverSearch.SelectedIndexChanged += new System.EventHandler(this.cmbDeliveryDeriverSearch_SelectedIndexChanged);
            this.cmbDeliveryDeriverSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeliveryDeriverSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(605, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 14);
            this.label8.TabIndex = 767564959;
            this.label8.Text = "Driver";
            // 
            // chkNursingHomeAll
            // 
            this.chkNursingHomeAll.AutoSize = true;
            this.chkNursingHomeAll.Location = new System.Drawing.Point(699, 38);
            this.chkNursingHomeAll.Name = "chkNursingHomeAll";
            this.chkNursingHomeAll.Size = new System.Drawing.Size(37, 17);
            this.chkNursingHomeAll.TabIndex = 9;
            this.chkNursingHomeAll.Text = "All";
            this.chkNursingHomeAll.UseVisualStyleBackColor = true;
            this.chkNursingHomeAll.CheckedChanged += new System.EventHandler(this.chkNursingHomeAll_CheckedChanged);
            // 
            // chkRxStatusAll
            // 
            this.chkRxStatusAll.AutoSize = true;
            this.chkRxStatusAll.Location = new System.Drawing.Point(1360, 8);
            this.chkRxStatusAll.Name = "chkRxStatusAll";
            this.chkRxStatusAll.Size = new System.Drawing.Size(37, 17);
            this.chkRxStatusAll.TabIndex = 14;
            this.chkRxStatusAll.Text = "All";
            this.chkRxStatusAll.UseVisualStyleBackColor = true;
            this.chkRxStatusAll.CheckedChanged += new System.EventHandler(this.chkRxStatusAll_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1190, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 767564956;
            this.label7.Text = "Rx Status";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(866, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 767564953;
            this.label6.Text = "Drug";
            // 
            // cmbDrugType
            // 
            this.cmbDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugType.DropDownWidth = 170;
            this.cmbDrugType.FormattingEnabled = true;
            this.cmbDrugType.Items.AddRange(new object[] {
            "All",
            "Brand Drug",
            "Generic Drug"});
            this.cmbDrugType.Location = new System.Drawing.Point(899, 36);
            this.cmbDrugType.Name = "cmbDrugType";
            this.cmbDrugType.Size = new System.Drawing.Size(68, 21);
            this.cmbDrugType.TabIndex = 11;
            this.cmbDrugType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDrugType_KeyPress);
            this.cmbDrugType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkProfileOnly
            // 
            this.chkProfileOnly.AutoSize = true;
            this.chkProfileOnly.Location = new System.Drawing.Point(971, 38);
            this.chkProfileOnly.Name = "chkProfileOnly";
            this.chkProfileOnly.Size = new System.Drawing.Size(79, 17);
            this.chkProfileOnly.TabIndex = 12;
            this.chkProfileOnly.Text = "Profile Only";
            this.chkProfileOnly.UseVisualStyleBackColor = true;
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNursingHome.Location = new System.Drawing.Point(476, 39);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(28, 14);
            this.lblNursingHome.TabIndex = 106;
            this.lblNursingHome.Text = "LTC";
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 70;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "All",
            "Retail",
            "LTC"});
            this.cmbPatientType.Location = new System.Drawing.Point(426, 36);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(50, 21);
            this.cmbPatientType.TabIndex = 7;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(390, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(33, 14);
            this.label5.TabIndex = 767564950;
            this.label5.Text = "Type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(742, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 767564948;
            this.label4.Text = "Rx Type";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.DropDownWidth = 170;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "All Rx",
            "PRN Only",
            "Non PRN",
            "Maintanence",
            "Non-Maintanence"});
            this.cmbType.Location = new System.Drawing.Point(795, 36);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(69, 21);
            this.cmbType.TabIndex = 10;
            this.cmbType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbType_KeyPress);
            this.cmbType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1144, 34);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(69, 25);
            this.btnExport.TabIndex = 16;
            this.btnExport.Text = "Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(219, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(67, 27);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Search");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1249, 36);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(32, 20);
            this.txtSNo.TabIndex = 9;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1218, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Seq";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 13);
            this.label3.TabIndex = 767564946;
            this.label3.Text = "Rx# / BarCode:";
            // 
            // txtRx
            // 
            this.txtRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRx.Location = new System.Drawing.Point(101, 6);
            this.txtRx.MaxLength = 30;
            this.txtRx.Name = "txtRx";
            this.txtRx.Size = new System.Drawing.Size(116, 20);
            this.txtRx.TabIndex = 0;
            this.txtRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRx_KeyPress);
            this.txtRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkDuplicatePrint
            // 
            this.chkDuplicatePrint.AutoSize = true;
            this.chkDuplicatePrint.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDuplicatePrint.Location = new System.Drawing.Point(1049, 7);
            this.chkDuplicatePrint.Name = "chkDuplicatePrint";
            this.chkDuplicatePrint.Size = new System.Drawing.Size(126, 18);
            this.chkDuplicatePrint.TabIndex = 6;
            this.chkDuplicatePrint.Text = "For Duplicate Print";
            this.chkDuplicatePrint.UseVisualStyleBackColor = true;
            this.chkDuplicatePrint.CheckedChanged += new System.EventHandler(this.chkDuplicatePrint_CheckedChanged);
            this.chkDuplicatePrint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkDuplicatePrint_KeyPress);
            // 
            // DGVsearchGrid
            // 
            this.DGVsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchGrid.Location = new System.Drawing.Point(17, 159);
            this.DGVsearchGrid.Name = "DGVsearchGrid";
            this.DGVsearchGrid.Size = new System.Drawing.Size(1369, 52);
            this.DGVsearchGrid.TabIndex = 564271;
            this.DGVsearchGrid.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(288, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 104;
            this.label1.Text = "Patient";
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(1068, 34);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(70, 25);
            this.btnShow.TabIndex = 15;
            this.btnShow.Text = "Disp&lay";
            this.toolTip1.SetToolTip(this.btnShow, "DisplayAlt + L");
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnShow.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnShow.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnShow.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnShow.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(264, 40);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 10;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(130, 40);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 8;
            this.lblFrom.Text = "From";
            // 
            // cmbDeliveryDeriver
            // 
            this.cmbDeliveryDeriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryDeriver.FormattingEnabled = true;
            this.cmbDeliveryDeriver.Location = new System.Drawing.Point(47, 7);
            this.cmbDeliveryDeriver.Name = "cmbDeliveryDeriver";
            this.cmbDeliveryDeriver.Size = new System.Drawing.Size(158, 21);
            this.cmbDeliveryDeriver.TabIndex = 18;
            this.cmbDeliveryDeriver.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeliveryDeriver.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(7, 11);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(35, 13);
            this.lblDrugName.TabIndex = 1;
            this.lblDrugName.Text = "Driver";
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(-1, 65);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1414, 559);
            this.dgvList.TabIndex = 109;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellMouseEnter);
            this.dgvList.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellMouseLeave);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.chkCentrallyStored);
            this.panel1.Controls.Add(this.cmbCheckAll);
            this.panel1.Controls.Add(this.btnRemoveItem);
            this.panel1.Controls.Add(this.lblRemark);
            this.panel1.Controls.Add(this.txtRemarks);
            this.panel1.Controls.Add(this.cmbDeliveryLbl);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.btnGetFrmMoblie);
            this.panel1.Controls.Add(this.btnSendToMobile);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnSelPatient);
            this.panel1.Controls.Add(this.cmbDeliveryDeriver);
            this.panel1.Controls.Add(this.lblDrugName);
            this.panel1.Controls.Add(this.BtnReport);
            this.panel1.Location = new System.Drawing.Point(-1, 626);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1414, 67);
            this.panel1.TabIndex = 110;
            // 
            // chkCentrallyStored
            // 
            this.chkCentrallyStored.AutoSize = true;
            this.chkCentrallyStored.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCentrallyStored.Location = new System.Drawing.Point(236, 39);
            this.chkCentrallyStored.Name = "chkCentrallyStored";
            this.chkCentrallyStored.Size = new System.Drawing.Size(262, 18);
            this.chkCentrallyStored.TabIndex = 767564902;
            this.chkCentrallyStored.Text = "Print Centrally stored medications records";
            this.chkCentrallyStored.UseVisualStyleBackColor = true;
            // 
            // cmbCheckAll
            // 
            this.cmbCheckAll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCheckAll.FormattingEnabled = true;
            this.cmbCheckAll.Items.AddRange(new object[] {
            "Select Option",
            "Select All Verified Rx#",
            "Select All Product Verified Rx#",
            "Select All Rx#",
            "Unselect All Rx#"});
            this.cmbCheckAll.Location = new System.Drawing.Point(10, 38);
            this.cmbCheckAll.Name = "cmbCheckAll";
            this.cmbCheckAll.Size = new System.Drawing.Size(219, 21);
            this.cmbCheckAll.TabIndex = 767564901;
            this.cmbCheckAll.TabStop = false;
            this.cmbCheckAll.SelectedIndexChanged += new System.EventHandler(this.cmbCheckAll_SelectedIndexChanged);
            this.cmbCheckAll.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCheckAll.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRemoveItem.Location = new System.Drawing.Point(514, 35);
            this.btnRemoveItem.Name = "btnRemoveItem";
            this.btnRemoveItem.Size = new System.Drawing.Size(98, 25);
            this.btnRemoveItem.TabIndex = 23;
            this.btnRemoveItem.Text = "Remove Rx#";
            this.btnRemoveItem.UseVisualStyleBackColor = true;
            this.btnRemoveItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.ForeColor = System.Drawing.Color.Black;
            this.lblRemark.Location = new System.Drawing.Point(535, 11);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(50, 13);
            this.lblRemark.TabIndex = 767564900;
            this.lblRemark.Text = "Remark :";
            this.lblRemark.Visible = false;
            // 
            // txtRemarks
            // 
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemarks.Location = new System.Drawing.Point(590, 7);
            this.txtRemarks.MaxLength = 118;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(800, 20);
            this.txtRemarks.TabIndex = 20;
            this.txtRemarks.Visible = false;
            // 
            // cmbDeliveryLbl
            // 
            this.cmbDeliveryLbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryLbl.FormattingEnabled = true;
            this.cmbDeliveryLbl.Items.AddRange(new object[] {
            "WithOut Drug & Qty",
            "With Drug & Qty ",
            "Multi Rx",
            "LTC/Retail Delivery Log",
            "With Total",
            "With Drug, Qty & Copay",
            "Each Patient in Seperate Page",
            "Delivery Driver Report",
            "Delivery slip each patient in seperate page",
            "With Rx#, Fill Date, Qty & Copay",
            "With Rx#, Drug, OFD"});
            this.cmbDeliveryLbl.Location = new System.Drawing.Point(270, 7);
            this.cmbDeliveryLbl.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDeliveryLbl.Name = "cmbDeliveryLbl";
            this.cmbDeliveryLbl.Size = new System.Drawing.Size(257, 21);
            this.cmbDeliveryLbl.TabIndex = 19;
            this.toolTip1.SetToolTip(this.cmbDeliveryLbl, "Select Delivery Label Type");
            this.cmbDeliveryLbl.SelectedIndexChanged += new System.EventHandler(this.cmbDeliveryLbl_SelectedIndexChanged);
            this.cmbDeliveryLbl.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeliveryLbl.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(213, 11);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(51, 14);
            this.label20.TabIndex = 767564898;
            this.label20.Text = "Log Type";
            // 
            // btnGetFrmMoblie
            // 
            this.btnGetFrmMoblie.Location = new System.Drawing.Point(1188, 35);
            this.btnGetFrmMoblie.Name = "btnGetFrmMoblie";
            this.btnGetFrmMoblie.Size = new System.Drawing.Size(203, 25);
            this.btnGetFrmMoblie.TabIndex = 28;
            this.btnGetFrmMoblie.Text = "Update From &Delivery Device";
            this.toolTip1.SetToolTip(this.btnGetFrmMoblie, "Update From Delivery Device");
            this.btnGetFrmMoblie.UseVisualStyleBackColor = true;
            this.btnGetFrmMoblie.Click += new System.EventHandler(this.btnGetFrmMoblie_Click);
            this.btnGetFrmMoblie.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnGetFrmMoblie.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnGetFrmMoblie.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnGetFrmMoblie.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnSendToMobile
            // 
            this.btnSendToMobile.Location = new System.Drawing.Point(1008, 35);
            this.btnSendToMobile.Name = "btnSendToMobile";
            this.btnSendToMobile.Size = new System.Drawing.Size(174, 25);
            this.btnSendToMobile.TabIndex = 27;
            this.btnSendToMobile.Text = "Send To &Delivery Device";
            this.toolTip1.SetToolTip(this.btnSendToMobile, "Send To Delivery Device");
            this.btnSendToMobile.UseVisualStyleBackColor = true;
            this.btnSendToMobile.Click += new System.EventHandler(this.btnSendToMobile_Click);
            this.btnSendToMobile.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnSendToMobile.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnSendToMobile.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnSendToMobile.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(870, 35);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(132, 25);
            this.btnPrint.TabIndex = 26;
            this.btnPrint.Text = "Print &DeliveryLog ";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Log\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnSelPatient
            // 
            this.btnSelPatient.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSelPatient.Location = new System.Drawing.Point(618, 35);
            this.btnSelPatient.Name = "btnSelPatient";
            this.btnSelPatient.Size = new System.Drawing.Size(98, 25);
            this.btnSelPatient.TabIndex = 24;
            this.btnSelPatient.Text = "Se&lect Patient";
            this.toolTip1.SetToolTip(this.btnSelPatient, "Select by Patient\r\nAlt + L");
            this.btnSelPatient.UseVisualStyleBackColor = true;
            this.btnSelPatient.Click += new System.EventHandler(this.btnSelPatient_Click);
            this.btnSelPatient.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnSelPatient.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnSelPatient.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnSelPatient.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // BtnReport
            // 
            this.BtnReport.Location = new System.Drawing.Point(722, 35);
            this.BtnReport.Name = "BtnReport";
            this.BtnReport.Size = new System.Drawing.Size(142, 25);
            this.BtnReport.TabIndex = 25;
            this.BtnReport.Text = "P&review DeliveryLog";
            this.toolTip1.SetToolTip(this.BtnReport, "Preview\r\nAlt + R");
            this.BtnReport.UseVisualStyleBackColor = true;
            this.BtnReport.Click += new System.EventHandler(this.BtnReport_Click_1);
            this.BtnReport.Enter += new System.EventHandler(this.btnShow_Enter);
            this.BtnReport.Leave += new System.EventHandler(this.btnShow_Leave);
            this.BtnReport.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.BtnReport.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 3000;
            this.toolTip1.BackColor = System.Drawing.Color.DarkOrange;
            this.toolTip1.ForeColor = System.Drawing.Color.Black;
            this.toolTip1.InitialDelay = 0;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.Tag = "Sig Info";
            this.toolTip1.ToolTipTitle = "Sig Info";
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip1_Draw);
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // btnExportOFD
            // 
            this.btnExportOFD.Location = new System.Drawing.Point(1317, 30);
            this.btnExportOFD.Name = "btnExportOFD";
            this.btnExportOFD.Size = new System.Drawing.Size(71, 28);
            this.btnExportOFD.TabIndex = 4;
            this.btnExportOFD.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExportOFD, "Excel Export\r\nAlt + E");
            this.btnExportOFD.UseVisualStyleBackColor = true;
            this.btnExportOFD.Click += new System.EventHandler(this.btnExportOFD_Click);
            this.btnExportOFD.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnExportOFD.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnExportOFD.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnExportOFD.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnGenReportOFD
            // 
            this.btnGenReportOFD.Location = new System.Drawing.Point(1084, 30);
            this.btnGenReportOFD.Name = "btnGenReportOFD";
            this.btnGenReportOFD.Size = new System.Drawing.Size(85, 28);
            this.btnGenReportOFD.TabIndex = 3;
            this.btnGenReportOFD.Text = "Ge&nerate";
            this.toolTip1.SetToolTip(this.btnGenReportOFD, "Generate Report\r\nAlt + G");
            this.btnGenReportOFD.UseVisualStyleBackColor = true;
            this.btnGenReportOFD.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReportOFD.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnGenReportOFD.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnGenReportOFD.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnGenReportOFD.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnExportD
            // 
            this.btnExportD.Location = new System.Drawing.Point(1332, 28);
            this.btnExportD.Name = "btnExportD";
            this.btnExportD.Size = new System.Drawing.Size(71, 28);
            this.btnExportD.TabIndex = 4;
            this.btnExportD.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExportD, "Excel Export\r\nAlt + E");
            this.btnExportD.UseVisualStyleBackColor = true;
            this.btnExportD.Click += new System.EventHandler(this.btnExportD_Click);
            this.btnExportD.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnExportD.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnExportD.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnExportD.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnGenReportD
            // 
            this.btnGenReportD.Location = new System.Drawing.Point(1100, 28);
            this.btnGenReportD.Name = "btnGenReportD";
            this.btnGenReportD.Size = new System.Drawing.Size(84, 28);
            this.btnGenReportD.TabIndex = 3;
            this.btnGenReportD.Text = "Ge&nerate";
            this.toolTip1.SetToolTip(this.btnGenReportD, "Generate Report\r\nAlt + G");
            this.btnGenReportD.UseVisualStyleBackColor = true;
            this.btnGenReportD.Click += new System.EventHandler(this.btnGenReportD_Click);
            this.btnGenReportD.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnGenReportD.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnGenReportD.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnGenReportD.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnChangeStatus
            // 
            this.btnChangeStatus.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnChangeStatus.Location = new System.Drawing.Point(620, 562);
            this.btnChangeStatus.Name = "btnChangeStatus";
            this.btnChangeStatus.Size = new System.Drawing.Size(171, 24);
            this.btnChangeStatus.TabIndex = 767564975;
            this.btnChangeStatus.Text = "&Change Dispense Status";
            this.toolTip1.SetToolTip(this.btnChangeStatus, "Change StatusAlt + C");
            this.btnChangeStatus.UseVisualStyleBackColor = true;
            this.btnChangeStatus.Click += new System.EventHandler(this.btnChangeStatus_Click);
            this.btnChangeStatus.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnChangeStatus.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnChangeStatus.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnChangeStatus.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUnSelect.Location = new System.Drawing.Point(528, 562);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(85, 24);
            this.btnUnSelect.TabIndex = 767564978;
            this.btnUnSelect.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnSelect, "Unselect All\r\nAlt + U");
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnUnSelect.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnUnSelect.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnUnSelect.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnUnSelect.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnSelect
            // 
            this.btnSelect.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSelect.Location = new System.Drawing.Point(443, 562);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(78, 24);
            this.btnSelect.TabIndex = 767564977;
            this.btnSelect.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnSelect, "Select All\r\nAlt + S");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnSelect.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnSelect.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnSelect.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnTestEsign
            // 
            this.btnTestEsign.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnTestEsign.Location = new System.Drawing.Point(1183, 563);
            this.btnTestEsign.Name = "btnTestEsign";
            this.btnTestEsign.Size = new System.Drawing.Size(99, 25);
            this.btnTestEsign.TabIndex = 564272;
            this.btnTestEsign.Text = "Test ESign";
            this.btnTestEsign.UseVisualStyleBackColor = true;
            this.btnTestEsign.Visible = false;
            this.btnTestEsign.Click += new System.EventHandler(this.btnTestEsign_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabDeliveryLog);
            this.tabControl1.Controls.Add(this.tabOFD);
            this.tabControl1.Controls.Add(this.tabDelivered);
            this.tabControl1.Location = new System.Drawing.Point(3, 39);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1422, 720);
            this.tabControl1.TabIndex = 564272;
            // 
            // tabDeliveryLog
            // 
            this.tabDeliveryLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabDeliveryLog.Controls.Add(this.cmbWaitingRx);
            this.tabDeliveryLog.Controls.Add(this.btnExport);
            this.tabDeliveryLog.Controls.Add(this.panel1);
            this.tabDeliveryLog.Controls.Add(this.chkNursingHomeAll);
            this.tabDeliveryLog.Controls.Add(this.btnTestEsign);
            this.tabDeliveryLog.Controls.Add(this.txtSNo);
            this.tabDeliveryLog.Controls.Add(this.dgvList);
            this.tabDeliveryLog.Controls.Add(this.label2);
            this.tabDeliveryLog.Controls.Add(this.ccbRxStatus);
            this.tabDeliveryLog.Controls.Add(this.ccbNursingHome);
            this.tabDeliveryLog.Controls.Add(this.lblFrom);
            this.tabDeliveryLog.Controls.Add(this.label9);
            this.tabDeliveryLog.Controls.Add(this.dtpTo);
            this.tabDeliveryLog.Controls.Add(this.btnShow);
            this.tabDeliveryLog.Controls.Add(this.dtpFrom);
            this.tabDeliveryLog.Controls.Add(this.label6);
            this.tabDeliveryLog.Controls.Add(this.lblTo);
            this.tabDeliveryLog.Controls.Add(this.chkRxStatusAll);
            this.tabDeliveryLog.Controls.Add(this.btnSearch);
            this.tabDeliveryLog.Controls.Add(this.cmbDrugType);
            this.tabDeliveryLog.Controls.Add(this.label3);
            this.tabDeliveryLog.Controls.Add(this.txtRx);
            this.tabDeliveryLog.Controls.Add(this.chkProfileOnly);
            this.tabDeliveryLog.Controls.Add(this.txtPatient);
            this.tabDeliveryLog.Controls.Add(this.lblNursingHome);
            this.tabDeliveryLog.Controls.Add(this.label1);
            this.tabDeliveryLog.Controls.Add(this.cmbPatientType);
            this.tabDeliveryLog.Controls.Add(this.chkDuplicatePrint);
            this.tabDeliveryLog.Controls.Add(this.label7);
            this.tabDeliveryLog.Controls.Add(this.label8);
            this.tabDeliveryLog.Controls.Add(this.label5);
            this.tabDeliveryLog.Controls.Add(this.cmbType);
            this.tabDeliveryLog.Controls.Add(this.cmbDeliveryDeriverSearch);
            this.tabDeliveryLog.Controls.Add(this.label4);
            this.tabDeliveryLog.Location = new System.Drawing.Point(4, 25);
            this.tabDeliveryLog.Name = "tabDeliveryLog";
            this.tabDeliveryLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabDeliveryLog.Size = new System.Drawing.Size(1414, 691);
            this.tabDeliveryLog.TabIndex = 0;
            this.tabDeliveryLog.Text = "          Delivery Log - Print or Send to Device          ";
            this.tabDeliveryLog.UseVisualStyleBackColor = true;
            // 
            // ccbRxStatus
            // 
            this.ccbRxStatus.CheckOnClick = true;
            this.ccbRxStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbRxStatus.DropDownHeight = 1;
            this.ccbRxStatus.FormattingEnabled = true;
            this.ccbRxStatus.IntegralHeight = false;
            this.ccbRxStatus.Location = new System.Drawing.Point(1247, 6);
            this.ccbRxStatus.Name = "ccbRxStatus";
            this.ccbRxStatus.Size = new System.Drawing.Size(109, 21);
            this.ccbRxStatus.TabIndex = 13;
            this.ccbRxStatus.ValueSeparator = ", ";
            this.ccbRxStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ccbRxStatus_KeyPress);
            // 
            // ccbNursingHome
            // 
            this.ccbNursingHome.CheckOnClick = true;
            this.ccbNursingHome.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbNursingHome.DropDownHeight = 1;
            this.ccbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbNursingHome.DropDownWidth = 300;
            this.ccbNursingHome.FormattingEnabled = true;
            this.ccbNursingHome.IntegralHeight = false;
            this.ccbNursingHome.Location = new System.Drawing.Point(512, 36);
            this.ccbNursingHome.Name = "ccbNursingHome";
            this.ccbNursingHome.Size = new System.Drawing.Size(183, 21);
            this.ccbNursingHome.TabIndex = 8;
            this.ccbNursingHome.ValueSeparator = ", ";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(286, 36);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(99, 20);
            this.dtpTo.TabIndex = 5;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(163, 36);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(96, 20);
            this.dtpFrom.TabIndex = 4;
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // txtPatient
            // 
            this.txtPatient.AllowThreading = 0;
            this.txtPatient.BackColor = System.Drawing.Color.Transparent;
            this.txtPatient.CtrlType = "";
            this.txtPatient.DatabaseName = "";
            this.txtPatient.DirectSearch = true;
            this.txtPatient.DisplayMember = "PName";
            this.txtPatient.Filter = "";
            this.txtPatient.HidenMember = "RecordID,ChargeAccount";
            this.txtPatient.LoadProfileData = false;
            this.txtPatient.Location = new System.Drawing.Point(334, 6);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Password = "";
            this.txtPatient.Query = "";
            this.txtPatient.QueryName = "";
            this.txtPatient.SearchingMember = "";
            this.txtPatient.ServerName = "";
            this.txtPatient.SetCtr = this.DGVsearchGrid;
            this.txtPatient.Size = new System.Drawing.Size(265, 20);
            this.txtPatient.TabIndex = 2;
            this.txtPatient.Tag = "";
            this.txtPatient.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatient.TotalRowAllowed = 10;
            this.txtPatient.UserId = "";
            this.txtPatient.ValueMember = "RecordId";
            this.txtPatient.x = 0;
            this.txtPatient.XMLFieldDisplay = "";
            this.txtPatient.XmlFilePath = "";
            this.txtPatient.y = 0;
            // 
            // tabOFD
            // 
            this.tabOFD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabOFD.Controls.Add(this.tabControl3);
            this.tabOFD.Controls.Add(this.panel2);
            this.tabOFD.Location = new System.Drawing.Point(4, 25);
            this.tabOFD.Name = "tabOFD";
            this.tabOFD.Padding = new System.Windows.Forms.Padding(3);
            this.tabOFD.Size = new System.Drawing.Size(1414, 691);
            this.tabOFD.TabIndex = 1;
            this.tabOFD.Text = "          Out For Delivery Log          ";
            this.tabOFD.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl3.Controls.Add(this.tabPatientwise);
            this.tabControl3.Controls.Add(this.tabRxWise);
            this.tabControl3.Location = new System.Drawing.Point(2, 65);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1407, 623);
            this.tabControl3.TabIndex = 564271;
            // 
            // tabPatientwise
            // 
            this.tabPatientwise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPatientwise.Controls.Add(this.dgvDelivery);
            this.tabPatientwise.Location = new System.Drawing.Point(4, 25);
            this.tabPatientwise.Name = "tabPatientwise";
            this.tabPatientwise.Padding = new System.Windows.Forms.Padding(3);
            this.tabPatientwise.Size = new System.Drawing.Size(1399, 594);
            this.tabPatientwise.TabIndex = 0;
            this.tabPatientwise.Text = "          Patient Wise          ";
            this.tabPatientwise.UseVisualStyleBackColor = true;
            // 
            // dgvDelivery
            // 
            this.dgvDelivery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDelivery.Location = new System.Drawing.Point(0, 0);
            this.dgvDelivery.Name = "dgvDelivery";
            this.dgvDelivery.Size = new System.Drawing.Size(1399, 593);
            this.dgvDelivery.TabIndex = 1;
            this.dgvDelivery.TabStop = false;
            this.dgvDelivery.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDelivery_ColumnHeaderMouseClick);
            // 
            // tabRxWise
            // 
            this.tabRxWise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRxWise.Controls.Add(this.btnUnSelect);
            this.tabRxWise.Controls.Add(this.btnSelect);
            this.tabRxWise.Controls.Add(this.btnAttach);
            this.tabRxWise.Controls.Add(this.btnChangeStatus);
            this.tabRxWise.Controls.Add(this.dgvDeliveryRx);
            this.tabRxWise.Location = new System.Drawing.Point(4, 25);
            this.tabRxWise.Name = "tabRxWise";
            this.tabRxWise.Padding = new System.Windows.Forms.Padding(3);
            this.tabRxWise.Size = new System.Drawing.Size(1399, 594);
            this.tabRxWise.TabIndex = 1;
            this.tabRxWise.Text = "          Rx Wise          ";
            this.tabRxWise.UseVisualStyleBackColor = true;
            // 
            // btnAttach
            // 
            this.btnAttach.Location = new System.Drawing.Point(798, 562);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(155, 24);
            this.btnAttach.TabIndex = 767564976;
            this.btnAttach.Text = "Attach &Delivery Log";
            this.btnAttach.UseVisualStyleBackColor = true;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            this.btnAttach.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnAttach.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnAttach.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnAttach.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // dgvDeliveryRx
            // 
            this.dgvDeliveryRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeliveryRx.Location = new System.Drawing.Point(0, 0);
            this.dgvDeliveryRx.Name = "dgvDeliveryRx";
            this.dgvDeliveryRx.Size = new System.Drawing.Size(1399, 558);
            this.dgvDeliveryRx.TabIndex = 2;
            this.dgvDeliveryRx.TabStop = false;
            this.dgvDeliveryRx.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeliveryRx_CellClick);
            this.dgvDeliveryRx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDeliveryRx_CellDoubleClick);
            this.dgvDeliveryRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDeliveryRx_ColumnHeaderMouseClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbDateFilter);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.cmbDriverOFD);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.btnPreviewOFD);
            this.panel2.Controls.Add(this.btnPrintOFD);
            this.panel2.Controls.Add(this.txtRxNo);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.txtPatienName);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.cmbPatientTypeOFD);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.cmbNursingHomeOFD);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.btnExportOFD);
            this.panel2.Controls.Add(this.btnGenReportOFD);
            this.panel2.Controls.Add(this.dtpToOFD);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.dtpFromOFD);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1409, 62);
            this.panel2.TabIndex = 564270;
            // 
            // cmbDateFilter
            // 
            this.cmbDateFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFilter.FormattingEnabled = true;
            this.cmbDateFilter.Items.AddRange(new object[] {
            "Out For Delivery Date",
            "Fill Date"});
            this.cmbDateFilter.Location = new System.Drawing.Point(358, 6);
            this.cmbDateFilter.Name = "cmbDateFilter";
            this.cmbDateFilter.Size = new System.Drawing.Size(157, 21);
            this.cmbDateFilter.TabIndex = 767564971;
            this.cmbDateFilter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDateFilter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(259, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 14);
            this.label10.TabIndex = 767564970;
            this.label10.Text = "Date Filtered By ";
            // 
            // cmbDriverOFD
            // 
            this.cmbDriverOFD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDriverOFD.DropDownWidth = 250;
            this.cmbDriverOFD.FormattingEnabled = true;
            this.cmbDriverOFD.Location = new System.Drawing.Point(894, 6);
            this.cmbDriverOFD.Name = "cmbDriverOFD";
            this.cmbDriverOFD.Size = new System.Drawing.Size(159, 21);
            this.cmbDriverOFD.TabIndex = 767564968;
            this.cmbDriverOFD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDriverOFD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(853, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 13);
            this.label11.TabIndex = 767564969;
            this.label11.Text = "Driver";
            // 
            // btnPreviewOFD
            // 
            this.btnPreviewOFD.Location = new System.Drawing.Point(1245, 30);
            this.btnPreviewOFD.Name = "btnPreviewOFD";
            this.btnPreviewOFD.Size = new System.Drawing.Size(68, 28);
            this.btnPreviewOFD.TabIndex = 767564967;
            this.btnPreviewOFD.Text = "Pre&view";
            this.btnPreviewOFD.UseVisualStyleBackColor = true;
            this.btnPreviewOFD.Click += new System.EventHandler(this.btnPreviewOFD_Click);
            this.btnPreviewOFD.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnPreviewOFD.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnPreviewOFD.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnPreviewOFD.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnPrintOFD
            // 
            this.btnPrintOFD.Location = new System.Drawing.Point(1173, 30);
            this.btnPrintOFD.Name = "btnPrintOFD";
            this.btnPrintOFD.Size = new System.Drawing.Size(68, 28);
            this.btnPrintOFD.TabIndex = 767564966;
            this.btnPrintOFD.Text = "Pr&int";
            this.btnPrintOFD.UseVisualStyleBackColor = true;
            this.btnPrintOFD.Click += new System.EventHandler(this.btnPrintOFD_Click);
            this.btnPrintOFD.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnPrintOFD.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnPrintOFD.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnPrintOFD.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(962, 36);
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.Size = new System.Drawing.Size(91, 20);
            this.txtRxNo.TabIndex = 767564964;
            this.txtRxNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRxNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(930, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 13);
            this.label12.TabIndex = 767564965;
            this.label12.Text = "Rx#";
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienName.CtrlType = "";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new System.Drawing.Point(635, 37);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = "";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.DGVsearchGrid;
            this.txtPatienName.Size = new System.Drawing.Size(290, 18);
            this.txtPatienName.TabIndex = 767564962;
            this.txtPatienName.Tag = "";
            this.txtPatienName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = 10;
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            this.txtPatienName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPatienName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(589, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 13);
            this.label13.TabIndex = 767564963;
            this.label13.Text = "Patient";
            // 
            // cmbPatientTypeOFD
            // 
            this.cmbPatientTypeOFD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientTypeOFD.DropDownWidth = 50;
            this.cmbPatientTypeOFD.FormattingEnabled = true;
            this.cmbPatientTypeOFD.Items.AddRange(new object[] {
            "Select",
            "Retail",
            "LTC"});
            this.cmbPatientTypeOFD.Location = new System.Drawing.Point(775, 6);
            this.cmbPatientTypeOFD.Name = "cmbPatientTypeOFD";
            this.cmbPatientTypeOFD.Size = new System.Drawing.Size(75, 21);
            this.cmbPatientTypeOFD.TabIndex = 767564960;
            this.cmbPatientTypeOFD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientTypeOFD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(739, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 13);
            this.label14.TabIndex = 767564961;
            this.label14.Text = "Type";
            // 
            // cmbNursingHomeOFD
            // 
            this.cmbNursingHomeOFD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHomeOFD.DropDownWidth = 250;
            this.cmbNursingHomeOFD.FormattingEnabled = true;
            this.cmbNursingHomeOFD.Location = new System.Drawing.Point(1096, 7);
            this.cmbNursingHomeOFD.Name = "cmbNursingHomeOFD";
            this.cmbNursingHomeOFD.Size = new System.Drawing.Size(301, 21);
            this.cmbNursingHomeOFD.TabIndex = 767564958;
            this.cmbNursingHomeOFD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHomeOFD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(1063, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 13);
            this.label15.TabIndex = 767564959;
            this.label15.Text = "LTC";
            // 
            // dtpToOFD
            // 
            this.dtpToOFD.CustomFormat = "yyyy-MM-dd";
            this.dtpToOFD.Direction = "right";
            this.dtpToOFD.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToOFD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToOFD.Location = new System.Drawing.Point(645, 7);
            this.dtpToOFD.Name = "dtpToOFD";
            this.dtpToOFD.Size = new System.Drawing.Size(88, 18);
            this.dtpToOFD.TabIndex = 1;
            this.dtpToOFD.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(619, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 14);
            this.label16.TabIndex = 48;
            this.label16.Text = "To";
            // 
            // dtpFromOFD
            // 
            this.dtpFromOFD.CustomFormat = "yyyy-MM-dd";
            this.dtpFromOFD.Direction = "right";
            this.dtpFromOFD.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromOFD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromOFD.Location = new System.Drawing.Point(521, 7);
            this.dtpFromOFD.Name = "dtpFromOFD";
            this.dtpFromOFD.Size = new System.Drawing.Size(92, 18);
            this.dtpFromOFD.TabIndex = 0;
            this.dtpFromOFD.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(3, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(151, 18);
            this.label17.TabIndex = 0;
            this.label17.Text = "Out For Delivery Log";
            // 
            // tabDelivered
            // 
            this.tabDelivered.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabDelivered.Controls.Add(this.tabControl4);
            this.tabDelivered.Controls.Add(this.panel3);
            this.tabDelivered.Location = new System.Drawing.Point(4, 25);
            this.tabDelivered.Name = "tabDelivered";
            this.tabDelivered.Size = new System.Drawing.Size(1414, 691);
            this.tabDelivered.TabIndex = 2;
            this.tabDelivered.Text = "          Delivered Rx Log          ";
            this.tabDelivered.UseVisualStyleBackColor = true;
            // 
            // tabControl4
            // 
            this.tabControl4.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl4.Controls.Add(this.tabPage1);
            this.tabControl4.Controls.Add(this.tabPage2);
            this.tabControl4.Location = new System.Drawing.Point(3, 65);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(1407, 621);
            this.tabControl4.TabIndex = 564271;
            this.tabControl4.SelectedIndexChanged += new System.EventHandler(this.tabControl4_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.dgvDeliveryD);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1399, 592);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "          Patient Wise          ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvDeliveryD
            // 
            this.dgvDeliveryD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeliveryD.Location = new System.Drawing.Point(0, 0);
            this.dgvDeliveryD.Name = "dgvDeliveryD";
            this.dgvDeliveryD.Size = new System.Drawing.Size(1399, 591);
            this.dgvDeliveryD.TabIndex = 1;
            this.dgvDeliveryD.TabStop = false;
            this.dgvDeliveryD.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDeliveryD_ColumnHeaderMouseClick);
            // 
            // tabPage2
            // 
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage2.Controls.Add(this.dgvDeliveryRxD);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1399, 592);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "          Rx Wise          ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvDeliveryRxD
            // 
            this.dgvDeliveryRxD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeliveryRxD.Location = new System.Drawing.Point(0, 0);
            this.dgvDeliveryRxD.Name = "dgvDeliveryRxD";
            this.dgvDeliveryRxD.Size = new System.Drawing.Size(1399, 591);
            this.dgvDeliveryRxD.TabIndex = 2;
            this.dgvDeliveryRxD.TabStop = false;
            this.dgvDeliveryRxD.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDeliveryRxD_ColumnHeaderMouseClick);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.CmbStatusD);
            this.panel3.Controls.Add(this.cmbDateFilterD);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.cmbDriverD);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.btnPreviewD);
            this.panel3.Controls.Add(this.btnPrintD);
            this.panel3.Controls.Add(this.txtRxNoD);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.txtPatienNameD);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.cmbPatientTypeD);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.cmbNursingHomeD);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.btnExportD);
            this.panel3.Controls.Add(this.btnGenReportD);
            this.panel3.Controls.Add(this.dtpToD);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.dtpFromD);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Location = new System.Drawing.Point(2, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1410, 62);
            this.panel3.TabIndex = 564270;
            // 
            // CmbStatusD
            // 
            this.CmbStatusD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbStatusD.DropDownWidth = 50;
            this.CmbStatusD.FormattingEnabled = true;
            this.CmbStatusD.Items.AddRange(new object[] {
            "All Rx",
            "Active Rx",
            "In-Active Rx"});
            this.CmbStatusD.Location = new System.Drawing.Point(1171, 4);
            this.CmbStatusD.Name = "CmbStatusD";
            this.CmbStatusD.Size = new System.Drawing.Size(232, 21);
            this.CmbStatusD.TabIndex = 767564972;
            this.CmbStatusD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.CmbStatusD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDateFilterD
            // 
            this.cmbDateFilterD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFilterD.FormattingEnabled = true;
            this.cmbDateFilterD.Items.AddRange(new object[] {
            "Delivered Date",
            "Fill Date",
            "Delivered RX for OFD"});
            this.cmbDateFilterD.Location = new System.Drawing.Point(418, 5);
            this.cmbDateFilterD.Name = "cmbDateFilterD";
            this.cmbDateFilterD.Size = new System.Drawing.Size(157, 21);
            this.cmbDateFilterD.TabIndex = 767564971;
            this.cmbDateFilterD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDateFilterD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(318, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 14);
            this.label18.TabIndex = 767564970;
            this.label18.Text = "Date Filtered By ";
            // 
            // cmbDriverD
            // 
            this.cmbDriverD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDriverD.DropDownWidth = 250;
            this.cmbDriverD.FormattingEnabled = true;
            this.cmbDriverD.Location = new System.Drawing.Point(954, 5);
            this.cmbDriverD.Name = "cmbDriverD";
            this.cmbDriverD.Size = new System.Drawing.Size(211, 21);
            this.cmbDriverD.TabIndex = 767564968;
            this.cmbDriverD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDriverD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(913, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 13);
            this.label19.TabIndex = 767564969;
            this.label19.Text = "Driver";
            // 
            // btnPreviewD
            // 
            this.btnPreviewD.Location = new System.Drawing.Point(1260, 28);
            this.btnPreviewD.Name = "btnPreviewD";
            this.btnPreviewD.Size = new System.Drawing.Size(68, 28);
            this.btnPreviewD.TabIndex = 767564967;
            this.btnPreviewD.Text = "Pre&view";
            this.btnPreviewD.UseVisualStyleBackColor = true;
            this.btnPreviewD.Click += new System.EventHandler(this.btnPreviewD_Click);
            this.btnPreviewD.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnPreviewD.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnPreviewD.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnPreviewD.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnPrintD
            // 
            this.btnPrintD.Location = new System.Drawing.Point(1188, 28);
            this.btnPrintD.Name = "btnPrintD";
            this.btnPrintD.Size = new System.Drawing.Size(68, 28);
            this.btnPrintD.TabIndex = 767564966;
            this.btnPrintD.Text = "Pr&int";
            this.btnPrintD.UseVisualStyleBackColor = true;
            this.btnPrintD.Click += new System.EventHandler(this.btnPrintD_Click);
            this.btnPrintD.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnPrintD.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnPrintD.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnPrintD.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // txtRxNoD
            // 
            this.txtRxNoD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNoD.Location = new System.Drawing.Point(527, 32);
            this.txtRxNoD.Name = "txtRxNoD";
            this.txtRxNoD.Size = new System.Drawing.Size(91, 20);
            this.txtRxNoD.TabIndex = 767564964;
            this.txtRxNoD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRxNoD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(495, 36);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(27, 13);
            this.label21.TabIndex = 767564965;
            this.label21.Text = "Rx#";
            // 
            // txtPatienNameD
            // 
            this.txtPatienNameD.AllowThreading = 0;
            this.txtPatienNameD.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienNameD.CtrlType = "";
            this.txtPatienNameD.DatabaseName = "";
            this.txtPatienNameD.DirectSearch = true;
            this.txtPatienNameD.DisplayMember = "PName";
            this.txtPatienNameD.Filter = "";
            this.txtPatienNameD.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienNameD.LoadProfileData = false;
            this.txtPatienNameD.Location = new System.Drawing.Point(286, 33);
            this.txtPatienNameD.Name = "txtPatienNameD";
            this.txtPatienNameD.Password = "";
            this.txtPatienNameD.Query = "";
            this.txtPatienNameD.QueryName = "";
            this.txtPatienNameD.SearchingMember = "";
            this.txtPatienNameD.ServerName = "";
            this.txtPatienNameD.SetCtr = this.DGVsearchGrid;
            this.txtPatienNameD.Size = new System.Drawing.Size(206, 18);
            this.txtPatienNameD.TabIndex = 767564962;
            this.txtPatienNameD.Tag = "";
            this.txtPatienNameD.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatienNameD.TotalRowAllowed = 10;
            this.txtPatienNameD.UserId = "";
            this.txtPatienNameD.ValueMember = "RecordID";
            this.txtPatienNameD.x = 0;
            this.txtPatienNameD.XMLFieldDisplay = "";
            this.txtPatienNameD.XmlFilePath = "";
            this.txtPatienNameD.y = 0;
            this.txtPatienNameD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPatienNameD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(240, 36);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 13);
            this.label22.TabIndex = 767564963;
            this.label22.Text = "Patient";
            // 
            // cmbPatientTypeD
            // 
            this.cmbPatientTypeD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientTypeD.DropDownWidth = 50;
            this.cmbPatientTypeD.FormattingEnabled = true;
            this.cmbPatientTypeD.Items.AddRange(new object[] {
            "Select",
            "Retail",
            "LTC"});
            this.cmbPatientTypeD.Location = new System.Drawing.Point(835, 5);
            this.cmbPatientTypeD.Name = "cmbPatientTypeD";
            this.cmbPatientTypeD.Size = new System.Drawing.Size(75, 21);
            this.cmbPatientTypeD.TabIndex = 767564960;
            this.cmbPatientTypeD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientTypeD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(799, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 767564961;
            this.label23.Text = "Type";
            // 
            // cmbNursingHomeD
            // 
            this.cmbNursingHomeD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHomeD.DropDownWidth = 250;
            this.cmbNursingHomeD.FormattingEnabled = true;
            this.cmbNursingHomeD.Location = new System.Drawing.Point(655, 32);
            this.cmbNursingHomeD.Name = "cmbNursingHomeD";
            this.cmbNursingHomeD.Size = new System.Drawing.Size(434, 21);
            this.cmbNursingHomeD.TabIndex = 767564958;
            this.cmbNursingHomeD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHomeD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Location = new System.Drawing.Point(622, 36);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(27, 13);
            this.label24.TabIndex = 767564959;
            this.label24.Text = "LTC";
            // 
            // dtpToD
            // 
            this.dtpToD.CustomFormat = "yyyy-MM-dd";
            this.dtpToD.Direction = "right";
            this.dtpToD.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToD.Location = new System.Drawing.Point(705, 6);
            this.dtpToD.Name = "dtpToD";
            this.dtpToD.Size = new System.Drawing.Size(88, 18);
            this.dtpToD.TabIndex = 1;
            this.dtpToD.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpToD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.dtpToD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(679, 9);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 14);
            this.label25.TabIndex = 48;
            this.label25.Text = "To";
            // 
            // dtpFromD
            // 
            this.dtpFromD.CustomFormat = "yyyy-MM-dd";
            this.dtpFromD.Direction = "right";
            this.dtpFromD.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromD.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromD.Location = new System.Drawing.Point(581, 6);
            this.dtpFromD.Name = "dtpFromD";
            this.dtpFromD.Size = new System.Drawing.Size(92, 18);
            this.dtpFromD.TabIndex = 0;
            this.dtpFromD.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFromD.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.dtpFromD.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(3, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(128, 18);
            this.label26.TabIndex = 0;
            this.label26.Text = "Delivered Rx Log";
            // 
            // DeliveryLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 766);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.DGVsearchGrid);
            this.Controls.Add(this.grpRecord);
            this.Name = "DeliveryLog";
            this.Text = "DeliveryLog";
            this.Load += new System.EventHandler(this.DeliveryLog_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DeliveryLog_KeyPress);
            this.grpRecord.ResumeLayout(false);
            this.grpRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabDeliveryLog.ResumeLayout(false);
            this.tabDeliveryLog.PerformLayout();
            this.tabOFD.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPatientwise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivery)).EndInit();
            this.tabRxWise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryRx)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabDelivered.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryD)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryRxD)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
