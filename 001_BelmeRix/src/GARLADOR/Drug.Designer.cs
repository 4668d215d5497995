namespace GARLADOR
{
    public partial class Drug : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        
        private void InitializeComponent()
        {
            this.components=new System.ComponentModel.Container();
            this.grpSearch = new System.Windows.Forms.Panel();
            this.chkMFP = new System.Windows.Forms.CheckBox();
            this.btnAwpUpdateFromFDB = new System.Windows.Forms.Button();
            this.cmbQOH = new System.Windows.Forms.ComboBox();
            this.cmbLexiLink = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbSStatus = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbSGeneric = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbSDrugType = new System.Windows.Forms.ComboBox();
            this.btnInactive = new System.Windows.Forms.Button();
            this.btnActive = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnUpdateDrugFromOnline = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.rdbDrugDisplay = new System.Windows.Forms.RadioButton();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtSearch = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.rdbDrugAdd = new System.Windows.Forms.RadioButton();
            this.btnSearch = new System.Windows.Forms.Button();
            this.rdbDrugEdit = new System.Windows.Forms.RadioButton();
            this.lblSearch = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grpDrugTab = new System.Windows.Forms.TabControl();
            this.tabDrugInfo = new System.Windows.Forms.TabPage();
            this.grpPillInfo_____________ = new System.Windows.Forms.GroupBox();
            this.txtOBC = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.lblImageFrom = new System.Windows.Forms.Label();
            this.pbDrgImg = new System.Windows.Forms.PictureBox();
            this.btnRemoveImg = new System.Windows.Forms.Button();
            this.btnBrowseImg = new System.Windows.Forms.Button();
            this.btnSaveImage = new System.Windows.Forms.Button();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.lblLexiID________ = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBackColor = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtImprint = new System.Windows.Forms.TextBox();
            this.txtBackID = new System.Windows.Forms.TextBox();
            this.txtShape = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtdrugstrength = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.txtDrugDosageForm = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabOtherInfo = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.Panel();
            this.cmbDiagnosisCodeMandatory = new System.Windows.Forms.ComboBox();
            this.txtTax = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.chkMaintenanceDrug = new System.Windows.Forms.CheckBox();
            this.btnAddDrugTherapy = new System.Windows.Forms.Button();
            this.cmbStorageCondition = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.chkVaccine = new System.Windows.Forms.CheckBox();
            this.cmbMedifriend = new System.Windows.Forms.ComboBox();
            this.txtPriceCode = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblDIPriceCode = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.txtAdminCost = new System.Windows.Forms.TextBox();
            this.txtDrugRoute = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtDaysSupply = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.txtPotUnitCode = new System.Windows.Forms.TextBox();
            this.txtDefaultQty = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtDICurrentQtyOnHand = new System.Windows.Forms.TextBox();
            this.btnUpdateQtyOnHand = new System.Windows.Forms.Button();
            this.txtSideEffect = new System.Windows.Forms.TextBox();
            this.cmbRifillExp = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.chkPrintEduMsg = new System.Windows.Forms.CheckBox();
            this.lblSideEffect = new System.Windows.Forms.Label();
            this.lblDIRefExprIn = new System.Windows.Forms.Label();
            this.cmbFSAType = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtDrugMaxQty = new GARLADOR.Controls.NumGARLADORCtrl();
            this.cmbDrugSupply = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lblSig = new System.Windows.Forms.Label();
            this.txtSiginfo = new System.Windows.Forms.TextBox();
            this.txtTherapeuticClass = new System.Windows.Forms.TextBox();
            this.txtDIMinQtyOnHand = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDICuQryOnHand = new System.Windows.Forms.Label();
            this.lblDIMaxQtyOnHand = new System.Windows.Forms.Label();
            this.tabWarning = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label58 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.chkManualWarning = new System.Windows.Forms.CheckBox();
            this.txtWarning1 = new System.Windows.Forms.TextBox();
            this.txtWarning5 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtWarning4 = new System.Windows.Forms.TextBox();
            this.txtWarning2 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.txtWarning3 = new System.Windows.Forms.TextBox();
            this.tbMisc = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtSpecialityDrugText = new System.Windows.Forms.TextBox();
            this.chkSendTextForSpecialityDrug = new System.Windows.Forms.CheckBox();
            this.chkKareRxSpecialityDrug = new System.Windows.Forms.CheckBox();
            this.chkBlockKareRxAutoTransfer = new System.Windows.Forms.CheckBox();
            this.lblCreatedDate_______ = new System.Windows.Forms.Label();
            this.cmbOverrideRetailPrice = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cmbAdvancedConnect = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.cmbAutoTransmit = new System.Windows.Forms.ComboBox();
            this.cmbAutoRefill = new System.Windows.Forms.ComboBox();
            this.label174 = new System.Windows.Forms.Label();
            this.cmbRxNetDrug = new System.Windows.Forms.ComboBox();
            this.txtItemNo3 = new System.Windows.Forms.TextBox();
            this.lblRxNetPrice = new System.Windows.Forms.Label();
            this.label175 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txtItemNo2 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cmbUpdateAcqOnline = new System.Windows.Forms.ComboBox();
            this.cmbUpdateAWPOnline = new System.Windows.Forms.ComboBox();
            this.lblItemNo3 = new System.Windows.Forms.Label();
            this.txtItemNo1 = new System.Windows.Forms.TextBox();
            this.lblItemNo1 = new System.Windows.Forms.Label();
            this.lblItemNo2 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblRxRemark = new System.Windows.Forms.Label();
            this.pnlOtherInfo________ = new System.Windows.Forms.Panel();
            this.cmbMFP = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.cmbAutomation = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.LblMedicaidNo = new System.Windows.Forms.Label();
            this.cmbDIActiveDrug = new System.Windows.Forms.ComboBox();
            this.LblMedicareNo = new System.Windows.Forms.Label();
            this.lblDIActDrug = new System.Windows.Forms.Label();
            this.txtmedicareNo = new System.Windows.Forms.TextBox();
            this.txtMedicaidNo = new System.Windows.Forms.TextBox();
            this.cmbDIBrandDrug = new System.Windows.Forms.ComboBox();
            this.lblDIGenDrug = new System.Windows.Forms.Label();
            this.cmbCompoundDrug = new System.Windows.Forms.ComboBox();
            this.lblDICompDrug = new System.Windows.Forms.Label();
            this.grpDrugPrice_______ = new System.Windows.Forms.GroupBox();
            this.txtWACPrice = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label103 = new System.Windows.Forms.Label();
            this.lstboxPriceCode = new System.Windows.Forms.ListBox();
            this.btnView__SigInfo = new System.Windows.Forms.Button();
            this.lblDIDrugAWP = new System.Windows.Forms.Label();
            this.txtDIDrugAWP = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtDirectPrice = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblDIDirectPrice = new System.Windows.Forms.Label();
            this.txtDIFedMacPrice = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblLastAcqPriceUpdate = new System.Windows.Forms.Label();
            this.lblFeedMacPrice = new System.Windows.Forms.Label();
            this.txtAcquisitionCost = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblAcquisitionCost = new System.Windows.Forms.Label();
            this.txtRetailCashPrice = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblRetailCashPrice = new System.Windows.Forms.Label();
            this.txtCP30 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblDIListPriceUpdate = new System.Windows.Forms.Label();
            this.lblCP30 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtCP60 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtCP90 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtCP120 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblBrandDrug = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.txtUnitPerML = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label102 = new System.Windows.Forms.Label();
            this.txtBrandDrugName = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtUDI = new System.Windows.Forms.TextBox();
            this.lblParentCompoundDrug = new System.Windows.Forms.Label();
            this.btnUpdateQtyInIngredient = new System.Windows.Forms.Button();
            this.txtProductID = new System.Windows.Forms.TextBox();
            this.txtBarcode = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtDIProductID = new System.Windows.Forms.MaskedTextBox();
            this.txtDIDrugDescShort = new System.Windows.Forms.TextBox();
            this.labUPC = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.txtDILot = new System.Windows.Forms.TextBox();
            this.DtpLotExpDate = new Date();
            this.cmbProductIDQualifier = new System.Windows.Forms.ComboBox();
            this.lblDILotExprDate = new System.Windows.Forms.Label();
            this.lblDILot = new System.Windows.Forms.Label();
            this.txtUPC = new System.Windows.Forms.TextBox();
            this.txtPackageSize = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblDIPIdQualifier = new System.Windows.Forms.Label();
            this.cmbDIUnitOfMes = new System.Windows.Forms.ComboBox();
            this.txtDIManufacturer = new System.Windows.Forms.TextBox();
            this.lblDIManufacturer = new System.Windows.Forms.Label();
            this.txtDIDrugDesc = new System.Windows.Forms.TextBox();
            this.lblDIUnitOfMeasure = new System.Windows.Forms.Label();
            this.lblDIPackageSize = new System.Windows.Forms.Label();
            this.cmbDIDrugType = new System.Windows.Forms.ComboBox();
            this.lblDIDrugType = new System.Windows.Forms.Label();
            this.cmbDIControlClass = new System.Windows.Forms.ComboBox();
            this.lblDIControlClass = new System.Windows.Forms.Label();
            this.lblDIProductId = new System.Windows.Forms.Label();
            this.lblDIDrugDesc = new System.Windows.Forms.Label();
            this.tabBrandGenericLink = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblImage = new System.Windows.Forms.Label();
            this.lblMonoImage = new System.Windows.Forms.Label();
            this.lblRoute = new System.Windows.Forms.Label();
            this.lblStrength = new System.Windows.Forms.Label();
            this.lblDosForm = new System.Windows.Forms.Label();
            this.dgvBrandGenDrug = new System.Windows.Forms.DataGridView();
            this.grpBrandGenric = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.txtSNo1 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtDIRec = new System.Windows.Forms.TextBox();
            this.txtGenericBrand = new GARLADOR.Controls.SearchCombo();
            this.DgvSearchbyNDC = new System.Windows.Forms.DataGridView();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnSaveBrandDrug = new System.Windows.Forms.Button();
            this.lblBGeneric = new System.Windows.Forms.Label();
            this.tabEducationMsg = new System.Windows.Forms.TabPage();
            this.chkManualPatientEducation = new System.Windows.Forms.CheckBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblEduLanguage = new System.Windows.Forms.Label();
            this.cmbEduLanguage = new System.Windows.Forms.ComboBox();
            this.btnPrintEdu = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtEMDEduMsg = new CysaRen.GARLADORRichTextBox();
            this.tabCompound = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.lblCompoundQty_________ = new System.Windows.Forms.Label();
            this.cmbDosageForm1 = new System.Windows.Forms.ComboBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.txtChemicalDescription = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.txtChemInvID = new System.Windows.Forms.TextBox();
            this.chkBarcodeChecked = new System.Windows.Forms.CheckBox();
            this.label92 = new System.Windows.Forms.Label();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.txtPurity = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.txtWholesaler = new System.Windows.Forms.TextBox();
            this.chkQS = new System.Windows.Forms.CheckBox();
            this.label88 = new System.Windows.Forms.Label();
            this.txtQSBalance = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.txtQSAmount = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.txtPotency = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtVolume = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txtChemicalCode = new System.Windows.Forms.TextBox();
            this.lblCompoundAcqCost_________ = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.lblCompoundAWP_________ = new System.Windows.Forms.Label();
            this.txtIngredienProp = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.DtpCompoundLotExpDate = new Date();
            this.txtCompoundLotNo = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtAcqCost1 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblCDAcqCost = new System.Windows.Forms.Label();
            this.txtQuantity1 = new System.Windows.Forms.TextBox();
            this.btnCmdDelete = new System.Windows.Forms.Button();
            this.btnCmdAdd = new System.Windows.Forms.Button();
            this.dgvCompound = new System.Windows.Forms.DataGridView();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.txtCost1 = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtCDDNamePId1 = new GARLADOR.Controls.SearchCombo();
            this.lblCDQty = new System.Windows.Forms.Label();
            this.txtModifierCode1 = new System.Windows.Forms.TextBox();
            this.DGVsearchDrug1 = new System.Windows.Forms.DataGridView();
            this.lblCDCost = new System.Windows.Forms.Label();
            this.cmbCDBCost1 = new System.Windows.Forms.ComboBox();
            this.lblCDBasisOfCost = new System.Windows.Forms.Label();
            this.lblCMDNamePId = new System.Windows.Forms.Label();
            this.cmbCDPQualifierId1 = new System.Windows.Forms.ComboBox();
            this.lblCIPQualifierId = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnCDClear = new System.Windows.Forms.Button();
            this.btnPrintCompoundInfo = new System.Windows.Forms.Button();
            this.btnExportcompound = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.tabCompoundDetail = new System.Windows.Forms.TabControl();
            this.tabCompoundDesc = new System.Windows.Forms.TabPage();
            this.cmbLevelOfEffort = new System.Windows.Forms.ComboBox();
            this.txtCompoundingFee = new System.Windows.Forms.TextBox();
            this.dtpBeyondUseDate = new Date();
            this.label100 = new System.Windows.Forms.Label();
            this.cmbCDDisUnit = new System.Windows.Forms.ComboBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.lblCDDescCode = new System.Windows.Forms.Label();
            this.txtBeyondUseDateDescription = new System.Windows.Forms.TextBox();
            this.lblCDDispUnit = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.lblCDRouteOfAdminstration = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.cmbCDDosDecCode = new System.Windows.Forms.ComboBox();
            this.txtLabeling = new System.Windows.Forms.TextBox();
            this.cmbCDRAdmin = new System.Windows.Forms.ComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEquipment = new System.Windows.Forms.TextBox();
            this.cmbCompoundType = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtAbbreIngredient = new System.Windows.Forms.TextBox();
            this.txtPackaging = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.txtPricingCalculation = new System.Windows.Forms.TextBox();
            this.txtStabilityInformation = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.txtTimeToMake = new System.Windows.Forms.TextBox();
            this.txtLogID = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.txtTallMan = new System.Windows.Forms.TextBox();
            this.txtFormulaID = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.txtFlavor = new System.Windows.Forms.TextBox();
            this.txtPCCAId = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtQtyRemaining = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.txtQuantityMade = new System.Windows.Forms.TextBox();
            this.txtBatchYield = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.tabInstruction = new System.Windows.Forms.TabPage();
            this.txtInstructions = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.tabDispenseHistory = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.dgvDispenseHistoryTotal = new System.Windows.Forms.DataGridView();
            this.dgvDispenseHistory = new System.Windows.Forms.DataGridView();
            this.tabPurchaseHistory = new System.Windows.Forms.TabPage();
            this.button3 = new System.Windows.Forms.Button();
            this.dgvInvoiceTotal = new System.Windows.Forms.DataGridView();
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.tabInactiveChangedHistory = new System.Windows.Forms.TabPage();
            this.dgvDrugActivityHistory = new System.Windows.Forms.DataGridView();
            this.tabDocument = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.btnWebCam = new System.Windows.Forms.Button();
            this.____button2 = new System.Windows.Forms.Button();
            this.____button1 = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.__lblDocumentCount = new System.Windows.Forms.Label();
            this.btnScanNew = new System.Windows.Forms.Button();
            this.DocPanel = new System.Windows.Forms.Panel();
            this.tabDrugReimbursement = new System.Windows.Forms.TabPage();
            this.dgvDrugReimbSearch = new System.Windows.Forms.DataGridView();
            this.dgvDrugReimb = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txtDrugReimb = new GARLADOR.Controls.SearchCombo();
            this.btnRemoveReimb = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label97 = new System.Windows.Forms.Label();
            this.tabInventoryHistory = new System.Windows.Forms.TabPage();
            this.btnPrint1 = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.dtpTo = new Date();
            this.dtpFrom = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.dgvInventoryTransaction = new System.Windows.Forms.DataGridView();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.btnDrugFormulaList = new System.Windows.Forms.Button();
            this.txtDINyDvsCode = new System.Windows.Forms.TextBox();
            this.lblDI340BDrug = new System.Windows.Forms.Label();
            this.cmbDi340BDrug = new System.Windows.Forms.ComboBox();
            this.lblDINYDVSCode = new System.Windows.Forms.Label();
            this.btnDICancel = new System.Windows.Forms.Button();
            this.btnDISaveExit = new System.Windows.Forms.Button();
            this.btnDISave = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDrugPriceHistory = new System.Windows.Forms.Button();
            this.btnUpdateFromOLDB = new System.Windows.Forms.Button();
            this.btnCopyFromDrug = new System.Windows.Forms.Button();
            this.btnCopyPillInfo = new System.Windows.Forms.Button();
            this.btnUpdateAWP = new System.Windows.Forms.Button();
            this.btnCopyCompoundDrug = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.grpButton = new System.Windows.Forms.Panel();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.grpDrugTab.SuspendLayout();
            this.tabDrugInfo.SuspendLayout();
            this.grpPillInfo_____________.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDrgImg)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabOtherInfo.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabWarning.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tbMisc.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlOtherInfo________.SuspendLayout();
            this.grpDrugPrice_______.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabBrandGenericLink.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBrandGenDrug)).BeginInit();
            this.grpBrandGenric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearchbyNDC)).BeginInit();
            this.tabEducationMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabCompound.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCompound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabCompoundDetail.SuspendLayout();
            this.tabCompoundDesc.SuspendLayout();
            this.tabInstruction.SuspendLayout();
            this.tabDispenseHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDispenseHistoryTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDispenseHistory)).BeginInit();
            this.tabPurchaseHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoiceTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.tabInactiveChangedHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugActivityHistory)).BeginInit();
            this.tabDocument.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tabDrugReimbursement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugReimbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugReimb)).BeginInit();
            this.panel3.SuspendLayout();
            this.tabInventoryHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventoryTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.grpButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.chkMFP);
            this.grpSearch.Controls.Add(this.btnAwpUpdateFromFDB);
            this.grpSearch.Controls.Add(this.cmbQOH);
            this.grpSearch.Controls.Add(this.cmbLexiLink);
            this.grpSearch.Controls.Add(this.label46);
            this.grpSearch.Controls.Add(this.label40);
            this.grpSearch.Controls.Add(this.cmbSStatus);
            this.grpSearch.Controls.Add(this.label42);
            this.grpSearch.Controls.Add(this.cmbSGeneric);
            this.grpSearch.Controls.Add(this.label41);
            this.grpSearch.Controls.Add(this.cmbSDrugType);
            this.grpSearch.Controls.Add(this.btnInactive);
            this.grpSearch.Controls.Add(this.btnActive);
            this.grpSearch.Controls.Add(this.btnExport);
            this.grpSearch.Controls.Add(this.label31);
            this.grpSearch.Controls.Add(this.progressBar1);
            this.grpSearch.Controls.Add(this.btnUpdateDrugFromOnline);
            this.grpSearch.Controls.Add(this.btnUnselectAll);
            this.grpSearch.Controls.Add(this.btnSelectAll);
            this.grpSearch.Controls.Add(this.rdbDrugDisplay);
            this.grpSearch.Controls.Add(this.txtSNo);
            this.grpSearch.Controls.Add(this.btnClose);
            this.grpSearch.Controls.Add(this.txtSearch);
            this.grpSearch.Controls.Add(this.rdbDrugAdd);
            this.grpSearch.Controls.Add(this.btnSearch);
            this.grpSearch.Controls.Add(this.rdbDrugEdit);
            this.grpSearch.Controls.Add(this.lblSearch);
            this.grpSearch.Controls.Add(this.label66);
            this.grpSearch.Location = new System.Drawing.Point(5, 36);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(1420, 92);
            this.grpSearch.TabIndex = 3;
            this.grpSearch.Visible = false;
            this.grpSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.grpSearch_Paint);
            // 
            // chkMFP
            // 
            this.chkMFP.AutoSize = true;
            this.chkMFP.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMFP.Location = new System.Drawing.Point(1261, 10);
            this.chkMFP.Name = "chkMFP";
            this.chkMFP.Size = new System.Drawing.Size(75, 18);
            this.chkMFP.TabIndex = 767565015;
            this.chkMFP.Text = "MTF/MFP";
            this.chkMFP.UseVisualStyleBackColor = true;
            // 
            // btnAwpUpdateFromFDB
            // 
            this.btnAwpUpdateFromFDB.Location = new System.Drawing.Point(819, 37);
            this.btnAwpUpdateFromFDB.Name = "btnAwpUpdateFromFDB";
            this.btnAwpUpdateFromFDB.Size = new System.Drawing.Size(174, 29);
            this.btnAwpUpdateFromFDB.TabIndex = 515;
            this.btnAwpUpdateFromFDB.Text = "&Update AWP From FDB";
            this.toolTip1.SetToolTip(this.btnAwpUpdateFromFDB, "Update DrugAlt + P");
            this.btnAwpUpdateFromFDB.UseVisualStyleBackColor = true;
            this.btnAwpUpdateFromFDB.Click += new System.EventHandler(this.btnAwpUpdateFromFDB_Click);
            this.btnAwpUpdateFromFDB.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnAwpUpdateFromFDB.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnAwpUpdateFromFDB.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnAwpUpdateFromFDB.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // cmbQOH
            // 
            this.cmbQOH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQOH.DropDownWidth = 125;
            this.cmbQOH.FormattingEnabled = true;
            this.cmbQOH.Items.AddRange(new object[] {
                        "All QOH",
                        "Equal To Zero QOH",
                        "More Than Zero QOH",
            "Less Than zero QOH"});
            this.cmbQOH.Location = new System.Drawing.Point(1151, 9);
            this.cmbQOH.Name = "cmbQOH";
            this.cmbQOH.Size = new System.Drawing.Size(104, 21);
            this.cmbQOH.TabIndex = 514;
            this.cmbQOH.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbQOH.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbLexiLink
            // 
            this.cmbLexiLink.DropDownHeight = 150;
            this.cmbLexiLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLexiLink.DropDownWidth = 150;
            this.cmbLexiLink.FormattingEnabled = true;
            this.cmbLexiLink.IntegralHeight = false;
            this.cmbLexiLink.Items.AddRange(new object[] {
                        "All",
                        "No Allergy Link",
                        "No Generic Link",
                        "No Allergy & Generic Link"});
            this.cmbLexiLink.Location = new System.Drawing.Point(1031, 9);
            this.cmbLexiLink.Name = "cmbLexiLink";
            this.cmbLexiLink.Size = new System.Drawing.Size(116, 21);
            this.cmbLexiLink.TabIndex = 512;
            this.cmbLexiLink.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLexiLink.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLexiLink.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLexiLink.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(928, 13);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(102, 13);
            this.label46.TabIndex = 513;
            this.label46.Text = "Generic/Allergy Link";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(479, 13);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(30, 13);
            this.label40.TabIndex = 511;
            this.label40.Text = "Type";
            // 
            // cmbSStatus
            // 
            this.cmbSStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSStatus.FormattingEnabled = true;
            this.cmbSStatus.Items.AddRange(new object[] {
                        "Select",
                        "Active",
            "Inactive"});
            this.cmbSStatus.Location = new System.Drawing.Point(832, 9);
            this.cmbSStatus.Name = "cmbSStatus";
            this.cmbSStatus.Size = new System.Drawing.Size(92, 21);
            this.cmbSStatus.TabIndex = 509;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(789, 13);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(36, 13);
            this.label42.TabIndex = 510;
            this.label42.Text = "Status";
            // 
            // cmbSGeneric
            // 
            this.cmbSGeneric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSGeneric.FormattingEnabled = true;
            this.cmbSGeneric.Items.AddRange(new object[] {
                        "Select",
                        "Generic",
            "Brand"});
            this.cmbSGeneric.Location = new System.Drawing.Point(702, 9);
            this.cmbSGeneric.Name = "cmbSGeneric";
            this.cmbSGeneric.Size = new System.Drawing.Size(83, 21);
            this.cmbSGeneric.TabIndex = 507;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(623, 13);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(75, 13);
            this.label41.TabIndex = 508;
            this.label41.Text = "Brand/Generic";
            // 
            // cmbSDrugType
            // 
            this.cmbSDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSDrugType.FormattingEnabled = true;
            this.cmbSDrugType.Items.AddRange(new object[] {
                        "Select",
                        "Rx",
            "OTC"});
            this.cmbSDrugType.Location = new System.Drawing.Point(513, 9);
            this.cmbSDrugType.Name = "cmbSDrugType";
            this.cmbSDrugType.Size = new System.Drawing.Size(106, 21);
            this.cmbSDrugType.TabIndex = 506;
            // 
            // btnInactive
            // 
            this.btnInactive.Location = new System.Drawing.Point(1117, 37);
            this.btnInactive.Name = "btnInactive";
            this.btnInactive.Size = new System.Drawing.Size(108, 29);
            this.btnInactive.TabIndex = 493;
            this.btnInactive.Text = "&Inactive";
            this.toolTip1.SetToolTip(this.btnInactive, "Search Drug\r\nAlt + S");
            this.btnInactive.UseVisualStyleBackColor = true;
            this.btnInactive.Click += new System.EventHandler(this.btnInactive_Click);
            this.btnInactive.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnInactive.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnInactive.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnInactive.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            // 
            // btnActive
            // 
            this.btnActive.Location = new System.Drawing.Point(999, 37);
            this.btnActive.Name = "btnActive";
            this.btnActive.Size = new System.Drawing.Size(114, 29);
            this.btnActive.TabIndex = 492;
            this.btnActive.Text = "&Active";
            this.toolTip1.SetToolTip(this.btnActive, "Search Drug\r\nAlt + S");
            this.btnActive.UseVisualStyleBackColor = true;
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            this.btnActive.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnActive.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnActive.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnActive.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(515, 37);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(120, 29);
            this.btnExport.TabIndex = 491;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Close Form\r\nAlt + C");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(169, 73);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(48, 13);
            this.label31.TabIndex = 490;
            this.label31.Text = "Progress";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(224, 72);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1028, 14);
            this.progressBar1.TabIndex = 489;
            // 
            // btnUpdateDrugFromOnline
            // 
            this.btnUpdateDrugFromOnline.Location = new System.Drawing.Point(639, 37);
            this.btnUpdateDrugFromOnline.Name = "btnUpdateDrugFromOnline";
            this.btnUpdateDrugFromOnline.Size = new System.Drawing.Size(174, 29);
            this.btnUpdateDrugFromOnline.TabIndex = 488;
            this.btnUpdateDrugFromOnline.Text = "&Update From Online DB";
            this.toolTip1.SetToolTip(this.btnUpdateDrugFromOnline, "Update DrugAlt + P");
            this.btnUpdateDrugFromOnline.UseVisualStyleBackColor = true;
            this.btnUpdateDrugFromOnline.Click += new System.EventHandler(this.btnUpdateDrugFromOnline_Click);
            this.btnUpdateDrugFromOnline.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnUpdateDrugFromOnline.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnUpdateDrugFromOnline.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnUpdateDrugFromOnline.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(384, 37);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(127, 29);
            this.btnUnselectAll.TabIndex = 487;
            this.btnUnselectAll.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnselectAll, "UnselectAllAlt + P");
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(278, 37);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(102, 29);
            this.btnSelectAll.TabIndex = 486;
            this.btnSelectAll.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + P");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // rdbDrugDisplay
            // 
            this.rdbDrugDisplay.AutoSize = true;
            this.rdbDrugDisplay.Location = new System.Drawing.Point(225, 69);
            this.rdbDrugDisplay.Name = "rdbDrugDisplay";
            this.rdbDrugDisplay.Size = new System.Drawing.Size(62, 17);
            this.rdbDrugDisplay.TabIndex = 2;
            this.rdbDrugDisplay.Text = "&Display ";
            this.rdbDrugDisplay.UseVisualStyleBackColor = true;
            this.rdbDrugDisplay.Visible = false;
            this.rdbDrugDisplay.CheckedChanged += new System.EventHandler(this.rdbDrugDisplay_CheckedChanged_1);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1362, 42);
            this.txtSNo.MaxLength = 10;
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(37, 20);
            this.txtSNo.TabIndex = 484;
            this.txtSNo.Visible = false;
            this.txtSNo.Enter += new System.EventHandler(this.txtSNo_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(1229, 37);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 29);
            this.btnClose.TabIndex = 481;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close Form\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // txtSearch
            // 
            this.txtSearch.AllowThreading = 0;
            this.txtSearch.AutoScroll = true;
            this.txtSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch.CtrlType = "drug";
            this.txtSearch.DatabaseName = "";
            this.txtSearch.DirectSearch = true;
            this.txtSearch.DisplayMember = "DrugName";
            this.txtSearch.Filter = "";
            this.txtSearch.HidenMember = "RecordId";
            this.txtSearch.LoadProfileData = false;
            this.txtSearch.Location = new System.Drawing.Point(215, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Password = "";
            this.txtSearch.Query = "  ";
            this.txtSearch.QueryName = "";
            this.txtSearch.SearchingMember = "NDC_ProductID,DrugName";
            this.txtSearch.ServerName = "";
            this.txtSearch.SetCtr = this.DGVsearchDrug;
            this.txtSearch.Size = new System.Drawing.Size(260, 23);
            this.txtSearch.TabIndex = 479;
            this.txtSearch.Tag = "";
            this.txtSearch.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch.TotalRowAllowed = 10;
            this.txtSearch.UserId = "";
            this.txtSearch.ValueMember = "RecordId";
            this.txtSearch.x = 50;
            this.txtSearch.XMLFieldDisplay = "";
            this.txtSearch.XmlFilePath = "";
            this.txtSearch.y = 50;
            this.txtSearch.Leave += new System.EventHandler(this.txtSearch_Leave);
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.AllowUserToDeleteRows = false;
            this.DGVsearchDrug.Location = new System.Drawing.Point(14, 88);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(1007, 157);
            this.DGVsearchDrug.TabIndex = 565;
            this.DGVsearchDrug.Visible = false;
            // 
            // rdbDrugAdd
            // 
            this.rdbDrugAdd.AutoSize = true;
            this.rdbDrugAdd.Checked = true;
            this.rdbDrugAdd.Location = new System.Drawing.Point(293, 69);
            this.rdbDrugAdd.Name = "rdbDrugAdd";
            this.rdbDrugAdd.Size = new System.Drawing.Size(50, 17);
            this.rdbDrugAdd.TabIndex = 0;
            this.rdbDrugAdd.TabStop = true;
            this.rdbDrugAdd.Text = "& Add ";
            this.rdbDrugAdd.UseVisualStyleBackColor = true;
            this.rdbDrugAdd.Visible = false;
            this.rdbDrugAdd.CheckedChanged += new System.EventHandler(this.rdbDrugAdd_CheckedChanged_1);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(190, 37);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(84, 29);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Search Drug\r\nAlt + S");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // rdbDrugEdit
            // 
            this.rdbDrugEdit.AutoSize = true;
            this.rdbDrugEdit.Location = new System.Drawing.Point(168, 69);
            this.rdbDrugEdit.Name = "rdbDrugEdit";
            this.rdbDrugEdit.Size = new System.Drawing.Size(46, 17);
            this.rdbDrugEdit.TabIndex = 1;
            this.rdbDrugEdit.Text = "Edit ";
            this.rdbDrugEdit.UseVisualStyleBackColor = true;
            this.rdbDrugEdit.Visible = false;
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(165, 13);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(41, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "Search";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(1330, 45);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(26, 13);
            this.label66.TabIndex = 485;
            this.label66.Text = "Seq";
            this.label66.Visible = false;
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new System.Drawing.Point(703, -3);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(97, 29);
            this.btnDisplayAll.TabIndex = 17;
            this.btnDisplayAll.Text = "Displa&y All";
            this.toolTip1.SetToolTip(this.btnDisplayAll, "Display Drug\r\nAlt + Y");
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.Visible = false;
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(763, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 29);
            this.btnPrint.TabIndex = 480;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Drug Info\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.Location = new System.Drawing.Point(558, 5);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(107, 27);
            this.btnDisplay.TabIndex = 377;
            this.btnDisplay.TabStop = false;
            this.btnDisplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDisplay, "Display mode\r\nAlt + D");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(308, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 27);
            this.btnAdd.TabIndex = 376;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode \r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grpDrugTab
            // 
            this.grpDrugTab.Controls.Add(this.tabDrugInfo);
            this.grpDrugTab.Controls.Add(this.tabBrandGenericLink);
            this.grpDrugTab.Controls.Add(this.tabEducationMsg);
            this.grpDrugTab.Controls.Add(this.tabCompound);
            this.grpDrugTab.Controls.Add(this.tabDispenseHistory);
            this.grpDrugTab.Controls.Add(this.tabPurchaseHistory);
            this.grpDrugTab.Controls.Add(this.tabInactiveChangedHistory);
            this.grpDrugTab.Controls.Add(this.tabDocument);
            this.grpDrugTab.Controls.Add(this.tabDrugReimbursement);
            this.grpDrugTab.Controls.Add(this.tabInventoryHistory);
            this.grpDrugTab.ItemSize = new System.Drawing.Size(56, 30);
            
            this.grpDrugTab.Location = new System.Drawing.Point(5, 36);
            this.grpDrugTab.Name = "grpDrugTab";
            this.grpDrugTab.SelectedIndex = 0;
            this.grpDrugTab.Size = new System.Drawing.Size(1420, 695);
            this.grpDrugTab.TabIndex = 4;
            this.grpDrugTab.Tag = "Save Drug ";
            this.grpDrugTab.SelectedIndexChanged += new System.EventHandler(this.grpDrugTab_SelectedIndexChanged_1);
            this.grpDrugTab.Click += new System.EventHandler(this.grpDrugTab_Click);
            // 
            // tabDrugInfo
            // 
            this.tabDrugInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabDrugInfo.Controls.Add(this.grpPillInfo_____________);
            this.tabDrugInfo.Controls.Add(this.tabControl1);
            this.tabDrugInfo.Controls.Add(this.pnlOtherInfo________);
            this.tabDrugInfo.Controls.Add(this.grpDrugPrice_______);
            this.tabDrugInfo.Controls.Add(this.lblBrandDrug);
            this.tabDrugInfo.Controls.Add(this.label8);
            this.tabDrugInfo.Controls.Add(this.label10);
            this.tabDrugInfo.Controls.Add(this.label11);
            this.tabDrugInfo.Controls.Add(this.label12);
            this.tabDrugInfo.Controls.Add(this.groupBox3);
            this.tabDrugInfo.Location = new System.Drawing.Point(4, 34);
            this.tabDrugInfo.Name = "tabDrugInfo";
            this.tabDrugInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabDrugInfo.Size = new System.Drawing.Size(1412, 657);
            this.tabDrugInfo.TabIndex = 0;
            this.tabDrugInfo.Text = "    Drug Info    ";
            this.tabDrugInfo.UseVisualStyleBackColor = true;
            // 
            // grpPillInfo_____________
            // 
            this.grpPillInfo_____________.BackColor = System.Drawing.Color.Lavender;
            this.grpPillInfo_____________.Controls.Add(this.txtOBC);
            this.grpPillInfo_____________.Controls.Add(this.label98);
            this.grpPillInfo_____________.Controls.Add(this.lblImageFrom);
            this.grpPillInfo_____________.Controls.Add(this.pbDrgImg);
            this.grpPillInfo_____________.Controls.Add(this.btnRemoveImg);
            this.grpPillInfo_____________.Controls.Add(this.btnBrowseImg);
            this.grpPillInfo_____________.Controls.Add(this.btnSaveImage);
            this.grpPillInfo_____________.Controls.Add(this.txtColor);
            this.grpPillInfo_____________.Controls.Add(this.lblLexiID________);
            this.grpPillInfo_____________.Controls.Add(this.label7);
            this.grpPillInfo_____________.Controls.Add(this.txtBackColor);
            this.grpPillInfo_____________.Controls.Add(this.label27);
            this.grpPillInfo_____________.Controls.Add(this.label37);
            this.grpPillInfo_____________.Controls.Add(this.label4);
            this.grpPillInfo_____________.Controls.Add(this.txtImprint);
            this.grpPillInfo_____________.Controls.Add(this.txtBackID);
            this.grpPillInfo_____________.Controls.Add(this.txtShape);
            this.grpPillInfo_____________.Controls.Add(this.label9);
            this.grpPillInfo_____________.Controls.Add(this.txtdrugstrength);
            this.grpPillInfo_____________.Controls.Add(this.label);
            this.grpPillInfo_____________.Controls.Add(this.txtDrugDosageForm);
            this.grpPillInfo_____________.Controls.Add(this.label26);
            this.grpPillInfo_____________.Location = new System.Drawing.Point(782, 160);
            this.grpPillInfo_____________.Name = "grpPillInfo_____________";
            this.grpPillInfo_____________.Size = new System.Drawing.Size(625, 217);
            this.grpPillInfo_____________.TabIndex = 560;
            this.grpPillInfo_____________.TabStop = false;
            this.grpPillInfo_____________.Text = "Pill Info";
            // 
            // txtOBC
            // 
            this.txtOBC.BackColor = System.Drawing.Color.White;
            this.txtOBC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOBC.Location = new System.Drawing.Point(84, 189);
            this.txtOBC.MaxLength = 100;
            this.txtOBC.Name = "txtOBC";
            this.txtOBC.Size = new System.Drawing.Size(99, 20);
            this.txtOBC.TabIndex = 501;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.Location = new System.Drawing.Point(44, 193);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(29, 13);
            this.label98.TabIndex = 500;
            this.label98.Text = "OBC";
            // 
            // lblImageFrom
            // 
            this.lblImageFrom.AutoSize = true;
            this.lblImageFrom.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImageFrom.Location = new System.Drawing.Point(432, 15);
            this.lblImageFrom.Name = "lblImageFrom";
            this.lblImageFrom.Size = new System.Drawing.Size(59, 13);
            this.lblImageFrom.TabIndex = 484;
            this.lblImageFrom.Text = "Front Color";
            // 
            // pbDrgImg
            // 
            this.pbDrgImg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbDrgImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDrgImg.Location = new System.Drawing.Point(331, 31);
            this.pbDrgImg.Name = "pbDrgImg";
            this.pbDrgImg.Size = new System.Drawing.Size(291, 154);
            this.pbDrgImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDrgImg.TabIndex = 369;
            this.pbDrgImg.TabStop = false;
            // 
            // btnRemoveImg
            // 
            this.btnRemoveImg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnRemoveImg.Location = new System.Drawing.Point(485, 189);
            this.btnRemoveImg.Name = "btnRemoveImg";
            this.btnRemoveImg.Size = new System.Drawing.Size(80, 24);
            this.btnRemoveImg.TabIndex = 482;
            this.btnRemoveImg.Text = "Remove";
            this.toolTip1.SetToolTip(this.btnRemoveImg, "Remove");
            this.btnRemoveImg.UseVisualStyleBackColor = true;
            this.btnRemoveImg.Click += new System.EventHandler(this.btnRemoveImg_Click);
            // 
            // btnBrowseImg
            // 
            this.btnBrowseImg.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBrowseImg.Location = new System.Drawing.Point(396, 189);
            this.btnBrowseImg.Name = "btnBrowseImg";
            this.btnBrowseImg.Size = new System.Drawing.Size(83, 24);
            this.btnBrowseImg.TabIndex = 481;
            this.btnBrowseImg.Text = "Browse";
            this.btnBrowseImg.UseVisualStyleBackColor = true;
            this.btnBrowseImg.Click += new System.EventHandler(this.btnBrowseImg_Click);
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Location = new System.Drawing.Point(368, 193);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(25, 17);
            this.btnSaveImage.TabIndex = 483;
            this.btnSaveImage.Text = "Save Image";
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.Visible = false;
            // 
            // txtColor
            // 
            this.txtColor.BackColor = System.Drawing.Color.White;
            this.txtColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtColor.Location = new System.Drawing.Point(84, 25);
            this.txtColor.MaxLength = 50;
            this.txtColor.Name = "txtColor";
            this.txtColor.Size = new System.Drawing.Size(241, 20);
            this.txtColor.TabIndex = 388;
            // 
            // lblLexiID________
            // 
            this.lblLexiID________.AutoSize = true;
            this.lblLexiID________.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLexiID________.ForeColor = System.Drawing.Color.Maroon;
            this.lblLexiID________.Location = new System.Drawing.Point(191, 192);
            this.lblLexiID________.Name = "lblLexiID________";
            this.lblLexiID________.Size = new System.Drawing.Size(90, 15);
            this.lblLexiID________.TabIndex = 499;
            this.lblLexiID________.Text = "GCN Seq No : 0";

            this.label7.AutoSize = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Windows.Forms.DataGridView DGVsearchDrug1;
        private System.Windows.Forms.DataGridView DgvSearchbyNDC;
        private System.Windows.Forms.Panel DocPanel;
        private GARLADOR.Date DtpCompoundLotExpDate;
        private GARLADOR.Date DtpLotExpDate;
        private System.Windows.Forms.Label LblMedicaidNo;
        private System.Windows.Forms.Label LblMedicareNo;
        private System.Windows.Forms.Button ____button1;
        private System.Windows.Forms.Button ____button2;
        private System.Windows.Forms.Label __lblDocumentCount;
        private System.Windows.Forms.Button btnActive;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAddDrugTherapy;
        private System.Windows.Forms.Button btnAwpUpdateFromFDB;
        private System.Windows.Forms.Button btnBrowseImg;
        private System.Windows.Forms.Button btnCDClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnCmdAdd;
        private System.Windows.Forms.Button btnCmdDelete;
        private System.Windows.Forms.Button btnCopyCompoundDrug;
        private System.Windows.Forms.Button btnCopyFromDrug;
        private System.Windows.Forms.Button btnCopyPillInfo;
        private System.Windows.Forms.Button btnDICancel;
        private System.Windows.Forms.Button btnDISave;
        private System.Windows.Forms.Button btnDISaveExit;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnDrugFormulaList;
        private System.Windows.Forms.Button btnDrugPriceHistory;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnExportcompound;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnInactive;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPrint1;
        private System.Windows.Forms.Button btnPrintCompoundInfo;
        private System.Windows.Forms.Button btnPrintEdu;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnRemoveImg;
        private System.Windows.Forms.Button btnRemoveReimb;
        private System.Windows.Forms.Button btnSaveBrandDrug;
        private System.Windows.Forms.Button btnSaveImage;
        private System.Windows.Forms.Button btnScanNew;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnUpdateAWP;
        private System.Windows.Forms.Button btnUpdateDrugFromOnline;
        private System.Windows.Forms.Button btnUpdateFromOLDB;
        private System.Windows.Forms.Button btnUpdateQtyInIngredient;
        private System.Windows.Forms.Button btnUpdateQtyOnHand;
        private System.Windows.Forms.Button btnView__SigInfo;
        private System.Windows.Forms.Button btnWebCam;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.CheckBox chkBarcodeChecked;
        private System.Windows.Forms.CheckBox chkBlockKareRxAutoTransfer;
        private System.Windows.Forms.CheckBox chkKareRxSpecialityDrug;
        private System.Windows.Forms.CheckBox chkMFP;
        private System.Windows.Forms.CheckBox chkMaintenanceDrug;
        private System.Windows.Forms.CheckBox chkManualPatientEducation;
        private System.Windows.Forms.CheckBox chkManualWarning;
        private System.Windows.Forms.CheckBox chkPrintEduMsg;
        private System.Windows.Forms.CheckBox chkQS;
        private System.Windows.Forms.CheckBox chkSendTextForSpecialityDrug;
        private System.Windows.Forms.CheckBox chkVaccine;
        private System.Windows.Forms.ComboBox cmbAdvancedConnect;
        private System.Windows.Forms.ComboBox cmbAutoRefill;
        private System.Windows.Forms.ComboBox cmbAutoTransmit;
        private System.Windows.Forms.ComboBox cmbAutomation;
        private System.Windows.Forms.ComboBox cmbCDBCost1;
        private System.Windows.Forms.ComboBox cmbCDDisUnit;
        private System.Windows.Forms.ComboBox cmbCDDosDecCode;
        private System.Windows.Forms.ComboBox cmbCDPQualifierId1;
        private System.Windows.Forms.ComboBox cmbCDRAdmin;
        private System.Windows.Forms.ComboBox cmbCompoundDrug;
        private System.Windows.Forms.ComboBox cmbCompoundType;
        private System.Windows.Forms.ComboBox cmbDIActiveDrug;
        private System.Windows.Forms.ComboBox cmbDIBrandDrug;
        private System.Windows.Forms.ComboBox cmbDIControlClass;
        private System.Windows.Forms.ComboBox cmbDIDrugType;
        private System.Windows.Forms.ComboBox cmbDIUnitOfMes;
        private System.Windows.Forms.ComboBox cmbDi340BDrug;
        private System.Windows.Forms.ComboBox cmbDiagnosisCodeMandatory;
        private System.Windows.Forms.ComboBox cmbDosageForm1;
        private System.Windows.Forms.ComboBox cmbDrugSupply;
        private System.Windows.Forms.ComboBox cmbEduLanguage;
        private System.Windows.Forms.ComboBox cmbFSAType;
        private System.Windows.Forms.ComboBox cmbLevelOfEffort;
        private System.Windows.Forms.ComboBox cmbLexiLink;
        private System.Windows.Forms.ComboBox cmbMFP;
        private System.Windows.Forms.ComboBox cmbMedifriend;
        private System.Windows.Forms.ComboBox cmbOverrideRetailPrice;
        private System.Windows.Forms.ComboBox cmbProductIDQualifier;
        private System.Windows.Forms.ComboBox cmbQOH;
        private System.Windows.Forms.ComboBox cmbRifillExp;
        private System.Windows.Forms.ComboBox cmbRxNetDrug;
        private System.Windows.Forms.ComboBox cmbSDrugType;
        private System.Windows.Forms.ComboBox cmbSGeneric;
        private System.Windows.Forms.ComboBox cmbSStatus;
        private System.Windows.Forms.ComboBox cmbStorageCondition;
        private System.Windows.Forms.ComboBox cmbUpdateAWPOnline;
        private System.Windows.Forms.ComboBox cmbUpdateAcqOnline;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dgvBrandGenDrug;
        private System.Windows.Forms.DataGridView dgvCompound;
        private System.Windows.Forms.DataGridView dgvDispenseHistory;
        private System.Windows.Forms.DataGridView dgvDispenseHistoryTotal;
        private System.Windows.Forms.DataGridView dgvDrugActivityHistory;
        private System.Windows.Forms.DataGridView dgvDrugReimb;
        private System.Windows.Forms.DataGridView dgvDrugReimbSearch;
        private System.Windows.Forms.DataGridView dgvInventoryTransaction;
        private System.Windows.Forms.DataGridView dgvInvoice;
        private System.Windows.Forms.DataGridView dgvInvoiceTotal;
        private System.Windows.Forms.DataGridView dgvList;
        private GARLADOR.Date dtpBeyondUseDate;
        private GARLADOR.Date dtpFrom;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Panel groupBox3;
        private System.Windows.Forms.Panel groupBox5;
        private System.Windows.Forms.Panel grpBrandGenric;
        private System.Windows.Forms.Panel grpButton;
        private System.Windows.Forms.GroupBox grpDrugPrice_______;
        private System.Windows.Forms.TabControl grpDrugTab;
        private System.Windows.Forms.GroupBox grpPillInfo_____________;
        private System.Windows.Forms.Panel grpSearch;
        private System.Windows.Forms.Label labUPC;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label lblAcquisitionCost;
        private System.Windows.Forms.Label lblBGeneric;
        private System.Windows.Forms.Label lblBrandDrug;
        private System.Windows.Forms.Label lblCDAcqCost;
        private System.Windows.Forms.Label lblCDBasisOfCost;
        private System.Windows.Forms.Label lblCDCost;
        private System.Windows.Forms.Label lblCDDescCode;
        private System.Windows.Forms.Label lblCDDispUnit;
        private System.Windows.Forms.Label lblCDQty;
        private System.Windows.Forms.Label lblCDRouteOfAdminstration;
        private System.Windows.Forms.Label lblCIPQualifierId;
        private System.Windows.Forms.Label lblCMDNamePId;
        private System.Windows.Forms.Label lblCP30;
        private System.Windows.Forms.Label lblCompoundAWP_________;
        private System.Windows.Forms.Label lblCompoundAcqCost_________;
        private System.Windows.Forms.Label lblCompoundQty_________;
        private System.Windows.Forms.Label lblCreatedDate_______;
        private System.Windows.Forms.Label lblDI340BDrug;
        private System.Windows.Forms.Label lblDIActDrug;
        private System.Windows.Forms.Label lblDICompDrug;
        private System.Windows.Forms.Label lblDIControlClass;
        private System.Windows.Forms.Label lblDICuQryOnHand;
        private System.Windows.Forms.Label lblDIDirectPrice;
        private System.Windows.Forms.Label lblDIDrugAWP;
        private System.Windows.Forms.Label lblDIDrugDesc;
        private System.Windows.Forms.Label lblDIDrugType;
        private System.Windows.Forms.Label lblDIGenDrug;
        private System.Windows.Forms.Label lblDIListPriceUpdate;
        private System.Windows.Forms.Label lblDILot;
        private System.Windows.Forms.Label lblDILotExprDate;
        private System.Windows.Forms.Label lblDIManufacturer;
        private System.Windows.Forms.Label lblDIMaxQtyOnHand;
        private System.Windows.Forms.Label lblDINYDVSCode;
        private System.Windows.Forms.Label lblDIPIdQualifier;
        private System.Windows.Forms.Label lblDIPackageSize;
        private System.Windows.Forms.Label lblDIPriceCode;
        private System.Windows.Forms.Label lblDIProductId;
        private System.Windows.Forms.Label lblDIRefExprIn;
        private System.Windows.Forms.Label lblDIUnitOfMeasure;
        private System.Windows.Forms.Label lblDosForm;
        private System.Windows.Forms.Label lblEduLanguage;
        private System.Windows.Forms.Label lblFeedMacPrice;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.Label lblImageFrom;
        private System.Windows.Forms.Label lblItemNo1;
        private System.Windows.Forms.Label lblItemNo2;
        private System.Windows.Forms.Label lblItemNo3;
        private System.Windows.Forms.Label lblLastAcqPriceUpdate;
        private System.Windows.Forms.Label lblLexiID________;
        private System.Windows.Forms.Label lblMonoImage;
        private System.Windows.Forms.Label lblParentCompoundDrug;
        private System.Windows.Forms.Label lblRetailCashPrice;
        private System.Windows.Forms.Label lblRoute;
        private System.Windows.Forms.Label lblRxNetPrice;
        private System.Windows.Forms.Label lblRxRemark;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Label lblSideEffect;
        private System.Windows.Forms.Label lblSig;
        private System.Windows.Forms.Label lblStrength;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.ListBox lstboxPriceCode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.PictureBox pbDrgImg;
        private System.Windows.Forms.Panel pnlOtherInfo________;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton rdbDrugAdd;
        private System.Windows.Forms.RadioButton rdbDrugDisplay;
        private System.Windows.Forms.RadioButton rdbDrugEdit;
        private System.Windows.Forms.TabPage tabBrandGenericLink;
        private System.Windows.Forms.TabPage tabCompound;
        private System.Windows.Forms.TabPage tabCompoundDesc;
        private System.Windows.Forms.TabControl tabCompoundDetail;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabDispenseHistory;
        private System.Windows.Forms.TabPage tabDocument;
        private System.Windows.Forms.TabPage tabDrugInfo;
        private System.Windows.Forms.TabPage tabDrugReimbursement;
        private System.Windows.Forms.TabPage tabEducationMsg;
        private System.Windows.Forms.TabPage tabInactiveChangedHistory;
        private System.Windows.Forms.TabPage tabInstruction;
        private System.Windows.Forms.TabPage tabInventoryHistory;
        private System.Windows.Forms.TabPage tabOtherInfo;
        private System.Windows.Forms.TabPage tabPurchaseHistory;
        private System.Windows.Forms.TabPage tabWarning;
        private System.Windows.Forms.TabPage tbMisc;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtAbbreIngredient;
        private GARLADOR.Controls.NumGARLADORCtrl txtAcqCost1;
        private GARLADOR.Controls.NumGARLADORCtrl txtAcquisitionCost;
        private System.Windows.Forms.TextBox txtAdminCost;
        private System.Windows.Forms.TextBox txtBackColor;
        private System.Windows.Forms.TextBox txtBackID;
        private System.Windows.Forms.TextBox txtBalance;
        private System.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.TextBox txtBatchYield;
        private System.Windows.Forms.TextBox txtBeyondUseDateDescription;
        private System.Windows.Forms.TextBox txtBrandDrugName;
        private GARLADOR.Controls.SearchCombo txtCDDNamePId1;
        private GARLADOR.Controls.NumGARLADORCtrl txtCP120;
        private GARLADOR.Controls.NumGARLADORCtrl txtCP30;
        private GARLADOR.Controls.NumGARLADORCtrl txtCP60;
        private GARLADOR.Controls.NumGARLADORCtrl txtCP90;
        private System.Windows.Forms.TextBox txtChemInvID;
        private System.Windows.Forms.TextBox txtChemicalCode;
        private System.Windows.Forms.TextBox txtChemicalDescription;
        private System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.TextBox txtCompoundLotNo;
        private System.Windows.Forms.TextBox txtCompoundingFee;
        private GARLADOR.Controls.NumGARLADORCtrl txtCost1;
        private System.Windows.Forms.TextBox txtDICurrentQtyOnHand;
        private GARLADOR.Controls.NumGARLADORCtrl txtDIDrugAWP;
        public System.Windows.Forms.TextBox txtDIDrugDesc;
        private System.Windows.Forms.TextBox txtDIDrugDescShort;
        private GARLADOR.Controls.NumGARLADORCtrl txtDIFedMacPrice;
        private System.Windows.Forms.TextBox txtDILot;
        private System.Windows.Forms.TextBox txtDIManufacturer;
        private System.Windows.Forms.TextBox txtDIMinQtyOnHand;
        private System.Windows.Forms.TextBox txtDINyDvsCode;
        private System.Windows.Forms.MaskedTextBox txtDIProductID;
        private System.Windows.Forms.TextBox txtDIRec;
        private System.Windows.Forms.TextBox txtDaysSupply;
        private System.Windows.Forms.TextBox txtDefaultQty;
        private System.Windows.Forms.TextBox txtDescription;
        private GARLADOR.Controls.NumGARLADORCtrl txtDirectPrice;
        private System.Windows.Forms.TextBox txtDrugDosageForm;
        private GARLADOR.Controls.NumGARLADORCtrl txtDrugMaxQty;
        private GARLADOR.Controls.SearchCombo txtDrugReimb;
        private System.Windows.Forms.TextBox txtDrugRoute;
        private CysaRen.GARLADORRichTextBox txtEMDEduMsg;
        private System.Windows.Forms.TextBox txtEquipment;
        private System.Windows.Forms.TextBox txtFlavor;
        private System.Windows.Forms.TextBox txtFormulaID;
        private GARLADOR.Controls.SearchCombo txtGenericBrand;
        private System.Windows.Forms.TextBox txtImprint;
        private System.Windows.Forms.TextBox txtIngredienProp;
        private System.Windows.Forms.TextBox txtInstructions;
        private System.Windows.Forms.TextBox txtItemNo1;
        private System.Windows.Forms.TextBox txtItemNo2;
        private System.Windows.Forms.TextBox txtItemNo3;
        private System.Windows.Forms.TextBox txtLabeling;
        private System.Windows.Forms.TextBox txtLogID;
        private System.Windows.Forms.TextBox txtMedicaidNo;
        private System.Windows.Forms.TextBox txtModifierCode1;
        private System.Windows.Forms.TextBox txtOBC;
        private System.Windows.Forms.TextBox txtPCCAId;
        private GARLADOR.Controls.NumGARLADORCtrl txtPackageSize;
        private System.Windows.Forms.TextBox txtPackaging;
        private System.Windows.Forms.TextBox txtPotUnitCode;
        private System.Windows.Forms.TextBox txtPotency;
        private GARLADOR.Controls.NumGARLADORCtrl txtPriceCode;
        private System.Windows.Forms.TextBox txtPricingCalculation;
        private System.Windows.Forms.TextBox txtProductID;
        private System.Windows.Forms.TextBox txtPurity;
        private System.Windows.Forms.TextBox txtQSAmount;
        private System.Windows.Forms.TextBox txtQSBalance;
        private System.Windows.Forms.TextBox txtQtyRemaining;
        private System.Windows.Forms.TextBox txtQuantity1;
        private System.Windows.Forms.TextBox txtQuantityMade;
        private System.Windows.Forms.TextBox txtRemark;
        private GARLADOR.Controls.NumGARLADORCtrl txtRetailCashPrice;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.TextBox txtSNo1;
        private GARLADOR.Controls.SearchCombo txtSearch;
        private System.Windows.Forms.TextBox txtShape;
        private System.Windows.Forms.TextBox txtSideEffect;
        private System.Windows.Forms.TextBox txtSiginfo;
        private System.Windows.Forms.TextBox txtSpecialityDrugText;
        private System.Windows.Forms.TextBox txtStabilityInformation;
        private System.Windows.Forms.TextBox txtTallMan;
        private System.Windows.Forms.TextBox txtTax;
        private System.Windows.Forms.TextBox txtTherapeuticClass;
        private System.Windows.Forms.TextBox txtTimeToMake;
        private System.Windows.Forms.TextBox txtUDI;
        private System.Windows.Forms.TextBox txtUPC;
        private GARLADOR.Controls.NumGARLADORCtrl txtUnitPerML;
        private System.Windows.Forms.TextBox txtVolume;
        private GARLADOR.Controls.NumGARLADORCtrl txtWACPrice;
        private System.Windows.Forms.TextBox txtWarning1;
        private System.Windows.Forms.TextBox txtWarning2;
        private System.Windows.Forms.TextBox txtWarning3;
        private System.Windows.Forms.TextBox txtWarning4;
        private System.Windows.Forms.TextBox txtWarning5;
        private System.Windows.Forms.TextBox txtWholesaler;
        private System.Windows.Forms.TextBox txtdrugstrength;
        private System.Windows.Forms.TextBox txtmedicareNo;
    }
}
