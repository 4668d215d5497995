/*
 * Backs a form of numbered controls, reached through Find by name plus number: payer slots 1 to 3
 * and amount rows 1 to 15. getdata fills the slots from Rx_Cob and Rx_CobDetail and keeps the
 * payer rows in dtCob. saveCOB reads the slots back, copies the columns the screen does not show
 * from dtCob by slot position, and passes the list to RxCob.Process, so getdata must run first for
 * those columns to be kept. ProcessCOBClaim works from the database alone: it picks a plan and the
 * last accepted primary claim, transmits through ClaimBillingProcess and a WaitPage, and stores
 * the answer through RxCob.ProcessCOB. Enter-key moves follow the order of CtrlNames.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using GARLADOR.ClaimProcess.Model;

namespace GARLADOR
{
    /// <summary>
    /// The other payers (COB) of an Rx: up to three payers, each with five amount rows, read from and
    /// saved to Rx_Cob / Rx_CobDetail, and the claim to the patient's next plan.
    /// </summary>
    public partial class Rx_COBNew
    {
        public string RxId = "";
        public string PatientID = "";
        public bool FromRx;
        public bool IsFromRx;
        public bool IsFormReadOnly;
        public bool Trasmittedclicked;

        /// <summary>
        /// Control names in Enter-key order; obj_KeyDown moves focus to the name after the
        /// sender's, so reordering this array reorders the navigation.
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// dtCob keeps the Rx_Cob rows last read by getdata; saveCOB pairs them with payer slots by
        /// position, not by plan.
        /// </summary>
        DataTable TemDt2 = new DataTable(), TemDt3, DtCombo, dtCob;
        GARLADOR.BLL.InsurancePlan objInsuranceplan;
        Master objMaster = new Master();
        Control[] ctrlCOBInsPlan, ctrlCOBCovrageType, ctrlCOBOPIdQualifier, ctrlCOBOPId, ctrlIsRej, ctrlInternalCtrlNo, ctrlCOBpaidQualifier,
            ctrlCOBOPAmt, ctrlCOBResAmt, ctrltxtResAmt, ctrlCOBStageQual, ctrltxtRStageAmt, ctrlRejCode, ctrlConvergeType, ctrlIdQualifier,
            ctrlPaidQualifier, ctrlAmtQualifier, ctrlStageQualifier, ctrltxtOpAm1, ctrltxtpaAm, ctrltxtBeAm;
        ComboBox cmbCOBInsPlan, cmbCOBCovrageType, cmbCOBOPIdQualifier, cmbCOBpaidQualifier, cmbCOBResAmt, cmbCOBStageQual, cmbCoverageType,
            cmbIdQualifier, cmbPaidQualifier, cmbAmtQualifier, cmbStageQualifier;
        TextBox txtCOBOPId, txtIsRej, txtInternalCtrlNo, txtRejCode;
        GARLADOR.Controls.NumGARLADORCtrl dtpCOBtxtOpAm, dtpCOBtxtpaAm, dtpCOBtxtBeAm;

        public Rx_COBNew(string rxId, string patientID)
        {
            // Controls exist before the ids are set and Loaddata runs, so anything reached through
            // Find is already there.
            InitializeComponent();
            RxId = rxId;
            PatientID = patientID;
            Loaddata();
        }

        /// <summary>Enter in a control of CtrlNames moves to the next one.</summary>
        private void ChangeControlonEnter()
        {
            foreach (string name in CtrlNames)
            {
                Control[] found = Controls.Find(name, true);
                // Only names matching exactly one control get the handler; buttons are left out so
                // Enter on them is not turned into a focus move.
                if (found.Length == 1 && !name.StartsWith("btn"))
                    found[0].KeyDown += obj_KeyDown;
            }
        }

        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            // A sender not in CtrlNames gives -1, so focus goes to the first name; Math.Min keeps
            // the last name on itself, e.g. with 10 names, Enter on index 9 asks for index min(10,
            // 9) = 9.
            int index = Array.IndexOf(CtrlNames, ((Control)sender).Name);
            Control[] next = Controls.Find(CtrlNames[Math.Min(index + 1, CtrlNames.Length - 1)], true);
            if (next.Length > 0)
                next[0].Focus();
        }

        private T Find<T>(string name, int no) where T : Control
        {
            // Builds the name from prefix and number, e.g. "txtOpAm" and 7 give "txtOpAm7", and
            // searches nested controls too; a missing name throws IndexOutOfRangeException and a
            // control of another type throws InvalidCastException.
            return (T)Controls.Find(name + no, true)[0];
        }

        private static void SelectValue(ComboBox cmb, object value)
        {
            // Items must be DataRowView rows of a bound table. Each item's ValueMember column is
            // compared as text with the trimmed value, and the first match is selected; with no
            // match the current selection stays.
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                if (((DataRowView)cmb.Items[i])[cmb.ValueMember].ToString() == Convert.ToString(value).Trim())
                {
                    cmb.SelectedIndex = i;
                    return;
                }
            }
        }

        private static string Value(ComboBox cmb)
        {
            // No selection yields "0", the same text saveCOB treats as an empty payer slot.
            return cmb.SelectedValue == null ? "0" : cmb.SelectedValue.ToString();
        }

        private static DataTable Query(string sql, string rxId)
        {
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@RxID", rxId);
            // A null result becomes an empty table so callers can test Rows.Count without a null
            // check.
            return DB.GetData(cmd) ?? new DataTable();
        }

        /// <summary>Shows the Rx's payers (Rx_Cob, in order) and their five amount rows each (Rx_CobDetail, in order).</summary>
        private void getdata()
        {
            cleardata();
            // Kept in the field for saveCOB, which reuses these rows for the columns the screen
            // does not show.
            dtCob = Query("select * from Rx_Cob where RxID = @RxID order by RecordID", RxId);
            DataTable dtDetail = Query("select * from Rx_CobDetail where RxID = @RxID order by RecordID", RxId);
            // Payers after the third row are not shown.
            for (int i = 0; i < 3 && i < dtCob.Rows.Count; i++)
            {
                DataRow cob = dtCob.Rows[i];
                SelectValue(Find<ComboBox>("cmbInsurancePlan", i + 1), cob["InsurancePlanId"]);
                SelectValue(Find<ComboBox>("cmbCoverageType", i + 1), cob["OP_Coverage_Type"]);
                SelectValue(Find<ComboBox>("cmbIdQualifier", i + 1), cob["OP_Id_Qualifier"]);
                Find<TextBox>("txtOpID", i + 1).Text = cob["OP_Id"].ToString();
                // Any IsRejected value other than "1", NULL included, is shown as "0".
                Find<TextBox>("txtIsRej", i + 1).Text = cob["IsRejected"].ToString() == "1" ? "1" : "0";
                Find<TextBox>("txtInternalCtrlNo", i + 1).Text = cob["InternalControlNo"].ToString();
                // Detail rows are matched to payers by position only, five per payer: payer i
                // takes rows i*5 to i*5+4. For the second payer (i = 1) and j = 2, row 7 fills the
                // controls numbered 8. Stored details must therefore come in full blocks of five
                // per payer.
                for (int j = 0; j < 5 && i * 5 + j < dtDetail.Rows.Count; j++)
                {
                    DataRow row = dtDetail.Rows[i * 5 + j];
                    int no = i * 5 + j + 1;
                    SelectValue(Find<ComboBox>("cmbPaidQualifier", no), row["AmtPaidQualifier"]);
                    SelectValue(Find<ComboBox>("cmbAmtQualifier", no), row["OPResponsibilityAmtQuali"]);
                    SelectValue(Find<ComboBox>("cmbStageQualifier", no), row["BenifitStageQualifier"]);
                    // Amounts go into the inner textBox1 of each NumGARLADORCtrl, and saveCOB
                    // reads them back from there.
                    Find<GARLADOR.Controls.NumGARLADORCtrl>("txtOpAm", no).textBox1.Text = row["OPAmountPaid"].ToString();
                    Find<GARLADOR.Controls.NumGARLADORCtrl>("txtpaAm", no).textBox1.Text = row["OPResponsibilityAmt"].ToString();
                    Find<GARLADOR.Controls.NumGARLADORCtrl>("txtBeAm", no).textBox1.Text = row["BenifitStageAmt"].ToString();
                    Find<TextBox>("txtRejectCode", no).Text = row["OPRejectCode"].ToString();
                }
            }
        }

        /// <summary>
        /// Saves the payers that have a plan (with their amount rows) over the Rx's COB rows; what the
        /// screen does not show (claim, amounts paid) is kept from the rows read. IsClose: closes the form.
        /// </summary>
        public bool saveCOB(bool IsClose)
        {
            try
            {
                ArrayList arrCob = new ArrayList();
                // Slots are visited 1 to 3, and a slot with no plan selected is skipped, so arrCob
                // can hold fewer than three payers or none.
                for (int i = 0; i < 3; i++)
                {
                    string plan = Value(Find<ComboBox>("cmbInsurancePlan", i + 1));
                    if (plan == "0" || plan == "")
                        continue;
                    // The old row is picked by slot index i, not by plan, so kept columns come
                    // from whichever payer sat in that slot when getdata ran; with dtCob null or
                    // too short they stay unset on the new object.
                    DataRow old = dtCob != null && i < dtCob.Rows.Count ? dtCob.Rows[i] : null;
                    RxCob cob = new RxCob();
                    cob.InsurancePlanId = plan;
                    cob.OP_Coverage_Type = Value(Find<ComboBox>("cmbCoverageType", i + 1));
                    cob.OP_Id_Qualifier = Value(Find<ComboBox>("cmbIdQualifier", i + 1));
                    cob.OP_Id = Find<TextBox>("txtOpID", i + 1).Text.Trim();
                    cob.IsRejected = Find<TextBox>("txtIsRej", i + 1).Text.Trim();
                    cob.InternalControlNo = Find<TextBox>("txtInternalCtrlNo", i + 1).Text.Trim();
                    // Every saved payer gets Status "1" and the current user as creator; its
                    // amount rows get the same status below.
                    cob.Status = "1";
                    cob.CreatedBy = GlobalData.GlobalVariables.UserId;
                    if (old != null)
                    {
                        cob.ClaimTransmitID = old["ClaimTransmitID"].ToString();
                        cob.IsReversed = old["IsReversed"].ToString();
                        cob.IsClaimAcceptedUpdated = old["IsClaimAcceptedUpdated"].ToString();
                        cob.IsCob = old["IsCob"].ToString();
                        cob.AuthorizationNo = old["AuthorizationNo"].ToString();
                        cob.Fees = old["Fees"].ToString();
                        cob.Cost = old["Cost"].ToString();
                        cob.Copay = old["Copay"].ToString();
                        cob.ApprovedByInsAmt = old["ApprovedByInsAmt"].ToString();
                        cob.ReimbBasis = old["ReimbBasis"].ToString();
                    }
                    // All five amount rows are sent for each saved payer, blank ones included,
                    // with empty boxes as "" and unselected qualifiers as "0".
                    cob.arrCOBDetail = new RxCobDetail[5];
                    for (int j = 0; j < 5; j++)
                    {
                        // Same numbering as getdata: slot i, row j uses the controls numbered
                        // i*5+j+1, e.g. slot 3 (i = 2), row 5 (j = 4) gives 15.
                        int no = i * 5 + j + 1;
                        RxCobDetail detail = new RxCobDetail();
                        detail.RxID = RxId;
                        detail.AmtPaidQualifier = Value(Find<ComboBox>("cmbPaidQualifier", no));
                        detail.OPAmountPaid = Find<GARLADOR.Controls.NumGARLADORCtrl>("txtOpAm", no).textBox1.Text.Trim();
                        detail.OPResponsibilityAmtQuali = Value(Find<ComboBox>("cmbAmtQualifier", no));
                        detail.OPResponsibilityAmt = Find<GARLADOR.Controls.NumGARLADORCtrl>("txtpaAm", no).textBox1.Text.Trim();
                        detail.BenifitStageQualifier = Value(Find<ComboBox>("cmbStageQualifier", no));
                        detail.BenifitStageAmt = Find<GARLADOR.Controls.NumGARLADORCtrl>("txtBeAm", no).textBox1.Text.Trim();
                        detail.OPRejectCode = Find<TextBox>("txtRejectCode", no).Text.Trim();
                        detail.Status = "1";
                        cob.arrCOBDetail[j] = detail;
                    }
                    arrCob.Add(cob);
                }
                // Called even when arrCob is empty; the form closes only after this returns
                // without throwing.
                new RxCob().Process(GlobalData.GlobalVariables.RPH_RecordID, arrCob, RxId);
                if (IsClose)
                    Close();
                return true;
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and logged, false is returned and the form
                // stays open.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Rx_COB", "saveCOB", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Sends the Rx's accepted primary claim on to the patient's next plan (one that no accepted COB
        /// row of the Rx holds), with what the earlier payer paid, and records the answer as a COB row.
        /// </summary>
        public void ProcessCOBClaim()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Candidate plans: the patient's plans (patient taken from rx_process for this Rx)
                // not already held by an Rx_Cob row of this Rx that is neither rejected nor
                // reversed, lowest RecordID first.
                DataTable dtPlan = Query("select IP.RecordID, IP.PatientID from rx_insuranceplan IP where IP.RecordID not in (select convert(bigint, InsurancePlanId) from Rx_Cob where isnull(IsRejected,'0') = '0' and isnull(IsReversed,'0') = '0' and RxID = @RxID) and IP.PatientID = (select PatientID from rx_process where RecordID = convert(bigint, @RxID)) order by IP.RecordID", RxId);
                // The newest B1 claim of this Rx that was accepted, is not reversed and is not
                // itself a COB claim; its request and response are passed on to CreateCOBRequest.
                DataTable dtClaim = Query("select top 1 * from Rx_ClaimTransmission where TransactionType = 'B1' and IsClaimAccepted = 1 and isnull(IsReversed,0) = 0 and isnull(IsCOB,0) = 0 and RxID = convert(bigint, @RxID) order by RecordID desc", RxId);
                // The claim is checked before the plans, so when both are missing only the
                // primary-claim message appears.
                if (dtClaim.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Rx# can not be transmitted for Secondary Insurance plan.\r\n\r\nSince Rx# is not transmitted using it primary plan yet.");
                    return;
                }
                if (dtPlan.Rows.Count == 0)
                {
                    Validation.v.MsgBox("No other Insurance plan found for the patient..!!");
                    return;
                }
                // Only the first candidate plan is used.
                string newPlan = dtPlan.Rows[0]["RecordID"].ToString();
                string claimID = dtClaim.Rows[0]["RecordID"].ToString();
                // The DSN connection string is decoded with ClsGeneral.DecodePassword before use.
                string connection = ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString);
                ClaimBillingProcess CBP = new ClaimBillingProcess(BillingType.B1_Inquiry, connection);
                string Request = CBP.CreateCOBRequest(connection, GlobalData.GlobalVariables.DTRxMaster, RxId, claimID, newPlan,
                    dtClaim.Rows[0]["Request"].ToString(), dtClaim.Rows[0]["Response"].ToString(), "");
                // Errors come back inside the request text, marked with $hlserror$; the thrown
                // message is that text lowercased, with the marker and every colon removed, and
                // the catch below shows it.
                if (Request.ToLower().Contains("$hlserror$"))
                    throw new Exception(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                DataTable dt = new RxTransmission().GetDataByRxID(RxId);
                // Inserts the transmission row for the new plan; the returned ids serves as the
                // WaitPage id, the row updated below and the ClaimTransmitID of the stored COB
                // row, and Convert.ToInt64 must be able to parse it.
                string ids = new DB().RXP_Insert_ClaimTranmission(GlobalData.GlobalVariables.ActiveTransmission, 1, "B1", dtPlan.Rows[0]["PatientID"].ToString(), newPlan, RxId,
                    "1", RxId, Request, Request, null, ClsGeneral.GetDataField(dt, "PName", 0), GlobalData.GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString());
                WaitPage oWait = new WaitPage();
                oWait.CBP = CBP;
                oWait.Request = Request;
                oWait.id = ids;
                oWait.IsCOB = true;
                oWait.NewPatInsplanID = newPlan;
                oWait.TransType = "COB";
                oWait.Rxid = RxId;
                // ClaimResponse is cleared first so the $hlserror$ check below sees only what this
                // WaitPage run sets.
                GlobalData.GlobalVariables.ClaimResponse = "";
                ClsGeneral.BackGroundPopup(oWait);
                if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                {
                    Validation.v.MsgBox(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", ""));
                    return;
                }
                // The parsed answer for this Rx is read from rxHash; with no entry an empty list
                // is checked, and the status and pricing objects below fall back to new instances.
                ArrayList response = (ArrayList)oWait.rxHash[RxId] ?? new ArrayList();
                bool accepted = CBP.CheckResponseStatus(response, "B1", RxId, true, newPlan);
                // One batch: the transmission row always gets the accepted flag, while the
                // rx_cobqueue update matches rows only when @Accepted is 1.
                SqlCommand cmd = new SqlCommand("update Rx_ClaimTransmission set IsClaimAccepted = @Accepted where RecordID = @ID; update rx_cobqueue set Isaccepted = 1, Isactive = 0, ClaimTransID = @ID where RxID = @RxID and @Accepted = 1");
                cmd.Parameters.AddWithValue("@Accepted", accepted ? 1 : 0);
                cmd.Parameters.AddWithValue("@ID", Convert.ToInt64(ids));
                cmd.Parameters.AddWithValue("@RxID", Convert.ToInt64(RxId));
                DB.GetData(cmd);
                ResponseStatus status = response.OfType<ResponseStatus>().FirstOrDefault() ?? new ResponseStatus();
                ResponsePricing pricing = response.OfType<ResponsePricing>().FirstOrDefault() ?? new ResponsePricing();
                RxCob cob = new RxCob();
                cob.InsurancePlanId = newPlan;
                cob.ClaimTransmitID = ids;
                cob.InternalControlNo = status.INTERNALCONTROLNUMBER;
                cob.AuthorizationNo = status.AUTHORIZATIONNUMBER;
                cob.IsReversed = "0";
                // An accepted answer stores IsRejected "0", which makes the candidate query skip
                // this plan next time; after a rejection the plan stays a candidate.
                cob.IsRejected = accepted ? "0" : "1";
                cob.IsClaimAcceptedUpdated = accepted ? "1" : "0";
                cob.IsCob = "1";
                cob.Status = "1";
                cob.CreatedBy = GlobalData.GlobalVariables.UserId;
                cob.Fees = pricing.DISPENSINGFEEPAID;
                cob.Cost = pricing.INGREDIENTCOSTPAID;
                cob.Copay = pricing.PATIENTPAYAMOUNT;
                cob.ApprovedByInsAmt = pricing.TOTALAMOUNTPAID;
                cob.ReimbBasis = pricing.BASISOFREIMBURSEMENTDETERMINATION;
                // ProcessCOB gets a one-item list, unlike the call to Process in saveCOB, which
                // gets all payers on the screen.
                new RxCob().ProcessCOB(GlobalData.GlobalVariables.RPH_RecordID, new ArrayList { cob }, RxId);
                Validation.v.MsgBox(accepted ? "COB Claim Accepted..!!" : "COB Claim Rejected..!!");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Rx_COB", "ProcessCOBClaim", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on every exit, the early returns included.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>Save (OK when opened from the Rx screen) saves the rows and closes the popup.</summary>
        private void btnSave_Click_1(object sender, EventArgs e)
        {
            saveCOB(true);
        }

        private void btnCancel_Click_2(object sender, EventArgs e)
        {
            // Delegates to btnCancel_Click.
            btnCancel_Click(sender, e);
        }

        private void txtRejectCode15_Leave(object sender, EventArgs e)
        {
            // Leaving the last amount row's reject code moves focus to Save.
            btnSave.Focus();
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look for its current Enabled state; Leave and EnabledChanged
            // reuse this handler.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            // Keyboard focus gets the same highlight as mouse hover.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_EnabledChanged(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }
    }
}
