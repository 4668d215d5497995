/*
 * Prescription actions on the patient profile screen, run against the rows the user picked in the
 * profile grid. They make prescriptions inactive or active again, delete them, refill them into
 * the transmit queue, print return-to-stock labels, and add to-do items. The bulk actions share
 * one flow: a user-right check and a password dialog first, then the selected record ids are
 * gathered from the shared selection fields. Each id then gets its own SQL statements in its own
 * try block, and the grid is refreshed through btnSearch_Click. The remaining handlers open
 * related screens for the patient whose id is kept in txtPName.Tag, through the parent ProcessRx
 * form or as popups.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using GARLADOR.BLL;
using BelmeRix.Administration;
using BelmeRix;
using GARLADOR;
using GlobalData;
using GARLADOR.ClaimProcess;

using System.Xml.Serialization;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using BelmeRix.Inventory;
using System.Web;
using RestSharp;
using BelmeRix.Reports;
using CysaRen;
using BelmeRix.TransferIn;
using System.Runtime.InteropServices;

using System.Linq;

using OnBarcode.Barcode;


using RestSharp;

using BelmeRix.Reports;
using BelmeRix.AI;

namespace GARLADOR
{
    public partial class profile : Form
    {
        #region Show Selected Record

        /// <summary>
        /// Marks the selected prescriptions inactive. It asks for a reason, and for each id it
        /// finds a matching rx_process row with one of the listed statuses, or else a profile-only
        /// row. It then clears the scheduling and MAR fields on every row that shares that row's
        /// ParentRxID, removes the id from the auto-transmit queue, turns off its auto-refill
        /// request and writes a transaction record.
        /// </summary>
        private void btnRxInactive_Click(object sender, EventArgs e)
        {
            try
            {
                // The right code passed here is the same one btnActiveRx_Click checks. When the
                // user lacks it, UserRights is given the message to show and the handler stops
                // before any dialog opens.
                if (!UserRights("405", "You are not authorised to In-Active Rx. \r\n Please contact your administrator"))
                {
                    return;
                }

                // resp is reset to false before the dialog is shown, so the handler goes on only
                // if the password dialog sets it to true; closing or cancelling the dialog leaves
                // it false and ends the action.
                GARLADOR.Inventory.VerifyCredential obj = new GARLADOR.Inventory.VerifyCredential();
                obj.resp = false;
                obj.UserType = "1";
                ClsGeneral.FormSetting(obj);

                obj.txtPassword1.Focus();
                obj.txtPassword1.Select();
                obj.lblVerify____________.Text = "Please verify password for 'In-Active Rx#...'";
                ClsGeneral.BackGroundPopup(obj);
                if (!obj.resp)
                    return;


                // A non-empty AllPagesSelectedRx holds selections made across grid pages and is
                // normalised by CorrectIDS; otherwise the ids come from the checked "select" cells
                // of the current grid page, read from the "recordid" column. Either way the result
                // is a comma-separated list of record ids.
                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                // selectedRecord2 is cleared just above the merge, so the list to process is
                // selectedRecord alone; the other branches would join the two lists with a comma.
                selectedRecord2 = "";
               
                string recordToProcess = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    recordToProcess = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    recordToProcess = selectedRecord;
                }
                else
                {
                    recordToProcess = selectedRecord + "," + selectedRecord2;
                }

                Cursor.Current = Cursors.Arrow;
                DataTable dt2 = new DataTable();

                bool ReloadFlag = false;
                string InactiveRxs = "";

                // The prompt returns an empty string when the user gives no reason or the popup
                // throws, and the next block treats both cases the same way.
                string ReasonCode = ShowReasonPopUp("Please mention reason for Deactivating Rx# ?");

                if (ReasonCode.Trim() == "")
                {
                    // When the InactiveReasonMandatory setting is "1", an empty reason cancels the
                    // whole action before any row changes. Otherwise a dated default such as "Rx
                    // InActive on - 03/15/2024" is used.
                    if (GlobalVariables.InactiveReasonMandatory == "1" && ReasonCode.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid reason to make Rx# inactive.");
                        return;
                    }
                    else
                    {
                        if (ReasonCode.Trim() == "")
                            ReasonCode = "Rx InActive on - " + DateTime.Now.ToString("MM/dd/yyyy");
                    }
                }

                // Single quotes are doubled because the reason is placed inside a quoted SQL
                // literal. For example, O'Neil becomes O''Neil, which keeps the UPDATE statement
                // well formed.
                string SafeReasonCode = (ReasonCode ?? "").Replace("'", "''");

                foreach (string rec in recordToProcess.Split(','))
                {
                    // Each record has its own try block with an empty catch, so a failing id is
                    // skipped silently and the rest of the list is still processed. ReloadFlag is
                    // set only after every statement for a record has run.
                    try
                    {
                        if (rec.Trim() == "")
                        {
                            continue;
                        }

                        // Only rows whose rxstatus is in the listed set take this path; ids that
                        // match no row here fall through to the profile-only lookup in the else
                        // branch.
                        dt2 = DB.GetData("select RxPrintID,RecordID,ParentRxID from rx_process where rxstatus in (1,3,5,8,9,10,13,6) and RecordID ='" + rec.Trim() + "'");
                        if (dt2.Rows.Count > 0)
                        {
                            string RxMainIDForInactive = dt2.Rows[0]["ParentRxID"].ToString().Trim();
                            InactiveRxs += dt2.Rows[0]["RxPrintID"].ToString().Trim() + ",";


                            // History is written first by rxp_setRxHistory in the same batch. The
                            // UPDATE is keyed on ParentRxID rather than on the record id, so every
                            // row sharing the selected row's parent id gets status '0', the reason
                            // and the dated remark.
                            DB.GetData("rxp_setRxHistory '0', '" + rec + "','" + GlobalData.GlobalVariables.UserRID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "' ; Update rx_process set modifieddate=getdate(),PrintonMar='0',IsMaintainMar='0',MarTextTiming='0',autorefill='0', timings='',isprn='0',isothertime ='0',prndays='',  prntype='',istreatment='0',othertimings='',Remarks = Remarks + ' Rx# Inactive on " + GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "', Reason = '" + SafeReasonCode + "',status = '0'  where ParentRxID = " + RxMainIDForInactive);

                            // Delete rx from AutoTransmitQ in case rx is made in-active.

                            DB.GetData("delete from Rx_AutoTransmitQueue where rxid = " + rec);

                            // The queue delete and this update are keyed on the selected record id
                            // only, not on the parent id used by the UPDATE above.
                            DB.GetData("Update rx_rxother set IsAutoRefillRequest=0 where rxid  = " + rec);


                            // Logs the action under transaction id 54 with the acting user and the
                            // pharmacist record id from GlobalVariables. ManageMarRx is then run
                            // for the same record.
                            DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(54, convert(bigint,'" + rec + "') ,'In-Active Rx From Profile',getdate(),'" + GlobalVariables.LoggedInUserID + "','" + GlobalVariables.RPH_RecordID + "')");
                            DB.GetData("exec ManageMarRx '" + rec + "'");
                            ReloadFlag = true;
                        }
                        else
                        {
                            // Fallback for rows outside the status list: a row flagged
                            // ProfileOnly=1 gets the same inactivation steps. An id matching
                            // neither query is skipped without any message.
                            dt2 = DB.GetData("select RxPrintID,RecordID,ParentRxID from rx_process where ProfileOnly=1 and RecordID ='" + rec.Trim() + "'");

                            if (dt2.Rows.Count > 0)
                            {
                                string RxMainIDForInactive = dt2.Rows[0]["ParentRxID"].ToString().Trim();
                                InactiveRxs += dt2.Rows[0]["RxPrintID"].ToString().Trim() + ",";


                                DB.GetData("rxp_setRxHistory '0', '" + rec + "','" + GlobalData.GlobalVariables.UserRID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "' ; Update rx_process set modifieddate=getdate(),PrintonMar='0',IsMaintainMar='0',MarTextTiming='0',autorefill='0', timings='',isprn='0',isothertime ='0',prndays='',  prntype='',istreatment='0',othertimings='',Remarks = Remarks + ' Rx# Inactive on " + GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "', Reason = '" + SafeReasonCode + "',status = '0'  where ParentRxID = " + RxMainIDForInactive);

                                // Delete rx from AutoTransmitQ in case rx is made in-active.

                                DB.GetData("delete from Rx_AutoTransmitQueue where rxid = " + rec);

                                DB.GetData("Update rx_rxother set IsAutoRefillRequest=0 where rxid  = " + rec);

                                DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(54, convert(bigint,'" + rec + "') ,'In-Active Rx From Profile',getdate(),'" + GlobalVariables.LoggedInUserID + "','" + GlobalVariables.RPH_RecordID + "')");
                                DB.GetData("exec ManageMarRx '" + rec + "'");
                                ReloadFlag = true;
                            }

                        }
                    }
                    catch { }
                }

                // InactiveRxs keeps a trailing comma, so the message reads for example "selected
                // rx# 1001,1002, In-activated successfully.". The grid is refreshed only if at
                // least one record was changed.
                if (ReloadFlag)
                {
                    Validation.v.MsgBox("selected rx# " + InactiveRxs + " In-activated successfully.");
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception b)
            {
                Errorlog.WriteError("Profile", "btnRxInactive_Click", b.Message, b, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion +
                                " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Restores the arrow cursor on every exit from the try block, including the early
                // returns after the right and password checks.
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Shows the reason dialog and returns the ReasonCode it holds after BackGroundPopup
        /// returns. The dialog instance is kept in the frmReason field. Any exception gives an
        /// empty string, which callers read as no reason entered.
        /// </summary>
        private string ShowReasonPopUp(string caption)
        {
            string ReasonCode = "";
            try
            {
                frmReason = new Rx_Reason();
                ClsGeneral.MDIFormSetting(frmReason);
                frmReason.label1.Text = caption;
                frmReason.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.BackGroundPopup(frmReason);
                ReasonCode = frmReason.ReasonCode;
                return ReasonCode;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Deletes the selected prescriptions. Each record must pass a series of checks, and a
        /// failed check shows an error and moves on to the next id. A record that passes gets a
        /// dated reason, a ManageMarRx call, and then removal through the RXP_Process_Delete stored
        /// procedure.
        /// </summary>
        private void btnDeleteRx_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses its own right code, separate from the one shared by the inactivate and
                // activate handlers.
                if (!UserRights("404", "You are not authorised to Delete Rx. \r\n Please contact your administrator"))
                {
                    return;
                }

                GARLADOR.Inventory.VerifyCredential obj = new GARLADOR.Inventory.VerifyCredential();
                obj.resp = false;
                obj.UserType = "1";
                ClsGeneral.FormSetting(obj);

                obj.txtPassword1.Focus();
                obj.txtPassword1.Select();
                obj.lblVerify____________.Text = "Please verify password for 'Delete Rx#...'";
                ClsGeneral.BackGroundPopup(obj);
                if (!obj.resp)
                    return;

                // Selection gathering is the same as in btnRxInactive_Click: all-pages selection
                // when present, otherwise the checked rows of the current page.
                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                selectedRecord2 = "";

                string recordToProcess = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    recordToProcess = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    recordToProcess = selectedRecord;
                }
                else
                {
                    recordToProcess = selectedRecord + "," + selectedRecord2;
                }

                Cursor.Current = Cursors.Arrow;
                DataTable dt2 = new DataTable();

                bool ReloadFlag = false;
                string DeletedRxs = "";
                DataTable dtTest = new DataTable();

                foreach (string rec in recordToProcess.Split(','))
                {
                    try
                    {
                        if (rec.Trim() == "")
                        {
                            continue;
                        }



                        // An id with no rx_process row is skipped without any message, and
                        // DeletedRxs is not changed.
                        dt2 = DB.GetData("select RxPrintID,RecordID from rx_process where RecordID ='" + rec.Trim() + "'");
                        if (dt2.Rows.Count > 0)
                        {

                            // A second read of the same row gets the fields the checks need. The
                            // checks run in a fixed order: transfer-out, dispense status, rx
                            // status, existing refills, then accepted claims.
                            dtTest = DB.GetData("select Parentrxid,Dispense_Status,RxStatus,IsTransferOut from rx_process where recordid = " + rec.Trim());
                            if (dtTest.Rows.Count > 0)
                            {

                                string DelRxMainID = dtTest.Rows[0]["Parentrxid"].ToString();

                                // A prescription transferred out is never deleted here.
                                if (dtTest.Rows[0]["IsTransferOut"].ToString() == "1")
                                {
                                    Validation.v.ErrorMsgBox("You are not allowed to delete the Rx# " + dt2.Rows[0]["RxPrintID"].ToString().Trim() + ", which is 'Transfered Out' ");
                                    continue;
                                }

                                // Both tests are substring checks on a comma-separated list. A
                                // Dispense_Status of "6", for example, is found in "1,3,6,11" and
                                // blocks the delete with the picked-up/delivered/shipped message.
                                // The rx status test is reached only when the dispense test
                                // passes.
                                if ("1,3,6,11".Contains(dtTest.Rows[0]["Dispense_Status"].ToString()))
                                {
                                    Validation.v.ErrorMsgBox("You are not allowed to delete the Rx# " + dt2.Rows[0]["RxPrintID"].ToString().Trim() + ", which is already 'Pickedup/Delivered/Shipped' ");
                                    continue;
                                }
                                else if ("1,5,11,13,3".Contains(dtTest.Rows[0]["RxStatus"].ToString()))
                                {
                                    Validation.v.ErrorMsgBox("You are not allowed to delete the Rx# " + dt2.Rows[0]["RxPrintID"].ToString().Trim() + ", which is in 'Paid Cash/Paid Copay' Status ");
                                    continue;
                                }


                            }

                            // Reads the rxid of the rx_patientprofile rows in the same rxgroupid.
                            // If the first rxid returned is not the selected id, another fill
                            // exists in the group and the delete is refused.
                            dtTest = DB.GetData("select rxid from rx_patientprofile where rxgroupid in (select rxgroupid  from rx_process where  recordid = " + rec.Trim() + ")");

                            if (dtTest.Rows.Count > 0)
                            {
                                //Refill Found
                                if (dtTest.Rows[0][0].ToString() != rec.Trim())
                                {
                                    Validation.v.ErrorMsgBox("You are not allowed to delete the Rx# " + dt2.Rows[0]["RxPrintID"].ToString().Trim() + ", whose refills already exists");
                                    continue;
                                }

                            }

                            // Any claim transmission for this rx with isreversed 0 or null blocks
                            // the delete until the claim is reversed.
                            dtTest = DB.GetData("select recordid from rx_acceptedclaimtransmission where rxid = " + rec.Trim() + "  and isnull(isreversed,0) = 0 ");

                            if (dtTest.Rows.Count > 0)
                            {
                                Validation.v.ErrorMsgBox("You are not allowed to delete the Rx# " + dt2.Rows[0]["RxPrintID"].ToString().Trim() + ", whose claim has been already accepted .!! \r\n Please reverse the claim first for deleting the Rx#");
                                continue;
                            }

                            // The id is added to the success list before the delete statements
                            // run, so a record whose delete later throws is still named in the
                            // final message.
                            DeletedRxs += dt2.Rows[0]["RxPrintID"].ToString().Trim() + ",";
                            string ReasonCode = "Rx Deleted on - " + DateTime.Now.ToString("MM/dd/yyyy") + " from profile.";
                            if (ReasonCode.Trim() != "")
                            {
                                DB.GetData("Update rx_process set Reason = '" + ReasonCode + "' where recordid = " + rec.Trim());
                            }

                            // ManageMarRx runs before the row is removed. The delete itself goes
                            // through the parameterised form of DB.GetData, passing the record id,
                            // user id and pharmacist id by name.
                            DB.GetData("exec ManageMarRx '" + rec + "'");
                            DB.GetData("RXP_Process_Delete", "@RecordID", rec.Trim(), "@UserID", GlobalData.GlobalVariables.UserRID, "@rphid", GlobalData.GlobalVariables.RPH_RecordID);
                            ReloadFlag = true;
                        }


                    }
                    catch
                    {
                    }
                }

                // The refresh and the success message happen only if at least one record passed
                // every check; refused records have already shown their own error.
                if (ReloadFlag)
                {
                    Validation.v.MsgBox("selected rx# " + DeletedRxs + " Deleted successfully.");
                    btnSearch_Click(sender, e);
                }


            }
            catch (Exception b)
            {
                Errorlog.WriteError("Profile", "btnDeleteRx_Click", b.Message, b, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion +
                                " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sets the selected prescriptions back to active. Unlike inactivation it asks for no
        /// reason, checks no status and works on the record id alone, not on the parent id.
        /// </summary>
        private void btnActiveRx_Click(object sender, EventArgs e)
        {
            try
            {
                // The same right code as inactivation, with a different message text.
                if (!UserRights("405", "You are not authorised to Active Rx. \r\n Please contact your administrator"))
                {
                    return;
                }

                GARLADOR.Inventory.VerifyCredential obj = new GARLADOR.Inventory.VerifyCredential();
                obj.resp = false;
                obj.UserType = "1";
                ClsGeneral.FormSetting(obj);

                obj.txtPassword1.Focus();
                obj.txtPassword1.Select();
                obj.lblVerify____________.Text = "Please verify password for 'Active Rx#...'";
                ClsGeneral.BackGroundPopup(obj);
                if (!obj.resp)
                    return;


                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                selectedRecord2 = "";

                string recordToProcess = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    recordToProcess = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    recordToProcess = selectedRecord;
                }
                else
                {
                    recordToProcess = selectedRecord + "," + selectedRecord2;
                }

                Cursor.Current = Cursors.Arrow;
                DataTable dt2 = new DataTable();

                bool ReloadFlag = false;
                string ActiveRXs = "";

                foreach (string rec in recordToProcess.Split(','))
                {
                    try
                    {
                        if (rec.Trim() == "")
                        {
                            continue;
                        }

                        // The print id is looked up only to build the message. An id with no row
                        // leaves ActiveRXs unchanged, but the updates below still run and
                        // ReloadFlag is still set.
                        dt2 = DB.GetData("select RxPrintID,RecordID from rx_process where RecordID ='" + rec.Trim() + "'");
                        if (dt2.Rows.Count > 0)
                        {
                            ActiveRXs += dt2.Rows[0]["RxPrintID"].ToString().Trim() + ",";
                        }

                        // The second UPDATE sets status '1' again together with the modified date
                        // and a dated reason such as "Rx# Active on - 03/15/2024".
                        DB.GetData("update rx_process set Status='1' where RecordID ='" + rec.Trim() + "'");
                        string ReasonCode = "Rx# Active on - " + DateTime.Now.ToString("MM/dd/yyyy");
                        DB.GetData("Update rx_process set  modifieddate=getdate(),Reason = '" + ReasonCode + "',status = '1'  where RecordID = " + rec.Trim());

                        // Logged under transaction id 78. ManageMarRx then runs for the record, as
                        // it does in the inactivate and delete paths.
                        DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(78, convert(bigint,'" + rec.Trim() + "') ,'Activate Rx# From Profile',getdate(),'" + GlobalVariables.LoggedInUserID + "','" + GlobalVariables.RPH_RecordID + "')");
                        DB.GetData("exec ManageMarRx '" + rec + "'");
                        ReloadFlag = true;

                    }
                    catch
                    {
                    }
                }

                if (ReloadFlag)
                {
                    Validation.v.MsgBox("selected rx# " + ActiveRXs + " activated successfully.");
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception b)
            {
                Errorlog.WriteError("Profile", "btnActiveRx_Click", b.Message, b, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion +
                                " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Refills the selected prescriptions through RxBatchRefill and then shows a log grid with
        /// one row per selected id. It checks for a suspended patient and asks for a password, but
        /// calls no UserRights check.
        /// </summary>
        private void btnRefillAndTransQ_Click(object sender, EventArgs e)
        {
            try
            {
                // A suspended patient stops the action before the password dialog opens, and focus
                // moves to the cancel button.
                if (PatientSuspended)
                {
                    Validation.v.MsgBox("Patient has been suspended.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }

                GARLADOR.Inventory.VerifyCredential obj = new GARLADOR.Inventory.VerifyCredential();
                obj.resp = false;
                obj.UserType = "1";
                ClsGeneral.FormSetting(obj);

                obj.lblVerify____________.Text = "Please verify password for Refill and save in Transmit Q...'";
                ClsGeneral.BackGroundPopup(obj);
                if (!obj.resp)
                    return;


                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                selectedRecord2 = "";

                string recordToProcess = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    recordToProcess = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    recordToProcess = selectedRecord;
                }
                else
                {
                    recordToProcess = selectedRecord + "," + selectedRecord2;
                }

                Cursor.Current = Cursors.Arrow;
                DataTable dt2 = new DataTable();


                // One RxBatchRefill instance serves the whole loop. dtLog gathers the SNo, Rx and
                // Message columns that the log form displays, and sNo numbers its rows from 1.
                RxBatchRefill objRPBatch = new RxBatchRefill();
                string NewRxs = "";
                DataTable dtLog = new DataTable("RefillAndTQ");
                dtLog.Columns.Add("SNo", typeof(string));
                dtLog.Columns.Add("Rx", typeof(string));
                dtLog.Columns.Add("Message", typeof(string));
                int sNo = 1;
                foreach (string rec in recordToProcess.Split(','))
                {
                    try
                    {
                        if (rec.Trim() == "")
                        {
                            continue;
                        }

                        // Eligible rows are those not flagged ProfileOnly and with an rxstatus in
                        // the listed set. Any other id is logged as incomplete or unbilled instead
                        // of being refilled.
                        dt2 = DB.GetData("select RxPrintID,RecordID,InsurancePlanId from rx_process where isnull(ProfileOnly,0)!=1 and rxstatus in (1,3,5,8,9,10,13,6) and RecordID ='" + rec.Trim() + "'");
                        if (dt2.Rows.Count > 0)
                        {
                            NewRxs = "";
                            // Each refill uses the current pharmacist id, the record id, the print
                            // id, zero for the fourth argument and today's date. Its out text
                            // becomes the log message in upper case, so a record gets a log row
                            // whether the refill succeeded or not.
                            bool response = objRPBatch.BatchRefillProcess(GlobalVariables.RPH_RecordID, rec.Trim(), dt2.Rows[0]["RxPrintID"].ToString().Trim(), 0, Convert.ToDateTime(GlobalVariables.CurrentDate.ToString("MM/dd,yyyy")), out NewRxs);

                            DataRow dr = dtLog.NewRow();
                            dr["SNo"] = sNo++;
                            dr["Rx"] = dt2.Rows[0]["RxPrintID"].ToString().Trim();
                            dr["Message"] = NewRxs.ToUpper();
                            dtLog.Rows.Add(dr);

                        }
                        else
                        {
                            // For an ineligible id the log shows its print id if the row exists,
                            // otherwise the raw record id, next to the fixed message
                            // "INCOMPLETE/UNBILLED RX#".
                            dt2 = DB.GetData("select RxPrintID from rx_process where RecordID ='" + rec.Trim() + "'");
                            DataRow dr = dtLog.NewRow();
                            dr["SNo"] = sNo++;
                            dr["Rx"] = dt2.Rows.Count > 0 ? dt2.Rows[0]["RxPrintID"].ToString().Trim() : rec.Trim();
                            dr["Message"] = "incomplete/unbilled rx#".ToUpper();
                            dtLog.Rows.Add(dr);
                        }
                    }
                    catch
                    {
                    }

                }

                // Any processed id adds a log row, so the log form and the grid refresh appear
                // whenever at least one non-empty id was handled. The log form is disposed by the
                // using block once its popup returns.
                if (dtLog.Rows.Count > 0)
                {
                    using (BelmeRix.TransferIn.ShowTransfereLog Loggfrm = new BelmeRix.TransferIn.ShowTransfereLog())
                    {
                        ClsGeneral.MDIFormSetting(Loggfrm);
                        Loggfrm.FormBorderStyle = FormBorderStyle.None;

                        Loggfrm.dgvShowLogDetails.DataSource = dtLog;
                        Loggfrm.FromWhichForm = "Profile";
                        Loggfrm.lblHeader.Text = "Refill rx from profile : ";
                        ClsGeneral.BackGroundPopup(Loggfrm);
                    }

                    dtLog = null;
                    sNo = 1;
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception b)
            {
                Errorlog.WriteError("Profile", "btnRefillAndTransQ_Click", b.Message, b, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion +
                                " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }

        #endregion





        

        #region Get Selected Rx

        /// <summary>
        /// Prints a return-to-stock label for each selected prescription, one label form per
        /// record. Afterwards button3_Click runs, whether printing finished or threw.
        /// </summary>
        private void btnRTS_Click(object sender, EventArgs e)
        {
            // Both early exits, suspended patient and empty selection, come before the try block,
            // so the finally step with button3_Click runs only once printing has started.
            if (PatientSuspended)
            {
                Validation.v.MsgBox("Patient has been suspended.");
                btnCancel.Focus();
                btnCancel.Select();
                return;
            }

            // This handler takes the selection from getSelectedRx, unlike the bulk actions above,
            // which read AllPagesSelectedRx or the checked grid cells.
            string currentRx = getSelectedRx();
            if (currentRx == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;

                foreach (string rec in currentRx.Split(Convert.ToChar(",")))
                {
                    if (rec.Trim() == "")
                    {
                        continue;
                    }

                    // Each label gets a new RTSLabelSetting that is disposed after printing. A
                    // print failure skips only that record.
                    using (BelmeRix.Administration.RTSLabelSetting objFrmLblValidator = new BelmeRix.Administration.RTSLabelSetting())
                    {
                        try
                        {
                            objFrmLblValidator.printRTSLabel("", rec.Trim());
                        }
                        catch
                        {
                            continue;
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("profile", "btnRTS_Click", ex.Message, ex, GlobalVariables.IsTesting,
                 GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion +
                 " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                button3_Click(sender,new EventArgs());
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Opens the future narcotic Rx screen for the current patient inside the parent ProcessRx
        /// form. A missing patient tag or a parent of another type throws, and the empty catch
        /// swallows it, so nothing opens.
        /// </summary>
        private void lnkFnRx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                BelmeRix.Administration.FutureNarcoticRx obj = new BelmeRix.Administration.FutureNarcoticRx();
                obj.PatientID = txtPName.Tag.ToString();
                ((ProcessRx)this.ParentForm).LoadForm(obj);
            }
            catch
            { }
        }

        /// <summary>
        /// Trims the patient name text on each key press, before the typed character is added.
        /// </summary>
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                txtPName.TextBox1.Text = txtPName.TextBox1.Text.Trim();
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the billing view for the current patient, given the amount shown on the overdue
        /// label. Nothing opens when the patient tag is empty.
        /// </summary>
        private void lbl_____OverDue_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtPName.Tag.ToString().Trim() == null || txtPName.Tag.ToString().Trim() == "")
                {
                    return;
                }

                RxBillingView ChangeRx = new RxBillingView();
                ClsGeneral.FormSetting(ChangeRx);
                ChangeRx.recordid = txtPName.Tag.ToString().Trim();
                // The label text is stripped of its caption, so "OverDue Balance : 125.40" gives
                // "125.40" as the total balance shown.
                ChangeRx.__lblTotalBalance.Text = lbl_____OverDue.Text.Replace("OverDue Balance : ", "");
                // ControlRemoved is reset to false before the parent form loads the billing view,
                // the same order the to-do popup below uses.
                GlobalData.GlobalVariables.ControlRemoved = false;
                ((ProcessRx)this.ParentForm).LoadForm(ChangeRx);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Profile", "lbl_____OverDue_Click", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion +
                    " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                
            }
        }

        /// <summary>
        /// Opens one to-do list popup for each selected prescription in turn, each tied to the
        /// current patient and that record id, then refreshes the grid.
        /// </summary>
        private void btnAddToDoList_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank patient tag ends the handler before the suspended check or any selection
                // is read.
                if (txtPName.Tag.ToString().Trim() == null || txtPName.Tag.ToString().Trim() == "")
                {
                    return;
                }
                if (PatientSuspended)
                {
                    Validation.v.MsgBox("Patient has been suspended.");
                    btnCancel.Focus();
                    btnCancel.Select();
                    return;
                }

                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                selectedRecord2 = "";

                string recordToProcess = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    recordToProcess = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    recordToProcess = selectedRecord;
                }
                else
                {
                    recordToProcess = selectedRecord + "," + selectedRecord2;
                }


                Cursor.Current = Cursors.WaitCursor;
                Boolean ReloadFlag = false;
                foreach (string rec in recordToProcess.Split(','))
                {
                    try
                    {
                        if (rec.Trim() == "")
                        {
                            continue;
                        }

                        // The next popup opens only after the current one returns, so the user
                        // works through the records one at a time. ReloadFlag is set after each
                        // popup returns, so the grid refreshes even if every popup was closed
                        // without saving.
                        BelmeRix.PopUp.ToDoListPopup ChangeRx = new BelmeRix.PopUp.ToDoListPopup();
                        ClsGeneral.FormSetting(ChangeRx);
                        ChangeRx.PatientID = txtPName.Tag.ToString().Trim();
                        ChangeRx.RxID = rec.Trim();
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ChangeRx.StartPosition = FormStartPosition.CenterScreen;
                        ClsGeneral.MDIFormSetting(ChangeRx);
                        ChangeRx.FormBorderStyle = FormBorderStyle.None;
                        ClsGeneral.BackGroundPopup(ChangeRx);
                        ReloadFlag = true;
                    }
                    catch { }
                }

                if (ReloadFlag)
                {
                    btnSearch_Click(sender, e);
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Profile", "btnAddToDoList_Click", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion +
                    " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Opens the PDMP check address from the Rx settings through Process.Start, which hands it
        /// to the system's default handler. A blank setting shows an error instead.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                if (GlobalVariables.PDMPCheckUrl.Trim() != "")
                    Process.Start(GlobalVariables.PDMPCheckUrl);
                else
                    Validation.v.ErrorMsgBox("Invalid PDMP Check URL in Rx Setting");

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Starts a click-to-call for the current patient after checking the patient id, the record
        /// in RX_Patient and the phone number, and after a yes/no confirmation.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            try
            {
                // A tag of "0" or blank, or an empty name box, counts as no patient loaded.
                if ((txtPName.Tag.ToString().Trim() == "0" || txtPName.Tag.ToString().Trim() == "") || txtPName.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient.");
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                    return;
                }


                DataTable dt = DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where RecordID='" + txtPName.Tag.ToString().Trim() + "'");
                if (!(dt.Rows.Count > 0))
                {
                    Validation.v.MsgBox("Patient Not Found In DB.");
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                    return;
                }
                else if (dt.Rows[0]["Phone"].ToString().Trim().Replace("-", "").Length < 10)
                {
                    Validation.v.MsgBox("Invalid Patient Phone Number.");
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                    return;
                }
                else if (Validation.v.MsgBoxWarningYesNo("Do you wanna call this patient ?") == DialogResult.Yes)
                {
                    ClsGeneral.PostClickToCallRequest(dt.Rows[0]["Phone"].ToString().Trim().Replace("-", ""));
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Opens the refill request queue for the current patient, passing the id, the name and the
        /// isFromProfile flag. Any error is swallowed and nothing opens.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                BelmeRix.Reports.RefillRequestQ obj = new RefillRequestQ();
                obj.PatientID = txtPName.Tag.ToString();
                obj.PatientName = txtPName.TextBox1.Text.ToString();
                obj.isFromProfile = true;
                ((ProcessRx)this.ParentForm).LoadForm(obj);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the refill reminder screen the same way, with the same three values and the same
        /// silent handling of errors.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                RefillReminder obj = new RefillReminder();
                obj.PatientID = txtPName.Tag.ToString();
                obj.PatientName = txtPName.TextBox1.Text.ToString();
                obj.isFromProfile = true;
                ((ProcessRx)this.ParentForm).LoadForm(obj);
            }
            catch { }
        }

        /// <summary>
        /// Runs the RxValidatorAI screen in profile mode for the current patient. The
        /// new-medication fields are left blank and ProfileValidator is set, so it checks the
        /// existing profile rather than a new prescription.
        /// </summary>
        private void btnProfileValidator_Click(object sender, EventArgs e)
        {
            try
            {
                if ((txtPName.Tag.ToString().Trim() == "0" || txtPName.Tag.ToString().Trim() == "") || txtPName.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient.");
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                    return;
                }

                RxValidatorAI objAIRxval = new RxValidatorAI();
                objAIRxval.PatientID = txtPName.Tag.ToString().Trim();
                objAIRxval.NewMedication = "";
                objAIRxval.NewNDC = "";
                objAIRxval.PatientName = "";
                objAIRxval.PrescribedQty = "";
                objAIRxval.fromErxQ = false;                
                // IsShowResponse and fromErxQ are both false for a call from the profile, and the
                // screen is shown as a popup rather than loaded into the parent form.
                objAIRxval.IsShowResponse = false;
                objAIRxval.ProfileValidator = true;
                ClsGeneral.MDIFormSetting(objAIRxval);
                ClsGeneral.BackGroundPopup(objAIRxval);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
    }
}
