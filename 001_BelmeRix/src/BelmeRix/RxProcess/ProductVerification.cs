/*
 * Drives a Windows Forms screen for verifying a dispensed prescription product. On load it wires
 * keyboard handling, shows or hides panels from the show and IsProductionQ flags, and puts focus
 * on the drug barcode box. Keyboard navigation runs off one ordered list, CtrlNames, which
 * EnterChange sets. ProcessCmdKey intercepts Tab, Shift+Tab and the function keys, and walks that
 * list through findPreviouscontrolIndex, SetFocus and the shared ClsGeneral focus helpers.
 * Allctrls is scratch state overwritten by every Controls.Find, and the Load handler must run
 * before any Tab or Shift+Tab, because CtrlNames stays null until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;
namespace BelmeRix.RxProcess
{
    public partial class ProductVerification : System.Windows.Forms.Form
    {
        public GARLADOR.ProductVerifyRX[] ArrRxIDs;
        public DataTable dtSource;
        GARLADOR.Drug_Interaction druginteraction;
        /// <summary>
        /// Scratch result of the latest this.Controls.Find. Every navigation and colour handler
        /// overwrites it, so read it right after the lookup that filled it.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Ordered control names that define Tab, Shift+Tab and Enter navigation. It stays null
        /// until EnterChange runs from the Load handler.
        /// </summary>
        string[] CtrlNames;
        public string Flag = "";
        /// <summary>
        /// Record ids are held as strings with "0" as the empty value, the same convention
        /// ProcessCmdKey uses when it tests the patient and drug id labels.
        /// </summary>
        public string RxRecordIDForVerify = "0";
        public string RxRecordIDForCompare = "0";
        /// <summary>
        /// When true, the Load handler shows __panel1; otherwise that panel stays hidden.
        /// </summary>
        public bool show = false;
        /// <summary>
        /// When true, the Load handler disables panel1 and btnReject; when false it enables both.
        /// </summary>
        public bool IsProductionQ = false;
        string RecordID = "0";
        public string drugid = "";
        GARLADOR.BLL.PrintingLog objPrintingLog = null;
        string RxRecordid = "";
        public string CurrentRxID = "0";
        System.Drawing.Printing.PrintDocument printDoc1;
        private int checkPrint;
        private string str;
        private System.Threading.Thread threadDrugImage;
        private System.Windows.Forms.WebBrowser webBrowserForPrinting = null;
        private CysaRen.GARLADORRichTextBox txtEMDEduMsg = null;
        private string drugnameforedumsg = "";
        private string RxScannedImages = "";
        private int angle = 0;
        private List<System.Drawing.Image> arrScanedImages = new List<System.Drawing.Image>();
        private int zoom = 1;
        /// <summary>
        /// These fields hide the inherited Form.Width and Form.Height. Inside this class, Width and
        /// Height read and write these ints, not the window size, while code that holds the form as
        /// a Form still reaches the real properties.
        /// </summary>
        private new int Width = 0;
        private new int Height = 0;
        private System.ComponentModel.IContainer components = null;

        private Panel __grpHeader;
        private Label lblHeader;
        private Panel __panel1;
        private Button btnCancel;
        private Panel __Panel;
        private Label lbl__RPH;
        private Label label19;
        private Label label21;
        private Label lbl__OrderQty;
        private Label label23;
        private Label label25;
        private Label label13;
        private Label lbl__CostBasic;
        private Label label11;
        private Label label9;
        private Label lbl__ExpDate;
        private Label label7;
        private Label lbl__FillDate;
        private Label label5;
        private Label lbl__RxNo;
        private Label label2;
        private Label lbl__Total;
        private Label label29;
        private Label lbl__InsPaid;
        private Label label31;
        private Label lbl__Cost;
        private Label label35;
        private TextBox txtSigInfo;
        private Label __label28;
        private Panel pnl__Pat;
        private Label lbl__pphone;
        private Label lbl__Type;
        private Label lbl__PAddress2;
        private Label lbl__PAddress;
        private DataGridView dgvRefillHistory;
        private Panel __Panel3;
        private Label lbl__PrescriberFax;
        private Label lbl__PresAddress2;
        private Label lbl__PresAddress;
        private Panel __Panel4;
        private Label lbl__Size;
        private Label lbl__Qty;
        private Label lbl__ControlClass;
        private PictureBox picDrugImage;
        private Label lbl__InsPhone;
        private Label lbl__CardID;
        private Label lbl__PersonCode;
        private Label lbl__Group;
        private Label lbl__InsName;
        private Label lbl__DrugShape;
        private Label lbl__DrugRoute;
        private Label lbl__DrugStrength;
        private Label lbl__DrugColour;
        private Label label22;
        private Label label18;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label12;
        private Label label10;
        private Label label8;
        private Label Address;
        private Label label3;
        private Label label42;
        private Label label41;
        private Label label40;
        private Label label39;
        private Label label38;
        private Label label36;
        private Label label34;
        private Label label32;
        private Label label30;
        private Label label28;
        private Label label27;
        private Label label24;
        private Label label20;
        private TextBox txtComment;
        private Label label4;
        private Button btnVerifiedBy;
        private Label label26;
        private CheckBox _lblAutoRefill;
        private CheckBox _lblActive;
        private ToolTip toolTip1;
        /// <summary>
        /// lbl__RxStatus is a Button despite its prefix, and several lbl__ fields are TextBoxes.
        /// Prefixes here do not match control types, which matters because ChangeControlonEnter and
        /// SetFocus sort controls by the first three letters of their name.
        /// </summary>
        private Button lbl__RxStatus;
        private System.Windows.Forms.Timer timer1;
        private Button lbl__DispStatus;
        private CheckBox _lblProfileOnly;
        private CheckBox _chkHold;
        private Label lblPatientID;
        private Label lblDrugID;
        private Label label6;
        private Label label1;
        private Label lbl__NPI;
        private Label label43;
        private Label lbl__SPI;
        private Label label44;
        private Label lbl__PresFax;
        private Label label45;
        private Label lbl__Mfg;
        private Button btnReject;
        private Label label47;
        private Label lbl__UPC;
        private Button btnEdit;
        private Label label33;
        private Label lbl__MarTimings;
        private Label lbl__NetProfit;
        private Label label49;
        private Panel ____panel1;
        private TextBox lbl__PName;
        private TextBox lbl__DOB;
        private TextBox lbl__PreName;
        private TextBox lbl__Dea;
        private TextBox lbl__DrugName;
        private TextBox lbl__NDC;
        private TextBox lbl__WrittenDate;
        private TextBox lbl__DAW;
        private TextBox lbl__Refill;
        private TextBox lbl__Days;
        private TextBox lbl__FillQty;
        private TextBox lbl__Origin;
        private TextBox lbl__MAR;
        private Label lbl_____1;
        private Button button1_______V;
        private Label lbl____Rph;
        private Button button1_______M;
        private Button button1_______D;
        private Button btn__________Compare;
        public PictureBox picEduPrint;
        private Panel panel1;
        private PictureBox picDrugImageP;
        private Label label17;
        private Label lbl__DrugDosages;
        private Label label37;
        private Label lblHeader2;
        private Label lbl__BarcodeP;
        private Label label46;
        private Label lbl__UPCP;
        public TextBox txtDrugBarcode;
        private Label label50;
        private Label lbl__MfgP;
        public Button btnVerify;
        private Label label52;
        private Label lblDrugBarcode;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label lbl__DrugColourP;
        private Label lbl__DrugShapeP;
        private Label lbl__DrugRouteP;
        private Label lbl__DrugStrengthP;
        private Label lbl__SizeP;
        private Label lbl__ControlClassP;
        private Label lbl__NDCP;
        private Label lbl__DrugNameP;
        public Button btnWebCam;
        private Button btnPrintLabel;
        private Panel panel2;
        public PictureBox picBoxScanRx;
        private Button btnRotate;
        private Label lblscanpage;
        private Button btn____NextScan;
        private Button btn_____PreviousScan;
        private TrackBar trackBar1;
        private Label label48;

        public ProductVerification()
        {
            Tag = true;
            InitializeComponent();
        }
       
      
        #region CheckUserRights
        /// <summary>
        /// Grants access on every call: the try body only returns true, and the catch would report
        /// and log the error and return false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                return true;
            }
            catch (Exception Err)
            {
                GARLADOR.Validation.v.MsgBox(Err.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProductVerification", "CheckUserRights", Err.Message, Err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        #endregion

        #region Event Methods: Load and others
        /// <summary>
        /// Runs when the form loads. It wires the keyboard handlers first, so CtrlNames exists
        /// before any key reaches ProcessCmdKey.
        /// </summary>
        private void Rx_ProductVerificationQueue_Load(object sender, EventArgs e)
        {
            try
            {
                EnterChange();
                // __panel1 is hidden by default and shown only when the caller set show to true
                // before loading.
                __panel1.Visible = false;

                this.toolTip1.Tag = GlobalData.GlobalVariables.PharmacyName;
                if (show)
                {
                    __panel1.Visible = show;
                }
                GetNonVerifiedSetting(false);
                // IsProductionQ switches panel1 and the Reject button together: both are enabled
                // outside the production queue and both are disabled in it.
                if (!IsProductionQ)
                {
                    this.panel1.Enabled = true;
                    this.btnReject.Enabled = true;
                }
                else
                {
                    this.panel1.Enabled = false;
                    this.btnReject.Enabled = false;
                }
            }
            catch (Exception Err)
            {
                GARLADOR.Validation.v.MsgBox(Err.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProductVerification", "Rx_ProductVerificationQueue_Load", Err.Message, Err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
            finally
            {
                // This sits in finally, so even after a load error the barcode box gets focus with
                // its text selected, and the next scan or typed input replaces what is there.
                txtDrugBarcode.Focus();
                txtDrugBarcode.SelectAll();
            }
        }
       
        /// <summary>
        /// Closing runs the same GetNonVerifiedSetting(false) call that Escape triggers in
        /// ProcessCmdKey.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            GetNonVerifiedSetting(false);
        }
        /// <summary>
        /// Returns a trimmed field value, an empty string when there is nothing to return, or null
        /// when a lookup throws, so callers must handle both empty and null.
        /// </summary>
        private string GetDataField(DataTable Dt, string Field, int rowindex)
        {
            try
            {
                if (Dt != null && Dt.Rows.Count > 0)
                {
                    // The first check reads the row at position rowindex. A DBNull or empty value
                    // there gives an empty string, and a rowindex past the row count throws and
                    // falls to the catch.
                    if (Dt.Rows[rowindex][Field] == DBNull.Value || Dt.Rows[rowindex][Field].ToString() == "") return string.Empty;
                    // For a non-zero rowindex the value is read again from the first row whose
                    // recordid equals rowindex. For example, with rowindex 4, Rows[4][Field] must
                    // be non-empty, and then the first row matching recordid=4 supplies the
                    // result. For rowindex 0 the method returns an empty string after the first
                    // check.
                    if (rowindex != 0)
                    {
                        DataRow[] row = Dt.Select("recordid=" + rowindex);
                        // If no row has that recordid, row[0] throws and the catch returns null.
                        if (row[0][Field].ToString().Trim() == string.Empty) return string.Empty;
                        return row[0][Field].ToString().Trim();
                    }
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Verification Q", "GetDataField", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                // Null signals a failure and is distinct from the empty string used for missing
                // data.
                return null;
            }
        }
       

        /// <summary>
        /// Loads the refill history of one parent Rx through the GetRxRefillData procedure into
        /// dgvRefillHistory, and hides the grid when the procedure returns no rows.
        /// </summary>
        private void ShowRefillHistory(string Parent_Rx_ID)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = GARLADOR.BLL.DB.GetData("GetRxRefillData", "@ParentRxID", Parent_Rx_ID);
                if (dt.Rows.Count > 0)
                {
                    // Clearing DataSource first makes the grid rebind from scratch, even when the
                    // new table has the same columns as the old one.
                    dgvRefillHistory.DataSource = null;
                    dgvRefillHistory.DataSource = dt;
                    GARLADOR.ClsGeneral.DgvSetting(this.dgvRefillHistory, false, "BilledAmt,QTY,copay,Total", "");
                    dgvRefillHistory.Visible = true;
                    // Only the Rx width is guarded, so a result without an Rx column still gets
                    // the other widths. A missing column among the rest throws to the outer catch
                    // after the grid is already visible.
                    try { dgvRefillHistory.Columns["Rx"].Width = 30; }
                    catch { }
                    dgvRefillHistory.Columns["FillDate"].Width = 60;
                    dgvRefillHistory.Columns["DrugName"].Width = 125;
                    dgvRefillHistory.Columns["QTY"].Width = 35;
                    dgvRefillHistory.Columns["PLAN"].Width = 55;
                    dgvRefillHistory.Columns["copay"].Width = 45;
                    dgvRefillHistory.Columns["Total"].Width = 45;
                    dgvRefillHistory.Columns["BilledAmt"].Width = 60;
                    dgvRefillHistory.DefaultCellStyle.Font = new Font("arial", 6);
                    dgvRefillHistory.ColumnHeadersDefaultCellStyle.Font = new Font("arial", 7);
                    // Selects only the first row: the loop breaks after one pass and does nothing
                    // on an empty grid.
                    foreach (DataGridViewRow row in dgvRefillHistory.Rows)
                    {
                        row.Selected = true;
                        break;
                    }
                }
                else { dgvRefillHistory.Visible = false; }

            }
            catch (Exception Err)
            {
                // Shows the full exception text and, unlike the other handlers here, writes
                // nothing to the error log.
                GARLADOR.Validation.v.MsgBox(Err.ToString());
            }
        }

        #endregion

        #region funtion

        /// <summary>
        /// Sets the navigation order for this form and then wires the handlers. The order of the
        /// names is the Tab order that ProcessCmdKey, findPreviouscontrolIndex and
        /// GetFocusOnNextControl follow.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // With this list, txtComment is the only name that gets handlers in
                // ChangeControlonEnter, because the five others start with btn and are skipped
                // there. Tab from btnReject, the last entry, wraps to txtComment.
                CtrlNames = new string[] {"txtComment","btnVerifiedBy"
                                        ,"btnPrintLabel"
                                        ,"btnEdit"
                                        ,"btnCancel"
                                        ,"btnReject"};
                // Sets a static member of the shared ClsGeneral class, so the value reaches every
                // screen that reads it. txtSearch is not one of this form's CtrlNames.
                GARLADOR.ClsGeneral.MandatioryCtlName = "txtSearch";
                ChangeControlonEnter();

            }
            catch (Exception Err)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProductVerification", "EnterChange", Err.Message, Err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(Err.Message);
            }
        }

        /// <summary>
        /// Wires key, Enter and Leave handlers on each named control, choosing what to attach by
        /// the exact runtime type name. A subclass of TextBox or ComboBox therefore matches no
        /// branch and gets nothing.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string Ctrl in CtrlNames)
                {
                    // Find also searches nested child controls. An empty result makes Allctrls[0]
                    // throw, which ends the loop and leaves every later name unwired.
                    Allctrls = this.Controls.Find(Ctrl, true);
                    // The btn and tab prefix checks run before the count check, and Substring(0,
                    // 3) throws for a name shorter than three letters.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    // Only a unique match is wired; two or more controls sharing the name are left
                    // alone.
                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // Turning TabStop off removes these controls from the built-in Tab
                            // order, so navigation goes through ProcessCmdKey and CtrlNames
                            // instead.
                            Allctrls[0].TabStop = false;
                            // Handlers are added with +=, so calling this method twice makes each
                            // handler run twice per event.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);

                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // DateTimePicker, CheckBox and GARLADOR.Date get the key handler and
                            // lose TabStop, but get no Enter or Leave colouring. SearchCombo and
                            // NumGARLADORCtrl are wired on their inner text box.
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        //More the One Control has same name as in CtrlNames Array.. i.e may be due to hide and show
                    }
                }
            }
            catch (Exception Err)
            {
                GARLADOR.Validation.v.MsgBox(Err.Message);
                GARLADOR.BLL.Errorlog.WriteError("profile", "ChangeControlonEnter", Err.Message, Err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Highlights the control that gains focus. It looks the control up again by name instead
        /// of using sender, so when names repeat, the first match is the one coloured.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal colour on leave, using the same name lookup as the Enter handler.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Does not move focus itself. It raises obj_KeyDown with a synthetic Enter key on the
        /// named control and leaves the move to that handler. A name with no match makes
        /// Allctrls[0] throw, which is shown and logged, and a type not listed falls through with
        /// no effect.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                // Buttons, tab pages and every known input type all receive a simulated Enter.
                // SearchCombo and NumGARLADORCtrl get it on their inner text box instead.
                Allctrls = this.Controls.Find(str, true);
                // Prefixes are compared on the lower-cased Name, so btnEdit and BTNEdit both count
                // as buttons.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception Err)
            {
                GARLADOR.Validation.v.MsgBox(Err.Message);
                GARLADOR.BLL.Errorlog.WriteError("profile", "ChangeControlonEnter", Err.Message, Err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Sees key presses before the focused control does, and returning true swallows the key.
        /// Only 0x100 and 0x104, the Windows WM_KEYDOWN and WM_SYSKEYDOWN messages, are examined;
        /// every other message and every unmatched key go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int j = 0;

            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys are matched by their enum text, where Shift+Tab formats as "Tab, Shift".
                // Shift+Tab finds the active control's index i in CtrlNames and gets j from
                // findPreviouscontrolIndex. A j of -2 wraps to the last name, -1 focuses the first
                // name directly, and any other j gets a simulated Enter through SetFocus. For
                // example, on btnReject (i 5) with btnCancel usable, j is 3 and btnEdit receives
                // the Enter.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string Ctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null && Ctrl.Equals(this.ActiveControl.Name))
                        {
                            j = this.findPreviouscontrolIndex(i);
                            if (j == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (j > -2)
                            {
                                SetFocus(CtrlNames[j]);
                            }
                            else
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        i++;
                    }
                    // The key is swallowed even when the active control is not in CtrlNames, so
                    // Shift+Tab does nothing there.
                    return true;
                }
                else if (keyData.ToString().Trim() == "F3")
                {
                    // F3 acts only when a patient id is loaded, meaning the label is neither blank
                    // nor "0"; otherwise the key is still swallowed.
                    if (lblPatientID.Text.Trim() != "" && lblPatientID.Text.Trim() != "0")
                    {
                        GARLADOR.Patient frm = new GARLADOR.Patient();
                        frm.PatIDFromRx = lblPatientID.Text.Trim();
                        // The patient screen is hosted by the parent form, so this form must sit
                        // inside an GARLADOR.ProcessRx. Any other parent makes the cast throw.
                        frm.FromRx = "Add";
                        ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(frm);
                    }

                    return true;
                }
                else if (keyData.ToString().Trim() == "F6")
                {
                    // F6 uses the same patient id test and passes the id to EditMode.
                    if (lblPatientID.Text.Trim() != "" && lblPatientID.Text.Trim() != "0")
                    {
                        EditMode(lblPatientID.Text.Trim());
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "F4")
                {
                    // The drug shortcut requires a loaded drug id that is neither blank nor "0",
                    // and it needs the same GARLADOR.ProcessRx parent as F3.
                    if (lblDrugID.Text.Trim() != "" && lblDrugID.Text.Trim() != "0")
                    {
                        GARLADOR.Drug frmadd = new GARLADOR.Drug();
                        frmadd.iDrugId = lblDrugID.Text.Trim();
                        frmadd.FromRx = "Add";
                        frmadd.frmSearch = true;
                        ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(frmadd);

                    }

                    return true;
                }
                else if (keyData.ToString().ToLower().Trim() == "end")
                {
                    // End calls the Verified By click handler directly, with the button as sender,
                    // so it does the same work as a click.
                    this.btnVerifiedBy_Click(btnVerifiedBy, new EventArgs());
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape does the same as the close button.
                    GetNonVerifiedSetting(false);
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    // Tab finds the active control's index i. On the last name, i - (Length - 1)
                    // is 0, so focus wraps to the first name: with six names, i 5 gives index 0,
                    // txtComment. For any other index, the current control itself gets a simulated
                    // Enter through SetFocus.
                    i = 0;
                    foreach (string Ctrl in CtrlNames)
                    {
                        if (this.ActiveControl != null && Ctrl.Equals(this.ActiveControl.Name))
                        {
                            if (i == CtrlNames.Length - 1) //last index
                            {
                                GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(Ctrl, true)[0], this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                            }
                            else
                            {
                                SetFocus(CtrlNames[i]);

                            }
                            return true;
                        }
                        i++;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "H, Alt")
                {
                    // Alt+H, Page Up and the key formatted as Next are swallowed here, so neither
                    // the focused control nor the base form handles them.
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks backward from currentIndex to the nearest visible and enabled control and returns
        /// that control's index minus one, or -2 when it runs past the start. Hidden or disabled
        /// names are skipped by recursion, and a TabPage moves its TabControl back one tab and is
        /// skipped too. For example, from index 2 with index 1 usable the result is 0; with index 1
        /// hidden and index 0 usable it is -1; with both hidden it is -2.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // The tab selection only moves back while its index is above zero.
                        if (((TabControl)Allctrls[0].Parent).SelectedIndex > 0)
                        {
                            ((TabControl)Allctrls[0].Parent).SelectedIndex = ((TabControl)Allctrls[0].Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }
        /// <summary>
        /// Upper-cases the sender's text as the user types. Writing Text moves the caret, so the
        /// Select call puts it back at the end and typing continues in order.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);

                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);

                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);

                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);

                }
            }
            catch (Exception Err)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "obj_TextChanged", Err.Message, Err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(Err.Message);

            }
        }

        /// <summary>
        /// Moves focus to the control after CurrentCtrl in CtrlNames, skipping hidden or disabled
        /// ones. It stops without wrapping at the end of the list.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int j = 0;
                foreach (string Ctrl in CtrlNames)
                {
                    if (Ctrl == CurrentCtrl)
                    {
                        j = i + 1;
                        // At the last name there is no next control, so focus stays where it is.
                        if (CtrlNames.Length <= j)
                        {
                            return;
                        }
                        Allctrls = this.Controls.Find(CtrlNames[j], true);
                        // When the next name contains tb, this name is dropped with CurrentCtrl
                        // unchanged, so focus does not move.
                        if (Allctrls[0].Name.Contains("tb"))  // Don't disturb for Tabs
                        {
                            continue;
                        }
                        while (true)
                        {
                            j++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled) //Control is active
                            {
                                if (Allctrls.Length == 1)
                                {

                                    // The move goes through the shared setctrlfocus helper, given
                                    // the control being left and the control to enter.
                                    GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(Ctrl, true)[0], Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // A hidden or disabled next control becomes the new CurrentCtrl,
                                // so the outer loop matches it on a later pass and tries the
                                // control after it. For example, from txtComment with
                                // btnVerifiedBy disabled, focus goes to btnPrintLabel.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }

                    }
                    i++;
                }
            }
            catch (Exception Err)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "GetFocusOnNextControl", Err.Message, Err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(Err.Message);
            }
        }
        #endregion
    }
}
