/*
 * Backs a Windows Forms screen for drug and compound master data. The constructor runs a
 * user-rights check before any designer controls are built. The helper methods then work on those
 * controls: numeric price-box setup, showing one code field only for one state, jumping to a tab
 * when the drug is a compound, and wiring keyboard navigation by looking controls up by name.
 * Allctrls, CtrlNames, Flag and Fromload are fields shared between these methods. Every method
 * catches its own exceptions, shows the message and writes an error log entry, so a failure never
 * propagates to the caller.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using System.Diagnostics;

namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        /// <summary>
        /// Creates the form only when CheckUserRights allows it; otherwise the form is closed
        /// before InitializeComponent runs, so none of the designer controls are created.
        /// </summary>
        public DrugCompoundMaster()
        {
            try
            {
                // Tag keeps the boolean result of the rights check on the form itself; the cast on
                // the next line relies on CheckUserRights always returning a bool, which it does
                // on every path, including its own catch.
                Tag = CheckUserRights();
                // A false result calls Close on a form that has no controls yet, while true builds
                // the designer layout; in the ReadOnly case the form was already disabled inside
                // CheckUserRights before this point.
                if (!(bool)Tag)
                    this.Close();
                else
                    InitializeComponent();
            }
            catch (System.Exception ex)
            {
                // Shared error pattern used by every method here: show the exception message to
                // the user, then log it with a module name, a method label, the exception, the
                // testing flag, the pharmacy name and a string joining folder name, version and
                // computer name with " -  ".
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "Drug", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        
        #region Destructor

        /// <summary>
        /// Finalizer that hands the form's control collection to ClsGeneral.MDIFormClear; it runs
        /// only when the garbage collector finalizes this object, not when the form is closed.
        /// </summary>
        ~DrugCompoundMaster()
        { ClsGeneral.MDIFormClear(this.Controls); }
        #endregion

        GARLADOR.ClaimProcess.General objgeneral = new GARLADOR.ClaimProcess.General();
        GARLADOR.Inventory.VerifyCredential objVerifyCredential = new GARLADOR.Inventory.VerifyCredential();
        /// <summary>
        /// Two parallel string arrays fixed at ten slots each; any index above 9 throws
        /// IndexOutOfRangeException.
        /// </summary>
        string[] quantityArr = new string[10];
        string[] retailPriceArr = new string[10];
        int checksum;
        string strCopy = string.Empty;
        /// <summary>
        /// Business-layer helpers created once per form instance and reused by every call that
        /// needs them.
        /// </summary>
        GARLADOR.BLL.Master objMaster = new Master();
        public DataTable Dtgeneric;
        public DataTable dtSource;
        private SearchPopUp objSearchPopUp;
        private string DrugEduMsg;
        DataTable dtEduMsg = new DataTable();
        GARLADOR.BLL.Drug objDrug = new GARLADOR.BLL.Drug();
        /// <summary>
        /// Thread fields are only declared here and are null until assigned elsewhere in the class.
        /// </summary>
        System.Threading.Thread threadSetDrugEducation;
        System.Threading.Thread threadDrugImage;
        public string drugName;
        /// <summary>
        /// Public string flags that start as "0" or empty, so callers outside the form can read and
        /// set them directly; they are compared as text, not as numbers.
        /// </summary>
        public string iDrugId = "0";
        public string FromRx = "0";
        public string FromSearchOnlineDrug = "0";
        public string SearchOnlineSave = "";
        public string OldRetailPrice = "";
        /// <summary>
        /// Holds the rights string returned by CheckUserRights, such as "FullAccess" or "ReadOnly",
        /// after construction.
        /// </summary>
        public string Flag = "";
        public string TempDrugId = "";
        /// <summary>
        /// When this holds "1", CmdDrug returns at once, so the compound-tab jump is suppressed
        /// while it is set.
        /// </summary>
        private string Fromload="";
        GARLADORDrugDBService obj;
        public string ParrentDrugID = "";
        public string ParrentDrugName = "";
        private string LexiDrugId = "";
        private string LexiGenProductId = "";
        /// <summary>
        /// Shared scratch array overwritten by every Controls.Find call in ChangeControlonEnter,
        /// SetFocus and the enter/leave handlers; its contents are only meaningful right after the
        /// lookup that filled it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// List of control names that ChangeControlonEnter walks; it must be assigned before that
        /// method runs, because a null array makes the foreach throw and the method then only logs
        /// the error.
        /// </summary>
        string[] CtrlNames;
        bool IsCmpoundUpdate = false;
        private string PreviousParentDrug = "";
        DataTable dtcomrpt;




        private string path = "";
        private string ImageName = "";
        private string sourcePath = "";
        private string targetPath = "";
        private string ImageName_final = "";
        /// <summary>
        /// One file dialog instance is kept for the life of the form and reused for every open.
        /// </summary>
        OpenFileDialog filetoopen = new OpenFileDialog();
        private string CmpoundUpdateID = "";
        private string ImgPath = "";
        private string ChkRdb = "";
        private bool isCheck = false;
        /// <summary>
        /// Starts true; the other booleans above start false.
        /// </summary>
        private bool flageduevent = true;

        /// <summary>
        /// Designer-managed fields follow; components is the container the designer uses for
        /// non-visual parts such as the tool tip.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel grpSearch;
        private Button btnSearch;
        private Label lblSearch;
        private Button btnDisplayAll;
        private TabControl grpDrugTab;
        private TabPage tabPage1;
        private TextBox txtDIManufacturer;
        private Label lblDIManufacturer;
        private Button btnDICancel;
        private Button btnDISaveExit;
        private Button btnDISave;
        private Panel groupBox4;
        private ListBox lstboxPriceCode;
        private Label lblAcquisitionCost;
        private Button btnPriceCodeSearch;
        private Label lblRetailCashPrice;
        private Label lblDIPriceCode;
        private Label lblFeedMacPrice;
        private Label lblDIDirectPrice;
        private Label lblDIDrugAWP;
        private Panel groupBox3;
        private ComboBox cmbDIUnitOfMes;
        private ComboBox cmbProductIDQualifier;
        private TextBox txtDIProductID;
        private Label lblDIRefExprIn;
        private ComboBox cmbRifillExp;
        private Label lblDIUnitOfMeasure;
        private Label lblDIPackageSize;
        private Label lblDIPIdQualifier;
        private ComboBox cmbDIControlClass;
        private Label lblDIControlClass;
        private ComboBox cmbDIDrugType;
        private Label lblDIDrugType;
        private Label lblDIProductId;
        private Label lblDIDrugDesc;
        private TabPage tabPage5;
        private Panel groupBox2;
        private Label lblCDQty;
        private TextBox txtModifierCode1;
        private Label label3;
        private Label lblCDCost;
        private ComboBox cmbCDBCost1;
        private Label lblCDBasisOfCost;
        private Label lblCMDNamePId;
        private ComboBox cmbCDPQualifierId1;
        private Label lblCIPQualifierId;
        private Label lbl1;
        private Panel groupBox1;
        private ComboBox cmbCompoundType;
        private Label label2;
        private ComboBox cmbCDRAdmin;
        private ComboBox cmbCDDisUnit;
        private ComboBox cmbCDDosDecCode;
        private Label lblCDRouteOfAdminstration;
        private Label lblCDDispUnit;
        private Label lblCDDescCode;
        private Button btnCDClear;
        private Panel groupBox5;
        private TextBox txtRemark;
        private Label lblDINYDVSCode;
        private Label lblRxRemark;
        private TextBox txtDINyDvsCode;
        private Label lblDI340BDrug;
        /// <summary>
        /// The Yes/No style combo boxes in this group are read by item text, for example
        /// cmbCompoundDrug in CmdDrug, so renaming their items changes behaviour.
        /// </summary>
        private ComboBox cmbDi340BDrug;
        private Label lblDIActDrug;
        private ComboBox cmbDIActiveDrug;
        private Label lblDIGenDrug;
        private ComboBox cmbCompoundDrug;
        private ComboBox cmbDIBrandDrug;
        private Label lblDICompDrug;
        private TextBox txtDIMinQtyOnHand;
        private Label lblDIMaxQtyOnHand;
        private Label lblDICuQryOnHand;
        private TextBox txtTherapeuticClass;
        private Label label1;
        private PictureBox pbDrgImg;
        private Label label9;
        private Label label7;
        private Label label4;
        private Button btnAdd;
        private Button btnDisplay;
        private ToolTip toolTip1;
        private Label lblDIListPriceUpdate;
        private Label label5;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton rdbDrugDisplay;
        private RadioButton rdbDrugEdit;
        private RadioButton rdbDrugAdd;
        private Button btnEdit;
        /// <summary>
        /// Numeric input controls are public and each exposes an inner textBox1 that Numtxtproperty
        /// sizes directly.
        /// </summary>
        public NumGARLADORCtrl txtDIDrugAWP;
        public NumGARLADORCtrl txtDirectPrice;
        public NumGARLADORCtrl txtAcquisitionCost;
        public NumGARLADORCtrl txtDIFedMacPrice;
        public NumGARLADORCtrl txtRetailCashPrice;
        private SearchCombo txtSearch;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel3;
        private Label label6;
        private DataGridView dgvList;
        private Button btnPrint;
        private PrintPreviewDialog printPreviewDialog1;
        private Button btnClose;
        private Panel grpButton;
        private Label label8;
        private Label label10;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label66;
        private TextBox txtSNo;
        private DataGridView DGVsearchDrug1;
        private DataGridView DGVsearchDrug;
        public TextBox txtFormulaName;
        public TextBox txtMedicaidNo;
        public TextBox txtmedicareNo;
        private Label lblSig;
        private Label LblMedicaidNo;
        private Label LblMedicareNo;
        private TextBox txtSiginfo;
        private Label label45;
        private Label label;
        private Label label26;
        public NumGARLADORCtrl txtCP120;
        public NumGARLADORCtrl txtCP90;
        public NumGARLADORCtrl txtCP60;
        public NumGARLADORCtrl txtCP30;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label lblCP30;
        private Label label27;
        private Button btnUpdateDrugFromOnline;
        private Button btnUnselectAll;
        private Button btnSelectAll;
        private Label label31;
        private ProgressBar progressBar1;
        private Button btnPrintCompoundInfo;
        public TextBox txtShape;
        public TextBox txtColor;
        public TextBox txtDrugRoute;
        public TextBox txtDrugDosageForm;
        public TextBox txtdrugstrength;
        public TextBox txtBackID;
        public TextBox txtImprint;
        private Button btnExport;
        public TextBox txtPotUnitCode;
        private Label label32;
        private ComboBox cmbDrugSupply;
        private Label label33;
        public NumGARLADORCtrl txtPriceCode;
        /// <summary>
        /// txtCost1 and txtAcqCost1 below are also located by name string in Numtxtproperty, so
        /// renaming them in the designer breaks that lookup.
        /// </summary>
        public NumGARLADORCtrl txtCost1;
        private SearchCombo txtCDDNamePId1;
        private Button btnCmdDelete;
        private Button btnCmdAdd;
        private DataGridView dgvCompound;
        private Button btnInactive;
        private Button btnActive;
        private TextBox txtBarcode;
        private Label label34;
        private Button btnDrugPriceHistory;
        private CheckBox chkPrintEduMsg;
        private Button btnBrowseImg;
        private Button btnRemoveImg;
        private Button btnSaveImage;
        private Label label35;
        public NumGARLADORCtrl txtDrugMaxQty;
        private Label lblBrandDrug;
        private Label labUPC;
        public TextBox txtUPC;
        private Label label36;
        private ComboBox cmbFSAType;
        private TextBox txtQuantity1;
        private TextBox txtSideEffect;
        private Label lblSideEffect;
        public TextBox txtBackColor;
        private Label label37;
        private Date DtpLotExpDate;
        private Label lblDILotExprDate;
        public NumGARLADORCtrl txtPackageSize;
        private TextBox txtDILot;
        private Label lblDILot;
        private Label lblLastAcqPriceUpdate;
        public NumGARLADORCtrl txtAcqCost1;
        private Label lblCDAcqCost;
        private TextBox txtCompoundLotNo;
        private Label label38;
        private Date DtpCompoundLotExpDate;
        private Label label39;
        private Button btnUpdateQtyOnHand;
        private TextBox txtDICurrentQtyOnHand;
        private Button btnExportcompound;
        private ComboBox cmbSStatus;
        private Label label42;
        private ComboBox cmbSGeneric;
        private Label label41;
        private ComboBox cmbSDrugType;
        private Label label40;
        private TextBox txtDIRec;
        private Label lblImage;
        private Label label13;
        private SearchCombo txtSearchParentDrug;
        private DataGridView DGVSearchParent;
        private Label lblIsFormulaDrug;
        private PictureBox pictureBox1;
        private Label label44;
        private TextBox txtAbbreIngredient;

        #region Methods

        /// <summary>
        /// Moves the user to the compound details when the compound-drug combo reads "Yes", unless
        /// Fromload is "1".
        /// </summary>
        private void CmdDrug()
        {

            try
            {
                // Early exit while Fromload is "1" keeps programmatic selection changes from
                // pulling focus to another tab.
                if (Fromload == "1")
                {
                    return;
                }
                // FindStringExact returns the index of the item whose text is "Yes"; the branch
                // runs only when that index equals the current selection.
                if (cmbCompoundDrug.SelectedIndex == cmbCompoundDrug.FindStringExact("Yes"))
                {
                    // Tab index is zero-based, so 3 is the fourth page of grpDrugTab; reordering
                    // the tab pages changes which page opens here.
                    grpDrugTab.SelectedIndex = 3;
                    // Focus and SelectAll on the dispensing-unit combo let typing replace its
                    // current text right after the tab switch.
                    cmbCDDisUnit.Focus();
                    cmbCDDisUnit.SelectAll();
                }
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "CmdDrug", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }

        }

        /// <summary>
        /// Shows the NY code box and its label only for one state and hides both for any other
        /// value, including an empty or null state name.
        /// </summary>
        private void PhrmState()
        {
            try
            {
                // Plain case-sensitive string equality, so "ny" or "NY " with a trailing space
                // takes the hide branch.
                if (GlobalData.GlobalVariables.SateName == "NY")
                {
                    txtDINyDvsCode.Visible = true;
                    lblDINYDVSCode.Visible = true;
                }
                else
                {
                    txtDINyDvsCode.Visible = false;
                    lblDINYDVSCode.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "PhrmState", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        /// <summary>
        /// Applies the same numeric settings to every price box, then sets up the single compound
        /// ingredient row, whose controls are found by name.
        /// </summary>
        private void Numtxtproperty()
        {
            try
            {
                // Each price box gets SetDecimalPoint(2, 999999), validation switched on, and an
                // inner text box sized 79 by 20 pixels.
                txtDIDrugAWP.SetDecimalPoint(2, 999999);
                txtDIDrugAWP.IsValidateFired = true;
                txtDIDrugAWP.textBox1.Width = 79;
                txtDIDrugAWP.textBox1.Height = 20;

                txtDirectPrice.SetDecimalPoint(2, 999999);
                txtDirectPrice.IsValidateFired = true;
                txtDirectPrice.textBox1.Width = 79;
                txtDirectPrice.textBox1.Height = 20;

                txtPriceCode.SetDecimalPoint(2, 999999);
                txtPriceCode.IsValidateFired = true;
                txtPriceCode.textBox1.Width = 79;
                txtPriceCode.textBox1.Height = 20;

                txtAcquisitionCost.SetDecimalPoint(2, 999999);
                txtAcquisitionCost.IsValidateFired = true;
                txtAcquisitionCost.textBox1.Width = 79;
                txtAcquisitionCost.textBox1.Height = 20;

                txtDIFedMacPrice.SetDecimalPoint(2, 999999);
                txtDIFedMacPrice.IsValidateFired = true;
                txtDIFedMacPrice.textBox1.Width = 79;
                txtDIFedMacPrice.textBox1.Height = 20;

                // The retail cash price and the four CP boxes get their decimal settings first and
                // their validation flag and size in the blocks that follow.
                txtRetailCashPrice.SetDecimalPoint(2, 999999);
                txtCP30.SetDecimalPoint(2, 999999);
                txtCP60.SetDecimalPoint(2, 999999);
                txtCP90.SetDecimalPoint(2, 999999);
                txtCP120.SetDecimalPoint(2, 999999);

                txtRetailCashPrice.IsValidateFired = true;
                txtRetailCashPrice.textBox1.Width = 79;
                txtRetailCashPrice.textBox1.Height = 20;

                txtCP30.IsValidateFired = true;
                txtCP30.textBox1.Width = 79;
                txtCP30.textBox1.Height = 20;

                txtCP60.IsValidateFired = true;
                txtCP60.textBox1.Width = 79;
                txtCP60.textBox1.Height = 20;

                txtCP90.IsValidateFired = true;
                txtCP90.textBox1.Width = 79;
                txtCP90.textBox1.Height = 20;

                txtCP120.IsValidateFired = true;
                txtCP120.textBox1.Width = 79;
                txtCP120.textBox1.Height = 20;
                // Loop bound is 1, so it runs once with i = 1 and builds the names "txtCost1" and
                // "txtAcqCost1"; Controls.Find matches names without regard to case, so "txtCOst1"
                // finds the same control, and the true argument searches nested panels and tab
                // pages. Each row box gets SetDecimalPoint(2, 99999), size 50 by 22 and initial
                // text "0.00"; if a name is missing, the [0] index throws and the catch logs it.
                for (int i = 1; i <= (1); i++)
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtCost" + i, true)[0])).SetDecimalPoint(2, 99999);
                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtCost" + i, true)[0])).IsValidateFired = true;
                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtCost" + i, true)[0])).textBox1.Width = 50;
                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtCOst" + i, true)[0])).textBox1.Height = 22;
                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtCOst" + i, true)[0])).textBox1.Text = "0.00";

                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtAcqCost" + i, true)[0])).SetDecimalPoint(2, 99999);
                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtAcqCost" + i, true)[0])).IsValidateFired = true;
                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtAcqCost" + i, true)[0])).textBox1.Width = 50;
                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtAcqCost" + i, true)[0])).textBox1.Height = 22;
                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtAcqCost" + i, true)[0])).textBox1.Text = "0.00";
                }
                
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "Numtxtproperty", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }



        /// <summary>
        /// Reads rights for key "12" and returns whether the form may open; only the exact strings
        /// "FullAccess" and "ReadOnly" pass.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // Flag keeps the raw rights string, so other code can check it after construction.
                Flag = ClsGeneral.GetUserRights("12");
                // Any other value, including an empty string, shows the refusal message and
                // returns false, which makes the constructor close the form.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not authorised to open th form..!!. \r\nPlease contact your administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // ReadOnly access disables the whole form; a disabled parent blocks input to
                    // every child control, so the user can view but not edit.
                    this.Enabled = false;
                }
                return true;
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // A failure during the rights lookup is treated as a denial, so the form closes
                // instead of opening with unknown rights.
                return false;
            }

        }

        #region Event Handlers to Process keyDown operations

        /// <summary>
        /// Attaches key, enter and leave handlers to the listed controls and removes them from the tab order
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {

                // Walks CtrlNames and wires keyboard handling onto each named control found
                // anywhere in the control tree.
                foreach (string CtrlName in CtrlNames)
                {
                    // The if guards only the Find call; for a null name, Allctrls keeps the result
                    // of the previous name and the checks below run on that array.
                    if(CtrlName!=null)
                    Allctrls = this.Controls.Find(CtrlName, true);
                    // A name with no match gives an empty array and is skipped.
                    if (Allctrls.Length > 0)
                    {
                        // Names starting with "btn" or "tab" are skipped; Substring(0, 3) throws
                        // for names shorter than three characters, and the catch then ends the
                        // whole loop.
                        if (!Allctrls[0].Name.Substring(0, 3).ToLower().Trim().Equals("btn")
                            && !Allctrls[0].Name.Substring(0, 3).ToLower().Trim().Equals("tab"))
                        {
                            // Only a name that matches exactly one control is wired; a name shared
                            // by two or more controls is left alone.
                            if (Allctrls.Length == 1)
                            {
                                // Types are compared by their full type-name string, so a class
                                // derived from TextBox or ComboBox matches none of these branches
                                // and gets no handlers.
                                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                                {
                                    // TabStop false removes the control from Tab order, so moving
                                    // between fields depends on obj_KeyDown; Enter and Leave drive
                                    // the focus highlight, and text boxes are forced to upper
                                    // case.
                                    Allctrls[0].TabStop = false;
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                    Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                                    (Allctrls[0] as TextBox).CharacterCasing = CharacterCasing.Upper;
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                                {
                                    Allctrls[0].TabStop = false;
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                    Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                                {
                                    Allctrls[0].TabStop = false;
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                                    Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                                }
                                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                                {
                                    (Allctrls[0] as SearchCombo).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                    (Allctrls[0] as SearchCombo).TextBox1.TabStop = false;
                                    (Allctrls[0] as SearchCombo).TextBox1.CharacterCasing = CharacterCasing.Upper;
                                }
                                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                                {
                                    (Allctrls[0] as NumGARLADORCtrl).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                                    (Allctrls[0] as NumGARLADORCtrl).textBox1.TabStop = false;
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                                {
                                    // Date pickers, check boxes and the Date control get the key
                                    // handler and lose their tab stop, but receive no Enter or
                                    // Leave highlighting.
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].TabStop = false;
                                }
                                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                                {
                                    Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                                    Allctrls[0].TabStop = false;
                                }
                                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                                {
                                    (Allctrls[0] as Date).KeyDown += new KeyEventHandler(obj_KeyDown);
                                    (Allctrls[0] as Date).TabStop = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }


        /// <summary>
        /// This method highlights the control that receives focus
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the control up again by the sender's name across the whole form and highlights
            // the first match; the result also overwrites the shared Allctrls array.
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0)
            {
                // If the sender's name matches nothing, the array is empty and no highlight is
                // applied.
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
            }
        }



        /// <summary>
        /// this method will handle leave events to unhighlight the controls.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Mirror of the Enter handler: finds the sender by name and asks ClsGeneral to restore
            // its normal colour.
            Allctrls = this.Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length > 0)
            {
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
            }
        }

        /// <summary>
        /// Sends a synthetic Enter key to obj_KeyDown for the named control, as if the user had
        /// pressed Enter there.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                // If no control has this name, Allctrls is empty, the [0] index below throws, and
                // the catch reports it.
                Allctrls = this.Controls.Find(str, true);
                // Button and tab names are checked by prefix before any type check, so a control
                // named "btn…" takes the first branch whatever its type.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim().Equals("btn"))
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim().Equals("tab"))
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // Composite controls pass their inner text box as the sender, matching where
                    // ChangeControlonEnter attached the key handler.
                    obj_KeyDown((Allctrls[0] as SearchCombo).TextBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown((Allctrls[0] as NumGARLADORCtrl).textBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    // The Date control is passed as itself; a control whose type matches no branch
                    // receives no key event.
                    obj_KeyDown((Allctrls[0] as Date), new KeyEventArgs(Keys.Enter));
                }
            }
            catch (System.Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        #endregion

        #endregion
    }
}
