/*
 * Moves refill-request faxes between the Rx_FaxSentDetails and Rx_FaxReceived tables and whichever
 * fax backend GlobalData.GlobalVariables.FaxServiceName selects. The value '1' uses the
 * ConcordOutboundFax and ConcordInboundFax SOAP proxies, '2' and '3' use REST calls built on
 * NexiptelFaxURL, and any other value uses the local FAXCOMEXLib server. SendFaxFromQ picks
 * pending rows, groups them by prescriber fax number and passes each group to AddFaxToSystemQ,
 * which enforces a three-attempt ceiling and records the returned job id with status 2.
 * GetFaxStatusFromQ later polls those job ids, cancels ones older than 72 hours and rewrites
 * status and FaxStatus. GetIncomingFax stores newly received faxes as files plus one
 * Rx_FaxReceived row per unseen message id. All methods share strFaxAddMsg as a running text log
 * and the cached folder paths, and they report most failures through that text and the status
 * column instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Net;
using System.IO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Newtonsoft.Json.Linq;
using RestSharp;
using GARLADOR;
using GARLADOR.BLL;


namespace BelmeRix
{
    partial class ProcessFaxQue
    {

        /// <summary>
        /// Local fax document, rebuilt by Send and SendInBatch on each local submission; it is only
        /// touched when FaxServiceName is not '1', '2' or '3'.
        /// </summary>
        FAXCOMEXLib.FaxDocument objFaxDocument = null;
        /// <summary>
        /// Local fax server whose Folders expose the outgoing queue, outgoing archive and incoming
        /// archive; the status and cancel paths check it for null and skip their local work when it
        /// is unset.
        /// </summary>
        FAXCOMEXLib.FaxServer objFaxServer = null;

        /// <summary>
        /// Fax server name handed to Submit and Submit2 and quoted in the log text; it starts as an
        /// empty string.
        /// </summary>
        private string faxMachine = "";
        /// <summary>
        /// Fax number (dashes and apostrophes removed) of the group SendFaxFromQ is currently
        /// collecting; for merged groups it is also passed on as the recipient name.
        /// </summary>
        private string MultyPrescriber = string.Empty;
        /// <summary>
        /// Root folder loaded once by GetFaxPath from RX_PhrmRxProsessing; an empty value means not
        /// loaded yet, and outgoing fax files are resolved under its FAX subfolder.
        /// </summary>
        private string FaxRefillRequestPath = ""; //Path to save Barcode images & receive Fax
        /// <summary>
        /// Cached incoming-fax folder built by GetFaxIncomingPath; an empty value makes the next
        /// call rebuild it.
        /// </summary>
        private string FaxIncomingPath = "";
        /// <summary>
        /// Running log text that nearly every method appends to and many return; it is not cleared
        /// at the start of SendFaxFromQ, GetFaxStatusFromQ or GetIncomingFax, so text keeps
        /// accumulating on one instance.
        /// </summary>
        private string strFaxAddMsg = "";

        /// <summary>
        /// LogType value used for every row this class writes to Rx_DailyActivityLog.
        /// </summary>
        public string FaxServiceLog = "BelmeRixFaxService";
        /// <summary>
        /// Raw response body of the last FaxServiceName '2' send, reset to empty before each send
        /// so an earlier body is never parsed for a new fax.
        /// </summary>
        private string NexiptelResponse = "";
        /// <summary>
        /// Raw response body of the last FaxServiceName '3' send, reset the same way before each
        /// send.
        /// </summary>
        private string RingRxResponse = "";

        public ProcessFaxQue()
        {
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling every apostrophe;
        /// Convert.ToString turns a null object into an empty string, so null is stored as ''.
        /// Example: O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Sends all pending outbound faxes during the allowed hours and returns the accumulated
        /// log; rows that share a fax number are merged into one multi-file fax so a prescriber
        /// receives one transmission per run.
        /// </summary>
        public string SendFaxFromQ()
        {
            try
            {
                // Sending window is today from 08:30 to 19:00 with strict comparisons, so a run at
                // exactly 08:30:00 or 19:00:00 sends nothing, while 12:15 on a Monday passes; the
                // day-name check also blocks every Sunday.
                DateTime startTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 8, 30, 0);
                DateTime endTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 19, 0, 0);

                DateTime srTime = DateTime.Now;

                DataTable dtBox = new DataTable();
                if (srTime > startTime && srTime < endTime && System.DateTime.Now.DayOfWeek.ToString().ToLower().Trim() != "sunday" )
                {
                    // Pending rows are those with a numeric fax number once dashes are removed, a
                    // status other than 1, 3 or 4, no job id yet and no delete flag; ordering by
                    // BatchID makes the oldest batches the first group leaders.
                    dtBox = DB.GetData("select distinct FileName as 'File',isnull(BatchID,0) as 'BatchID', isnull(Batch,'') as 'Batch', isnull(jobid,'') as 'jobid',isnull(status,'0') as 'status',isnull(IsDelted,0) as 'IsDelted', replace(isnull(PrFax,''),'-','') as 'PrFax',isnull(PrName,'') as 'PrName' from Rx_FaxSentDetails  where isnumeric(replace(isnull(PrFax,''),'-',''))=1 and isnull(status,'0') not in ('1','3','4') and isnull(jobid,'') ='' " +
                       " and isnull(IsDelted,0) !=1 " +
                       " order by batchid asc");

                    if (dtBox.Rows.Count <= 0)
                    {
                        // When nothing qualified, the same selection is run again with the added
                        // requirement that autofaxsentdatetime is empty.
                        dtBox = DB.GetData("select distinct FileName as 'File',isnull(BatchID,0) as 'BatchID', isnull(Batch,'') as 'Batch', isnull(jobid,'') as 'jobid',isnull(status,'0') as 'status',isnull(IsDelted,0) as 'IsDelted', replace(isnull(PrFax,''),'-','') as 'PrFax',isnull(PrName,'') as 'PrName' from Rx_FaxSentDetails  where  isnumeric(replace(isnull(PrFax,''),'-',''))=1 and isnull(status,'0') not in ('1','3','4') and isnull(jobid,'') ='' " +
                      " and isnull(IsDelted,0) !=1 and isnull(autofaxsentdatetime,'') ='' order by batchid asc");
                    }

                   
                }
                else
                {
                    // Outside the window the method returns an empty string and leaves both the
                    // table and strFaxAddMsg untouched.
                    return "";
                }
                
                if (dtBox.Rows.Count > 0)
                {
                    // ConnectFromFaxMachine returns true only for FaxServiceName '1', '2' or '3';
                    // any other value stops here before a row is sent, returning the log.
                    if (!ConnectFromFaxMachine())
                        return strFaxAddMsg;
                    // Without a root folder no file path can be built, so the run stops;
                    // GetFaxPath has already written its error to the log.
                    if (GetFaxPath() == "")
                    {
                        return strFaxAddMsg;
                    }

                    string BatchIDS = "";
                    string BatchNumbers = "";
                    string FileList = "";
                    // Every FileName column value is resolved against this folder, e.g. root R and
                    // file a.pdf give R\FAX\a.pdf.
                    string FilePath = FaxRefillRequestPath + "\\FAX\\";

                    // Counts of groups handed to AddFaxToSystemQ that returned true and false; a
                    // merged group counts once.
                    int isucc = 0;
                    int ifailed = 0;
                    try
                    {
                        // Each pass removes every row sharing the first row's fax number, so the
                        // table shrinks until empty; the break below ends the loop if the filter
                        // ever matches nothing.
                        while (dtBox.Rows.Count > 0)
                        {
                            try
                            {
                                //same prescriber

                        
                                MultyPrescriber = "";
                                BatchIDS = "";
                                BatchNumbers = "";
                                FileList = "";
                                // Apostrophes are stripped so the number can sit inside the quoted
                                // DataTable.Select filter; dashes were already removed by the SQL
                                // replace.
                                MultyPrescriber = dtBox.Rows[0]["PrFax"].ToString().Replace("-", "").Replace("'", "").Trim();
                                // Collects every remaining row for the same fax number, e.g.
                                // batches 10 and 11 both faxed to 5551234 come back as two rows.
                                DataRow[] drBatch = dtBox.Select("PrFax='" + MultyPrescriber + "'");
                                // A lone row is sent as a single-document fax with its own
                                // prescriber name and IsBatchSend false.
                                if (drBatch.Length == 1)
                                {
                                    if (drBatch[0]["PrFax"].ToString().Trim() != "")
                                    {
                                        if (AddFaxToSystemQ(drBatch[0]["BatchID"].ToString().Trim(), drBatch[0]["Batch"].ToString().Trim(), drBatch[0]["PrFax"].ToString().Trim(), drBatch[0]["PrName"].ToString().Trim(), FilePath + drBatch[0]["File"].ToString().Trim(), false))
                                            isucc++;
                                        else
                                            ifailed++;
                                    }
                                    else
                                    {
                                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                                        strFaxAddMsg += "\r\nBatchID - " + drBatch[0]["BatchID"].ToString().Trim() + " Fax# Of Prescriber - " + MultyPrescriber.ToUpper().Trim() + " not Exist.";
                                    }
                                    // Removing the row and accepting the change makes Rows[0] a
                                    // different fax number next pass; leaving it would reselect
                                    // the same row on every iteration.
                                    dtBox.Rows.Remove(drBatch[0]);
                                    dtBox.AcceptChanges();

                                }
                                else if (drBatch.Length > 1)
                                {
                                    // The first row's fax number becomes the destination for the
                                    // whole merged group.
                                    string PharmacyFax = drBatch[0]["PrFax"].ToString().Replace("-", "").Trim();
                                    //marrage batch No
                                    foreach (DataRow dr in drBatch)
                                    {
                                        try
                                        {
                                            // BatchIDS becomes a comma list used later inside SQL
                                            // IN (...), BatchNumbers a comma list shown as the Rx#
                                            // text, and FileList a semicolon list split back into
                                            // separate documents.
                                            BatchIDS += dr["BatchID"].ToString().Trim() + ",";
                                            BatchNumbers += dr["Batch"].ToString().Trim() + ",";
                                            FileList += FilePath + dr["File"].ToString().Trim() + ";";
                                            // drBatch is an array returned by Select, so removing
                                            // its rows from dtBox inside the foreach does not
                                            // disturb the iteration.
                                            dtBox.Rows.Remove(dr);
                                            dtBox.AcceptChanges();
                                        }
                                        catch (Exception ee)
                                        {
                                            // A row that fails here is logged and skipped while
                                            // the other rows of the group still merge.
                                            strFaxAddMsg += "\r\n\r\n" + ee.Message;
                                        }
                                    }

                                    // Strips the trailing separator, e.g. "10,11," becomes "10,11"
                                    // and "R\FAX\a.pdf;R\FAX\b.pdf;" loses its final semicolon.
                                    if (BatchIDS.LastIndexOf(",") > 1)
                                        BatchIDS = BatchIDS.Substring(0, BatchIDS.LastIndexOf(","));
                                    if (BatchNumbers.LastIndexOf(",") > 1)
                                        BatchNumbers = BatchNumbers.Substring(0, BatchNumbers.LastIndexOf(","));
                                    if (FileList.LastIndexOf(";") > 1)
                                        FileList = FileList.Substring(0, FileList.LastIndexOf(";"));


                                    if (PharmacyFax.Trim()!="")
                                    {
                                        // The merged group goes through SendInBatch; the fax
                                        // number itself is passed as the recipient name because
                                        // several prescriber names may share it.
                                        if (AddFaxToSystemQ(BatchIDS.Trim(), BatchNumbers.Trim(), PharmacyFax.Trim(), MultyPrescriber.Trim(), FileList, true))
                                            isucc++;
                                        else
                                            ifailed++;
                                    }
                                    else
                                    {
                                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                                        strFaxAddMsg += "\r\nBatchID - " + BatchIDS + " Fax# Of Prescriber - " + MultyPrescriber.ToUpper().Trim() + " not Exist.";
                                    }

                                }
                                else
                                {
                                    // No row matched the filter, so the loop stops and leftover
                                    // rows wait for the next run.
                                    break;
                                }
                            }
                            catch (Exception msg)
                            {
                                // A failure for one group is logged and the loop continues with
                                // whatever rows remain.
                                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                                strFaxAddMsg += "\r\n" + msg.Message;
                            }
                           
                        }

                        // Two activity rows are written only when at least one group was
                        // attempted, e.g. isucc 3 and ifailed 1 log "Total Fax : 3 ...
                        // Successfully" and "Total Fax : 1 ... Failed".
                        if(isucc > 0 || ifailed>0) 
                        {
                            DB.GetData("insert into Rx_DailyActivityLog(LogType,Description) values('" + FaxServiceLog + "','Total Fax : " + isucc.ToString() + " has been added to FaxQ Successfully.')");
                            DB.GetData("insert into Rx_DailyActivityLog(LogType,Description) values('" + FaxServiceLog + "','Total Fax : " + ifailed.ToString() + " has been added to FaxQ Failed.')");
                        }

                    }
                    catch (Exception w)
                    {
                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                        strFaxAddMsg += "\r\n" + w.Message;
                    }
            
                }
                return strFaxAddMsg;
            }
            catch (Exception ex)
            {
                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                strFaxAddMsg += "\r\n" + ex.Message;
                return strFaxAddMsg;
            }
        }

        /// <summary>
        /// Sends one fax immediately outside the queue scan and the time window; a blank number or
        /// missing file makes it do nothing, and every exception is swallowed so the caller gets no
        /// result.
        /// </summary>
        public void SendFaxDirectly(string BatchID,string Batch,string PrFax,string PrName,string FaxFile)
        {
            try
            {
                if(PrFax.Replace("-","")=="")
                    return ;

                if (File.Exists(FaxFile))
                {
                    // The prescriber name has its apostrophes doubled before being passed on as
                    // the recipient name.
                    AddFaxToSystemQ(BatchID, Batch, PrFax.Replace("-",""),PrName.Replace("'","''"), FaxFile, false);                   
                }
            }
            catch { }
        }



        /// <summary>
        /// Applies the retry ceiling, sends through Send or SendInBatch and records the outcome in
        /// Rx_FaxSentDetails; BatchID may be one id or a comma list, since it is placed inside IN
        /// (...). Returns true only when a job id came back.
        /// </summary>
        public bool AddFaxToSystemQ(string BatchID,string Batch, string PrFax,string PrName,string FaxFile, bool IsBatchSend)
        {
            bool Isfax = false;
            try
            {

                string JOBID = "";
                int Attempts = 0;
                if (PrFax.Trim() == "")
                    return false;

                try
                {
                    // For a merged group only the first returned row's Attempts value decides the
                    // retry count; a read failure resets it to zero.
                    DataTable dt = DB.GetData("select isnull(Attempts,0) Attempts from Rx_FaxSentDetails where BatchID in (" + BatchID + ")");

                    if (dt.Rows.Count > 0)
                    {
                        Attempts = Convert.ToInt32(dt.Rows[0]["Attempts"].ToString().Trim());
                    }
                }
                catch { Attempts = 0; }

                // Ceiling check: a row already tried three times is marked status 3 with an
                // explanatory FaxStatus and never sent again, since SendFaxFromQ excludes status
                // 3.
                if (Attempts >= 3)
                {
                    DB.GetData("Update Rx_FaxSentDetails set autofaxsentdatetime='', Status = 3,FaxStatus='Attempted to send fax 3 times but failed to create fax jobID.' where BatchID in (" + BatchID + ")");
                    return false;
                }
                if (IsBatchSend)
                {
                    // Merged groups use SendInBatch; the document name is "Rx# " plus the batch
                    // list and the schedule time is the current local time as text.
                    Isfax = SendInBatch(BatchID,Batch, FaxFile, "Rx# " + Batch, PrFax.Replace("-", "").Trim(), PrName.Trim(), DateTime.Now.ToString(), out JOBID);
                }
                else
                {
                    Isfax = Send(BatchID, Batch, FaxFile, "Rx# " + Batch, PrFax.Replace("-", "").Trim(), PrName.Trim(), DateTime.Now.ToString(), out JOBID);
                }

                // The attempt is counted whether the send succeeded or failed, e.g. stored 0
                // becomes 1 after the first try.
                Attempts = Attempts + 1;

                if (Isfax)
                {
                    // Success writes status 2 and the job id, which moves the row out of
                    // SendFaxFromQ's selection (it needs an empty job id) and into
                    // GetFaxStatusFromQ's (status 2 with a job id).
                    DB.GetData("Update Rx_FaxSentDetails set Attempts='" + Attempts + "',autofaxsentdatetime='', Status = 2, ScheduleTime=getdate(), jobid='" + SqlText(JOBID) + "' where BatchID in (" + BatchID + ")");
                    JOBID = "";
                }
                else
                {
                    // Failure only stores the new count and leaves the row pending; after failures
                    // stored as 1, 2 and 3, the fourth run hits the ceiling above.
                    DB.GetData("Update Rx_FaxSentDetails set Attempts='" + Attempts + "' where BatchID in (" + BatchID + ")");
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\nRx# " + Batch + " BatchID - " + BatchID + "\r\n\r\n Fax Not Sent to \r\nPrescriber : " + PrName + "\r\nFax# : " + PrFax + ".";
                    JOBID = "";
                }
                
            }
            catch
            { }

            // Any exception after a send leaves Isfax at whatever the send returned; earlier ones
            // return false.
            return Isfax;
        }

        /// <summary>
        /// Polls every submitted or cancel-marked job: status 4 rows are removed, jobs at least 72
        /// hours old are cancelled, and the rest have their status refreshed from the active
        /// backend; returns the accumulated log.
        /// </summary>
        public string GetFaxStatusFromQ()
        {
            try
            {
                // Picks rows with status 2 or 4 that have a job id and no delete flag.
                DataTable dt = DB.GetData("select distinct isnull(BatchID,0) as 'BatchID', isnull(jobid,'') as 'jobid',isnull(status,'0') as 'status',isnull(IsDelted,0) as 'IsDelted',CreatedDate from Rx_FaxSentDetails  where isnull(status,'0') in ('2','4')and isnull(jobid,'') !='' " +
           " and isnull(IsDelted,0) !=1 order by batchid asc");

                if (dt.Rows.Count > 0)
                {
                    // Same gate as sending: only FaxServiceName '1', '2' or '3' reaches the
                    // per-row work.
                    if (!ConnectFromFaxMachine())
                        return strFaxAddMsg;

                    foreach (DataRow drBatch in dt.Rows)
                    {
                        try
                        {
                            
                            // Status 4 rows go to DeleteFaxDocFromQueue, which for the local
                            // server sets IsDelted so the row stops being polled.
                            if (drBatch["status"].ToString().Trim() == "4")
                            {
                                DeleteFaxDocFromQueue(drBatch["jobid"].ToString(), drBatch["BatchID"].ToString(), "cancel");                                
                            }
                            else
                            {
                                // Age-based cancellation only applies when CreatedDate passes
                                // ClsGeneral.IsValidateDate.
                                if(ClsGeneral.IsValidateDate(drBatch["CreatedDate"].ToString()))
                                {
                                    // A job created 72 hours ago or earlier is cancelled, e.g.
                                    // created Monday 09:00 and checked Thursday 09:00 gives
                                    // exactly 72 hours, so it is cancelled.
                                    if (Convert.ToDateTime(drBatch["CreatedDate"].ToString()).AddHours(72) <= DateTime.Now) 
                                    {
                                        CancelFaxDocFromQueue(drBatch["jobid"].ToString(), drBatch["BatchID"].ToString(), "cancel");                               
                                    }
                                    else
                                    {
                                        CheckFaxQueueStatus(drBatch["jobid"].ToString(), drBatch["BatchID"].ToString());
                                    }
                                }
                                else
                                {
                                    // Rows with an unusable CreatedDate are never aged out; they
                                    // are only status-checked.
                                    CheckFaxQueueStatus(drBatch["jobid"].ToString(), drBatch["BatchID"].ToString());
                                }
                            }

                        }
                        catch (Exception)
                        {
                        }
                    }

                    // One activity row per pass that found rows to poll.
                    DB.GetData("insert into Rx_DailyActivityLog(LogType,Description) values('" + FaxServiceLog + "','Receiving Fax Status From Fax Service')");
                }

                return strFaxAddMsg;
            }
            catch (Exception ex)
            {
                strFaxAddMsg += "\r\n\r\n" + ex.Message;
                return strFaxAddMsg;
            }
            finally
            {
            
            }
        }
        /// <summary>
        /// Submits one fax through the backend chosen by FaxServiceName and returns true when a job
        /// id was obtained; for the local server Body is a single file path, for the services it
        /// may be a semicolon list.
        /// </summary>
        public bool Send(string BatchID,string Batch,string Body, string DocumentName, string FaxNumber, string RecipientsName, string ScheduleTime, out string JOBID)
        {
            try
            {
                // The service choice is an exact string compare, so values like " 1" fall through
                // to the local server branch.
                if (GlobalData.GlobalVariables.FaxServiceName == "1")   //concord
                {
                    JOBID = "";

                    // Argument order matters: SendFaxConcord's Body parameter receives the
                    // document name "Rx# ..." and its FaxDocument parameter receives the file
                    // path(s).
                    strFaxAddMsg += "\r\n" + SendFaxConcord(BatchID,DocumentName, RecipientsName, FaxNumber, Body, out JOBID);
                    // Success is judged only by a non-empty job id; SendFaxConcord leaves it empty
                    // on failure.
                    if (JOBID != "")
                    {
                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                        strFaxAddMsg += "\r\n Rx# " + Batch + " and BatchID - " + BatchID + "\r\n\r\n Sent to Concord Fax API successfully.";

                        return true;
                    }

                    return false;
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "2") //NexipTel
                {
                    JOBID = "";

                    // Same argument order as the branch above; the job id comes from the service's
                    // JSON data.id.
                    strFaxAddMsg += "\r\n" + SendNexipTelFax(BatchID,DocumentName, RecipientsName, FaxNumber, Body, out JOBID);
                    if (JOBID != "")
                    {
                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                        strFaxAddMsg += "\r\n Rx# " + Batch + " and BatchID - " + BatchID + "\r\n\r\n Sent to Nexiptel Fax API successfully.";

                        return true;
                    }

                    return false;

                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "3") //RingRx
                {
                    JOBID = "";

                    // Same argument order; the job id is parsed the same way as for '2'.
                    strFaxAddMsg += "\r\n" + SendRingRxFax(BatchID, DocumentName, RecipientsName, FaxNumber, Body, out JOBID);
                    if (JOBID != "")
                    {
                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                        strFaxAddMsg += "\r\n Rx# " + Batch + " and BatchID - " + BatchID + "\r\n\r\n Sent to RingRx Fax API successfully.";

                        return true;
                    }

                    return false;
                }

                else
                {
                    // Local branch: a fresh FaxDocument is built per fax, so settings never leak
                    // from a previous submission.
                    objFaxDocument = new FAXCOMEXLib.FaxDocument();

                    object o = null;

                    objFaxDocument.Body = Body;

                    objFaxDocument.DocumentName = DocumentName;

                    objFaxDocument.Priority = FAXCOMEXLib.FAX_PRIORITY_TYPE_ENUM.fptHIGH;

                    // Dashes are removed again before the number is added as the only recipient.
                    objFaxDocument.Recipients.Add(FaxNumber.Replace("-", ""), RecipientsName);

                    objFaxDocument.ReceiptType = FAXCOMEXLib.FAX_RECEIPT_TYPE_ENUM.frtNONE;

                    // AddFaxToSystemQ always passes DateTime.Now.ToString(), so calls from it take
                    // the specific-time branch; Convert.ToDateTime parses that text back under the
                    // same culture.
                    if (ScheduleTime != "")
                    {
                        objFaxDocument.ScheduleType = FAXCOMEXLib.FAX_SCHEDULE_TYPE_ENUM.fstSPECIFIC_TIME;

                        objFaxDocument.ScheduleTime = Convert.ToDateTime(ScheduleTime);
                    }
                    else
                    {
                        objFaxDocument.ScheduleType = FAXCOMEXLib.FAX_SCHEDULE_TYPE_ENUM.fstNOW;
                    }

                    objFaxDocument.Subject = "Refill Request For Rx# " + Batch;

                    // The batch id travels in the fax note.
                    objFaxDocument.Note = BatchID;

                    // Submit returns an array of job ids, one per recipient; with one recipient
                    // the first element is the job id.
                    o = objFaxDocument.Submit(faxMachine);

                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\n Rx# " + Batch + " and BatchID - " + BatchID + "\r\n\r\n Sent to fax machine  - " + faxMachine + "  successfully.";
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";

                    object[] s = (object[])o;
                    JOBID = s[0].ToString();

                    return true;
                }

            }
            catch (Exception ex)
            {
                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                strFaxAddMsg += "\r\n" + ex.Message;

                // On failure JOBID carries the exception text, but AddFaxToSystemQ only stores the
                // job id when the method returns true.
                JOBID = ex.Message;

                return false;
            }
        }

        /// <summary>
        /// Same as Send except that the local branch splits Body on semicolons into several
        /// documents and uses Submit2; the service branches already accept semicolon lists.
        /// </summary>
        public bool SendInBatch(string BatchID, string Batch, string Body, string DocumentName, string FaxNumber, string RecipientsName, string ScheduleTime, out string JOBID)
        {
            try
            {
                if (GlobalData.GlobalVariables.FaxServiceName == "1")   //concord
                {
                    JOBID = "";

                    strFaxAddMsg += "\r\n" + SendFaxConcord(BatchID, DocumentName, RecipientsName, FaxNumber, Body, out JOBID);

                    if (JOBID != "")
                    {
                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                        strFaxAddMsg += "\r\n Rx# " + Batch + " and BatchID - " + BatchID + "\r\n\r\n Sent to Concord Fax API successfully.";

                        return true;
                    }

                    return false;
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "2") //NexipTel
                {
                    JOBID = "";

                    strFaxAddMsg += "\r\n" + SendNexipTelFax(BatchID, DocumentName, RecipientsName, FaxNumber, Body, out JOBID);
                    if (JOBID != "")
                    {
                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                        strFaxAddMsg += "\r\n Rx# " + Batch + " and BatchID - " + BatchID + "\r\n\r\n Sent to Nexiptel Fax API successfully.";

                        return true;
                    }

                    return false;

                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "3") //RingRx
                {
                    JOBID = "";

                    strFaxAddMsg += "\r\n" + SendRingRxFax(BatchID, DocumentName, RecipientsName, FaxNumber, Body, out JOBID);
                    if (JOBID != "")
                    {
                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                        strFaxAddMsg += "\r\n Rx# " + Batch + " and BatchID - " + BatchID + "\r\n\r\n Sent to RingRx Fax API successfully.";

                        return true;
                    }

                    return false;
                }

                else
                {
                    objFaxDocument = new FAXCOMEXLib.FaxDocument();

                    object o = null;

                    // Each path becomes its own body, e.g. "R\FAX\a.pdf;R\FAX\b.pdf" yields two
                    // documents in one transmission.
                    objFaxDocument.Bodies = Body.Split(';');

                    objFaxDocument.DocumentName = DocumentName;

                    objFaxDocument.Priority = FAXCOMEXLib.FAX_PRIORITY_TYPE_ENUM.fptHIGH;

                    objFaxDocument.Recipients.Add(FaxNumber.Replace("-", ""), RecipientsName);

                    objFaxDocument.ReceiptType = FAXCOMEXLib.FAX_RECEIPT_TYPE_ENUM.frtNONE;

                    if (ScheduleTime != "")
                    {
                        objFaxDocument.ScheduleType = FAXCOMEXLib.FAX_SCHEDULE_TYPE_ENUM.fstSPECIFIC_TIME;

                        objFaxDocument.ScheduleTime = Convert.ToDateTime(ScheduleTime);
                    }
                    else
                    {
                        objFaxDocument.ScheduleType = FAXCOMEXLib.FAX_SCHEDULE_TYPE_ENUM.fstNOW;
                    }

                    objFaxDocument.Subject = "Refill Request For Rx# " + Batch;

                    objFaxDocument.Note = BatchID;

                    // Submit2 returns the job id array through its out parameter; the first
                    // element is used below.
                    objFaxDocument.Submit2(faxMachine, out o);

                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\n Rx# " + Batch + " and BatchID - " + BatchID + "\r\n\r\n Sent to fax machine  - " + faxMachine + "  successfully.";

                    object[] s = (object[])o;
                    JOBID = s[0].ToString();

                    return true;
                }

            }
            catch (Exception ex)
            {
                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                strFaxAddMsg += "\r\n" + ex.Message;

                JOBID = ex.Message;

                return false;
            }
        }

        /// <summary>
        /// Refreshes one job's status from the active backend; the local branch writes status 1, 2
        /// or 3 to Rx_FaxSentDetails depending on where the job is found.
        /// </summary>
        private void CheckFaxQueueStatus(string JobID, string BatchID)
        {
            if (GlobalData.GlobalVariables.FaxServiceName == "1")  //concord
            {
                strFaxAddMsg += "\r\n" + GetConcordFaxStatus(JobID, BatchID);
            }
            else if (GlobalData.GlobalVariables.FaxServiceName == "2")  //NexipTel
            {
                strFaxAddMsg += "\r\n" + GetNexiptelFaxStatus(JobID, BatchID); 
            }
            else if (GlobalData.GlobalVariables.FaxServiceName == "3")  //RingRx
            {
                strFaxAddMsg += "\r\n" + GetRingRxFaxStatus(JobID, BatchID);
            }
            else
            {

                //Status 0 - Fax Created
                //Status 1 - Fax Sent
                //Status 2 - Sending
                //Status 3 - Fax Error

                if (objFaxServer == null)
                    return;

                try
                {
                    // The FaxSent setting "0" turns local status polling off; a missing key throws
                    // on ToString, which is swallowed, so only an explicit "0" disables it.
                    string strEnabled = ConfigurationSettings.AppSettings["FaxSent"].ToString().Trim();

                    if (strEnabled == "0")
                        return;
                }
                catch
                {
                }

                try
                {

                    // Finding the job in the outgoing archive means transmission finished, so
                    // status 1 is stored with the submission and transmission-end times.
                    FAXCOMEXLib.FaxOutgoingMessage ob = (FAXCOMEXLib.FaxOutgoingMessage)objFaxServer.Folders.OutgoingArchive.GetMessage(JobID);

                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\nFax sent To Prescriber - " + ob.Recipient.Name + " at Fax# " + ob.Recipient.FaxNumber + " successfully. at Time - " + ob.TransmissionEnd;

                    //Fax Status 1
                    string FaxDoc = "";

                    DB.GetData("Update Rx_FaxSentDetails set status='1',FaxStatus='" + FaxDoc + "',ScheduleTime='" + ob.SubmissionTime + "',UpdatedDate='" + ob.TransmissionEnd + "' where BatchID='" + BatchID + "'");

                }
                catch (Exception exx)
                {
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\nError in Get Fax Detail of BatchID - " + BatchID + "\r\n\r\n" + exx.Message;

                    try
                    {
                        //Check still in outgoing queue
                        FAXCOMEXLib.FaxOutgoingQueue objFaxServerOutGoingQueue = objFaxServer.Folders.OutgoingQueue;

                        // Not archived but still in the outgoing queue means it is pending, so
                        // status stays 2 and ScheduleTime is refreshed.
                        FAXCOMEXLib.FaxOutgoingJob ob = (FAXCOMEXLib.FaxOutgoingJob)objFaxServerOutGoingQueue.GetJob(JobID);

                        string FaxDoc = "";

                        DB.GetData("Update Rx_FaxSentDetails set status='2',FaxStatus='" + FaxDoc + "',ScheduleTime=getdate() where BatchID='" + BatchID + "'");
                    }
                    catch(Exception )
                    {
                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                        strFaxAddMsg += "\r\nError in Sent Fax of BatchID - " + BatchID + "\r\n\r\n" + exx.Message;

                        // Found nowhere: status 3 and the job id is cleared, which drops the row
                        // out of GetFaxStatusFromQ's selection since that needs a non-empty job
                        // id.
                        DB.GetData("Update Rx_FaxSentDetails set jobid='', status='3',ScheduleTime=getdate() where BatchID='" + BatchID + "'");
                    }
                }
            }
        }

        /// <summary>
        /// Handles rows marked status 4: services '1'–'3' delegate to their cancel methods, while
        /// the local server cancels the queued job or deletes the archived message and sets
        /// IsDelted=1 in each outcome that reaches the database.
        /// </summary>
        private void DeleteFaxDocFromQueue(string JOBID, string BatchID, string JobType)
        {
            try
            {
                if (GlobalData.GlobalVariables.FaxServiceName == "1")  //concord
                {
                    strFaxAddMsg += "\r\n" + CancelConcordFax(JOBID,BatchID);
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "2")  //NexipTel
                {
                    strFaxAddMsg += "\r\n" + CancelNexiptelFax(JOBID, BatchID);
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "3")  //RingRx
                {
                    strFaxAddMsg += "\r\n" + CancelRingRxFax(JOBID, BatchID);
                }
                else
                {
                    try
                    {
                        // Same FaxSent "0" switch as CheckFaxQueueStatus; any other or missing
                        // value continues.
                        string strEnabled = ConfigurationSettings.AppSettings["FaxSent"].ToString().Trim();

                        if (strEnabled == "0")
                            return;
                    }
                    catch
                    {
                    }

                    // With no job id there is nothing to cancel, so only the delete flag is set.
                    if (JOBID == "")
                    {
                        DB.GetData("update Rx_FaxSentDetails set IsDelted=1 where BatchID='" + BatchID + "'");
                        return;
                    }

                    if (objFaxServer == null)
                        return;

                    try
                    {
                        FAXCOMEXLib.FaxOutgoingQueue objFaxServerOutGoingQueue = objFaxServer.Folders.OutgoingQueue;
                        // The queue is refreshed first so GetJob sees current jobs.
                        objFaxServerOutGoingQueue.Refresh();

                        // Only the JobType "cancel" (any case) acts; other values leave the job
                        // and row unchanged.
                        if (JobType.ToLower() == "cancel")
                        {
                            objFaxServerOutGoingQueue.GetJob(JOBID).Cancel();

                            strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                            strFaxAddMsg += "\r\nFax with BatchID - " + BatchID + " and JobID - " + JOBID + " has Deleted Successfully. ";

                            DB.GetData("update Rx_FaxSentDetails set IsDelted=1 where BatchID='" + BatchID + "'");
                        }
                    }
                    catch (Exception)
                    {
                        try
                        {

                            // A job no longer in the queue is looked up in the outgoing archive
                            // and its archived message deleted instead.
                            FAXCOMEXLib.FaxOutgoingMessage faxOutGoingMsg = (FAXCOMEXLib.FaxOutgoingMessage)objFaxServer.Folders.OutgoingArchive.GetMessage(JOBID);
                            faxOutGoingMsg.Refresh();

                            if (JobType.ToLower() == "cancel")
                            {
                                faxOutGoingMsg.Delete();

                                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                                strFaxAddMsg += "\r\nFax sent To Prescriber - " + faxOutGoingMsg.Recipient.Name + " at Fax# " + faxOutGoingMsg.Recipient.FaxNumber + " has Deleted Successfully. ";

                                DB.GetData("update Rx_FaxSentDetails set IsDelted=1 where BatchID='" + BatchID + "'");
                            }
                        }
                        catch (Exception)
                        {
                            // Neither lookup found the job, yet the row is still flagged so it is
                            // not polled again.
                            DB.GetData("update Rx_FaxSentDetails set IsDelted=1 where BatchID='" + BatchID + "'");
                        }
                    }
                }
            }
            catch
            {
            }


        }

        /// <summary>
        /// Same flow as DeleteFaxDocFromQueue, but every local outcome writes status 3 instead of
        /// IsDelted, so the row keeps existing but leaves the status 2 and 4 polling set.
        /// </summary>
        private void CancelFaxDocFromQueue(string JOBID, string BatchID, string JobType)
        {
            try
            {
                if (GlobalData.GlobalVariables.FaxServiceName == "1")  //concord
                {
                    strFaxAddMsg += "\r\n" + CancelConcordFax(JOBID, BatchID);
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "2")  //NexipTel
                {
                    strFaxAddMsg += "\r\n" + CancelNexiptelFax(JOBID, BatchID);
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "3")  //RingRx
                {
                    strFaxAddMsg += "\r\n" + CancelRingRxFax(JOBID, BatchID);
                }
                else
                {
                    try
                    {
                        string strEnabled = ConfigurationSettings.AppSettings["FaxSent"].ToString().Trim();

                        if (strEnabled == "0")
                            return;
                    }
                    catch
                    {
                    }

                    if (JOBID == "")
                    {
                        DB.GetData("update Rx_FaxSentDetails set status=3 where BatchID='" + BatchID + "'");
                        return;
                    }

                    if (objFaxServer == null)
                        return;

                    try
                    {
                        FAXCOMEXLib.FaxOutgoingQueue objFaxServerOutGoingQueue = objFaxServer.Folders.OutgoingQueue;
                        objFaxServerOutGoingQueue.Refresh();

                        if (JobType.ToLower() == "cancel")
                        {
                            objFaxServerOutGoingQueue.GetJob(JOBID).Cancel();

                            strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                            strFaxAddMsg += "\r\nFax with BatchID - " + BatchID + " and JobID - " + JOBID + " has Deleted Successfully. ";

                            DB.GetData("update Rx_FaxSentDetails set status=3 where BatchID='" + BatchID + "'");
                        }
                    }
                    catch (Exception)
                    {
                        try
                        {

                            FAXCOMEXLib.FaxOutgoingMessage faxOutGoingMsg = (FAXCOMEXLib.FaxOutgoingMessage)objFaxServer.Folders.OutgoingArchive.GetMessage(JOBID);
                            faxOutGoingMsg.Refresh();

                            if (JobType.ToLower() == "cancel")
                            {
                                faxOutGoingMsg.Delete();

                                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                                strFaxAddMsg += "\r\nFax sent To Prescriber - " + faxOutGoingMsg.Recipient.Name + " at Fax# " + faxOutGoingMsg.Recipient.FaxNumber + " has Deleted Successfully. ";

                                DB.GetData("update Rx_FaxSentDetails set status=3 where BatchID='" + BatchID + "'");
                            }
                        }
                        catch (Exception)
                        {
                            DB.GetData("update Rx_FaxSentDetails set status=3 where BatchID='" + BatchID + "'");
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Collects received faxes from the active backend into the incoming folder and
        /// Rx_FaxReceived; for the local server TotalReceived limits how many messages are read and
        /// IsDelete removes each handled message from the server archive.
        /// </summary>
        public string GetIncomingFax(int TotalReceived, bool IsDelete)
        {

            try
            {
                // Returns before reading anything unless FaxServiceName is '1', '2' or '3'.
                if (!ConnectFromFaxMachine())
                {
                    return strFaxAddMsg;
                }

                string FaxIncomePath = GetFaxIncomingPath();

                if (FaxIncomePath.Trim() == "")
                {
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\nInvalid Path.";
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    return strFaxAddMsg;
                }

                // Service branches return their own result directly, skipping the activity-log
                // insert at the end of the local branch.
                if (GlobalData.GlobalVariables.FaxServiceName == "1")   //concord
                {
                    return GetInboundItemListFromConCord();
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "2")  //NexipTel
                {
                    return GetInboundItemListFromNexiptel();
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "3")  //RingRx
                {
                    return GetInboundItemListFromRingRx();
                }
                else
                {
                    string MessageID = "";
                    string CallerId = "";
                    string CSID = "";
                    string SenderName = "";
                    string SenderFaxNumber = "";
                    string Subject = "";
                    string NoOfPages = "";
                    string PageSize = "";
                    string FileName = "";

                    // The argument is the iterator's prefetch size; the loop below is bounded both
                    // by TotalReceived and by AtEOF.
                    FAXCOMEXLib.FaxIncomingMessageIterator faxMessagestoArchive = objFaxServer.Folders.IncomingArchive.GetMessages(TotalReceived);


                    int i = 0;

                    for (; i < TotalReceived && faxMessagestoArchive.AtEOF == false; i++)
                    {

                        try
                        {
                            MessageID = "";
                            CallerId = "";
                            CSID = "";
                            SenderName = "";
                            SenderFaxNumber = "";
                            Subject = "";
                            NoOfPages = "";
                            PageSize = "";
                            FileName = "";

                            FAXCOMEXLib.FaxIncomingMessage receivedFax = (FAXCOMEXLib.FaxIncomingMessage)faxMessagestoArchive.Message;

                            if (receivedFax.Id != null)
                                MessageID = receivedFax.Id;

                            // Messages without an id are skipped because the id is the duplicate
                            // key in Rx_FaxReceived.
                            if (MessageID.Trim() == "")
                                continue;

                            if (receivedFax.CallerId != null)
                                CallerId = receivedFax.CallerId.ToString().Trim();

                            if (receivedFax.CSID != null)
                                CSID = receivedFax.CSID.ToString().Trim();

                            if (receivedFax.SenderName != null)
                                SenderName = receivedFax.SenderName.ToString().Trim();

                            if (receivedFax.SenderFaxNumber != null)
                                SenderFaxNumber = receivedFax.SenderFaxNumber.ToString().Trim();

                            if (receivedFax.Subject != null)
                                Subject = receivedFax.Subject.ToString().Trim();

                            NoOfPages = receivedFax.Pages.ToString().Trim();

                            PageSize = receivedFax.Size.ToString().Trim();

                            // A message id already in Rx_FaxReceived is reported and not stored
                            // again.
                            DataTable dt = DB.GetData("select * from Rx_FaxReceived where MessageID='" + SqlText(MessageID) + "'");

                            if (dt.Rows.Count > 0)
                            {
                                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                                strFaxAddMsg += "\r\nMessageID - " + MessageID + "Already Exist.\r\n SenderName - " + SenderName + "\r\nSenderFaxNumber -  " + SenderFaxNumber + "\r\nSubject - " + Subject;
                                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";

                                // Duplicates are also deleted from the server archive when
                                // IsDelete is set, so they stop reappearing.
                                if (IsDelete)
                                    receivedFax.Delete();

                                continue;
                            }


                            // The stored file gets a generated unique name; the same name plus
                            // ".jpg" is what the FileName column records.
                            FileName = ClsGeneral.GenerateUniqueStringId();

                            receivedFax.CopyTiff(FaxIncomePath + "\\" + FileName + ".jpg");

                            FileName = FileName + ".jpg";

                            // Every value is passed through SqlText so embedded apostrophes are
                            // doubled; CreatedDate comes from the database clock.
                            DB.GetData("insert into Rx_FaxReceived(MessageID,CallerId,CSID,SenderName,SenderFaxNumber, Subject,NoOfPages,PageSize,FileName,CreatedDate) values('" + SqlText(MessageID) + "','" + SqlText(CallerId) + "','" + SqlText(CSID) + "','" + SqlText(SenderName) + "','" + SqlText(SenderFaxNumber) + "','" + SqlText(Subject) + "','" + SqlText(NoOfPages) + "','" + SqlText(PageSize) + "','" + SqlText(FileName) + "',getdate())");

                            strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                            strFaxAddMsg += "\r\nSenderName - " + SenderName + "\r\nSenderFaxNumber -  " + SenderFaxNumber + "\r\nSubject - " + Subject;
                            strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";

                            if (IsDelete)
                                receivedFax.Delete();

                            // The iterator is advanced only after the message was stored.
                            faxMessagestoArchive.MoveNext();

                        }
                        catch (Exception ex)
                        {
                            strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                            strFaxAddMsg += "\r\nError in MessageID - " + MessageID + "    " + ex.Message;
                        }
                    }

                    DB.GetData("insert into Rx_DailyActivityLog(LogType,Description) values('" + FaxServiceLog + "','Receiving Fax From Inbox')"); 

                }

                return strFaxAddMsg;


            }
            catch (Exception ex)
            {
                strFaxAddMsg += "\r\nCatch 11111  ";
                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                strFaxAddMsg += "\r\n" + ex.Message;
                return strFaxAddMsg;
            }

        }

        /// <summary>
        /// Returns the incoming-fax folder, creating it if needed; it is the outgoing root plus
        /// \FAX\IncomingFax, e.g. root R gives R\FAX\IncomingFax.
        /// </summary>
        private string GetFaxIncomingPath()
        {
            try
            {
                // Built once and cached in the field.
                if (FaxIncomingPath == "")
                {
                    FaxIncomingPath = GetFaxPath();
                    FaxIncomingPath += "\\FAX\\IncomingFax";
                }

                if (!Directory.Exists(FaxIncomingPath))
                {
                    Directory.CreateDirectory(FaxIncomingPath);
                }
                return FaxIncomingPath;

            }
            catch
            {
                // Any failure while building or creating the folder falls back to a fixed local
                // folder, which is created on demand.
                string incmfaxlocalpath = "C:\\BelmeRix\\IncomingFax";
                if (!Directory.Exists(incmfaxlocalpath))
                {
                    Directory.CreateDirectory(incmfaxlocalpath);
                }
                return incmfaxlocalpath;
            }

        }
        /// <summary>
        /// Does not open any connection: for FaxServiceName '1', '2' or '3' it only logs which
        /// service is in use and returns true, and every other value returns false.
        /// </summary>
        private bool ConnectFromFaxMachine()
        {
            try
            {
                if (GlobalData.GlobalVariables.FaxServiceName == "1")
                {
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\nFax Service Connected with Concord Fax API.";
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "2")
                {
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\nFax Service Connected with Nexiptel Fax API.";
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "3")
                {
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\nFax Service Connected with RingRx Fax API.";
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                }
                else
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                strFaxAddMsg += "\r\nError In Connect with Fax Machine - " + faxMachine + "\r\n\r\n" + ex.Message;
                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                return false;
            }
        }


        /// <summary>
        /// Returns a label for the configured service without contacting it; values other than '1',
        /// '2' or '3' give "No Fax Service".
        /// </summary>
        public string ConnectWithFaxMachine()
        {
            try
            {
                if (GlobalData.GlobalVariables.FaxServiceName == "1")
                {
                    return "Fax Service Connected with Concord Fax API.";
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "2")
                {
                    return "Fax Service Connected with Nexiptel Fax API.";
                }
                else if (GlobalData.GlobalVariables.FaxServiceName == "3")
                {
                    return "Fax Service Connected with RingRx Fax API.";
                }
                else
                {
                    return "No Fax Service";
                }
            }
            catch
            {
                return "Disconnected";
            }
        }
        /// <summary>
        /// Loads and caches the outgoing root folder and creates it if missing; returns an empty
        /// string on failure.
        /// </summary>
        private string GetFaxPath()
        {
            try
            {
                if (FaxRefillRequestPath == "")
                {
                    // Takes the BarCodeRxPath of one row whose status is not 2; TOP 1 without
                    // ORDER BY leaves the choice to SQL Server when several rows qualify.
                    DataTable dt = DB.GetData("select top 1 BarCodeRxPath from RX_PhrmRxProsessing where status <>2");
                    if (dt.Rows.Count > 0)
                        FaxRefillRequestPath = dt.Rows[0]["BarCodeRxPath"].ToString().Trim();

                    // With no qualifying row the path stays empty, CreateDirectory("") throws an
                    // ArgumentException, the catch returns "" and the cache stays empty so the
                    // next call queries again.
                    if (!Directory.Exists(FaxRefillRequestPath))
                    {
                        Directory.CreateDirectory(FaxRefillRequestPath);
                    }
                }
                return FaxRefillRequestPath;
            }
            catch (Exception ex)
            {
                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                strFaxAddMsg += "\r\n" + ex.Message;
                strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                return "";
            }
        }

        #region Concord Fax API

        /// <summary>
        /// Sends one fax through the ConcordOutboundFax proxy with one recipient and one attachment
        /// per semicolon-separated file; sets JOBID to the returned job id and returns the
        /// accumulated log.
        /// </summary>
        public string SendFaxConcord(string BatchID, string Body, string RecipName, string FaxNo, string FaxDocument, out string JOBID)
        {
            JOBID = "";

            // Checked in order: a blank number, then a blank document list, each return a short
            // message with JOBID left empty.
            if (FaxNo.Replace("-", "").Trim() == "")
                return "No Fax Number found.";
            else if (FaxDocument.Trim() == "")
                return "No Fax Document found.";
            else
            {
                using (ConcordOutboundFax.FaxWSPortTypeClient proxy = new ConcordOutboundFax.FaxWSPortTypeClient())
                {

                    // Forces TLS 1.2 for the whole process before the call.
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    // define the Authentication
                    string userId = GlobalData.GlobalVariables.ConcordUserID;
                    string password = GlobalData.GlobalVariables.ConcordPassword;

                    // set up the recipient we want to send the fax to 
                    ConcordOutboundFax.FaxJobRecipient[] xrec = new ConcordOutboundFax.FaxJobRecipient[1];
                    xrec[0] = new ConcordOutboundFax.FaxJobRecipient();
                    xrec[0].RecipName = RecipName;
                    xrec[0].RecipFaxNumber = FaxNo.Replace("-", "").Trim();
                    xrec[0].RecipCompany = string.Empty;
                    // RecipTitle receives the Body argument, which Send fills with the "Rx# ..."
                    // document name.
                    xrec[0].RecipTitle = Body; // your file routing / description info goes here
                    xrec[0].RecipSecureCSID = string.Empty;

                    //// set up the file to be uploaded 
                    string[] strFaxDocs = FaxDocument.Split(';');

                    // One attachment slot per path, e.g. "a.pdf;b.tif" gives two slots.
                    ConcordOutboundFax.FaxJobFile[] xattachment1 = new ConcordOutboundFax.FaxJobFile[strFaxDocs.Length];

                    int f = 0;

                    while (f < strFaxDocs.Length)
                    {

                        try
                        {
                            // The slot object is created before the file is opened, so a file that
                            // fails below still leaves a slot in the array.
                            xattachment1[f] = new ConcordOutboundFax.FaxJobFile();

                            string file = strFaxDocs[f];

                            FileStream fstr = new FileStream(file, FileMode.Open, FileAccess.Read);
                            xattachment1[f].FileData = new byte[fstr.Length];
                            // Every attachment is given FileIndex 1.
                            xattachment1[f].FileIndex = 1;
                            // GetFileType throws for a missing or unknown extension, which the
                            // catch below swallows and the file is skipped.
                            xattachment1[f].FileTypeId = GetFileType(file);
                            // The whole file is read in one call into a buffer sized to its
                            // length.
                            fstr.Read(xattachment1[f].FileData, 0, (int)fstr.Length);
                            fstr.Close();
                        }
                        catch
                        {
                        }
                        f++;
                    }

                    // set up the variables used to hold output from the web service 

                    ConcordOutboundFax.FaxJobId[] JobIds = null;
                    long EstimatedFreeTimeOutbbound = 0; // this will return an estimate of how long until the fax resources meant for transmission are available
                    ConcordOutboundFax.WSError err = null; // if an error occurs, this is the variable the error will be returned in

                    // now call the web service 
                    try
                    {
                        // SendFax reports success through its return value; job ids, the port-free
                        // estimate and the error come back through out parameters.
                        if (proxy.SendFax(userId, password, xrec, xattachment1, out JobIds, out EstimatedFreeTimeOutbbound, out err))
                        {
                            // With one recipient one id is expected; if several come back, the
                            // last one wins.
                            foreach (ConcordOutboundFax.FaxJobId jbId in JobIds)
                            {
                                JOBID = jbId.JobId;
                            }

                            strFaxAddMsg += "\r\nFax Sent Successfully with job ID : " + JOBID + " Estimated Time To Free Port: " + EstimatedFreeTimeOutbbound;
                        }
                        else // the result was a failure - get the error details and do something with them
                        {
                            // A rejected send is logged and the batch is marked status 3 with the
                            // error text (apostrophes removed), so SendFaxFromQ no longer selects
                            // it.
                            strFaxAddMsg += "\r\nSendFax Failed\r\n\r\nError Code: " + err.ErrorCode + " \r\nError Description: " + err.ErrorString;
                            string ConcErrr = err.ErrorCode + " - " + err.ErrorString;
                            DB.GetData("Update Rx_FaxSentDetails set autofaxsentdatetime='', Status = 3,FaxStatus='" + ConcErrr.Replace("'","") + "' where BatchID in (" + BatchID + ")");

                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the call leave JOBID empty and are reported only in the
                        // log.
                        strFaxAddMsg += "\r\nError while calling SendFax : " + ex.Message;
                        return strFaxAddMsg;
                    }

                    return strFaxAddMsg;
                }
            }
        }

        /// <summary>
        /// Maps a file extension, compared case-insensitively, to the numeric file type id the
        /// service expects; e.g. "Scan.PDF" gives ".pdf" and returns 101. Throws for a null or
        /// empty name, a name without extension or an unlisted extension.
        /// </summary>
        public int GetFileType(string filename)
        {
            if (string.IsNullOrEmpty(filename))
                throw new ArgumentNullException("filename");

            string ext = Path.GetExtension(filename);

            if (string.IsNullOrEmpty(ext))
                throw new Exception("File does not contain an extension");

            //Look up the FileTypeID and return 
            switch (ext.ToLower())
            {
                //Image Types 
                case ".tif":
                case ".tiff":
                    return 1;
                //Document Types 
                case ".doc":
                case ".docx":
                    return 100;
                case ".pdf":
                    return 101;
                case ".rtf":
                    return 102;
                case ".xls":
                case ".xlsx":
                    return 103;
                case ".ppt":
                case ".pptx":
                case ".pps":
                case ".ppsx":
                    return 104;
                case ".txt":
                    return 105;
                case ".vsd":
                case ".vsdx":
                    return 106;
                case ".gif":
                    return 107;
                case ".jpg":
                case ".jpeg":
                    return 108;
                case ".htm":
                case ".html":
                case ".mht":
                case ".mhtml":
                    return 111;
                case ".png":
                    return 120;
                default:
                    throw new Exception("Unrecognized file attachment type: " + ext);
            }
        }

        /// <summary>
        /// Asks the service for one job's status and maps it onto Rx_FaxSentDetails.status; service
        /// failures and exceptions store status 3. Returns the accumulated log.
        /// </summary>
        public string GetConcordFaxStatus(string JobID, string BatchID)
        {
            using (ConcordOutboundFax.FaxWSPortTypeClient proxy = new ConcordOutboundFax.FaxWSPortTypeClient())
            {
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                string userId = GlobalData.GlobalVariables.ConcordUserID;
                string password = GlobalData.GlobalVariables.ConcordPassword;
            
                ConcordOutboundFax.WSError err = null;

                // The request carries exactly one job id.
                ConcordOutboundFax.FaxJobId[] JobIds = new ConcordOutboundFax.FaxJobId[1];
                JobIds[0] = new ConcordOutboundFax.FaxJobId();
                JobIds[0].JobId = JobID;

                ConcordOutboundFax.FaxStatus[] faxStatus = null;
                try
                {
                    if (proxy.GetFaxStatus(userId, password, JobIds, out faxStatus, out err))
                    {
                        string CONStatusDesc = "";

                        int conStatus = 0;
                        string status = "0";
                        // If several statuses come back, the last one's id and description are
                        // kept.
                        foreach (ConcordOutboundFax.FaxStatus str in faxStatus)
                        {
                            conStatus = str.FaxJobStatusId;

                            CONStatusDesc = str.FaxJobStatusId + " - " + str.StatusDescription;
                        }

                        // Mapping: service status 1 stores '1', 2 stores '3', and 3 or any other
                        // value stores '2', so for example a status id of 7 leaves the row in
                        // polling state 2.
                        if (conStatus == 1)
                            status = "1";
                        else if (conStatus == 2)
                            status = "3";
                        else if (conStatus == 3)
                            status = "2";
                        else
                            status = "2";

                        // FaxStatus keeps the raw "id - description" text with apostrophes
                        // removed.
                        DB.GetData("Update Rx_FaxSentDetails set status='" + status + "',FaxStatus='" + CONStatusDesc.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");

                        strFaxAddMsg += "\r\n" + CONStatusDesc;
                    }
                    else
                    {
                        strFaxAddMsg += "\r\nError : " + err.ErrorCode + " - " + err.ErrorString;

                        string ConcErrr = err.ErrorCode + " - " + err.ErrorString;

                        // A service-side error marks the row status 3, which stops further
                        // polling.
                        DB.GetData("Update Rx_FaxSentDetails set status='3',FaxStatus='" + ConcErrr.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");
                    }


                }
                catch (Exception ex)
                {
                    string errmsg = "Error : " + ex.Message;
                    
                    // An exception such as a timeout also stores status 3 with the message.
                    DB.GetData("Update Rx_FaxSentDetails set status='3',FaxStatus='" + errmsg.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");

                    strFaxAddMsg += "\r\nError : " + ex.Message;
                }

                return strFaxAddMsg;
            }
        }

        /// <summary>
        /// Asks the service to cancel one job; success stores status 4 with a fixed message and
        /// failure stores status 3 with the error. Returns the accumulated log.
        /// </summary>
        public string CancelConcordFax(string jobId,string BatchID)
        {
            // define the Authentication
            string userId = GlobalData.GlobalVariables.ConcordUserID;
            string password = GlobalData.GlobalVariables.ConcordPassword;

            // set up the variables used to hold output from the web service 
            ConcordOutboundFax.WSError err = null;
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            using (ConcordOutboundFax.FaxWSPortTypeClient proxy = new ConcordOutboundFax.FaxWSPortTypeClient())
            {
                try
                {

                    // CancelFax returns true when the service accepted the cancellation; error
                    // details arrive through err.
                    if (proxy.CancelFax(userId, password, jobId, out err))
                    {
                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                        strFaxAddMsg += "\r\nFax with BatchID - " + BatchID + " and JobID - " + jobId + " has Cancelled Successfully. ";


                        DB.GetData("update Rx_FaxSentDetails set status=4,FaxStatus='Fax Cancelled Successfully.' where BatchID='" + BatchID + "'");
                    }
                    else
                    {
                        strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                        strFaxAddMsg += "\r\nFax with BatchID - " + BatchID + " and JobID - " + jobId + " has Cancelled Failed. ";

                        strFaxAddMsg += "\r\nError : " + err.ErrorCode + " - " + err.ErrorString;

                        string ConcErrr = "Cancelled Failed - Error : " + err.ErrorCode + " - " + err.ErrorString;

                        DB.GetData("Update Rx_FaxSentDetails set status='3',FaxStatus='" + ConcErrr.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");
                    }
                    
                }
                catch (Exception ex)
                {
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    // Exceptions are logged only; the row is left as it was.
                    strFaxAddMsg += "\r\nFax with BatchID - " + BatchID + " and JobID - " + jobId + "Error while calling CancelFax : " + ex.Message;                    
                }
                return strFaxAddMsg;
            }
        }

        /// <summary>
        /// Lists unarchived inbound faxes received from three days ago up to one day ahead, at most
        /// 50 per call, and fetches or removes each one; returns the accumulated log.
        /// </summary>
        public string GetInboundItemListFromConCord()
        {
           
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            using (ConcordInboundFax.InboundWSSoapClient proxy = new ConcordInboundFax.InboundWSSoapClient())
            {
                
                ConcordInboundFax.Authentication authentication = null;

                ConcordInboundFax.GetInboundItemListRequest request = null;

                ConcordInboundFax.GetInboundItemListResponse response = null;

                // populate your authentication object with credentials
                authentication = new ConcordInboundFax.Authentication();
                string userId = GlobalData.GlobalVariables.ConcordUserID;
                string password = GlobalData.GlobalVariables.ConcordPassword;
                authentication.UserId = userId;
                authentication.Password = password;

                request = new ConcordInboundFax.GetInboundItemListRequest();
                request.ArchivedItems = false;
                // The window is relative to local now, e.g. a run at noon covers noon three days
                // back through noon tomorrow.
                request.StartDate = DateTime.Now.AddDays(-3);
                request.EndDate = DateTime.Now.AddDays(1);
                request.MaxItems = 50;

                try
                {
                    response = proxy.GetInboundItemList(authentication, request);

                    // A failed list call logs every returned error and stops.
                    if (!response.Success)
                    {
                        //print each errorcode returned in the webservice messages array
                        foreach (ConcordInboundFax.WSError wsError in response.Messages)
                        {
                            strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                            strFaxAddMsg += "\r\nError retrieving fax document list from concord. Error Code: " + wsError.ErrorCode + " \r\nError Description: " + wsError.ErrorDescription;
                            strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                        }
                        return strFaxAddMsg;
                    }
                    else
                    {
                        //check how many faxes may have been returned
                        if (response.InboundItemCount < 1)
                        {
                            strFaxAddMsg += "\r\nNo documents available for retrieval";
                            return strFaxAddMsg;
                        }

                        foreach (string itemID in response.InboundItemIDs)
                        {
                            try
                            {
                                DataTable dt = DB.GetData("select * from Rx_FaxReceived where MessageID='" + SqlText(itemID) + "'");

                                if (dt.Rows.Count > 0)
                                {
                                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                                    strFaxAddMsg += "\r\nMessageID - " + itemID + "Already Exist.";
                                    // An item already stored is removed from the service so later
                                    // list calls stop returning it.
                                    strFaxAddMsg += "\r\n" + RemoveInboudItemsByIDSampleFromConCord(itemID.Split(','));
                                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";


                                    continue;
                                }

                                // Split(',') wraps the single id in a one-element array for the
                                // by-id request.
                                strFaxAddMsg += "\r\n" + GetInboundItemsByIDFromConCord(itemID.Split(','));
                            }
                            catch
                            {
                            }
                        }

                        strFaxAddMsg += "\r\nNumber of faxes returned: " + response.InboundItemCount;
                        return strFaxAddMsg;
                    }
                }
                catch (Exception ex)
                {
                    strFaxAddMsg += "\r\nException: " + ex.Message;                    
                    return strFaxAddMsg;
                }
            }
        }

        /// <summary>
        /// Downloads the given inbound items, writes each one's bytes to the incoming folder,
        /// inserts an Rx_FaxReceived row per item, and then removes the items from the service;
        /// returns the accumulated log.
        /// </summary>
        public string GetInboundItemsByIDFromConCord(string[] arrItem)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            using (ConcordInboundFax.InboundWSSoapClient proxy = new ConcordInboundFax.InboundWSSoapClient())
            {
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                ConcordInboundFax.Authentication authentication = null;

                ConcordInboundFax.GetInboundItemsByIDRequest request = null;

                ConcordInboundFax.GetInboundItemsByIDResponse response = null;

                string FaxIncomePath = GetFaxIncomingPath();

                if (FaxIncomePath.Trim() == "")
                {
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\nInvalid Path.";
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    return strFaxAddMsg;
                }

                // populate your authentication object with credentials
                authentication = new ConcordInboundFax.Authentication();
                string userId = GlobalData.GlobalVariables.ConcordUserID;
                string password = GlobalData.GlobalVariables.ConcordPassword;
                authentication.UserId = userId;
                authentication.Password = password;

                //retrieve inbound fax documents by id
                request = new ConcordInboundFax.GetInboundItemsByIDRequest();
                request.InboundItemIDs = arrItem;

          
                try
                {
                    response = proxy.GetInboundItemsByID(authentication, request);
                    
                    if (!response.Success)
                    {
                        //print each errorcode returned in the webservice messages array
                        foreach (ConcordInboundFax.WSError wsError in response.Messages)
                        {
                            strFaxAddMsg += "\r\nError retrieving fax documents. Error Code: " + wsError.ErrorCode + "\r\nError Description: " + wsError.ErrorDescription;
                        }
                        return strFaxAddMsg;
                    }

                    else
                    {
                        //Check to see if we retrieved all fax documents successfully
                        if (response.FailureCount > 0)
                        {
                            // A failed id's error is found by its position in the request array,
                            // so Messages is indexed with the id's request index.
                            foreach (string strID in response.FailedItemIDs)
                            {
                                int faxindex = Array.IndexOf(request.InboundItemIDs, strID);
                                ConcordInboundFax.WSError webServiceMessage = response.Messages[faxindex];
                                strFaxAddMsg += "\r\nFailed to retrieve messageId: " + strID + "\r\nCode: " + webServiceMessage.ErrorCode + "\r\nDescription: " + webServiceMessage.ErrorDescription;
                            }
                            // Any retrieval failure ends the call before files are written or
                            // items removed.
                            return strFaxAddMsg;
                        }
                        //Check how many faxes have been returned
                        if (response.InboundItemCount < 1)
                        {
                            //no records exist
                            strFaxAddMsg += "\r\nNo faxes returned";
                            return strFaxAddMsg;
                        }

                        //Print fax document records
                        string strText = "";                        
                        foreach (ConcordInboundFax.InboundItem inbItem in response.InboundItems)
                        {
                            strText += "\r\n---------------------------";
                            strText += "\r\nMessageID: " + inbItem.Document.MessageID;
                            strText += "\r\nFileName: " + inbItem.Document.FileName;
                            strText += "\r\nCalledNumber: " + inbItem.Document.CalledNumber;
                            strText += "\r\nCallerNumber: " + inbItem.Document.CallerNumber;
                            strText += "\r\nContentType: " + inbItem.Document.ContentType;
                            strText += "\r\nContentSubType: " + inbItem.Document.ContentSubType;
                            strText += "\r\nDuration: " + inbItem.Document.Duration;
                            strText += "\r\nNumPages: " + inbItem.Document.NumPages;
                            strText += "\r\nReceivedTime: " + inbItem.Document.ReceivedTime;
                            strText += "\r\nRemoteCSID: " + inbItem.Document.RemoteCSID;
                            strText += "\r\nResolution: " + inbItem.Document.Resolution;
                            strText += "\r\nSpeed: " + inbItem.Document.Speed;
                            strText += "\r\nStatus: " + inbItem.Document.Status;

                            try
                            {
                                string fname = inbItem.Document.MessageID + ".jpg";

                                //write file out of document bytes
                                if (inbItem.Document.FileName.ToLower().Contains(".pdf"))
                                {
                                    fname = inbItem.Document.MessageID + ".pdf";
                                    File.WriteAllBytes(FaxIncomePath  + "\\" + fname, inbItem.Document.FileData);
                                }
                                else
                                {
                                    fname = inbItem.Document.MessageID + ".jpg";
                                    File.WriteAllBytes(FaxIncomePath  + "\\" + fname, inbItem.Document.FileData);
                                }

                                // Column mapping: CalledNumber goes to CallerId, ContentType to
                                // CSID, ContentSubType to SenderName, CallerNumber to
                                // SenderFaxNumber, FileName to Subject, NumPages to NoOfPages and
                                // Duration to PageSize.
                                DB.GetData("insert into Rx_FaxReceived(MessageID,CallerId,CSID,SenderName,SenderFaxNumber, Subject,NoOfPages,PageSize,FileName,CreatedDate) values('" + SqlText(inbItem.Document.MessageID) + "','" + SqlText(inbItem.Document.CalledNumber) + "','" + SqlText(inbItem.Document.ContentType) + "','" + SqlText(inbItem.Document.ContentSubType) + "','" + SqlText(inbItem.Document.CallerNumber) + "','" + SqlText(inbItem.Document.FileName) + "','" + SqlText(inbItem.Document.NumPages) + "','" + SqlText(inbItem.Document.Duration) + "','" + SqlText(fname) + "',getdate())");
                                
                            }
                            catch (Exception ex)
                            {
                                strFaxAddMsg += "\r\nError while writing file: " + ex.Message;
                                // A write or insert failure returns before the removal step, so
                                // the items stay on the service and are offered again on a later
                                // run.
                                return strFaxAddMsg;
                            }

                        }

                        try
                        {
                            // Removal happens only after every item was written and recorded; a
                            // removal failure is ignored.
                            strFaxAddMsg  +="\r\n" + RemoveInboudItemsByIDSampleFromConCord(arrItem);
                        }
                        catch
                        {
                        }

                        strFaxAddMsg += "\r\n" + strText;
                        return strFaxAddMsg;

                    }

                }

                catch (Exception ex)
                {
                    strFaxAddMsg += "\r\nException: " + ex.Message;
                }

                return strFaxAddMsg;
            }
        }

        /// <summary>
        /// Deletes the given inbound items from the service and logs which ids were removed or
        /// failed; returns the accumulated log, or an empty string when the whole request failed.
        /// </summary>
        public string RemoveInboudItemsByIDSampleFromConCord(string[] arrItem)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            using (ConcordInboundFax.InboundWSSoapClient proxy = new ConcordInboundFax.InboundWSSoapClient())
            {
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                ConcordInboundFax.Authentication authentication = null;

                ConcordInboundFax.RemoveInboundItemsByIDRequest request = null;

                ConcordInboundFax.RemoveInboundItemsByIDResponse response = null;

                // populate your authentication object with credentials
                authentication = new ConcordInboundFax.Authentication();
                string userId = GlobalData.GlobalVariables.ConcordUserID;
                string password = GlobalData.GlobalVariables.ConcordPassword;
                authentication.UserId = userId;
                authentication.Password = password;

                request = new ConcordInboundFax.RemoveInboundItemsByIDRequest();
                request.InboundItemIDs = arrItem;

                try
                {
                    response = proxy.RemoveInboundItemsByID(authentication, request);

                    // print each errorcode returned in the webservice messages array and exit
                    if (!response.Success)
                    {
                        foreach (ConcordInboundFax.WSError wsError in response.Messages)
                        {
                            strFaxAddMsg += "\r\nError deleting fax documents. Error Code: " + wsError.ErrorCode + " Error Description: " + wsError.ErrorDescription ;
                        }
                        // The error text has already been appended to strFaxAddMsg, so callers
                        // that append this return value add nothing more.
                        return "";
                    }
                    else
                    {
                        //check if all or only partial fax documents could not be removed due to an error
                        if (response.FailureCount > 0)
                        {
                            // All ids failing is reported differently from a partial failure, e.g.
                            // 2 failures out of 2 ids versus 1 out of 3.
                            if (response.FailureCount == request.InboundItemIDs.Length)
                            {
                                strFaxAddMsg += "\r\nAll FaxDocuments requested to be deleted failed";
                            }
                            else
                            {
                                strFaxAddMsg += "\r\nOne ore more FaxDocuments failed to be deleted";
                            }

                            //print successfully deleted fax documents
                            List<string> failedIDList = new List<string>();
                            failedIDList.AddRange(response.FailedItemIDs);

                            // Successful ids are the requested ids minus the failed list.
                            foreach (string id in request.InboundItemIDs)
                            {
                                if (!failedIDList.Contains(id))
                                {
                                    strFaxAddMsg += "\r\nSuccessfully deleted FaxDocument with MessageId: " + id;
                                }
                            }
                            //print each errorcode which caused failure of an inbound item deletion plus its description
                            // which can be matched up to the original id from using the sequence in which it occurs in
                            // in the request:InboundItemIDs array. This was the error array is returned sequentially in order
                            // of failure rather than retaining the order of the initial request.                              
                            foreach (ConcordInboundFax.WSError wsError in response.Messages)
                            {
                                // Messages with error code 0 are not reported as failures.
                                if (wsError.ErrorCode != 0)
                                {
                                    strFaxAddMsg += "\r\nFaxDocument delete failed with Error Code: " + wsError.ErrorCode + "\r\nError Description: " + wsError.ErrorDescription;
                                }
                            }
                        }
                        else
                        {
                            strFaxAddMsg += "\r\nSuccessfully deleted all FaxDocuments from server";
                            foreach (string id in request.InboundItemIDs)
                            {
                                strFaxAddMsg += "\r\nSuccessfully deleted FaxDocument with MessageId: " + id;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    strFaxAddMsg += "\r\nException: " + ex.Message;
                }
                strFaxAddMsg += "\r\nFinished deleting inbound items";
            }
            return strFaxAddMsg;
        }

       

        #endregion


        #region Nexiptel Fax API

        /// <summary>
        /// Sends one fax through the REST send endpoint under NexiptelFaxURL with the files as
        /// multipart parts; sets JOBID from the response's data.id and returns the accumulated log.
        /// A blank number, blank document list or empty API key return a message with JOBID empty.
        /// </summary>
        public string SendNexipTelFax(string BatchID, string Body, string RecipName, string FaxNo, string FaxDocument, out string JOBID)
        {
            JOBID = "";
            NexiptelResponse = "";

            if (FaxNo.Replace("-", "").Trim() == "")
                return "No Fax Number found.";
            else if (FaxDocument.Trim() == "")
                return "No Fax Document found.";
            else if(GlobalData.GlobalVariables.NexiptelFaxApiKey == "")
                return "Invalid Nexiptel API Key";
            else
            {
                #region URL

                    // The number, without dashes, is passed as the recipientFaxNumber query value
                    // of the send path.
                    string URL = GlobalData.GlobalVariables.NexiptelFaxURL + "/api/v1/fax/send?recipientFaxNumber=" + FaxNo.Replace("-", "").Trim();
                   

                #endregion  


                try
                {

                    NexiptelResponse = "";

                    // NexIPTelSendFax returns the exception text on failure, which is non-empty;
                    // parsing it as JSON then throws and lands in the catch below.
                    NexiptelResponse = NexIPTelSendFax(URL, FaxDocument, BatchID);

                    if (NexiptelResponse != "")
                    {
                        string status = "";
                        string message = "";
                        string strsuccess = "";
                        // The body must be a JSON object with success, message and data tokens; a
                        // missing token makes ToString throw, which is caught below.
                        JObject jObj = JObject.Parse(NexiptelResponse);

                        strsuccess = jObj.SelectToken("success").ToString();


                        message = jObj.SelectToken("message").ToString();

                        var strData = jObj.SelectToken("data").ToString();
                        data results = Newtonsoft.Json.JsonConvert.DeserializeObject<data>(strData);

                        // JOBID comes from data.id; Send treats any non-empty value as a
                        // successful submission.
                        JOBID = results.id;
                        status = results.status;
                        strFaxAddMsg += "\r\nFax Sent successfully with JobID : " + JOBID + "   Status : " + status + "     message : " + message;


                    }
                    else
                    {
                        strFaxAddMsg += "\r\nSendFax Failed\r\n\r\nNexiptel API Connection error.";
                        // An empty body marks the batch status 3, removing it from the pending
                        // selection.
                        DB.GetData("Update Rx_FaxSentDetails set autofaxsentdatetime='', Status = 3,FaxStatus='Nexiptel API Connection error.' where BatchID in (" + BatchID + ")");

                    }
                }
                catch (Exception ex)
                {
                    strFaxAddMsg += "\r\nError while calling SendFax : " + ex.Message;
                    return strFaxAddMsg;
                }

                return strFaxAddMsg;
            }
        }

        /// <summary>
        /// Fetches one job's state from the REST API and maps its text status onto
        /// Rx_FaxSentDetails.status; returns the accumulated log.
        /// </summary>
        public string GetNexiptelFaxStatus(string JobID, string BatchID)
        {
            try
            {                
                string status="";
                string message = "";
                string strsuccess = "";

                #region URL

                // The job id, with dashes removed, is appended to the fax path.
                string URL = GlobalData.GlobalVariables.NexiptelFaxURL + "/api/v1/fax/" + JobID.Replace("-", "").Trim();                

                #endregion

                string Responce = NexIPTelRequest(URL, "");

                if (Responce != "")
                {
                    try
                    {
                        JObject jObj = JObject.Parse(Responce);
                        strsuccess = jObj.SelectToken("success").ToString();
                        try 
                        {
                            // The message token is optional; its absence is ignored.
                            message = jObj.SelectToken("message").ToString();

                        }
                        catch { }

                        var strData = jObj.SelectToken("data").ToString();
                        data results = Newtonsoft.Json.JsonConvert.DeserializeObject<data>(strData);

                        status = results.status;
                        string StatusDetail = status;
                        // Mapping, case-insensitive: "failed" or "error" stores '3', "success" or
                        // "sent" stores '1', and "queued" or anything else stores '2'; e.g. "Sent"
                        // stores '1' with FaxStatus "Sent".
                        if (status.ToLower().Trim() == "Failed".ToLower().Trim() || status.ToLower().Trim() == "error".ToLower().Trim())
                            status = "3";
                        else if (status.ToLower().Trim() == "Success".ToLower().Trim() || status.ToLower().Trim() == "sent".ToLower().Trim())
                            status = "1";
                        else if (status.ToLower().Trim() == "Queued".ToLower().Trim())
                            status = "2";
                        else status = "2";

                        DB.GetData("Update Rx_FaxSentDetails set status='" + status + "',FaxStatus='" + StatusDetail.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");

                        strFaxAddMsg += "\r\n" + Responce;
                    }
                    catch
                    {
                        // A body that is not the expected JSON, including exception text returned
                        // by NexIPTelRequest, stores status 3 with that text as FaxStatus.
                        DB.GetData("Update Rx_FaxSentDetails set status='3',FaxStatus='" + Responce.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");

                        strFaxAddMsg += "\r\n" + Responce;
                    }

                }
                else
                {
                    strFaxAddMsg = Responce;

                    // An empty response stores status 3 with an empty FaxStatus, since status has
                    // not been set at this point.
                    DB.GetData("Update Rx_FaxSentDetails set status='3',FaxStatus='" + status.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");
                }

            }
            catch (Exception ex)
            {
                string errmsg = "Error : " + ex.Message;

                DB.GetData("Update Rx_FaxSentDetails set status='3',FaxStatus='" + errmsg.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");

                strFaxAddMsg += "\r\nError : " + ex.Message;
            }
            return strFaxAddMsg;
        }

        /// <summary>
        /// Makes no remote call: it only writes a note into FaxStatus, leaving status unchanged, so
        /// a status 4 row is selected again on the next poll.
        /// </summary>
        public string CancelNexiptelFax(string jobId, string BatchID)
        {
            try
            {
                DB.GetData("Update Rx_FaxSentDetails set FaxStatus='Cancel fax is not allowed in Nexiptel.',UpdatedDate=getdate() where BatchID='" + BatchID + "'");

                return "";
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// Lists inbound faxes from the last two days through the REST API, downloads each new one
        /// as a TIFF into the incoming folder and inserts an Rx_FaxReceived row; the result is left
        /// in strFaxAddMsg and the method itself returns an empty string.
        /// </summary>
        public string GetInboundItemListFromNexiptel()
        {
            try
            {
                string FaxIncomePath = GetFaxIncomingPath();

                if (FaxIncomePath.Trim() == "")
                {
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\nInvalid Path.";
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    return strFaxAddMsg;
                }

                // The start date is local time minus two days formatted with literal T and Z
                // characters; pendingFaxes=1 and inbound=1 are passed as query flags.
                string URL = GlobalData.GlobalVariables.NexiptelFaxURL + "/api/v1/fax?startDateUtc=" + DateTime.Now.AddDays(-2).ToString("yyyy-MM-ddTHH:mm:ssZ") + "&pendingFaxes=1&inbound=1";


                string Responce = NexIPTelRequest(URL, "");

                if (Responce != "")
                {
                    string success = "";
                    string messageId = "";
                    string Inbound = "";

                    try
                    {

                        JObject jObj = JObject.Parse(Responce);
                        success = jObj.SelectToken("success").ToString();

                        // success is compared as text case-insensitively; a JSON true serialises
                        // as "True", which lowercases to "true".
                        if (success.ToLower().Trim() == "true".ToLower().Trim())
                        {
                            var strData = jObj.SelectToken("data").ToString();
                            List<data> results = Newtonsoft.Json.JsonConvert.DeserializeObject<List<data>>(strData);

                            foreach (data str in results)
                            {
                                try
                                {
                                    messageId = str.id;
                                    Inbound = str.inbound; // 1- Incoming , 0-Outgoing

                                    // Only items whose inbound field is "1" are downloaded.
                                    if (Inbound == "1")
                                    {

                                        // Message ids already in Rx_FaxReceived are skipped, so
                                        // reruns inside the two-day window do not duplicate rows.
                                        DataTable dt = DB.GetData("select * from Rx_FaxReceived where MessageID='" + SqlText(messageId) + "'");

                                        if (dt.Rows.Count <= 0)
                                        {
                                            string fileNme = "";
                                            string FaxFile = "";
                                            string localPath = "";

                                            // A second request asks for the item's download link
                                            // in TIFF form.
                                            URL = GlobalData.GlobalVariables.NexiptelFaxURL + "/api/v1/fax/" + messageId + "/download?type=tif";
                                            string Fax = NexIPTelRequest(URL, "");
                                            if (Fax != "")
                                            {
                                                jObj = JObject.Parse(Fax);
                                                success = jObj.SelectToken("success").ToString();
                                                if (success.ToLower().Trim() == "true".ToLower().Trim())
                                                {

                                                    var strData1 = jObj.SelectToken("data").ToString();

                                                    dataDownload results1 = Newtonsoft.Json.JsonConvert.DeserializeObject<dataDownload>(strData1);

                                                    string Fax_URL = "";
                                                    try
                                                    {
                                                        Fax_URL = results1.download_url;

                                                        if (Fax_URL != "")
                                                        {
                                                            DateTime dd = DateTime.Now;
                                                            dd = dd.Date;
                                                            // The local name is the current date as eight digits
                                                            // in month-day-year order, an underscore, the
                                                            // message id and ".tif", e.g. id 77 gives that date
                                                            // followed by "_77.tif".
                                                            fileNme = dd.ToString("MMddyyyy") + "_" + messageId + ".tif";
                                                            localPath = FaxIncomePath + "\\" + fileNme;
                                                            FaxFile = localPath;

                                                            // An existing file is not downloaded again, so a
                                                            // rerun after a failed insert reuses the earlier
                                                            // download.
                                                            if (!File.Exists(localPath))
                                                            {
                                                                using (var client = new System.Net.WebClient())
                                                                {
                                                                    client.DownloadFile(Fax_URL, localPath);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        strFaxAddMsg = strFaxAddMsg + "\r\n File Download Error with Fax ID : " + messageId + "\r\n URL : " + Fax_URL;
                                                        // A download failure skips the insert for this fax,
                                                        // leaving it to be tried on a later run.
                                                        continue;
                                                    }

                                                    // A row is inserted only if the file is actually on
                                                    // disk.
                                                    if (File.Exists(FaxFile))
                                                    {
                                                        // from_number fills CallerId, SenderName and
                                                        // SenderFaxNumber; the id fills Subject and
                                                        // page_count fills NoOfPages, while CSID and
                                                        // PageSize are empty.
                                                        DB.GetData("insert into Rx_FaxReceived(MessageID,CallerId,CSID,SenderName,SenderFaxNumber, Subject,NoOfPages,PageSize,FileName,CreatedDate) values('" + SqlText(messageId) + "','" + SqlText(str.from_number) + "','','" + SqlText(str.from_number) + "','" + SqlText(str.from_number) + "','" + SqlText(str.id) + "','" + SqlText(str.page_count) + "','','" + SqlText(fileNme) + "',getdate())");
                                                        strFaxAddMsg = strFaxAddMsg + "\r\n Fax Downloaded with ID : " + messageId;

                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }

                        }
                        else
                            strFaxAddMsg = strFaxAddMsg + "\r\n Inbound Fax (Nexiptel) Error : " + Responce;
                    }
                    catch { }


                }
                else
                    strFaxAddMsg += "\r\n No pending Fax's ";

            }
            catch
            {
            }
            return "";

        }

        /// <summary>
        /// Posts the fax files as a multipart form to the send URL using RestSharp and returns the
        /// raw response body, or the exception text if building or sending throws.
        /// </summary>
        public static string NexIPTelSendFax(string url, string FaxFile, string BatchID)
        {
            try
            {

                string responseString = "";

                var client = new RestClient("https://refill-api.nexiptel.com");
                var httpMethod = Method.POST;
                // RestClient is given a fixed host, and that host prefix is removed from url so
                // only the path and query remain as the resource when url starts with it.
                var request = new RestRequest(url.Replace("https://refill-api.nexiptel.com", ""), httpMethod);
                // The API key goes in the x-api-key header.
                request.AddHeader("x-api-key",GlobalData.GlobalVariables.NexiptelFaxApiKey);

                // Forces multipart encoding even when only files are attached.
                request.AlwaysMultipartFormData = true;


                string[] strFaxDocs = FaxFile.Split(';');

                int f = 0;

                while (f < strFaxDocs.Length)
                {
                    try
                    {
                        string file = strFaxDocs[f];

                        // Parts are named fax-file-0, fax-file-1 and so on in list order; a path
                        // that cannot be added is skipped.
                        request.AddFile(String.Format("fax-file-{0}", f), file);

                    }
                    catch
                    {
                    }
                    f++;
                }

                IRestResponse response = client.Execute(request);
                // RestSharp's Execute does not throw on HTTP error codes, so an error body is
                // returned as content too, and a transport failure yields empty content.
                responseString = response.Content;

                return responseString;

            }
            catch (Exception ex)
            {
                Errorlog.TextLog("Fax Sent Exception : " + ex.Message);
                // The exception is written to the text log and its message returned, which callers
                // then try to parse as JSON.
                return ex.Message;
            }
        }

        /// <summary>
        /// Sends a GET (blank jsonString) or a JSON POST with the API key header and returns the
        /// response body; any failure, including an HTTP error status thrown by GetResponse,
        /// returns the exception message instead.
        /// </summary>
        public static string NexIPTelRequest(string url, string jsonString)
        {
            try
            {    
                string responseString = "";

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Headers.Add("x-api-key",  GlobalData.GlobalVariables.NexiptelFaxApiKey); 
                request.ContentType = "application/json";

                if (jsonString.Trim() == "")
                {
                    request.Method = "GET";
                }
                else
                {

                    request.Method = "POST";
                    // ContentLength is set from the string's character count before the UTF-8
                    // bytes are written.
                    request.ContentLength = jsonString.Length;

                    var streamWriter = request.GetRequestStream();
                    var UTF8 = new UTF8Encoding();
                    var b = UTF8.GetBytes(jsonString);
                    streamWriter.Write(b, 0, b.Length);
                    streamWriter.Close();
                }

                var response = (HttpWebResponse)request.GetResponse();

                // The response is decoded with the platform default encoding.
                var streamReader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);

                responseString = streamReader.ReadToEnd();
                streamReader.Close();
                response.Close();

                return responseString;
            }
            catch (Exception ex)
            {
                // Returning the message keeps callers from ever seeing an empty string on failure;
                // their JSON parsing is where such failures surface.
                return ex.Message;
            }
        }


        #endregion



        #region RingRx Fax API

        /// <summary>
        /// Send path for FaxServiceName '3': it uses the same NexiptelFaxApiKey check,
        /// NexiptelFaxURL send path and NexIPTelSendFax helper as SendNexipTelFax, and the same
        /// JOBID and logging behaviour.
        /// </summary>
        public string SendRingRxFax(string BatchID, string Body, string RecipName, string FaxNo, string FaxDocument, out string JOBID)
        {
            JOBID = "";
            RingRxResponse = "";

            if (FaxNo.Replace("-", "").Trim() == "")
                return "No Fax Number found.";
            else if (FaxDocument.Trim() == "")
                return "No Fax Document found.";
            else if (GlobalData.GlobalVariables.NexiptelFaxApiKey == "")
                return "Invalid Nexiptel API Key";
            else
            {
                #region URL

                string URL = GlobalData.GlobalVariables.NexiptelFaxURL + "/api/v1/fax/send?recipientFaxNumber=" + FaxNo.Replace("-", "").Trim();


                #endregion


                try
                {

                    RingRxResponse = "";

                    RingRxResponse = NexIPTelSendFax(URL, FaxDocument, BatchID);

                    if (RingRxResponse != "")
                    {
                        string status = "";
                        string message = "";
                        string strsuccess = "";
                        JObject jObj = JObject.Parse(RingRxResponse);

                        strsuccess = jObj.SelectToken("success").ToString();


                        message = jObj.SelectToken("message").ToString();

                        var strData = jObj.SelectToken("data").ToString();
                        data results = Newtonsoft.Json.JsonConvert.DeserializeObject<data>(strData);

                        JOBID = results.id;
                        status = results.status;
                        strFaxAddMsg += "\r\nFax Sent successfully with JobID : " + JOBID + "   Status : " + status + "     message : " + message;


                    }
                    else
                    {
                        strFaxAddMsg += "\r\nSendFax Failed\r\n\r\nNexiptel API Connection error.";
                        // An empty body marks the batch status 3 with the same connection-error
                        // text as the '2' path.
                        DB.GetData("Update Rx_FaxSentDetails set autofaxsentdatetime='', Status = 3,FaxStatus='Nexiptel API Connection error.' where BatchID in (" + BatchID + ")");

                    }
                }
                catch (Exception ex)
                {
                    strFaxAddMsg += "\r\nError while calling SendFax : " + ex.Message;
                    return strFaxAddMsg;
                }

                return strFaxAddMsg;
            }
        }

        /// <summary>
        /// Status poll for FaxServiceName '3', identical to GetNexiptelFaxStatus: same URL, same
        /// text-to-status mapping ("failed"/"error" to '3', "success"/"sent" to '1', anything else
        /// to '2') and same failure handling.
        /// </summary>
        public string GetRingRxFaxStatus(string JobID, string BatchID)
        {
            try
            {
                string status = "";
                string message = "";
                string strsuccess = "";

                #region URL

                string URL = GlobalData.GlobalVariables.NexiptelFaxURL + "/api/v1/fax/" + JobID.Replace("-", "").Trim();

                #endregion

                string Responce = NexIPTelRequest(URL, "");

                if (Responce != "")
                {
                    try
                    {
                        JObject jObj = JObject.Parse(Responce);
                        strsuccess = jObj.SelectToken("success").ToString();
                        try
                        {
                            message = jObj.SelectToken("message").ToString();

                        }
                        catch { }

                        var strData = jObj.SelectToken("data").ToString();
                        data results = Newtonsoft.Json.JsonConvert.DeserializeObject<data>(strData);

                        status = results.status;
                        string StatusDetail = status;
                        if (status.ToLower().Trim() == "Failed".ToLower().Trim() || status.ToLower().Trim() == "error".ToLower().Trim())
                            status = "3";
                        else if (status.ToLower().Trim() == "Success".ToLower().Trim() || status.ToLower().Trim() == "sent".ToLower().Trim())
                            status = "1";
                        else if (status.ToLower().Trim() == "Queued".ToLower().Trim())
                            status = "2";
                        else status = "2";

                        DB.GetData("Update Rx_FaxSentDetails set status='" + status + "',FaxStatus='" + StatusDetail.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");

                        strFaxAddMsg += "\r\n" + Responce;
                    }
                    catch
                    {
                        // Unparseable bodies, including exception text from NexIPTelRequest, store
                        // status 3 with the body as FaxStatus.
                        DB.GetData("Update Rx_FaxSentDetails set status='3',FaxStatus='" + Responce.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");

                        strFaxAddMsg += "\r\n" + Responce;
                    }

                }
                else
                {
                    strFaxAddMsg = Responce;

                    // An empty response stores status 3 with an empty FaxStatus.
                    DB.GetData("Update Rx_FaxSentDetails set status='3',FaxStatus='" + status.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");
                }

            }
            catch (Exception ex)
            {
                string errmsg = "Error : " + ex.Message;

                DB.GetData("Update Rx_FaxSentDetails set status='3',FaxStatus='" + errmsg.Replace("'", "") + "',UpdatedDate=getdate() where BatchID='" + BatchID + "'");

                strFaxAddMsg += "\r\nError : " + ex.Message;
            }
            return strFaxAddMsg;
        }

        /// <summary>
        /// Like CancelNexiptelFax it makes no remote call and only writes the same note into
        /// FaxStatus; the row's status is left unchanged.
        /// </summary>
        public string CancelRingRxFax(string jobId, string BatchID)
        {
            try
            {
               
                DB.GetData("Update Rx_FaxSentDetails set FaxStatus='Cancel fax is not allowed in Nexiptel.',UpdatedDate=getdate() where BatchID='" + BatchID + "'");

                return "";
                
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// Inbound collection for FaxServiceName '3', following the same steps as
        /// GetInboundItemListFromNexiptel: same list and download URLs, duplicate check, dated TIFF
        /// file name, and insert mapping; it also returns an empty string and reports through
        /// strFaxAddMsg.
        /// </summary>
        public string GetInboundItemListFromRingRx()
        {
            try
            {
                string FaxIncomePath = GetFaxIncomingPath();

                if (FaxIncomePath.Trim() == "")
                {
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    strFaxAddMsg += "\r\nInvalid Path.";
                    strFaxAddMsg += "\r\n-------------------------------------------------------------------------------------------------------------------------------------------";
                    return strFaxAddMsg;
                }

                // Same two-day window and query flags as the '2' inbound path.
                string URL = GlobalData.GlobalVariables.NexiptelFaxURL + "/api/v1/fax?startDateUtc=" + DateTime.Now.AddDays(-2).ToString("yyyy-MM-ddTHH:mm:ssZ") + "&pendingFaxes=1&inbound=1";


                string Responce = NexIPTelRequest(URL, "");

                if (Responce != "")
                {
                    string success = "";
                    string messageId = "";
                    string Inbound = "";

                    try
                    {

                        JObject jObj = JObject.Parse(Responce);
                        success = jObj.SelectToken("success").ToString();

                        if (success.ToLower().Trim() == "true".ToLower().Trim())
                        {
                            var strData = jObj.SelectToken("data").ToString();
                            List<data> results = Newtonsoft.Json.JsonConvert.DeserializeObject<List<data>>(strData);

                            foreach (data str in results)
                            {
                                try
                                {
                                    messageId = str.id;
                                    Inbound = str.inbound; // 1- Incoming , 0-Outgoing

                                    if (Inbound == "1")
                                    {

                                        DataTable dt = DB.GetData("select * from Rx_FaxReceived where MessageID='" + SqlText(messageId) + "'");

                                        if (dt.Rows.Count <= 0)
                                        {
                                            string fileNme = "";
                                            string FaxFile = "";
                                            string localPath = "";

                                            URL = GlobalData.GlobalVariables.NexiptelFaxURL + "/api/v1/fax/" + messageId + "/download?type=tif";
                                            string Fax = NexIPTelRequest(URL, "");
                                            if (Fax != "")
                                            {
                                                jObj = JObject.Parse(Fax);
                                                success = jObj.SelectToken("success").ToString();
                                                if (success.ToLower().Trim() == "true".ToLower().Trim())
                                                {

                                                    var strData1 = jObj.SelectToken("data").ToString();

                                                    dataDownload results1 = Newtonsoft.Json.JsonConvert.DeserializeObject<dataDownload>(strData1);

                                                    string Fax_URL = "";
                                                    try
                                                    {
                                                        Fax_URL = results1.download_url;

                                                        if (Fax_URL != "")
                                                        {
                                                            DateTime dd = DateTime.Now;
                                                            dd = dd.Date;
                                                            // File name is the eight-digit month-day-year date,
                                                            // an underscore, the message id and ".tif".
                                                            fileNme = dd.ToString("MMddyyyy") + "_" + messageId + ".tif";
                                                            localPath = FaxIncomePath + "\\" + fileNme;
                                                            FaxFile = localPath;

                                                            if (!File.Exists(localPath))
                                                            {
                                                                using (var client = new System.Net.WebClient())
                                                                {
                                                                    client.DownloadFile(Fax_URL, localPath);
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch
                                                    {
                                                        strFaxAddMsg = strFaxAddMsg + "\r\n File Download Error with Fax ID : " + messageId + "\r\n URL : " + Fax_URL;
                                                        // A download failure skips the insert, so the fax is
                                                        // tried again on a later run while it stays in the
                                                        // two-day window.
                                                        continue;
                                                    }

                                                    if (File.Exists(FaxFile))
                                                    {
                                                        // Same column mapping as the '2' path: from_number
                                                        // in three columns, the id as Subject and page_count
                                                        // as NoOfPages.
                                                        DB.GetData("insert into Rx_FaxReceived(MessageID,CallerId,CSID,SenderName,SenderFaxNumber, Subject,NoOfPages,PageSize,FileName,CreatedDate) values('" + SqlText(messageId) + "','" + SqlText(str.from_number) + "','','" + SqlText(str.from_number) + "','" + SqlText(str.from_number) + "','" + SqlText(str.id) + "','" + SqlText(str.page_count) + "','','" + SqlText(fileNme) + "',getdate())");
                                                        strFaxAddMsg = strFaxAddMsg + "\r\n Fax Downloaded with ID : " + messageId;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception)
                                {
                                }
                            }

                        }
                        else
                            strFaxAddMsg = strFaxAddMsg + "\r\n Inbound Fax (Nexiptel) Error : " + Responce;
                    }
                    catch { }


                }
                else
                    strFaxAddMsg += "\r\n No pending Fax's ";

            }
            catch
            {
            }
            return "";

        }

        /// <summary>
        /// Variant of NexIPTelSendFax with the same host handling and API key header; the
        /// difference is that every file part is named "fax-file" instead of carrying an index.
        /// </summary>
        public static string RingRxSendFax(string url, string FaxFile, string BatchID)
        {
            try
            {

                string responseString = "";

                var client = new RestClient("https://refill-api.nexiptel.com");
                var httpMethod = Method.POST;
                var request = new RestRequest(url.Replace("https://refill-api.nexiptel.com", ""), httpMethod);
                request.AddHeader("x-api-key", GlobalData.GlobalVariables.NexiptelFaxApiKey);

                request.AlwaysMultipartFormData = true;


                string[] strFaxDocs = FaxFile.Split(';');

                int f = 0;

                while (f < strFaxDocs.Length)
                {
                    try
                    {
                        string file = strFaxDocs[f];
                        // All parts share one form name here, e.g. two files give two parts both
                        // named fax-file.
                        request.AddFile("fax-file", file);

                    }
                    catch
                    {
                    }
                    f++;
                }

                IRestResponse response = client.Execute(request);
                responseString = response.Content;

                return responseString;

            }
            catch (Exception ex)
            {
                // On an exception the message is written to the text log and returned as the
                // result.
                Errorlog.TextLog("Fax Sent Exception : " + ex.Message);
                return ex.Message;
            }
        }

        /// <summary>
        /// Same request helper as NexIPTelRequest: GET when jsonString is blank, JSON POST
        /// otherwise, the API key header, and the exception message returned on any failure.
        /// </summary>
        public static string RingRxRequest(string url, string jsonString)
        {
            try
            {
                string responseString = "";

                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Headers.Add("x-api-key", GlobalData.GlobalVariables.NexiptelFaxApiKey);
                request.ContentType = "application/json";

                if (jsonString.Trim() == "")
                {
                    request.Method = "GET";
                }
                else
                {

                    request.Method = "POST";
                    // Content length is taken from the character count of jsonString, as in
                    // NexIPTelRequest.
                    request.ContentLength = jsonString.Length;

                    var streamWriter = request.GetRequestStream();
                    var UTF8 = new UTF8Encoding();
                    var b = UTF8.GetBytes(jsonString);
                    streamWriter.Write(b, 0, b.Length);
                    streamWriter.Close();
                }

                var response = (HttpWebResponse)request.GetResponse();

                // The response body is decoded with the platform default encoding.
                var streamReader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);

                responseString = streamReader.ReadToEnd();
                streamReader.Close();
                response.Close();

                return responseString;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }


        #endregion

    }
}
