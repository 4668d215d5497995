/*
 * Drives the refill reminder form's summary and details grids. Clicks toggle a per-row select flag
 * and recolor the select and SNo cells, and ClsGeneral.GetCheckedDetail collects the checked rows'
 * record ids into one string. That string feeds faxing through a profile object, export, or the
 * refill paths, which split it on commas into the arrRx array of RefillAction entries.
 * RefillSettings, btnEdit_Click and QuickRefillSettings hand the first non-null entry and the
 * whole array to the parent ProcessRx form and close this form; QuickRefillSettings first
 * auto-refills eligible prescriptions itself. Fields such as selectedRecord, arrRx, dtLog and
 * frmRx are shared between these handlers.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;

namespace GARLADOR
{	
    partial class RefillReminder : System.Windows.Forms.Form
    {
        //----------------RefillReminderSummary-------------------
        #region RefillReminderSummary-Event

        private void dgvSummary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any failure, including a null SNo value whose ToString throws, is shown in a message
            // box and the rest of the click handling stops.
            try
            {
                // Index -1 means the header row or row-header column was clicked; such clicks
                // change nothing.
                if (e.ColumnIndex> -1 && e.RowIndex >-1)
                {
                    // The clicked row's select flag is flipped first, and the group logic below
                    // reads this new value.
                    dgvSummary.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["select"].Value);
                    // first  row is the SNO is not selected
                    if (dgvSummary.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "") // Prescriber No
                    {
                        // select all and un select next old rows
                        for (int i = e.RowIndex + 1; i < dgvSummary.Rows.Count; i++)
                        {
                            // An empty SNo marks a group header row. The rows after a clicked
                            // header belong to it up to the next empty SNo or the end of the grid,
                            // so reaching another header stops the cascade.
                            if (dgvSummary.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }

                            // Together with the toggle below, this copies the header's new state
                            // onto the member row. If the header is now checked, the row is set
                            // false here and then flipped to true; if unchecked, it is set true
                            // and flipped to false.
                            if (!Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                            {
                                dgvSummary.Rows[i].Cells["select"].Value = true;
                            }
                            else
                            {
                                dgvSummary.Rows[i].Cells["select"].Value = false;
                            }

                            // This flip must stay after the assignment above, or member rows would
                            // end up opposite to their header.
                            dgvSummary.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvSummary.Rows[i].Cells["select"].Value);                            
                            // Member rows get the same colors as the clicked row.
                            // SelectionBackColor is the background the cell shows while it is
                            // selected.
                            if (Convert.ToBoolean(dgvSummary.Rows[i].Cells["select"].Value))
                            {
                                dgvSummary.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                dgvSummary.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            }
                            else
                            {   
                                dgvSummary.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                dgvSummary.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                    else if (dgvSummary.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        foreach (DataGridViewRow dr in dgvSummary.Rows)
                        {
                            if (Convert.ToBoolean(dgvSummary.Rows[dr.Index].Cells["select"].Value))
                            {
                                dgvSummary.Rows[dr.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSummary.Rows[dr.Index].Cells["select"].Value);
                            }
                        }                        
                    }

                    // The clicked row is colored last, after any group members. Only the checked
                    // case also sets a black selection fore color on SNo.
                    if (Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSummary.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSummary.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSummary.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvSummary.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSummary.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColorDgvDetal("");

                }
            }
            catch (Exception ex) { Validation.v.MsgBox( ex.Message); }
        }
        /// <summary>
        /// Recolors every summary row from its select flag. With flag "find", checked rows change
        /// only their selection colors while unchecked rows change their normal BackColor. Any
        /// other flag sets BackColor in both cases, so the color shows even when the row is not
        /// selected.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Commits a checkbox edit still in progress, so the select values read below reflect
            // the latest click.
            dgvSummary.EndEdit();
            foreach (DataGridViewRow dr in dgvSummary.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                }
            }
            dgvSummary.EndEdit();
        }
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            
        }
      
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            
        }
        private void btnFax_Click(object sender, EventArgs e)
        {
            FaxPrint(dgvSummary);
        }
        /// <summary>
        /// Collects the checked record ids, loads the multi-drug patient profile report for them,
        /// runs the fax through FaxMultyRefill, then rebuilds the checkboxes from the returned log.
        /// The dgv argument supplies selection and sort order, but the fax step and the checkbox
        /// reset use dgvSummary.
        /// </summary>
        public void FaxPrint(DataGridView dgv)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // GetCheckedDetail returns the recordid values of rows whose select cell is
                // checked. An empty string means none are checked, and nothing is faxed.
                selectedRecord = ClsGeneral.GetCheckedDetail(dgv, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    cmbSelectRx.Focus();
                    return;
                }
                // SortedColumn is null until the grid has been sorted. Only when it is set is an
                // @OrderBy passed, so the report follows the on-screen order.
                DataGridViewColumn col = dgv.SortedColumn;
                if (col != null)
                {
                    string orderbyColumn = col.Name.ToString();
                    string sortcolom = "";
                    sortcolom = col.HeaderCell.SortGlyphDirection.ToString();

                    if (sortcolom.ToLower() == SortOrder.Descending.ToString().ToLower())
                    {
                        sortcolom = "desc";
                    }
                    else
                    {
                        sortcolom = "";
                    }
                    // Grid column names are mapped to report columns by substring. For example, a
                    // column named "PatientName" becomes "PaName" and "LastFillDate" becomes
                    // "Fill_Date". A name containing "duedate" is passed through unchanged, and
                    // any other name falls back to PrescriberName.
                    if (orderbyColumn.ToLower().Contains("prescriber"))
                    {
                        orderbyColumn = "PrescriberName";
                    }
                    else if (orderbyColumn.ToLower().Contains("patient"))
                    {
                        orderbyColumn = "PaName";
                    }
                    else if (orderbyColumn.ToLower().Contains("drug"))
                    {
                        orderbyColumn = "Drug_Name";
                    }
                    else if (orderbyColumn.ToLower().Contains("lastfill"))
                    {
                        orderbyColumn = "Fill_Date";
                    }
                    else if (!orderbyColumn.ToLower().Contains("duedate"))
                    {
                        orderbyColumn = "PrescriberName";
                    }
                    // selectedRecord goes to the stored procedure as @RxID, in the form
                    // GetCheckedDetail produced it.
                    dtMultyReport = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord, "@OrderBy", orderbyColumn);
                }
                else
                {
                    dtMultyReport = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord);
                }
                // FaxMultyRefill fills dtLog through its out parameter, and the loop below reads
                // it.
                FaxMultyRefill(dtMultyReport, dgvSummary);

                // After faxing, every row is unchecked. Rows whose Rx# appears in dtLog with a
                // message containing "SURESCRIPT TRANSACTION ERROR" are then checked again, so
                // only those stay selected.
                foreach (DataGridViewRow dr in dgvSummary.Rows)
                {
                    // An error for a whole grid row, such as dtLog being null, is swallowed and
                    // leaves that row unchecked.
                    try
                    {
                        dr.Cells["Select"].Value = false;
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        foreach (DataRow dtRow in dtLog.Rows)
                        {
                            // An error while comparing one log entry, such as a null Rx# cell, is
                            // swallowed and the next log entry is tried.
                            try
                            {
                                // Rx numbers are compared with dashes removed and spaces trimmed,
                                // so "12-345" in the log matches "12345" in the grid.
                                if (dtRow["RxNo"].ToString().Replace("-", "").Trim() == dr.Cells["Rx#"].Value.ToString().Replace("-", "").Trim())
                                {
                                    if (dtRow["Message"].ToString().ToUpper().Trim().Contains("SURESCRIPT TRANSACTION ERROR"))
                                    {
                                        dr.Cells["Select"].Value = true;
                                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                                        // One matching error entry is enough, so scanning the log
                                        // stops for this row.
                                        break;
                                    }
                                }
                            }
                            catch { }
                        }

                    }
                    catch { }
                }
                Cursor.Current = Cursors.Arrow;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox( ex.Message);
                // The error is logged under "FaxRefillReport", with the pharmacy name and a
                // folder, version and computer string as context.
                GARLADOR.BLL.Errorlog.WriteError("RefillReminder", "FaxRefillReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+ GlobalVariables.ApplicationVersion+" -  "+ GlobalVariables.ComputerName);
                btnFax.Focus();
            }
            finally
            { dtLog = null; }
        }
        /// <summary>
        /// Shows the profile option popup with only its fax group visible. It then passes the
        /// user's Action and WithNote choices, the report rows and progressBar1 to
        /// profile.RefillActions, which returns the log in dtLog. With an empty grid nothing
        /// happens and dtLog is not assigned here.
        /// </summary>
        public void FaxMultyRefill(DataTable dt, DataGridView dgv)
        {
            
            if (dgv.Rows.Count > 0)
            {
                objFax = new profile();
                Rx_ProfileOption frm = new Rx_ProfileOption();
                frm.__grpExpired.Visible = false;
                frm.__grpFax.Visible = true;
                frm.__grpNoRefillRemaining.Visible = false;
                frm.__grpFax.Text = frm.__grpExpired.Text;
                // Only the fax group is shown. It is moved to the top-left corner of the popup,
                // and the popup is narrowed to 346 pixels to fit it.
                frm.__grpFax.Location = new Point(0, 0);
                frm.__grpFax.Text = "Patient Name : ";
                frm.Width = 346;
                frm.__grpFax.Visible = true;
                frm.StartPosition = FormStartPosition.CenterScreen;
              
                ClsGeneral.MDIFormSetting(frm);
                frm.FormBorderStyle = FormBorderStyle.None;
                ClsGeneral.BackGroundPopup(frm);              
                // Action and WithNote are read after BackGroundPopup returns, so the popup must
                // hold the user's choice by then. Action is lowercased before it is passed on.
                objFax.RefillActions(frm.Action.ToLower(),frm.WithNote,dt, progressBar1,out dtLog);

                
            }
        }
        #endregion

        #region RefillReminderSummary-Funtion
        /// <summary>
        /// Refills from the summary grid and looks ids up in dsRefillInfo.Tables[1]. The details
        /// grid uses Tables[0], so each grid must stay paired with its table.
        /// </summary>
        private void BtnRefill_Click(object sender, System.EventArgs e)
        {           
            try
            {
                
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSummary, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    cmbSelectRx.Focus();
                    return;
                }
                RefillSettings(selectedRecord, dsRefillInfo.Tables[1]);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "BtnRefill_Click_1", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+ GlobalVariables.ApplicationVersion+" -  "+ GlobalVariables.ComputerName);
                Validation.v.MsgBox( ex.Message);
                cmbSelectRx.Focus();
            }

        }       
        /// <summary>
        /// Turns the comma-separated record ids into RefillAction entries and opens the first one
        /// in ProcessRx. Each entry starts in mode 4 and switches to mode 2 when its row in dtRx
        /// has Rxstatus "6". An id with no row in dtRx stays in mode 4.
        /// </summary>
        public void RefillSettings(string Newstr, DataTable dtRx)
        {
            try
            {
                arrrxid = null;
                // Split keeps surrounding spaces. For "101, 102" the second id is " 102": the
                // lookup below trims it, but RxRecordIDForEdit keeps the untrimmed text.
                arrrxid = Newstr.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];

                int i = 0;

                foreach (string str in Newstr.Split(Convert.ToChar(",")))
                {
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "4";
                    // The trimmed id is embedded in a DataTable.Select filter, and the matching
                    // rows are kept in the shared dtrows field.
                    dtrows = dtRx.Select("RecordID = '" + str.Trim() + "'");
                    if (dtrows.Length > 0)
                    {
                        if (dtrows[0]["Rxstatus"].ToString() == "6")
                        { arrRx[i].OpenMode = "2"; }
                    }
                    arrRx[i].RxRecordIDForEdit = str;
                    i++;
                }

                if (arrRx.Length > 0)
                {
                    // frmRx is cached on first use. The parent form is cast to ProcessRx, and the
                    // cast throws into the catch below if the parent is of another type.
                    if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;
                    frmRx.panel__1.BringToFront();
                    foreach (RefillAction arr in arrRx)
                    {
                        if (arr != null)
                        {

                            // This form is closed before ProcessRx is loaded; frmRx is held in a
                            // field, so the calls below still reach it. Only the first non-null
                            // entry is loaded, and the full array goes along as ArrRxIDs.
                            this.Close();
                            frmRx.OpenMode = Convert.ToInt32(arr.OpenMode);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = arr.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = arr.RxRecordIDForEdit;
                            GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();
                            frmRx.SetCursor(false);
                            break;
                        }
                    }

                }
                
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "RefillSettings", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+GlobalVariables.ApplicationVersion+" -  "+GlobalVariables.ComputerName);

                Validation.v.MsgBox( ex.Message);
            }
        }
        #endregion

        //----------------RefillReminderDetails-------------------
        #region RefillReminderDetails-Event

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The grid to export is chosen from the selected tab name. An unknown tab, or a tab
            // whose grid is empty, gives "No Record Found..!!".
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvDetails.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "tabpageDetails")
                {
                    // The second argument is the report name passed to ExportReport. A false
                    // return shows no message.
                    if (ClsGeneral.ExportReport(dgvDetails, "RefillableNow", progressBar1))
                    { Validation.v.MsgBox("Report Exported Successfully..!!"); }
                }
                else if (dgvSummary.Rows.Count > 0 && tabDailyRxAnlysis.SelectedTab.Name == "tabPageSumary")
                {
                    if (ClsGeneral.ExportReport(dgvSummary, "RequireRefillRequest", progressBar1))
                    { Validation.v.MsgBox("Report Exported Successfully..!!"); }
                }
                else if (tabDailyRxAnlysis.SelectedTab.Name == "tabPageRequireRefillRequest")
                {
                    // On the required-refill tab the detail grid takes priority when it has rows.
                    // The summary grid is exported only when the detail grid is empty.
                    if (dgvRequiredDetail.Rows.Count > 0)
                    {
                        if (ClsGeneral.ExportReport(dgvRequiredDetail, "RequireRefillRequestDetail", progressBar1))
                        { Validation.v.MsgBox("Report Exported Successfully..!!"); }
                    }
                    else if (dgvRequiredSummary.Rows.Count > 0)
                    {
                        if (ClsGeneral.ExportReport(dgvRequiredSummary, "RequireRefillRequestSummary", progressBar1))
                        { Validation.v.MsgBox("Report Exported Successfully..!!"); }
                    }
                    else
                    {
                        Validation.v.MsgBox("No Record Found..!!");
                    }
                }

                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RefillReminderSummary", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+GlobalVariables.ApplicationVersion+" -  "+GlobalVariables.ComputerName);
                // The full exception text, including the stack trace, is shown here rather than
                // only the message.
                Validation.v.MsgBox( ex.ToString());
            }
            finally { Cursor.Current = Cursors.Arrow; }
        }
        /// <summary>
        /// Checks every details row and paints its select and SNo cells with the selected color.
        /// btnUnselectAll_Click below clears them with the empty color.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDetails.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox( ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillReminder", "btnSelectAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+GlobalVariables.ApplicationVersion+" -  "+GlobalVariables.ComputerName);
            }
        }
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDetails.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox( ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillReminder", "btnUnselect_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+ GlobalVariables.ApplicationVersion+" -  "+GlobalVariables.ComputerName);
            }
        }        
        /// <summary>
        /// Takes the same path as BtnRefill_Click, but for the details grid, resolving Rxstatus
        /// from dsRefillInfo.Tables[0].
        /// </summary>
        private void btnFillRefill_Click(object sender, System.EventArgs e)
        {
            try
            {
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDetails, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelect.Focus();
                    return;
                }
                RefillSettings(selectedRecord, dsRefillInfo.Tables[0]);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "BtnRefill_Click_1", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+GlobalVariables.ApplicationVersion+" -  "+GlobalVariables.ComputerName);
                Validation.v.MsgBox( ex.Message);
                cmbSelectRx.Focus();
            }

        }
        private void btnQuickRefill_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clearing first means a failure inside GetCheckedDetail leaves an empty selection
                // rather than the previous one.
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDetails, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelect.Focus();
                    return;
                }
                profile obj = new profile();
                QuickRefillSettings(selectedRecord);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "BtnRefill_Click_1", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+GlobalVariables.ApplicationVersion+" -  "+GlobalVariables.ComputerName);

                Validation.v.MsgBox( ex.Message);
                btnSelect.Focus();
            }

        }
        /// <summary>
        /// For each checked id, decides whether the prescription is auto-refilled here or queued
        /// for ProcessRx. Queued ids go into arrRx at index i. i advances when an id is queued or
        /// when an auto-refill prompt is declined, so a slot an id leaves unused is reused by the
        /// next id. After the loop, auto-refilled ids are listed in one message, the first queued
        /// entry is opened, and getdata runs only when none is queued.
        /// </summary>
        public void QuickRefillSettings(string Newstr)
        {
            try
            {
                string NorefillRemain = "";
                arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));

                string parentrxid = "";
                arrRx = new RefillAction[arrrxid.Length];
                DataTable dtRx;

                string RefillId = "";
                int i = 0;
                arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                foreach (string str in Newstr.Split(Convert.ToChar(",")))
                {
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "4";
                    // dSRxList is loaded from the first id with dashes removed, then reused for
                    // later ids while the field is set. An id missing from it gets no Rxstatus
                    // check.
                    if (dSRxList == null)
                        dSRxList = objRx.DisplayProfileByRxID(str.Trim().Replace("-", ""));
                    dtrows = dSRxList.Select("RecordID = '" + str.Trim() + "'");

                    if (dtrows.Length > 0)
                    {
                        // Rxstatus "6" goes straight to ProcessRx in mode 2, without any of the
                        // checks below.
                        if (dtrows[0]["Rxstatus"].ToString() == "6")
                        { arrRx[i].OpenMode = "2";  arrRx[i].RxRecordIDForEdit = str;i++; continue; }
                    }

                    parentrxid = str;
                    dtRx = null;
                    // Fetches the newest row, by recordid, of the prescription chain that shares
                    // this record's parentrxid. Convert.ToInt64 throws on a non-numeric id, which
                    // ends the whole loop in the catch.
                    dtRx = DB.GetData("select top 1 * from rxv_process where parentrxid = (select parentrxid from rx_process where recordid = " + Convert.ToInt64(parentrxid.Trim()) + ") order by recordid desc");
                    int multiFill = 0;
                    DateTime currentdate;
                    string controlClass = "";
                    // When no row is found, nothing is queued and i does not move, so the next id
                    // overwrites this slot.
                    if (dtRx.Rows.Count > 0)
                    {

                        // Control classes "2" and "3" need a Yes. The slot is cleared before
                        // asking, and on No the id is dropped with i unchanged.
                        if (dtRx.Rows[0]["RxControlClass"].ToString().Trim() == "2" || dtRx.Rows[0]["RxControlClass"].ToString().Trim() == "3")
                        {
                            arrRx[i] = null;
                            if (SystemValidation.v.MsgBoxWarningYesNo("Are You Sure to Refill \r\n\r\n Rx# " + dtRx.Rows[0]["RxPrintID"].ToString() + ", for Narcotic drug ..?") == DialogResult.No) { continue; }
                        }

                        // Statuses "4", "6" and "7" are queued for ProcessRx with the selected id
                        // and skip every check below. The other statuses fall through to the
                        // pending checks.
                        switch (dtRx.Rows[0]["RxStatus"].ToString().Trim())
                        {
                            case "1": //Unprocessed													
                                break;
                            case "2": //Progress	
                                break;
                            case "3": // Ready
                                break;
                            case "4": //Billing														
                                arrRx[i].RxRecordIDForEdit = parentrxid;i++;continue;                               
                            case "5": //Waiting	
                                break;
                            case "6": //Dispense															
                                arrRx[i].RxRecordIDForEdit = parentrxid;i++;continue;
                            case "7": // Complete                              
                                arrRx[i].RxRecordIDForEdit = parentrxid;i++; continue;                                
                            case "8": // Cancelled
                                break;
                            case "9": //OnHold
                                break;
                            case "10": //OnHoldProcessed
                                break;


                        }
                        // Status "11" is also queued. No continue is needed because nothing
                        // follows this if-chain in the loop body.
                        if (dtRx.Rows[0]["RxStatus"].ToString().Trim() == "11") // Pending
                        {
                            arrRx[i].RxRecordIDForEdit = parentrxid; i++;
                        }
                        else if (dtRx.Rows[0]["pendingstatus"].ToString().Trim() == "1") // Clinical Call
                        {
                            // pendingstatus "1" and "2" are also queued instead of being refilled.
                            arrRx[i].RxRecordIDForEdit = parentrxid;i++;continue;
                        }
                        else if (dtRx.Rows[0]["pendingstatus"].ToString().Trim() == "2") // Delay/wait
                        {
                            arrRx[i].RxRecordIDForEdit = parentrxid;i++;continue;
                        }
                        else
                        {
                            // Status "0" is never auto-refilled. Whatever TotalQTYRem returns, the
                            // id is queued as long as its slot is still set.
                            if (dtRx.Rows[0]["Status"].ToString().Trim() == "0")
                            {
                                DataTable dtMaxQuentity = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", dtRx.Rows[0]["ParentRxid"].ToString());
                                if (dtMaxQuentity.Rows.Count > 0)
                                {
                                    if (Convert.ToDecimal(dtMaxQuentity.Rows[0]["TotalQTYRem"].ToString()) <=0)
                                    {
                                        if (arrRx.Length == 0) { continue; }
                                        if (arrRx[i] == null) { continue; }
                                         arrRx[i].RxRecordIDForEdit = parentrxid; i++;
                                    }
                                    else
                                    {
                                        if (arrRx.Length == 0) { continue; }
                                        if (arrRx[i] == null) { continue; }
                                        arrRx[i].RxRecordIDForEdit = parentrxid; i++;

                                    }
                                }
                                else
                                {
                                    if (arrRx.Length == 0) { continue; }
                                    if (arrRx[i] == null) { continue; }
                                    arrRx[i].RxRecordIDForEdit = parentrxid; i++;
                                }
                            }
                            else  
                            {
                                // The processing settings row is read once and cached in
                                // dtControClassInformation for later ids.
                                if (dtControClassInformation == null)
                                    dtControClassInformation = DB.GetData("select top 1 * from RX_PhrmRxProsessing");
                                controlClass = dtRx.Rows[0]["RxControlClass"].ToString().Trim();
                                // Due_Date must convert to a date, or the loop ends in the catch.
                                currentdate = Convert.ToDateTime(dtRx.Rows[0]["Due_Date"].ToString().Trim());
                                // Class "1" reads Indicate_Refills_Number and every other class
                                // reads Indicate_Control_Refills_Number. A blank value gives 0.
                                if (controlClass == "1")
                                {
                                    if (dtControClassInformation.Rows[0]["Indicate_Refills_Number"] == null || dtControClassInformation.Rows[0]["Indicate_Refills_Number"].ToString().Trim() == "")
                                        multiFill = 0;
                                    else
                                        multiFill = Convert.ToInt32(dtControClassInformation.Rows[0]["Indicate_Refills_Number"].ToString());
                                }
                                else
                                {
                                    if (dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"] == null || dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"].ToString().Trim() == "")
                                        multiFill = 0;
                                    else
                                        multiFill = Convert.ToInt32(dtControClassInformation.Rows[0]["Indicate_Control_Refills_Number"].ToString());
                                }
                                // A blank Refills value is replaced by "0" in the fetched row
                                // itself, and that same row is passed on to RefillActions.
                                if (dtRx.Rows[0]["Refills"].ToString() == "")
                                { dtRx.Rows[0]["Refills"] = "0"; }
                                DataTable dtMaxQuentity = DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", dtRx.Rows[0]["ParentRxid"].ToString());
                                if (dtMaxQuentity.Rows.Count > 0)
                                {
                                    // When no quantity is left, for example TotalQTYRem "0.00"
                                    // converting to 0, the id goes to ProcessRx instead of being
                                    // refilled.
                                    if (Convert.ToDecimal(dtMaxQuentity.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                    {
                                        arrRx[i].RxRecordIDForEdit = parentrxid; i++;
                                        continue;
                                    }
                                }

                                // An expiry date before GlobalVariables.CurrentDate also sends the
                                // id to ProcessRx. Only the date parts are compared, so an expiry
                                // of today still allows the refill.
                                if (Convert.ToDateTime(dtRx.Rows[0]["Refill_Exp_Date"]).Date < GlobalVariables.CurrentDate.Date)
                                {
                                    arrRx[i].RxRecordIDForEdit = str; i++;
                                    continue;
                                }

                                // When autorefill is "1" the user is asked first. On No the slot
                                // is cleared and i advances, so the id is neither refilled nor
                                // opened.
                                if (dtRx.Rows[0]["autorefill"].ToString() == "1")
                                {
                                    if (Validation.v.MsgBoxWarningYesNo("This rx# '" + dtRx.Rows[0]["rxprintid"].ToString() + "' is in autorefill with due date '" + Convert.ToDateTime(dtRx.Rows[0]["due_date"].ToString()).ToString("MM/dd/yyyy") + "'\r\n\r\nAre you sure to refill now ?") == DialogResult.No) { arrRx[i] = null; i++; continue; }
                                }

                                //Get new Auto rx record id
                                RefillId = (Convert.ToInt32(dtRx.Rows[0]["RxRefillID"]) + 1).ToString();
                                // The next refill id is RxRefillID plus one; for example 3 gives
                                // "4", which is handed to AddStringToLeft with width 2 and "0".
                                RefillActions("autorefilrx", dtRx.Rows[0]["RxID"].ToString(), dtRx.Rows[0]["ParentRxid"].ToString(), ClsGeneral.AddStringToLeft(RefillId.ToString(), 2, "0"), dtRx);
                                // A refilled id is not opened in ProcessRx. Its slot is cleared
                                // without advancing i, so the next id reuses it, and its printed
                                // Rx# is added to the success list.
                                arrRx[i] = null;
                                NorefillRemain = NorefillRemain + dtRx.Rows[0]["rxprintid"].ToString() + "\r\n";
                            }


                            
                        }
                    }
                }
                
                if (NorefillRemain != "")
                {
                    Validation.v.MsgBox("Following Rx# are refilled Successfully..!!\r\n\r\n" + NorefillRemain);
                }


                if (arrRx.Length > 0)
                {
                    // The first non-null slot is loaded into ProcessRx before this form closes.
                    // The method then returns, so getdata is skipped.
                    foreach (RefillAction arr in arrRx)
                    {
                        if (arr != null)
                        {
                            if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;

                            frmRx.OpenMode = Convert.ToInt32(arr.OpenMode);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = arr.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = arr.RxRecordIDForEdit;
                            GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();
                            this.Close();
                            frmRx.SetCursor(false);
                            return;
                        }
                    }

                }
                // Reached only when no slot holds an entry, for example when every id was
                // auto-refilled or declined.
                getdata();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "RefillSettings", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);

                Validation.v.MsgBox( ex.Message);
                btnSelect.Focus();
            }
        }
        /// <summary>
        /// Dispatches on action, ignoring case: "autorefilrx" runs AutoRefill and returns true,
        /// while an empty or any other action returns false. Exceptions rethrown by AutoRefill are
        /// logged and shown here and also give false.
        /// </summary>
        private bool RefillActions(string action, string rxid, string parentrxid, string refillID, DataTable Tempdt)
        {
            try
            {
                if (action == "")
                {
                    return false;
                }
                if (action.ToLower() == "autorefilrx")
                {
                    AutoRefill(rxid, parentrxid);
                    return true;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "RefillActions", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox( ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Creates one refill for the chain of parentrxid. The quantity is the remaining quantity
        /// from RXP_RefillCalculate, capped at the last filled quantity: qtyReM "90.00" becomes
        /// "90", and with qtyfilled 30 the refill uses "30". If the procedure returns no row
        /// nothing is written, but true is still returned.
        /// </summary>
        private bool AutoRefill(string rxid, string parentrxid)
        {
            try
            {
                string refillRemain = "calculate";
                string refillDate = "0";
                // The barcode is the first 12 characters of a generated integer id. Substring
                // throws if that id has fewer than 12 digits.
                string barcode = (ClsGeneral.GenerateUniqueIntegerID()).ToString().Substring(0, 12);
                string refillID = ClsGeneral.GenerateUniqueStringId();

                // qtyfilled comes from the newest rx_process row of the chain, and it must convert
                // to a decimal for the comparison below.
                DataTable dt = DB.GetData("select top 1 qtyfilled from rx_process where parentrxid=" + Convert.ToInt64(parentrxid.Trim()) + " order by recordid desc ");
                string qtyfilled = ClsGeneral.GetDataField(dt, "qtyfilled", 0);


                DataTable dtRef = DB.GetData("RXP_RefillCalculate", "@ParentRxID", parentrxid);
                if (dtRef.Rows.Count > 0)
                {
                    // Only the exact text ".00" is removed, so "90.50" stays as it is and is still
                    // compared as a decimal.
                    refillRemain = dtRef.Rows[0]["qtyReM"].ToString().Replace(".00", "");
                    if (Convert.ToDecimal(qtyfilled) < Convert.ToDecimal(refillRemain))
                    {
                        refillRemain = qtyfilled;
                    }
                    refillDate = dtRef.Rows[0]["RefillReM"].ToString();
                    // The barcode image is saved before AutoRefillProcess is called.
                    // GenerateBarCode either returns true or throws, so a failed image stops the
                    // refill.
                    if (GenerateBarCode(barcode))
                    {
                        DB.AutoRefillProcess(rxid, refillDate, refillRemain, barcode, refillID, GlobalVariables.UserRID, GlobalVariables.TechName, 1, "0", 0, DateTime.Now.Date, GlobalVariables.RPH_RecordID);
                    }

                }

                return true;
            }
            catch (Exception ex)
            {
                // Rethrown to the caller, where RefillActions logs and shows it.
                throw ex;
            }
        }
        /// <summary>
        /// Renders the barcode on a BarCodeCtrl that is not added to any form here, 62 high with no
        /// margins and an empty header text. The image is saved under the barcode digits plus
        /// ".jpg", with no folder in the name.
        /// </summary>
        private bool GenerateBarCode(string barcode)
        {
            try
            {
                GARLADOR.BarCodeCtrl _barCodeCtrl = new GARLADOR.BarCodeCtrl();
                _barCodeCtrl.Height = 62;
                _barCodeCtrl.BarCode = barcode;
                _barCodeCtrl.HeaderText = "";
                _barCodeCtrl.LeftMargin = 0;
                _barCodeCtrl.TopMargin = 0;
                _barCodeCtrl.ShowHeader = true;
                _barCodeCtrl.ShowFooter = true;
                _barCodeCtrl.SaveImage(barcode + ".jpg");
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Opens every checked details row in ProcessRx in mode 2, without the status checks the
        /// refill paths make. Non-numeric ids are skipped without advancing i, so numeric ids fill
        /// arrRx from index 0 and unused slots at the end stay null.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvDetails, "select", "recordid");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelect.Focus();
                    return;
                }

                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string str in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(str)) { continue; }
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "2";
                    arrRx[i].RxRecordIDForEdit = str;
                    i++;
                }
                if (arrRx.Length > 0)
                {
                    if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;
                    // OpenMode is set to 2 directly rather than read from the entry; every entry
                    // was created with "2" above.
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    // The first entry is the one loaded, and the whole array goes along as
                    // ArrRxIDs.
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    this.Close();
                    frmRx.SetCursor(false);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profile", "btnEdit_Click_1", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName+" -  "+ GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox( ex.Message);
                btnSelect.Focus();
            }
        }
        #endregion
    }
}
