/*
 * Runs batch actions on the prescriptions checked in a refill reminder screen's two grids,
 * dgvDetails and dgvSummary. Both inactivation handlers follow the same order: a rights check, a
 * password popup, a reason prompt, and then a fixed set of SQL writes for each checked record id,
 * followed by a grid reload through getdata. Other handlers open a to-do popup for each checked
 * Rx, show the recent refill-request history of a right-clicked Rx, export a refill authorization
 * PDF, and open a refill validator for each qualifying patient row. The handlers share the
 * selectedRecord field, and each record id placed in SQL text is first passed through ToRecordId
 * or ToRecordIdList.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.ServiceModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BelmeRix.Patients;
using CysaRen;
namespace GARLADOR
{
    partial class RefillReminder : Form
    {
        /// <summary>
        /// Marks the Rx records checked in dgvDetails as inactive after a rights check and a
        /// password check. Each record is inactivated only if it matches one of two lookups: an
        /// rxstatus in the listed set, or ProfileOnly=1. Checked records that match neither lookup
        /// are skipped without any message.
        /// </summary>
        private void btnRxInactive_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns before anything is shown when UserRights is false for right "405".
                // UserRights shows the message passed to it, so no password prompt appears for a
                // user without this right.
                if (!UserRights("405", "You are not authorised to In-Active Rx. \r\n Please contact your administrator"))
                { return; }

                GARLADOR.Inventory.VerifyCredential frVerify = new GARLADOR.Inventory.VerifyCredential();
                // resp is preset to false, so closing the popup without a successful verification
                // leaves it false and the check below aborts.
                frVerify.resp = false;
                frVerify.UserType = "1";
                ClsGeneral.FormSetting(frVerify);
                frVerify.txtPassword1.Focus();
                frVerify.txtPassword1.Select();
                frVerify.lblVerify____________.Text = "Please verify password for 'In-Active Rx#...'";

                ClsGeneral.BackGroundPopup(frVerify);

                // Nothing below runs unless the password popup set resp to true. The grid
                // selection and the reason are therefore read only after verification.
                if (!frVerify.resp)
                    return;


                selectedRecord = "";
                // Reads the checked rows from the "select" column and returns their "recordid"
                // values. The loop below splits this on commas and skips blank pieces, so an empty
                // string here means nothing is checked.
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDetails, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelect.Focus();
                    return;
                }
                Cursor.Current = Cursors.Arrow;
                DataTable dt = new DataTable(); bool blnInactive = false; string Rxs = "";
                // The reason is requested once and applied to every selected Rx in this batch.
                string Reason = ShowReasonPopUp("Please mention reason for Deactivating Rx# ?");
                // When the InactiveReasonMandatory setting is "1", a blank or whitespace-only
                // reason aborts the whole batch before any database write.
                if (GlobalData.GlobalVariables.InactiveReasonMandatory == "1" && Reason.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid reason to make Rx# inactive.");
                    return;
                }

                // A blank reason that was allowed gets a default text with today's date from
                // DateTime.Now. The Remarks text below uses GlobalVariables.CurrentDate instead.
                if (Reason.Trim() == "")
                    Reason = "Rx InActive on - " + DateTime.Now.ToString("MM/dd/yyyy");
                // Each record is handled on its own. Any exception inside the per-record try,
                // including a FormatException or OverflowException from ToRecordId on a
                // non-numeric piece, is swallowed, and the loop moves on to the next record.
                foreach (string s in selectedRecord.Split(','))
                {
                    try
                    {
                        if (s.Trim() == "")
                        {
                            continue;
                        }
                        // The normalized digits-only id is what gets concatenated into every
                        // statement below. For example, " 0042" becomes "42".
                        string id = ToRecordId(s);
                        //Checking Status
                        dt = GARLADOR.BLL.DB.GetData("select RxPrintID,RecordID from rx_process where rxstatus in (1,3,5,8,9,10,13,6) and RecordID ='" + id + "'");
                        // Only the first matching row is used. RecordID identifies a single Rx, so
                        // at most one RxPrintID is added per record.
                        if (dt.Rows.Count > 0)
                        {
                            // Rx numbers collect with a trailing comma, for example "1001,1002,",
                            // and that text appears as-is in the success message.
                            Rxs = Rxs + dt.Rows[0]["RxPrintID"].ToString().Trim() + ",";
                            // Runs rxp_setRxHistory with this Rx and the current user and RPH ids,
                            // then in the same batch resets the scheduling, MAR and auto-refill
                            // columns, appends a dated remark, stores the reason and sets status
                            // to 0. Single quotes in the reason are doubled so it stays one SQL
                            // literal, for example "patient's call" becomes "patient''s call".
                            GARLADOR.BLL.DB.GetData("rxp_setRxHistory '0', '" + id + "','" + GlobalData.GlobalVariables.UserRID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "' ; Update rx_process set modifieddate=getdate(),emarid='0',PrintonMar='0',IsMaintainMar='0',MarTextTiming='0',autorefill='0', timings='',isprn='0',isothertime ='0',prndays='',  prntype='',istreatment='0',othertimings='',Remarks = Remarks + ' Rx# Inactive on " + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "', Reason = '" + Reason.Replace("'", "''") + "',status = '0'  where Recordid = " + id);
                            // After the status change, any queued auto-transmit entry for this Rx
                            // and its auto-refill request flag are cleared. An inactive Rx is then
                            // no longer picked up by either.
                            GARLADOR.BLL.DB.GetData("delete from Rx_AutoTransmitQueue where rxid = " + id);
                            GARLADOR.BLL.DB.GetData("Update rx_rxother set IsAutoRefillRequest=0 where rxid  = " + id);
                            // Writes an audit row with TransID 54 that records the acting user and
                            // the RPH. Each of these statements is a separate GetData call, so a
                            // throw skips the remaining steps for this Rx and the loop continues
                            // with the next one.
                            GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(54, convert(bigint,'" + id + "') ,'In-Active Rx From Refill Reminder',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");

															// Set only after all writes for this Rx have run, so
															// the message and reload below happen only if at
															// least one Rx got through every step.
															blnInactive = true;
                        }
                        else
                        {
                            //Checking Profile Only
                            dt = GARLADOR.BLL.DB.GetData("select RxPrintID,RecordID from rx_process where ProfileOnly=1 and RecordID ='" + id + "'");
                            // The fallback lookup matches records flagged ProfileOnly=1 whose
                            // status is not in the list above. A matching record then gets exactly
                            // the same writes as the first branch.
                            if (dt.Rows.Count > 0)
                            {
                                Rxs = Rxs + dt.Rows[0]["RxPrintID"].ToString().Trim() + ",";
                                // Same history call and rx_process reset as the status branch,
                                // with the same quoting of the reason.
                                GARLADOR.BLL.DB.GetData("rxp_setRxHistory '0', '" + id + "','" + GlobalData.GlobalVariables.UserRID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "' ; Update rx_process set modifieddate=getdate(),emarid='0',PrintonMar='0',IsMaintainMar='0',MarTextTiming='0',autorefill='0', timings='',isprn='0',isothertime ='0',prndays='',  prntype='',istreatment='0',othertimings='',Remarks = Remarks + ' Rx# Inactive on " + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "', Reason = '" + Reason.Replace("'", "''") + "',status = '0'  where Recordid = " + id);
                                GARLADOR.BLL.DB.GetData("delete from Rx_AutoTransmitQueue where rxid = " + id);
                                GARLADOR.BLL.DB.GetData("Update rx_rxother set IsAutoRefillRequest=0 where rxid  = " + id);
                                GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(54, convert(bigint,'" + id + "') ,'In-Active Rx From Refill Reminder',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");

															blnInactive = true;
                            }

                        }
                    }
                    catch
                    {  }
                }
                // When no Rx was inactivated there is no message and no reload, and the grid keeps
                // its current check marks.
                if (blnInactive)
                {
                    Validation.v.MsgBox("selected rx# " + Rxs + " In-activated successfully.");
                    // Reloads the screen so that inactivated Rx records reflect their new state.
                    getdata();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the popups, the reason prompt or the message is logged
                // together with the pharmacy, the application and the computer name, and the user
                // is not told about it.
                GARLADOR.BLL.Errorlog.WriteError("RefillReminder", "btnRxInactive_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            { Cursor.Current = Cursors.Arrow; }
        }
        /// <summary>
        /// Same inactivation flow as btnRxInactive_Click, but it reads the checked rows of
        /// dgvSummary and puts focus on cmbSelectRx when nothing is checked.
        /// </summary>
        private void btnRxInactiveRequireRefill_Click(object sender, EventArgs e)
        {
            try
            {
                if (!UserRights("405", "You are not authorised to In-Active Rx. \r\n Please contact your administrator"))
                { return; }

                GARLADOR.Inventory.VerifyCredential frVerify = new GARLADOR.Inventory.VerifyCredential();
                frVerify.resp = false;
                frVerify.UserType = "1";
                ClsGeneral.FormSetting(frVerify);
                frVerify.txtPassword1.Focus();
                frVerify.txtPassword1.Select();
                frVerify.lblVerify____________.Text = "Please verify password for 'In-Active Rx#...'";

                ClsGeneral.BackGroundPopup(frVerify);

                if (!frVerify.resp)
                    return;

                // Overwrites the shared selectedRecord field with the checked record ids from the
                // summary grid.
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSummary, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    cmbSelectRx.Focus();
                    return;
                }
                Cursor.Current = Cursors.Arrow;
                DataTable dt = new DataTable(); bool blnInactive = false; string Rxs = "";
                string Reason = ShowReasonPopUp("Please mention reason for Deactivating Rx# ?");
                if (GlobalData.GlobalVariables.InactiveReasonMandatory == "1" && Reason.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid reason to make Rx# inactive.");
                    return;
                }

                // As in the detail-grid handler, a blank reason that is allowed becomes a default
                // dated text.
                if (Reason.Trim() == "")
                    Reason = "Rx InActive on - " + DateTime.Now.ToString("MM/dd/yyyy");
                // Per-record errors are swallowed in the same way, so one bad id does not stop the
                // rest of the batch.
                foreach (string s in selectedRecord.Split(','))
                {
                    try
                    {
                        if (s.Trim() == "")
                        {
                            continue;
                        }
                        string id = ToRecordId(s);
                        //Checking Status
                        dt = GARLADOR.BLL.DB.GetData("select RxPrintID,RecordID from rx_process where rxstatus in (1,3,5,8,9,10,13,6) and RecordID ='" + id + "'");
                        if (dt.Rows.Count > 0)
                        {
                            Rxs = Rxs + dt.Rows[0]["RxPrintID"].ToString().Trim() + ",";
                            // The same reset and audit sequence as the detail-grid handler. A
                            // change to either handler's SQL has to be made in both handlers to
                            // keep them the same.
                            GARLADOR.BLL.DB.GetData("rxp_setRxHistory '0', '" + id + "','" + GlobalData.GlobalVariables.UserRID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "' ; Update rx_process set modifieddate=getdate(),emarid='0',PrintonMar='0',IsMaintainMar='0',MarTextTiming='0',autorefill='0', timings='',isprn='0',isothertime ='0',prndays='',  prntype='',istreatment='0',othertimings='',Remarks = Remarks + ' Rx# Inactive on " + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "', Reason = '" + Reason.Replace("'", "''") + "',status = '0'  where Recordid = " + id);
                            GARLADOR.BLL.DB.GetData("delete from Rx_AutoTransmitQueue where rxid = " + id);
                            GARLADOR.BLL.DB.GetData("Update rx_rxother set IsAutoRefillRequest=0 where rxid  = " + id);
                            GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(54, convert(bigint,'" + id + "') ,'In-Active Rx From Refill Reminder',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");

                            blnInactive = true;
                        }
                        else
                        {
                            //Checking Profile Only
                            dt = GARLADOR.BLL.DB.GetData("select RxPrintID,RecordID from rx_process where ProfileOnly=1 and RecordID ='" + id + "'");
                            if (dt.Rows.Count > 0)
                            {
                                Rxs = Rxs + dt.Rows[0]["RxPrintID"].ToString().Trim() + ",";
                                GARLADOR.BLL.DB.GetData("rxp_setRxHistory '0', '" + id + "','" + GlobalData.GlobalVariables.UserRID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "' ; Update rx_process set modifieddate=getdate(),emarid='0',PrintonMar='0',IsMaintainMar='0',MarTextTiming='0',autorefill='0', timings='',isprn='0',isothertime ='0',prndays='',  prntype='',istreatment='0',othertimings='',Remarks = Remarks + ' Rx# Inactive on " + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "', Reason = '" + Reason.Replace("'", "''") + "',status = '0'  where Recordid = " + id);
                                GARLADOR.BLL.DB.GetData("delete from Rx_AutoTransmitQueue where rxid = " + id);
                                GARLADOR.BLL.DB.GetData("Update rx_rxother set IsAutoRefillRequest=0 where rxid  = " + id);
                                GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(54, convert(bigint,'" + id + "') ,'In-Active Rx From Refill Reminder',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");

                                blnInactive = true;
                            }

                        }
                    }
                    catch
                    { }
                }
                // Shows the collected Rx numbers and reloads only if at least one record was
                // inactivated.
                if (blnInactive)
                {
                    Validation.v.MsgBox("selected rx# " + Rxs + " In-activated successfully.");
                    getdata();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RefillReminder", "btnRxInactive_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            { Cursor.Current = Cursors.Arrow; }
        }
        /// <summary>
        /// Opens a to-do popup for each Rx checked in dgvDetails, one after another. The checks are
        /// cleared afterwards if any popup was launched.
        /// </summary>
        private void btnAddToDoList_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                selectedRecord = "";
                // The shared selectedRecord field is reset and then refilled from the detail grid.
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDetails, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelect.Focus();
                    return;
                }
                bool blnLaunch = false;
                foreach (string s in selectedRecord.Split(','))
                {
                    try
                    {
                        if (s.Trim() == "")
                        {
                            continue;
                        }
                        // A new popup instance is created for each Rx. PatientID is fixed at "0"
                        // and RxID is the trimmed raw piece, which is not passed through
                        // ToRecordId.
                        BelmeRix.PopUp.ToDoListPopup ToDo = new BelmeRix.PopUp.ToDoListPopup();
                        ClsGeneral.FormSetting(ToDo);
                        ToDo.PatientID = "0";
                        ToDo.RxID = s.Trim();
                        // The global ControlRemoved flag is reset to false before each popup is
                        // shown.
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ToDo.StartPosition = FormStartPosition.CenterScreen;
                        ClsGeneral.MDIFormSetting(ToDo);
                        ToDo.FormBorderStyle = FormBorderStyle.None;
                        ClsGeneral.BackGroundPopup(ToDo);
                        // Set only after BackGroundPopup returns without throwing for at least one
                        // Rx.
                        blnLaunch = true;
                    }
                    catch
                    {  }
                }
                if (blnLaunch)
                {
                    // Reuses the unselect-all handler so that the same rows are not sent to the
                    // to-do list twice.
                    btnUnselectAll_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RefillReminder", "btnAddToDoList_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // On failure the error is logged and also shown to the user, and focus goes back
                // to btnSelect.
                Validation.v.MsgBox(ex.Message);
                btnSelect.Focus();
            }
            finally
            { Cursor.Current = Cursors.Arrow; }
        }
        /// <summary>
        /// The summary-grid counterpart of btnAddToDoList_Click. It opens one to-do popup for each
        /// checked Rx in dgvSummary and clears the checks afterwards.
        /// </summary>
        private void btnTdlRefReq_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSummary, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    cmbSelectRx.Focus();
                    return;
                }
                bool blnLaunch = false;
                // Blank pieces are skipped, and a failure while showing one popup does not stop
                // the rest.
                foreach (string s in selectedRecord.Split(','))
                {
                    try
                    {
                        if (s.Trim() == "")
                        {
                            continue;
                        }
                        BelmeRix.PopUp.ToDoListPopup ToDo = new BelmeRix.PopUp.ToDoListPopup();
                        ClsGeneral.FormSetting(ToDo);
                        ToDo.PatientID = "0";
                        ToDo.RxID = s.Trim();
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ToDo.StartPosition = FormStartPosition.CenterScreen;
                        ClsGeneral.MDIFormSetting(ToDo);
                        ToDo.FormBorderStyle = FormBorderStyle.None;
                        ClsGeneral.BackGroundPopup(ToDo);
                        blnLaunch = true;
                    }
                    catch
                    {  }
                }
                if (blnLaunch)
                {
                    btnUnselectAll_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RefillReminder", "btnTdlRefReq_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnSelect.Focus();
            }
            finally
            { Cursor.Current = Cursors.Arrow; }

        }

        /// <summary>
        /// On a right-click over the ReqSent column, shows the refill-request history of that row's
        /// Rx in a popup. Any error in here is swallowed.
        /// </summary>
        private void dgvSummary_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // Compares the button's enum name in lowercase, so only MouseButtons.Right
                // matches.
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hitTest = dgvSummary.HitTest(e.X, e.Y);
                    // A click outside any cell gives ColumnIndex -1, and indexing Columns with -1
                    // throws. The outer catch absorbs that, so nothing happens.
                    if (dgvSummary.Columns[hitTest.ColumnIndex].Name.ToLower().Trim() == "ReqSent".ToLower())
                    {
                        try
                        {
                            // Returns the ten most recent Rx_RefillRequestLog rows for the clicked
                            // Rx, numbered newest first. ReqType maps codes 2, 4 and 3 to FAX,
                            // Verbal and SureScript, and anything else, including null, to Print.
                            // ReqStatus is read from the newest Rx_FaxSentDetails or SS_Request
                            // row created on the same calendar day as the log entry.
                            DataTable dt = GARLADOR.BLL.DB.GetData("select * from (select row_number() over(order by rl.createdDate desc) as 'SNo',rl.RxID,pr.RxPrintID Rx#,pr.PName Patient,dbo.formatNDC(pr.ndc_productID) NDC,pr.Drug_Name Drug,pr.QtyFilled Qty,pr.PrescriberName Prescriber, ltrim(rtrim(upper(u1.Rph_Initials))) as 'RPH',ltrim(rtrim(upper(u2.Rph_Initials))) as 'Tech',convert(varchar(20),rl.CreatedDate,101) + '   ' + convert(varchar(20),rl.CreatedDate,108) Date, case isnull(rl.RefReqType,1) when 2 then 'FAX' when 4 then 'Verbal' when 3 then 'SureScript' else 'Print' end as 'ReqType',  case isnull(rl.RefReqType,1) when 2 then  (select top 1case isnull(status,'') when '4' then 'DELETED' when '1' then 'SENT' when '2' then 'INPROGRESS' when '3' then 'ERROR' else 'PENDING' end as 'Status' from Rx_FaxSentDetails where rxid=rl.rxid  and convert(datetime,convert(varchar(20),Rx_FaxSentDetails.CreatedDate,101))=convert(datetime,convert(varchar(20),rl.CreatedDate,101)) order by createddate desc) when 3 then (select TOP 1 case isnull(isaccepted,0) when 0 then 'ERROR' ELSE CASE isnull(isdenied,0) when 1 then 'DENIED' ELSE CASE ISNULL(isrefilled,0) when 1 then 'ACCEPTED' ELSE 'SENT' END END END  from SS_Request where rxid=rl.rxid and convert(datetime,convert(varchar(20),SS_Request.CreatedDate,101))=convert(datetime,convert(varchar(20),rl.CreatedDate,101))  order by recordid desc) else '' end as 'ReqStatus',case isnull(rl.ismanual,1) when 1 then 'Manual' else 'Auto' end as RefReq, case isnull(ResponseStatus,0) when 1 then 'Y' else 'N' end as Respose,isnull(rl.Remarks,'') Remarks  from Rx_RefillRequestLog rl  left outer join rxv_process_new pr on pr.rxid=rl.rxid left outer join rx_user u1 on u1.Recordid=rl.UserID left outer join rx_user u2 on u2.Recordid=rl.TechID where rl.RxID='" + ToRecordId(dgvSummary.Rows[hitTest.RowIndex].Cells["RecordID"].Value.ToString()) + "' )abc where SNo<11");
                            // The history popup opens only when at least one log row exists.
                            // Otherwise the right-click does nothing and shows no message.
                            if (dt.Rows.Count > 0)
                            {
                                BelmeRix.PopUp.RefReqHistory RefReqHistory = new BelmeRix.PopUp.RefReqHistory();
                                ClsGeneral.MDIFormSetting(RefReqHistory);
                                RefReqHistory.dtHis = dt;
                                ClsGeneral.BackGroundPopup(RefReqHistory);
                            }
                        }
                        catch
                        { }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Asks the parent form to load the patient management screen. It has no try block, so this
        /// screen must be hosted inside a ProcessRx form or the cast or call throws.
        /// </summary>
        private void btnPatientMgmt_Click(object sender, EventArgs e)
        {
            ((ProcessRx)this.ParentForm).LoadForm(new PatientManagementProgramQ());
        }

        /// <summary>
        /// Toggling the "all" checkbox reloads the nursing home list through GetNursingHome, and
        /// any error is ignored.
        /// </summary>
        private void chkNursingHomeAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                GetNursingHome();
            }
            catch
            { }
        }
        /// <summary>
        /// Builds a PDF of refill authorization requests for the Rx records checked in dgvSummary
        /// and opens the folder that holds it.
        /// </summary>
        private void btnRefAuth_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string RxIDs = ClsGeneral.GetCheckedDetail(dgvSummary, "select", "recordid");
                if (RxIDs == "")
                {

                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox("No Record Selected.");
                    cmbSelectRx.Focus();
                    return;
                }
                // Rows are ordered by patient name and then by fill date with the newest first,
                // and numbered as SNo. The checked ids are normalized into a digits-only IN list
                // before they are embedded in the query.
                DataTable dt = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by PR.PName,PR.Fill_Date desc) as 'SNo',PR.RecordID,PR.PatientID,PR.RxPrintID, convert(varchar(20), PR.Fill_Date, 101) FillDate, PR.PName Patient, pr.DOB, pr.Phone, ge.Code Gender, ltrim(rtrim(pr.Address + ' ' + pr.City + ', ' + pt.Code + ' - ' + pr.Zip)) Address, PR.Drug_Name Drug, PR.PrescriberName, ltrim(rtrim(pr.PrAddress + ' ' + pr.PrCity + ', ' + pm.Code + ' - ' + pr.PrZip)) PrAddress, PR.QtyFilled, PR.days, PR.SigInfo from rx_patientProfile X LEFT JOIN rxv_process PR ON PR.recordid = X.rxid left outer join RX_Master pm on pm.RecordID = pr.PrState left outer join RX_Master pt on pt.RecordID = pr.State left outer join RX_Master ge on ge.RecordID = pr.Gender where pr.RecordID in (" + ToRecordIdList(RxIDs) + ")");
                // If none of the checked ids match, nothing is exported and no message is shown.
                if (dt.Rows.Count > 0)
                {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument crystalReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    BelmeRix.RefillRequestInEmail objReport = new BelmeRix.RefillRequestInEmail();
                    // The report definition is loaded by a relative file name, so it is resolved
                    // against the current working directory.
                    crystalReport.Load("RefillRequestInEmail.rpt");
                    crystalReport.SetDataSource(dt);
                    crystalReport.SetParameterValue("PharmacyName", GlobalData.GlobalVariables.PharmacyName.Trim());
                    // Line breaks become spaces, and runs of spaces shrink step by step. For
                    // example, six spaces first become two, and the two-space replacement then
                    // makes one.
                    crystalReport.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Trim().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                    crystalReport.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());

                    // PDFs are written to a PDF folder under the current working directory, which
                    // is created if missing. A failure while creating it is ignored.
                    string YourDir = System.IO.Directory.GetCurrentDirectory() + "\\PDF";
                    try
                    {
                        if (!System.IO.Directory.Exists(YourDir)) System.IO.Directory.CreateDirectory(YourDir);
                    }
                    catch
                    {}

                    try
                    {
                        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(YourDir);
                        // Every file already in the folder is deleted before the export, so the
                        // folder opened at the end holds only this run's PDF unless a delete
                        // failed.
                        foreach (System.IO.FileInfo file in di.GetFiles())
                        {
                            try
                            {
                                file.Delete();
                            }
                            catch
                            { }
                        }
                    }
                    catch
                    { }

                    // The name joins a fixed prefix, the current date and the first five
                    // characters of a generated unique id.
                    string FileName = "Refill_Auth_Request_" + GlobalData.GlobalVariables.CurrentDate.Date.ToString("MM-dd-yyyy") + "_" + ClsGeneral.GenerateUniqueStringId().Substring(0, 5);
                    string filePath = YourDir + "\\" + FileName;
                    // Removes the last three characters, which leaves two of the five unique
                    // characters, and then strips every non-alphanumeric character. For example, a
                    // suffix "_k7Q2z" ends as "k7", and the underscores and hyphens disappear from
                    // the name.
                    FileName = System.Text.RegularExpressions.Regex.Replace(FileName.Remove(FileName.Length - 3, 3), @"[^0-9a-zA-Z]+", "");
                    filePath = YourDir + "\\" + FileName + ".pdf";

                    // Writes the PDF, and the folder, not the file, is opened in the shell only if
                    // the file now exists.
                    crystalReport.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, filePath);
                    if (System.IO.File.Exists(filePath))
                    {
                        System.Diagnostics.Process.Start(YourDir);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown to the user but not written to the error log.
                Validation.v.MsgBox(ex.Message);
            }
            finally
            { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Opens the refill validator for each qualifying checked row of dgvSummary.
        /// </summary>
        private void btnRefillValidator_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Used only to confirm that at least one row is checked. The loop below rereads
                // the grid rows directly.
                string RxIDs = ClsGeneral.GetCheckedDetail(dgvSummary, "select", "recordid");
                if (RxIDs == "")
                {
                    
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox("No Record Selected.");
                    cmbSelectRx.Focus(); 
                    return; 
                }

                bool isLaunch = false;
                foreach (DataGridViewRow dr in dgvSummary.Rows)
                {
                    try 
                    {
                        // A row qualifies only if it is checked and its SNo cell is blank. A null
                        // cell value throws on ToString, and the per-row catch then skips that
                        // row.
                        if (Convert.ToBoolean(dr.Cells["select"].Value) && dr.Cells["SNo"].Value.ToString().Trim() == "")
                        {
                            // PatientID has to be numeric, non-empty and not "0" before a
                            // validator is opened.
                            if (ClsGeneral.IsNumeric(dr.Cells["PatientID"].Value.ToString().Trim()) && dr.Cells["PatientID"].Value.ToString().Trim() != "" && dr.Cells["PatientID"].Value.ToString().Trim() != "0")
                            {
                                // A validator is opened for each qualifying row in turn, so two
                                // qualifying rows with the same patient open it twice.
                                RefillValidator(dr.Cells["PatientID"].Value.ToString().Trim());
                                isLaunch = true;
                            }
                        }
                    }
                    catch
                    { }
                }

                // When checked rows exist but none qualify, the handler just returns focus to
                // cmbSelectRx and shows no message.
                if (!isLaunch)
                {
                    Cursor.Current = Cursors.Arrow;
                    cmbSelectRx.Focus(); 
                    return;
                }
                

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Configures RxValidatorAI in refill-validation mode for one patient, with the
        /// new-medication fields left blank, and shows it as a background popup. Errors are shown
        /// to the user.
        /// </summary>
        private void RefillValidator(string PatientID)
        {
            try
            {
                BelmeRix.AI.RxValidatorAI RxValidator = new BelmeRix.AI.RxValidatorAI();
                RxValidator.PatientID = PatientID;
                RxValidator.NewMedication = "";
                RxValidator.NewNDC = "";
                RxValidator.PatientName = "";
                RxValidator.PrescribedQty = "";
                RxValidator.fromErxQ = false;
                RxValidator.IsShowResponse = false;
                // RefillValidator=true together with fromErxQ=false and IsShowResponse=false sets
                // the mode the validator runs in.
                RxValidator.RefillValidator = true;
                ClsGeneral.MDIFormSetting(RxValidator);
                ClsGeneral.BackGroundPopup(RxValidator);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Parses the trimmed text as a signed 64-bit integer with the invariant culture and
        /// returns its canonical digits. For example, " 007 " becomes "7" and "-5" stays "-5". Text
        /// such as "12a" throws FormatException, a value beyond the long range throws
        /// OverflowException, and a null value throws on Trim.
        /// </summary>
        private static string ToRecordId(string value)
        {
            return long.Parse(value.Trim(), System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Normalizes a comma-separated id string into a comma-joined list for an SQL IN clause,
        /// dropping blank pieces. For example, " 5, ,007" becomes "5,7". A non-numeric piece throws
        /// through ToRecordId, and input with no ids yields an empty string.
        /// </summary>
        private static string ToRecordIdList(string values)
        {
            List<string> ids = new List<string>();
            foreach (string value in values.Split(','))
            {
                if (value.Trim() != "")
                    ids.Add(ToRecordId(value));
            }
            return string.Join(",", ids);
        }

        /// <summary>
        /// Releases the designer components container, when it exists, before the base Form
        /// disposal. Components are released only on an explicit dispose, not on finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
    }
}
