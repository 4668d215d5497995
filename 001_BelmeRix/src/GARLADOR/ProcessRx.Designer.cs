namespace GARLADOR
{
    partial class ProcessRx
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
            this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox { Name = "pictureBox1", Size = new System.Drawing.Size(24, 24) };
            this.pictureBox11 = new System.Windows.Forms.PictureBox { Name = "pictureBox11", Size = new System.Drawing.Size(24, 24) };
            this.lblFillDate = new System.Windows.Forms.Label { Name = "lblFillDate", Text = "Fill Date", AutoSize = true, Location = new System.Drawing.Point(8, 652) };
            this.dtFillDate = new System.Windows.Forms.DateTimePicker { Name = "dtFillDate", Format = System.Windows.Forms.DateTimePickerFormat.Short, Location = new System.Drawing.Point(100, 648), Size = new System.Drawing.Size(100, 20) };
            this.lblDays = new System.Windows.Forms.Label { Name = "lblDays", Text = "Days / Transmit", AutoSize = true, Location = new System.Drawing.Point(8, 682) };
            this.txtDays = new GARLADOR.Controls.NumGARLADORCtrl { Name = "txtDays", Location = new System.Drawing.Point(100, 678), Size = new System.Drawing.Size(60, 20) };
            this.txtDaysForTransmit = new GARLADOR.Controls.NumGARLADORCtrl { Name = "txtDaysForTransmit", Location = new System.Drawing.Point(170, 678), Size = new System.Drawing.Size(60, 20) };
            this.cmbControlClass = new System.Windows.Forms.ComboBox { Name = "cmbControlClass", DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(100, 708), Size = new System.Drawing.Size(100, 21) };
            this.chkAutoRefill = new System.Windows.Forms.CheckBox { Name = "chkAutoRefill", Text = "Auto Refill", AutoSize = true, Location = new System.Drawing.Point(8, 738) };
            this.chkAutoRefReq = new System.Windows.Forms.CheckBox { Name = "chkAutoRefReq", Text = "Auto Refill Request", AutoSize = true, Location = new System.Drawing.Point(120, 738) };
            this.dgvRefillHistory = new System.Windows.Forms.DataGridView { Name = "dgvRefillHistory", Location = new System.Drawing.Point(8, 768), Size = new System.Drawing.Size(282, 120), ReadOnly = true, AllowUserToAddRows = false };
            this.dgvRemarks = new System.Windows.Forms.DataGridView { Name = "dgvRemarks", Location = new System.Drawing.Point(8, 896), Size = new System.Drawing.Size(282, 80), ReadOnly = true, AllowUserToAddRows = false };
            this.picBoxScanRx = new System.Windows.Forms.PictureBox { Name = "picBoxScanRx", Location = new System.Drawing.Point(140, 392), Size = new System.Drawing.Size(150, 90), SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom };
            this.lblscanpage = new System.Windows.Forms.Label { Name = "lblscanpage", AutoSize = true, Location = new System.Drawing.Point(140, 486) };
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.backworkerSureScript = new System.ComponentModel.BackgroundWorker();
            this.timer_SureScript = new System.Windows.Forms.Timer(this.components);
            this.mnuRx = new System.Windows.Forms.ToolStripMenuItem { Name = "mnuRx", Text = "Rx" };
            this.mnuQueues = new System.Windows.Forms.ToolStripMenuItem { Name = "mnuQueues", Text = "Queues" };
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem { Name = "mnuReports", Text = "Reports" };
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem { Name = "mnuSettings", Text = "Settings" };
            this.toolClose = new System.Windows.Forms.ToolStripMenuItem { Name = "toolClose", Text = "Close" };
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "showToolStripMenuItem", Text = "Show" };
            this.missingChargeAccPaymentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "missingChargeAccPaymentToolStripMenuItem", Text = "Missing Charge Acc Payment" };
            this.missingDrugImprintReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "missingDrugImprintReportToolStripMenuItem", Text = "Missing Drug Imprint Report" };
            this.mARSettingToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem { Name = "mARSettingToolStripMenuItem1", Text = "MAR Setting" };
            this.phicianOrderSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "phicianOrderSheetToolStripMenuItem", Text = "Phician Order Sheet" };
            this.listChargeAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "listChargeAccountToolStripMenuItem", Text = "List Charge Account" };
            this.vFIHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "vFIHistoryToolStripMenuItem", Text = "Repacking Charges" };
            this.chargeAccountStatementHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "chargeAccountStatementHistoryToolStripMenuItem", Text = "Charge Account Statement History" };
            this.chargeAccountPaymentReportToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem { Name = "chargeAccountPaymentReportToolStripMenuItem1", Text = "Charge Account Payment Report" };
            this.chargeAccountPaymentHistoryToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem { Name = "chargeAccountPaymentHistoryToolStripMenuItem2", Text = "Charge Account Payment History" };
            this.missingChargeAccPaymentReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "missingChargeAccPaymentReportToolStripMenuItem", Text = "Missing Charge Acc Payment Report" };
            this.chargeAccountListingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "chargeAccountListingToolStripMenuItem", Text = "Charge Account Listing" };
            this.chargeAccPaymentHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "chargeAccPaymentHistoryToolStripMenuItem", Text = "Charge Acc Payment History" };
            this.vFIHistoryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem { Name = "vFIHistoryToolStripMenuItem1", Text = "VFI History" };
            this.batchRefillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "batchRefillToolStripMenuItem", Text = "Batch Refill" };
            this.quickSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "quickSupportToolStripMenuItem", Text = "Quick Support" };
            this.elderMarkRequestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "elderMarkRequestToolStripMenuItem", Text = "Elder Mark Request" };
            this.interStoreRxTransferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "interStoreRxTransferToolStripMenuItem", Text = "Inter Store Rx Transfer" };
            this.testClaimToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "testClaimToolStripMenuItem", Text = "Test Claim" };
            this.interStoreTransferInRxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "interStoreTransferInRxToolStripMenuItem", Text = "Inter Store Transfer In Rx" };
            this.compoundLabelSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "compoundLabelSettingToolStripMenuItem", Text = "Compound Label Setting" };
            this.InterStoreTransferInRxtoolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem { Name = "InterStoreTransferInRxtoolStripMenuItem4", Text = "Inter Store Transfer In Rx" };
            this.InterStoreTransferOutRxReporttoolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem { Name = "InterStoreTransferOutRxReporttoolStripMenuItem4", Text = "Inter Store Transfer Out Rx Report" };
            this.defalutPriceStructureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "defalutPriceStructureToolStripMenuItem", Text = "Defalut Price Structure" };
            this.manualFaxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "manualFaxToolStripMenuItem", Text = "Manual Fax" };
            this.wholesalerInvoiceImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "wholesalerInvoiceImportToolStripMenuItem", Text = "Wholesaler Invoice Import" };
            this.automaticDrugPriceUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "automaticDrugPriceUpdateToolStripMenuItem", Text = "Automatic Drug Price Update" };
            this.manualDrugPriceUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "manualDrugPriceUpdateToolStripMenuItem", Text = "Manual Drug Price Update" };
            this.oPUSLogLabelSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "oPUSLogLabelSettingToolStripMenuItem", Text = "O PUSLog Label Setting" };
            this.switchUsesReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "switchUsesReportToolStripMenuItem", Text = "Switch Uses Report" };
            this.rxDiscontinueReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "rxDiscontinueReportToolStripMenuItem", Text = "Rx Discontinue Report" };
            this.rxKeySureScriptMessageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "rxKeySureScriptMessageToolStripMenuItem", Text = "Rx Key Sure Script Message" };
            this.inventoryTypeMasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "inventoryTypeMasterToolStripMenuItem", Text = "Inventory Type Master" };
            this.searchOnlinePrescriberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "searchOnlinePrescriberToolStripMenuItem", Text = "Search Online Prescriber" };
            this.sendDrugInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "sendDrugInfoToolStripMenuItem", Text = "Send Drug Info" };
            this.parataPasswareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "parataPasswareToolStripMenuItem", Text = "Parata Passware" };
            this.autoBilledRxReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "autoBilledRxReportToolStripMenuItem", Text = "Auto Billed Rx Report" };
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem { Name = "toolStripMenuItem20", Text = "Add Scan Rx In Q" };
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem { Name = "toolStripMenuItem19", Text = "Live Chat" };
            this.medicineOnTimeQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "medicineOnTimeQToolStripMenuItem", Text = "Medicine On Time Q" };
            this.interStoreInventoryTransferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "interStoreInventoryTransferToolStripMenuItem", Text = "Inter Store Inventory Transfer" };
            this.paymentTerminalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "paymentTerminalsToolStripMenuItem", Text = "Payment Terminals" };
            this.interStoreInventoryTransferReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "interStoreInventoryTransferReportToolStripMenuItem", Text = "Inter Store Inventory Transfer Report" };
            this.auditedInventoryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "auditedInventoryReportToolStripMenuItem", Text = "Audited Inventory Report" };
            this.tlpRxSettings = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpRxSettings", Text = "Rx Settings" };
            this.tlpPrinterSettings = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpPrinterSettings", Text = "Printer Settings" };
            this.tlpRxLblSetting = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpRxLblSetting", Text = "Rx Lbl Setting" };
            this.tlpRxOpus = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpRxOpus", Text = "Rx Opus" };
            this.tlpNHLabelSetting = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpNHLabelSetting", Text = "NHLabel Setting" };
            this.tlpMTSLabel = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpMTSLabel", Text = "MTSLabel" };
            this.tlpOpusCassette = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpOpusCassette", Text = "Opus Cassette" };
            this.tlpOpusLogLabel = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpOpusLogLabel", Text = "Opus Log Label" };
            this.tlpRetailCassette = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpRetailCassette", Text = "Retail Cassette" };
            this.tlpCompoundLabelSetting = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpCompoundLabelSetting", Text = "Compound Label Setting" };
            this.tlpMTSMultiDose = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpMTSMultiDose", Text = "MTSMulti Dose" };
            this.tlpMarSetting = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpMarSetting", Text = "Mar Setting" };
            this.tlpPhysician = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpPhysician", Text = "Physician" };
            this.tlpFormManager = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpFormManager", Text = "Form Manager" };
            this.tlpRphSchedule = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpRphSchedule", Text = "Rph Schedule" };
            this.tlpLtcPrice = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpLtcPrice", Text = "Ltc Price" };
            this.tlpRetailPrice = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpRetailPrice", Text = "Retail Price" };
            this.rTSLabelSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "rTSLabelSettingsToolStripMenuItem", Text = "R TSLabel Settings" };
            this.futureNarcoticRxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "futureNarcoticRxToolStripMenuItem", Text = "Future Narcotic Rx" };
            this.tlpRxLog = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpRxLog", Text = "Rx Log" };
            this.vividQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "vividQToolStripMenuItem", Text = "Vivid Q" };
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem { Name = "toolStripMenuItem3", Text = "Home" };
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripMenuItem { Name = "toolStripMenuItem22", Text = "Database Backup" };
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem { Name = "toolStripMenuItem21", Text = "Quick Support" };
            this.shippingOrderQToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem { Name = "shippingOrderQToolStripMenuItem1", Text = "Shipping Order Q" };
            this.tlpLabelSettings = new System.Windows.Forms.ToolStripMenuItem { Name = "tlpLabelSettings", Text = "Label Settings" };
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem { Name = "helpToolStripMenuItem", Text = "Help" };
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem { Name = "helpToolStripMenuItem1", Text = "Help" };
            this.btnFaxQ = new System.Windows.Forms.Button { Name = "btnFaxQ", Text = "Fax Q", AutoSize = true };
            this.btnNextScan = new System.Windows.Forms.Button { Name = "btnNextScan", Text = "Next Scan", AutoSize = true };
            this.btnPatieent______ = new System.Windows.Forms.Button { Name = "btnPatieent______", Text = "Patieent", AutoSize = true };
            this.btnAllergy_______ = new System.Windows.Forms.Button { Name = "btnAllergy_______", Text = "Allergy", AutoSize = true };
            this.btnChargeAccountInfo______ = new System.Windows.Forms.Button { Name = "btnChargeAccountInfo______", Text = "Charge Account Info", AutoSize = true };
            this.btnDaignosis_____ = new System.Windows.Forms.Button { Name = "btnDaignosis_____", Text = "Daignosis", AutoSize = true };
            this.btnMedCondition_______ = new System.Windows.Forms.Button { Name = "btnMedCondition_______", Text = "Med Condition", AutoSize = true };
            this.btnSmpInfo_______ = new System.Windows.Forms.Button { Name = "btnSmpInfo_______", Text = "Smp Info", AutoSize = true };
            this.btnPatientRecentSearch__________________ = new System.Windows.Forms.Button { Name = "btnPatientRecentSearch__________________", Text = "Patient Recent Search", AutoSize = true };
            this.button1 = new System.Windows.Forms.Button { Name = "button1", Text = "Loss Making Items", AutoSize = true };
            this.btnFutureNarcoticRx = new System.Windows.Forms.Button { Name = "btnFutureNarcoticRx", Text = "Future Narcotic Rx", AutoSize = true };
            this.btnAutoTransmitQ = new System.Windows.Forms.Button { Name = "btnAutoTransmitQ", Text = "Auto Transmit Q", AutoSize = true };
            this.btnPDMP = new System.Windows.Forms.Button { Name = "btnPDMP", Text = "PDMP", AutoSize = true };
            this.btneMAR = new System.Windows.Forms.Button { Name = "btneMAR", Text = "E MAR", AutoSize = true };
            this.btnChargeAcc = new System.Windows.Forms.Button { Name = "btnChargeAcc", Text = "Charge Acc", AutoSize = true };
            this.btnBatchScan = new System.Windows.Forms.Button { Name = "btnBatchScan", Text = "Batch Scan", AutoSize = true };
            this.btnMOT = new System.Windows.Forms.Button { Name = "btnMOT", Text = "MOT", AutoSize = true };
            this.btnParataPassware = new System.Windows.Forms.Button { Name = "btnParataPassware", Text = "Parata Passware", AutoSize = true };
            this.btnMTS = new System.Windows.Forms.Button { Name = "btnMTS", Text = "MTS", AutoSize = true };
            this.btnOmnicell = new System.Windows.Forms.Button { Name = "btnOmnicell", Text = "Omnicell", AutoSize = true };
            this.btnDispill = new System.Windows.Forms.Button { Name = "btnDispill", Text = "Dispill", AutoSize = true };
            this.btnPrintMAR = new System.Windows.Forms.Button { Name = "btnPrintMAR", Text = "Print MAR", AutoSize = true };
            this.btnDeliveryLog = new System.Windows.Forms.Button { Name = "btnDeliveryLog", Text = "Delivery Log", AutoSize = true };
            this.btnMedzoomerQ = new System.Windows.Forms.Button { Name = "btnMedzoomerQ", Text = "Medzoomer Q", AutoSize = true };
            this.btnVividQ = new System.Windows.Forms.Button { Name = "btnVividQ", Text = "Vivid Q", AutoSize = true };
            this.btnScanRxQ = new System.Windows.Forms.Button { Name = "btnScanRxQ", Text = "Scan Rx Q", AutoSize = true };
            this.button2 = new System.Windows.Forms.Button { Name = "button2", Text = "Cycle Fill", AutoSize = true };
            this.btnRTPB______ = new System.Windows.Forms.Button { Name = "btnRTPB______", Text = "RTPB", AutoSize = true };
            this.btnGoogleDirection______ = new System.Windows.Forms.Button { Name = "btnGoogleDirection______", Text = "Google Direction", AutoSize = true };
            this.btnPlan_______ = new System.Windows.Forms.Button { Name = "btnPlan_______", Text = "Plan", AutoSize = true };
            this.btneRx__Text = new System.Windows.Forms.Button { Name = "btneRx__Text", Text = "E Rx", AutoSize = true };
            this.btnFamily__Text = new System.Windows.Forms.Button { Name = "btnFamily__Text", Text = "Family", AutoSize = true };
            this.btnPatientNotes_______ = new System.Windows.Forms.Button { Name = "btnPatientNotes_______", Text = "Patient Notes", AutoSize = true };
            this.btnRemarks__Text = new System.Windows.Forms.Button { Name = "btnRemarks__Text", Text = "Remarks", AutoSize = true };
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panel__1 = new System.Windows.Forms.Panel();
            this.lblPatient = new System.Windows.Forms.Label();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.lblDrug = new System.Windows.Forms.Label();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.lblInsPlan = new System.Windows.Forms.Label();
            this.cmbInsPlan = new System.Windows.Forms.ComboBox();
            this.lblQtyOrdered = new System.Windows.Forms.Label();
            this.txtQtyOrdered = new System.Windows.Forms.TextBox();
            this.lblQtyFilled = new System.Windows.Forms.Label();
            this.txtQtyFilled = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.txtCost = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblFees = new System.Windows.Forms.Label();
            this.txtFees = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblPrescriber = new System.Windows.Forms.Label();
            this.txtPrescriber = new GARLADOR.Controls.SearchCombo();
            this.lblSig = new System.Windows.Forms.Label();
            this.txtSig = new System.Windows.Forms.TextBox();
            this.lblAcqCost = new System.Windows.Forms.Label();
            this.txt__AcqCost = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.btnAddPatient = new System.Windows.Forms.Button();
            this.btnAddDrug = new System.Windows.Forms.Button();
            this.btnAddPres = new System.Windows.Forms.Button();
            this.btnAddSig = new System.Windows.Forms.Button();
            this.picDrugImage = new System.Windows.Forms.PictureBox();
            this.DGVsearch = new System.Windows.Forms.DataGridView();
            this.panel__1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // panel__1
            // 
            this.panel__1.Controls.Add(this.lblPatient);
            this.panel__1.Controls.Add(this.txtPatient);
            this.panel__1.Controls.Add(this.lblDrug);
            this.panel__1.Controls.Add(this.txtDrug);
            this.panel__1.Controls.Add(this.lblInsPlan);
            this.panel__1.Controls.Add(this.cmbInsPlan);
            this.panel__1.Controls.Add(this.lblQtyOrdered);
            this.panel__1.Controls.Add(this.txtQtyOrdered);
            this.panel__1.Controls.Add(this.lblQtyFilled);
            this.panel__1.Controls.Add(this.txtQtyFilled);
            this.panel__1.Controls.Add(this.lblCost);
            this.panel__1.Controls.Add(this.txtCost);
            this.panel__1.Controls.Add(this.lblFees);
            this.panel__1.Controls.Add(this.txtFees);
            this.panel__1.Controls.Add(this.lblTotal);
            this.panel__1.Controls.Add(this.txtTotal);
            this.panel__1.Controls.Add(this.lblPrescriber);
            this.panel__1.Controls.Add(this.txtPrescriber);
            this.panel__1.Controls.Add(this.lblSig);
            this.panel__1.Controls.Add(this.txtSig);
            this.panel__1.Controls.Add(this.lblAcqCost);
            this.panel__1.Controls.Add(this.txt__AcqCost);
            this.panel__1.Controls.Add(this.lblSize);
            this.panel__1.Controls.Add(this.lblQty);
            this.panel__1.Controls.Add(this.btnAddPatient);
            this.panel__1.Controls.Add(this.btnAddDrug);
            this.panel__1.Controls.Add(this.btnAddPres);
            this.panel__1.Controls.Add(this.btnAddSig);
            this.panel__1.Controls.Add(this.picDrugImage);
            this.panel__1.Controls.Add(this.DGVsearch);
            this.panel__1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel__1.Name = "panel__1";
            this.panel__1.Size = new System.Drawing.Size(300, 676);
            this.panel__1.TabIndex = 1;
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(8, 12);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Text = "Patient";
            // 
            // txtPatient
            // 
            this.txtPatient.Location = new System.Drawing.Point(100, 8);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(190, 20);
            this.txtPatient.TabIndex = 0;
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.Location = new System.Drawing.Point(8, 42);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Text = "Drug";
            // 
            // txtDrug
            // 
            this.txtDrug.Location = new System.Drawing.Point(100, 38);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Size = new System.Drawing.Size(190, 20);
            this.txtDrug.TabIndex = 1;
            // 
            // lblInsPlan
            // 
            this.lblInsPlan.AutoSize = true;
            this.lblInsPlan.Location = new System.Drawing.Point(8, 72);
            this.lblInsPlan.Name = "lblInsPlan";
            this.lblInsPlan.Text = "Plan";
            // 
            // cmbInsPlan
            // 
            this.cmbInsPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPlan.Location = new System.Drawing.Point(100, 68);
            this.cmbInsPlan.Name = "cmbInsPlan";
            this.cmbInsPlan.Size = new System.Drawing.Size(190, 21);
            this.cmbInsPlan.TabIndex = 2;
            // 
            // lblQtyOrdered
            // 
            this.lblQtyOrdered.AutoSize = true;
            this.lblQtyOrdered.Location = new System.Drawing.Point(8, 102);
            this.lblQtyOrdered.Name = "lblQtyOrdered";
            this.lblQtyOrdered.Text = "Qty Ordered";
            // 
            // txtQtyOrdered
            // 
            this.txtQtyOrdered.Location = new System.Drawing.Point(100, 98);
            this.txtQtyOrdered.Name = "txtQtyOrdered";
            this.txtQtyOrdered.Size = new System.Drawing.Size(90, 20);
            this.txtQtyOrdered.TabIndex = 3;
            // 
            // lblQtyFilled
            // 
            this.lblQtyFilled.AutoSize = true;
            this.lblQtyFilled.Location = new System.Drawing.Point(8, 132);
            this.lblQtyFilled.Name = "lblQtyFilled";
            this.lblQtyFilled.Text = "Qty Filled";
            // 
            // txtQtyFilled
            // 
            this.txtQtyFilled.Location = new System.Drawing.Point(100, 128);
            this.txtQtyFilled.Name = "txtQtyFilled";
            this.txtQtyFilled.Size = new System.Drawing.Size(90, 20);
            this.txtQtyFilled.TabIndex = 4;
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.Location = new System.Drawing.Point(8, 162);
            this.lblCost.Name = "lblCost";
            this.lblCost.Text = "Cost";
            // 
            // txtCost
            // 
            this.txtCost.Location = new System.Drawing.Point(100, 158);
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(90, 20);
            this.txtCost.TabIndex = 5;
            // 
            // lblFees
            // 
            this.lblFees.AutoSize = true;
            this.lblFees.Location = new System.Drawing.Point(8, 192);
            this.lblFees.Name = "lblFees";
            this.lblFees.Text = "Fee";
            // 
            // txtFees
            // 
            this.txtFees.Location = new System.Drawing.Point(100, 188);
            this.txtFees.Name = "txtFees";
            this.txtFees.Size = new System.Drawing.Size(90, 20);
            this.txtFees.TabIndex = 6;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(8, 222);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(100, 218);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(90, 20);
            this.txtTotal.TabIndex = 7;
            // 
            // lblPrescriber
            // 
            this.lblPrescriber.AutoSize = true;
            this.lblPrescriber.Location = new System.Drawing.Point(8, 252);
            this.lblPrescriber.Name = "lblPrescriber";
            this.lblPrescriber.Text = "Prescriber";
            // 
            // txtPrescriber
            // 
            this.txtPrescriber.Location = new System.Drawing.Point(100, 248);
            this.txtPrescriber.Name = "txtPrescriber";
            this.txtPrescriber.Size = new System.Drawing.Size(190, 20);
            this.txtPrescriber.TabIndex = 8;
            // 
            // lblSig
            // 
            this.lblSig.AutoSize = true;
            this.lblSig.Location = new System.Drawing.Point(8, 282);
            this.lblSig.Name = "lblSig";
            this.lblSig.Text = "Sig";
            // 
            // txtSig
            // 
            this.txtSig.Location = new System.Drawing.Point(100, 278);
            this.txtSig.Name = "txtSig";
            this.txtSig.Size = new System.Drawing.Size(190, 20);
            this.txtSig.TabIndex = 9;
            // 
            // lblAcqCost
            // 
            this.lblAcqCost.AutoSize = true;
            this.lblAcqCost.Location = new System.Drawing.Point(8, 312);
            this.lblAcqCost.Name = "lblAcqCost";
            this.lblAcqCost.Text = "Acq. Cost";
            // 
            // txt__AcqCost
            // 
            this.txt__AcqCost.Location = new System.Drawing.Point(100, 308);
            this.txt__AcqCost.Name = "txt__AcqCost";
            this.txt__AcqCost.ReadOnly = true;
            this.txt__AcqCost.Size = new System.Drawing.Size(90, 20);
            this.txt__AcqCost.TabStop = false;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(8, 338);
            this.lblSize.Name = "lblSize";
            this.lblSize.Text = "PKG SIZE : ";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(150, 338);
            this.lblQty.Name = "lblQty";
            this.lblQty.Visible = false;
            // 
            // btnAddPatient
            // 
            this.btnAddPatient.Location = new System.Drawing.Point(8, 362);
            this.btnAddPatient.Name = "btnAddPatient";
            this.btnAddPatient.Size = new System.Drawing.Size(66, 23);
            this.btnAddPatient.Text = "Patient";
            this.btnAddPatient.Click += new System.EventHandler(this.btnAddPatient_Click);
            // 
            // btnAddDrug
            // 
            this.btnAddDrug.Location = new System.Drawing.Point(78, 362);
            this.btnAddDrug.Name = "btnAddDrug";
            this.btnAddDrug.Size = new System.Drawing.Size(66, 23);
            this.btnAddDrug.Text = "Drug";
            this.btnAddDrug.Click += new System.EventHandler(this.btnAddDrug_Click);
            // 
            // btnAddPres
            // 
            this.btnAddPres.Location = new System.Drawing.Point(148, 362);
            this.btnAddPres.Name = "btnAddPres";
            this.btnAddPres.Size = new System.Drawing.Size(66, 23);
            this.btnAddPres.Text = "Prescriber";
            this.btnAddPres.Click += new System.EventHandler(this.btnAddPres_Click);
            // 
            // btnAddSig
            // 
            this.btnAddSig.Location = new System.Drawing.Point(218, 362);
            this.btnAddSig.Name = "btnAddSig";
            this.btnAddSig.Size = new System.Drawing.Size(66, 23);
            this.btnAddSig.Text = "Sig";
            this.btnAddSig.Click += new System.EventHandler(this.btnAddSig_Click);
            // 
            // picDrugImage
            // 
            this.picDrugImage.Location = new System.Drawing.Point(8, 392);
            this.picDrugImage.Name = "picDrugImage";
            this.picDrugImage.Size = new System.Drawing.Size(120, 90);
            this.picDrugImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // DGVsearch
            // 
            this.DGVsearch.Location = new System.Drawing.Point(8, 490);
            this.DGVsearch.Name = "DGVsearch";
            this.DGVsearch.Size = new System.Drawing.Size(282, 150);
            this.DGVsearch.Visible = false;
            // 
            // menus and buttons
            // 
            this.pnlButtons.AutoSize = true;
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Controls.Add(this.pictureBox1);
            this.pnlButtons.Controls.Add(this.pictureBox11);
            this.mnuRx.DropDownItems.Add(this.toolClose);
            this.mnuRx.DropDownItems.Add(this.showToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.missingChargeAccPaymentToolStripMenuItem);
            this.mnuReports.DropDownItems.Add(this.missingDrugImprintReportToolStripMenuItem);
            this.mnuSettings.DropDownItems.Add(this.mARSettingToolStripMenuItem1);
            this.mnuRx.DropDownItems.Add(this.phicianOrderSheetToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.listChargeAccountToolStripMenuItem);
            this.mnuReports.DropDownItems.Add(this.vFIHistoryToolStripMenuItem);
            this.mnuReports.DropDownItems.Add(this.chargeAccountStatementHistoryToolStripMenuItem);
            this.mnuReports.DropDownItems.Add(this.chargeAccountPaymentReportToolStripMenuItem1);
            this.mnuReports.DropDownItems.Add(this.chargeAccountPaymentHistoryToolStripMenuItem2);
            this.mnuReports.DropDownItems.Add(this.missingChargeAccPaymentReportToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.chargeAccountListingToolStripMenuItem);
            this.mnuReports.DropDownItems.Add(this.chargeAccPaymentHistoryToolStripMenuItem);
            this.mnuReports.DropDownItems.Add(this.vFIHistoryToolStripMenuItem1);
            this.mnuRx.DropDownItems.Add(this.batchRefillToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.quickSupportToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.elderMarkRequestToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.interStoreRxTransferToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.testClaimToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.interStoreTransferInRxToolStripMenuItem);
            this.mnuSettings.DropDownItems.Add(this.compoundLabelSettingToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.InterStoreTransferInRxtoolStripMenuItem4);
            this.mnuReports.DropDownItems.Add(this.InterStoreTransferOutRxReporttoolStripMenuItem4);
            this.mnuRx.DropDownItems.Add(this.defalutPriceStructureToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.manualFaxToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.wholesalerInvoiceImportToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.automaticDrugPriceUpdateToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.manualDrugPriceUpdateToolStripMenuItem);
            this.mnuSettings.DropDownItems.Add(this.oPUSLogLabelSettingToolStripMenuItem);
            this.mnuReports.DropDownItems.Add(this.switchUsesReportToolStripMenuItem);
            this.mnuReports.DropDownItems.Add(this.rxDiscontinueReportToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.rxKeySureScriptMessageToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.inventoryTypeMasterToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.searchOnlinePrescriberToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.sendDrugInfoToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.parataPasswareToolStripMenuItem);
            this.mnuReports.DropDownItems.Add(this.autoBilledRxReportToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.toolStripMenuItem20);
            this.mnuRx.DropDownItems.Add(this.toolStripMenuItem19);
            this.mnuQueues.DropDownItems.Add(this.medicineOnTimeQToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.interStoreInventoryTransferToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.paymentTerminalsToolStripMenuItem);
            this.mnuReports.DropDownItems.Add(this.interStoreInventoryTransferReportToolStripMenuItem);
            this.mnuReports.DropDownItems.Add(this.auditedInventoryReportToolStripMenuItem);
            this.mnuSettings.DropDownItems.Add(this.tlpRxSettings);
            this.mnuSettings.DropDownItems.Add(this.tlpPrinterSettings);
            this.mnuSettings.DropDownItems.Add(this.tlpRxLblSetting);
            this.mnuSettings.DropDownItems.Add(this.tlpRxOpus);
            this.mnuSettings.DropDownItems.Add(this.tlpNHLabelSetting);
            this.mnuSettings.DropDownItems.Add(this.tlpMTSLabel);
            this.mnuSettings.DropDownItems.Add(this.tlpOpusCassette);
            this.mnuSettings.DropDownItems.Add(this.tlpOpusLogLabel);
            this.mnuSettings.DropDownItems.Add(this.tlpRetailCassette);
            this.mnuSettings.DropDownItems.Add(this.tlpCompoundLabelSetting);
            this.mnuSettings.DropDownItems.Add(this.tlpMTSMultiDose);
            this.mnuSettings.DropDownItems.Add(this.tlpMarSetting);
            this.mnuSettings.DropDownItems.Add(this.tlpPhysician);
            this.mnuSettings.DropDownItems.Add(this.tlpFormManager);
            this.mnuSettings.DropDownItems.Add(this.tlpRphSchedule);
            this.mnuSettings.DropDownItems.Add(this.tlpLtcPrice);
            this.mnuSettings.DropDownItems.Add(this.tlpRetailPrice);
            this.mnuSettings.DropDownItems.Add(this.rTSLabelSettingsToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.futureNarcoticRxToolStripMenuItem);
            this.mnuSettings.DropDownItems.Add(this.tlpRxLog);
            this.mnuQueues.DropDownItems.Add(this.vividQToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.toolStripMenuItem3);
            this.mnuRx.DropDownItems.Add(this.toolStripMenuItem22);
            this.mnuRx.DropDownItems.Add(this.toolStripMenuItem21);
            this.mnuQueues.DropDownItems.Add(this.shippingOrderQToolStripMenuItem1);
            this.mnuSettings.DropDownItems.Add(this.tlpLabelSettings);
            this.mnuRx.DropDownItems.Add(this.helpToolStripMenuItem);
            this.mnuRx.DropDownItems.Add(this.helpToolStripMenuItem1);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuRx, this.mnuQueues, this.mnuReports, this.mnuSettings });
            this.pnlButtons.Controls.Add(this.btnFaxQ);
            this.pnlButtons.Controls.Add(this.btnNextScan);
            this.pnlButtons.Controls.Add(this.btnPatieent______);
            this.pnlButtons.Controls.Add(this.btnAllergy_______);
            this.pnlButtons.Controls.Add(this.btnChargeAccountInfo______);
            this.pnlButtons.Controls.Add(this.btnDaignosis_____);
            this.pnlButtons.Controls.Add(this.btnMedCondition_______);
            this.pnlButtons.Controls.Add(this.btnSmpInfo_______);
            this.pnlButtons.Controls.Add(this.btnPatientRecentSearch__________________);
            this.pnlButtons.Controls.Add(this.button1);
            this.pnlButtons.Controls.Add(this.btnFutureNarcoticRx);
            this.pnlButtons.Controls.Add(this.btnAutoTransmitQ);
            this.pnlButtons.Controls.Add(this.btnPDMP);
            this.pnlButtons.Controls.Add(this.btneMAR);
            this.pnlButtons.Controls.Add(this.btnChargeAcc);
            this.pnlButtons.Controls.Add(this.btnBatchScan);
            this.pnlButtons.Controls.Add(this.btnMOT);
            this.pnlButtons.Controls.Add(this.btnParataPassware);
            this.pnlButtons.Controls.Add(this.btnMTS);
            this.pnlButtons.Controls.Add(this.btnOmnicell);
            this.pnlButtons.Controls.Add(this.btnDispill);
            this.pnlButtons.Controls.Add(this.btnPrintMAR);
            this.pnlButtons.Controls.Add(this.btnDeliveryLog);
            this.pnlButtons.Controls.Add(this.btnMedzoomerQ);
            this.pnlButtons.Controls.Add(this.btnVividQ);
            this.pnlButtons.Controls.Add(this.btnScanRxQ);
            this.pnlButtons.Controls.Add(this.button2);
            this.pnlButtons.Controls.Add(this.btnRTPB______);
            this.pnlButtons.Controls.Add(this.btnGoogleDirection______);
            this.pnlButtons.Controls.Add(this.btnPlan_______);
            this.pnlButtons.Controls.Add(this.btneRx__Text);
            this.pnlButtons.Controls.Add(this.btnFamily__Text);
            this.pnlButtons.Controls.Add(this.btnPatientNotes_______);
            this.pnlButtons.Controls.Add(this.btnRemarks__Text);
            this.panel__1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFillDate, this.dtFillDate, this.lblDays, this.txtDays, this.txtDaysForTransmit, this.cmbControlClass, this.chkAutoRefill, this.chkAutoRefReq, this.dgvRefillHistory, this.dgvRemarks, this.picBoxScanRx, this.lblscanpage });
            this.panel__1.AutoScroll = true;
            // 
            // events of the menus and buttons
            // 
            this.backworkerSureScript.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backworkerSureScript_RunWorkerCompleted);
            this.toolClose.Click += new System.EventHandler(this.toolClose_Click);
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            this.missingChargeAccPaymentToolStripMenuItem.Click += new System.EventHandler(this.missingChargeAccPaymentToolStripMenuItem_Click);
            this.missingDrugImprintReportToolStripMenuItem.Click += new System.EventHandler(this.missingDrugImprintReportToolStripMenuItem_Click);
            this.mARSettingToolStripMenuItem1.Click += new System.EventHandler(this.mARSettingToolStripMenuItem1_Click);
            this.phicianOrderSheetToolStripMenuItem.Click += new System.EventHandler(this.phicianOrderSheetToolStripMenuItem_Click);
            this.listChargeAccountToolStripMenuItem.Click += new System.EventHandler(this.listChargeAccountToolStripMenuItem_Click);
            this.vFIHistoryToolStripMenuItem.Click += new System.EventHandler(this.vFIHistoryToolStripMenuItem_Click);
            this.chargeAccountStatementHistoryToolStripMenuItem.Click += new System.EventHandler(this.chargeAccountStatementHistoryToolStripMenuItem_Click);
            this.chargeAccountPaymentReportToolStripMenuItem1.Click += new System.EventHandler(this.chargeAccountPaymentReportToolStripMenuItem1_Click);
            this.chargeAccountPaymentHistoryToolStripMenuItem2.Click += new System.EventHandler(this.chargeAccountPaymentHistoryToolStripMenuItem2_Click);
            this.missingChargeAccPaymentReportToolStripMenuItem.Click += new System.EventHandler(this.missingChargeAccPaymentReportToolStripMenuItem_Click);
            this.chargeAccountListingToolStripMenuItem.Click += new System.EventHandler(this.chargeAccountListingToolStripMenuItem_Click);
            this.chargeAccPaymentHistoryToolStripMenuItem.Click += new System.EventHandler(this.chargeAccPaymentHistoryToolStripMenuItem_Click);
            this.vFIHistoryToolStripMenuItem1.Click += new System.EventHandler(this.vFIHistoryToolStripMenuItem1_Click);
            this.batchRefillToolStripMenuItem.Click += new System.EventHandler(this.batchRefillToolStripMenuItem_Click);
            this.btnFaxQ.Click += new System.EventHandler(this.btnFaxQ_Click);
            this.quickSupportToolStripMenuItem.Click += new System.EventHandler(this.quickSupportToolStripMenuItem_Click);
            this.elderMarkRequestToolStripMenuItem.Click += new System.EventHandler(this.elderMarkRequestToolStripMenuItem_Click);
            this.interStoreRxTransferToolStripMenuItem.Click += new System.EventHandler(this.interStoreRxTransferToolStripMenuItem_Click);
            this.testClaimToolStripMenuItem.Click += new System.EventHandler(this.testClaimToolStripMenuItem_Click);
            this.interStoreTransferInRxToolStripMenuItem.Click += new System.EventHandler(this.interStoreTransferInRxToolStripMenuItem_Click);
            this.compoundLabelSettingToolStripMenuItem.Click += new System.EventHandler(this.compoundLabelSettingToolStripMenuItem_Click);
            this.InterStoreTransferInRxtoolStripMenuItem4.Click += new System.EventHandler(this.InterStoreTransferInRxtoolStripMenuItem4_Click);
            this.InterStoreTransferOutRxReporttoolStripMenuItem4.Click += new System.EventHandler(this.InterStoreTransferOutRxReporttoolStripMenuItem4_Click);
            this.defalutPriceStructureToolStripMenuItem.Click += new System.EventHandler(this.defalutPriceStructureToolStripMenuItem_Click);
            this.manualFaxToolStripMenuItem.Click += new System.EventHandler(this.manualFaxToolStripMenuItem_Click);
            this.chkAutoRefill.CheckedChanged += new System.EventHandler(this.chkAutoRefill_CheckedChanged);
            this.wholesalerInvoiceImportToolStripMenuItem.Click += new System.EventHandler(this.wholesalerInvoiceImportToolStripMenuItem_Click);
            this.automaticDrugPriceUpdateToolStripMenuItem.Click += new System.EventHandler(this.automaticDrugPriceUpdateToolStripMenuItem_Click);
            this.manualDrugPriceUpdateToolStripMenuItem.Click += new System.EventHandler(this.manualDrugPriceUpdateToolStripMenuItem_Click);
            this.oPUSLogLabelSettingToolStripMenuItem.Click += new System.EventHandler(this.oPUSLogLabelSettingToolStripMenuItem_Click);
            this.switchUsesReportToolStripMenuItem.Click += new System.EventHandler(this.switchUsesReportToolStripMenuItem_Click);
            this.rxDiscontinueReportToolStripMenuItem.Click += new System.EventHandler(this.rxDiscontinueReportToolStripMenuItem_Click);
            this.txtQtyFilled.TextChanged += new System.EventHandler(this.txtQtyFilled_TextChanged);
            this.rxKeySureScriptMessageToolStripMenuItem.Click += new System.EventHandler(this.rxKeySureScriptMessageToolStripMenuItem_Click);
            this.inventoryTypeMasterToolStripMenuItem.Click += new System.EventHandler(this.inventoryTypeMasterToolStripMenuItem_Click);
            this.searchOnlinePrescriberToolStripMenuItem.Click += new System.EventHandler(this.searchOnlinePrescriberToolStripMenuItem_Click);
            this.sendDrugInfoToolStripMenuItem.Click += new System.EventHandler(this.sendDrugInfoToolStripMenuItem_Click);
            this.btnNextScan.Click += new System.EventHandler(this.btnNextScan_Click);
            this.parataPasswareToolStripMenuItem.Click += new System.EventHandler(this.parataPasswareToolStripMenuItem_Click);
            this.btnPatieent______.Click += new System.EventHandler(this.btnPatieent_______Click);
            this.btnAllergy_______.Click += new System.EventHandler(this.btnAllergy________Click);
            this.btnChargeAccountInfo______.Click += new System.EventHandler(this.btnChargeAccountInfo_______Click);
            this.btnDaignosis_____.Click += new System.EventHandler(this.btnDaignosis______Click);
            this.btnMedCondition_______.Click += new System.EventHandler(this.btnMedCondition________Click);
            this.btnSmpInfo_______.Click += new System.EventHandler(this.btnSmpInfo________Click);
            this.autoBilledRxReportToolStripMenuItem.Click += new System.EventHandler(this.autoBilledRxReportToolStripMenuItem_Click);
            this.toolStripMenuItem20.Click += new System.EventHandler(this.toolStripMenuItem20_Click);
            this.toolStripMenuItem19.Click += new System.EventHandler(this.toolStripMenuItem19_Click);
            this.medicineOnTimeQToolStripMenuItem.Click += new System.EventHandler(this.medicineOnTimeQToolStripMenuItem_Click);
            this.dtFillDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtFillDate_KeyPress);
            this.interStoreInventoryTransferToolStripMenuItem.Click += new System.EventHandler(this.interStoreInventoryTransferToolStripMenuItem_Click);
            this.paymentTerminalsToolStripMenuItem.Click += new System.EventHandler(this.paymentTerminalsToolStripMenuItem_Click);
            this.interStoreInventoryTransferReportToolStripMenuItem.Click += new System.EventHandler(this.interStoreInventoryTransferReportToolStripMenuItem_Click);
            this.btnPatientRecentSearch__________________.Click += new System.EventHandler(this.btnPatientRecentSearch___________________Click);
            this.auditedInventoryReportToolStripMenuItem.Click += new System.EventHandler(this.auditedInventoryReportToolStripMenuItem_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            this.tlpRxSettings.Click += new System.EventHandler(this.tlpRxSettings_Click);
            this.tlpPrinterSettings.Click += new System.EventHandler(this.tlpPrinterSettings_Click);
            this.tlpRxLblSetting.Click += new System.EventHandler(this.tlpRxLblSetting_Click);
            this.tlpRxOpus.Click += new System.EventHandler(this.tlpRxOpus_Click);
            this.tlpNHLabelSetting.Click += new System.EventHandler(this.tlpNHLabelSetting_Click);
            this.tlpMTSLabel.Click += new System.EventHandler(this.tlpMTSLabel_Click);
            this.tlpOpusCassette.Click += new System.EventHandler(this.tlpOpusCassette_Click);
            this.tlpOpusLogLabel.Click += new System.EventHandler(this.tlpOpusLogLabel_Click);
            this.tlpRetailCassette.Click += new System.EventHandler(this.tlpRetailCassette_Click);
            this.tlpCompoundLabelSetting.Click += new System.EventHandler(this.tlpCompoundLabelSetting_Click);
            this.tlpMTSMultiDose.Click += new System.EventHandler(this.tlpMTSMultiDose_Click);
            this.tlpMarSetting.Click += new System.EventHandler(this.tlpMarSetting_Click);
            this.tlpPhysician.Click += new System.EventHandler(this.tlpPhysician_Click);
            this.tlpFormManager.Click += new System.EventHandler(this.tlpFormManager_Click);
            this.tlpRphSchedule.Click += new System.EventHandler(this.tlpRphSchedule_Click);
            this.tlpLtcPrice.Click += new System.EventHandler(this.tlpLtcPrice_Click);
            this.tlpRetailPrice.Click += new System.EventHandler(this.tlpRetailPrice_Click);
            this.rTSLabelSettingsToolStripMenuItem.Click += new System.EventHandler(this.rTSLabelSettingsToolStripMenuItem_Click);
            this.futureNarcoticRxToolStripMenuItem.Click += new System.EventHandler(this.futureNarcoticRxToolStripMenuItem_Click);
            this.tlpRxLog.Click += new System.EventHandler(this.tlpRxLog_Click);
            this.vividQToolStripMenuItem.Click += new System.EventHandler(this.vividQToolStripMenuItem_Click);
            this.btnFutureNarcoticRx.Click += new System.EventHandler(this.btnFutureNarcoticRx_Click);
            this.dgvRefillHistory.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefillHistory_CellMouseEnter);
            this.toolTip2.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip2_Popup);
            this.txtDaysForTransmit.Load += new System.EventHandler(this.txtDaysForTransmit_Load);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox11.Click += new System.EventHandler(this.pictureBox11_Click);
            this.btnAutoTransmitQ.Click += new System.EventHandler(this.btnAutoTransmitQ_Click_1);
            this.txtTotal.Load += new System.EventHandler(this.txtTotal_Load);
            this.btnPDMP.Click += new System.EventHandler(this.btnPDMP_Click);
            this.btneMAR.Click += new System.EventHandler(this.btneMAR_Click);
            this.btnChargeAcc.Click += new System.EventHandler(this.btnChargeAcc_Click);
            this.btnBatchScan.Click += new System.EventHandler(this.btnBatchScan_Click);
            this.btnMOT.Click += new System.EventHandler(this.btnMOT_Click);
            this.btnParataPassware.Click += new System.EventHandler(this.btnParataPassware_Click);
            this.btnMTS.Click += new System.EventHandler(this.btnMTS_Click);
            this.btnOmnicell.Click += new System.EventHandler(this.btnOmnicell_Click);
            this.btnDispill.Click += new System.EventHandler(this.btnDispill_Click);
            this.btnPrintMAR.Click += new System.EventHandler(this.btnPrintMAR_Click);
            this.btnDeliveryLog.Click += new System.EventHandler(this.btnDeliveryLog_Click);
            this.btnMedzoomerQ.Click += new System.EventHandler(this.btnMedzoomerQ_Click);
            this.btnVividQ.Click += new System.EventHandler(this.btnVividQ_Click);
            this.btnScanRxQ.Click += new System.EventHandler(this.btnScanRxQ_Click);
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            this.toolStripMenuItem22.Click += new System.EventHandler(this.toolStripMenuItem22_Click);
            this.toolStripMenuItem21.Click += new System.EventHandler(this.toolStripMenuItem21_Click);
            this.shippingOrderQToolStripMenuItem1.Click += new System.EventHandler(this.shippingOrderQToolStripMenuItem1_Click);
            this.button2.Click += new System.EventHandler(this.button2_Click_2);
            this.tlpLabelSettings.Click += new System.EventHandler(this.tlpLabelSettings_Click);
            this.tlpRxSettings.MouseEnter += new System.EventHandler(this.tlpRxSettings_MouseEnter);
            this.helpToolStripMenuItem.MouseEnter += new System.EventHandler(this.helpToolStripMenuItem_MouseEnter);
            // 
            // ProcessRx
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panel__1);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ProcessRx";
            this.Text = "Process Rx";
            this.panel__1.ResumeLayout(false);
            this.panel__1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.Panel panel__1;
        private System.Windows.Forms.Label lblPatient;
        public GARLADOR.Controls.SearchCombo txtPatient;
        private System.Windows.Forms.Label lblDrug;
        public GARLADOR.Controls.SearchCombo txtDrug;
        private System.Windows.Forms.Label lblInsPlan;
        public System.Windows.Forms.ComboBox cmbInsPlan;
        private System.Windows.Forms.Label lblQtyOrdered;
        public System.Windows.Forms.TextBox txtQtyOrdered;
        private System.Windows.Forms.Label lblQtyFilled;
        public System.Windows.Forms.TextBox txtQtyFilled;
        private System.Windows.Forms.Label lblCost;
        public GARLADOR.Controls.NumGARLADORCtrl txtCost;
        private System.Windows.Forms.Label lblFees;
        public System.Windows.Forms.TextBox txtFees;
        private System.Windows.Forms.Label lblTotal;
        public GARLADOR.Controls.NumGARLADORCtrl txtTotal;
        private System.Windows.Forms.Label lblPrescriber;
        public GARLADOR.Controls.SearchCombo txtPrescriber;
        private System.Windows.Forms.Label lblSig;
        public System.Windows.Forms.TextBox txtSig;
        private System.Windows.Forms.Label lblAcqCost;
        public System.Windows.Forms.TextBox txt__AcqCost;
        public System.Windows.Forms.Label lblSize;
        public System.Windows.Forms.Label lblQty;
        public System.Windows.Forms.Button btnAddPatient;
        public System.Windows.Forms.Button btnAddDrug;
        public System.Windows.Forms.Button btnAddPres;
        public System.Windows.Forms.Button btnAddSig;
        public System.Windows.Forms.PictureBox picDrugImage;
        public System.Windows.Forms.DataGridView DGVsearch;
        public System.Windows.Forms.FlowLayoutPanel pnlButtons;
        public System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label lblFillDate;
        public System.Windows.Forms.DateTimePicker dtFillDate;
        private System.Windows.Forms.Label lblDays;
        public GARLADOR.Controls.NumGARLADORCtrl txtDays;
        public GARLADOR.Controls.NumGARLADORCtrl txtDaysForTransmit;
        public System.Windows.Forms.ComboBox cmbControlClass;
        public System.Windows.Forms.CheckBox chkAutoRefill;
        public System.Windows.Forms.CheckBox chkAutoRefReq;
        public System.Windows.Forms.DataGridView dgvRefillHistory;
        public System.Windows.Forms.DataGridView dgvRemarks;
        public System.Windows.Forms.PictureBox picBoxScanRx;
        public System.Windows.Forms.Label lblscanpage;
        public System.Windows.Forms.ToolTip toolTip2;
        public System.ComponentModel.BackgroundWorker backworkerSureScript;
        public System.Windows.Forms.Timer timer_SureScript;
        public System.Windows.Forms.ToolStripMenuItem mnuRx;
        public System.Windows.Forms.ToolStripMenuItem mnuQueues;
        public System.Windows.Forms.ToolStripMenuItem mnuReports;
        public System.Windows.Forms.ToolStripMenuItem mnuSettings;
        public System.Windows.Forms.ToolStripMenuItem toolClose;
        public System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem missingChargeAccPaymentToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem missingDrugImprintReportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem mARSettingToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem phicianOrderSheetToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem listChargeAccountToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem vFIHistoryToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem chargeAccountStatementHistoryToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem chargeAccountPaymentReportToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem chargeAccountPaymentHistoryToolStripMenuItem2;
        public System.Windows.Forms.ToolStripMenuItem missingChargeAccPaymentReportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem chargeAccountListingToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem chargeAccPaymentHistoryToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem vFIHistoryToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem batchRefillToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem quickSupportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem elderMarkRequestToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem interStoreRxTransferToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem testClaimToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem interStoreTransferInRxToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem compoundLabelSettingToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem InterStoreTransferInRxtoolStripMenuItem4;
        public System.Windows.Forms.ToolStripMenuItem InterStoreTransferOutRxReporttoolStripMenuItem4;
        public System.Windows.Forms.ToolStripMenuItem defalutPriceStructureToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem manualFaxToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem wholesalerInvoiceImportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem automaticDrugPriceUpdateToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem manualDrugPriceUpdateToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem oPUSLogLabelSettingToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem switchUsesReportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rxDiscontinueReportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem rxKeySureScriptMessageToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem inventoryTypeMasterToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem searchOnlinePrescriberToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sendDrugInfoToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem parataPasswareToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem autoBilledRxReportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
        public System.Windows.Forms.ToolStripMenuItem medicineOnTimeQToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem interStoreInventoryTransferToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem paymentTerminalsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem interStoreInventoryTransferReportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem auditedInventoryReportToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem tlpRxSettings;
        public System.Windows.Forms.ToolStripMenuItem tlpPrinterSettings;
        public System.Windows.Forms.ToolStripMenuItem tlpRxLblSetting;
        public System.Windows.Forms.ToolStripMenuItem tlpRxOpus;
        public System.Windows.Forms.ToolStripMenuItem tlpNHLabelSetting;
        public System.Windows.Forms.ToolStripMenuItem tlpMTSLabel;
        public System.Windows.Forms.ToolStripMenuItem tlpOpusCassette;
        public System.Windows.Forms.ToolStripMenuItem tlpOpusLogLabel;
        public System.Windows.Forms.ToolStripMenuItem tlpRetailCassette;
        public System.Windows.Forms.ToolStripMenuItem tlpCompoundLabelSetting;
        public System.Windows.Forms.ToolStripMenuItem tlpMTSMultiDose;
        public System.Windows.Forms.ToolStripMenuItem tlpMarSetting;
        public System.Windows.Forms.ToolStripMenuItem tlpPhysician;
        public System.Windows.Forms.ToolStripMenuItem tlpFormManager;
        public System.Windows.Forms.ToolStripMenuItem tlpRphSchedule;
        public System.Windows.Forms.ToolStripMenuItem tlpLtcPrice;
        public System.Windows.Forms.ToolStripMenuItem tlpRetailPrice;
        public System.Windows.Forms.ToolStripMenuItem rTSLabelSettingsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem futureNarcoticRxToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem tlpRxLog;
        public System.Windows.Forms.ToolStripMenuItem vividQToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem22;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        public System.Windows.Forms.ToolStripMenuItem shippingOrderQToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem tlpLabelSettings;
        public System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        public System.Windows.Forms.Button btnFaxQ;
        public System.Windows.Forms.Button btnNextScan;
        public System.Windows.Forms.Button btnPatieent______;
        public System.Windows.Forms.Button btnAllergy_______;
        public System.Windows.Forms.Button btnChargeAccountInfo______;
        public System.Windows.Forms.Button btnDaignosis_____;
        public System.Windows.Forms.Button btnMedCondition_______;
        public System.Windows.Forms.Button btnSmpInfo_______;
        public System.Windows.Forms.Button btnPatientRecentSearch__________________;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button btnFutureNarcoticRx;
        public System.Windows.Forms.Button btnAutoTransmitQ;
        public System.Windows.Forms.Button btnPDMP;
        public System.Windows.Forms.Button btneMAR;
        public System.Windows.Forms.Button btnChargeAcc;
        public System.Windows.Forms.Button btnBatchScan;
        public System.Windows.Forms.Button btnMOT;
        public System.Windows.Forms.Button btnParataPassware;
        public System.Windows.Forms.Button btnMTS;
        public System.Windows.Forms.Button btnOmnicell;
        public System.Windows.Forms.Button btnDispill;
        public System.Windows.Forms.Button btnPrintMAR;
        public System.Windows.Forms.Button btnDeliveryLog;
        public System.Windows.Forms.Button btnMedzoomerQ;
        public System.Windows.Forms.Button btnVividQ;
        public System.Windows.Forms.Button btnScanRxQ;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button btnRTPB______;
        public System.Windows.Forms.Button btnGoogleDirection______;
        public System.Windows.Forms.Button btnPlan_______;
        public System.Windows.Forms.Button btneRx__Text;
        public System.Windows.Forms.Button btnFamily__Text;
        public System.Windows.Forms.Button btnPatientNotes_______;
        public System.Windows.Forms.Button btnRemarks__Text;
    }
}
