/*
 * Builds the layout of a refill-reminder dialog. The top panel holds filter combo boxes, check
 * boxes, three date pickers and report buttons. Below it, a three-page tab control gives each page
 * a data grid with a row of action buttons underneath. InitializeComponent only creates the
 * controls, places them and wires their events to handler methods of this class. Containers stay
 * in suspended layout and grids in BeginInit while properties are set, then are resumed in a
 * single pass at the end.
 */
using System;
using System.Windows.Forms;
using CysaRen;

namespace GARLADOR
{
    internal partial class RefillReminder : Form
    {
        /// <summary>
        /// Every control field is null until this runs, and the wired handlers use those fields.
        /// Many buttons share the btnGenReport Enter/Leave/MouseEnter/MouseLeave handlers, and most
        /// combo boxes share obj_KeyDown_Enter/Leave, so editing one shared handler changes every
        /// subscribed control. btnCancel returns DialogResult.Cancel and is also the form's
        /// CancelButton, so pressing Esc closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
            this.chkNursingHomeAll = new System.Windows.Forms.CheckBox();
            this.ccbNursingHome = new CheckedComboBox();
            this.btnPatientMgmt = new System.Windows.Forms.Button();
            this.cmbDrugSupply = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.cmbDrugType = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbFilter = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbParataPassware = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ccbRxStatus = new CheckedComboBox();
            this.cmbDate = new System.Windows.Forms.ComboBox();
            this.cmbShowLastPickup = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbSuspended = new System.Windows.Forms.ComboBox();
            this.chkCompound = new System.Windows.Forms.CheckBox();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbRefill = new System.Windows.Forms.ComboBox();
            this.lblRefill = new System.Windows.Forms.Label();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.cmbPRN = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.lblFiltersPRN = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.cmbMAr = new System.Windows.Forms.ComboBox();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpLastFill = new Date();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPatient = new System.Windows.Forms.ComboBox();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblStatusToDisplay = new System.Windows.Forms.Label();
            this.btnSendText = new System.Windows.Forms.Button();
            this.tabDailyRxAnlysis = new System.Windows.Forms.TabControl();
            this.tabpageDetails = new System.Windows.Forms.TabPage();
            this.btnAddToDoList = new System.Windows.Forms.Button();
            this.btnRxInactive = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSendTextRefillDue = new System.Windows.Forms.Button();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnQuickRefill = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnFillRefill = new System.Windows.Forms.Button();
            this.dgvDetails = new System.Windows.Forms.DataGridView();
            this.tabPageSumary = new System.Windows.Forms.TabPage();
            this.btnRefAuth = new System.Windows.Forms.Button();
            this.btnTdlRefReq = new System.Windows.Forms.Button();
            this.btnRxInactiveRequireRefill = new System.Windows.Forms.Button();
            this.cmbSelectRx = new System.Windows.Forms.ComboBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnFax = new System.Windows.Forms.Button();
            this.BtnRefill = new System.Windows.Forms.Button();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.tabPageRequireRefillRequest = new System.Windows.Forms.TabPage();
            this.btnRequireUnsellect = new System.Windows.Forms.Button();
            this.btnRequireSelect = new System.Windows.Forms.Button();
            this.btnRequireCancel = new System.Windows.Forms.Button();
            this.btnRequiredFax = new System.Windows.Forms.Button();
            this.btnRequiredRefill = new System.Windows.Forms.Button();
            this.dgvRequiredSummary = new System.Windows.Forms.DataGridView();
            this.dgvRequiredDetail = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.btnRefillValidator = new System.Windows.Forms.Button();
            this.grpUnbilledPrescriptionLog.SuspendLayout();
            this.tabDailyRxAnlysis.SuspendLayout();
            this.tabpageDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).BeginInit();
            this.tabPageSumary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.tabPageRequireRefillRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequiredSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequiredDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // grpUnbilledPrescriptionLog
            // 
            this.grpUnbilledPrescriptionLog.Controls.Add(this.chkNursingHomeAll);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.ccbNursingHome);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnPatientMgmt);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbDrugSupply);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label33);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbDrugType);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label27);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbFilter);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label8);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbParataPassware);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label7);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.ccbRxStatus);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbShowLastPickup);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label6);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbSuspended);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.chkCompound);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtDays);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label5);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbRefill);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblRefill);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblNursingHome);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPRN);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnExport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFiltersPRN);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnGenReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label4);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnPrintSummary);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbMAr);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.chkActive);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPatientType);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnCancel);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label3);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPlan);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label2);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpLastFill);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPatient);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFrom);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblStatusToDisplay);
            this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(3, 1);
            this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
            this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(1423, 79);
            this.grpUnbilledPrescriptionLog.TabIndex = 77;
            // 
            // chkNursingHomeAll
            // 
            this.chkNursingHomeAll.AutoSize = true;
            this.chkNursingHomeAll.Location = new System.Drawing.Point(1119, 29);
            this.chkNursingHomeAll.Name = "chkNursingHomeAll";
            this.chkNursingHomeAll.Size = new System.Drawing.Size(37, 17);
            this.chkNursingHomeAll.TabIndex = 767565006;
            this.chkNursingHomeAll.Text = "All";
            this.chkNursingHomeAll.UseVisualStyleBackColor = true;
            this.chkNursingHomeAll.CheckedChanged += new System.EventHandler(this.chkNursingHomeAll_CheckedChanged);
            // 
            // ccbNursingHome
            // 
            this.ccbNursingHome.CheckOnClick = true;
            this.ccbNursingHome.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbNursingHome.DropDownHeight = 1;
            this.ccbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbNursingHome.DropDownWidth = 350;
            this.ccbNursingHome.FormattingEnabled = true;
            this.ccbNursingHome.IntegralHeight = false;
            this.ccbNursingHome.Location = new System.Drawing.Point(853, 27);
            this.ccbNursingHome.Name = "ccbNursingHome";
            this.ccbNursingHome.Size = new System.Drawing.Size(260, 21);
            this.ccbNursingHome.TabIndex = 767565005;
            this.ccbNursingHome.ValueSeparator = ", ";
            // 
            // btnPatientMgmt
            // 
            this.btnPatientMgmt.Location = new System.Drawing.Point(635, 2);
            this.btnPatientMgmt.Name = "btnPatientMgmt";
            this.btnPatientMgmt.Size = new System.Drawing.Size(226, 22);
            this.btnPatientMgmt.TabIndex = 767565004;
            this.btnPatientMgmt.Text = "&Patient Management Program Q";
            this.toolTip1.SetToolTip(this.btnPatientMgmt, "Generate Report\r\nAlt + G");
            this.btnPatientMgmt.UseVisualStyleBackColor = true;
            this.btnPatientMgmt.Click += new System.EventHandler(this.btnPatientMgmt_Click);
            this.btnPatientMgmt.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPatientMgmt.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPatientMgmt.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnPatientMgmt.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // cmbDrugSupply
            // 
            this.cmbDrugSupply.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDrugSupply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugSupply.DropDownWidth = 120;
            this.cmbDrugSupply.FormattingEnabled = true;
            this.cmbDrugSupply.Location = new System.Drawing.Point(483, 3);
            this.cmbDrugSupply.Name = "cmbDrugSupply";
            this.cmbDrugSupply.Size = new System.Drawing.Size(146, 21);
            this.cmbDrugSupply.TabIndex = 767565002;
            this.cmbDrugSupply.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugSupply.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label33.Location = new System.Drawing.Point(416, 7);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(55, 12);
            this.label33.TabIndex = 767565003;
            this.label33.Text = "Drug Misc";
            // 
            // cmbDrugType
            // 
            this.cmbDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugType.FormattingEnabled = true;
            this.cmbDrugType.Items.AddRange(new object[] {
            "All",
            "Brand",
            "Generic"});
            this.cmbDrugType.Location = new System.Drawing.Point(463, 54);
            this.cmbDrugType.Name = "cmbDrugType";
            this.cmbDrugType.Size = new System.Drawing.Size(63, 21);
            this.cmbDrugType.TabIndex = 767565000;
            this.cmbDrugType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(400, 58);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 13);
            this.label27.TabIndex = 767565001;
            this.label27.Text = "Drug Type";
            // 
            // cmbFilter
            // 
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.DropDownWidth = 120;
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.ItemHeight = 13;
            this.cmbFilter.Items.AddRange(new object[] {
            "All Rx",
            "Removed Rx",
            "Non-Removed Rx"});
            this.cmbFilter.Location = new System.Drawing.Point(48, 54);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(107, 21);
            this.cmbFilter.TabIndex = 767564998;
            this.cmbFilter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFilter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new System.Drawing.Point(8, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 767564999;
            this.label8.Text = "Filter";
            // 
            // cmbParataPassware
            // 
            this.cmbParataPassware.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParataPassware.DropDownWidth = 50;
            this.cmbParataPassware.FormattingEnabled = true;
            this.cmbParataPassware.Items.AddRange(new object[] {
            "No",
            "Yes",
            "All"});
            this.cmbParataPassware.Location = new System.Drawing.Point(1360, 28);
            this.cmbParataPassware.Name = "cmbParataPassware";
            this.cmbParataPassware.Size = new System.Drawing.Size(55, 21);
            this.cmbParataPassware.TabIndex = 767564996;
            this.cmbParataPassware.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbParataPassware.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1262, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 767564997;
            this.label7.Text = "Parata Passware";
            // 
            // ccbRxStatus
            // 
            this.ccbRxStatus.CheckOnClick = true;
            this.ccbRxStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbRxStatus.DropDownHeight = 1;
            this.ccbRxStatus.DropDownWidth = 60;
            this.ccbRxStatus.FormattingEnabled = true;
            this.ccbRxStatus.IntegralHeight = false;
            this.ccbRxStatus.Location = new System.Drawing.Point(936, 54);
            this.ccbRxStatus.Name = "ccbRxStatus";
            this.ccbRxStatus.Size = new System.Drawing.Size(54, 21);
            this.ccbRxStatus.TabIndex = 767564995;
            this.ccbRxStatus.ValueSeparator = ", ";
            // 
            // cmbDate
            // 
            this.cmbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDate.DropDownWidth = 180;
            this.cmbDate.FormattingEnabled = true;
            this.cmbDate.ItemHeight = 13;
            this.cmbDate.Items.AddRange(new object[] {
            "Due Date Wise Ref Due B/W ",
            "Fill Date Wise Ref Due B/W "});
            this.cmbDate.Location = new System.Drawing.Point(4, 28);
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.Size = new System.Drawing.Size(118, 21);
            this.cmbDate.TabIndex = 767564994;
            this.cmbDate.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDate.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbShowLastPickup
            // 
            this.cmbShowLastPickup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShowLastPickup.DropDownWidth = 50;
            this.cmbShowLastPickup.FormattingEnabled = true;
            this.cmbShowLastPickup.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbShowLastPickup.Location = new System.Drawing.Point(966, 3);
            this.cmbShowLastPickup.Name = "cmbShowLastPickup";
            this.cmbShowLastPickup.Size = new System.Drawing.Size(60, 21);
            this.cmbShowLastPickup.TabIndex = 767564992;
            this.cmbShowLastPickup.SelectedIndexChanged += new System.EventHandler(this.cmbShowLastPickup_SelectedIndexChanged);
            this.cmbShowLastPickup.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShowLastPickup.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(866, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 13);
            this.label6.TabIndex = 767564993;
            this.label6.Text = "Show Last Pickup";
            // 
            // cmbSuspended
            // 
            this.cmbSuspended.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSuspended.DropDownWidth = 80;
            this.cmbSuspended.FormattingEnabled = true;
            this.cmbSuspended.Items.AddRange(new object[] {
            "All",
            "Suspended Rx",
            "Non-Suspended Rx"});
            this.cmbSuspended.Location = new System.Drawing.Point(1163, 28);
            this.cmbSuspended.Name = "cmbSuspended";
            this.cmbSuspended.Size = new System.Drawing.Size(94, 21);
            this.cmbSuspended.TabIndex = 767564991;
            this.cmbSuspended.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSuspended.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSuspended_KeyPress);
            this.cmbSuspended.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkCompound
            // 
            this.chkCompound.AutoSize = true;
            this.chkCompound.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCompound.Location = new System.Drawing.Point(997, 56);
            this.chkCompound.Name = "chkCompound";
            this.chkCompound.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCompound.Size = new System.Drawing.Size(77, 17);
            this.chkCompound.TabIndex = 767564990;
            this.chkCompound.Text = "Compound";
            this.chkCompound.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCompound.UseVisualStyleBackColor = true;
            // 
            // txtDays
            // 
            this.txtDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDays.Location = new System.Drawing.Point(807, 54);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(41, 20);
            this.txtDays.TabIndex = 767564988;
            this.txtDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDays_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(772, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 767564989;
            this.label5.Text = "Days";
            // 
            // cmbRefill
            // 
            this.cmbRefill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefill.DropDownWidth = 80;
            this.cmbRefill.FormattingEnabled = true;
            this.cmbRefill.Items.AddRange(new object[] {
            "All",
            ">= 1 Refill",
            "< 1 Refill"});
            this.cmbRefill.Location = new System.Drawing.Point(686, 54);
            this.cmbRefill.Name = "cmbRefill";
            this.cmbRefill.Size = new System.Drawing.Size(83, 21);
            this.cmbRefill.TabIndex = 767564986;
            this.cmbRefill.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRefill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRefill_KeyPress);
            this.cmbRefill.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblRefill
            // 
            this.lblRefill.AutoSize = true;
            this.lblRefill.Location = new System.Drawing.Point(653, 58);
            this.lblRefill.Name = "lblRefill";
            this.lblRefill.Size = new System.Drawing.Size(30, 13);
            this.lblRefill.TabIndex = 767564987;
            this.lblRefill.Text = "Refill";
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.Location = new System.Drawing.Point(820, 32);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 767564985;
            this.lblNursingHome.Text = "LTC";
            // 
            // cmbPRN
            // 
            this.cmbPRN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPRN.DropDownWidth = 96;
            this.cmbPRN.FormattingEnabled = true;
            this.cmbPRN.Items.AddRange(new object[] {
            "All",
            "Non-PRN",
            "PRN",
            "Maintanence",
            "Non-Maintanence"});
            this.cmbPRN.Location = new System.Drawing.Point(567, 54);
            this.cmbPRN.Name = "cmbPRN";
            this.cmbPRN.Size = new System.Drawing.Size(83, 21);
            this.cmbPRN.TabIndex = 8;
            this.cmbPRN.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPRN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPRN_KeyPress);
            this.cmbPRN.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1288, 51);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(64, 27);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Export In Excel \r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // lblFiltersPRN
            // 
            this.lblFiltersPRN.AutoSize = true;
            this.lblFiltersPRN.BackColor = System.Drawing.Color.Transparent;
            this.lblFiltersPRN.Location = new System.Drawing.Point(532, 58);
            this.lblFiltersPRN.Name = "lblFiltersPRN";
            this.lblFiltersPRN.Size = new System.Drawing.Size(30, 13);
            this.lblFiltersPRN.TabIndex = 767564984;
            this.lblFiltersPRN.Text = "PRN";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(1081, 51);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(93, 27);
            this.btnGenReport.TabIndex = 11;
            this.btnGenReport.Text = "Gen&erate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(703, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 87;
            this.label4.Text = "Mar Type";
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(1179, 51);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(107, 27);
            this.btnPrintSummary.TabIndex = 13;
            this.btnPrintSummary.Text = "&Print Summary";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // cmbMAr
            // 
            this.cmbMAr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMAr.DropDownWidth = 80;
            this.cmbMAr.FormattingEnabled = true;
            this.cmbMAr.Items.AddRange(new object[] {
            "All",
            "Mar Only",
            "Non Mar"});
            this.cmbMAr.Location = new System.Drawing.Point(759, 28);
            this.cmbMAr.Name = "cmbMAr";
            this.cmbMAr.Size = new System.Drawing.Size(58, 21);
            this.cmbMAr.TabIndex = 6;
            this.cmbMAr.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMAr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMAr_KeyPress);
            this.cmbMAr.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkActive.Location = new System.Drawing.Point(851, 55);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(76, 18);
            this.chkActive.TabIndex = 9;
            this.chkActive.Text = "Active Rx";
            this.chkActive.UseVisualStyleBackColor = true;
            this.chkActive.CheckedChanged += new System.EventHandler(this.chkActive_CheckedChanged);
            this.chkActive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkActive_KeyPress);
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 80;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "LTC",
            "Retail",
            "All"});
            this.cmbPatientType.Location = new System.Drawing.Point(642, 28);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(59, 21);
            this.cmbPatientType.TabIndex = 4;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1354, 51);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 27);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(589, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 85;
            this.label3.Text = "Pat Type";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1141, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(278, 12);
            this.progressBar1.TabIndex = 82;
            this.progressBar1.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHeader.Location = new System.Drawing.Point(5, 2);
            this.lblHeader.Margin = new System.Windows.Forms.Padding(0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(107, 15);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "REFILL REMINDER\r\n";
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.DropDownWidth = 120;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Location = new System.Drawing.Point(192, 54);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(203, 21);
            this.cmbPlan.TabIndex = 7;
            this.cmbPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPlan_KeyPress);
            this.cmbPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "Plan";
            // 
            // dtpLastFill
            // 
            this.dtpLastFill.CustomFormat = "yyyy-MM-dd";
            this.dtpLastFill.Direction = "right";
            this.dtpLastFill.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpLastFill.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLastFill.Location = new System.Drawing.Point(388, 29);
            this.dtpLastFill.Name = "dtpLastFill";
            this.dtpLastFill.Size = new System.Drawing.Size(99, 18);
            this.dtpLastFill.TabIndex = 2;
            this.dtpLastFill.Value = new System.DateTime(2013, 10, 14, 0, 0, 0, 0);
            this.dtpLastFill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpLastFill_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(343, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 79;
            this.label1.Text = "Last Fill";
            // 
            // cmbPatient
            // 
            this.cmbPatient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatient.DropDownWidth = 120;
            this.cmbPatient.FormattingEnabled = true;
            this.cmbPatient.ItemHeight = 13;
            this.cmbPatient.Items.AddRange(new object[] {
            "All",
            "Refill Reminder Only",
            "Auto Refill Rx",
            "Non-Auto Refill Rx",
            "Linked Hold Rx ",
            "Drug Tracking"});
            this.cmbPatient.Location = new System.Drawing.Point(522, 28);
            this.cmbPatient.Name = "cmbPatient";
            this.cmbPatient.Size = new System.Drawing.Size(64, 21);
            this.cmbPatient.TabIndex = 3;
            this.cmbPatient.SelectedIndexChanged += new System.EventHandler(this.cmbPatient_SelectedIndexChanged);
            this.cmbPatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatient_KeyPress);
            this.cmbPatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(243, 29);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(99, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2013, 10, 14, 0, 0, 0, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(228, 32);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(13, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "&&";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(126, 29);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(99, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2013, 10, 14, 0, 0, 0, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblStatusToDisplay
            // 
            this.lblStatusToDisplay.AutoSize = true;
            this.lblStatusToDisplay.Location = new System.Drawing.Point(490, 32);
            this.lblStatusToDisplay.Name = "lblStatusToDisplay";
            this.lblStatusToDisplay.Size = new System.Drawing.Size(31, 13);
            this.lblStatusToDisplay.TabIndex = 37;
            this.lblStatusToDisplay.Text = "Type";
            // 
            // btnSendText
            // 
            this.btnSendText.Location = new System.Drawing.Point(877, 616);
            this.btnSendText.Name = "btnSendText";
            this.btnSendText.Size = new System.Drawing.Size(87, 27);
            this.btnSendText.TabIndex = 12;
            this.btnSendText.Text = "&Send Text";
            this.toolTip1.SetToolTip(this.btnSendText, "Send Text\r\nAlt + t");
            this.btnSendText.UseVisualStyleBackColor = true;
            this.btnSendText.Click += new System.EventHandler(this.btnSendText_Click);
            this.btnSendText.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSendText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnSendText_KeyPress);
            this.btnSendText.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSendText.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSendText.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // tabDailyRxAnlysis
            // 
            this.tabDailyRxAnlysis.Controls.Add(this.tabpageDetails);
            this.tabDailyRxAnlysis.Controls.Add(this.tabPageSumary);
            this.tabDailyRxAnlysis.Controls.Add(this.tabPageRequireRefillRequest);
            this.tabDailyRxAnlysis.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabDailyRxAnlysis.ItemSize = new System.Drawing.Size(250, 25);
            this.tabDailyRxAnlysis.Location = new System.Drawing.Point(3, 84);
            this.tabDailyRxAnlysis.Name = "tabDailyRxAnlysis";
            this.tabDailyRxAnlysis.SelectedIndex = 0;
            this.tabDailyRxAnlysis.Size = new System.Drawing.Size(1423, 681);
            this.tabDailyRxAnlysis.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabDailyRxAnlysis.TabIndex = 16;
            this.tabDailyRxAnlysis.TabStop = false;
            this.tabDailyRxAnlysis.SelectedIndexChanged += new System.EventHandler(this.tabDailyRxAnlysis_SelectedIndexChanged);
            // 
            // tabpageDetails
            // 
            this.tabpageDetails.Controls.Add(this.btnAddToDoList);
            this.tabpageDetails.Controls.Add(this.btnRxInactive);
            this.tabpageDetails.Controls.Add(this.button1);
            this.tabpageDetails.Controls.Add(this.btnSendTextRefillDue);
            this.tabpageDetails.Controls.Add(this.linkLabel2);
            this.tabpageDetails.Controls.Add(this.btnPrint);
            this.tabpageDetails.Controls.Add(this.btnQuickRefill);
            this.tabpageDetails.Controls.Add(this.btnUnselectAll);
            this.tabpageDetails.Controls.Add(this.btnSelect);
            this.tabpageDetails.Controls.Add(this.btnEdit);
            this.tabpageDetails.Controls.Add(this.btnFillRefill);
            this.tabpageDetails.Controls.Add(this.dgvDetails);
            this.tabpageDetails.Location = new System.Drawing.Point(4, 29);
            this.tabpageDetails.Name = "tabpageDetails";
            this.tabpageDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageDetails.Size = new System.Drawing.Size(1415, 648);
            this.tabpageDetails.TabIndex = 0;
            this.tabpageDetails.Text = "Refillable Now";
            this.tabpageDetails.UseVisualStyleBackColor = true;
            // 
            // btnAddToDoList
            // 
            this.btnAddToDoList.Font = new System.Drawing.Font("Arial", 10F);
            this.btnAddToDoList.Location = new System.Drawing.Point(801, 615);
            this.btnAddToDoList.Name = "btnAddToDoList";
            this.btnAddToDoList.Size = new System.Drawing.Size(95, 26);
            this.btnAddToDoList.TabIndex = 767565000;
            this.btnAddToDoList.Text = "&Add TDL";
            this.toolTip1.SetToolTip(this.btnAddToDoList, "Add Rx# into To Do List ");
            this.btnAddToDoList.UseVisualStyleBackColor = true;
            this.btnAddToDoList.Click += new System.EventHandler(this.btnAddToDoList_Click);
            this.btnAddToDoList.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnAddToDoList.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnAddToDoList.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnAddToDoList.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnRxInactive
            // 
            this.btnRxInactive.Location = new System.Drawing.Point(500, 615);
            this.btnRxInactive.Name = "btnRxInactive";
            this.btnRxInactive.Size = new System.Drawing.Size(100, 26);
            this.btnRxInactive.TabIndex = 767564996;
            this.btnRxInactive.Text = "&Inactive Rx";
            this.toolTip1.SetToolTip(this.btnRxInactive, "Make Rx Inactive");
            this.btnRxInactive.UseVisualStyleBackColor = true;
            this.btnRxInactive.Click += new System.EventHandler(this.btnRxInactive_Click);
            this.btnRxInactive.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRxInactive.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRxInactive.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnRxInactive.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.button1.Location = new System.Drawing.Point(702, 615);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 26);
            this.button1.TabIndex = 767564975;
            this.button1.Text = "&Remove";
            this.toolTip1.SetToolTip(this.button1, "Alt + R");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSendTextRefillDue
            // 
            this.btnSendTextRefillDue.Location = new System.Drawing.Point(604, 615);
            this.btnSendTextRefillDue.Name = "btnSendTextRefillDue";
            this.btnSendTextRefillDue.Size = new System.Drawing.Size(94, 26);
            this.btnSendTextRefillDue.TabIndex = 767564974;
            this.btnSendTextRefillDue.Text = "&Send Text";
            this.toolTip1.SetToolTip(this.btnSendTextRefillDue, "Send Text\r\nAlt + t");
            this.btnSendTextRefillDue.UseVisualStyleBackColor = true;
            this.btnSendTextRefillDue.Click += new System.EventHandler(this.btnSendTextRefillDue_Click);
            this.btnSendTextRefillDue.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSendTextRefillDue.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSendTextRefillDue.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSendTextRefillDue.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(910, 620);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(497, 16);
            this.linkLabel2.TabIndex = 767564973;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Double click on phone to initiate CTCor double click on record to open profile.";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(425, 615);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(71, 26);
            this.btnPrint.TabIndex = 564252;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnQuickRefill
            // 
            this.btnQuickRefill.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnQuickRefill.Location = new System.Drawing.Point(312, 615);
            this.btnQuickRefill.Name = "btnQuickRefill";
            this.btnQuickRefill.Size = new System.Drawing.Size(109, 26);
            this.btnQuickRefill.TabIndex = 21;
            this.btnQuickRefill.Text = "&Quick Refill";
            this.toolTip1.SetToolTip(this.btnQuickRefill, "Quick Refill\r\nAlt + Q");
            this.btnQuickRefill.UseVisualStyleBackColor = true;
            this.btnQuickRefill.Click += new System.EventHandler(this.btnQuickRefill_Click);
            this.btnQuickRefill.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnQuickRefill.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnQuickRefill.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnQuickRefill.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(81, 615);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(91, 26);
            this.btnUnselectAll.TabIndex = 18;
            this.btnUnselectAll.Text = "&Unsel All";
            this.toolTip1.SetToolTip(this.btnUnselectAll, "Unselect All\r\nAlt + U");
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(5, 615);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(72, 26);
            this.btnSelect.TabIndex = 17;
            this.btnSelect.Text = "&Sel All";
            this.toolTip1.SetToolTip(this.btnSelect, "Select All NH\r\nAlt + S");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSelect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnEdit.Location = new System.Drawing.Point(176, 615);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(61, 26);
            this.btnEdit.TabIndex = 19;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit \r\nAlt + E");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnFillRefill
            // 
            this.btnFillRefill.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFillRefill.Location = new System.Drawing.Point(241, 615);
            this.btnFillRefill.Name = "btnFillRefill";
            this.btnFillRefill.Size = new System.Drawing.Size(67, 26);
            this.btnFillRefill.TabIndex = 20;
            this.btnFillRefill.Text = "&Refill";
            this.toolTip1.SetToolTip(this.btnFillRefill, "Fill Refill\r\nAlt + R");
            this.btnFillRefill.UseVisualStyleBackColor = true;
            this.btnFillRefill.Click += new System.EventHandler(this.btnFillRefill_Click);
            this.btnFillRefill.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnFillRefill.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnFillRefill.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnFillRefill.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // dgvDetails
            // 
            this.dgvDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvDetails.Name = "dgvDetails";
            this.dgvDetails.Size = new System.Drawing.Size(1415, 610);
            this.dgvDetails.TabIndex = 564251;
            this.dgvDetails.TabStop = false;
            this.dgvDetails.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetails_CellClick);
            this.dgvDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetails_CellDoubleClick);
            this.dgvDetails.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDetails_ColumnHeaderMouseClick);
            this.dgvDetails.Sorted += new System.EventHandler(this.dgvDetails_Sorted);
            this.dgvDetails.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvDetails_MouseClick);
            // 
            // tabPageSumary
            // 
            this.tabPageSumary.Controls.Add(this.btnRefillValidator);
            this.tabPageSumary.Controls.Add(this.btnRefAuth);
            this.tabPageSumary.Controls.Add(this.btnTdlRefReq);
            this.tabPageSumary.Controls.Add(this.btnRxInactiveRequireRefill);
            this.tabPageSumary.Controls.Add(this.cmbSelectRx);
            this.tabPageSumary.Controls.Add(this.btnDelete);
            this.tabPageSumary.Controls.Add(this.linkLabel1);
            this.tabPageSumary.Controls.Add(this.btnFax);
            this.tabPageSumary.Controls.Add(this.BtnRefill);
            this.tabPageSumary.Controls.Add(this.dgvSummary);
            this.tabPageSumary.Controls.Add(this.btnSendText);
            this.tabPageSumary.Location = new System.Drawing.Point(4, 29);
            this.tabPageSumary.Name = "tabPageSumary";
            this.tabPageSumary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSumary.Size = new System.Drawing.Size(1415, 648);
            this.tabPageSumary.TabIndex = 1;
            this.tabPageSumary.Text = "Require Refill Request";
            this.tabPageSumary.UseVisualStyleBackColor = true;
            // 
            // btnRefAuth
            // 
            this.btnRefAuth.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnRefAuth.Location = new System.Drawing.Point(427, 616);
            this.btnRefAuth.Name = "btnRefAuth";
            this.btnRefAuth.Size = new System.Drawing.Size(169, 27);
            this.btnRefAuth.TabIndex = 767565002;
            this.btnRefAuth.Text = "&Ref Req Gen PDF";
            this.toolTip1.SetToolTip(this.btnRefAuth, "Refill Request");
            this.btnRefAuth.UseVisualStyleBackColor = true;
            this.btnRefAuth.Click += new System.EventHandler(this.btnRefAuth_Click);
            this.btnRefAuth.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRefAuth.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRefAuth.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnRefAuth.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnTdlRefReq
            // 
            this.btnTdlRefReq.Font = new System.Drawing.Font("Arial", 10F);
            this.btnTdlRefReq.Location = new System.Drawing.Point(969, 616);
            this.btnTdlRefReq.Name = "btnTdlRefReq";
            this.btnTdlRefReq.Size = new System.Drawing.Size(95, 26);
            this.btnTdlRefReq.TabIndex = 767565001;
            this.btnTdlRefReq.Text = "&Add TDL";
            this.toolTip1.SetToolTip(this.btnTdlRefReq, "Add Rx# into To Do List ");
            this.btnTdlRefReq.UseVisualStyleBackColor = true;
            this.btnTdlRefReq.Click += new System.EventHandler(this.btnTdlRefReq_Click);
            this.btnTdlRefReq.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnTdlRefReq.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnTdlRefReq.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnTdlRefReq.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnRxInactiveRequireRefill
            // 
            this.btnRxInactiveRequireRefill.Location = new System.Drawing.Point(681, 616);
            this.btnRxInactiveRequireRefill.Name = "btnRxInactiveRequireRefill";
            this.btnRxInactiveRequireRefill.Size = new System.Drawing.Size(100, 26);
            this.btnRxInactiveRequireRefill.TabIndex = 767564997;
            this.btnRxInactiveRequireRefill.Text = "&Inactive Rx";
            this.toolTip1.SetToolTip(this.btnRxInactiveRequireRefill, "Make Rx Inactive");
            this.btnRxInactiveRequireRefill.UseVisualStyleBackColor = true;
            this.btnRxInactiveRequireRefill.Click += new System.EventHandler(this.btnRxInactiveRequireRefill_Click);
            this.btnRxInactiveRequireRefill.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRxInactiveRequireRefill.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRxInactiveRequireRefill.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnRxInactiveRequireRefill.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // cmbSelectRx
            // 
            this.cmbSelectRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectRx.DropDownWidth = 120;
            this.cmbSelectRx.FormattingEnabled = true;
            this.cmbSelectRx.ItemHeight = 16;
            this.cmbSelectRx.Items.AddRange(new object[] {
            "Select Record",
            "Select All",
            "Select All e-Scribe Rx",
            "Select All Non e-Scribe Rx",
            "Select All Non e-Scribe Rx With Fax",
            "Select All Non e-Scribe Rx Without Fax",
            "Unselect All"});
            this.cmbSelectRx.Location = new System.Drawing.Point(7, 618);
            this.cmbSelectRx.Name = "cmbSelectRx";
            this.cmbSelectRx.Size = new System.Drawing.Size(278, 24);
            this.cmbSelectRx.TabIndex = 767564974;
            this.cmbSelectRx.SelectedIndexChanged += new System.EventHandler(this.cmbSelectRx_SelectedIndexChanged);
            this.cmbSelectRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDelete.Location = new System.Drawing.Point(786, 616);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(86, 27);
            this.btnDelete.TabIndex = 767564973;
            this.btnDelete.Text = "&Remove";
            this.toolTip1.SetToolTip(this.btnDelete, "Alt + R");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(1134, 620);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(236, 16);
            this.linkLabel1.TabIndex = 767564972;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Double click on rows  to open profile";
            // 
            // btnFax
            // 
            this.btnFax.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnFax.Location = new System.Drawing.Point(288, 616);
            this.btnFax.Name = "btnFax";
            this.btnFax.Size = new System.Drawing.Size(133, 27);
            this.btnFax.TabIndex = 3;
            this.btnFax.Text = "&Refill Request";
            this.toolTip1.SetToolTip(this.btnFax, "Refill Request");
            this.btnFax.UseVisualStyleBackColor = true;
            this.btnFax.Click += new System.EventHandler(this.btnFax_Click);
            this.btnFax.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnFax.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnFax.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnFax.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // BtnRefill
            // 
            this.BtnRefill.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.BtnRefill.Location = new System.Drawing.Point(601, 616);
            this.BtnRefill.Name = "BtnRefill";
            this.BtnRefill.Size = new System.Drawing.Size(75, 27);
            this.BtnRefill.TabIndex = 4;
            this.BtnRefill.Text = "&Refill";
            this.toolTip1.SetToolTip(this.BtnRefill, "Fill Refill\r\nAlt + R");
            this.BtnRefill.UseVisualStyleBackColor = true;
            this.BtnRefill.Click += new System.EventHandler(this.BtnRefill_Click);
            this.BtnRefill.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.BtnRefill.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.BtnRefill.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.BtnRefill.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // dgvSummary
            // 
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Location = new System.Drawing.Point(0, 0);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Size = new System.Drawing.Size(1415, 612);
            this.dgvSummary.TabIndex = 564252;
            this.dgvSummary.TabStop = false;
            this.dgvSummary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellClick);
            this.dgvSummary.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellContentDoubleClick);
            this.dgvSummary.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSummary_ColumnHeaderMouseClick);
            this.dgvSummary.Sorted += new System.EventHandler(this.dgvSummary_Sorted);
            this.dgvSummary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSummary_MouseClick);
            // 
            // tabPageRequireRefillRequest
            // 
            this.tabPageRequireRefillRequest.Controls.Add(this.btnRequireUnsellect);
            this.tabPageRequireRefillRequest.Controls.Add(this.btnRequireSelect);
            this.tabPageRequireRefillRequest.Controls.Add(this.btnRequireCancel);
            this.tabPageRequireRefillRequest.Controls.Add(this.btnRequiredFax);
            this.tabPageRequireRefillRequest.Controls.Add(this.btnRequiredRefill);
            this.tabPageRequireRefillRequest.Controls.Add(this.dgvRequiredSummary);
            this.tabPageRequireRefillRequest.Controls.Add(this.dgvRequiredDetail);
            this.tabPageRequireRefillRequest.Location = new System.Drawing.Point(4, 29);
            this.tabPageRequireRefillRequest.Name = "tabPageRequireRefillRequest";
            this.tabPageRequireRefillRequest.Size = new System.Drawing.Size(1415, 648);
            this.tabPageRequireRefillRequest.TabIndex = 2;
            this.tabPageRequireRefillRequest.Text = "Require Refill Request Summary";
            this.tabPageRequireRefillRequest.UseVisualStyleBackColor = true;
            // 
            // btnRequireUnsellect
            // 
            this.btnRequireUnsellect.Location = new System.Drawing.Point(511, 616);
            this.btnRequireUnsellect.Name = "btnRequireUnsellect";
            this.btnRequireUnsellect.Size = new System.Drawing.Size(106, 27);
            this.btnRequireUnsellect.TabIndex = 767564932;
            this.btnRequireUnsellect.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnRequireUnsellect, "Unselect All\r\nAlt + U");
            this.btnRequireUnsellect.UseVisualStyleBackColor = true;
            this.btnRequireUnsellect.Visible = false;
            this.btnRequireUnsellect.Click += new System.EventHandler(this.btnUnsellect_Click);
            this.btnRequireUnsellect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRequireUnsellect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRequireUnsellect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnRequireUnsellect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnRequireSelect
            // 
            this.btnRequireSelect.Location = new System.Drawing.Point(374, 616);
            this.btnRequireSelect.Name = "btnRequireSelect";
            this.btnRequireSelect.Size = new System.Drawing.Size(106, 27);
            this.btnRequireSelect.TabIndex = 767564931;
            this.btnRequireSelect.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnRequireSelect, "Select All NH\r\nAlt + S");
            this.btnRequireSelect.UseVisualStyleBackColor = true;
            this.btnRequireSelect.Visible = false;
            this.btnRequireSelect.Click += new System.EventHandler(this.btnRequireSelect_Click);
            this.btnRequireSelect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRequireSelect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRequireSelect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnRequireSelect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnRequireCancel
            // 
            this.btnRequireCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnRequireCancel.Location = new System.Drawing.Point(934, 616);
            this.btnRequireCancel.Name = "btnRequireCancel";
            this.btnRequireCancel.Size = new System.Drawing.Size(107, 27);
            this.btnRequireCancel.TabIndex = 767564930;
            this.btnRequireCancel.Text = "Ba&ck";
            this.btnRequireCancel.UseVisualStyleBackColor = true;
            this.btnRequireCancel.Visible = false;
            this.btnRequireCancel.Click += new System.EventHandler(this.btnRequireCancel_Click);
            this.btnRequireCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRequireCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRequireCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnRequireCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnRequiredFax
            // 
            this.btnRequiredFax.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnRequiredFax.Location = new System.Drawing.Point(645, 616);
            this.btnRequiredFax.Name = "btnRequiredFax";
            this.btnRequiredFax.Size = new System.Drawing.Size(120, 27);
            this.btnRequiredFax.TabIndex = 767564928;
            this.btnRequiredFax.Text = "&Fax";
            this.toolTip1.SetToolTip(this.btnRequiredFax, "Fax \r\nAlt + F");
            this.btnRequiredFax.UseVisualStyleBackColor = true;
            this.btnRequiredFax.Visible = false;
            this.btnRequiredFax.Click += new System.EventHandler(this.btnRequiredFax_Click);
            this.btnRequiredFax.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRequiredFax.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRequiredFax.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnRequiredFax.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnRequiredRefill
            // 
            this.btnRequiredRefill.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnRequiredRefill.Location = new System.Drawing.Point(796, 616);
            this.btnRequiredRefill.Name = "btnRequiredRefill";
            this.btnRequiredRefill.Size = new System.Drawing.Size(116, 27);
            this.btnRequiredRefill.TabIndex = 767564927;
            this.btnRequiredRefill.Text = "&Refill";
            this.toolTip1.SetToolTip(this.btnRequiredRefill, "Fill Refill\r\nAlt + R");
            this.btnRequiredRefill.UseVisualStyleBackColor = true;
            this.btnRequiredRefill.Visible = false;
            this.btnRequiredRefill.Click += new System.EventHandler(this.btnRequiredRefill_Click);
            this.btnRequiredRefill.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRequiredRefill.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRequiredRefill.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnRequiredRefill.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // dgvRequiredSummary
            // 
            this.dgvRequiredSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRequiredSummary.Location = new System.Drawing.Point(0, 2);
            this.dgvRequiredSummary.Name = "dgvRequiredSummary";
            this.dgvRequiredSummary.Size = new System.Drawing.Size(1415, 643);
            this.dgvRequiredSummary.TabIndex = 564253;
            this.dgvRequiredSummary.TabStop = false;
            this.dgvRequiredSummary.Visible = false;
            this.dgvRequiredSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequiredSummary_CellDoubleClick);
            this.dgvRequiredSummary.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequiredSummary_ColumnHeaderMouseClick);
            // 
            // dgvRequiredDetail
            // 
            this.dgvRequiredDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRequiredDetail.Location = new System.Drawing.Point(0, 2);
            this.dgvRequiredDetail.Name = "dgvRequiredDetail";
            this.dgvRequiredDetail.Size = new System.Drawing.Size(1415, 608);
            this.dgvRequiredDetail.TabIndex = 767564929;
            this.dgvRequiredDetail.TabStop = false;
            this.dgvRequiredDetail.Visible = false;
            this.dgvRequiredDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRequiredDetail_CellClick);
            this.dgvRequiredDetail.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRequiredDetail_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument2_BeginPrint);
            this.printDocument2.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument2_EndPrint);
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // btnRefillValidator
            // 
            this.btnRefillValidator.Font = new System.Drawing.Font("Arial", 10F);
            this.btnRefillValidator.Location = new System.Drawing.Point(1070, 616);
            this.btnRefillValidator.Name = "btnRefillValidator";
            this.btnRefillValidator.Size = new System.Drawing.Size(44, 26);
            this.btnRefillValidator.TabIndex = 767565007;
            this.btnRefillValidator.Text = "&RV";
            this.toolTip1.SetToolTip(this.btnRefillValidator, "Refill Validator By AI");
            this.btnRefillValidator.UseVisualStyleBackColor = true;
            this.btnRefillValidator.Click += new System.EventHandler(this.btnRefillValidator_Click);
            // 
            // RefillReminder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpUnbilledPrescriptionLog);
            this.Controls.Add(this.tabDailyRxAnlysis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RefillReminder";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RefillReminder";
            this.Load += new System.EventHandler(this.RefillReminder_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RefillReminder_KeyDown);
            this.grpUnbilledPrescriptionLog.ResumeLayout(false);
            this.grpUnbilledPrescriptionLog.PerformLayout();
            this.tabDailyRxAnlysis.ResumeLayout(false);
            this.tabpageDetails.ResumeLayout(false);
            this.tabpageDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetails)).EndInit();
            this.tabPageSumary.ResumeLayout(false);
            this.tabPageSumary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.tabPageRequireRefillRequest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequiredSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequiredDetail)).EndInit();
            this.ResumeLayout(false);
        }
            /// <summary>
            /// toolTip1 is constructed with this container, so disposing the container also
            /// disposes the tooltip.
            /// </summary>
            private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel grpUnbilledPrescriptionLog;
        private System.Windows.Forms.CheckBox chkNursingHomeAll;
        /// <summary>
        /// The CheckOnClick setting toggles an item on each click, and checked items are shown
        /// joined by ", ". The All check box beside it has its own CheckedChanged handler.
        /// </summary>
        private CheckedComboBox ccbNursingHome;
        private System.Windows.Forms.Button btnPatientMgmt;
        private System.Windows.Forms.ComboBox cmbDrugSupply;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.ComboBox cmbDrugType;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbFilter;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbParataPassware;
        private System.Windows.Forms.Label label7;
        private CheckedComboBox ccbRxStatus;
        /// <summary>
        /// The item order fixes SelectedIndex values: 0 is due-date wise and 1 is fill-date wise.
        /// Inserting an item would shift what any index-based check reads.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDate;
        private System.Windows.Forms.ComboBox cmbShowLastPickup;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbSuspended;
        private System.Windows.Forms.CheckBox chkCompound;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbRefill;
        private System.Windows.Forms.Label lblRefill;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.ComboBox cmbPRN;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label lblFiltersPRN;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.ComboBox cmbMAr;
        private System.Windows.Forms.CheckBox chkActive;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.ComboBox cmbPlan;
        private System.Windows.Forms.Label label2;
        private Date dtpLastFill;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPatient;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblStatusToDisplay;
        private System.Windows.Forms.Button btnSendText;
        private System.Windows.Forms.TabControl tabDailyRxAnlysis;
        private System.Windows.Forms.TabPage tabpageDetails;
        private System.Windows.Forms.Button btnAddToDoList;
        private System.Windows.Forms.Button btnRxInactive;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnSendTextRefillDue;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnQuickRefill;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnFillRefill;
        private System.Windows.Forms.DataGridView dgvDetails;
        private System.Windows.Forms.TabPage tabPageSumary;
        private System.Windows.Forms.Button btnRefAuth;
        private System.Windows.Forms.Button btnTdlRefReq;
        private System.Windows.Forms.Button btnRxInactiveRequireRefill;
        /// <summary>
        /// SelectedIndexChanged fires on every pick, from index 0 "Select Record" to index 6
        /// "Unselect All".
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSelectRx;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button btnFax;
        private System.Windows.Forms.Button BtnRefill;
        private System.Windows.Forms.DataGridView dgvSummary;
        private System.Windows.Forms.TabPage tabPageRequireRefillRequest;
        private System.Windows.Forms.Button btnRequireUnsellect;
        private System.Windows.Forms.Button btnRequireSelect;
        private System.Windows.Forms.Button btnRequireCancel;
        private System.Windows.Forms.Button btnRequiredFax;
        private System.Windows.Forms.Button btnRequiredRefill;
        /// <summary>
        /// This grid and dgvRequiredDetail share the same origin on the third tab page. Both start
        /// hidden along with that page's buttons, so code must set Visible to show either one.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvRequiredSummary;
        private System.Windows.Forms.DataGridView dgvRequiredDetail;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Each print document has its own BeginPrint, PrintPage and EndPrint handlers, so the two
        /// print jobs keep separate state.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        /// <summary>
        /// It sits on the Require Refill Request page even though it is configured last.
        /// </summary>
        private System.Windows.Forms.Button btnRefillValidator;
    }
}
