/*
 * Shows one received e-prescription message from SS_ReceiveResponse and lets the user act on it.
 * On load, GenerateExtractMessage reads the stored row and hands the message text to
 * ExtractMessage, which fills the per-section DataTables, the pipe-split id and phone arrays, and
 * the drug code fields. Depending on its flags it then fills the labels through setLabelDate,
 * marks the row printed, or renders the fill image through FillRx. setLabelDate reads row 0 of the
 * header, patient, prescriber and drug tables, so it must run only after ExtractMessage has filled
 * them. The buttons send a Verify reply, show the prescriber's response, open the CancelRx
 * response popup, or make the fill image.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.SurescriptXML;
using GARLADOR.ClaimProcess;
using System.Web.Services;
using System.ServiceModel;
using Newtonsoft.Json;
using IVR;
using PdfSharp.Pdf;

namespace BelmeRix.SureScript
{
    public partial class ReceiveMsgDetailXML : Form
    {
        /// <summary>
        /// Set in GenerateExtractMessage from queries on rx_patient and rx_drug filtered on
        /// recordid 0, which fixes their column names. dtPharmacy is filled by the message reader.
        /// </summary>
        public DataTable dtPatient;
        DataTable dtPrescriber;
        public DataTable dtDrug;
        public DataTable dtPharmacy;
        /// <summary>
        /// The SS_ReceiveResponse recordid the caller sets before the form loads. Load passes it to
        /// GenerateExtractMessage, and an empty value makes that method return false, so nothing is
        /// shown.
        /// </summary>
        public string MsgRecordID = "";

        /// <summary>
        /// Filled in ExtractMessage by splitting pipe-joined columns. Each number array pairs by
        /// index with its qualifier array, and the display loops read both at the same index, so
        /// each pair is expected to have the same count.
        /// </summary>
        string[] arrPresRefNo;
        string[] arrPresRefQual;
        string[] arrPatCommunicationNo, arrPatCommunicationQual;
        string[] arrPresCommunicationNo, arrPresCommunicationQual;
        /// <summary>
        /// Set by reference by the message reader. setLabelDate compares it, ignoring case, with
        /// "cancelrx" and "cancelrxresponse" to choose between the cancel-response button and the
        /// fill button.
        /// </summary>
        public string MsgType = "";
        Control[] Allctrls;
        string[] CtrlNames;
        /// <summary>
        /// RefilledFromRxID of the message row, or "0" when the column is null. It is passed to the
        /// CancelRx response popup as its RxID.
        /// </summary>
        public string RxRecordid = "";

        /// <summary>
        /// Set by the caller. When true, Load disables the fill and print buttons and
        /// GenerateExtractMessage does not mark the row as read.
        /// </summary>
        public bool IsViewOnly = false;
        /// <summary>
        /// rxprintid of the newest rx_process row whose SureScriptMsgID is this message's id. It is
        /// empty when no such row exists.
        /// </summary>
        string AlreadyFilledRx = "";

        //------------- new xml tables --------------

        string xmlReceiveMsgString = "";
        /// <summary>
        /// Filled by reference by ReadXMLDataMessage. The display code reads row 0 of the header,
        /// patient, prescriber and drug tables without checking for rows.
        /// </summary>
        DataTable dtHeader = new DataTable();
        DataTable dtFacilityXml = new DataTable();
        DataTable dtPrescriberXml = new DataTable();
        DataTable dtPatientXml = new DataTable();
        DataTable dtCOBXml = new DataTable();
        DataTable dtObservationXml = new DataTable();
        DataTable dtDrugXml = new DataTable();
        DataTable dtResponseXml = new DataTable();
        DataTable dtAllergy = new DataTable();

        /// <summary>
        /// MessageID from the parsed header. It drives the already-filled lookup and becomes
        /// RelatesToMessageID in the Verify reply and in the CancelRx popup.
        /// </summary>
        public string MsgID = "";
        public string PresOrder = "";
        /// <summary>
        /// The row's [From] column. The Verify reply and the CancelRx popup address it as their
        /// recipient.
        /// </summary>
        public string SPI = "";
        /// <summary>
        /// IsEPCS holds the row's EPCS column, "0" when null. In setLabelDate, "1" and "2" choose
        /// the non-verified or verified controlled-drug caption.
        /// </summary>
        string IsEPCS = "0", IsXml = "0";

        /// <summary>
        /// Shown by setLabelDate. An empty Dob hides its caption.
        /// </summary>
        string PatientName = "", Address = "", Dob = "", PatPhone = "", PatFax = "";
        string PatEmail = "";

        /// <summary>
        /// PresAddress has the "\r\n,  - " sequence removed before display, and an empty result
        /// hides its caption.
        /// </summary>
        string PrescriberName = "", PresAddress = "", PresPhone = "", PresFax = "", NPI = "", DEA = "";

        /// <summary>
        /// Set by ExtractMessage from the drug row. NDC also keys the controlled-class lookup in
        /// CheckControlDrug.
        /// </summary>
        string NDC = "", ProductIDQualifier = "", DosageCode = "";

        /// <summary>
        /// IsResponse picks the layout with the response panel. Response holds a one-letter code
        /// that setLabelDate turns into display text.
        /// </summary>
        bool IsResponse = false;
        string Response = "", ResponseCode = "", ResMessage = "";

        public string TransferedFromPharmacyID = "0";
        public string TransferedFromPharmacyName = "";
        //-------------------------------
        bool EPCS = false;
        string EDIFACTMessage = "";
        string DigestValue = "";
        string SignatureValue = "";
        string X509Data = "";
        string messageid = "";
        string valueSep = "#_V_S_#";

        //---------------------------------

        float Lleft = 0, Lleft1 = 0, Rleft = 0, Rleft1 = 0, top = 0, CenterLeft = 0;
        float Labelfont = 9f, Textfont = 8f;

        public string PrescriberRecordid = "";
        /// <summary>
        /// Set by FillRx to the saved JPEG's file name and full temp-folder path, and read by the
        /// caller after a fill.
        /// </summary>
        public string RxImageName = "";
        public string RxImagePath = "";
        public bool IsFill = false;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnl__Header;
        private System.Windows.Forms.Panel pnl__Patient;
        private System.Windows.Forms.Panel pnl__Prescriber;
        private System.Windows.Forms.Panel pnl__Drug;
        private System.Windows.Forms.Label lbl_Rx;
        private System.Windows.Forms.Label lbl_MsgType;
        private System.Windows.Forms.Label lbl_Date;
        private System.Windows.Forms.Label lblPresOrder1__;
        private System.Windows.Forms.Label lblRelatesTo1__;
        private System.Windows.Forms.Label lblMsgID1__;
        private System.Windows.Forms.Label lbl_PresOrder;
        private System.Windows.Forms.Label lbl_RelatesTo;
        private System.Windows.Forms.Label lbl_MsgID;
        private System.Windows.Forms.Label lblRx1__;
        private System.Windows.Forms.Label lblMsgType1__;
        private System.Windows.Forms.Label lblDate1__;
        private System.Windows.Forms.Label lblGender1____;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.Label lblDob1____;
        private System.Windows.Forms.Label lblAddress1____;
        private System.Windows.Forms.Label lblPatName1____;
        private System.Windows.Forms.Label lblDob;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblPatName;
        private System.Windows.Forms.Label lblPresAddress1____;
        private System.Windows.Forms.Label lblClinicName1____;
        private System.Windows.Forms.Label lblPresName1____;
        private System.Windows.Forms.Label lblPresAddress;
        private System.Windows.Forms.Label lblClinicName;
        private System.Windows.Forms.Label lblPresName;
        private System.Windows.Forms.Label lblDirection1____;
        private System.Windows.Forms.Label lblDirection;
        private System.Windows.Forms.Label lblOth_______;
        private System.Windows.Forms.Label lblDrugName1____;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.Panel panel__1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnFillRx;
        private System.Windows.Forms.Label lblNote1____;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Panel pnl__Response;
        private System.Windows.Forms.Label lblResponseReson1____;
        private System.Windows.Forms.Label lblResponseCode;
        private System.Windows.Forms.Label lblResponseCode1____;
        private System.Windows.Forms.Label lblResponseReson;
        private System.Windows.Forms.Label lblMessage1____;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel panel__2;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Label lblDrugClass;
        private System.Windows.Forms.Label lbl______RxNoWar;
        private System.Windows.Forms.Label lblPresIdentQ;
        private System.Windows.Forms.Label lblPresComQ;
        private System.Windows.Forms.Label lblPatPhoneQ;
        private System.Windows.Forms.Label lblPatPhoneNo______;
        private System.Windows.Forms.Label lblPresIdentNo__________;
        private System.Windows.Forms.Label lblPresComNo___________;
        private System.Windows.Forms.Label lblDrugVal_______;
        private System.Windows.Forms.Label lblDrug;
        private System.Windows.Forms.Label lblOth;
        private System.Windows.Forms.Button btnCancelRxResponse;
        private System.Windows.Forms.Button btnVerify;
        public System.Windows.Forms.Button btnExit;

        public ReceiveMsgDetailXML()
        {
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Loads the message for display only, then sets the already-filled warning and the button
        /// states. Any exception is swallowed, leaving the form partly filled.
        /// </summary>
        private void ReceiveMsgDetail_Load(object sender, EventArgs e)
        {
            try
            {
                AlreadyFilledRx = "";

                // Passes display only: no printing, filling or hold. A false result, from an empty
                // id or no stored row, ends the load with the labels unfilled.
                if (!GenerateExtractMessage(MsgRecordID, true, false, false, 0, false, false))
                    return;
                // In client-only mode the fill button is hidden whatever the later enable state.
                if (GlobalData.GlobalVariables.SureScriptClientEnabledOnly)
                {
                    btnFillRx.Visible = false;
                }

                ChangeControlEnter();

                // GenerateExtractMessage may already have written the warning. It is cleared here
                // and rebuilt below by the same lookup, so it shows only when a filled Rx is
                // found.
                lbl______RxNoWar.Text = "";

                if (lblMsgID1__.Text.Trim() != "")
                {
                    // Takes the newest rx_process row with this message id. Ordering by recordid
                    // descending means a message filled more than once reports its latest Rx
                    // number.
                    DataTable dtRx = DB.GetData("select top 1 rxprintid from rx_process where SureScriptMsgID='" + lblMsgID1__.Text.Trim().Replace("'", "''") + "' order by recordid desc");
                    if (dtRx.Rows.Count > 0)
                    {
                        AlreadyFilledRx = dtRx.Rows[0]["rxprintid"].ToString().Trim();

                        lbl______RxNoWar.Text = "THIS PRESCRIPTION IS ALREADY FILLED WITH RX#  " + dtRx.Rows[0]["rxprintid"].ToString().Trim();
                    }
                }
                // View-only mode turns off both fill and print. Otherwise both are turned back on,
                // even if they were disabled earlier.
                if (IsViewOnly)
                {
                    btnFillRx.Enabled = false;
                    btnPrint.Enabled = false;
                    GARLADOR.ClsGeneral.EnabledButton(new Button[] { btnFillRx, btnPrint }, false);
                }
                else
                {
                    btnFillRx.Enabled = true;
                    btnPrint.Enabled = true;
                    GARLADOR.ClsGeneral.EnabledButton(new Button[] { btnFillRx, btnPrint }, true);
                }


            }
            catch
            {
            }
            finally
            {
                // Runs even when loading failed or returned early, so the Exit button always ends
                // up focused.
                btnExit.Focus();
                btnExit.Select();
            }
        }
        /// <summary>
        /// The SS_ReceiveResponse row read by the last GenerateExtractMessage call.
        /// </summary>
        DataTable dtRecMsg = null;

        /// <summary>
        /// Reads the stored message and parses it, then runs the optional steps in this order:
        /// display, mark printed and print, mark printed only, fill. Returns false for an empty id
        /// or a missing row, and true otherwise. Load, for example, passes (id, true, false, false,
        /// 0, false, false), so only the labels are filled.
        /// </summary>
        public bool GenerateExtractMessage(string MsgRecordID, bool IsDisplay, bool IsPrint, bool IsFillRx,
    int DefaultPrintAction, bool IsScanImageOnly, bool OnHold)
        {

            // An empty id returns at once, before any database call.
            if (MsgRecordID == "")
                return false;
            string safeRecordID = MsgRecordID.Replace("'", "''");
            // With RemoveErxFromQ "1", opening the message marks it read, unless the form is
            // view-only or the message is on hold. This update runs before the row is checked to
            // exist.
            if (GlobalData.GlobalVariables.RemoveErxFromQ == "1")
            {
                if (!IsViewOnly && !OnHold)
                    DB.GetData("update SS_ReceiveResponse set isread=1 where recordid='" + safeRecordID + "'");
            }
            // isnull gives RefilledFromRxID "0", and EPCS and IsXml 0, when null. [From] is read
            // as SPI.
            dtRecMsg = DB.GetData("select isnull(RefilledFromRxID,'0') as 'RefilledFromRxID',ResponseMsg,isnull(EPCS,0) EPCS,isnull(IsXml,0) IsXml,[From] SPI from SS_ReceiveResponse where recordid='" + safeRecordID.Trim() + "'");

            if (dtRecMsg.Rows.Count > 0)
            {
                // These three queries reset dtPatient, dtPrescriber and dtDrug to the column
                // layout of the recordid 0 lookups. dtDrug gets extra empty-string columns, so
                // names such as Quantity, Sig and Refills exist in its schema.
                dtPatient = DB.GetData("select Fname,Lname,Mname,Address,AddressLine2,City,State,Zip,DOB,Gender,Phone,EmailID from rx_patient where recordid=0");
                dtPrescriber = DB.GetData("select Fname,Lname,Address,City,State,Zip,Clinic_Name as 'ClinicName',DEA_Number 'DEA',NPI,Sure_Scripts_SPI as 'SPI',State_License as 'StateLicense',Office_Phone as 'Phone',Fax_Phone as 'Fax',Alt_Phone as 'AltPhone' from rx_prescriber where recordid=0");
                dtDrug = DB.GetData("select Drug_name as 'Drug',NDC_ProductID as 'NDC',DrugDosageForm,DrugStrength,Unit_Of_Measure as 'UnitCode','' as 'DAW','' as 'Quantity','' as 'Refills','' as 'Sig','' as 'FillDate','' as 'WrittenDate','' as 'Days','' as 'Note','' as 'OriginalRxNo','' as 'PrescriptionDate','' as 'LastFillDate','' as 'PrescribedQty','' as 'PrescribedDays','' as 'QtyRem','' as 'RefillRem','' as 'Pharmacist','' DEASchedule from rx_drug where recordid=0");
                RxRecordid = dtRecMsg.Rows[0]["RefilledFromRxID"].ToString().Trim();

                xmlReceiveMsgString = dtRecMsg.Rows[0]["ResponseMsg"].ToString().Trim();
                IsXml = dtRecMsg.Rows[0]["IsXml"].ToString().Trim();

                // Must run before the header is read below. MsgID comes from row 0 of dtHeader, so
                // a message that yields no header row throws here and the exception reaches the
                // caller.
                ExtractMessage(dtRecMsg.Rows[0]["ResponseMsg"].ToString().Trim());

                IsEPCS = dtRecMsg.Rows[0]["EPCS"].ToString().Trim();

                MsgID = dtHeader.Rows[0]["MessageID"].ToString().Trim();
                SPI = dtRecMsg.Rows[0]["SPI"].ToString().Trim();
                // The already-filled lookup runs only when the message has an id.
                if (MsgID.Trim() != "")
                {
                    lblMsgID1__.Text = MsgID.Trim();
                    DataTable dtRx = DB.GetData("select top 1 rxprintid from rx_process where SureScriptMsgID='" + lblMsgID1__.Text.Trim().Replace("'", "''") + "' order by recordid desc");
                    if (dtRx.Rows.Count > 0)
                    {
                        AlreadyFilledRx = dtRx.Rows[0]["rxprintid"].ToString().Trim();

                        lbl______RxNoWar.Text = "THIS PRESCRIPTION IS ALREADY FILLED WITH RX#  " + dtRx.Rows[0]["rxprintid"].ToString().Trim();
                    }
                }
                // setLabelDate is reached only for display; printing and filling use the parsed
                // data without filling the labels.
                if (IsDisplay)
                    setLabelDate(IsEPCS);

                // Printing first records the print flag and the logged-in user on the row, then
                // prints.
                if (IsPrint)
                {
                    DB.GetData("update SS_ReceiveResponse set isPrint=1,PrintedBy='" + Convert.ToString(GlobalData.GlobalVariables.LoggedInUserID).Replace("'", "''") + "' where recordid='" + safeRecordID + "'");
                    printSSMsg("");
                }

                // Action 1 records the row as printed without printing here. When IsPrint is also
                // set, the same update runs twice.
                if (DefaultPrintAction == 1)
                    DB.GetData("update SS_ReceiveResponse set isPrint=1,PrintedBy='" + Convert.ToString(GlobalData.GlobalVariables.LoggedInUserID).Replace("'", "''") + "' where recordid='" + safeRecordID + "'");

                // FillRx gets the original id string, not the quote-escaped copy, because it only
                // uses it in a file name.
                if (IsFillRx)
                    FillRx(IsFillRx, DefaultPrintAction, MsgRecordID, IsScanImageOnly);

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Fills every label from the parsed tables and fields, and hides each caption whose value
        /// is empty. All steps share one try with an empty catch, so the first failure, such as a
        /// missing column or an empty table, silently stops every label after it.
        /// </summary>
        private void setLabelDate(string IsEPCS)
        {
            try
            {
                //--------- response -----------

                if (IsResponse)
                {
                    // With a response, the response panel takes the top area. The patient and
                    // prescriber panels move down to y 185 with height 218, ending at 403. Without
                    // one they start at 114 with height 265, ending at 379.
                    pnl__Response.Visible = true;
                    pnl__Patient.Location = new System.Drawing.Point(12, 185);
                    pnl__Prescriber.Location = new System.Drawing.Point(742, 185);
                    pnl__Patient.Height = 218;
                    pnl__Prescriber.Height = 218;

                    lblResponseCode.Text = "Reason : ";
                    lblResponseCode1____.Text = ResponseCode.Trim();
                    if (ResponseCode == "")
                        lblResponseCode.Visible = false;
                    // Maps C, A, D and N to fixed captions; the two denial captions are
                    // upper-cased. Any other code is shown as sent.
                    if (Response == "C")
                        lblResponseReson1____.Text = "APPROVED WITH CHANGES";
                    else if (Response == "A")
                        lblResponseReson1____.Text = "APPROVED";
                    else if (Response == "D")
                        lblResponseReson1____.Text = "DENIED      Don't Fill This Prescription.".ToUpper();
                    else if (Response == "N")
                        lblResponseReson1____.Text = "DENIED NEW PRESCRIPTION TO FOLLOW      Don't Fill This Prescription.".ToUpper();
                    else
                        lblResponseReson1____.Text = Response.Trim();
                    lblMessage1____.Text = ResMessage.Trim();
                }
                else
                {
                    pnl__Response.Visible = false;
                    pnl__Patient.Location = new System.Drawing.Point(12, 114);
                    pnl__Prescriber.Location = new System.Drawing.Point(742, 114);
                    pnl__Patient.Height = 265;
                    pnl__Prescriber.Height = 265;
                }

                string LocalTime = "";
                // A SentTime that does not parse leaves LocalTime empty, and the label then shows
                // only the UTC text.
                try
                {
                    string TimeZone = dtHeader.Rows[0]["SentTime"].ToString().Trim();
                    DateTime UTC = Convert.ToDateTime(TimeZone);
                    DateTime myLocalTime = UTC.ToLocalTime();

                    LocalTime = myLocalTime.ToString("MM/dd/yyy") + "  " + myLocalTime.ToString("hh:mm:ss tt");
                }
                catch { }

                if (LocalTime != "")
                    lblDate1__.Text = "UTC - " + dtHeader.Rows[0]["SentTime"].ToString().Trim() + "  Local - " + LocalTime;
                else
                    lblDate1__.Text = "UTC - " + dtHeader.Rows[0]["SentTime"].ToString().Trim();

                lblMsgID1__.Text = MsgID;
                if (MsgID == "")
                    lbl_MsgID.Visible = false;
                lblMsgType1__.ForeColor = System.Drawing.Color.OrangeRed;
                lblMsgType1__.BackColor = System.Drawing.Color.White;
                lblMsgType1__.Text = MsgType + "  ";
                // A non-empty DEA schedule is appended in brackets. label1 keeps the mixed-case
                // text, and only lblMsgType1__ is upper-cased.
                if (dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim().Trim() != "")
                    lblMsgType1__.Text = lblMsgType1__.Text + "      [ " + dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim() + "  ]";
                label1.Text = lblMsgType1__.Text;
                lblMsgType1__.Text = lblMsgType1__.Text.ToUpper().Trim();
                lblRelatesTo1__.Text = dtHeader.Rows[0]["RelatesToMessageID"].ToString().Trim();
                if (dtHeader.Rows[0]["RelatesToMessageID"].ToString().Trim() == "")
                    lbl_RelatesTo.Visible = false;

                // The reference is first shown as sent. When it matches an rx_process RecordID,
                // the matching RxPrintID replaces it, and a failed lookup keeps the raw value.
                lblRx1__.Text = dtHeader.Rows[0]["RxReferenceNumber"].ToString().Trim();
                if (dtHeader.Rows[0]["RxReferenceNumber"].ToString().Trim() == "")
                    lbl_Rx.Visible = false;
                else
                {
                    try
                    {
                        if (dtHeader.Rows[0]["RxReferenceNumber"].ToString().Trim() != "")
                        {
                            DataTable dtRxtmp = DB.GetData("select RxPrintID from rx_process where RecordID='" + dtHeader.Rows[0]["RxReferenceNumber"].ToString().Trim().Replace("'", "''") + "'");
                            if (dtRxtmp.Rows.Count > 0)
                            {
                                lblRx1__.Text = dtRxtmp.Rows[0]["RxPrintID"].ToString().Trim();
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                lblPresOrder1__.Text = PresOrder;
                if (PresOrder == "")
                    lbl_PresOrder.Visible = false;

                lblPatName1____.Text = PatientName;

                // Removes the "\r\n,  - " left when the address parts are blank. The text is set
                // either way, and only the caption is hidden when empty.
                Address = Address.Replace("\r\n,  - ", "");

                if (string.IsNullOrEmpty(Address))
                {
                    lblAddress1____.Text = Address;
                    lblAddress.Visible = false;
                }
                else
                {
                    lblAddress1____.Text = Address;
                }
                lblDob1____.Text = Dob;
                if (Dob == "")
                    lblDob.Visible = false;
                lblGender1____.Text = dtPatientXml.Rows[0]["Gender"].ToString().ToUpper().Trim();
                if (dtPatientXml.Rows[0]["Gender"].ToString().ToUpper().Trim() == "")
                    lblGender.Visible = false;

                lblPresName1____.Text = PrescriberName;
                if (PrescriberName == "")
                    lblPresName.Visible = false;

                lblClinicName1____.Text = dtPrescriberXml.Rows[0]["ClinicName"].ToString().ToUpper().Trim();
                if (dtPrescriberXml.Rows[0]["ClinicName"].ToString().ToUpper().Trim() == "")
                    lblClinicName.Visible = false;

                PresAddress = PresAddress.Replace("\r\n,  - ", "");
                lblPresAddress1____.Text = PresAddress;
                if (PresAddress == "")
                    lblPresAddress.Visible = false;

                lblDrugName1____.Text = dtDrugXml.Rows[0]["DrugDescription"].ToString().ToUpper().Trim();

                lblDirection1____.Text = dtDrugXml.Rows[0]["SigText"].ToString().ToUpper().Trim();

                // Line breaks are removed from the note so it fits on one label line.
                lblNote1____.Text = dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim().Replace("\r\n", "");
                if (dtDrugXml.Rows[0]["Note"].ToString().ToUpper().Trim() == "")
                    lblNote.Visible = false;

                // The captions in lblDrug and the values in lblDrugVal_______ grow in step. Each
                // present field adds one "\r\n" line to both, so captions and values stay aligned.
                // For example, Quantity 30 adds "Quantity : " to the first and "30 - " plus the
                // qualifier text to the second.
                lblDrug.Text = "";
                lblDrugVal_______.Text = "";

                lblDrug.Text = ProductIDQualifier;

                lblDrugVal_______.Text = lblDrugVal_______.Text + NDC;

                if (dtDrugXml.Rows[0]["Quantity"].ToString().Trim() != "")
                {
                    lblDrug.Text = lblDrug.Text + "\r\nQuantity : ";

                    // The quantity unit is shown through the CodeListQualifier list. An unknown
                    // code yields "30 - " with nothing after the dash.
                    lblDrugVal_______.Text = lblDrugVal_______.Text + "\r\n" + dtDrugXml.Rows[0]["Quantity"].ToString().ToUpper().Trim() + " - " + GetDescription(dtDrugXml.Rows[0]["CodeListQualifier"].ToString().ToUpper().Trim(), "CodeListQualifier");
                }
                if (dtDrugXml.Rows[0]["NumberOfRefills"].ToString().Trim() != "")
                {
                    lblDrug.Text = lblDrug.Text + "\r\nRefills : ";
                    lblDrugVal_______.Text = lblDrugVal_______.Text + "\r\n" + dtDrugXml.Rows[0]["NumberOfRefills"].ToString().ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["DaysSupply"].ToString().Trim() != "")
                {
                    lblDrug.Text = lblDrug.Text + "\r\nDaysSupply : ";
                    lblDrugVal_______.Text = lblDrugVal_______.Text + "\r\n" + dtDrugXml.Rows[0]["DaysSupply"].ToString().ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["WrittenDate"].ToString().Trim() != "")
                {
                    lblDrug.Text = lblDrug.Text + "\r\nWritten : ";
                    lblDrugVal_______.Text = lblDrugVal_______.Text + "\r\n" + dtDrugXml.Rows[0]["WrittenDate"].ToString().ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["LastFillDate"].ToString().Trim() != "")
                {
                    lblDrug.Text = lblDrug.Text + "\r\nLastFill : ";
                    lblDrugVal_______.Text = lblDrugVal_______.Text + "\r\n" + dtDrugXml.Rows[0]["LastFillDate"].ToString().ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["EffectiveDate"].ToString().Trim() != "")
                {
                    lblDrug.Text = lblDrug.Text + "\r\nEffective : ";
                    lblDrugVal_______.Text = lblDrugVal_______.Text + "\r\n" + dtDrugXml.Rows[0]["EffectiveDate"].ToString().ToUpper().Trim();
                }
                if (DosageCode.Trim() != "")
                {
                    lblDrug.Text = lblDrug.Text + "\r\nUOM : ";
                    lblDrugVal_______.Text = lblDrugVal_______.Text + "\r\n" + DosageCode.ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["StrengthValue"].ToString().Trim() != "")
                {
                    lblDrug.Text = lblDrug.Text + "\r\nStrength : ";
                    lblDrugVal_______.Text = lblDrugVal_______.Text + "\r\n" + dtDrugXml.Rows[0]["StrengthValue"].ToString().ToUpper().Trim();
                }

                //-------------
                lblOth.Text = "";
                lblOth_______.Text = "";

                // DAW is always the first line of the second block, even when Substitutions is
                // empty, showing the code and its ProductServiceSubstitutionCoded text.
                lblOth.Text = "DAW : ";
                lblOth_______.Text = dtDrugXml.Rows[0]["Substitutions"].ToString().ToUpper().Trim() + " - " + GetDescription(dtDrugXml.Rows[0]["Substitutions"].ToString().ToUpper().Trim(), "ProductServiceSubstitutionCoded");


                if (dtDrugXml.Rows[0]["DEASchedule"].ToString().Trim() != "")
                {
                    lblOth.Text = lblOth.Text + "\r\nDrugClass : ";
                    lblOth_______.Text = lblOth_______.Text + "\r\n" + dtDrugXml.Rows[0]["DEASchedule"].ToString().ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["RxFillIndicator"].ToString().Trim() != "")
                {
                    lblOth.Text = lblOth.Text + "\r\nRxFillIndicator : ";
                    lblOth_______.Text = lblOth_______.Text + "\r\n" + dtDrugXml.Rows[0]["RxFillIndicator"].ToString().ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["PriorAuthorization"].ToString().Trim() != "")
                {
                    lblOth.Text = lblOth.Text + "\r\nPriorAuth : ";
                    lblOth_______.Text = lblOth_______.Text + "\r\n" + dtDrugXml.Rows[0]["PriorAuthorization"].ToString().ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["DiagnosisCode"].ToString().Trim() != "")
                {
                    lblOth.Text = lblOth.Text + "\r\nDiagnosis Code : ";
                    lblOth_______.Text = lblOth_______.Text + "\r\n" + dtDrugXml.Rows[0]["DiagnosisCode"].ToString().ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["DrugCoverageStatusCode"].ToString().Trim() != "")
                {
                    lblOth.Text = lblOth.Text + "\r\nDrugCoverage : ";
                    // Shows only the looked-up text, not the code, so an unknown coverage code
                    // gives an empty value line under its caption.
                    lblOth_______.Text = lblOth_______.Text + "\r\n" + GetMasterDescription(dtDrugXml.Rows[0]["DrugCoverageStatusCode"].ToString().ToUpper().Trim());
                }
                if (dtDrugXml.Rows[0]["DeliveryRequest"].ToString().Trim() != "")
                {
                    lblOth.Text = lblOth.Text + "\r\nDeliveryReq : ";
                    lblOth_______.Text = lblOth_______.Text + "\r\n" + dtDrugXml.Rows[0]["DeliveryRequest"].ToString().ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["DeliveryLocation"].ToString().Trim() != "")
                {
                    lblOth.Text = lblOth.Text + "\r\nDeliveryLoc : ";
                    lblOth_______.Text = lblOth_______.Text + "\r\n" + dtDrugXml.Rows[0]["DeliveryLocation"].ToString().ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["FlavoringRequested"].ToString().Trim() != "")
                {
                    lblOth.Text = lblOth.Text + "\r\nFlavoringReq : ";
                    lblOth_______.Text = lblOth_______.Text + "\r\n" + dtDrugXml.Rows[0]["FlavoringRequested"].ToString().ToUpper().Trim();
                }
                if (dtDrugXml.Rows[0]["DoNotFill"].ToString().Trim() != "")
                {
                    lblOth.Text = lblOth.Text + "\r\nDoNotFill : ";
                    lblOth_______.Text = lblOth_______.Text + "\r\n" + dtDrugXml.Rows[0]["DoNotFill"].ToString().ToUpper().Trim();
                }
                //-------------ref -----

                lblPatPhoneQ.Text = "";
                lblPatPhoneNo______.Text = "";
                if (arrPatCommunicationNo.Length >= 1)
                {
                    for (int wp = 0; wp < arrPatCommunicationNo.Length; wp++)
                    {
                        if (arrPatCommunicationQual[wp].Trim() != "" && arrPatCommunicationNo[wp] != "")
                        {
                            if (lblPatPhoneQ.Text.Trim() == "")
                                lblPatPhoneQ.Text = GARLADOR.ClsGeneral.GetComQualLbl(arrPatCommunicationQual[wp]) + " # ";
                            else
                                lblPatPhoneQ.Text = lblPatPhoneQ.Text + "\r\n" + GARLADOR.ClsGeneral.GetComQualLbl(arrPatCommunicationQual[wp]) + " # ";

                            if (lblPatPhoneNo______.Text.Trim() == "")
                                lblPatPhoneNo______.Text = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[wp]);
                            else
                                lblPatPhoneNo______.Text = lblPatPhoneNo______.Text + "\r\n" + GARLADOR.ClsGeneral.formatSSPhoneNo(arrPatCommunicationNo[wp]);
                        }
                    }
                }

                lblPresComQ.Text = "";
                lblPresComNo___________.Text = "";
                if (arrPresCommunicationNo.Length >= 1)
                {
                    for (int s = 0; s < arrPresCommunicationNo.Length; s++)
                    {
                        if (arrPresCommunicationQual[s].Trim() != "" && arrPresCommunicationNo[s] != "")
                        {
                            if (lblPresComQ.Text.Trim() == "")
                                lblPresComQ.Text = GARLADOR.ClsGeneral.GetComQualLbl(arrPresCommunicationQual[s]) + " # ";
                            else
                                lblPresComQ.Text = lblPresComQ.Text + "\r\n" + GARLADOR.ClsGeneral.GetComQualLbl(arrPresCommunicationQual[s]) + " # ";

                            if (lblPresComNo___________.Text.Trim() == "")
                                lblPresComNo___________.Text = GARLADOR.ClsGeneral.formatSSPhoneNo(arrPresCommunicationNo[s]);
                            else
                                lblPresComNo___________.Text = lblPresComNo___________.Text + "\r\n" + GARLADOR.ClsGeneral.formatSSPhoneNo(arrPresCommunicationNo[s]);
                        }
                    }
                }

                // The identifier block always starts with the SPI caption and the header's From
                // value. The caption is therefore never empty, so each qualified identifier after
                // it is appended on a new line.
                lblPresIdentQ.Text = "SPI # ";
                lblPresIdentNo__________.Text = dtHeader.Rows[0]["From"].ToString().Trim();
                if (arrPresRefNo.Length >= 1)
                {
                    for (int g = 0; g < arrPresRefNo.Length; g++)
                    {
                        // Unlike the phone loops, only the qualifier is checked here, so an
                        // identifier with a qualifier but no number still adds a caption and an
                        // empty line.
                        if (arrPresRefQual[g] != "")
                        {
                            if (lblPresIdentQ.Text.Trim() == "")
                                lblPresIdentQ.Text = GARLADOR.ClsGeneral.GetComQualLbl(arrPresRefQual[g]) + " # ";
                            else
                                lblPresIdentQ.Text = lblPresIdentQ.Text + "\r\n" + GARLADOR.ClsGeneral.GetComQualLbl(arrPresRefQual[g]) + " # ";

                            if (lblPresIdentNo__________.Text.Trim() == "")
                                lblPresIdentNo__________.Text = arrPresRefNo[g];
                            else
                                lblPresIdentNo__________.Text = lblPresIdentNo__________.Text + "\r\n" + arrPresRefNo[g];
                        }
                    }
                }

                //---------

                string EPCStatus = CheckControlDrug(dtDrugXml.Rows[0]["DrugDescription"].ToString().ToUpper().Trim(), NDC, ProductIDQualifier, dtDrugXml.Rows[0]["DrugCoverageStatusCode"].ToString().ToUpper().Trim(), EPCS);
                // A digital-signature indicator of "true" or "1" always shows the verified
                // caption. Otherwise a controlled drug shows the non-verified or verified caption
                // for IsEPCS "1" or "2", and any other IsEPCS keeps the designer text. A drug that
                // is not controlled hides the label.
                if (dtHeader.Rows[0]["DigitalSignatureIndicator"].ToString().ToLower().Trim() == "true" ||
                    dtHeader.Rows[0]["DigitalSignatureIndicator"].ToString().ToLower().Trim() == "1")
                {
                    lblDrugClass.Text = " DEA Compliant Verified Controlled Drug  ";
                    lblDrugClass.ForeColor = System.Drawing.Color.Red;
                    lblDrugClass.BackColor = System.Drawing.Color.White;
                }
                else if (EPCStatus != "")
                {
                    if (IsEPCS == "1")
                    {
                        lblDrugClass.Text = " DEA Compliant Non-Verified Controlled Drug  ";
                        lblDrugClass.ForeColor = System.Drawing.Color.Red;
                        lblDrugClass.BackColor = System.Drawing.Color.White;
                    }
                    else if (IsEPCS == "2")
                    {
                        lblDrugClass.Text = " DEA Compliant Verified Controlled Drug  ";
                        lblDrugClass.ForeColor = System.Drawing.Color.Red;
                        lblDrugClass.BackColor = System.Drawing.Color.White;
                    }
                }
                else
                    lblDrugClass.Visible = false;

                // A CancelRx or CancelRxResponse message can be answered but not filled. Every
                // other type disables the cancel-response button and leaves the fill button as it
                // was.
                if (MsgType.Trim().ToLower() == "cancelrx" || MsgType.Trim().ToLower() == "CancelRxResponse".ToLower())
                {
                    btnCancelRxResponse.Enabled = true;
                    GARLADOR.ClsGeneral.EnabledButton(new Button[] { btnCancelRxResponse }, true);

                    btnFillRx.Enabled = false;
                    GARLADOR.ClsGeneral.EnabledButton(new Button[] { btnFillRx }, false);
                }
                else
                {
                    btnCancelRxResponse.Enabled = false;
                    GARLADOR.ClsGeneral.EnabledButton(new Button[] { btnCancelRxResponse }, false);
                }



            }
            catch { }
        }

        /// <summary>
        /// Reads the message into the screen's tables (header, facility, prescriber, patient,
        /// coverage, observation, drug, response, allergy, pharmacy) and the drug code, order
        /// number and the prescriber's and patient's id and phone lists its labels show.
        /// </summary>
        private void ExtractMessage(string xml)
        {
            // The reader fills MsgType and every table by reference, replacing the instances
            // created by the field initializers.
            new ReadXMLMessage().ReadXMLDataMessage(xml, ref MsgType, ref dtHeader, ref dtFacilityXml, ref dtPrescriberXml, ref dtPatientXml, ref dtCOBXml,
                ref dtObservationXml, ref dtDrugXml, ref dtResponseXml, ref dtAllergy, ref dtPharmacy);
            // Returns the trimmed value from row 0, or an empty string when the table has no rows
            // or lacks the column. A missing section therefore becomes "" and, after splitting, a
            // one-element array.
            Func<DataTable, string, string> first = (t, c) => t.Rows.Count > 0 && t.Columns.Contains(c) ? t.Rows[0][c].ToString().Trim() : "";
            // The identifier and phone values are upper-cased before splitting on '|', so the
            // qualifier codes reach GetComQualLbl in upper case.
            arrPresRefNo = first(dtPrescriberXml, "IdentNumber").ToUpper().Split('|');
            arrPresRefQual = first(dtPrescriberXml, "IdentQualifier").ToUpper().Split('|');
            arrPresCommunicationNo = first(dtPrescriberXml, "ComNumber").ToUpper().Split('|');
            arrPresCommunicationQual = first(dtPrescriberXml, "ComQualifier").ToUpper().Split('|');
            arrPatCommunicationNo = first(dtPatientXml, "ComNumber").ToUpper().Split('|');
            arrPatCommunicationQual = first(dtPatientXml, "ComQualifier").ToUpper().Split('|');
            NDC = first(dtDrugXml, "ProductCode");
            ProductIDQualifier = first(dtDrugXml, "ProductQualifier");
            DosageCode = first(dtDrugXml, "StrengthForm");
            PresOrder = first(dtHeader, "PrescriberOrderNumber");
        }

        /// <summary>
        /// The control class of the prescribed drug ("C2" ...): the pharmacy's drug of that NDC
        /// when it is a controlled one, else the message's DEA schedule; "" for a drug that is not
        /// controlled.
        /// </summary>
        private string CheckControlDrug(string DrugName, string NDC, string Qualifier, string CoverageStatus, bool EPCS)
        {
            // Hyphens are removed on both sides, so a stored code with dashes matches the same
            // digits without them. A null control_class reads as 1.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select isnull(control_class,1) control_class from rx_drug where replace(NDC_ProductID,'-','') = @NDC");
            cmd.Parameters.AddWithValue("@NDC", NDC.Replace("-", ""));
            DataTable dt = DB.GetData(cmd);
            int cls;
            // A class above 1 maps to "C" plus one less. For example, control_class 3 gives "C2",
            // while 1 or an unparsable value falls through to the message's schedule.
            if (dt.Rows.Count > 0 && int.TryParse(dt.Rows[0]["control_class"].ToString(), out cls) && cls > 1)
                return "C" + (cls - 1);
            // Uses the message's DEASchedule when the pharmacy has no controlled match. The single
            // code compared here returns an empty string, so the caller treats that drug as not
            // controlled.
            string schedule = dtDrugXml.Rows.Count > 0 && dtDrugXml.Columns.Contains("DEASchedule") ? dtDrugXml.Rows[0]["DEASchedule"].ToString().Trim() : "";
            return schedule == "C38046" ? "" : schedule;
        }

        /// <summary>The text of a SCRIPT code of the given list (RX_Master rows of that type); "" when unknown.</summary>
        private string GetDescription(string Code, string Type)
        {
            // Parameterized on list type and code. When several rows match, the first row's text
            // is used.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select Description from RX_Master where [Type] = @Type and Code = @Code");
            cmd.Parameters.AddWithValue("@Type", Type);
            cmd.Parameters.AddWithValue("@Code", Code);
            DataTable dt = DB.GetData(cmd);
            return dt.Rows.Count > 0 ? dt.Rows[0]["Description"].ToString().Trim() : "";
        }

        private string GetMasterDescription(string Code)
        {
            return GetDescription(Code, "DrugCoverageStatusCode");
        }

        /// <summary>Draws text in Arial of the size, bold when isBold is "1"; nothing unless isVisible is "1".</summary>
        private void drawImageString(System.Drawing.Graphics g, string Value, float X, float Y, float font, string isBold, string isVisible)
        {
            // Only the string "1" draws, and only "1" in isBold gives bold; any other value,
            // including null, is treated as no.
            if (isVisible != "1") return;
            // The font is created and disposed for each call, so nothing is held between draws.
            using (System.Drawing.Font f = new System.Drawing.Font("Arial", font, isBold == "1" ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular))
                g.DrawString(Value, f, System.Drawing.Brushes.Black, X, Y);
        }

        /// <summary>
        /// Lets print-page handlers reuse the bitmap drawing code on the printer's Graphics.
        /// </summary>
        private void drawStringDoc(System.Drawing.Printing.PrintPageEventArgs e, string Value, float X, float Y, float font, string isBold, string isVisible)
        {
            drawImageString(e.Graphics, Value, X, Y, font, isBold, isVisible);
        }

        /// <summary>
        /// Makes the picture of the prescription (the message as printed) that the filled Rx
        /// keeps as its scanned image: RxImageName / RxImagePath, IsFill true.
        /// </summary>
        private void FillRx(bool IsFillRx, int DefaultPrintAction, string MsgRecordID, bool IsScanImageOnly)
        {
            // The name joins the record id with a month-day-year-hour-minute-second stamp. Fills
            // of the same message in different seconds get distinct files, while two fills in the
            // same second write the same path.
            RxImageName = "eRx_" + MsgRecordID + "_" + DateTime.Now.ToString("MMddyyyyHHmmss") + ".jpg";
            RxImagePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), RxImageName);
            // The 850 by 1400 pixel bitmap is drawn and saved, then the bitmap and its Graphics
            // are disposed by the using blocks.
            using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(850, 1400))
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image))
            {
                // A new bitmap starts transparent, and JPEG stores no transparency, so the page is
                // cleared to white before drawing to avoid a dark background.
                g.Clear(System.Drawing.Color.White);
                DrawSSRecImage(g);
                image.Save(RxImagePath, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            // Set only after the file is saved, so a failure while drawing or saving leaves IsFill
            // unchanged.
            IsFill = IsFillRx;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Shows the prescriber's response the message holds.</summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            // Only the first response row is shown, as type, reason code and note on separate
            // lines.
            if (dtResponseXml.Rows.Count == 0)
                GARLADOR.Validation.v.MsgBox("No Response Found.");
            else
                GARLADOR.Validation.v.MsgBox("Response : " + dtResponseXml.Rows[0]["ResponseType"] + "\r\n" + dtResponseXml.Rows[0]["ReasonCode"] + "\r\n" + dtResponseXml.Rows[0]["Note"]);
        }

        /// <summary>Tells the prescriber the message came (a Verify message through the e-prescribing gateway).</summary>
        private void btnVerify_Click(object sender, EventArgs e)
        {
            try
            {
                System.Xml.Linq.XNamespace ns = "http://www.surescripts.com/messaging";
                // A new id for this reply in 32-digit form without hyphens. It goes into the
                // header and is also passed to the send call.
                string messageId = Guid.NewGuid().ToString("N");
                // The header sends the reply to the original sender's SPI from the pharmacy's
                // NCPDP id, and relates it to this message's id. SentTime is UTC with one
                // fractional-second digit, and the body carries a fixed status code.
                System.Xml.Linq.XElement verify = new System.Xml.Linq.XElement(ns + "Message",
                    new System.Xml.Linq.XElement(ns + "Header", new System.Xml.Linq.XElement(ns + "To", SPI), new System.Xml.Linq.XElement(ns + "From", GlobalData.GlobalVariables.PharmacyNCPDP),
                        new System.Xml.Linq.XElement(ns + "MessageID", messageId), new System.Xml.Linq.XElement(ns + "RelatesToMessageID", MsgID),
                        new System.Xml.Linq.XElement(ns + "SentTime", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fZ"))),
                    new System.Xml.Linq.XElement(ns + "Body", new System.Xml.Linq.XElement(ns + "Verify", new System.Xml.Linq.XElement(ns + "VerifyStatus", new System.Xml.Linq.XElement(ns + "Code", "010")))));
                // The XML is sent without indentation. Any exception from building or sending is
                // shown to the user as its message instead of the success box.
                new SureScriptWebRef.SurescriptsWebService().SSSendMessage(verify.ToString(System.Xml.Linq.SaveOptions.DisableFormatting), messageId);
                GARLADOR.Validation.v.MsgBox("Verify Sent Successfully.");
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnFillRx_Click(object sender, EventArgs e)
        {
            // The fill button makes the image with fill set, action 0 and not scan-only, using the
            // form's MsgRecordID.
            FillRx(true, 0, MsgRecordID, false);
        }

        /// <summary>Answers a CancelRx: the response popup, for this message and its Rx.</summary>
        private void btnCancelRxResponse_Click(object sender, EventArgs e)
        {
            // The popup gets this message's record id, its refilled-from Rx id, the sender's SPI,
            // the message id as RelatesToMessageID, and the prescriber order number.
            CancelRxResponse frm = new CancelRxResponse { ChangeID = MsgRecordID, RxID = RxRecordid, To = SPI, RelatesToMessageID = MsgID, OrderNumber = PresOrder };
            GARLADOR.ClsGeneral.MDIFormSetting(frm);
            GARLADOR.ClsGeneral.BackGroundPopup(frm);
        }

        private void lblPresAddress1_____Click(object sender, EventArgs e)
        {
        }

        private void lblDrugClass_Click(object sender, EventArgs e)
        {
        }
    }
}
