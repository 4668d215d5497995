/*
 * Handles refilling, row selection, printing and serial-number lookups for a patient's
 * prescription grid (dgvPatient) in a partial Windows Forms class. For refills, a comma-separated
 * list of record IDs is checked one ID at a time against database queries and tables cached on the
 * form. Each ID is either refilled in place through RefillActions or queued as a RefillAction in
 * the arrRx array, and the first queued entry then opens the parent ProcessRx form and closes this
 * one. Selection state lives in both the grid's Select cells and the AllPagesSelectedRx string,
 * which GetRefilldue appends to and strips from, and BtnRefill_Click_1 prefers that string over
 * the checked rows. The two key handlers turn typed or checked serial numbers into marked rows and
 * then route to edit, refill or refill-history display.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using BelmeRix.Profile;
namespace GARLADOR
{
    /// <summary>
    /// This class contains essential methods and events used on Patient Profile of Rx System
    /// This class calls in ProcessRx when we click on Profile from top menu bar
    /// </summary>
    public partial class profile : Form
    {
        /// <summary>
        /// This method will Refill Rxs directly from Profile
        /// </summary>
        /// <param name="Newstr">RxRecordIDs</param>
        public void QuickRefillSettings(String Newstr)
        {
            // Any exception ends the whole batch: it is logged under the name "RefillSettings",
            // shown to the user, and focus goes back to txtSNo.
            try
            {
                // Collects the print IDs of Rxs refilled in place, one per line, for the single
                // summary message shown after the loop.
                string Autorefillrxs = "";

                arrrxid = null;
                // Splitting "12,15" gives two IDs, while an empty Newstr still gives one empty
                // entry, so the loop always runs at least once.
                arrrxid = Newstr.Split(Convert.ToChar(","));
                string PrevRx = "";

                // One slot per ID. Slots are filled by index i, which advances only on some paths,
                // so a slot may end up null or be reused by the next ID.
                arrRx = new RefillAction[arrrxid.Length];
                DataTable dt;

                #region While Clicking On Refill and should not be in track or dispsense etc its status
                string tempRx = "", refillid = "";

                // arrrxid and arrRx are rebuilt here from the same Newstr, so the loop starts with
                // a fresh array of empty slots.
                int i = 0; arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));

                arrRx = new RefillAction[arrrxid.Length];

                // i points at the slot for the current ID. Paths that skip an ID with continue and
                // no i++ leave that slot to be overwritten by the next ID.
                foreach (string str in Newstr.Split(Convert.ToChar(",")))
                {

                    //setting values
                    arrRx[i] = new RefillAction();
                    // Default mode for a queued entry; only a status 6 row in the cached list gets
                    // mode "2" and the refill flag below.
                    arrRx[i].OpenMode = "4";

                    // dSRxList is loaded once, from the first ID with dashes removed, and stays
                    // cached on the form; later IDs are looked up in that same set.
                    if (dSRxList == null)
                        dSRxList = objRx.DisplayProfileByRxID(str.Trim().Replace("-", ""));

                    // DataTable.Select filter; the ID is placed between quotes as a string
                    // literal, so a RecordID that is not in the cached set returns no rows.
                    dtrows = dSRxList.Select("RecordID = '" + str.Trim() + "'");

                    if (dtrows.Length > 0)
                    {
                        // Status 6 in the cached list queues the ID at once and skips every later
                        // check. Status 12 skips the ID entirely unless IsRefillProfileOnlyRx is
                        // set, in which case the normal checks follow.
                        if (dtrows[0]["Rxstatus"].ToString() == "6") { arrRx[i].OpenMode = "2"; arrRx[i].IsRefillClicked = "1"; arrRx[i].RxRecordIDForEdit = str; i++; continue; }
                        else if (dtrows[0]["Rxstatus"].ToString() == "12")
                        {if (!GlobalData.GlobalVariables.IsRefillProfileOnlyRx) { continue; } }
                    }

                    // PrevRx holds the current ID for the queries below; single quotes in it are
                    // doubled before it is placed in SQL text.
                    PrevRx = str;

                    #region check status if return new,then not allow for refill
                    // Any failure in this group check is swallowed, so the refill goes on as if
                    // the user had confirmed.
                    try
                    {
                        // Gets every Rx in the same rxgroupid as this record, newest RecordID
                        // first, joined to its delivery status, so Rows[0] is the latest one in
                        // the group.
                        DataTable dtstatus = GARLADOR.BLL.DB.GetData("select rx.RecordID,rx.Dispense_Status,rx.RxStatus,rx.RxPrintID,ds.Shortdesc,ds.Status from rx_process rx left outer join mRxDeliveryStatus ds on ds.id=rx.Dispense_Status where rx.rxgroupid in (select rxgroupid from rx_process where recordid = '" + PrevRx.Replace("'", "''") + "') order by recordid desc");
                        if (dtstatus.Rows.Count > 0)
                        {
                            // A latest Dispense_Status other than 1 or 3 asks for confirmation;
                            // answering No skips this ID without advancing i.
                            if (dtstatus.Rows[0]["Dispense_Status"].ToString().Trim() != "1" && dtstatus.Rows[0]["Dispense_Status"].ToString().Trim() != "3")
                            {
                                if (Validation.v.MsgBoxWarningYesNo("Previous Rx# " + dtstatus.Rows[0]["RxPrintID"].ToString().Trim() + " of this Refill Rx# is in '" + dtstatus.Rows[0]["Status"].ToString().Trim() + "' Status,\r\n\r\nDo you want to Continue ?", false) == DialogResult.No)
                                { continue; }
                            }
                        }
                    }
                    catch { }
                    #endregion

                    dt = new DataTable();

                    // The newest rxv_process row that shares this record's parentrxid drives every
                    // decision that follows.
                    dt = GARLADOR.BLL.DB.GetData("select top 1 * from rxv_process where parentrxid = (select parentrxid from rx_process where recordid = '" + PrevRx.Replace("'", "''") + "') order by recordid desc");

                    int noofrefills = 0; string controlclass = "";
                    // With no such row nothing more is done for this ID and i does not advance.
                    if (dt.Rows.Count > 0)
                    {
                        // RxControlClass =2 , narcotic
                        if (dt.Rows[0]["RxControlClass"].ToString().Trim() == "2" || dt.Rows[0]["RxControlClass"].ToString().Trim() == "3")
                        {
                            // For control class 2 or 3 the slot is cleared before the prompt;
                            // answering No skips the ID and leaves the slot null.
                            arrRx[i] = null;
                            if (SystemValidation.v.MsgBoxWarningYesNo("Are You Sure to Refill \r\n\r\n Rx# " + dt.Rows[0]["RxPrintID"].ToString() + ", for Narcotic drug ..?") == System.Windows.Forms.DialogResult.No) { continue; }
                        }

                        // Statuses 4, 6 and 7 queue the ID for editing and move on to the next ID;
                        // every other value falls through to the checks below.
                        switch (dt.Rows[0]["RxStatus"].ToString().Trim())
                        {
                            case "1": break; //order
                            case "2": break; //CHECK
                            case "3": break; //PROCESSED
                            case "4": arrRx[i].RxRecordIDForEdit = PrevRx; i++; continue; //SUBMIT
                            case "5": break; //VERIFICATION
                            case "6": arrRx[i].RxRecordIDForEdit = PrevRx; i++; continue; //IN TRACK

                            // rx new entered
                            case "7": arrRx[i].RxRecordIDForEdit = PrevRx; i++; continue; //NEW
                            case "8": break; //DISPENSE - CHECKED
                            case "9": break; //HISTORY
                            case "10": break; //CANCEL
                        }

                        // rxstatus = 11 // Insurance Information
                        if (dt.Rows[0]["RxStatus"].ToString().Trim() == "11")
                        { arrRx[i].RxRecordIDForEdit = PrevRx; i++; }

                        // change pendingstatus 1 to set recordid no pass
                        else if (dt.Rows[0]["pendingstatus"].ToString().Trim() == "1")
                        { arrRx[i].RxRecordIDForEdit = PrevRx; i++; }

                        //pending status =2 for send to pending Q
                        else if (dt.Rows[0]["pendingstatus"].ToString().Trim() == "2")
                        { arrRx[i].RxRecordIDForEdit = PrevRx; i++; }

                        else
                        {
                            //check rx Auto Refill or not start
                            if (dt.Rows[0]["Status"].ToString().Trim() == "0")
                            {
                                // Each branch below queues PrevRx and advances i, whatever
                                // TotalQTYRem holds, so a Status of "0" always leads to the edit
                                // form.
                                DataTable dtPatQtyRem = GARLADOR.BLL.DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", dt.Rows[0]["ParentRxid"].ToString());
                                if (dtPatQtyRem.Rows.Count > 0)
                                {
                                    if (Convert.ToDecimal(dtPatQtyRem.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                    {
                                        arrRx[i].RxRecordIDForEdit = PrevRx; i++;
                                    }
                                    else
                                    {
                                        arrRx[i].RxRecordIDForEdit = PrevRx; i++;
                                    }
                                }
                                else
                                {
                                    arrRx[i].RxRecordIDForEdit = PrevRx; i++;
                                }
                            }
                            else
                            {

                                // Loaded once and cached on the form; only its first row is read,
                                // for the refill-count settings.
                                if (dtControClassInformation == null)
                                    dtControClassInformation = GARLADOR.BLL.DB.GetData("select top 1 * from RX_PhrmRxProsessing");

                                controlclass = dt.Rows[0]["RxControlClass"].ToString().Trim();
                                // Convert.ToDateTime throws on an empty or unparseable Due_Date,
                                // and that exception reaches the outer catch and ends the batch.
                                DateTime RxExpDate = Convert.ToDateTime(dt.Rows[0]["Due_Date"].ToString().Trim());

                                // Control class "1" reads Indicate_Refills_Number and any other
                                // class reads Indicate_Control_Refills_Number; a blank value gives
                                // 0.
                                if (controlclass == "1")
                                {
                                    // The DataRow indexer returns DBNull rather than null, and
                                    // DBNull.ToString() is "", so the trimmed empty-string test is
                                    // the one that catches a missing value.
                                    if (dtControClassInformation.Rows[0]["Indicate_Refills_Number"] == null || dtControClassInformation.Rows[0]["Indicate_Refills_Number"].ToString().Trim() == "")
                                        noofrefills = 0;
                                    else
                                        noofrefills = Convert.ToInt32(dtControClassInformation.Rows[0]["Indicate_Refills_Number"].ToString());
                                }
                                else
                                {
                                    if (dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"] == null || dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"].ToString().Trim() == "")
                                        noofrefills = 0;
                                    else
                                        noofrefills = Convert.ToInt32(dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"].ToString());
                                }

                                // Changes only the in-memory row, which is later passed to
                                // RefillActions, so a blank Refills value reads as "0" from here
                                // on.
                                if (dt.Rows[0]["Refills"].ToString() == "")
                                    dt.Rows[0]["Refills"] = "0";

                                // When the stored procedure reports zero or a negative TotalQTYRem
                                // (for example -30), the ID is queued for editing instead of being
                                // refilled automatically.
                                DataTable dtPatQtyRem = GARLADOR.BLL.DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", dt.Rows[0]["ParentRxid"].ToString());
                                if (dtPatQtyRem.Rows.Count > 0)
                                {
                                    // Convert.ToDecimal throws on an empty TotalQTYRem, which
                                    // sends control to the outer catch.
                                    if (Convert.ToDecimal(dtPatQtyRem.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                    {
                                        // These guards skip the ID without queueing it when there
                                        // are no slots or when the slot was cleared by the
                                        // narcotic prompt.
                                        if (arrRx.Length == 0)
                                        {
                                            continue;
                                        }
                                        if (arrRx[i] == null)
                                        {
                                            continue;
                                        }
                                        // str is the same value as PrevRx here.
                                        arrRx[i].RxRecordIDForEdit = str; i++;
                                        continue;
                                    }
                                }

                                #region VALIDATION FOR RX EXPIRY DATE
                                // Only the date parts are compared. An expiry of 03/01 against a
                                // current date of 03/02 queues the ID for editing rather than
                                // refilling it.
                                if (Convert.ToDateTime(dt.Rows[0]["Refill_Exp_Date"]).Date < GlobalData.GlobalVariables.CurrentDate.Date)
                                {
                                    arrRx[i].RxRecordIDForEdit = str; i++;
                                }
                                #endregion
                                else
                                {
                                    // An Rx already on autorefill asks first and shows its due
                                    // date as MM/dd/yyyy; answering No clears the slot and still
                                    // advances i, so a null slot is left behind.
                                    if (dt.Rows[0]["autorefill"].ToString() == "1")
                                    {
                                        if (Validation.v.MsgBoxWarningYesNo("This rx# '" + dt.Rows[0]["rxprintid"].ToString() + "' is in autorefill with due date '" + Convert.ToDateTime(dt.Rows[0]["due_date"].ToString()).ToString("MM/dd/yyyy") + "'\r\n\r\nAre you sure to refill now ?") == System.Windows.Forms.DialogResult.No)
                                        {
                                            arrRx[i] = null; i++;
                                            continue;
                                        }
                                    }

                                    #region Rx Verify reject queue
                                    // A row with IsVerified=2 for this RxID blocks the refill, but
                                    // only when the print-ID lookup below also finds a row;
                                    // otherwise the refill goes ahead.
                                    DataTable dtrp = GARLADOR.BLL.DB.GetData("select Remarks from Rx_VerificationQueue where RxID='" + dt.Rows[0]["RxID"].ToString().Trim().Replace("'", "''") + "' and IsVerified=2 ");
                                    if (dtrp.Rows.Count > 0)
                                    {
                                        // Assigns the form-level dt field, not the local dt used
                                        // by the rest of the loop.
                                        this.dt = GARLADOR.BLL.DB.GetData("select RxPrintID from rx_process where recordid='" + dt.Rows[0]["RxID"].ToString().Trim().Replace("'", "''") + "'");
                                        if (this.dt.Rows.Count > 0)
                                        {
                                            Validation.v.MsgBox("Rx# " + this.dt.Rows[0]["RxPrintID"].ToString() + " is not allowed for refill, since this rx# is in verify rejected Q.");
                                            continue;
                                        }
                                    }
                                    #endregion

                                    // Next refill number: RxRefillID 4 gives "5", which is passed
                                    // through ClsGeneral.AddStringToLeft with 2 and "0" before the
                                    // refill call.
                                    refillid = (Convert.ToInt32(dt.Rows[0]["RxRefillID"]) + 1).ToString();

                                    // Performs the refill at once; the bool that RefillActions
                                    // returns is not checked.
                                    RefillActions("autorefilrx", dt.Rows[0]["RxID"].ToString(), dt.Rows[0]["ParentRxid"].ToString(), ClsGeneral.AddStringToLeft(refillid.ToString(), 2, "0"), dt);

                                    // Clearing the slot keeps the Rx form from opening for an Rx
                                    // that is already refilled; i does not advance, so the next ID
                                    // reuses this slot.
                                    arrRx[i] = null;
                                    Autorefillrxs = Autorefillrxs + dt.Rows[0]["rxprintid"].ToString() + "\r\n";
                                }
                            }
                        }
                    }
                    else
                    {
                        //cant refill records
                    }
                }

                // One combined message for all in-place refills, shown before any Rx form opens.
                if (Autorefillrxs != "")
                {
                    Validation.v.MsgBox("Following Rx# are refilled Successfully\r\n\r\n" + Autorefillrxs);
                }

                if (arrRx.Length > 0)
                {
                    // Only the first non-null slot is opened. The whole array goes to ArrRxIDs,
                    // and the method returns right after opening it.
                    foreach (RefillAction ra in arrRx)
                    {

                        if (ra != null)
                        {
                            // The frmRx reference is cached on the form; the cast throws
                            // InvalidCastException if ParentForm is not a ProcessRx.
                            if (frmRx == null)
                                frmRx = (ProcessRx)this.ParentForm;
                            frmRx.panel__1.BringToFront();

                            frmRx.OpenMode = Convert.ToInt32(ra.OpenMode);
                            frmRx.IsRefillClicked = Convert.ToInt32(ra.IsRefillClicked);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = ra.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = ra.RxRecordIDForEdit;
                            // ControlRemoved is reset before LoadRxForm runs for the new mode and
                            // record.
                            GlobalData.GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();
                            // This form closes before the cursor is reset on the parent form.
                            this.Close();
                            frmRx.SetCursor(false);

                            return;
                        }
                    }
                }

                #endregion
                // Reached only when no slot held an entry, for example when every ID was refilled
                // in place or skipped; the grid and its row colours are then refreshed.
                SearchData(false);
                ChangeRstateColor(false);

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(GetType().Name, "RefillSettings", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// On Profile Refill Rxs is Refilled Automatically
        /// </summary>
        private bool RefillActions(string action, string rxid, string parentrxid, string refillID, DataTable Tempdt)
        {
            try
            {
                // An empty action returns false. Only "autorefilrx", matched without regard to
                // case, calls AutoRefill with rxid and parentrxid and returns true; any other
                // action also returns false.
                if (action == "") { return false; }

                //auto refill
                if (action.ToLower() == "autorefilrx")
                {
                    AutoRefill(rxid, parentrxid);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and shown to the user, then the method returns false.
                GARLADOR.BLL.Errorlog.WriteError(GetType().Name, MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            return false;
        }

        /// <summary>
        /// This function prints the the profile report directly on selecting the Patients
        /// </summary>
        private bool PrintReportDirectly(string Rxid, bool isPrint, bool IsFax)
        {
            DataTable dtresult;

            try
            {
                // for print document
                dtresult = null;
                // Report rows come from the Rx_ReportPatientProfile procedure for the given Rxid
                // and are bound first to the RefillRequest report in obj.
                dtresult = GARLADOR.BLL.DB.GetData("Rx_ReportPatientProfile", "@rxid", Rxid);

                obj = new RefillRequest();

                obj.SetDataSource(dtresult);

                // if report view to print directly
                if (isPrint | IsFax)
                {
                    this.objReportview.Rpt.ReportSource = obj;
                    // crReportDocument loads the report file from obj and is then bound to the
                    // same rows before it becomes the viewer's source.
                    crReportDocument.Load(obj.FileName);
                    crReportDocument.SetDataSource(dtresult);
                    this.objReportview.Rpt.ReportSource = crReportDocument;

                    //Prepare printer selection popup dialog
                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                    System.Windows.Forms.PrintDialog printDialog = new System.Windows.Forms.PrintDialog();
                    printDialog.Document = pd;
                    printDialog.AllowSelection = true;
                    // Lets the user choose a page range, which is read back from PrinterSettings
                    // below.
                    printDialog.AllowSomePages = true; DialogResult result = printDialog.ShowDialog();

                    // print directly if printer selected
                    if (result == DialogResult.OK)
                    {
                        string printerName = pd.PrinterSettings.PrinterName;
                        try
                        {
                            // print directly if printer selected
                            if (printerName != "")
                            {
                                int NoOfCopies = pd.PrinterSettings.Copies;
                                int FromPages = pd.PrinterSettings.FromPage;
                                int Topage = pd.PrinterSettings.ToPage;

                                this.crReportDocument.PrintOptions.PrinterName = printerName;
                                this.crReportDocument.PrintToPrinter(NoOfCopies, false, FromPages, Topage);
                            }
                        }
                        catch { }
                    }
                }

                // Every path returns false, whether printing ran, was cancelled or failed.
                return false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.GetType().Name, "GetReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                return false;
            }
        }
        /// <summary>
        /// This method will help to select the Refill option if clicked hyperlink
        /// </summary>
        private void BtnRefill_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Requires user right "392"; without it the refusal message is shown and nothing
                // else happens.
                if (!UserRights("392", "You are not authorised to Refill Rx. \r\n Please contact your administrator")) { return; }

                if (this.PatientSuspended)
                {
                    Validation.v.MsgBox("Patient has been suspended.");
                    btnCancel.Focus(); btnCancel.Select();
                    return;
                }

                selectedRecord = ""; // Resetting the gl var values
                // Rows picked through select-all, held in AllPagesSelectedRx, take priority over
                // the grid's checked rows and are passed through CorrectIDS.
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else selectedRecord = CorrectIDS(AllPagesSelectedRx);

                // selectedRecord2 is cleared here, so refillRecord ends up equal to selectedRecord
                // whenever a selection exists.
                selectedRecord2 = "";
                string refillRecord; // Declaring a local


                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus(); txtSNo.Select(); return;
                }
                else if (selectedRecord == "" && selectedRecord2 != "")
                {
                    refillRecord = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    refillRecord = selectedRecord;
                }
                else
                {
                    refillRecord = selectedRecord + "," + selectedRecord2;
                }

                // The comma-separated record IDs go to RefillSettings.
                RefillSettings(refillRecord);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(GetType().Name, MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus(); txtSNo.Select();
            }
        }

        /// <summary>
        /// Runs GetRefilldue on every grid row except those whose RxS is "INA". ResetAllSelection
        /// empties AllPagesSelectedRx first, and any exception ends the loop without a message.
        /// </summary>
        private void GetRefillDue(bool IsSelect, bool ResetAllSelection)
        {
            try
            {
                if (ResetAllSelection) AllPagesSelectedRx = "";
                foreach (DataGridViewRow dr in dgvPatient.Rows)
                {
                    if (dr.Cells["RxS"].Value.ToString() == "INA") { }
                    else GetRefilldue(dr.Index, IsSelect);
                }

            }
            catch { }
        }

        /// <summary>
        /// Only rows with IsQtyRem "1" and an RxS other than "PRO" can be selected. Selecting
        /// checks the row and appends "RecordID,"; deselecting unchecks it, resets its colours and
        /// removes that text, so "12,15," becomes "15," after deselecting row 12.
        /// </summary>
        private void GetRefilldue(int rowindex, bool IsSelect)
        {
            try
            {
                if (dgvPatient.Rows[rowindex].Cells["IsQtyRem"].Value.ToString() == "1" && dgvPatient.Rows[rowindex].Cells["RxS"].Value.ToString().ToUpper().Trim() != "PRO")
                {
                    if (IsSelect)
                    {
                        dgvPatient.Rows[rowindex].Cells["Select"].Value = true;

                        AllPagesSelectedRx = AllPagesSelectedRx + dgvPatient.Rows[rowindex].Cells["RecordID"].Value.ToString() + ",";
                    }
                    else
                    {
                        dgvPatient.Rows[rowindex].Cells["Select"].Value = IsSelect;

                        dgvPatient.Rows[rowindex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[rowindex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;

                        AllPagesSelectedRx = AllPagesSelectedRx.Replace(dgvPatient.Rows[rowindex].Cells["RecordID"].Value.ToString() + ",", "");
                    }
                    // An eligible row turns YellowGreen whether it is being selected or cleared.
                    dgvPatient.Rows[rowindex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                }
                else
                {
                    // On select, ineligible rows are unchecked and removed from the string; on
                    // deselect they are left as they are.
                    if (IsSelect)
                    {
                        dgvPatient.Rows[rowindex].Cells["Select"].Value = false;

                        dgvPatient.Rows[rowindex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[rowindex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;

                        AllPagesSelectedRx = AllPagesSelectedRx.Replace(dgvPatient.Rows[rowindex].Cells["RecordID"].Value.ToString() + ",", "");
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Applies the YellowGreen highlight to an eligible row without touching its selection;
        /// "PRO" rows return early and a colour is never reset here.
        /// </summary>
        private void GetRefilldueRowColor(int rowindex)
        {
            try
            {
                if (dgvPatient.Rows[rowindex].Cells["RxS"].Value.ToString().ToUpper().Trim() == "PRO") return;
                if (dgvPatient.Rows[rowindex].Cells["IsQtyRem"].Value.ToString() == "1")
                {
                    dgvPatient.Rows[rowindex].DefaultCellStyle.BackColor = System.Drawing.Color.YellowGreen;
                }
            }
            catch { }
        }

        /// <summary>
        /// Selects every eligible row but keeps entries already in AllPagesSelectedRx.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            GetRefillDue(true, false);
        }

        /// <summary>
        /// Any exception from PrintReport is logged and shown here, and focus returns to txtSNo.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                PrintReport();

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(GetType().Name, MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message.ToString());
                txtSNo.Focus(); txtSNo.Select();
            }
        }

        /// <summary>
        /// This method will help to print the profile report on clinking Print button
        /// </summary>
        private void PrintReport()
        {
            try
            {
                // An empty grid stops with a message before any print document is built.
                if (dgvPatient.Rows.Count == 0)
                {
                    Validation.v.MsgBox("No Record found..!!");
                    txtSNo.Focus(); txtSNo.Select();
                    return;
                }

                System.Drawing.Printing.PrintDocument PrintDocument1 = new System.Drawing.Printing.PrintDocument();

                // ClsGeneral.DgvPrinting sets up the document for the grid, with the patient name
                // followed by " Rx Profile Summary" as the title.
                ClsGeneral.DgvPrinting(dgvPatient, PrintDocument1, txtPName.TextBox1.Text + " Rx Profile Summary", "", "");

                PrintPreviewDialog dlg = new PrintPreviewDialog();
                dlg.Document = PrintDocument1;
                dlg.Width = 850;
                dlg.Height = 600;
                // A zoom of 1 shows the preview at 100%; the dialog is then shown through
                // ClsGeneral.BackGroundPopup.
                dlg.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(dlg);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(GetType().Name, MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message.ToString());
                txtSNo.Focus(); txtSNo.Select();
            }
        }

        /// <summary>
        /// Draws one page of the grid with the Select column hidden. While DrawDataGridView returns
        /// true, HasMorePages makes PrintPage fire again for the next page, and the finally block
        /// shows the column again even after an error.
        /// </summary>
        private void printDocument1_PrintPage_1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                try
                {
                    dgvPatient.Columns["Select"].Visible = false;

                    bool b = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                    if (b)
                        e.HasMorePages = true;
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError(GetType().Name, MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    txtSNo.Focus(); txtSNo.Select();
                }
            }
            finally
            {
                dgvPatient.Columns["Select"].Visible = true;
            }
        }

        /// <summary>
        /// This method will help to call profile properties by serial number
        /// </summary>		
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Handles Enter (character 13) only, and only while the grid is visible and has
                // rows.
                if (e.KeyChar == 13)
                {
                    if (dgvPatient.Rows.Count > 0 && dgvPatient.Visible)
                    {
                        // An empty box is filled with the SNo values of the checked rows.
                        // PreviousSNo is set to match, so the action popup opens on this same key
                        // press.
                        if (txtSNo.Text == "")
                        {
                            selectedRecord = ""; // Resetting the gl var values
                            selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "sno");
                            selectedRecord2 = "";

                            if (txtSNo.Text.Trim() == "" && selectedRecord == "" && selectedRecord2 == "")
                            {
                                Validation.v.MsgBox("No Record Selected..!!");
                                txtSNo.Focus();
                                txtSNo.Select(); return;
                            }
                            else
                            {
                                if (selectedRecord != "")
                                {
                                    txtSNo.Text = selectedRecord;
                                    PreviousSNo = txtSNo.Text;
                                }
                            }
                        }

                        // On the first Enter with new text, MultipleSearchSN0 only marks the rows;
                        // a second Enter with unchanged text opens the actions below.
                        ClsGeneral.MaxRowCount = dgvPatient.Rows.Count;
                        if (MultipleSearchSN0())
                        {
                            if (PreviousSNo == txtSNo.Text.Trim())
                            {
                                // A trailing comma is dropped first, so "3,5," splits into "3" and
                                // "5".
                                string[] sno = txtSNo.Text.TrimEnd(',').Split(',');
                                if (sno.Length == 1)
                                {
                                    foreach (DataGridViewRow dr in dgvPatient.Rows)
                                    {
                                        if (sno[0] == dr.Cells["SNo"].Value.ToString())
                                        {
                                            // A single serial whose row has RxS "H" goes straight
                                            // to edit without the popup.
                                            if ("H" == dr.Cells["RxS"].Value.ToString())
                                            {
                                                getEnteronEdit();
                                                return;
                                            }
                                        }
                                    }
                                }

                                objProfilePopUp = new ProfilePopUp();
                                ClsGeneral.MDIFormSetting(objProfilePopUp);
                                ClsGeneral.BackGroundPopup(objProfilePopUp);
                                // Popup choice "1" opens edit and "2" runs the refill handler; any
                                // other value just returns focus to the box.
                                if (objProfilePopUp.SNo != "")
                                {
                                    if (objProfilePopUp.SNo == "1") { getEnteronEdit(); return; }
                                    if (objProfilePopUp.SNo == "2") { BtnRefill_Click_1(BtnRefill, new EventArgs()); return; }
                                }
                            }
                            txtSNo.Focus(); txtSNo.SelectAll();
                        }
                        // Stored so that the next Enter with the same text counts as a
                        // confirmation.
                        PreviousSNo = txtSNo.Text.Trim();
                        txtSNo.Focus(); txtSNo.SelectAll();

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks the serial list in txtSNo and, when it is valid, marks the matching grid rows and
        /// clears the marks on all others. It returns false on any invalid entry or exception.
        /// </summary>
        public bool MultipleSearchSN0()
        {
            try
            {
                SearchSNo = "";
                // An empty box is caught by the loop below, because splitting "" gives one empty
                // entry.
                if (txtSNo.Text.Trim() == "" && txtSNo.Text.Trim() == null)
                {
                    txtSNo.Focus(); txtSNo.Select(); return false;
                }

                string[] sno = txtSNo.Text.TrimEnd(',').Split(',');
                // Each entry must be non-blank, an integer by Validation.v.IsInteger, and above
                // zero: "3,x" and "0" fail, and a value too large for Int32 throws and returns
                // false.
                for (int i = 0; i < sno.Length; i++)
                {
                    if (sno.Length > 0)
                    {
                        if (string.IsNullOrEmpty(sno[i].ToString().Trim())) { txtSNo.Focus(); txtSNo.Select(); return false; }
                        if (sno[i].ToString() != "")
                        {
                            if (!Validation.v.IsInteger(sno[i].Trim())) { txtSNo.Focus(); txtSNo.Select(); return false; }
                        }

                        if (!(Convert.ToInt32(sno[i].ToString().Trim()) > 0))
                        { txtSNo.Focus(); txtSNo.Select(); return false; }
                    }
                }
                // SearchSNo is set only after every entry passes validation.
                SearchSNo = txtSNo.Text.Trim();
                // Commits any pending cell edit before the Select cells are rewritten.
                dgvPatient.EndEdit();

                // Wrapping the list in commas makes the match exact: ",12,3," contains ",3," but
                // not ",1,".
                string snoValues = "," + txtSNo.Text.Trim() + ",";
                foreach (DataGridViewRow dr in dgvPatient.Rows)
                {
                    if (snoValues.Contains("," + dr.Cells["SNo"].Value.ToString() + ","))
                    {
                        dr.Selected = true;

                        dr.Cells["Select"].Value = true;
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;

                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        dr.Selected = false;

                        dr.Cells["Select"].Value = false;
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;

                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Runs the edit button's click handler directly, as if btnEdit had been clicked.
        /// </summary>
        private void getEnteronEdit()
        {
            // Call through Button Click Event Directly
            btnEdit_Click_1(btnEdit, new EventArgs());
        }

        /// <summary>
        /// This method will help to call view refill history by serial number
        /// </summary>		
        private void txtViewHis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter is a control character, so this always sets Handled to false.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);

                // An empty box is filled from the checked rows' SNo values, the same way txtSNo
                // is.
                if (txtViewHis.Text == "")
                {
                    selectedRecord = ""; // Resetting the gl var values
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "sno");
                    selectedRecord2 = "";

                    if (txtViewHis.Text.Trim() == "" && selectedRecord == "" && selectedRecord2 == "")
                    {
                        Validation.v.MsgBox("No Record Selected..!!");
                        txtViewHis.Focus();
                        txtViewHis.Select(); return;
                    }
                    else
                    {
                        if (selectedRecord != "")
                        {
                            txtViewHis.Text = selectedRecord;
                        }
                    }
                }

                // A row with this exact SNo and MAR "0" ends the handler without showing history.
                foreach (DataGridViewRow dr in dgvPatient.Rows)
                {
                    if (dr.Cells["SNo"].Value.ToString() == txtViewHis.Text.Trim())
                    {
                        if (dr.Cells["MAR"].Value.ToString() == "0")
                        {
                            return;
                        }
                    }
                }

                // The row limit used by ClsGeneral.Search_SNo is the row count multiplied by
                // TotalPage.
                ClsGeneral.MaxRowCount = dgvPatient.Rows.Count * TotalPage;
                // Each row whose SNo equals the form's SearchSNo field sets parentrxid before
                // DisplayRefill is called; a failed search moves focus to the patient name box.
                if (ClsGeneral.Search_SNo(txtViewHis))
                {
                    foreach (DataGridViewRow dr in dgvPatient.Rows)
                    {
                        if (SearchSNo == dr.Cells["SNo"].Value.ToString())
                        {
                            parentrxid = dr.Cells["parentrxid"].Value.ToString();
                            DisplayRefill();
                        }
                    }
                    txtViewHis.Focus(); txtViewHis.SelectAll();
                }
                else
                {
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                }
            }
        }
    }
}
