/*
 * Builds a refill reminder report and acts on the Rxs the user ticks in it. getdata reads the rows
 * due between two dates, narrows them in memory by the combo filters, and splits them into Rxs
 * with refills left (Ref > 0) and Rxs without. It also counts the second group per prescriber.
 * These three tables, in that order in dsRefillInfo, feed dgvDetails, dgvSummary and
 * dgvRequiredSummary; double-clicking a prescriber fills dgvRequiredDetail with that prescriber's
 * slice. The remove, text, fax and refill handlers collect the ticked rows' ids. Removing writes a
 * toggle to Rx_RxOther and then reloads through getdata, so every grid is rebuilt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// The refill reminder's state, its report (Refillable Now, Require Refill Request and its summary by
    /// prescriber, read by getdata) and the handlers its layout wires.
    /// </summary>
    internal partial class RefillReminder : Form
    {
        private RefillAction[] arrRx;
        private string[] arrrxid;
        private ProcessRx frmRx;
        private Rxprocessing objRx = new Rxprocessing();
        private profile objFax;
        private DataTable dSRxList, dtControClassInformation, dtLog, dtMultyReport;
        private DataRow[] dtrows;
        /// <summary>
        /// Stays null until the first getdata and is replaced as a whole on each reload; handlers
        /// that index Tables[1] assume a report has been run.
        /// </summary>
        private DataSet dsRefillInfo;
        /// <summary>
        /// Holds the comma-joined record ids of ticked rows, the same form RemoveFromReminder
        /// splits on commas.
        /// </summary>
        private string selectedRecord = "", AllVisibleColumns = "", visiblecolumns = "";

        /// <summary>The patient the profile opens the reminder for (isFromProfile).</summary>
        public string PatientID = "", PatientName = "";
        /// <summary>
        /// Must be set before the form loads, because the Load handler reads it to decide whether
        /// to run the report at once.
        /// </summary>
        public bool isFromProfile;

        public RefillReminder()
        {
            InitializeComponent();
        }

        private void RefillReminder_Load(object sender, EventArgs e)
        {
            // Each combo that has items starts on its first entry; an empty combo keeps index -1,
            // which getdata's conditions treat as no filter.
            foreach (ComboBox c in new ComboBox[] { cmbDrugType, cmbFilter, cmbParataPassware, cmbDate, cmbShowLastPickup, cmbSuspended, cmbRefill,
                cmbPRN, cmbMAr, cmbPatient, cmbSelectRx })
                if (c.Items.Count > 0) c.SelectedIndex = 0;
            // Index 2 matches neither the LTC nor the Retail clause in getdata, so both patient
            // types are shown.
            cmbPatientType.SelectedIndex = 2;
            dtpFrom.Value = GlobalVariables.CurrentDate.Date;
            // By default the window runs from today through seven days ahead; nothing loads until
            // Generate Report is pressed.
            dtpTo.Value = GlobalVariables.CurrentDate.Date.AddDays(7);
            if (isFromProfile)
            {
                lblHeader.Text = "REFILL REMINDER : " + PatientName;
                // From the profile the window widens to a year on each side of today and the
                // report loads at once, limited to PatientID.
                dtpFrom.Value = GlobalVariables.CurrentDate.Date.AddYears(-1);
                dtpTo.Value = GlobalVariables.CurrentDate.Date.AddYears(1);
                getdata();
            }
        }

        private void RefillReminder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            getdata();
        }

        /// <summary>
        /// Reads the Rxs due between the dates (Tables[0] refillable now, Tables[1] needing a refill request,
        /// Tables[2] those by prescriber) after the filters, and lays out the three grids.
        /// </summary>
        private void getdata()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // cmbDate index 1 sends ByFillDate 1 and any other index sends 0; PatientID stays
                // empty unless the form was opened from a profile.
                DataTable dtAll = Sp.Table("RefillReminderRows", "@FromDate", dtpFrom.Value.Date, "@ToDate", dtpTo.Value.Date,
                    "@ByFillDate", cmbDate.SelectedIndex == 1 ? 1 : 0, "@PatientID", isFromProfile ? PatientID : "");
                // Each combo yields one clause or an empty string; index 0, -1 or any index not
                // listed adds no clause.
                string[] filter = {
                    cmbPatientType.SelectedIndex == 0 ? "Type = 'LTC'" : cmbPatientType.SelectedIndex == 1 ? "Type = 'Retail'" : "",
                    cmbPatient.SelectedIndex == 2 ? "IsAutoRefill = 'Y'" : cmbPatient.SelectedIndex == 3 ? "IsAutoRefill = 'N'" : "",
                    cmbFilter.SelectedIndex == 1 ? "RemoveFromRefReq = 'Y'" : cmbFilter.SelectedIndex == 2 ? "RemoveFromRefReq = 'N'" : "",
                    cmbPRN.SelectedIndex == 1 ? "PRN = 'N'" : cmbPRN.SelectedIndex == 2 ? "PRN = 'Y'" : "",
                    cmbMAr.SelectedIndex == 1 ? "Mar = 'Y'" : cmbMAr.SelectedIndex == 2 ? "Mar = 'N'" : "" };
                // Empty clauses are dropped before joining. For example, LTC with PRN index 2
                // gives "Type = 'LTC' and PRN = 'Y'"; with all clauses empty the filter is "" and
                // every row passes.
                dtAll.DefaultView.RowFilter = string.Join(" and ", Array.FindAll(filter, f => f != ""));
                // ToTable copies only the rows passing the filter, so the Select calls in Part see
                // the filtered set and not the view.
                dtAll = dtAll.DefaultView.ToTable();
                dsRefillInfo = new DataSet();
                // Table order is relied on everywhere below: index 0 feeds dgvDetails, and index 1
                // feeds dgvSummary, the prescriber counts and dgvRequiredDetail.
                dsRefillInfo.Tables.Add(Part(dtAll, "Ref > 0"));
                dsRefillInfo.Tables.Add(Part(dtAll, "Ref <= 0"));
                // The condition 1 = 0 returns no rows, only the column layout, so dtPres starts
                // empty with the same columns the merges below bring.
                DataTable dtPres = Sp.Query("select false \"Select\", 0 \"SNo\", RecordID \"PrescriberID\", 0 \"TotalRx\", trim(coalesce(LName, '') || ' ' || coalesce(FName, '')) \"Prescriber\", "
                    + "Address \"Address\", City \"City\", State \"State\", Zip \"Zip\", Office_Phone \"Phone\", Fax_Phone \"Fax\", Sure_Scripts_SPI \"SPI\", '' \"SSActive\" from RX_Prescriber where 1 = 0");
                // The first row of a prescriber merges that prescriber's record with TotalRx 1,
                // and each later row adds 1. For example, three Rxs for prescriber 12 give one
                // merge followed by counts 2 and 3. Rows without a PrescriberID are looked up as 0
                // and never merged.
                foreach (DataRow dr in dsRefillInfo.Tables[1].Rows)
                {
                    DataRow[] found = dtPres.Select("PrescriberID = " + (dr["PrescriberID"] is DBNull ? "0" : dr["PrescriberID"].ToString()));
                    if (found.Length > 0)
                        found[0]["TotalRx"] = Convert.ToInt32(found[0]["TotalRx"]) + 1;
                    else if (!(dr["PrescriberID"] is DBNull))
                        dtPres.Merge(Sp.Query("select false \"Select\", 0 \"SNo\", RecordID \"PrescriberID\", 1 \"TotalRx\", trim(coalesce(LName, '') || ' ' || coalesce(FName, '')) \"Prescriber\", "
                            + "Address \"Address\", City \"City\", State \"State\", Zip \"Zip\", Office_Phone \"Phone\", Fax_Phone \"Fax\", Sure_Scripts_SPI \"SPI\", '' \"SSActive\" from RX_Prescriber where RecordID = @ID",
                            "@ID", dr["PrescriberID"]));
                }
                // SNo numbers the prescribers from 1 in order of first appearance in Tables[1].
                for (int i = 0; i < dtPres.Rows.Count; i++)
                    dtPres.Rows[i]["SNo"] = i + 1;
                dsRefillInfo.Tables.Add(dtPres.Copy());
                dgvDetails.DataSource = dgvDetailsformat(dsRefillInfo.Tables[0]);
                SetDisplayColumnWidth();
                dgvSummary.DataSource = dgvDetailsformat(dsRefillInfo.Tables[1]);
                SetSummaryColumnWidth();
                dgvRequiredSummary.DataSource = dsRefillInfo.Tables[2];
                // An open prescriber detail is hidden, since its rows came from the previous
                // tables.
                dgvRequiredDetail.Visible = false;
                SetRequiredRefillSummaryWidth();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown rather than thrown, so the form stays open with
                // whatever the grids held before.
                Errorlog.WriteError("RefillReminder", "getdata", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on success and on error alike, so the wait cursor never stays on.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns the rows matching filter as a new table, or an empty copy of the columns when
        /// none match. CopyToDataTable cannot build a table from an empty array. The source must
        /// have a Select column.
        /// </summary>
        private static DataTable Part(DataTable dt, string filter)
        {
            DataRow[] rows = dt.Select(filter);
            DataTable part = rows.Length > 0 ? rows.CopyToDataTable() : dt.Clone();
            // The patients' heading rows start unticked.
            part.Columns["Select"].DefaultValue = false;
            return part;
        }

        /// <summary>Repaints the select and SNo cells of both grids of Rxs from their ticks.</summary>
        private void DgvSNoChangeColorDgvDetal(string flag)
        {
            DgvSNoChangeColor(flag);
            foreach (DataGridViewRow dr in dgvDetails.Rows)
            {
                // Ticked rows get GridSNoColor and unticked ones GridSNoEmptyColor, in both the
                // select and SNo cells.
                Color c = Convert.ToBoolean(dr.Cells["select"].Value) ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                dr.Cells["select"].Style.BackColor = c;
                dr.Cells["SNo"].Style.BackColor = c;
            }
        }

        /// <summary>A tick on a patient row (blank SNo) ticks that patient's Rxs below it.</summary>
        private void ToggleRow(DataGridView dgv, int row)
        {
            if (row < 0)
                return;
            // Comparing with true treats a null or DBNull cell as unticked, so the first click
            // always ticks.
            bool value = !true.Equals(dgv.Rows[row].Cells["select"].Value);
            dgv.Rows[row].Cells["select"].Value = value;
            // The loop runs only when the clicked row is a heading (blank SNo). It copies the new
            // value down to the following rows while their SNo is filled, stopping at the next
            // heading or the end. For example, with a heading at row 3, Rxs at rows 4 and 5 and a
            // heading at row 6, rows 4 and 5 follow row 3. A click on an Rx row toggles only that
            // row.
            for (int i = row + 1; dgv.Rows[row].Cells["SNo"].Value.ToString() == "" && i < dgv.Rows.Count && dgv.Rows[i].Cells["SNo"].Value.ToString() != ""; i++)
                dgv.Rows[i].Cells["select"].Value = value;
            DgvSNoChangeColorDgvDetal("");
        }

        private void dgvDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleRow(dgvDetails, e.RowIndex);
        }

        private void dgvRequiredDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Rows here toggle one by one; this grid has no heading rows to cascade from.
            if (e.RowIndex > -1)
                dgvRequiredDetail.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRequiredDetail.Rows[e.RowIndex].Cells["select"].Value);
        }

        /// <summary>A double click opens the patient's profile.</summary>
        private void OpenProfile(DataGridView dgv, int row)
        {
            if (row < 0)
                return;
            string patientId = dgv.Rows[row].Cells["PatientID"].Value.ToString();
            // If the clicked row has no PatientID, the search walks down to the first row that has
            // one; if none is found, nothing opens.
            for (int i = row; patientId == "" && i < dgv.Rows.Count; i++)
                patientId = dgv.Rows[i].Cells["PatientID"].Value.ToString();
            if (patientId == "")
                return;
            profile p = new profile();
            p.PatIDFromRx = patientId;
            p.FromRefillReminder = true;
            p.LoadDataOnFormLoad();
            ((ProcessRx)ParentForm).LoadForm(p);
            p.ChangeColorCalThread();
        }

        private void dgvDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenProfile(dgvDetails, e.RowIndex);
        }

        private void dgvSummary_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            OpenProfile(dgvSummary, e.RowIndex);
        }

        /// <summary>The Rxs of the prescriber double clicked, for a refill request.</summary>
        private void dgvRequiredSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || dsRefillInfo == null)
                return;
            // Shows only the no-refill Rxs of the prescriber on the clicked summary row, laid over
            // the summary grid.
            dgvRequiredDetail.DataSource = Part(dsRefillInfo.Tables[1], "PrescriberID = " + dgvRequiredSummary.Rows[e.RowIndex].Cells["PrescriberID"].Value);
            dgvRequiredDetail.Visible = true;
            dgvRequiredDetail.BringToFront();
        }

        private void btnRequireCancel_Click(object sender, EventArgs e)
        {
            dgvRequiredDetail.Visible = false;
        }

        private void SetTicks(DataGridView dgv, bool value)
        {
            foreach (DataGridViewRow dr in dgv.Rows)
                dr.Cells["select"].Value = value;
        }

        private void btnRequireSelect_Click(object sender, EventArgs e)
        {
            // Select and Unselect act on the prescriber detail while it is open, and otherwise on
            // the prescriber summary.
            SetTicks(dgvRequiredDetail.Visible ? dgvRequiredDetail : dgvRequiredSummary, true);
        }

        private void btnUnsellect_Click(object sender, EventArgs e)
        {
            SetTicks(dgvRequiredDetail.Visible ? dgvRequiredDetail : dgvRequiredSummary, false);
        }

        private void btnRequiredFax_Click(object sender, EventArgs e)
        {
            FaxPrint(dgvRequiredDetail);
        }

        private void btnRequiredRefill_Click(object sender, EventArgs e)
        {
            // Refill reads ticks only from the prescriber detail grid and passes the ids with the
            // whole no-refill table.
            selectedRecord = ClsGeneral.GetCheckedDetail(dgvRequiredDetail, "select", "recordid");
            if (selectedRecord == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            RefillSettings(selectedRecord, dsRefillInfo.Tables[1]);
        }

        /// <summary>Selects the Rxs of the refill request grid: all, e-Scribe (SPI) ones, the others with or without a fax number.</summary>
        private void cmbSelectRx_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSummary.Rows)
            {
                // Heading rows (blank SNo) keep their tick.
                if (dr.Cells["SNo"].Value.ToString() == "")
                    continue;
                bool spi = dr.Cells["SPI"].Value.ToString().Trim() != "";
                // A prescriber counts as having a fax when the record has a non-empty Fax_Phone; a
                // missing PrescriberID is looked up as 0. This runs one query per row.
                bool fax = Sp.Query("select Fax_Phone from RX_Prescriber where RecordID = @ID and coalesce(Fax_Phone, '') <> ''", "@ID",
                    dr.Cells["PrescriberID"].Value is DBNull ? 0L : Convert.ToInt64(dr.Cells["PrescriberID"].Value)).Rows.Count > 0;
                // Index meaning: 0 keeps the current tick, 1 ticks all, 2 ticks SPI rows, 3
                // non-SPI rows, 4 non-SPI with fax, 5 non-SPI without fax, 6 none. For example, a
                // row with blank SPI whose prescriber has a fax is ticked by 3 and 4 and unticked
                // by 5. Max maps index -1 to 0.
                bool[] pick = { Convert.ToBoolean(dr.Cells["select"].Value), true, spi, !spi, !spi && fax, !spi && !fax, false };
                dr.Cells["select"].Value = pick[Math.Max(0, cmbSelectRx.SelectedIndex)];
            }
            DgvSNoChangeColor("");
        }

        /// <summary>Takes the checked Rxs off (or back on) the refill reminder.</summary>
        private void RemoveFromReminder(DataGridView dgv)
        {
            string ids = ClsGeneral.GetCheckedDetail(dgv, "select", "recordid");
            if (ids == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            foreach (string id in ids.Split(','))
            {
                // Pieces that are not numeric are skipped instead of failing the batch.
                if (!ClsGeneral.IsNumeric(id.Trim()))
                    continue;
                // A missing Rx_RxOther row is created with the flag set. An existing flag flips
                // between 0 and 1, with null counted as 0, so a second run puts the Rx back on the
                // reminder.
                if (Sp.Query("select RxID from Rx_RxOther where RxID = @ID", "@ID", Sp.Id(id)).Rows.Count == 0)
                    Sp.Query("insert into Rx_RxOther (RxID, RemoveFromRefReq) values (@ID, 1)", "@ID", Sp.Id(id));
                else
                    Sp.Query("update Rx_RxOther set RemoveFromRefReq = 1 - coalesce(RemoveFromRefReq, 0) where RxID = @ID", "@ID", Sp.Id(id));
            }
            // Reloads so the cmbFilter clause and both grids reflect the new flags.
            getdata();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            RemoveFromReminder(dgvDetails);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            RemoveFromReminder(dgvSummary);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the same output as the summary print button.
            btnPrintSummary_Click(sender, e);
        }

        /// <summary>A text to each patient with a checked Rx.</summary>
        private void SendText(DataGridView dgv)
        {
            // Nothing is sent while the text message service is off in the settings.
            if (!GlobalVariables.SMSFacility)
            {
                Validation.v.MsgBox("Text Message Service is Not Active in Rx Setting's.");
                return;
            }
            // Collects PatientIDs, not Rx ids, so each message goes to a patient.
            string ids = ClsGeneral.GetCheckedDetail(dgv, "select", "PatientID");
            if (ids == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            foreach (string id in ids.Split(','))
            {
                // The result of each send is discarded, and no summary is shown.
                string result = "";
                if (ClsGeneral.IsNumeric(id.Trim()))
                    ClsGeneral.SendTextMessageManually(id.Trim(), "RefillReminder", "Refill Reminder", "", true, ref result);
            }
        }

        private void btnSendText_Click(object sender, EventArgs e)
        {
            SendText(dgvDetails);
        }

        private void btnSendTextRefillDue_Click(object sender, EventArgs e)
        {
            // Both text buttons read their ticks from dgvDetails.
            SendText(dgvDetails);
        }

        private void btnSendText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) acts as a click.
            if (e.KeyChar == 13)
                btnSendText_Click(sender, e);
        }

        private bool UserRights(string AppID, string Msg)
        {
            // Requires both a logged-in user and FullAccess to the given AppID; otherwise it shows
            // Msg, or the default text when Msg is empty, and returns false.
            if (GlobalVariables.LoggedInUserID != "" && ClsGeneral.GetUserRights(AppID) == "FullAccess")
                return true;
            Validation.v.MsgBox(Msg == "" ? "You are not authorized to open the form.\r\n Please contact your administrator" : Msg);
            return false;
        }

        private string ShowReasonPopUp(string caption)
        {
            Rx_Reason frmReason = new Rx_Reason();
            ClsGeneral.MDIFormSetting(frmReason);
            frmReason.label1.Text = caption;
            frmReason.StartPosition = FormStartPosition.CenterScreen;
            ClsGeneral.BackGroundPopup(frmReason);
            // ReasonCode is read after the pop-up call returns.
            return frmReason.ReasonCode;
        }

        /// <summary>Checks every LTC (nursing home) with All, none without.</summary>
        private void GetNursingHome()
        {
            // Every nursing home is set to the state of the All box.
            for (int i = 0; i < ccbNursingHome.Items.Count; i++)
                ccbNursingHome.SetItemChecked(i, chkNursingHomeAll.Checked);
        }

        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Nursing homes are disabled only for Retail (index 1). The list is filled once, on
            // the first change while it is empty.
            ccbNursingHome.Enabled = chkNursingHomeAll.Enabled = cmbPatientType.SelectedIndex != 1;
            if (ccbNursingHome.Items.Count == 0)
                foreach (DataRow dr in Sp.Query("select RecordID, Nursing_HomeName from RX_NursingHome order by Nursing_HomeName").Rows)
                    ccbNursingHome.Items.Add(new CCBoxItem(dr["Nursing_HomeName"].ToString(), Convert.ToInt32(dr["RecordID"])));
        }

        private void cmbPatient_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 4 unchecks Active, so that option shows all Rxs.
            chkActive.Checked = cmbPatient.SelectedIndex != 4;
        }

        private void cmbShowLastPickup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The column may not exist before the first report, hence the check.
            if (dgvDetails.Columns.Contains("LastPickup"))
                dgvDetails.Columns["LastPickup"].Visible = cmbShowLastPickup.SelectedIndex == 1;
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {
            chkActive.Text = chkActive.Checked ? "Active Rx" : "All Rx";
        }

        private void tabDailyRxAnlysis_SelectedIndexChanged(object sender, EventArgs e)
        {
            progressBar1.Visible = false;
        }

        private void txtDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace reach the box.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            NextOnEnter(sender, e);
        }

        private void NextOnEnter(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the next tab stop, wrapping at the end.
            if (e.KeyChar == 13)
                SelectNextControl((Control)sender, true, true, true, true);
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e) { NextOnEnter(sender, e); }
        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e) { NextOnEnter(sender, e); }
        private void dtpLastFill_KeyPress(object sender, KeyPressEventArgs e) { NextOnEnter(sender, e); }
        private void cmbSuspended_KeyPress(object sender, KeyPressEventArgs e) { NextOnEnter(sender, e); }
        private void cmbRefill_KeyPress(object sender, KeyPressEventArgs e) { NextOnEnter(sender, e); }
        private void cmbPRN_KeyPress(object sender, KeyPressEventArgs e) { NextOnEnter(sender, e); }
        private void cmbMAr_KeyPress(object sender, KeyPressEventArgs e) { NextOnEnter(sender, e); }
        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e) { NextOnEnter(sender, e); }
        private void cmbPatient_KeyPress(object sender, KeyPressEventArgs e) { NextOnEnter(sender, e); }
        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e) { NextOnEnter(sender, e); }
        private void chkActive_KeyPress(object sender, KeyPressEventArgs e) { NextOnEnter(sender, e); }

        private void SortSetting(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any failure while applying sort settings is swallowed, so a header click never
                // raises an error.
                ClsGeneral.DgvSortingSetting((DataGridView)sender);
            }
            catch
            {
            }
        }

        private void dgvDetails_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) { SortSetting(sender, e); }
        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) { SortSetting(sender, e); }
        private void dgvRequiredSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) { SortSetting(sender, e); }
        private void dgvRequiredDetail_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) { SortSetting(sender, e); }

        private void dgvDetails_Sorted(object sender, EventArgs e)
        {
            // Cell colours are reapplied after each sort of the grid.
            SetColumnColor();
        }

        private void dgvSummary_Sorted(object sender, EventArgs e)
        {
            SetSummaryColumnColour();
        }

        /// <summary>A right click on Rx# shows the fills of the Rx.</summary>
        private void dgvDetails_MouseClick(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo h = dgvDetails.HitTest(e.X, e.Y);
            // Acts only on a right click over a data cell of the Rx# column.
            if (e.Button != MouseButtons.Right || h.RowIndex < 0 || h.ColumnIndex < 0 || dgvDetails.Columns[h.ColumnIndex].Name != "Rx#")
                return;
            // Fills are looked up by parentrxid, so every fill of the original Rx is listed,
            // whichever refill row was clicked.
            DataTable dtFills = objRx.DisplayProfileHistoryInfo(dgvDetails.Rows[h.RowIndex].Cells["parentrxid"].Value.ToString()).Tables[0];
            ProfileHistory objProfileHistory = new ProfileHistory();
            objProfileHistory.DtRefills = dtFills;
            objProfileHistory.IsRefill = true;
            ClsGeneral.MDIFormSetting(objProfileHistory);
            ClsGeneral.BackGroundPopup(objProfileHistory);
        }

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Both print documents show the wait cursor while a print starts.
            Cursor.Current = Cursors.WaitCursor;
        }

        private void printDocument2_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Highlights the control that takes focus; the Leave handler below restores its
            // colour.
            ClsGeneral.setctrlbackcoloronCurrentControl((Control)sender);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            ClsGeneral.setctrlbackcoloronControl((Control)sender);
        }
    }
}
