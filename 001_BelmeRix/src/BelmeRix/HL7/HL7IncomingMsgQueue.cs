/*
 * Lists three kinds of incoming requests in one form: Rx_RefillResponse messages in dgvList,
 * rx_NexiptelQ rows in dgvNexiptel and AdvancedConnect_Patient rows in dgvPortalData, each with
 * its own loader and a row count in its tab caption. Clicking a View or ViewOnly cell opens the
 * message by its SourceType, either in a form passed to the parent's LoadForm or as a Crystal
 * report. The Edit and Fill/Refill buttons turn the checked rows into a RefillAction array (arrRx)
 * and hand it, through the cached parent frmRx, to the prescription form. The form must be hosted
 * in a GARLADOR.ProcessRx, because every hand-off casts ParentForm to that type. Several handlers
 * also write status flags back to the source tables (IsRead, Saved, Deleted, ActionBy) and then
 * reload the affected grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.HL7
{
    public partial class HL7IncomingMsgQueue : System.Windows.Forms.Form
    {
        /// <summary>
        /// Header cells (RowIndex -1) and row-header cells (ColumnIndex -1) are ignored. A click in
        /// the view or viewonly column opens the row's message according to its SourceType. A click
        /// in any other column only toggles the row's select checkbox. Only the view column marks
        /// the row read and reloads the list; viewonly leaves IsRead untouched.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Set before any work starts and reset in finally, so the wait cursor is cleared
                // on every exit path, including the early returns.
                Cursor.Current = Cursors.WaitCursor;

                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Names are lower-cased and trimmed before comparing, so these match the View
                    // and ViewOnly columns that getData's query supplies.
                    if (dgvList.Columns[e.ColumnIndex].Name.ToLower().Trim() == "view" || dgvList.Columns[e.ColumnIndex].Name.ToLower().Trim() == "viewonly")
                    {

                        string melding = dgvList.Rows[e.RowIndex].Cells["Message"].Value.ToString().Trim();
                        // SourceType 1 is labelled 'HL7' by getData. If the stored message is
                        // empty, none of the branches below matches "1", so the click does nothing
                        // and the row stays unread.
                        if (dgvList.Rows[e.RowIndex].Cells["SourceType"].Value.ToString() == "1" && melding.Trim() != "")
                        {
                            // A new Hl7Response is stored in the objHl7Response field on each
                            // view. It carries only the trimmed request text into the form that
                            // the parent loads.
                            objHl7Response = new Hl7Response();


                            objHl7Response.HL7RequestString = melding.Trim();

                            ((GARLADOR.ProcessRx)(ParentForm)).LoadForm(objHl7Response);
                            if (dgvList.Columns[e.ColumnIndex].Name.ToLower().Trim() == "view")
                            {
                                // The update text sets IsRead=1 on this Rx_RefillResponse row,
                                // keyed by the hidden Recordid cell. setdata(false) then reloads
                                // the grid. Load starts cmbMsgType at index 1, which getData maps
                                // to @Read 0, so the row just viewed drops out of the list after
                                // the reload.
                                DB.GetData("update Rx_RefillResponse set IsRead=1 where Recordid=" + dgvList.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim());

                                setdata(false);
                            }
                            // Leaves the handler so the later SourceType tests are not evaluated
                            // for this row.
                            return;
                        }
                        else if (dgvList.Rows[e.RowIndex].Cells["SourceType"].Value.ToString() == "3")
                        {
                            // For SourceType 3 the text comes from IVRIncomingMessage, keyed by
                            // the row's hidden refid, not from the grid's Message cell. If no row
                            // is found, nothing is shown and the row is not marked read.
                            DataTable dtivr = DB.GetData("select IncomingMessage  from dbo.IVRIncomingMessage  where recordid = " + dgvList.Rows[e.RowIndex].Cells["refid"].Value.ToString());
                            if (dtivr.Rows.Count > 0)
                            {
                                // IVRViewMessage receives the raw text through its message field
                                // before the parent loads it.
                                BelmeRix.IVR.IVRViewMessage xmsg = new BelmeRix.IVR.IVRViewMessage();
                                xmsg.message = dtivr.Rows[0]["IncomingMessage"].ToString();
                                ((GARLADOR.ProcessRx)(ParentForm)).LoadForm(xmsg);
                                if (dgvList.Columns[e.ColumnIndex].Name.ToLower().Trim() == "view")
                                {
                                    DB.GetData("update Rx_RefillResponse set IsRead=1 where Recordid=" + dgvList.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim());
                                    setdata(false);
                                }
                            }
                            // Returns whether or not an IVR message was found.
                            return;
                        }

                        else if (dgvList.Rows[e.RowIndex].Cells["SourceType"].Value.ToString().Trim() == "2" || dgvList.Rows[e.RowIndex].Cells["SourceType"].Value.ToString().Trim() == "4")
                        {
                            // Both the typed data set and the report class are disposed when their
                            // using blocks end, right after the viewer is handed its report.
                            using (DsLtcRxRefill ds = new DsLtcRxRefill())
                            {
                                GARLADOR.Reportview frmReportviewer = new GARLADOR.Reportview();
                                using (crtLTCRefillRx rptRxHardCopy = new crtLTCRefillRx())
                                {

                                    // This ReportDocument is the one bound to the viewer. It is
                                    // filled from a .rpt file loaded by name below.
                                    CrystalDecisions.CrystalReports.Engine.ReportDocument rptPrintDoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                                    // The query selects the Rx data joined to the refill response
                                    // with the same SourceType and RecordID as the clicked row.
                                    // The filter on r's columns keeps only matched rows. Dates use
                                    // SQL Server style 106 (day, short month name, year). Gender
                                    // is 'Male' only when it equals 878; any other value, null
                                    // included, gives 'Female'.
                                    DataTable d = DB.GetData("Select p.PatientName PatientName,p.Drug_Name DrugName ,(Select n.Nursing_HomeName from RX_NursingHome n where n.recordID=p.NursingID) LTC , p.Orderedqty Qty , p.PrescriberName  Prescriber, p.[Plan] ,p.Address  + ', ' + p.City + ', ' + p.Zip PAddress,  p.Phone PPhone,  convert(varchar, p.Fill_Date,106) FillDate, convert(varchar, R.CreatedDate,106) CreatedDate, convert(varchar, p.Written_Date,106) WrittenDate,  p.RxPrintID RxNo,convert(varchar, P.DOB,106) PDOB ,P.Days Days, P.SigInfo Sig,case P.Gender when 878 then 'Male' else 'Female' end Gender , p.EmailID,r.IncomingMessage,r.Preference from rxv_process p left join rx_refillresponse r on p.RecordID=r.RefRXID where r.SourceType=" + dgvList.Rows[e.RowIndex].Cells["SourceType"].Value.ToString().Trim() + " and r.RecordID=" + dgvList.Rows[e.RowIndex].Cells["Recordid"].Value.ToString());
                                    // Each result row is copied into the first table of the typed
                                    // data set as strings. The response's IncomingMessage fills
                                    // the Remarks column. With zero rows the report is shown with
                                    // no detail lines.
                                    for (int RowCount = 0; RowCount < d.Rows.Count; RowCount++)
                                    {
                                        DataRow dr = ds.Tables[0].NewRow();
                                        dr["Days"] = d.Rows[RowCount]["Days"].ToString();
                                        dr["Gender"] = d.Rows[RowCount]["Gender"].ToString();
                                        dr["EmailID"] = d.Rows[RowCount]["EmailID"].ToString();
                                        dr["PatientName"] = d.Rows[RowCount]["PatientName"].ToString();
                                        dr["DrugName"] = d.Rows[RowCount]["DrugName"].ToString();
                                        dr["LTC"] = d.Rows[RowCount]["LTC"].ToString();
                                        dr["Sig"] = d.Rows[RowCount]["Sig"].ToString();
                                        dr["Qty"] = d.Rows[RowCount]["Qty"].ToString();
                                        dr["Prescriber"] = d.Rows[RowCount]["Prescriber"].ToString();
                                        dr["Plan"] = d.Rows[RowCount]["Plan"].ToString();
                                        dr["PAddress"] = d.Rows[RowCount]["PAddress"].ToString();
                                        dr["PPhone"] = d.Rows[RowCount]["PPhone"].ToString();
                                        dr["FillDate"] = d.Rows[RowCount]["FillDate"].ToString();
                                        dr["CreatedDate"] = d.Rows[RowCount]["CreatedDate"].ToString();
                                        dr["WrittenDate"] = d.Rows[RowCount]["WrittenDate"].ToString();
                                        dr["RxNo"] = d.Rows[RowCount]["RxNo"].ToString();
                                        dr["PDOB"] = d.Rows[RowCount]["PDOB"].ToString();
                                        dr["Remarks"] = d.Rows[RowCount]["IncomingMessage"].ToString();
                                        dr["Preference"] = d.Rows[RowCount]["Preference"].ToString();
                                        ds.Tables[0].Rows.Add(dr);

                                    }
                                    // The file name is relative, so it resolves against the
                                    // process's current directory. Any load error is swallowed and
                                    // the steps below still run.
                                    try
                                    {
                                        rptPrintDoc.Load("crtLTCRefillRx.rpt");
                                    }
                                    catch { }
                                    rptPrintDoc.Refresh();
                                    // The data source is set after Refresh, so the report reads
                                    // the rows just copied into ds.
                                    rptPrintDoc.SetDataSource(ds);
                                    rptPrintDoc.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.Trim());
                                    // The address is upper-cased and its line breaks are removed,
                                    // so the report parameter holds one line of text.
                                    rptPrintDoc.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.ToUpper().Trim().Replace("\r", "").Replace("\n", ""));
                                    rptPrintDoc.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone.ToUpper().Trim());

                                    // The viewer gets the report before BackGroundPopup is called
                                    // with the viewer form.
                                    frmReportviewer.Rpt.ReportSource = rptPrintDoc;
                                    frmReportviewer.Rpt.Show();
                                    GARLADOR.ClsGeneral.BackGroundPopup(frmReportviewer);

                                    // As in the other branches, only the view column marks the
                                    // Rx_RefillResponse row read and reloads the list.
                                    if (dgvList.Columns[e.ColumnIndex].Name.ToLower().Trim() == "view")
                                    {
                                        DB.GetData("update Rx_RefillResponse set IsRead=1 where Recordid=" + dgvList.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim());
                                        setdata(false);
                                    }
                                    return;

                                }
                            }
                        }


                    }
                    else
                    {
                        // Convert.ToBoolean(null) gives false, so a checkbox that was never set
                        // becomes checked on the first click.
                        dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any branch are logged under the label "ShowResponse" with the
                // pharmacy name, application folder, version and computer name.
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("HL7IncomingMsgQueue", "ShowResponse", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The three KeyPress handlers move focus on Enter (char 13) through the chain dtpFrom,
        /// dtpToDate, cmbMsgType, btnSearch, so a search can be run from the keyboard.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbMsgType.Focus();
                cmbMsgType.Select();
            }
        }



        private void cmbMsgType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }

        /// <summary>
        /// Any exception from the shared sorting helper is ignored, so a header click cannot
        /// interrupt the user.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        /// <summary>
        /// GetCheckedRxID returns the RxID values of the checked rows as one comma-separated
        /// string; an empty string means nothing was checked. Each numeric ID becomes a
        /// RefillAction opened in mode "2", and any Rx_RefillResponse rows referring to it are
        /// marked read. The first action's Rx is then opened on the parent form, and this form
        /// closes.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {

                string Newstr = "";
                Newstr = GARLADOR.ClsGeneral.GetCheckedRxID(dgvList, "select", "RxID");
                if (Newstr == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected");
                    btnSelectAll.Focus();
                    return;
                }
                this.arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));
                // The array is sized by the number of split pieces, but Count only advances for
                // numeric pieces, so skipped pieces leave null slots at the end. For example,
                // "12,abc,15" gives a length of 3 holding actions for 12 and 15, then null.
                this.arrRx = new GARLADOR.RefillAction[arrrxid.Length];
                int Count = 0;
                foreach (string message in arrrxid)
                {
                    try
                    {
                        // Non-numeric pieces are skipped before any update runs, so only numeric
                        // IDs are concatenated into the update text.
                        if (!GARLADOR.ClsGeneral.IsNumeric(message)) continue;

                        arrRx[Count] = new GARLADOR.RefillAction();
                        arrRx[Count].OpenMode = "2";
                        arrRx[Count].RxRecordIDForEdit = message; // can match table RxV_Process
                        Count++;
                        // This marks every response row with RefRxID equal to the ID, not just the
                        // clicked one. A failure for one ID is swallowed by the inner catch, and
                        // the loop moves on.
                        DB.GetData("update Rx_RefillResponse set isread=1 where RefRxID=" + message);
                    }
                    catch { }
                }
                // Length counts every split piece, including skipped ones.
                if (arrRx.Length != 0)
                {
                    // The parent is cast once and cached in frmRx. A parent of any other type
                    // throws InvalidCastException, which the outer catch logs and reports.
                    if (frmRx == null) frmRx = (GARLADOR.ProcessRx)ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    // The first action supplies both the record to edit and the record to compare.
                    // The whole array goes to ArrRxIDs so the parent can move through the rest.
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    // ControlRemoved is cleared before LoadRxForm. The queue form closes only
                    // after the Rx form has loaded, and the parent's cursor is reset last.
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    Close();
                    frmRx.SetCursor(false);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("HL7InvomingMsgQueue", "btnEdit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                btnSelectAll.Focus();
            }
        }

        /// <summary>
        /// Does the same empty-selection check as btnEdit_Click, then passes the checked RxIDs to
        /// RefillSettings, which opens them in mode "4".
        /// </summary>
        private void btnFillRefill_Click(object sender, EventArgs e)
        {
            try
            {
                string Newstr = "";
                Newstr = GARLADOR.ClsGeneral.GetCheckedRxID(dgvList, "select", "RxID");
                if (Newstr == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected");
                    btnSelectAll.Focus();
                    return;
                }
                this.RefillSettings(Newstr);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("HL7InvomingMsgQueue", "btnFillRefill_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                btnSelectAll.Focus();
            }
        }

        /// <summary>
        /// Public, so a caller can pass its own comma-separated ID list. Unlike btnEdit_Click,
        /// every piece gets a RefillAction, numeric or not. Only numeric IDs mark their
        /// Rx_RefillResponse rows read.
        /// </summary>
        public void RefillSettings(string Newstr)
        {
            try
            {
                this.arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));
                this.arrRx = new GARLADOR.RefillAction[arrrxid.Length];
                int Count = 0;
                // Splits Newstr a second time rather than reusing arrrxid. Both splits use the
                // same separator, so the pieces match.
                foreach (string message in Newstr.Split(Convert.ToChar(",")))
                {
                    try
                    {
                        // Count advances for every piece, so the slots fill in order. A slot stays
                        // null only if creating its action throws.
                        arrRx[Count] = new GARLADOR.RefillAction();
                        arrRx[Count].OpenMode = "4";
                        arrRx[Count].RxRecordIDForEdit = message; // can match table RxV_Process
                        Count++;
                        if (GARLADOR.ClsGeneral.IsNumeric(message))
                            DB.GetData("update Rx_RefillResponse set isread=1 where RefRxID=" + message);
                    }
                    catch { }
                }

                if (arrRx.Length > 0)
                {
                    if (frmRx == null) frmRx = (GARLADOR.ProcessRx)ParentForm;
                    // panel__1 is brought to the front before the loop, so it is done even when
                    // every slot is null and nothing is opened.
                    frmRx.panel__1.BringToFront();
                    // Only the first non-null action is used. The break stops the loop after one
                    // Rx has been handed to the parent, and ArrRxIDs still carries the full array.
                    foreach (GARLADOR.RefillAction ar in arrRx)
                    {
                        if (ar != null)
                        {
                            // Unlike btnEdit_Click, this form closes before the parent is set up
                            // and LoadRxForm runs. The parent was already cached in frmRx above.
                            Close();
                            // OpenMode is converted back from the action's string, so this path
                            // opens the Rx in mode 4.
                            frmRx.OpenMode = Convert.ToInt32(ar.OpenMode);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = ar.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = ar.RxRecordIDForEdit;
                            GlobalData.GlobalVariables.ControlRemoved = false;

                            frmRx.LoadRxForm();
                            frmRx.SetCursor(false);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("HL7InvomingMsgQueue", "RefillSettings", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The parent is first asked to gather new refill-request and online-registration data,
        /// then all three grids are reloaded without the not-found messages. setdata(true) and the
        /// getData call after it pass the same arguments, so the refill query runs twice. Errors
        /// are logged but no message is shown.
        /// </summary>
        private void btnRefreshSSMessage_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ((GARLADOR.ProcessRx)ParentForm).GeteRefillRequestData();
                ((GARLADOR.ProcessRx)ParentForm).GetPatientOnlineRegistrationData();
                setdata(true);
                bool searchByDates = false;
                // With searchByDates false the date strings are ignored by getData's query, so the
                // year subtracted here has no effect on the rows.
                getData(searchByDates, dtpFrom.Value.AddYears(-1).ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
                bool searchByDatesn = false;
                // The queue and portal loaders always filter by their date pickers. Their first
                // argument only decides whether an empty result produces a message.
                getNexiptelData(searchByDatesn, dtpNexiptelFrom.Value.ToString("MM/dd/yyyy"), dtpNexiptelTo.Value.ToString("MM/dd/yyyy"));
                bool searchByDatesp = false;
                getPortalData(searchByDatesp, dtpFromPortal.Value.ToString("MM/dd/yyyy"), dtpToPortal.Value.ToString("MM/dd/yyyy"));
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("HL7IncomingMsgQueue", "btnRefreshSSMessage_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Searches the queue between its two date pickers. Passing true makes an empty result show
        /// "No Nexiptel IVR Messages Found."
        /// </summary>
        private void btnSearchNexiptel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                getNexiptelData(true, dtpNexiptelFrom.Value.ToString("MM/dd/yyyy"), dtpNexiptelTo.Value.ToString("MM/dd/yyyy"));
                btnSearchNexiptel.Focus();
                btnSearchNexiptel.Select();
            }
            catch (Exception ex)
            {
                // On error, focus goes to the refill tab's search button rather than back to this
                // one.
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("HL7IncomingMsgQueue", "btnSearchNexiptel_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                btnSearch.Focus();
                btnSearch.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Searches the portal grid between its date pickers and reports an empty result. The
        /// finally block returns focus to btnPortalData whether or not the search succeeds.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                getPortalData(true, dtpFromPortal.Value.ToString("MM/dd/yyyy"), dtpToPortal.Value.ToString("MM/dd/yyyy"));
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("HL7IncomingMsgQueue", "button1_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnPortalData.Focus();
                btnPortalData.Select();
            }
        }

        /// <summary>
        /// Takes the RecordIDs of the checked portal rows. Each non-blank ID is flagged Saved=1 and
        /// Deleted=1, with single quotes doubled inside the literal, and the grid is then reloaded.
        /// The rows are flagged, not removed. With cmbType at index 1 (unsaved rows), as set on
        /// Load, they drop out of the list; index 3 lists them again.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                string Newstr = "";
                Newstr = GARLADOR.ClsGeneral.GetCheckedRxID(dgvPortalData, "select", "RecordID");
                if (Newstr == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected");
                    button1.Focus();
                    button1.Select();
                    return;
                }
                string[] arrrxid = Newstr.Split(',');
                foreach (string d in arrrxid)
                {
                    try
                    {
                        if (d.Trim() != "")
                        {
                            // A failure on one ID is swallowed, so the remaining IDs are still
                            // flagged and the reload below still runs.
                            DB.GetData("update AdvancedConnect_Patient set Saved=1, Deleted=1 where RecordID='" + d.Trim().Replace("'", "''") + "'");
                        }
                    }
                    catch { }


                }
                getPortalData(true, dtpFromPortal.Value.ToString("MM/dd/yyyy"), dtpToPortal.Value.ToString("MM/dd/yyyy"));
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("HL7IncomingMsgQueue", "btnDelete_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnDelete.Focus();
                btnDelete.Select();
            }
        }

        /// <summary>
        /// Any cell click toggles the row's checkbox. The select and SNo cells are coloured from
        /// the new value, using GridSNoColor when checked and GridSNoEmptyColor when not. Errors
        /// are ignored.
        /// </summary>
        private void dgvPortalData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvPortalData.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvPortalData.Rows[e.RowIndex].Cells["select"].Value);
                    dgvPortalData.Rows[e.RowIndex].Cells["select"].Style.BackColor = Convert.ToBoolean(dgvPortalData.Rows[e.RowIndex].Cells["select"].Value) ? GARLADOR.ClsGeneral.GridSNoColor : GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dgvPortalData.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = Convert.ToBoolean(dgvPortalData.Rows[e.RowIndex].Cells["select"].Value) ? GARLADOR.ClsGeneral.GridSNoColor : GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets every portal row's checkbox to Mysel and applies the same two colours as a single
        /// click, so bulk and single selection look alike.
        /// </summary>
        private void PortalDataselall(bool Mysel)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvPortalData.Rows)
                {
                    dr.Cells["Select"].Value = Mysel;
                    dr.Cells["select"].Style.BackColor = Mysel ? GARLADOR.ClsGeneral.GridSNoColor : GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = Mysel ? GARLADOR.ClsGeneral.GridSNoColor : GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("HL7IncomingMsgQueue", "PortalDataselall", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Select-all for the portal grid.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            PortalDataselall(true);
        }

        /// <summary>
        /// Clear-all for the portal grid.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            PortalDataselall(false);
        }

        /// <summary>
        /// Loads every column of the double-clicked portal record into a new Patient form marked
        /// FromPortalData, then flags the record Saved=1. The grid is not reloaded here, so the row
        /// keeps showing until the next search. When it is reloaded with cmbType at index 1, the
        /// row no longer matches.
        /// </summary>
        private void dgvPortalData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    string recordid = dgvPortalData.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().Trim();
                    DataTable dt = DB.GetData("select * from AdvancedConnect_Patient where RecordID='" + recordid.Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        GARLADOR.Patient frmpatient = new GARLADOR.Patient();
                        frmpatient.FromPortalData = true;
                        frmpatient.dtPortalData = dt;
                        ((GARLADOR.ProcessRx)ParentForm).LoadForm(frmpatient);
                        // The flag is written only after LoadForm returns without throwing. A
                        // record that fails to open stays unsaved.
                        DB.GetData("update AdvancedConnect_Patient set Saved=1 where RecordID='" + recordid.Replace("'", "''") + "'");
                    }



                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("HL7IncomingMsgQueue", "dgvPortalData_CellDoubleClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnPortalData.Focus();
                btnPortalData.Select();
            }
        }

        /// <summary>
        /// Toggles the clicked row, then recolours every row from its current select value, so
        /// colours also catch up after other changes. A header click skips the toggle but still
        /// recolours. Errors are logged under the label "ShowResponse".
        /// </summary>
        private void dgvNexiptel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvNexiptel.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvNexiptel.Rows[e.RowIndex].Cells["select"].Value);

                }
                foreach (DataGridViewRow dr in dgvNexiptel.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("HL7IncomingMsgQueue", "ShowResponse", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checks or clears every queue row and colours the select and SNo cells to match, as
        /// dgvNexiptel_CellClick does.
        /// </summary>
        private void selallNexIPTel(bool Mysel)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvNexiptel.Rows)
                {
                    dr.Cells["Select"].Value = Mysel;
                    dr.Cells["select"].Style.BackColor = Mysel ? GARLADOR.ClsGeneral.GridSNoColor : GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = Mysel ? GARLADOR.ClsGeneral.GridSNoColor : GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("HL7IncomingMsgQueue", "selall", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Select-all for the queue grid.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            selallNexIPTel(true);
        }

        /// <summary>
        /// Clear-all for the queue grid.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            selallNexIPTel(false);
        }

        /// <summary>
        /// Edits the Rx of the checked queue rows. Two lists are read from the same checked rows,
        /// RxIDs and the hidden queue RecordIDs, and paired by position. Each queue row gets
        /// Saved=3 with the current time and the logged-in user. Each positive numeric RxID then
        /// becomes a RefillAction in mode "2", handed to the parent exactly as btnEdit_Click does.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {

                string Newstr = "";
                Newstr = GARLADOR.ClsGeneral.GetCheckedRxID(dgvNexiptel, "select", "RxID");
                if (Newstr == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected");
                    btnSelectAll.Focus();
                    return;
                }
                string[] rids;
                string Newrid = "";
                Newrid = GARLADOR.ClsGeneral.GetCheckedRxID(dgvNexiptel, "select", "recordid");
                // rids[rdcnt] is paired with the piece at the same position of arrrxid. If rids is
                // shorter, the index throws inside the inner try and only that row's update is
                // skipped.
                rids = Newrid.Split(Convert.ToChar(","));

                this.arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));
                this.arrRx = new GARLADOR.RefillAction[arrrxid.Length];
                int Count = 0;
                int rdcnt = 0;
                foreach (string message in arrrxid)
                {
                    try
                    {
                        try
                        {
                            if (GARLADOR.ClsGeneral.IsNumeric(rids[rdcnt]))
                                DB.GetData("update rx_NexiptelQ set ActionDate=GETDATE(),Saved=3,ActionBy='" + Convert.ToString(GlobalData.GlobalVariables.LoggedInUserID).Replace("'", "''") + "' where RecordID=" + rids[rdcnt]);
                        }
                        catch { }
                        // rdcnt advances before the RxID checks, so the pairing stays in step even
                        // when an Rx piece is skipped. For a row whose RxID is "0", the queue row
                        // is still set to Saved=3, but no Rx is opened for it.
                        rdcnt++;
                        if (!GARLADOR.ClsGeneral.IsNumeric(message)) continue;
                        // IDs of zero or below are skipped, so they leave null slots at the end of
                        // arrRx, as non-numeric ones do.
                        if (Convert.ToDouble(message) <= 0) continue;

                        arrRx[Count] = new GARLADOR.RefillAction();
                        arrRx[Count].OpenMode = "2";
                        arrRx[Count].RxRecordIDForEdit = message; // can match table RxV_Process
                        Count++;

                    }
                    catch { }
                }
                // As in btnEdit_Click, the parent opens arrRx[0] and receives the whole array. The
                // queue form closes after LoadRxForm.
                if (arrRx.Length != 0)
                {
                    if (frmRx == null) frmRx = (GARLADOR.ProcessRx)ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    Close();
                    frmRx.SetCursor(false);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("HL7InvomingMsgQueue", "button3_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                btnSelectAll.Focus();
            }
        }

        /// <summary>
        /// Does the same empty-selection check on the queue grid's RxIDs, then passes the list to
        /// RefillSettingsNexIPTel.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                string Newstr = "";
                Newstr = GARLADOR.ClsGeneral.GetCheckedRxID(dgvNexiptel, "select", "RxID");
                if (Newstr == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected");
                    btnSelectAll.Focus();
                    return;
                }
                this.RefillSettingsNexIPTel(Newstr);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("HL7InvomingMsgQueue", "button4_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                btnSelectAll.Focus();
            }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The parent ProcessRx, cast from ParentForm on the first hand-off and reused after that.
        /// </summary>
        GARLADOR.ProcessRx frmRx;
        /// <summary>
        /// The actions last built by a hand-off and passed to the parent as ArrRxIDs. Each hand-off
        /// replaces the array.
        /// </summary>
        GARLADOR.RefillAction[] arrRx;
        /// <summary>
        /// The split pieces behind arrRx. Its length sets arrRx's length.
        /// </summary>
        string[] arrrxid;
        DataTable dtSuccLog;
        DataRow drSucc;
        CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        GARLADOR.Reportview objReportview = new GARLADOR.Reportview();
        string PrinterName = "";
        int nCopy = 1, sPage = 0, ePage = 0;
        /// <summary>
        /// Set each time an HL7 message is viewed, then passed to the parent's LoadForm.
        /// </summary>
        Hl7Response objHl7Response;

        public HL7IncomingMsgQueue()
        {
            InitializeComponent();
        }

        private void HL7IncomingMsgQueue_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (ComboBox c in new[] { cmbMsgType, cmbMessageType, cmbNexiptelMsgType, cmbType })
                    c.SelectedIndex = c == cmbMsgType || c == cmbType ? 1 : 0;
                getNexiptelData(false, dtpNexiptelFrom.Value.ToString("MM/dd/yyyy"), dtpNexiptelTo.Value.ToString("MM/dd/yyyy"));
                setdata(false);
                getPortalData(false, dtpFromPortal.Value.ToString("MM/dd/yyyy"), dtpToPortal.Value.ToString("MM/dd/yyyy"));
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>Reloads the refill request messages of the last year (the list after a message is read).</summary>
        private void setdata(bool ismsgbox)
        {
            // With searchByDates false the query sets @ByDates to 0, so the dates passed here do
            // not filter. Every message matching the read filter is listed.
            getData(false, dtpFrom.Value.AddYears(-1).ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
        }

        /// <summary>
        /// The refill request messages (HL7, LTC refill, IVR and portal requests of Rx_RefillResponse):
        /// new (unread) or old ones, received between the dates (MM/dd/yyyy) when searchByDates.
        /// </summary>
        private void getData(bool searchByDates, string fromDate, string toDate)
        {
            // The caption is reset first, so it reads 0 if the query below throws.
            tabControl1.TabPages[1].Text = "  Refill Request Messages  ( 0 )  ";
            // SNo numbers the rows from the highest RecordID down. View and ViewOnly are constant
            // text columns that dgvList_CellClick tests by name. The outer join keeps messages
            // with no matching Rx, leaving Rx#, Patient and Drug null. A null IsRead counts as
            // unread. For the date test, CreatedDate is formatted as mm/dd/yyyy and converted
            // back, which drops the time, so a message from late on the To day still matches.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select ROW_NUMBER() over(order by r.RecordID desc) SNo, r.RecordID Recordid, r.RefID refid, r.SourceType, "
                + "case r.SourceType when 1 then 'HL7' when 2 then 'LTC Refill' when 3 then 'IVR' when 4 then 'Portal' else '' end Source, rx.RxPrintID [Rx#], rx.PName Patient, rx.Drug_Name Drug, "
                + "r.IncomingMessage Message, r.CreatedDate, 'View' [View], 'View Only' ViewOnly from Rx_RefillResponse r left outer join Rxv_Process_New rx on rx.RxID = r.RefRXID "
                + "where (@Read = -1 or isnull(r.IsRead,0) = @Read) and (@ByDates = 0 or convert(datetime,convert(varchar(20),r.CreatedDate,101)) between convert(datetime,@From) and convert(datetime,@To))");
            // Index 1 maps to 0 (unread) and index 2 to 1 (read). Index 0 and no selection (-1)
            // map to -1, which the where clause treats as every message.
            cmd.Parameters.AddWithValue("@Read", cmbMsgType.SelectedIndex == 1 ? 0 : cmbMsgType.SelectedIndex == 2 ? 1 : -1);
            cmd.Parameters.AddWithValue("@ByDates", searchByDates ? 1 : 0);
            // Both dates are strings that convert(datetime, ...) reads with no style argument, so
            // their MM/dd order relies on the session's date format.
            cmd.Parameters.AddWithValue("@From", fromDate);
            cmd.Parameters.AddWithValue("@To", toDate);
            DataTable dt = DB.GetData(cmd);
            dgvList.DataSource = dt;
            GARLADOR.ClsGeneral.DgvSetting(dgvList, true, "", "SNo,Select,Source");
            // These columns stay in the grid but hidden, because dgvList_CellClick reads Recordid,
            // refid, SourceType and Message from the clicked row.
            foreach (DataGridViewColumn c in dgvList.Columns)
                if (Array.IndexOf(new[] { "recordid", "refid", "sourcetype", "message" }, c.Name.ToLower()) >= 0) c.Visible = false;
            tabControl1.TabPages[1].Text = "  Refill Request Messages  ( " + dt.Rows.Count + " )  ";
            // The message appears only for a dated search, which here is btnSearch_Click.
            if (dt.Rows.Count == 0 && searchByDates) GARLADOR.Validation.v.MsgBox("No Refill Request Messages Found.");
        }

        /// <summary>
        /// The NexIPTel phone requests (rx_NexiptelQ) received between the dates: of the chosen
        /// request type, and pending, printed (Saved 1), refilled (2), edited (3) or deleted (4).
        /// </summary>
        private void getNexiptelData(bool ismsgbox, string fromDate, string toDate)
        {
            // The caption is reset before querying, so it shows 0 if the query fails.
            tabControl1.TabPages[0].Text = "  Nexiptel IVR Messages  ( 0 )  ";
            // The position in this array follows the index of cmbNexiptelMsgType. Entry 0 is
            // empty, which the query treats as every type.
            string[] types = { "", "DeliverRxNumber", "RefillRxNumber", "VerifyDueForRefill", "VerifyReadyForPickup", "VerifyRxNumber" };
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select ROW_NUMBER() over(order by RecordID desc) SNo, RecordID, transactionType, rxNumber, lastName, firstName, "
                + "phoneNumber, lastPrescriptionFillDate, Notes, CreatedDate from rx_NexiptelQ where convert(datetime,convert(varchar(20),CreatedDate,101)) between convert(datetime,@From) and convert(datetime,@To) "
                + "and (@Type = '' or transactionType = @Type) and (@Saved = -1 or isnull(Saved,0) = @Saved)");
            cmd.Parameters.AddWithValue("@From", fromDate);
            cmd.Parameters.AddWithValue("@To", toDate);
            // Math.Max turns no selection (-1) into 0, so an unselected combo lists every type
            // instead of reading outside the array.
            cmd.Parameters.AddWithValue("@Type", types[Math.Max(cmbNexiptelMsgType.SelectedIndex, 0)]);
            // One less than the index: 0 gives -1 (every status), 1 gives 0 (a null Saved counts
            // as 0), 2 gives 1 and so on. button3_Click writes 3 into the same column.
            cmd.Parameters.AddWithValue("@Saved", cmbMessageType.SelectedIndex - 1);
            DataTable dt = DB.GetData(cmd);
            dgvNexiptel.DataSource = dt;
            GARLADOR.ClsGeneral.DgvSetting(dgvNexiptel, true, "", "SNo,Select");
            // RecordID is hidden but still read by button3_Click through GetCheckedRxID.
            dgvNexiptel.Columns["RecordID"].Visible = false;
            tabControl1.TabPages[0].Text = "  Nexiptel IVR Messages  ( " + dt.Rows.Count + " )  ";
            if (dt.Rows.Count == 0 && ismsgbox) GARLADOR.Validation.v.MsgBox("No Nexiptel IVR Messages Found.");
        }

        /// <summary>The patients who signed up on the pharmacy's web portal (AdvancedConnect_Patient) between the dates: new, saved or deleted ones.</summary>
        private void getPortalData(bool ismsgbox, string fromDate, string toDate)
        {
            // @Type 0 lists every row. 1 lists rows with Saved null or 0. 2 lists saved rows not
            // flagged Deleted. 3 lists rows flagged Deleted, whatever their Saved value.
            // btnDelete_Click and dgvPortalData_CellDoubleClick set these flags.
            tabControl1.TabPages[2].Text = "  eCommerce Data  ( 0 )  ";
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("select ROW_NUMBER() over(order by RecordID desc) SNo, RecordID, LastName, FirstName, DOB, Phone, Email, CreatedDate "
                + "from AdvancedConnect_Patient where convert(datetime,convert(varchar(20),CreatedDate,101)) between convert(datetime,@From) and convert(datetime,@To) "
                + "and (@Type = 0 or (@Type = 1 and isnull(Saved,0) = 0) or (@Type = 2 and isnull(Saved,0) = 1 and isnull(Deleted,0) = 0) or (@Type = 3 and isnull(Deleted,0) = 1))");
            cmd.Parameters.AddWithValue("@From", fromDate);
            cmd.Parameters.AddWithValue("@To", toDate);
            // No selection (-1) is raised to 0, which lists every row.
            cmd.Parameters.AddWithValue("@Type", Math.Max(cmbType.SelectedIndex, 0));
            DataTable dt = DB.GetData(cmd);
            dgvPortalData.DataSource = dt;
            GARLADOR.ClsGeneral.DgvSetting(dgvPortalData, true, "", "SNo,Select");
            // RecordID is hidden but still read by btnDelete_Click and
            // dgvPortalData_CellDoubleClick.
            dgvPortalData.Columns["RecordID"].Visible = false;
            tabControl1.TabPages[2].Text = "  eCommerce Data  ( " + dt.Rows.Count + " )  ";
            if (dt.Rows.Count == 0 && ismsgbox) GARLADOR.Validation.v.MsgBox("No eCommerce Data Found.");
        }

        /// <summary>
        /// Unlike setdata, this passes searchByDates true and the picker values as they are, so the
        /// range applies and an empty result produces a message.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                getData(true, dtpFrom.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only sets the checkbox values. Unlike the portal and queue select-all methods, no cell
        /// colours change.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvList.Rows) r.Cells["select"].Value = true;
        }

        private void btnUnselectall_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvList.Rows) r.Cells["select"].Value = false;
        }

        /// <summary>
        /// Hover styling comes from ClsGeneral. Leaving restores the look that matches the button's
        /// Enabled state.
        /// </summary>
        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse handlers, so tabbing onto a button looks the same as
        /// hovering over it.
        /// </summary>
        private void btnSearch_Enter(object sender, EventArgs e)
        {
            btnSearch_MouseEnter(sender, e);
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }

        /// <summary>
        /// Focus changes the control's back colour, and leaving restores it, through two ClsGeneral
        /// helpers.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl((Control)sender);
        }

        private void cmbType_Leave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.setctrlbackcoloronControl((Control)sender);
        }
    }
}
