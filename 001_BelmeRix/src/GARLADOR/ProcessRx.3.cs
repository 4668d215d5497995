/*
 * Background jobs and UI handlers of the ProcessRx form. SendVividRequestAuto runs two auto-send
 * passes. For each one whose setting table has an active auto-send row, it selects recent eligible
 * RX_Process records and passes each RecordID to AutoSendRxToVividQ or AutoSendRxToEyeconQ. Those
 * methods re-check the gates, call the device interface, then set the record's flag, write a
 * ttransactions row and adjust the PrintingLog entry through the shared objPrintingLog field. The
 * two SendNexiptel methods build one JSON request per qualifying prescription, post it through
 * PostNexiptelRequest and flag the record so it is not sent again. The remaining handlers open
 * forms through LoadForm, show or hide this form, start a support tool, keep the refill check
 * boxes in step, and page forward through the images in arrScanedImages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class ProcessRx : Form
    {
        /// <summary>
        /// Runs the Vivid pass and then the Eyecon pass. The second pass runs whether or not the
        /// first found settings or rows. A failure on one record is caught inside its loop, so the
        /// remaining records are still sent. Any other exception ends the method, and FlushMemory
        /// still runs from finally.
        /// </summary>
        private void SendVividRequestAuto()
        {
            try
            {
                // Memory is flushed before the queries and again in finally, so the flush happens
                // on both the normal and the failing path.
                MemoryManagement.FlushMemory();
                // The pass goes ahead only when at least one setting row has both Active and
                // AutoSend equal to 1. A NULL in either column counts as 0.
                DataTable dt101 = GARLADOR.BLL.DB.GetData(@"select * from Rx_VividSetting where isnull(Active,0)=1 and isnull(AutoSend,0)=1 ");
                if (dt101.Rows.Count > 0)
                {

                    // Picks records that are not verified, have one of the listed statuses, are
                    // not yet flagged IsVivid, and have a fill_date in a window built from
                    // CurrentDate. If CurrentDate is day D, the window runs from D minus 7 to D.
                    // Both bounds are formatted MM/dd/yyyy, so each is midnight of its day.
                    DataTable dt1 = GARLADOR.BLL.DB.GetData(@"select RecordID RxID from RX_Process where isnull(isverified,0) !=1 and  rxstatus in (1,3,5,8,9,10,13) and isnull(IsVivid,0)='0' and (convert(datetime,fill_date) between convert(datetime,'" + GlobalData.GlobalVariables.CurrentDate.AddDays(-7).ToString("MM/dd/yyyy") + @"') and convert(datetime,'" + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + @"'))");
                    if (dt1.Rows.Count > 0)
                    {
                        foreach (DataRow item in dt1.Rows)
                        {
                            try
                            {
                                // The query aliases RecordID as RxID. Each record is sent inside
                                // its own try, so a failure skips just that record.
                                AutoSendRxToVividQ(item["RxID"].ToString().Trim());
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                // The Eyecon pass uses the same gate, read from Rx_EyeconSetting.
                DataTable dt2 = GARLADOR.BLL.DB.GetData(@"select * from Rx_EyeconSetting where isnull(Active,0)=1 and isnull(AutoSend,0)=1 ");
                if (dt2.Rows.Count > 0)
                {

                    // Unlike the Vivid query, this one gates on IsProductVerify instead of
                    // isverified and on IsEyeconQ instead of IsVivid. The status list and the
                    // seven-day fill_date window are the same.
                    DataTable dt3 = GARLADOR.BLL.DB.GetData(@"select RecordID RxID from RX_Process where isnull(IsProductVerify,0) !=1 and  rxstatus in (1,3,5,8,9,10,13) and isnull(IsEyeconQ,0)='0' and (convert(datetime,fill_date) between convert(datetime,'" + GlobalData.GlobalVariables.CurrentDate.AddDays(-7).ToString("MM/dd/yyyy") + @"') and convert(datetime,'" + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + @"'))");
                    if (dt3.Rows.Count > 0)
                    {
                        foreach (DataRow item in dt3.Rows)
                        {
                            try
                            {
                                AutoSendRxToEyeconQ(item["RxID"].ToString().Trim());
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {

            }
            finally
            {
                MemoryManagement.FlushMemory();
            }



        }
        /// <summary>
        /// Sends one record to the Vivid machine interface and, on success, records the send. The
        /// settings and the IsVivid flag are read again here, so a call for a record already sent,
        /// or made while auto-send is off, does nothing. A blank RxID returns at once. A null RxID
        /// throws on Trim inside the try, and every exception is ignored.
        /// </summary>
        private void AutoSendRxToVividQ(string RxID)
        {
            try
            {
                if (RxID.Trim() == "") return;

                DataTable dt = GARLADOR.BLL.DB.GetData(@"select * from Rx_VividSetting where isnull(Active,0)=1 and isnull(AutoSend,0)=1 ");
                if (dt.Rows.Count > 0)
                {
                    // Re-checks IsVivid for this single record, so a record flagged after the
                    // caller built its list is not sent a second time.
                    DataTable dtItems = GARLADOR.BLL.DB.GetData(@"select recordid from rx_process where isnull(IsVivid,0)=0 and recordid='" + RxID + "'");
                    if (dtItems.Rows.Count > 0)
                    {
                        string errormsg = "";
                        string pathfilename = "";
                        BelmeRix.Properties.VividConnect machine = new BelmeRix.Properties.VividConnect();
                        // errormsg and pathfilename are filled through ref by the interface. Only
                        // the returned bool decides what happens next.
                        bool res = machine.SendRequestToMachine(RxID, ref errormsg, ref pathfilename);
                        if (res)
                        {
                            // GetData also runs the UPDATE and INSERT, and the tables it returns
                            // are discarded. The flag is set only after a successful send, so a
                            // record whose send returned false is picked up again on the next
                            // pass.
                            GARLADOR.BLL.DB.GetData(@"update rx_process set IsVivid=1 where recordid='" + RxID + "'");
                            // Writes an audit row with transaction id 58, the current RPH_RecordID
                            // and LoggedInUserID.
                            GARLADOR.BLL.DB.GetData(@"Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "',58,'" + RxID + "','R# Auto Sent to Vivid System',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "')");

                            // If a PrintingLog row exists whose No equals this RxID, the first one
                            // is removed. Its RecordId, the current UserRID and RPH_RecordID are
                            // first written into the shared objPrintingLog field, which then
                            // passes itself to Delete.
                            DataTable dt4 = GARLADOR.BLL.DB.GetData(@"select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID + "'");
                            if (dt4.Rows.Count > 0)
                            {
                                objPrintingLog.RecordId = Convert.ToInt64(dt4.Rows[0]["RecordId"].ToString().Trim());
                                objPrintingLog.CreatedBy = GlobalData.GlobalVariables.UserRID;
                                objPrintingLog.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                                objPrintingLog.Delete(objPrintingLog);
                            }
                            // PrintingLog is queried again after the delete. PrintQSetting is
                            // called only if a row for this RxID still exists, so whether it runs
                            // depends on what Delete removed.
                            dt4 = GARLADOR.BLL.DB.GetData(@"select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID + "'");
                            if (dt4.Rows.Count > 0)
                            {
                                GARLADOR.BLL.DB.PrintQSetting(RxID, GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.RPH_RecordID);
                            }
                        }
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Works the same way as AutoSendRxToVividQ, but for the Eyecon interface. It is gated by
        /// Rx_EyeconSetting and IsEyeconQ, and it also skips records whose IsProductVerify is 1.
        /// </summary>
        private void AutoSendRxToEyeconQ(string RxID)
        {
            try
            {
                if (RxID.Trim() == "") return;

                DataTable dt = GARLADOR.BLL.DB.GetData(@"select * from Rx_EyeconSetting where isnull(Active,0)=1 and isnull(AutoSend,0)=1 ");
                if (dt.Rows.Count > 0)
                {
                    DataTable dtItems = GARLADOR.BLL.DB.GetData(@"select recordid from rx_process where isnull(IsProductVerify,0) !=1 and isnull(IsEyeconQ,0)=0 and recordid='" + RxID + "'");
                    if (dtItems.Rows.Count > 0)
                    {
                        string errormsg = "";
                        string pathfilename = "";
                        BelmeRix.EyeconInterface machine = new BelmeRix.EyeconInterface();
                        bool res = machine.SendRequestToMachine(RxID, ref errormsg, ref pathfilename);
                        if (res)
                        {
                            // IsEyeconQ is set only after a successful send. The audit row reuses
                            // transaction id 58 with its own description, and the PrintingLog
                            // handling that follows matches the Vivid method.
                            GARLADOR.BLL.DB.GetData(@"update rx_process set IsEyeconQ=1 where recordid='" + RxID + "'");
                            GARLADOR.BLL.DB.GetData(@"Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalData.GlobalVariables.RPH_RecordID + "',58,'" + RxID + "','R# Auto Sent to Eyecon',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "')");

                            DataTable dt4 = GARLADOR.BLL.DB.GetData(@"select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID + "'");
                            if (dt4.Rows.Count > 0)
                            {
                                objPrintingLog.RecordId = Convert.ToInt64(dt4.Rows[0]["RecordId"].ToString().Trim());
                                objPrintingLog.CreatedBy = GlobalData.GlobalVariables.UserRID;
                                objPrintingLog.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                                objPrintingLog.Delete(objPrintingLog);
                            }
                            dt4 = GARLADOR.BLL.DB.GetData(@"select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID + "'");
                            if (dt4.Rows.Count > 0)
                            {
                                GARLADOR.BLL.DB.PrintQSetting(RxID, GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.RPH_RecordID);
                            }
                        }
                    }
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Sends a PrescriptionReadyForPickup request for each recent, not yet notified
        /// prescription of a patient with NexIpTel set. Only the first Rx_NexiptelSetting row is
        /// read. Nothing is sent unless its Active is "1" and its apiKey and Url are both
        /// non-blank.
        /// </summary>
        private void SendNexiptelOutgoingPrescriptionReadyForPickupRequest()
        {
            try
            {
                DataTable dt1 = GARLADOR.BLL.DB.GetData(@"select * from Rx_NexiptelSetting");
                if (!(dt1.Rows.Count > 0)) return;
                if (dt1.Rows[0]["Active"].ToString().Trim() != "1") return;
                if (dt1.Rows[0]["apiKey"].ToString().Trim() == "") return;
                if (dt1.Rows[0]["Url"].ToString().Trim() == "") return;

                string apiKey = dt1.Rows[0]["apiKey"].ToString().Trim();
                string url = dt1.Rows[0]["Url"].ToString().Trim();
                DataTable dt = new DataTable();
                string requestString = "";
                // When Apply_Verification_Queue is "1", only records with IsVerified=1 qualify;
                // otherwise verification is not checked. Apart from that, both queries match:
                // Fill_Date between 14 days before the server date and the server date (date part
                // only, through style 101), the listed statuses, Dispense_Status not 1, 3 or 11,
                // patient NexIpTel=1, and NexiptelOutgoingRequest not 1.
                if (GlobalData.GlobalVariables.Apply_Verification_Queue == "1")
                {
                    dt = GARLADOR.BLL.DB.GetData(@"select rx.RecordID,'PrescriptionReadyForPickup' transactionType,pt.Phone phoneNumber,pt.FName firstName,pt.LName lastName,rx.RxPrintID rxNumber,rx.Fill_Date lastPrescriptionFillDate,Due_Date from RX_Process  rx left outer join RX_Patient pt on pt.RecordID=rx.PatientID where isnull(rx.IsVerified,0)=1 and isnull(pt.NexIpTel,0)=1  and CONVERT(datetime,convert(varchar(20),rx.Fill_Date,101)) between  CONVERT(datetime,convert(varchar(20),DATEADD(dd,-14,getdate()),101)) and CONVERT(datetime,convert(varchar(20),getdate(),101))  and rx.RxStatus in (1,3,5,8,9,10,13) and rx.Dispense_Status not in (1,3,11) and isnull(rx.NexiptelOutgoingRequest,0)!=1");
                }
                else
                {
                    dt = GARLADOR.BLL.DB.GetData(@"select rx.RecordID,'PrescriptionReadyForPickup' transactionType,pt.Phone phoneNumber,pt.FName firstName,pt.LName lastName,rx.RxPrintID rxNumber,rx.Fill_Date lastPrescriptionFillDate,Due_Date from RX_Process  rx left outer join RX_Patient pt on pt.RecordID=rx.PatientID where CONVERT(datetime,convert(varchar(20),rx.Fill_Date,101)) between  CONVERT(datetime,convert(varchar(20),DATEADD(dd,-14,getdate()),101)) and CONVERT(datetime,convert(varchar(20),getdate(),101))  and rx.RxStatus in (1,3,5,8,9,10,13) and rx.Dispense_Status not in (1,3,11) and isnull(pt.NexIpTel,0)=1  and isnull(rx.NexiptelOutgoingRequest,0)!=1");
                }
                if (dt.Rows.Count > 0)
                {
                    DataTable dtReqSent = new DataTable();
                    foreach (DataRow item in dt.Rows)
                    {
                        try
                        {
                            requestString = "";
                            // Re-reads NexiptelOutgoingRequest for this record just before
                            // sending, so a record flagged after the list was loaded is skipped.
                            dtReqSent = GARLADOR.BLL.DB.GetData(@"select RecordID from RX_Process where isnull(NexiptelOutgoingRequest,0)=1 and RecordID='" + item["RecordID"].ToString().Trim() + "'");
                            if (!(dtReqSent.Rows.Count > 0))
                            {
                                // The JSON is built by concatenation. Dashes are removed from the
                                // phone number, and the names and rxNumber are lower-cased. The
                                // fill date is written as four-digit year, month and day with no
                                // separators. An empty or unparsable fill date throws here, the
                                // catch skips the row, and the row stays unflagged.
                                requestString = "{ " +
                                  "\"apiKey\": \"" + apiKey + "\", " +
                                  "\"outgoingRequests\": " +
                                  "[ " +
                                 "{ " +
                                 " \"transactionType\": \"PrescriptionReadyForPickup\"," +
                                 " \"phoneNumber\": \"" + item["phoneNumber"].ToString().Replace("-", "").Trim() + "\", " +
                                 " \"firstName\": \"" + item["firstName"].ToString().ToLower().Trim() + "\"," +
                                 " \"lastName\": \"" + item["lastName"].ToString().ToLower().Trim() + "\", " +
                                 " \"rxNumber\": \"" + item["rxNumber"].ToString().ToLower().Trim() + "\"," +
                                 " \"messagingPreference\": \"CALL\", " +
                                 " \"DrugType\": \"Prescription\"," +
                                 " \"preferredLanguage\": \"ENG\"," +
                                 " \"status\": \"OK\", " +
                                 " \"lastPrescriptionFillDate\": \"" + Convert.ToDateTime(item["lastPrescriptionFillDate"].ToString().Trim()).ToString("yyyyMMdd") + "\" " +
                                    "} ]" +
                                    "}";
                                // PostNexiptelRequest catches its own errors and returns nothing.
                                // Once it returns, the flag below is set whether or not the remote
                                // call worked.
                                PostNexiptelRequest(requestString, url);
                                GARLADOR.BLL.DB.GetData(@"update RX_Process set NexiptelOutgoingRequest=1 where RecordID='" + item["RecordID"].ToString().Trim() + "'");
                            }

                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Sends PrescriptionDueForRefill requests through the same settings gate as the pickup
        /// method. An extra drug filter, chosen by AutoSendDueForRefillToNexiptel, is appended to
        /// the query.
        /// </summary>
        private void SendNexiptelOutgoingPrescriptionDueForRefillRequest()
        {
            try
            {
                DataTable dt1 = GARLADOR.BLL.DB.GetData(@"select * from Rx_NexiptelSetting");
                if (!(dt1.Rows.Count > 0)) return;
                if (dt1.Rows[0]["Active"].ToString().Trim() != "1") return;
                if (dt1.Rows[0]["apiKey"].ToString().Trim() == "") return;
                if (dt1.Rows[0]["Url"].ToString().Trim() == "") return;

                string apiKey = dt1.Rows[0]["apiKey"].ToString().Trim();
                string url = dt1.Rows[0]["Url"].ToString().Trim();
                string requestString = "";
                string condition = "";
                // Each value from "0" to "11" picks one WHERE fragment on rx_drug (dr) or
                // RX_Process (rx). For example, "1" keeps maintenance drugs that are also PRN, "4"
                // and "5" both keep PRN only, and "11" keeps the listed Control_Class values. "9",
                // or any value not listed, leaves condition empty, so no extra filter is applied.
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "0") condition = " and isnull(dr.MaintenanceDrug,'0')=1 ";
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "1") condition = " and isnull(dr.MaintenanceDrug,'0')=1 and rx.IsPRN=1 ";
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "2") condition = " and isnull(dr.MaintenanceDrug,'0')!=1 ";
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "3") condition = " and isnull(dr.MaintenanceDrug,'0')!=1 and rx.IsPRN=1 ";
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "4") condition = " and isnull(rx.IsPRN,'0')=1 ";
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "5") condition = " and isnull(rx.IsPRN,'0')=1 ";
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "6") condition = " and isnull(dr.MaintenanceDrug,'0')=1 and isnull(dr.Drug_Type,'0')=2 ";
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "7") condition = " and isnull(dr.MaintenanceDrug,'0')!=1 and isnull(dr.Drug_Type,'0')=2 ";
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "8") condition = " and isnull(dr.Drug_Type,'0')=2 ";
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "9") condition = "";
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "10") condition = " and isnull(dr.Compound_Drug,'0')=1 ";
                if (GlobalData.GlobalVariables.AutoSendDueForRefillToNexiptel == "11") condition = " and isnull(dr.Control_Class,'1') in ('2','3','4','5','6') ";

                // Selects records of patients with NexIpTel set that are not yet flagged
                // NexiptelOutgoingRequestDueForRefill. Due_Date must fall between three days
                // before the server date and the server date. The status list must match,
                // Dispense_Status must be 1, 3 or 11 (the opposite of the pickup query), and
                // QtyRem, converted to money, must be above zero.
                DataTable dt = GARLADOR.BLL.DB.GetData(@"select rx.RecordID,'PrescriptionDueForRefill' transactionType,pt.Phone phoneNumber,pt.FName firstName,pt.LName lastName,rx.RxPrintID rxNumber,rx.Fill_Date lastPrescriptionFillDate,Due_Date from RX_Process  rx left outer join RX_Patient pt on pt.RecordID=rx.PatientID left outer join rx_drug dr on dr.RecordID=rx.DrugID  where isnull(pt.NexIpTel,0)=1 and isnull(rx.NexiptelOutgoingRequestDueForRefill,0)!=1 and CONVERT(datetime,convert(varchar(20),rx.Due_Date,101)) between  CONVERT(datetime,convert(varchar(20),DATEADD(dd,-3,getdate()),101)) and CONVERT(datetime,convert(varchar(20),getdate(),101))  and rx.RxStatus in (1,3,5,8,9,10,13) and rx.Dispense_Status in (1,3,11) and convert(money,rx.QtyRem)>0  " + condition);
                if (dt.Rows.Count > 0)
                {
                    DataTable dtReqSent = new DataTable();
                    foreach (DataRow item in dt.Rows)
                    {
                        try
                        {
                            requestString = "";
                            // Per-row re-check of the due-for-refill flag, the same guard the
                            // pickup method uses against sending twice.
                            dtReqSent = GARLADOR.BLL.DB.GetData(@"select RecordID from RX_Process where isnull(NexiptelOutgoingRequestDueForRefill,0)=1 and RecordID='" + item["RecordID"].ToString().Trim() + "'");
                            if (!(dtReqSent.Rows.Count > 0))
                            {
                                // Same JSON shape as the pickup request, with two differences:
                                // transactionType is PrescriptionDueForRefill, and rxNumber is
                                // trimmed but not lower-cased.
                                requestString = "{ " +
                                  "\"apiKey\": \"" + apiKey + "\", " +
                                  "\"outgoingRequests\": " +
                                  "[ " +
                                 "{ " +
                                 " \"transactionType\": \"PrescriptionDueForRefill\"," +
                                 " \"phoneNumber\": \"" + item["phoneNumber"].ToString().Replace("-", "").Trim() + "\", " +
                                 " \"firstName\": \"" + item["firstName"].ToString().ToLower().Trim() + "\"," +
                                 " \"lastName\": \"" + item["lastName"].ToString().ToLower().Trim() + "\", " +
                                 " \"rxNumber\": \"" + item["rxNumber"].ToString().Trim() + "\"," +
                                 " \"messagingPreference\": \"CALL\", " +
                                 " \"DrugType\": \"Prescription\"," +
                                 " \"preferredLanguage\": \"ENG\"," +
                                 " \"status\": \"OK\", " +
                                 " \"lastPrescriptionFillDate\": \"" + Convert.ToDateTime(item["lastPrescriptionFillDate"].ToString().Trim()).ToString("yyyyMMdd") + "\" " +
                                    "} ]" +
                                    "}";
                                PostNexiptelRequest(requestString, url);
                                // The record is flagged once the post call returns. An exception
                                // earlier in the row, such as a bad fill date, leaves it unflagged
                                // for the next run.
                                GARLADOR.BLL.DB.GetData(@"update RX_Process set NexiptelOutgoingRequestDueForRefill=1 where RecordID='" + item["RecordID"].ToString().Trim() + "'");
                            }

                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Posts the JSON to Url through WebServiceCall.NexIPTelRequest. The response string is not
        /// used and any exception is discarded, so callers get no signal of success or failure.
        /// </summary>
        private void PostNexiptelRequest(string jsonString, string Url)
        {

            try
            {
                string returnjsonString = WebServiceCall.NexIPTelRequest(Url, jsonString);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// timer_SureScript is switched back on only when the background worker reports completion.
        /// </summary>
        private void backworkerSureScript_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.timer_SureScript.Enabled = true;
        }

        /// <summary>
        /// This handler shows the form, and showToolStripMenuItem_Click below hides it, the reverse
        /// of what their names suggest.
        /// </summary>
        private void toolClose_Click(object sender, EventArgs e)
        {
            this.Show();
        }

        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void missingChargeAccPaymentToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void missingDrugImprintReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new MissingDrugImprints());
        }

        private void mARSettingToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void phicianOrderSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void listChargeAccountToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This entry opens RePackingCharges. The VFIHistory report is opened by
        /// vFIHistoryToolStripMenuItem1_Click.
        /// </summary>
        private void vFIHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new RePackingCharges());
        }

        private void chargeAccountStatementHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new ChargeAccReportDetail());
        }

        private void chargeAccountPaymentReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadForm(new BelmeRix.AccountReceivables.ChgAccPaymentReceiveReport());
        }

        private void chargeAccountPaymentHistoryToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            LoadForm(new ChargeAccountPayHistory());
        }

        private void missingChargeAccPaymentReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new MissingChargeAccPay());
        }

        private void chargeAccountListingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new ListChargeAcc());
        }

        /// <summary>
        /// This entry opens ListChargeAccBadDept, not a payment history form.
        /// </summary>
        private void chargeAccPaymentHistoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new ListChargeAccBadDept());
        }

        private void vFIHistoryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadForm(new BelmeRix.Reports.VFIHistory());
        }
        private void batchRefillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadForm(new ListMaintainRx());
        }

        /// <summary>
        /// SetInboxColour is called after LoadForm, so it acts on the report form once it has been
        /// loaded. Any exception is ignored.
        /// </summary>
        private void btnFaxQ_Click(object sender, EventArgs e)
        {
            try
            {
                BelmeRix.Reports.FaxReport objReport = new BelmeRix.Reports.FaxReport();
                LoadForm(objReport);
                objReport.SetInboxColour();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Starts the program whose path is in the WinRarFile app setting, with the arguments x,
        /// SourceFile and Destination separated by spaces, and blocks until the program exits. A
        /// missing setting or a failed start throws inside the try and is ignored.
        /// </summary>
        private void DecompressRAR(string SourceFile, string Destination)
        {
            try
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                string programPath = System.Configuration.ConfigurationSettings.AppSettings["WinRarFile"].ToString();
                proc.StartInfo.FileName = programPath;
                proc.StartInfo.Arguments = "x " + SourceFile + " " + Destination;

                proc.Start();
                proc.WaitForExit();
            }
            catch { }
        }

        /// <summary>
        /// Starts the support tool, offering a one-time download first if the file is absent. If
        /// the user declines, the method still tries to start it, and if that fails it searches the
        /// registry for an install location.
        /// </summary>
        private void quickSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string hostFileName = @"C:\BelmeRix\BelmeRixQS\BelmeRixQS.exe";
                if (!System.IO.File.Exists(hostFileName))
                {
                    using (System.Net.WebClient Client = new System.Net.WebClient())
                    {
                        try
                        {
                            // The download happens only on Yes. When the target directory does not
                            // exist, it is created before the download.
                            if (Validation.v.MsgBoxWarningYesNo("It will take a minute or two, would you like to proceed for the one time download.. ? ") == System.Windows.Forms.DialogResult.Yes)
                            {
                                if (System.IO.Directory.Exists(@"C:\BelmeRix\BelmeRixQS\"))
                                {
                                    Client.DownloadFile("https://downloads.example/masterdrugdb/BelmeRixQS/BelmeRixQS.exe", @"C:\BelmeRix\BelmeRixQS\BelmeRixQS.exe");
                                }
                                else
                                {
                                    System.IO.Directory.CreateDirectory(@"C:\BelmeRix\BelmeRixQS\");
                                    Client.DownloadFile("https://downloads.example//masterdrugdb//BelmeRixQS//BelmeRixQS.exe", @"C:\BelmeRix\BelmeRixQS\BelmeRixQS.exe");
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }

                String host = "BelmeRixQS";
                // Each running process with this name gets its own prompt, and answering Yes kills
                // that one instance before the new start.
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(host);
                foreach (System.Diagnostics.Process item in processes)
                {
                    if (item.ProcessName != "")
                    {
                        if (Validation.v.MsgBoxWarningYesNo("Another instance of Teamviewer is already running.Would you like us to close this.. ? ") == System.Windows.Forms.DialogResult.Yes)
                        {
                            item.Kill();
                        }
                    }
                }
                // If the start from the fixed path throws, the catch searches HKLM under both the
                // plain and the Wow6432Node roots.
                try
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p = System.Diagnostics.Process.Start(@"C:\BelmeRix\BelmeRixQS\BelmeRixQS.exe");
                }
                catch
                {

                    // Version names are tried newest first. After Reverse, the order is 9, 8, 7,
                    // 6, 5.1, 5, 4.
                    System.Collections.Generic.List<string> versionNames = new[] { "4", "5", "5.1", "6", "7", "8", "9" }.AsEnumerable().Reverse().ToList();
                    foreach (string q_roots in new[]
                    {
                @"SOFTWARE\BelmeRixQS"
                , @"SOFTWARE\Wow6432Node\BelmeRixQS"
                })
                    {
                        if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(q_roots) != null)
                        {
                            foreach (string version in versionNames)
                            {
                                string q_versionkey = string.Format("{0}\\Version{1}", q_roots, version);
                                // The first version key that has an InstallationDirectory value
                                // wins. The executable in that directory is started and the method
                                // returns, so later roots and versions are not tried.
                                if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(q_versionkey) != null)
                                {
                                    object installpath = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(q_versionkey).GetValue("InstallationDirectory");
                                    if (installpath != null)
                                    {
                                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                                        p = System.Diagnostics.Process.Start(installpath + @"\BelmeRixQS.exe");

                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        private void elderMarkRequestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.HL7.FacilityMessaging frm = new BelmeRix.HL7.FacilityMessaging();
            LoadForm(frm);

        }

        private void interStoreRxTransferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.Interstore.InterStoreRxTransfer frm = new BelmeRix.Interstore.InterStoreRxTransfer();
            LoadForm(frm);

        }

        /// <summary>
        /// Opened modally with ShowDialog rather than through LoadForm.
        /// </summary>
        private void testClaimToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.RxProcess.TestClaimServices objTest = new BelmeRix.RxProcess.TestClaimServices();
            objTest.ShowDialog();
        }

        private void interStoreTransferInRxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.Interstore.InterStoreTransferRx frm = new BelmeRix.Interstore.InterStoreTransferRx();
            LoadForm(frm);

        }

        private void compoundLabelSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the same InterStoreTransferRx form as
        /// interStoreTransferInRxToolStripMenuItem_Click.
        /// </summary>
        private void InterStoreTransferInRxtoolStripMenuItem4_Click(object sender, EventArgs e)
        {
            BelmeRix.Interstore.InterStoreTransferRx frm = new BelmeRix.Interstore.InterStoreTransferRx();
            LoadForm(frm);
        }

        private void InterStoreTransferOutRxReporttoolStripMenuItem4_Click(object sender, EventArgs e)
        {
            BelmeRix.Interstore.InterStoreTransferOutRxReport frm = new BelmeRix.Interstore.InterStoreTransferOutRxReport();
            LoadForm(frm);

        }

        private void defalutPriceStructureToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void manualFaxToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Does nothing while lockEventWhileLoadingData is set. When auto fax or auto SureScript
        /// refill requests are enabled, chkAutoRefReq is set to match chkAutoRefill. After that,
        /// any control class other than regular forces chkAutoRefReq off.
        /// </summary>
        private void chkAutoRefill_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (lockEventWhileLoadingData) return;
                if (GlobalData.GlobalVariables.IsAutoFaxRefReq == "1" || GlobalData.GlobalVariables.IsAutoSureScriptRefReq == "1") this.chkAutoRefReq.Checked = this.chkAutoRefill.Checked;

                // The text is lower-cased first, so "Select" also counts as regular, along with
                // blank and "1". Any other class text unchecks chkAutoRefReq, even when neither
                // auto flag is "1".
                string cvalue = cmbControlClass.Text.ToLower();
                if (cvalue == null) cvalue = "regular";
                else if (cvalue.Trim() == "" || cvalue == "1" || cvalue.ToLower().Trim() == "select") cvalue = "regular";
                if (cvalue.ToUpper() != "regular".ToUpper())
                {
                    chkAutoRefReq.Checked = false;
                }
            }
            catch { }
        }

        private void wholesalerInvoiceImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.Inventory.WholsellerInvoiceImport frm = new BelmeRix.Inventory.WholsellerInvoiceImport();
            LoadForm(frm);
        }



        private void automaticDrugPriceUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.VendorAutoDrugPriceList frm = new BelmeRix.VendorAutoDrugPriceList();
            LoadForm(frm);

        }

        private void manualDrugPriceUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.Inventory.ImportDrugPriceUpdate frm = new BelmeRix.Inventory.ImportDrugPriceUpdate();
            LoadForm(frm);

        }

        private void oPUSLogLabelSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void switchUsesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.Reports.SwitchVendorReport srp = new BelmeRix.Reports.SwitchVendorReport();
            LoadForm(srp);
        }

        private void rxDiscontinueReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.Reports.RxDiscontinueLogReport frm = new BelmeRix.Reports.RxDiscontinueLogReport();
            LoadForm(frm);

        }
        /// <summary>
        /// While data is loading this does nothing. Otherwise a new quantity clears both day boxes
        /// and enables them, along with their inner text boxes and the quantity box.
        /// </summary>
        private void txtQtyFilled_TextChanged(object sender, EventArgs e)
        {
            if (lockEventWhileLoadingData) return;

            this.txtDays.textBox1.Text = "";
            this.txtDaysForTransmit.textBox1.Text = "";
            this.txtDays.Enabled = true;
            this.txtDays.textBox1.Enabled = true;
            this.txtDaysForTransmit.Enabled = true;
            this.txtDaysForTransmit.textBox1.Enabled = true;
            this.txtQtyFilled.Enabled = true;
        }

        private void rxKeySureScriptMessageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.RxProcess.RxKey_SureScriptMessage frmMsg = new BelmeRix.RxProcess.RxKey_SureScriptMessage();
            LoadForm(frmMsg);
        }

        private void inventoryTypeMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.Inventory.InventoryType frm = new BelmeRix.Inventory.InventoryType();
            LoadForm(frm);

        }

        private void searchOnlinePrescriberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BelmeRix.Prescriber.AddPrescriberFromNpiDB obj = new BelmeRix.Prescriber.AddPrescriberFromNpiDB();
            LoadForm(obj);
        }

        private void sendDrugInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendDrugInfo ObjSendDrug = new SendDrugInfo();
            LoadForm(ObjSendDrug);
        }
        /// <summary>
        /// Moves the scan viewer forward one image in arrScanedImages. The current image is found
        /// by comparing Tags, and the page label is updated. Errors are reported and logged rather
        /// than rethrown.
        /// </summary>
        private void btnNextScan_Click(object sender, EventArgs e)
        {
            try
            {
                if (arrScanedImages == null) { return; }
                if (arrScanedImages.Count <= 0) { return; }
                // With no current Tag, the viewer jumps to the last image. For example, with 3
                // images it shows the third one and "3 of 3".
                if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
                {
                    picBoxScanRx.Image = arrScanedImages[arrScanedImages.Count - 1];
                    picBoxScanRx.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
                    lblscanpage.Text = arrScanedImages.Count.ToString() + " of " + arrScanedImages.Count.ToString();
                    return;
                }
                else
                {
                    // With a single image there is nothing to move to, so the display is left as
                    // it is.
                    if (arrScanedImages.Count == 1) { return; }
                    int i = -1;
                    bool flagfound = false;
                    foreach (Image img in arrScanedImages)
                    {
                        i = i + 1;
                        if (img != null)
                        {
                            // Both Tags are lower-cased and trimmed, with "thumb_", double slashes
                            // and backslashes removed, so a thumbnail tag and a full-image tag can
                            // match. A null image is skipped, but i has already been incremented,
                            // so i stays equal to the list index.
                            if (img.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace(@"\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace(@"\", ""))
                            {
                                flagfound = true;
                                break;
                            }
                        }
                    }

                    if (flagfound)
                    {
                        // Steps to the next index and clamps it to the list range. For example,
                        // with 4 images and a match at index 3, i becomes 4 and is clamped back to
                        // 3, so the last image stays shown with "4 of 4".
                        i = i + 1;
                        if (!(i > 0)) i = 0;
                        if (!(i < arrScanedImages.Count)) i = arrScanedImages.Count - 1;
                        picBoxScanRx.Image = arrScanedImages[i];
                        picBoxScanRx.Tag = arrScanedImages[i].Tag;
                        lblscanpage.Text = (i + 1).ToString() + " of " + arrScanedImages.Count.ToString();
                    }
                    else
                    {

                        // When no Tag matches, the viewer falls back to the last image, as in the
                        // no-Tag case.
                        picBoxScanRx.Image = arrScanedImages[arrScanedImages.Count - 1];
                        picBoxScanRx.Tag = arrScanedImages[arrScanedImages.Count - 1].Tag;
                        lblscanpage.Text = arrScanedImages.Count.ToString() + " of " + arrScanedImages.Count.ToString();

                    }

                }
            }
            catch (Exception nex)
            {
                // The message is shown to the user, then written to the error log together with
                // the pharmacy name, application folder, version and computer name.
                Validation.v.ErrorMsgBox(nex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "btnNextScan_Click", nex.Message, nex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
    }
}
