/*
 * Runs claim transmission and reversal from the Rx transmit form and handles its grid, print and
 * reversal-search screens. TransmitRx and TransmitSingleRx first check the RSI settings and start
 * timer1, whose tick calls ShowWindow once on the external process window. They then offer to take
 * queued rxs out of Rx_AutoTransmitQueue and hand the ids to the single, multiple or reversal
 * claim process. GetResponsibility turns a pricing response into two matching comma lists of
 * qualifiers and amounts, stored in ResAmount and ResQualifier. The reversal search validates
 * typed Rx numbers and loads the Rx list and the retail and LTC patient summaries into grids and
 * tab captions. Grid selection, SNo search and row colouring all work on the Select, SNo and
 * Active columns of grdRxList, and dtRxList is shared between the search and the transmit path.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using GARLADOR.ClaimProcess;
using System.Linq;
using CysaRen;


namespace GARLADOR
{
    public partial class RxTransmit : Form
    {
        /// <summary>
        /// Keeps only the comma-separated items that parse as a long, trims them and joins them
        /// again with commas, so the result can go inside a SQL IN list. Example: " 12, abc,7 "
        /// becomes "12,7", and null or "" gives "". Signed items such as "-5" are kept because
        /// long.TryParse accepts a leading sign.
        /// </summary>
        private static string NumericIdList(string ids)
        {
            long n;
            return string.Join(",", (ids ?? "").Split(',').Where(s => long.TryParse(s.Trim(), out n)).Select(s => s.Trim()));
        }

        /// <summary>
        /// Entry point for both claim types; ClaimType picks reversal or transmission. strRecordID
        /// holds comma-separated TransmissionLog record ids, and IsOuter says whether that string
        /// is used as the only id or the ids come from the grid selection. Returns false when the
        /// RSI settings check fails or an exception escapes the main block. Otherwise it returns
        /// the result of the claim process that ran, or true when none ran.
        /// </summary>
        private bool TransmitRx(string strRecordID, bool IsOuter)
        {
            // IsFromOutSide is a shared field, set before any other work so the claim processes
            // called below see the caller's mode.
            IsFromOutSide = IsOuter;
            if (!ClsGeneral.RSISetting())
            {
                Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                return false;
            }
            // Starts timer1 so its first tick can act on myProcess; the tick disables the timer
            // again.
            timer1.Enabled = true;
            RxInAddMode();

            string[] RxIDs;
            DataRow[] drx = null;

            // The queue check runs only for transmissions. Rx_AutoTransmitQueue rows are matched
            // through TransmissionLog because strRecordID carries log record ids, not rx ids.
            if (ClaimType == "Transmission")
            {
                DataTable dtQ = GARLADOR.BLL.DB.GetData(@"Select rx_process.rxprintid, Rx_AutoTransmitQueue.* from dbo.Rx_AutoTransmitQueue 
                                                                left join rx_process on rx_process.Recordid = Rx_AutoTransmitQueue.rxid 
                                                                where Rx_AutoTransmitQueue.status = 1 
                                                                and Rx_AutoTransmitQueue.rxid in
                                                                (
                                                                    select distinct rxid from TransmissionLog 
                                                                    where recordid in (" + NumericIdList(strRecordID) + @")
                                                                )");
                // For each active queued rx the user either continues now and may then delete it
                // from the queue, or declines, which unselects its row in the grid. This happens
                // before GetSelectRxIDs is read below.
                foreach (DataRow dr in dtQ.Rows)
                {
                    if (Validation.v.MsgBoxWarningYesNo("Rx# " + dr["rxprintid"].ToString() + " is in Auto Transmission Queue..!!,\r\n \r\nto be transmitted on '" +
                    Convert.ToDateTime(dr["ToBeProcessedDate"]).ToString("MM/dd/yyyy") + "'\r\n\r\nDo You want to Continue Transmission Now ?") == DialogResult.Yes)
                    {
                        if (Validation.v.MsgBoxWarningYesNo("Do You want remove Rx# " + dr["rxprintid"].ToString() + " from Auto Transmission Queue ?") == DialogResult.Yes)
                        {
                            // Deletes every queue row for this rxid, whatever its status, not only
                            // the status 1 row that was found.
                            GARLADOR.BLL.DB.GetData("Delete from Rx_AutoTransmitQueue where rxid in ("+ dr["rxid"].ToString() + ")");
                        }
                    }
                    else
                    {
                        // Clears the Select checkbox on the first grid row whose trimmed RxID cell
                        // equals the queued rxid; the break stops after that first match.
                        for (int i = 0; i <= grdRxList.Rows.Count - 1; i++)
                        {
                            if (grdRxList.Rows[i].Cells["RxID"].Value.ToString().Trim() == dr["RxID"].ToString())
                            {
                                grdRxList.Rows[i].Cells["Select"].Value = false;
                                break;
                            }
                        }
                    }
                }
            }

            drx = null;
            //Split the string to get individual string of array

            string[] myStrArray = strRecordID.Split(',');

            try
            {

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Reversal handles only the first entry of myStrArray. A positive id returns the
                // result of SingleClaimReversalProcess, and an empty or non-positive first entry
                // reaches the break, so the method returns true. A non-numeric entry throws in
                // Convert.ToInt64 and ends in the outer catch with false.
                if (ClaimType == "Reversal")
                {
                    foreach (string i in myStrArray)
                    {
                        if (i.Trim() != string.Empty)
                        {
                            if (Convert.ToInt64(i.Trim()) > 0)
                            {
                                return SingleClaimReversalProcess(i);
                            }
                        }
                        break;
                    }
                }
                else if (ClaimType == "Transmission")
                {

                    // With IsOuter the whole strRecordID becomes one id and is not split on this
                    // path; otherwise the ids come from the grid selection.
                    if (IsOuter)
                    {
                        RxIDs = new string[1];
                        RxIDs[0] = strRecordID;
                    }
                    else
                    {
                        RxIDs = GetSelectRxIDs();
                    }
                    // More than one id goes to the batch process; one id or none falls through to
                    // the single path.
                    if (RxIDs.Length > 1)
                    {
                        return MultipleClaimTransmissionProcess(RxIDs);
                    }
                    else
                    {
                        foreach (string id in RxIDs)
                        {
                            if (id.Trim() != string.Empty)
                            {
                                if (Convert.ToInt64(id.Trim()) > 0)
                                {
                                    // dtRxList is loaded here only when no list is cached. A table
                                    // already held there, for instance one set by
                                    // getreversaldataByID, is searched as it is.
                                    if (dtRxList == null)
                                    {
                                        dtRxList = GARLADOR.BLL.DB.GetData(@"Select p.RxPrintID , p.RxPrintID as 'Rx#',RxID as 'RxID',* FROM TransmissionLog TL 
                                              inner join Rx_process p on p.recordid = tl.Rxid
                                              where tl.recordid = " + id);
                                    }
                                    // DataTable.Select filters the cached list by RecordID. With
                                    // no matching row drx stays empty, the break below ends the
                                    // loop and true is returned.
                                    drx = dtRxList.Select("RecordID=" + id);
                                    if (drx != null && drx.Length != 0)
                                    {
                                        try
                                        {
                                            // Passes the RxID column of the matched row, not the
                                            // log id, with the COB flag false.
                                            return SingleClaimTransmissionProcess(drx[0]["RxID"].ToString(), false);
                                        }
                                        catch (Exception et1)
                                        {
                                            Validation.v.MsgBox(et1.Message + "\r\n \r\nFor Rx # " + drx[0]["Rx#"].ToString());
                                            GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "TransmitRx", et1.Message, et1,
                                                    GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                                            continue;
                                        }

                                    }
                                }
                            }
                            break;
                        }
                    }

                }
                return true;
            }
            catch (Exception et)
            {
                // Catches failures anywhere in the dispatch, including non-numeric ids, and
                // returns false after showing and logging the message.
                Validation.v.MsgBox(et.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "ShowForm", et.Message, et,
                  GlobalData.GlobalVariables.IsTesting,
                  GlobalData.GlobalVariables.PharmacyName,
                  GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }

        }


        /// <summary>
        /// Transmits one claim by rx id for another form. Unlike TransmitRx, RxID here is matched
        /// directly against Rx_AutoTransmitQueue.rxid, and IsCOBSegment is passed on to the single
        /// process. Returns false only when the RSI settings check fails or an exception escapes;
        /// an error inside SingleClaimTransmissionProcess is shown and logged, then the method
        /// falls through to return true.
        /// </summary>
        public bool TransmitSingleRx(string RxID,bool IsCOBSegment)
        {
           
            try
            {
                // Always marks the call as coming from outside, whatever value IsFromOutSide held
                // before.
                IsFromOutSide = true;
                if (!ClsGeneral.RSISetting())
                {
                    Validation.v.MsgBox("Setting for Claim Transmission are found Invalid..!!\r\nPlease ask for your administrator help..!!");
                    return false;
                }
                timer1.Enabled = true;
               
                // The queue lookup is skipped for an empty id; NumericIdList removes any
                // non-numeric part before the id reaches the IN list.
                if (RxID != "") {
                    DataTable dtQ = GARLADOR.BLL.DB.GetData(@"Select rx_process.rxprintid, Rx_AutoTransmitQueue.* from dbo.Rx_AutoTransmitQueue 
                                                                left join rx_process  on rx_process.Recordid = Rx_AutoTransmitQueue.rxid 
                                                                where Rx_AutoTransmitQueue.status = 1 
                                                                and Rx_AutoTransmitQueue.rxid in
                                                                (
                                                                    "+ NumericIdList(RxID) + @"
                                                                )");
                    // The user is asked only whether to remove each queued rx from the queue.
                    // Answering No keeps the queue row, and transmission still goes ahead.
                    foreach (DataRow dr in dtQ.Rows)
                    {
                        if (Validation.v.MsgBoxWarningYesNo("Rx# " + dr["rxprintid"].ToString() + " is in Auto Transmission Queue..!!,\r\n \r\nto be transmitted on '" +
                        Convert.ToDateTime(dr["ToBeProcessedDate"]).ToString("MM/dd/yyyy") + "'\r\n\r\nDo You want remove rx# from Auto Transmission Queue ?") == DialogResult.Yes)
                        {
                            GARLADOR.BLL.DB.GetData("Delete from Rx_AutoTransmitQueue where rxid in (" + dr["rxid"].ToString() + ")");
                        }

                    }
                }

                

               
                // An empty or whitespace id skips transmission and returns true. A non-numeric id
                // throws in Convert.ToInt64 and returns false through the outer catch. Zero or a
                // negative id returns true without transmitting.
                if (RxID.Trim() != string.Empty)
                {
                    if (Convert.ToInt64(RxID.Trim()) > 0)
                    {
                        try
                        {
                            return SingleClaimTransmissionProcess(RxID, IsCOBSegment);
                        }
                        catch (Exception et1)
                        {
                            Validation.v.MsgBox(et1.Message);
                            GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "TransmitRx", et1.Message, et1,
                                    GlobalData.GlobalVariables.IsTesting,
                                    GlobalData.GlobalVariables.PharmacyName,
                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                }

                return true;
            }
            catch (Exception et)
            {
                Validation.v.MsgBox(et.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "ShowForm", et.Message, et,
                  GlobalData.GlobalVariables.IsTesting,
                  GlobalData.GlobalVariables.PharmacyName,
                  GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }

        }


        /// <summary>
        /// Applies ClsGeneral.FormSetting to the form passed in, showing and logging any error
        /// instead of throwing.
        /// </summary>
        public void ShowForm(Form sender)
        {
            try
            {
                ClsGeneral.FormSetting(sender);
            }
            catch (Exception et)
            {
                Validation.v.MsgBox(et.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "ShowForm", et.Message, et,
                  GlobalData.GlobalVariables.IsTesting,
                  GlobalData.GlobalVariables.PharmacyName,
                  GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs after TransmitRx or TransmitSingleRx enables the timer. For RelayHealth or RxLinc,
        /// compared case-insensitively, or when myProcess is null, it only stops the timer.
        /// Otherwise it passes 0 to ShowWindow for the process's main window and then stops the
        /// timer, so the call is made once each time the timer is enabled.
        /// </summary>
        public void timer1_Tick(object sender, EventArgs e)
        {
            if ((GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower() ||
               GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RxLinc".ToLower()) ||
               myProcess == null)
            {
                timer1.Enabled = false;
                return;
            }

            try
            {
                ShowWindow(myProcess.MainWindowHandle, 0);
                // The timer is disabled only after ShowWindow returns; if that call throws, the
                // timer stays enabled and the next tick tries again.
                timer1.Enabled = false;
            }
            catch (Exception et)
            {
                Validation.v.MsgBox(et.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "timer1_Tick", et.Message, et,
                  GlobalData.GlobalVariables.IsTesting,
                  GlobalData.GlobalVariables.PharmacyName,
                  GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Passes ToShow straight to ShowWindow for myProcess's main window. When myProcess is
        /// null, the NullReferenceException is caught, shown and logged.
        /// </summary>
        public void ShowHideRSI(int ToShow)
        {
            try
            {
                ShowWindow(myProcess.MainWindowHandle, ToShow);
            }
            catch (Exception et)
            {
                Validation.v.MsgBox(et.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "ShowHideRSI", et.Message, et,
                  GlobalData.GlobalVariables.IsTesting,
                  GlobalData.GlobalVariables.PharmacyName,
                  GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Print preview for the Rx list, refused when the grid has no rows. ClsGeneral.DgvPrinting
        /// gets the grid and printDocument1 before the dialog opens, ahead of any call to
        /// printDocument1_PrintPage.
        /// </summary>
        public void button3_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (!(grdRxList.Rows.Count > 0))
                {
                    Validation.v.MsgBox("No Record found..!!");
                    return;
                }
                ClsGeneral.DgvPrinting(grdRxList, printDocument1, " Rx Transmit Queue Summary","","");
                PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                printPreviewDialog.Document = printDocument1;
                printPreviewDialog.Width = 850;
                printPreviewDialog.Height = 600;
                printPreviewDialog.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(printPreviewDialog);
            }
            catch (Exception et)
            {
                Validation.v.MsgBox(et.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "button3_Click", et.Message, et,
                  GlobalData.GlobalVariables.IsTesting,
                  GlobalData.GlobalVariables.PharmacyName,
                  GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// EndEdit commits any checkbox edit still open so it cannot overwrite the value set here.
        /// Then every row is checked and the Select and SNo colours are refreshed.
        /// </summary>
        private void SelectAll()
        {
            try
            {
                grdRxList.EndEdit();
                foreach (DataGridViewRow row in grdRxList.Rows)
                {
                    row.Cells["Select"].Value = true;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception et)
            {
                Validation.v.MsgBox(et.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "SelecAll", et.Message, et,
                  GlobalData.GlobalVariables.IsTesting,
                  GlobalData.GlobalVariables.PharmacyName,
                  GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        public void button5_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        /// <summary>
        /// Mirror of SelectAll: commits pending edits, unchecks every row and refreshes the Select
        /// and SNo colours.
        /// </summary>
        private void UnSelectAll()
        {
            try
            {
                grdRxList.EndEdit();
                foreach (DataGridViewRow row in grdRxList.Rows)
                {
                    row.Cells["Select"].Value = false;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception et)
            {
                Validation.v.MsgBox(et.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "UnSelectAll", et.Message, et,
                  GlobalData.GlobalVariables.IsTesting,
                  GlobalData.GlobalVariables.PharmacyName,
                  GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        public void button4_Click(object sender, EventArgs e)
        {
            UnSelectAll();
        }

        /// <summary>
        /// PrintDocument calls this once per page. The Select column is hidden while the page is
        /// drawn so the checkboxes are not printed, and the finally block shows it again even when
        /// drawing throws. Setting HasMorePages makes PrintDocument call this again for the next
        /// page.
        /// </summary>
        public void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                    try
                    {
                        grdRxList.Columns["Select"].Visible = false;
                        bool morePagesToPrint = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                        if (morePagesToPrint) e.HasMorePages = true;
                    }
                    catch (Exception et)
                    {
                        Validation.v.MsgBox(et.Message);
                        GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "printDocument1_PrintPage", et.Message, et,
                            GlobalData.GlobalVariables.IsTesting,
                            GlobalData.GlobalVariables.PharmacyName,
                            GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    }
                
            }
            finally
            {
                grdRxList.Columns["Select"].Visible = true;
            }
        }


        /// <summary>
        /// Builds the patient responsibility breakdown from a claim response held in MyArr and
        /// stores it in ResAmount and ResQualifier. Twelve ResponsePricing amounts are checked in a
        /// fixed order. Each formatted amount that is numeric and above zero adds two entries to
        /// parallel comma lists: the amount itself, and its qualifier, looked up in DTRxMaster by
        /// type OP_Patient_Res_Amt_Qualifier with the field name as description. So the nth
        /// qualifier always belongs to the nth amount.
        /// </summary>
        public void GetResponsibility(ArrayList MyArr)
        {
            string tmpamt, amt, tmpQual, Qual = "", fieldAmt;
            tmpamt = ""; tmpQual = ""; ResAmount = ""; ResQualifier = "";
            // Each block adds a trailing comma to both lists. A qualifier lookup that returns ""
            // still adds an empty entry, which keeps the lists aligned. Example: a positive
            // deductible and a positive copay are listed deductible first, then copay, because
            // that is the order of the blocks here.
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOSALESTAX", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOSALESTAX", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTAPPLIEDTOPERIODICDEDUCTIBLE", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTAPPLIEDTOPERIODICDEDUCTIBLE", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTOFCOPAY", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTOFCOPAY", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTEXCEEDINGPERIODICBENEFITMAXIMUM", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTEXCEEDINGPERIODICBENEFITMAXIMUM", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOPROCESSORFEE", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOPROCESSORFEE", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTOFCOINSURANCE", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTOFCOINSURANCE", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "HEALTHPLANFUNDEDASSISTANCEAMOUNT", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "HEALTHPLANFUNDEDASSISTANCEAMOUNT", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOPROVIDERNETWORKSELECTION", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOPROVIDERNETWORKSELECTION", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDDRUG", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDDRUG", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONNONPREFERREDFORMULARYSELECTION", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONNONPREFERREDFORMULARYSELECTION", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDNONPREFERREDFORMULARYSELECTION", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOPRODUCTSELECTIONBRANDNONPREFERREDFORMULARYSELECTION", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            fieldAmt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "AMOUNTATTRIBUTEDTOCOVERAGEGAP", ""), "", false);
            if (ClsGeneral.IsNumeric(fieldAmt) && Convert.ToDecimal(fieldAmt) > 0)
            {
                tmpQual += SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "AMOUNTATTRIBUTEDTOCOVERAGEGAP", "RecordID", "") + ",";
                tmpamt += fieldAmt + ",";
            }
            // PATIENTPAYAMOUNT is only a fallback. Its qualifier is looked up only when that
            // amount is positive, and it is used only when none of the twelve components was
            // positive.
            amt = Formatamount(GetFieldResponse(MyArr, "ResponsePricing", "PATIENTPAYAMOUNT", ""), "", false);
            Qual = "";
            if (ClsGeneral.IsNumeric(amt) && Convert.ToDecimal(amt) > 0)
            {
                Qual = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "OP_Patient_Res_Amt_Qualifier", "Description", "PATIENTPAYAMOUNT", "RecordID", "");
            }
            // Removes the last character of the qualifier list, which for a list built above is
            // the trailing comma. When no component was added, the patient pay qualifier and
            // amount are used instead, provided that qualifier was found.
            if (tmpQual.Length > 0)
            {
                tmpQual = tmpQual.Remove(tmpQual.Length - 1, 1);
            }
            else
            {
                if (Qual != "")
                {
                    tmpQual = Qual;
                    tmpamt = amt;
                }
            }
            // The same trim and fallback apply to the amount list; when both lists stay empty,
            // ResAmount and ResQualifier end as "".
            if (tmpamt.Length > 0)
            {
                tmpamt = tmpamt.Remove(tmpamt.Length - 1, 1);
            }
            else
            {
                if (Qual != "")
                {
                    tmpQual = Qual;
                    tmpamt = amt;
                }
            }
            ResAmount = tmpamt.Trim();
            ResQualifier = tmpQual.Trim();
        }

        /// <summary>
        /// Recolours the whole row when its Select checkbox is clicked. EditedFormattedValue is
        /// read because the click has not yet committed Value. Checked rows take the grid's
        /// selection background; unchecked rows go back to the alternating colour on odd row
        /// indexes and the default colour on even ones, so row 3 gets the alternating colour and
        /// row 2 the default.
        /// </summary>
        public void grdRxList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdRxList.Columns[e.ColumnIndex].Name.ToLower() == "select")
                {
                    if (grdRxList.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString() == "True")
                    {
                        foreach (DataGridViewColumn dc in grdRxList.Columns)
                        {
                            grdRxList.Rows[e.RowIndex].Cells[dc.Name].Style.BackColor = grdRxList.DefaultCellStyle.SelectionBackColor;
                        }
                    }
                    else
                    {
                        foreach (DataGridViewColumn dc in grdRxList.Columns)
                        {
                            if (e.RowIndex % 2 > 0)
                            {
                                grdRxList.Rows[e.RowIndex].Cells[dc.Name].Style.BackColor = grdRxList.AlternatingRowsDefaultCellStyle.BackColor;
                            }
                            else
                            {
                                grdRxList.Rows[e.RowIndex].Cells[dc.Name].Style.BackColor = grdRxList.DefaultCellStyle.BackColor;
                            }
                        }
                    }
                }
            }
            catch (Exception et)
            {
                Validation.v.MsgBox(et.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxTransmit", "grdRxList_CellContentClick", et.Message, et,
                  GlobalData.GlobalVariables.IsTesting,
                  GlobalData.GlobalVariables.PharmacyName,
                  GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs the SNo search from txtSNo over the grid when the grid is shown and has rows. A
        /// true result moves focus to the Transmit button; otherwise txtSNo keeps focus with its
        /// text selected. The colours are refreshed in find mode in every case, even with an empty
        /// or hidden grid.
        /// </summary>
        private void setfind()
        {
            if (grdRxList.Rows.Count > 0 && grdRxList.Visible)
            {

                if (ClsGeneral.MultipleSearchSN0(txtSNo, grdRxList))
                {
                    btnTransmit.Focus();
                    btnTransmit.Select();
                }
                else
                {
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }

            
            DgvSNoChangeColor("find");
          

        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key starts the search.
            if (e.KeyChar == '\r')
            {
                setfind();
            }
        }

        /// <summary>
        /// Colours the Select and SNo cells of every row by their checkbox state. With "find",
        /// checked rows get the colour as SelectionBackColor, so it shows while the search
        /// highlights them, and unchecked rows get the empty colour as BackColor. Any other flag
        /// sets BackColor in both cases. Rows whose Active cell is "n", after trimming and
        /// lower-casing, get gray text.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit runs before the Select values are read so a checkbox still being edited
            // counts with its new state.
            grdRxList.EndEdit();
            foreach (DataGridViewRow dgvr in grdRxList.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dgvr.Cells["select"].Value) == true)
                    {
                        dgvr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else 
                {
                    if (Convert.ToBoolean(dgvr.Cells["select"].Value) == true)
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                }

                if (dgvr.Cells["Active"].Value.ToString().ToLower().Trim() == "n")
                {
                    dgvr.DefaultCellStyle.ForeColor = Color.Gray;
                }
            }
            grdRxList.EndEdit();
        }

        /// <summary>
        /// Checks the typed Rx numbers against rx_process.RxSearchID. Hyphens are removed and
        /// single quotes doubled before dbo.fn_ParseDelimitedStrings splits the text on commas, so
        /// "12-34,567" is searched as 1234 and 567. On a match the shared dt holds the rows and
        /// RxParentId becomes the comma list of their ParentRxId values. With no match it returns
        /// false and RxParentId keeps its old value.
        /// </summary>
        private bool ValidateRxNo()
        {
            dt = GARLADOR.BLL.DB.GetData("select distinct(patientid),ParentRxId from rx_process where  RxSearchID  in (select value from dbo.fn_ParseDelimitedStrings('" + txtRxNo.Text.Trim().Replace("-", "").Replace("'", "''") + "',','))");
            if (dt.Rows.Count > 0)
            {
                RxParentId = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    RxParentId += dt.Rows[i]["ParentRxId"].ToString() + ",";
                }
                RxParentId = RxParentId.TrimEnd(',');
                return true;
            }
            return false;
        }



        private void btnGetSearchRx_Click(object sender, EventArgs e)
        {
            getdata(true);
        }

        /// <summary>
        /// Empty text and an Rx number that fails ValidateRxNo both return focus to txtRxNo with
        /// the text selected; showmsg only controls whether the invalid message appears.
        /// </summary>
        private void getdata(bool showmsg)
        {
            if (!string.IsNullOrEmpty(txtRxNo.Text.Trim()))
            {
                if (!ValidateRxNo())
                {
                    if (showmsg) Validation.v.MsgBox("Invaild Rx #");
                    txtRxNo.Focus();
                    txtRxNo.SelectAll();
                }
                else
                    getreversaldataByID(showmsg);
            }
            else
            {
                if (showmsg) Validation.v.MsgBox("Invaild Rx #");
                txtRxNo.Focus();
                txtRxNo.SelectAll();
            }
        }

        /// <summary>
        /// Loads the reversal list for the typed Rx numbers. The DataSet from GetAllTransmitQ is
        /// read as table 0 for the Rx list, table 1 for retail patients and table 2 for LTC
        /// patients. Exceptions at every level are swallowed, so a failure leaves the screen in
        /// whatever state it had reached.
        /// </summary>
        private void getreversaldataByID(bool showmsg)
        {
            try
            {
                DataSet ds = ObjRxTransmission.GetAllTransmitQ("ReversalbyRxId", txtRxNo.Text.Trim(), "0");
                try
                {
                    // If table 0 cannot be read, dtRxList keeps the table it held before, and that
                    // older list is what gets tested and shown below.
                    dtRxList = ds.Tables[0];
                }
                catch
                {
                }
                if (dtRxList.Rows.Count > 0)
                {
                    grdRxList.Visible = true;
                    // OldRxDt is cleared and refilled by Merge, which also adds any columns
                    // OldRxDt lacks. The SNo column is then removed before the table goes through
                    // ClsGeneral.AutoNumberedTable and is bound to the grid.
                    OldRxDt.Rows.Clear();
                    OldRxDt.Merge(dtRxList);
                    OldRxDt.Columns.Remove("SNo");
                    grdRxList.DataSource = ClsGeneral.AutoNumberedTable(OldRxDt);
                    SetPatientRxColumnWidth();
                    ClsGeneral.DgvSortingSetting(dgvSearch);

                    label1.Visible = true;
                    txtSNo.Visible = true;
                    txtSNo.Text = "";
                    txtSNo.Focus();
                    txtSNo.Select();
                }
                else
                {
                    // With no rows, the grid and the SNo search are hidden and focus goes back to
                    // txtRxNo.
                    label1.Visible = false;
                    txtSNo.Visible = false;
                    grdRxList.Visible = false;
                    grdRxList.DataSource = null;
                    if (showmsg) Validation.v.MsgBox("No Record found");
                    txtRxNo.Focus();
                    txtRxNo.SelectAll();
                }

                try
                {
                    // Tab captions are reset to zero first, so they show 0 when a patient table is
                    // empty or cannot be read. The counts shown are patient rows, not Rx rows.
                    tabControl1.TabPages[0].Text = "Retail  ( 0 )";
                    tabControl1.TabPages[1].Text = "LTC  ( 0 )";
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        dgvPatientWise.DataSource = ds.Tables[1];
                        ClsGeneral.DgvSetting(dgvPatientWise, false, "RxCount", "PatType");
                        dgvPatientWise.Columns["PatientID"].Visible = false;
                        dgvPatientWise.Columns["PatType"].Visible = false;
                        dgvPatientWise.Columns["Patient"].Width = 200;
                        dgvPatientWise.Columns["RxCount"].Width = 30;
                        dgvPatientWise.Columns["RxCount"].HeaderText = "Rx";
                        // SetLeftPanelColour also calls SetLeftPanelColourLTC, which is called
                        // again once the LTC grid is bound below.
                        SetLeftPanelColour();
                        tabControl1.TabPages[0].Text = "Retail  ( " + ds.Tables[1].Rows.Count + " )";
                    }
                    else
                    {
                        dgvPatientWise.DataSource = null;
                        dgvPatientWise.Visible = false;
                    }
                    
                    if (ds.Tables[2].Rows.Count > 0)
                    {
                        dgvPatientWiseLTC.DataSource = ds.Tables[2];
                        ClsGeneral.DgvSetting(dgvPatientWiseLTC, false, "RxCount", "PatType");
                        try
                        {
                            dgvPatientWiseLTC.Columns["PatientID"].Visible = false;
                            dgvPatientWiseLTC.Columns["PatType"].Visible = false;
                            try
                            {
                                dgvPatientWiseLTC.Columns["Patient"].Width = 200;
                            }
                            catch
                            {
                                dgvPatientWiseLTC.Columns["Patient"].Width = 200;
                            }
                            try
                            {
                                dgvPatientWiseLTC.Columns["RxCount"].Width = 30;
                            }
                            catch
                            {
                                dgvPatientWiseLTC.Columns["RxCount"].Width = 30;
                            }
                            dgvPatientWiseLTC.Columns["RxCount"].HeaderText = "Rx";
                            

                        }
                        catch { }
                        SetLeftPanelColourLTC();
                        tabControl1.TabPages[1].Text = "LTC  ( " + ds.Tables[2].Rows.Count + " )";
                    }
                    else
                    {
                        dgvPatientWiseLTC.DataSource = null;
                        dgvPatientWiseLTC.Visible = false;
                    }
                }
                catch
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets a 9-point regular font on the retail patient grid and a light blue background on
        /// each Patient cell. The early returns for no data source or no rows leave the method
        /// before SetLeftPanelColourLTC. So the LTC grid is recoloured from here only when the
        /// retail grid has rows or an error was caught.
        /// </summary>
        public void SetLeftPanelColour()
        {
            try
            {
                if (dgvPatientWise.DataSource == null) return;
                if (!(dgvPatientWise.Rows.Count > 0)) return;

                dgvPatientWise.DefaultCellStyle.Font = new Font(dgvPatientWise.DefaultCellStyle.Font.FontFamily, 9, FontStyle.Regular);
                foreach (DataGridViewRow dr in dgvPatientWise.Rows)
                {
                    try
                    {
                        dgvPatientWise.Rows[dr.Index].Cells["Patient"].Style.BackColor = Color.LightBlue;
                    }
                    catch { }
                }
            }
            catch { }
            SetLeftPanelColourLTC();
        }

        /// <summary>
        /// Applies the same styling to the LTC patient grid and returns without change when that
        /// grid has no data source or no rows.
        /// </summary>
        public void SetLeftPanelColourLTC()
        {
            try
            {
                if (dgvPatientWiseLTC.DataSource == null) return;
                if (!(dgvPatientWiseLTC.Rows.Count > 0)) return;

                dgvPatientWiseLTC.DefaultCellStyle.Font = new Font(dgvPatientWiseLTC.DefaultCellStyle.Font.FontFamily, 9, FontStyle.Regular);
                foreach (DataGridViewRow dr in dgvPatientWiseLTC.Rows)
                {
                    try
                    {
                        dgvPatientWiseLTC.Rows[dr.Index].Cells["Patient"].Style.BackColor = Color.LightBlue;
                    }
                    catch { }
                }
            }
            catch { }
        }


        /// <summary>
        /// Passes the checkbox state on to VisibleGrid.
        /// </summary>
        private void chkRx_CheckedChanged(object sender, EventArgs e)
        {
            VisibleGrid(chkRx.Checked);
        }

    }
}
