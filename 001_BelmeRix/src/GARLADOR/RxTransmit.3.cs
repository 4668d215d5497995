/*
 * Sends pharmacy claims for the Rxs checked in the transmit grid and processes what comes back.
 * MultipleClaimTransmissionProcess builds one combined request for several Rxs, saves one
 * claim-transmission row per Rx, and runs a WaitPage popup to send it. When the popup returns, the
 * method reads GlobalVariables.ClaimResponse and the popup's per-Rx response table to mark each
 * claim, show its response and offer a secondary plan. MultipleCOBClaim follows the same path for
 * a secondary insurance plan, rebuilding each claim from the last accepted primary transmission.
 * btnTransmit_Click filters the checked rows before handing them to TransmitRx, and
 * DeleteFromTransmitQueue removes records from the queue and logs each removal. State moves
 * between these methods through form fields such as CBP, Request and strcheckedRecordID, and
 * through GlobalVariables.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.Reconcile835;
using GlobalData;

namespace GARLADOR
{
    public partial class RxTransmit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Claim Transmission Function for list of Rxs Together
        /// </summary>
        private bool MultipleClaimTransmissionProcess(string[] SelectedRxIDs)
        {
            // Sends several Rxs as one primary claim request and returns false when any check or
            // error marker stops it. The return is true when the popup produced no response and
            // the per-Rx handling was skipped. Exceptions go back to the caller, and the cursor is
            // reset in finally.
            try
            {
                // These are declared outside the loop below, so an Rx whose lookup returns no rows
                // keeps the patient, name and plan values of the previous Rx.
                string PatientID = "",
               PatientName = "";
                DataTable dt;
                string InsuranceId = "";

                Cursor.Current = Cursors.WaitCursor;
                grdRxList.Visible = true;
                string strClaimID = "";
                string RxIDS = "";

                // Joins the IDs with commas: {"12","15"} gives "12,15," and the Remove below trims
                // it to "12,15". An empty array leaves the string empty, and Remove(-1) then
                // throws ArgumentOutOfRangeException.
                foreach (string RxID in SelectedRxIDs)
                {
                    RxIDS = RxIDS + RxID + ",";
                }

                RxIDS = RxIDS.Remove(RxIDS.Length - 1);

                // Any single Rx that already has an accepted, unreversed transmission stops the
                // whole batch before a request is built.
                foreach (string RxID in SelectedRxIDs)
                {
                    DataTable dt1 = DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= " + RxID + " and isnull(isreversed,0) !=1");
                    if (Convert.ToInt32(ClsGeneral.GetDataField(dt1, "Total")) > 0)
                    {
                        dt1 = DB.GetData("select *  from Rx_Process where recordid= " + RxID);
                        Validation.v.MsgBox("COB Transmission for RX# " + ClsGeneral.GetDataField(dt1, "RxPrintID") + " can transmitted either from RX Edit Mode or COB Queue..!!");
                        return false;
                    }
                }

                ObjRxTransmission = new RxTransmission();

                // The billing process gets the B1_Inquiry type and the decoded "DSN" connection
                // string, and GenerateRequest builds one request that covers every selected Rx.
                CBP = new ClaimProcess.ClaimBillingProcess(ClaimProcess.BillingType.B1_Inquiry, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                Request = CBP.GenerateRequest(SelectedRxIDs);

                // A "$hlserror$" marker anywhere in the returned text means the build failed. The
                // marker and all colons are removed from the lower-cased text, and the rest is
                // shown to the user.
                if (Request.ToLower().Contains("$hlserror$"))
                {
                    new Validation().MsgBox(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                    return false;
                }

                // Inserts one claim-transmission row per Rx. Each row carries the batch size, the
                // full RxIDS list, the Rx's own request from GetSingleRequest and the combined
                // Request. The returned record IDs are joined with commas, for example "101,102,",
                // and the trailing comma is removed after the loop.
                foreach (String RxID in SelectedRxIDs)
                {
                    dt = ObjRxTransmission.GetDataByRxID(RxID);
                    if (dt.Rows.Count > 0)
                    {
                        PatientID = dt.Rows[0]["PatientID"].ToString();
                        PatientName = dt.Rows[0]["PName"].ToString();
                        InsuranceId = dt.Rows[0]["InsurancePlanID"].ToString();
                    }

                    strClaimID = strClaimID +
                        new DB().RXP_Insert_ClaimTranmission(GlobalVariables.ActiveTransmission, 0, CBP.TransactionHeader.TRANSACTIONCODE,
                        PatientID, InsuranceId, RxID, SelectedRxIDs.Length.ToString(), RxIDS, GetSingleRequest(RxID), Request, null, PatientName, GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString()) + ",";
                }
                if (strClaimID.Length > 0)
                    strClaimID = strClaimID.Remove(strClaimID.Length - 1, 1);

                // These are published in globals so that code outside this method can reach the
                // request and claim IDs.
                GlobalVariables.ClaimRequest = Request;
                GlobalVariables.ClaimRequestID = strClaimID;

                WaitPage oWait = new WaitPage();
                oWait.CBP = CBP;
                oWait.Request = Request;
                oWait.id = strClaimID;
                oWait.Rxid = RxIDS;
                oWait.TransType = "CBP";

                // The popup does the sending. After it returns, the code reads
                // GlobalVariables.ClaimResponse and oWait.rxHash as the result.
                ClsGeneral.BackGroundPopup(oWait);

                // For the two named providers, the error text is shown and the method stops. For
                // any other provider, RefreshRSISetting is tried, and only a false result stops. A
                // true result lets processing go on with the same response.
                if (GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$") || GlobalVariables.ClaimResponse.Contains("Refresh RSI"))
                {
                    if (GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower() || GlobalVariables.ActiveTransmission.ToLower() == "RxLinc".ToLower())
                    {
                        Validation.v.MsgBox(GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", ""));
                        return false;
                    }
                    else
                    {
                        if (!RefreshRSISetting())
                        {
                            Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                            return false;
                        }
                    }
                }


                // rxHash is indexed by the RxID string, and each entry is cast to the ArrayList
                // that CheckResponseStatus and the response form read.
                Hashtable rxHash = oWait.rxHash;

                // An empty response skips all status updates and displays, and the method still
                // returns true.
                if (GlobalVariables.ClaimResponse != "")
                {
                    // This check matches only when the marker is followed by two spaces.
                    if (GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$  "))
                    {
                        Validation.v.MsgBox(GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                        GlobalVariables.ClaimResponse = "";
                        return false;
                    }

                    // Reloads the rows just inserted, using the comma list of claim IDs.
                    DataTable dtIDs = DB.GetData("select * from  Rx_ClaimTransmission where recordid in (" + strClaimID + ")");

                    foreach (DataRow row in dtIDs.Rows)
                    {
                        // The Rx's plan is read again from rxv_process for each row and kept in
                        // the PatientInsPlanID field, which the COB step uses.
                        PatientInsPlanID = ClsGeneral.GetDataField(DB.GetData("select InsurancePlanId from rxv_process where recordid = " + (row["RxID"].ToString())), "InsurancePlanId");

                        // On acceptance, the claim row is flagged accepted, and the Rx and its
                        // verification-queue entries that have IsVerified = 1 are moved to
                        // IsVerified = 3. The status sent to UpdateClaimMultipleTransmissionID
                        // becomes "2".
                        if (CBP.CheckResponseStatus((ArrayList)rxHash[row["RxID"].ToString()], "B1", row["RxID"].ToString(), false, PatientInsPlanID))
                        {
                            DB.GetData("update Rx_ClaimTransmission set IsClaimAccepted=1 where recordid in (" + row["RecordID"].ToString() + ")");
                            DB.GetData("update Rx_VerificationQueue set IsVerified=3 where isnull(IsVerified,0) = 1 and RxID='" + row["RxID"].ToString() + "'");
                            DB.GetData("update rx_process set IsVerified=3 where RecordID = '" + row["RxID"].ToString() + "' ");

                            ObjRxTransmission.Status = "2";

                            DataTable dtTransmission = DB.GetData("Select * from rx_claimtransmission where recordid =" + row["RecordID"].ToString());


                            // Partial-fill transmissions skip COBProcessing. This primary path
                            // passes "0" and true, while the COB path in MultipleCOBClaim passes
                            // "1" and false.
                            if ( ClsGeneral.GetDataField(dtTransmission, "IsPartialFill") != "1" )
                            {

                                COBProcessing(row["RxID"].ToString(), row["RecordID"].ToString(), PatientInsPlanID, (ArrayList)rxHash[row["RxID"].ToString()], "0", CBP.ExtactRequest(row["ParticularRequest"].ToString()), true, 0);
                            
                            }
                        }
                        else
                        {
                            // On rejection, the whole combined response is handed to
                            // InsertDurCodes for this Rx, and the status becomes "4".
                            InsertDurCodes(row["RxID"].ToString(), GlobalVariables.ClaimResponse, true);
                            ObjRxTransmission.Status = "4";
                        }
                        // strcheckedRecordID is a form field that this method does not set, so it
                        // holds the value left by the last caller that assigned it, such as
                        // btnTransmit_Click.
                        ObjRxTransmission.UpdateClaimMultipleTransmissionID(strcheckedRecordID, row["RxID"].ToString(), ObjRxTransmission.Status, row["RecordID"].ToString(), GlobalVariables.UserRID, "0",GlobalData.GlobalVariables.RPH_RecordID);
                    }

                    // Display Response
                    string status = "";
                    // This second pass over the same Rxs calls CheckResponseStatus again, only to
                    // choose the label and whether the print-queue button shows.
                    foreach (string currRxID in RxIDS.Split(','))
                    {


                        dt = ObjRxTransmission.GetDataByRxID(currRxID);

                        frmResonse = new ShowResponse2();
                        ClsGeneral.MDIFormSetting(frmResonse);

                        string patientInsPlanID = ClsGeneral.GetDataField(DB.GetData("select InsurancePlanId from rxv_process where recordid = " + (currRxID)), "InsurancePlanId");

                        if (CBP.CheckResponseStatus((ArrayList)rxHash[currRxID], "B1", currRxID, false, patientInsPlanID))
                        {
                            frmResonse.btnSendToPrintQueue.Visible = true;
                            status = "Approved";
                        }
                        else
                        {
                            frmResonse.btnSendToPrintQueue.Visible = false;
                            status = "Rejected";
                        }


                        frmResonse.Rxid = currRxID.ToString();
                        frmResonse.IsMultiTransaction = true;
                        frmResonse.RxResponseArray = (ArrayList)rxHash[currRxID];
                        // Finds this Rx's claim row among the rows reloaded above. Indexing [0]
                        // throws IndexOutOfRangeException if there is no such row.
                        frmResonse.ClaimIDs = dtIDs.Select("RxID = " + currRxID.ToString())[0]["RecordID"].ToString();
                        frmResonse.IsCOB = false;



                        // When the grid has no rows, the form is closed, but the loop still goes
                        // on to show this response.
                        if (!(grdRxList.Rows.Count > 0))
                            this.Close();


                        frmResonse.Location = new System.Drawing.Point(10, (115));
                        frmResonse.mdiparent = this.mdiparent;
                        frmResonse.IsShowDiaglog = "1";
                        // ShowDialog blocks until the user closes the response. CopayAmount, IsCOB
                        // and RxPrintID are read from the form after that.
                        frmResonse.ShowDialog();

                        if (status.Trim() != "")
                        {
                            // Only an approved Rx with a positive copay, which the response form
                            // left as non-COB, goes on to the offer of a further plan.
                            if (status.Trim().ToUpper() == "Approved".ToUpper() || status.Trim().ToUpper() == "PAID".ToUpper())
                            {
                                if (frmResonse.CopayAmount > 0)
                                {
                                    if (!frmResonse.IsCOB)
                                    {
                                        // Picks the patient's insurance plans that are not already
                                        // used by an active, unreversed COB row for this Rx. The
                                        // first row returned is offered as the next plan.
                                        dtInsplan = DB.GetData("select  * from rx_insuranceplan IP where IP.recordid not in ( select InsurancePlanId from Rx_Cob where isnull(IsRejected,0) = 0 and isnull(isreversed,0) = 0 and  rxid = '" + currRxID.ToString() + "') and IP.patientid = (select patientid from rx_process where RECORDID =" + currRxID.ToString() + " )");
                                        if (dtInsplan != null && dtInsplan.Rows.Count > 0)
                                        {
                                            RxCOBOtion ofrmRxCOBRequestOption = new RxCOBOtion();
                                            ClsGeneral.MDIFormSetting(ofrmRxCOBRequestOption);
                                            ofrmRxCOBRequestOption.label4.Text = "Rx #" + frmResonse.RxPrintID + " COB Request";
                                            ofrmRxCOBRequestOption.label1.Text = "Do you want to Transmit Claim using Next Insurance plan \r\n\r\nfor copay amount : " + String.Format("{0:0.00}", Convert.ToDouble(frmResonse.CopayAmount));
                                            ofrmRxCOBRequestOption.StartPosition = FormStartPosition.CenterScreen;
                                            ofrmRxCOBRequestOption.ShowDialog();

                                            // ReasonCode "1" transmits the COB claim at once. "2"
                                            // queues it in rx_cobqueue with the proposed copay.
                                            // Any other code does nothing.
                                            if (ofrmRxCOBRequestOption.ReasonCode == "1")
                                            {
                                                ProcessCOBClaim(currRxID, dtInsplan.Rows[0]["PatientID"].ToString(), frmResonse.ClaimIDs, dtInsplan.Rows[0]["RecordID"].ToString(), frmResonse.CopayAmount.ToString());
                                            }
                                            else if (ofrmRxCOBRequestOption.ReasonCode == "2")
                                            {
                                                DB.GetData("Insert into rx_cobqueue (rxid,createddate,isactive,patientid,NewInsPlanID,ClaimTransID,ProposedCopayAmount) values(" + currRxID + ",'" + GlobalVariables.CurrentDate + "',1," +
                                                    dtInsplan.Rows[0]["PatientID"].ToString() + "," + dtInsplan.Rows[0]["RecordID"].ToString() +
                                                    "," + frmResonse.ClaimIDs + "," + frmResonse.CopayAmount.ToString() + ")");
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }


                    // Cleared so that a later transmission does not read this response as its own.
                    GlobalVariables.ClaimResponse = "";

                    // Reloads the grid so the transmitted Rxs show their new state.
                    BindAllRx("0");

                    btnTransmit.Focus();
                    btnTransmit.Select();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Rethrows to the caller. The finally block restores the arrow cursor on every
                // path.
                throw ex;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sends the checked Rxs to the secondary plan newpatInsplan. All of them must belong to
        /// one patient, and the count is limited by the primary plan's Multiple_Claim_Transmittals
        /// flag. Each Rx needs an accepted primary B1 claim and between one and three active COB
        /// rows. The request is one header followed by a claim segment for each Rx, and all
        /// segments are sent in a single popup.
        /// </summary>
        private bool MultipleCOBClaim(string newpatInsplan)
        {
            try
            {
                // Resets the fields that build up the request across the loop, so nothing is left
                // over from an earlier call.
                ClaimTransID = "";
                NewPatInsplanID = "";
                newTotalAmount = "";
                PreviousClaimRequest = "";
                PreviousClaimResponse = "";
                ALLMultipleCOBRequest = "";
                MultipleCOBHeaderRequest = "";
                Cursor.Current = Cursors.WaitCursor;
                grdRxList.Visible = true;

                DataTable dt;
                Insurance objInsurance = new Insurance();

                string PatientID = "",
               PatientName = "";
                string strClaimID = "";
                string MultipleClaimTransmittals = "";
                // Replace(",0", "") drops the zero entries that GetCheckedDetail returns: "5,0,7"
                // becomes "5,7".
                strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0", "");
                String RxID = GetCheckedDetail("RxID").Replace(",0", "");
                if (strcheckedRecordID == null || strcheckedRecordID == "" | strcheckedRecordID == "0")
                {
                    Validation.v.MsgBox("Invalid Rx selected..!!");
                    return false;
                }

                // Compares every pair of patient IDs, so any two that differ reject the whole
                // selection.
                string []PIDS=GetCheckedDetail("PatientID").Replace(",0","").Split(Convert.ToChar(","));

                foreach (string strPatientID in PIDS)
                {
                    foreach (string strPatientID1 in PIDS)
                    {
                        if (strPatientID != strPatientID1)
                        {
                            Validation.v.MsgBox("Different Patients, can not be transmitted simultaneously");
                            return false;
                        }
                    }
                }

                // The insurance of the first checked row alone decides whether several claims may
                // go together.
                string strInsuranceID = GetCheckedDetail("InsuranceID").Replace(",0", "").Split(Convert.ToChar(","))[0];
                DataTable DTIsSupportMultipleTransmission = objInsurance.GetID(Convert.ToInt64(strInsuranceID));


                if (DTIsSupportMultipleTransmission != null && DTIsSupportMultipleTransmission.Rows.Count > 0)
                    MultipleClaimTransmittals = DTIsSupportMultipleTransmission.Rows[0]["Multiple_Claim_Transmittals"].ToString();

                // When the flag is not "1", only one checked row is allowed. When it is "1", up to
                // four are allowed. PIDS has one entry per checked row.
                if (MultipleClaimTransmittals.ToLower().Trim() != "1")
                {
                    if (PIDS.Length > 1)
                    {
                        Validation.v.MsgBox("Only one Rx Claims can be tranmitted at a time for the Insurance plan seleted!");
                        return false;
                    }
                }
                else if (PIDS.Length > 4)
                {
                    Validation.v.MsgBox("Upto four Rx Claims can be tranmitted at a time..!");
                    return false;
                }

                string syRxIDS = RxID.Replace(",0", "");

                String[] RxIDArray = syRxIDS.Split(Convert.ToChar(","));

                // Each Rx must pass all of the checks below; the first one that fails ends the
                // method with false.
                foreach (string z in RxIDArray )
                {
                    if (z == "0")
                    {
                        return false;
                    }

                    // Counts the Rx's accepted, unreversed primary B1 claims that are neither COB
                    // nor partial fill. A count of zero blocks the Rx.
                    TemDt3 = DB.GetData("select count(recordid) total from Rx_ClaimTransmission where TransactionType = 'B1' and IsClaimAccepted= 1 and isnull(isreversed,0)=0  and isnull(ISCOB,0)=0 and  isnull(ISPartialFill,0)=0 and rxid = '" + z + "'");
                    TemDt4 = DB.GetData("select *  from Rx_process where recordid = " + z ?? "");

                    if (TemDt3 == null || !(TemDt3.Rows.Count > 0))
                    {
                        Validation.v.MsgBox("Select Rx# " + TemDt4.Rows[0]["RxPrintID"] + " can not be transmitted for Secondary Insurance plan.\r\n\r\nSince Rx# is not transmitted using it primary plan yet.");
                        return false;
                    }
                    else if (!(Convert.ToInt32(TemDt3.Rows[0]["total"]) > 0))
                    {
                        Validation.v.MsgBox("Select Rx# " + TemDt4.Rows[0]["RxPrintID"] + " can not be transmitted for Secondary Insurance plan.\r\n\r\nSince Rx# is not transmitted using it primary plan yet.");
                        return false;
                    }

                    // There must be at least one active, unreversed Rx_Cob row for this Rx. Four
                    // or more rows block it as transmitted too many times.
                    TemDt3 = DB.GetData("select * from Rx_Cob where isnull(IsRejected,0) = 0 and isnull(isreversed,0) = 0 and  rxid = '" + z + "'");

                    if (TemDt3 == null || !(TemDt3.Rows.Count > 0))
                    {
                        Validation.v.MsgBox("Select Rx# " + TemDt4.Rows[0]["RxPrintID"] + " can not be transmitted for Secondary Insurance plan.\r\n\r\nSince Rx# is not transmitted using it primary plan yet.");
                        return false;
                    }
                    else if (!(TemDt3.Rows.Count < 4))
                    {
                        Validation.v.MsgBox("No more Transmission allowed for Rx# " + TemDt4.Rows[0]["RxPrintID"] + " , that is already transmited & accepted for four times");
                        return false;
                    }

                    NewPatInsplanID = newpatInsplan;

                    // Takes the latest qualifying primary claim. A RecordID above 1, for example
                    // 57, uses ParticularRequest; only RecordID 1 uses Request.
                    TemDt3 = DB.GetData("select top 1 * from Rx_ClaimTransmission where TransactionType = 'B1' and IsClaimAccepted= 1 and isnull(isreversed,0)=0 and  isnull(ISCOB,0)=0 and  isnull(IsPartialFill,0)=0  and rxid = '" + z + "' order by recordid desc ");
                    if (TemDt3 != null && TemDt3.Rows.Count > 0)
                    {
                        if (Convert.ToInt32(TemDt3.Rows[0]["RecordID"].ToString()) > 1)
                        {
                            PreviousClaimRequest = TemDt3.Rows[0]["ParticularRequest"].ToString();
                        }
                        else
                        {
                            PreviousClaimRequest = TemDt3.Rows[0]["Request"].ToString();
                        }

                        ClaimTransID = TemDt3.Rows[0]["RecordID"].ToString();
                        PreviousClaimResponse = TemDt3.Rows[0]["Response"].ToString();
                    }

                    // The claim ID, the earlier request and the earlier response must all be
                    // present before a COB request can be built.
                    if (ClaimTransID.Trim() == "" || ClaimTransID.Trim() == "0" || PreviousClaimRequest == "" || PreviousClaimResponse == "")
                    {
                        Validation.v.MsgBox("No previous claim request found for selected Rx# " + TemDt4.Rows[0]["RxPrintID"] 
                            + "\r\n\r\nYou are requested to please trasmit Rx# using primary Insuracne plan first.");
                        return false;
                    }

                    // CBP is rebuilt for each Rx, so the sending and status checks after the loop
                    // use the last Rx's instance.
                    CBP = new ClaimProcess.ClaimBillingProcess(ClaimProcess.BillingType.B1_Inquiry, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                    // The "ClaimsOnly" segment is put in front of what has been built so far. For
                    // Rxs A then B, the body holds B's claim before A's.
                    NewCOBRequest = CBP.CreateCOBRequest(ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString),
                     GlobalVariables.DTRxMaster, z, ClaimTransID, NewPatInsplanID, PreviousClaimRequest, PreviousClaimResponse, "ClaimsOnly");

                    ALLMultipleCOBRequest = NewCOBRequest + ALLMultipleCOBRequest;
                    // The header is built once, from the first Rx, and its "$NO$" placeholder
                    // becomes the number of selected Rxs.
                    if (MultipleCOBHeaderRequest == "")
                    {
                        MultipleCOBHeaderRequest = CBP.CreateCOBRequest(ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString),
                     GlobalVariables.DTRxMaster, z, ClaimTransID, NewPatInsplanID, PreviousClaimRequest, PreviousClaimResponse, "HeaderOnly");
                        MultipleCOBHeaderRequest = MultipleCOBHeaderRequest.Replace("$NO$", (RxIDArray.Length.ToString()) );
                    }
                    String cobRequest;
                    
                    // With an empty mode, the full single-claim request is built, and it is stored
                    // as this Rx's own request.
                    cobRequest = CBP.CreateCOBRequest(ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString),
                     GlobalVariables.DTRxMaster, z, ClaimTransID, NewPatInsplanID, PreviousClaimRequest, PreviousClaimResponse, "");



                    ObjRxTransmission = new RxTransmission();
                    dt = ObjRxTransmission.GetDataByRxID(z.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        PatientID = dt.Rows[0]["PatientID"].ToString();
                        PatientName = dt.Rows[0]["PName"].ToString();
                    }

                    // This checks the form's Request field, which the method assigns only after
                    // the loop. An error marker in it aborts the method with an exception.
                    if (Request.ToLower().Contains("$hlserror$"))
                    {
                        throw new Exception(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                    }

                    // Inserts a COB row (flag 1, type "B1") for the new plan with an empty
                    // combined request. The statement after the loop fills that request in.
                    strClaimID = strClaimID +
                        new DB().RXP_Insert_ClaimTranmission(GlobalVariables.ActiveTransmission, 1, "B1", PatientID, NewPatInsplanID, z.ToString(),
                        RxIDArray.Length.ToString(), syRxIDS, cobRequest, "", null, PatientName, GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString()) + ",";
                }

                if (strClaimID.Length > 0)
                    strClaimID = strClaimID.Remove(strClaimID.Length - 1, 1);

                // Wraps the header and the claim segments between the control characters 0x02 and
                // 0x03.
                Request = String.Concat(((Char)0x02).ToString(), MultipleCOBHeaderRequest, ALLMultipleCOBRequest, ((Char)0x03).ToString());

                // Single quotes are doubled for the SQL literal, and every row of this batch gets
                // the same combined request.
                DB.GetData("Update Rx_ClaimTransmission set request = '" + Request.Replace("'", "''") + "' where recordID in (" + strClaimID + ")");

                WaitPage oWait = new WaitPage();
                oWait.CBP = CBP;
                oWait.Request = Request;
                oWait.id = strClaimID;
                oWait.IsCOB = true;
                oWait.NewPatInsplanID = NewPatInsplanID;
                oWait.TransType = "COB";
                oWait.Rxid = syRxIDS;


                
                // Cleared before the popup so that a leftover response is not read as this one.
                GlobalVariables.ClaimResponse = "";

                ClsGeneral.BackGroundPopup(oWait);

                // Unlike the primary path, any error marker or "Refresh RSI" stops here, and no
                // settings refresh is attempted.
                if (GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$"))
                {
                    Validation.v.MsgBox(GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", ""));
                    return false;
                }
                else if (GlobalVariables.ClaimResponse.Contains("Refresh RSI"))
                {
                    Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                    return false;
                }

                Hashtable rxHash = oWait.rxHash;

                if (GlobalVariables.ClaimResponse != "")
                {

                    if (GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$  "))
                    {
                        Validation.v.MsgBox(GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                        GlobalVariables.ClaimResponse = "";
                        return false;
                    }


                    DataTable dtIDs = DB.GetData("select * from  Rx_ClaimTransmission where recordid in (" + strClaimID + ")");

                    foreach (DataRow row in dtIDs.Rows)
                    {
                        // On acceptance, the Rx's COB queue entry is closed with this claim ID and
                        // the claim is flagged accepted. COBProcessing then runs unless the claim
                        // is a partial fill. On rejection, a "COB Rejected" transaction row is
                        // written.
                        if (CBP.CheckResponseStatus((ArrayList)rxHash[row["RxID"].ToString()], "B1", row["RxID"].ToString(), true, NewPatInsplanID))
                        {
                            ObjRxTransmission.Status = "2";

                            DB.GetData("update rx_cobqueue set Isaccepted=1,Isactive=0,ClaimTransID = " + row["RecordID"].ToString() + "  where rxid = " + row["RxID"].ToString() + ";update Rx_ClaimTransmission set IsClaimAccepted=1 where recordid=" + (row["RecordID"].ToString() ));

                            DataTable dtTransmission = DB.GetData("Select * from rx_claimtransmission where recordid =" + row["RecordID"].ToString());


                            if (ClsGeneral.GetDataField(dtTransmission, "IsPartialFill") != "1")
                            {
                                COBProcessing(row["RxID"].ToString(), row["RecordID"].ToString(), NewPatInsplanID, (ArrayList)rxHash[row["RxID"].ToString()], "1", CBP.ExtactRequest(row["ParticularRequest"].ToString()), false, 0);
                            }
                        }
                        else
                        {
                            ObjRxTransmission.Status = "4";
                            DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy,claimId)       values('" + GlobalData.GlobalVariables.RPH_RecordID + "', 38," + row["RxID"].ToString() + ",'COB Rejected',getdate()," + GlobalVariables.UserRID + "," + row["RecordID"].ToString() + ")");
                        }
                    }

                    // Display Response
                    string status = "0";
                    foreach (string currRxID in syRxIDS.Split(','))
                    {

                       

                        dt = ObjRxTransmission.GetDataByRxID(currRxID);

                        // Formats the Rx's Total with two decimals, so 12.5 becomes "12.50". It
                        // throws if the lookup returned no row or the value is not numeric.
                        status = dt.Rows[0]["Total"].ToString();
                        status = String.Format("{0:0.00}", Convert.ToDouble(status));
                        frmResonse = new ShowResponse2();
                        ClsGeneral.MDIFormSetting(frmResonse);
                        // COB responses never show the print-queue button.
                        frmResonse.btnSendToPrintQueue.Visible = false;
                        frmResonse.Rxid = currRxID.ToString();
                        frmResonse.IsMultiTransaction = true;
                        frmResonse.RxResponseArray = (ArrayList)rxHash[currRxID];
                        frmResonse.ClaimIDs = dtIDs.Select("RxID = " + currRxID.ToString())[0]["RecordID"].ToString();
                        frmResonse.IsCOB = true;
                        frmResonse.Location = new System.Drawing.Point(0, 115);
                        frmResonse.mdiparent = this.mdiparent;
                        frmResonse.ShowDialog();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Transmits the given record through TransmitRx in its second mode and reloads the grid
        /// only when that call returns true. Any exception is shown to the user and logged, not
        /// rethrown.
        /// </summary>
        public void TransmitAllRxQ(string recordid)
        {
            try
            {
                try
                {
                    if (TransmitRx(recordid, true))
                    {
                        BindAllRx("0");
                    }
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "btnTransmit_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checks each selected grid row. A row that fails a rule is unchecked, the row colors are
        /// refreshed and the loop moves on. An exception while checking a row is swallowed, and
        /// that row keeps its current selection. The remaining selection is then sent to
        /// TransmitRx.
        /// </summary>
        public void btnTransmit_Click(object sender, System.EventArgs e)
        {
            try
            {
                try
                {
                    foreach (DataGridViewRow row in grdRxList.Rows)
                    {
                        try
                        {
                            if ((bool)(row.Cells["Select"].FormattedValue) && row.Cells["status"].Value.ToString().Trim() == "0")
                            {
                                Validation.v.MsgBox("Inactive Rx# '" + row.Cells["Rx#"].Value.ToString() + "' can not be transmitted..!!");
                                row.Cells["Select"].Value = false;
                                DgvSNoChangeColor("");
                                continue;
                            }

                            if ((bool)(row.Cells["Select"].FormattedValue) && ClsGeneral.IsNonZeroNumeric(row.Cells["RxID"].Value.ToString().Trim()))
                            {
                                try
                                {
                                    // Runs for each checked Rx before the checks, and any failure
                                    // in it is ignored.
                                    DB.GetData("exec Rxp_AddNcpdpWithRxForTransmission " + row.Cells["RxID"].Value.ToString().Trim());
                                }
                                catch { }

                                // The Rx's insurance plan must have Status 1 to be transmitted.
                                DataTable DT = DB.GetData("select plan_id from rx_insuranceplan where Status =1 and recordid in (select Insuranceplanid from rx_process where recordid='" + row.Cells["RxID"].Value.ToString().Trim() + "') ");

                                if (!(DT.Rows.Count > 0))
                                {
                                    Validation.v.ErrorMsgBox("In-active Insurance can not be transmitted.");
                                    row.Cells["Select"].Value = false;
                                    DgvSNoChangeColor("");
                                    continue;
                                }

                                // If selected drug is in-active, display an error message
                                TemDt3 = DB.GetData("select dbo.FormatNDC(NDC_ProductID) NDC from rx_drug where isnull(Active_Drug,0) !=1 and RecordID in (select DrugID from rx_process where recordid='" + row.Cells["RxID"].Value.ToString().Trim() + "')");

                                if (TemDt3.Rows.Count > 0)
                                {
                                    // When TransmitInactiveRx is "1", the user may choose to send
                                    // an inactive NDC. Otherwise such an Rx is always refused.
                                    if (GlobalVariables.TransmitInactiveRx.Trim() == "1")
                                    {
                                        if (Validation.v.MsgBoxWarningYesNo("Selected NDC [ " + TemDt3.Rows[0]["NDC"].ToString().Trim() + " ] is In-Active.\r\nDo You want to continue ?") == DialogResult.No)
                                        {
                                            row.Cells["Select"].Value = false;
                                            DgvSNoChangeColor("");
                                            continue;
                                        }
                                    }
                                    else
                                    {
                                        Validation.v.MsgBox("In-Active NDC [ " + TemDt3.Rows[0]["NDC"].ToString().Trim() + " ] can not be transmitted");
                                        row.Cells["Select"].Value = false;
                                        DgvSNoChangeColor("");
                                        continue;
                                    }
                                }


                                // Unless negative stock is allowed, the drug's quantity on hand is
                                // first recalculated by RXP_UpdateQTYInHand, then tested below
                                // zero.
                                if (GlobalVariables.TransmitNegativeQOHRx.Trim() != "1")
                                {
                                    DataTable dt = DB.GetData("select DrugID from rx_process where recordid='" + row.Cells["RxID"].Value.ToString().Trim() + "'");

                                    if (dt.Rows.Count > 0)
                                    {
                                        DB.GetData("exec dbo.RXP_UpdateQTYInHand " + dt.Rows[0]["DrugID"].ToString().Trim());
                                        TemDt3 = DB.GetData("select dbo.FormatNDC(NDC_ProductID) NDC,replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand' from rx_drug where convert(money,isnull(Qty_In_Hand,0)) <0 and RecordID ='" + dt.Rows[0]["DrugID"].ToString().Trim() + "'");

                                        if (TemDt3.Rows.Count > 0)
                                        {
                                            Validation.v.MsgBox("Negative QOH NDC [ " + TemDt3.Rows[0]["NDC"].ToString().Trim() + " ] can not be transmitted");
                                            row.Cells["Select"].Value = false;
                                            DgvSNoChangeColor("");
                                            continue;
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                    DgvSNoChangeColor("");

                    // Read again after the loop because rows may have been unchecked above.
                    strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0", "");

                    if (strcheckedRecordID == null || strcheckedRecordID == "" | strcheckedRecordID == "0")
                    {
                        Validation.v.MsgBox("Invalid Rx selected..!!");

                        if (txtSNo.Visible) { txtSNo.Focus(); txtSNo.Select(); }
                        else if (txtRxNo.Visible) { txtRxNo.Focus(); txtRxNo.Select(); }
                        else if (txtPName.Visible) { txtPName.Focus(); txtPName.Select(); }

                        return;
                    }
                    // The selection is kept in a global before TransmitRx is called, and that
                    // call's return value is not used here.
                    GlobalVariables.SelectAllRecords = strcheckedRecordID;
                    TransmitRx(strcheckedRecordID, false);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "btnTransmit_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Splits the comma list of IDs. Each ID is removed from the queue through
        /// Rx_RemoveFromTransmitQ, and a transaction row with TransID 21 records the manual
        /// removal.
        /// </summary>
        public void DeleteFromTransmitQueue(string strRecordID)
        {
            string[] arrRecordID = strRecordID.Split(Convert.ToChar(","));

            Cursor.Current = Cursors.WaitCursor;

            foreach (string id in arrRecordID)
            {
                DB.GetData("Rx_RemoveFromTransmitQ", "@RxId", id);
                DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "',   21," + id + ",'removed from Transmit queue mannually',getdate()," + GlobalVariables.UserRID + ")");
            }
        }
    }
}
