/*
 * A Windows Forms dialog for checking one prescription before it is marked verified. The dialog
 * shows the prescription, can list refill history in a grid, and tracks which fields have been
 * confirmed through per-field check-marker buttons. Before verification it can stop the user with
 * allergy and drug-interaction popups. DrugInteractions runs AllergyWarning first and then builds
 * interaction text with GetInteractionMonoDetail, and a false from either step stops the flow.
 * Both checks read the patient and drug ids from lblPatientID and lblDrugID and the name from the
 * drug-name textbox, so those must already be filled in. Switches in GlobalData.GlobalVariables
 * turn each check on or off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BelmeRix.RxProcess
{
    public partial class PreCheckVerify : Form
    {
        public GARLADOR.VerifyRX[] ArrRxIDs;
        public string Flag = "";
        public string RxRecordIDForVerify = "0",
            RxRecordIDForCompare = "0";
        /// <summary>
        /// When true before the form loads, Rx_VerificationQueue_Load makes __panel1 visible; when
        /// false the load leaves that panel hidden.
        /// </summary>
        public bool show = false;
        public DataTable dtSource;
        public bool IsVerified = false;
        /// <summary>
        /// Starts as "0" and is handed to the interaction popup as its RxRecordID each time
        /// DrugInteractions shows one.
        /// </summary>
        private string RecordID = "0";
        /// <summary>
        /// Recreated each time DrugInteractions has something to report; after the modal popup
        /// closes, its IsYes value decides the method's result.
        /// </summary>
        private GARLADOR.Drug_Interaction druginteraction;
        private Control[] Allctrls;
        private string[] CtrlNames;
        private string[] arrrxid;
        private PrintDocument printDoc1;
        private int checkPrint;
        private string str;
        public string drugid = "";
        private GARLADOR.BLL.PrintingLog objPrintingLog = null;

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
        private Label lbl__Fees;
        private Label label37;
        private TextBox txtSigInfo;
        private Label __label28;
        private Panel pnl__Pat;
        private Label lbl__pphone;
        private Label lbl__Type;
        private Label lbl__PAddress2;
        private Label lbl__PAddress;
        private DataGridView dgvRefillHistory;
        public PictureBox picBoxScanRx;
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
        private Label label24;
        private Label label20;
        private Button btnVerifiedBy;
        private Label lbl__RPH1;
        private Label lbl__VerifyCount;
        private Label label26;
        private CheckBox _lblAutoRefill;
        private CheckBox _lblActive;
        private ToolTip toolTip1;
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
        private Label label47;
        private Label lbl__UPC;
        private Button lbl__Copay;
        private Label lblscanpage;
        private Button btn____NextScan;
        private Button btn_____PreviousScan;
        private Button btnEdit;
        private Button btnRemarks__Patient;
        private Label label33;
        private Label lbl__MarTimings;
        private Label lbl__NetProfit;
        private Label label49;
        private Label label48;
        private TrackBar trackBar1;
        private Panel ____panel1;
        private Button lbl____Profit;
        private TextBox lbl__PName;
        private TextBox lbl__DOB;
        private TextBox lbl__PreName;
        private TextBox lbl__Dea;
        private TextBox lbl_________DrugName______________;
        private TextBox lbl__NDC______________;
        private TextBox lbl__WrittenDate;
        private TextBox lbl__DAW;
        private TextBox lbl__Refill;
        private TextBox lbl__Days;
        private TextBox lbl__FillQty;
        private TextBox lbl__Origin;
        private TextBox lbl__MAR;
        private Button lbl__PNameCheck;
        private Button lbl__DOBCheck;
        private Button lbl__DrugNameCheck;
        private Button lbl__DeaCheck;
        private Button lbl__PreNameCheck;
        private Button lbl__NDCCheck;
        private Button lbl__DAWCheck;
        private Button lbl__OriginCheck;
        private Button txt_____SigInfoCheck;
        private Button lbl__RefillCheck;
        private Button lbl__DaysCheck;
        private Button lbl__FillQtyCheck;
        private Button lbl__WrittenDateCheck;
        private Label lbl_____1;
        private Button button1_______V;
        private Label lbl____Rph;
        private Button button1_______M;
        private Button button1_______D;
        private Button btnCompare;
        public PictureBox picEduPrint;
        private Button rx__________remark;
        private TextBox txtRemark;
        private Label label17;
        private TextBox lbl__PP;
        private Label label51;
        private LinkLabel linkLabel1;
        private Label label59;
        private Label lbl__LocCode;
        private Label label57;
        private Label lbl__ResCode;
        private Label label55;
        private Label lbl__ServiceType;
        private Label label53;
        private Label lbl__PhNpi;
        private Label label12;
        private Label lbl__Ncpdp;
        private LinkLabel linkLabel2;
        private TextBox lbl__DaysT;
        private Label label27;
        private Button txt____BarcodeCheck;
        private TextBox txtBarcode;
        private Label label46;

        public PreCheckVerify()
        {

            // Tag is assigned before InitializeComponent, so the form already carries the value
            // true while the designer code builds its controls.
            Tag = true;
            InitializeComponent();
        }

        private string RxScannedImages = "";
        List<Image> arrScanedImages = new List<Image>();
        private string RxRecordid = "";
        public string CurrentRxID = "0";
        int IsSSSelected = 0;
        private int zoom = 1;
        /// <summary>
        /// Declared with new, these integers hide the Form's own Width and Height inside this
        /// class, so code here that reads Width or Height gets these fields and not the window
        /// size.
        /// </summary>
        private new int Width = 0;
        private new int Height = 0;
        private int angle = 0;
        private WebBrowser webBrowserForPrinting = null;
        private CysaRen.GARLADORRichTextBox txtEMDEduMsg = null;
        private string drugnameforedumsg = "";
        private System.ComponentModel.IContainer components = null;

        #region CheckUserRights for User Rights

        /// <summary>
        /// The try block returns true, so callers get a false only through the catch path, which
        /// shows the message and logs it under the Rx_VerificationQueue name.
        /// </summary>
        bool CheckUserRights()
        {
            try
            {
                return true;
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("Rx_VerificationQueue", "CheckUserRights", err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        #endregion CheckUserRights for User Rights
        #region Visible and validate check ups

        /// <summary>
        /// Shows or hides all fourteen check-marker buttons, the barcode marker included. A
        /// marker's Visible flag is the only record of whether its field is verified, and
        /// ValidateVisibleImg later reads it.
        /// </summary>
        void VisibleImg(bool vis)
        {
            txt____BarcodeCheck.Visible = vis;
            lbl__PNameCheck.Visible = vis;
            lbl__DOBCheck.Visible = vis;
            lbl__DeaCheck.Visible = vis;
            lbl__PreNameCheck.Visible = vis;
            lbl__DrugNameCheck.Visible = vis;
            lbl__NDCCheck.Visible = vis;
            lbl__WrittenDateCheck.Visible = vis;
            lbl__FillQtyCheck.Visible = vis;
            lbl__DaysCheck.Visible = vis;
            lbl__RefillCheck.Visible = vis;
            lbl__OriginCheck.Visible = vis;
            lbl__DAWCheck.Visible = vis;
            txt_____SigInfoCheck.Visible = vis;
        }

        /// <summary>
        /// Returns true when step-wise verification is off. Otherwise it walks thirteen markers in
        /// a fixed order and stops at the first hidden one: it names the field in a message box,
        /// focuses and selects that field's textbox, and returns false. The barcode marker is not
        /// among the ones checked.
        /// </summary>
        bool ValidateVisibleImg()
        {
            // Casting to object makes this a plain reference test for null, so a null setting
            // counts as step-wise verification switched off.
            if ((object)GlobalData.GlobalVariables.VerifyRxStepWise == null)
                return true;
            // Only the exact value "1" turns the per-field checks on; any other value, empty
            // included, lets verification go ahead.
            if (GlobalData.GlobalVariables.VerifyRxStepWise != "1")
                return true;

            // The checks run in on-screen order (patient, DOB, prescriber, DEA, drug, NDC, dates
            // and quantities, origin, DAW, sig), so the user is sent to the earliest field that
            // still needs confirming.
            if (!lbl__PNameCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("Patient is Not Verified.");
                lbl__PName.Focus();
                lbl__PName.SelectAll();
                return false;
            }
            if (!lbl__DOBCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("DOB is Not Verified.");
                lbl__DOB.Focus();
                lbl__DOB.SelectAll();
                return false;
            }
            if (!lbl__PreNameCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("Prescriber is Not Verified.");
                lbl__PreName.Focus();
                lbl__PreName.SelectAll();
                return false;
            }
            if (!lbl__DeaCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("DEA is Not Verified.");
                lbl__Dea.Focus();
                lbl__Dea.SelectAll();
                return false;
            }
            if (!lbl__DrugNameCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("Drug is Not Verified.");
                lbl_________DrugName______________.Focus();
                lbl_________DrugName______________.SelectAll();
                return false;
            }
            if (!lbl__NDCCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("NDC is Not Verified.");
                lbl__NDC______________.Focus();
                lbl__NDC______________.SelectAll();
                return false;
            }
            if (!lbl__WrittenDateCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("Written Date is Not Verified.");
                lbl__WrittenDate.Focus();
                lbl__WrittenDate.SelectAll();
                return false;
            }
            if (!lbl__FillQtyCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("Fill Qty is Not Verified.");
                lbl__FillQty.Focus();
                lbl__FillQty.SelectAll();
                return false;
            }
            if (!lbl__DaysCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("Days is Not Verified.");
                lbl__Days.Focus();
                lbl__Days.SelectAll();
                return false;
            }
            if (!lbl__RefillCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("Refill is Not Verified.");
                lbl__Refill.Focus();
                lbl__Refill.SelectAll();
                return false;
            }
            if (!lbl__OriginCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("Rx-Origin is Not Verified.");
                lbl__Origin.Focus();
                lbl__Origin.SelectAll();
                return false;
            }
            if (!lbl__DAWCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("DAW is Not Verified.");
                lbl__DAW.Focus();
                lbl__DAW.SelectAll();
                return false;
            }
            if (!txt_____SigInfoCheck.Visible)
            {
                GARLADOR.Validation.v.MsgBox("Sig Info is Not Verified.");
                txtSigInfo.Focus();
                txtSigInfo.SelectAll();
                return false;
            }

            // Every required marker is visible, so step-wise verification is complete.
            return true;
        }

        #endregion Visible and validate check ups

        #region Page Load

        /// <summary>
        /// Runs when the form opens. It hides the barcode entry, shows the no-image placeholder,
        /// and applies the show flag to __panel1. The finally block then picks the starting focus.
        /// </summary>
        private void Rx_VerificationQueue_Load(
            object sender,
            EventArgs e)
        {
            try
            {
                this.txtBarcode.Visible = false;
                label46.Visible = false;
                this.EnterChange();
                // The placeholder stays until a scanned image replaces it.
                picBoxScanRx.Image = (Image)global::BelmeRix.Properties.Resources.noRxImage;

                this.__panel1.Visible = false;
                this.toolTip1.Tag = (object)GlobalData.GlobalVariables.PharmacyName;
                if (show)
                    this.__panel1.Visible = show;
                // The profit button starts with no caption, so it shows nothing until a value is
                // set.
                this.lbl____Profit.Text = "";
                GetNonVerifiedSetting(false);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Rx_VerificationQueue", "Rx_VerificationQueue_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Because this is in finally, the barcode-or-button focus choice is made even when
                // loading threw and the error was reported. With drug barcode scanning on, the
                // cursor starts in the barcode box; otherwise it starts on the verify button.
                if (GlobalData.GlobalVariables.IsDrugBarcodeScanInVerifyQ)
                {
                    this.txtBarcode.Visible = true;
                    label46.Visible = true;
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
                else
                {
                    this.txtBarcode.Visible = false;
                    label46.Visible = false;

                    btnVerifiedBy.Focus();
                    btnVerifiedBy.Select();
                }
            }
        }

        #endregion Page Load
        #region Close The Form

        /// <summary>
        /// The close button makes the same GetNonVerifiedSetting(false) call that the load handler
        /// makes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.GetNonVerifiedSetting(false);
        }
        #endregion Close The Form

        /// <summary>
        /// Returns the trimmed text of one column. It first requires the cell at position rowindex
        /// to be non-null and non-empty, then reads the value from the row whose recordid equals
        /// rowindex. Each other path returns an empty string, and an exception returns null after
        /// it is logged and shown.
        /// </summary>
        private string GetDataField(System.Data.DataTable Dt, string Field, int rowindex)
        {
            try
            {
                if (Dt != null && Dt.Rows.Count > 0)
                {
                    if (Dt.Rows[rowindex][Field] != DBNull.Value && Dt.Rows[rowindex][Field].ToString() != "")
                    {
                        if (rowindex != 0)
                        {
                            // The filter is built from the integer, e.g. rowindex 5 gives
                            // "recordid=5". If no row matches, r[0] throws and the catch returns
                            // null.
                            DataRow[] r = Dt.Select("recordid=" + rowindex);
                            return r[0][Field].ToString().Trim() == string.Empty ? string.Empty : r[0][Field].ToString().Trim();
                        }
                    }
                    else
                        return string.Empty;
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Verification Q", "GetDataField", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return null;
            }
        }




        #region Methods

        /// <summary>
        /// Loads the refill rows for a parent Rx through the GetRxRefillData procedure and binds
        /// them to dgvRefillHistory. It sizes the columns, sets small fonts and highlights the
        /// first row. An empty result hides the grid instead.
        /// </summary>
        private void ShowRefillHistory(string Parent_Rx_ID)
        {
            try
            {
                DataTable dt = new DataTable();
                dt = GARLADOR.BLL.DB.GetData("GetRxRefillData", "@ParentRxID", Parent_Rx_ID);
                if (dt.Rows.Count > 0)
                {
                    // Clearing DataSource before assigning the new table makes the grid rebind
                    // from scratch to the new result's columns.
                    dgvRefillHistory.DataSource = null;
                    dgvRefillHistory.DataSource = dt;

                    GARLADOR.ClsGeneral.DgvSetting(dgvRefillHistory,
                                                false,
                                                "BilledAmt,QTY,copay,Total", ""
                                                );
                    this.dgvRefillHistory.Visible = true;
                    // Only the Rx column width is wrapped, so a result without that column still
                    // gets its other columns sized.
                    try
                    {
                        dgvRefillHistory.Columns["Rx"].Width = 30;

                    }
                    catch
                    {
                    }
                    // These columns are not wrapped; if one is missing, the exception goes to the
                    // outer catch, which skips the rest of the styling and the row selection.
                    dgvRefillHistory.Columns["FillDate"].Width = 60;
                    dgvRefillHistory.Columns["DrugName"].Width = 125;
                    dgvRefillHistory.Columns["QTY"].Width = 35;
                    dgvRefillHistory.Columns["PLAN"].Width = 55;
                    dgvRefillHistory.Columns["copay"].Width = 45;
                    dgvRefillHistory.Columns["Total"].Width = 45;
                    dgvRefillHistory.Columns["BilledAmt"].Width = 60;

                    dgvRefillHistory.DefaultCellStyle.Font = new System.Drawing.Font("arial", 6, System.Drawing.FontStyle.Regular);
                    this.dgvRefillHistory.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("arial", 7, FontStyle.Regular);

                    // Selects only the first row: the loop breaks after one pass and does nothing
                    // when the grid has no rows.
                    foreach (DataGridViewRow row in dgvRefillHistory.Rows)
                    {
                        row.Selected = true;
                        break;
                    }
                }
                else
                {
                    dgvRefillHistory.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack included, and writes nothing to the error
                // log.
                GARLADOR.Validation.v.MsgBox(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Returns false only when an allergy message was built and the user did not confirm the
        /// popup (IsYes not 1), or when an exception occurred. Missing, zero or non-numeric patient
        /// or drug ids skip the check and return true.
        /// </summary>
        bool AllergyWarning()
        {
            try
            {
                // The check runs only when the setting is "1" or "3"; DrugInteractions tests the
                // same two values before calling here.
                if (GlobalData.GlobalVariables.IsAllergyWarning != "1" && GlobalData.GlobalVariables.IsAllergyWarning != "3") return true;
                string PatID = lblPatientID.Text;
                if (PatID.Trim() == "" || PatID.Trim() == "0") return true;
                // This local drugid hides the public drugid field for the rest of the method, so
                // the field is neither read nor changed here.
                string drugid = lblDrugID.Text;
                if (drugid.Trim() == "" || drugid.Trim() == "0") return true;
                long patNumber, drugNumber;
                // Both ids must parse as whole numbers, so the values placed in the queries below
                // are plain digits, e.g. "1234" passes and "12a" returns true before any query
                // runs.
                if (!long.TryParse(PatID.Trim(), out patNumber) || !long.TryParse(drugid.Trim(), out drugNumber)) return true;
                System.Data.DataSet ds = null;
                bool IsAllergic = false;
                string AllergyNotes = "";
                // The first message source is the allergy lookup; each row in its first table adds
                // a block that names the allergy class and the current drug's class.
                ds = GARLADOR.BLL.DB.GetDrugAllergies("1", PatID, drugid, "3");
                // The patient's free allergy notes are read now but are added only at the end, and
                // only if some other source produced a message.
                DataTable dt = GARLADOR.BLL.DB.GetData("select AllergyNotes from rx_patient where recordid='" + PatID + "'");
                if (dt.Rows.Count > 0) AllergyNotes = dt.Rows[0]["AllergyNotes"].ToString().ToUpper().Trim();
                string AllergyMsg = "";
                if (ds != null && ds.Tables.Count > 0)
                {
                    AllergyMsg = "";
                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        IsAllergic = true;
                        AllergyMsg = AllergyMsg + " \r\n This patient is allergic to '" + r["PLURAL_NAME"].ToString() + "'.\r\n'" + lbl_________DrugName______________.Text + "' is a(n) '" + r["DISPLAY_NAME"].ToString() + "'.\r\n\r\n\r\nSeverity: Major                          Reaction: Rash\r\n\r\n";

                    }

                }
                bool k = false;
                // The second source is a direct drug allergy: a patient allergy row of type 2
                // whose alergyid equals this drug id.
                DataTable dt1 = GARLADOR.BLL.DB.GetData(" select distinct alergyid FROM Rx_PatientAlergyMaster where alergyid = " + drugid + " and alergytype=2 and patientid = " + PatID);
                if (dt1.Rows.Count > 0)
                {
                    IsAllergic = true;
                    // In the concatenations below, ToUpper binds only to the trailing literal; the
                    // whole message is upper-cased later when it is put into the popup.
                    k = true;
                    AllergyMsg = AllergyMsg + "\r\n Allergic to  '" + lbl_________DrugName______________.Text + "'\r\n\r\n\r\n\r\n________________________________________________________________________________________________\r\n".ToUpper();
                }
                // The third source is the same-drug procedure, which is called with the drug id
                // then the patient id and returns Drug_name rows.
                dt1 = GARLADOR.BLL.DB.GetData("GetDrugInteraction_SameDrug  " + drugid + " , " + PatID);
                string SameDrugName = "";
                foreach (DataRow r in dt1.Rows)
                {
                    SameDrugName = SameDrugName + "'" + r["Drug_name"].ToString() + "',";
                }
                if (SameDrugName != "")
                {
                    IsAllergic = true;
                    k = true;
                    // Removes the trailing comma, e.g. rows A and B build "'A','B'," and this
                    // turns it into "'A','B'".
                    SameDrugName = SameDrugName.Substring(0, SameDrugName.Length - 1);
                    AllergyMsg = AllergyMsg + "\r\nAllergic to  '" + lbl_________DrugName______________.Text + " with '" + SameDrugName + "'" + "'\r\n\r\n\r\n\r\n________________________________________________________________________________________________\r\n".ToUpper();
                }

                // The fourth source is free-text allergies of type 3, read only when
                // AllergyFreeTextWarning is "1".
                if (GlobalData.GlobalVariables.AllergyFreeTextWarning.Trim() == "1")
                {
                    DataTable dt2 = GARLADOR.BLL.DB.GetData("select AlergyText from Rx_PatientAlergyMaster where patientid=" + PatID + " and alergytype=3 and isnull(AlergyText,'')!=''");
                    if (dt2.Rows.Count > 0)
                    {
                        string AlergyTextTemp = "";
                        foreach (DataRow r in dt2.Rows)
                        {
                            try
                            {
                                // Entries that only say the patient has no known allergies, in any
                                // of these spellings and any case, are skipped so they do not
                                // raise a warning. A bad row is ignored by the empty catch.
                                if (r["AlergyText"].ToString().Trim().ToUpper() == "NKA" || r["AlergyText"].ToString().Trim().ToUpper() == "NO KNOWN ALLERGIES" || r["AlergyText"].ToString().Trim().ToUpper() == "NOT KNOWN ALLERGIES" || r["AlergyText"].ToString().Trim().ToUpper() == "NOT KNOWN ALLERGY" || r["AlergyText"].ToString().Trim().ToUpper() == "NO KNOWN ALLERGY" || r["AlergyText"].ToString().Trim().ToUpper() == "UNKNOWN ALLERGY" || r["AlergyText"].ToString().Trim().ToUpper() == "UNKNOWN ALLERGIES") continue;
                                if (r["AlergyText"].ToString().Trim() != "") AlergyTextTemp = AlergyTextTemp + r["AlergyText"].ToString() + "\r\n\r\n";
                            }
                            catch { }
                        }
                        if (AlergyTextTemp.Trim() != "") AllergyMsg = AllergyMsg + "\r\nAllergic to : \r\n\r\n" + AlergyTextTemp.ToUpper();
                    }
                }
                if (AllergyNotes.Trim() != "" && AllergyMsg.Trim() != "")
                    AllergyMsg = AllergyMsg + "\r\n\r\n\r\n" + AllergyNotes.ToUpper();
                // The popup is shown only when at least one source added text; each entry is
                // upper-cased for display.
                if (AllergyMsg != "")
                {
                    GARLADOR.DrugAllergyWarning frm = new GARLADOR.DrugAllergyWarning();
                    frm.lbl____HeaderWarning.Text = "Allergy Warning";
                    frm.lbl____HeaderWarning.ForeColor = System.Drawing.Color.Red;
                    frm.lbl___Info.Text = ("Allergies found for ' " + lbl_________DrugName______________.Text + " '\r\n\r\n" + "Patient : " + lbl__PName.Text).ToUpper();
                    frm.txtDrug1.Text = AllergyMsg.ToUpper();
                    GARLADOR.ClsGeneral.MDIFormSetting(frm);
                    frm.FormBorderStyle = FormBorderStyle.Fixed3D;
                    GARLADOR.ClsGeneral.BackGroundPopup(frm);
                    // Any answer other than IsYes equal to 1 blocks verification and returns focus
                    // to the verify button.
                    if (frm.IsYes != 1)
                    {
                        this.btnVerifiedBy.Focus();
                        this.btnVerifiedBy.Select();
                        return false;
                    }
                }
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("Rx_VerificationQueue", "AllergyWarning", err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // A failure while checking also blocks verification rather than letting it
                // through.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs the allergy check first when it is enabled, and its false is returned at once. It
        /// then reads interaction data and, if anything is found, shows one popup. The result is
        /// true when the user confirms the popup or there is nothing to show, and false when the
        /// user declines or an error occurs.
        /// </summary>
        bool DrugInteractions()
        {
            try
            {
                // The wait cursor is set here, and the finally block always sets the cursor to
                // Hand, whatever path the method leaves by.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                if (GlobalData.GlobalVariables.IsAllergyWarning == "1" || GlobalData.GlobalVariables.IsAllergyWarning == "3")
                {
                    if (AllergyWarning() == false) return false;
                }
                // With interaction warnings set to anything other than "1" or "3", only the
                // allergy step above counts.
                if (GlobalData.GlobalVariables.IsDrugIntraction != "1" && GlobalData.GlobalVariables.IsDrugIntraction != "3") return true;


                string PatID = lblPatientID.Text;

                // As in AllergyWarning, an empty or "0" id skips the check. These ids are not
                // checked as numbers here, because they are passed as arguments and not joined
                // into SQL text.
                if (PatID.Trim() == "" || PatID.Trim() == "0") return true;
                string drugid = lblDrugID.Text;
                if (drugid.Trim() == "" || drugid.Trim() == "0") return true;
                System.Data.DataSet ds = null;

                if (GlobalData.GlobalVariables.IsDrugIntraction == "1" || GlobalData.GlobalVariables.IsDrugIntraction == "3")
                {
                    ds = GARLADOR.BLL.DB.GetDrugAllergiesInteraction("0", PatID, drugid, "3");//FDB Interactions
                }
                else return true;

                if (GlobalData.GlobalVariables.IsDrugIntraction == "1" || GlobalData.GlobalVariables.IsDrugIntraction == "3")
                {
                    string SingleTherapyMsg = "";
                    string InteractionMsg = "";
                    string Msg = "";
                    // The dataset must hold at least three tables. Table 2 lists duplicate therapy
                    // classes and table 1 lists drug-to-drug pairs. With fewer tables nothing is
                    // shown and the method returns true.
                    if (ds != null && ds.Tables.Count >= 3)
                    {
                        {


                            Msg = "";
                            if (ds != null && ds.Tables[2].Rows.Count > 0)
                            {
                                foreach (DataRow con in ds.Tables[2].Rows)
                                {
                                    Msg = Msg + "Duplicate Class  :  '" + con["CLASS_NAME"].ToString() + "'\r\n\r\n";

                                }
                            }
                            // The header naming the current drug is added only when at least one
                            // duplicate class was found.
                            if (Msg.Trim() != "") Msg = "'" + lbl_________DrugName______________.Text + "' DUPLICATE THERAPY INTERACTTIONS with : \r\n________________________________________________________________________________________________\r\n" + Msg;

                            if (ds != null && ds.Tables.Count >= 2 && ds.Tables[1].Rows.Count > 0)
                            {
                                int cntr = 0;
                                foreach (DataRow r in ds.Tables[1].Rows)
                                {
                                    try
                                    {
                                        // Pairs with a blank second drug name are skipped and take
                                        // no number. For example, rows named X, blank, Y are
                                        // numbered 1 and 2.
                                        if (r["DrugName2"].ToString().Trim() == "") continue;
                                        cntr++;

                                        // Each entry holds the other drug's name, the DDI_DES
                                        // title and the monograph text that
                                        // GetInteractionMonoDetail builds from the row's DDI_MONOX
                                        // key.
                                        InteractionMsg = InteractionMsg + "\r\n________________________________________________________________________________________________\r\n\r\n" + cntr.ToString() + " ):-  interacts with  '" + r["DrugName2"].ToString() + "'\r\n________________________________________________________________________________________________\r\n\r\nTitle  : " + r["DDI_DES"].ToString() + "\r\n\r\n" + GetInteractionMonoDetail(r["DDI_MONOX"].ToString()) + "\r\n";

                                    }
                                    catch
                                    {
                                    }
                                }

                                if (InteractionMsg.Trim() != "") InteractionMsg = "DRUG TO DRUG INTERACTTIONS : \r\n\r\n" + InteractionMsg;

                            }

                            // Duplicate-therapy text comes first, with interaction text after it,
                            // and each part is followed by blank lines.
                            if (Msg.Trim() != "")
                            {
                                Msg = Msg + "\r\n\r\n\r\n\r\n";
                            }
                            if (InteractionMsg.Trim() != "")
                            {
                                Msg = Msg + InteractionMsg + "\r\n\r\n\r\n\r\n";
                            }
                            if (Msg != "")
                            {

                                druginteraction = new GARLADOR.Drug_Interaction();
                                druginteraction.lbl___Info.Text = ("Interactions for ' " + lbl_________DrugName______________.Text + " '\r\n\r\n" + "Patient : " + lbl__PName.Text).ToUpper();
                                druginteraction.txtDrug1.Text = Msg.ToUpper();
                                GARLADOR.ClsGeneral.MDIFormSetting(druginteraction);
                                druginteraction.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
                                // The popup gets this form's RecordID and FrmVQ set to true before
                                // it is shown modally through BackGroundPopup.
                                druginteraction.RxRecordID = RecordID;
                                druginteraction.FrmVQ = true;
                                GARLADOR.ClsGeneral.BackGroundPopup(druginteraction);
                                // Either answer sends focus back to the verify button; only the
                                // return value differs.
                                if (druginteraction.IsYes == 1)
                                {
                                    this.btnVerifiedBy.Focus();
                                    this.btnVerifiedBy.Select();
                                    return true;
                                }
                                else
                                {
                                    this.btnVerifiedBy.Focus();
                                    this.btnVerifiedBy.Select();
                                    return false;
                                }

                            }
                        }
                    }
                }
                // This is reached when nothing was found to show, so verification may go ahead.
                this.btnVerifiedBy.Focus();
                this.btnVerifiedBy.Select();
                return true;
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "DrugInteractions", err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Hand;
            }

        }




        /// <summary>
        /// Joins the monograph lines for one interaction key into a single string, skipping lines
        /// whose identifier is R. A line marked B becomes a line break, and each other line adds
        /// its trimmed text plus a space. Errors are swallowed, so on failure the text built so far
        /// is returned, or an empty string if nothing was built.
        /// </summary>
        private string GetInteractionMonoDetail(string DDI_MONOX)
        {
            string LongMessage = "";

            try
            {

                // Single quotes in the key are doubled and a null key becomes empty. The rows come
                // back in ADI_MONOSN order, so the paragraphs are assembled in sequence.
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select * from FDB_RADIMMO5_MONO where DDI_MONOX='" + (DDI_MONOX ?? "").Replace("'", "''") + "' and IAMIDENTN!='R' order by ADI_MONOSN");
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    try
                    {
                        if (r["IAMIDENTN"].ToString().Trim() == "B")
                        {
                            LongMessage = LongMessage + "\r\n";
                            continue;
                        }
                        // For example, lines "Take care", "with food", then a B line, then
                        // "Monitor" give "Take care with food \r\nMonitor ".
                        LongMessage = LongMessage + r["IAMTEXTN"].ToString().TrimStart().Trim() + " ";
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            return LongMessage;
        }

        /// <summary>
        /// Joins the DDI_SLTXT lines for one severity-level key, in DDI_SLSN order, with a trailing
        /// space after each line. A null key is treated as empty and single quotes are doubled. Any
        /// failure returns whatever text was built so far.
        /// </summary>
        private string GetSeverityLevelDetail(string DDI_SL)
        {
            string LongMessage = "";

            try
            {

                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select * from FDB_RADIMSL1_SEVER_LEVEL where DDI_SL='" + (DDI_SL ?? "").Replace("'", "''") + "' order by DDI_SLSN");
                foreach (System.Data.DataRow r in dt.Rows)
                {
                    try
                    {

                        LongMessage = LongMessage + r["DDI_SLTXT"].ToString().TrimStart().Trim() + " ";
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
            return LongMessage;
        }
    }
}
