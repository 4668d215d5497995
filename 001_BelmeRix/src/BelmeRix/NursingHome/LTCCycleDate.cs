/*
 * Shows a date-by-date refill calendar, the patients due on a chosen date, and that date's
 * prescriptions that need a refill request, which can be checked and sent through a fax/print
 * action. On load the date range runs from two days before to fifteen days after the current date,
 * the "Sync Yes" filter is picked, btnGenerate_Click fills dgvCallender, and two queries count
 * active enrolled and non-enrolled patients into the link labels. Clicking a calendar row loads
 * dgvPatient for that row's AllDate and then, through GetRefillDue, fills dgvSummary for the same
 * date. cmbSelectRx checks summary rows in bulk by asking GetEprescribeStatus and
 * GetFaxprescribeStatus about each row's prescriber. btnFax gathers the checked record IDs into
 * selectedRecord, loads dtMultyReport and hands it to FaxMultyRefill, which runs the action
 * through objFax.
 */
using GARLADOR.BLL;
using GARLADOR;
using static GARLADOR.Validation;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using BelmeRix.MedSync;
using System.Drawing.Imaging;

namespace BelmeRix.NursingHome
{
    public partial class LTCCycleDate : Form
    {
        /// <summary>
        /// Holds the result of the last recursive Controls.Find made by the Enter and Leave
        /// handlers; only its first element is ever used.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Created anew on each FaxMultyRefill call that finds rows in the grid; its RefillActions
        /// method carries out the chosen action on the report rows.
        /// </summary>
        profile objFax;

        public LTCCycleDate()
        {
            // Tag is set before the designer code builds the controls; nothing in this class reads
            // it afterwards.
            this.Tag = true;
            InitializeComponent();
        }

        #region Event

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches child containers too (second argument true), so a combo nested in a panel
            // or a tab page is still found by name; if no control matches, no colour changes.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Mirror of the Enter handler: the same lookup by name, then ClsGeneral restores the
            // normal back colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus on btnGenerate, btnCancel or btnFax reuses the hover styling, so
            // tabbing onto a button looks the same as pointing at it.
            btnGenerateReport_MouseEnter(sender, e);
        }

        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            // Losing focus reuses the MouseLeave logic so focus and hover share one reset path.
            btnCancel_MouseLeave(sender, e);
        }

        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Passing the button's own Enabled flag lets ClsGeneral restore whichever look matches
            // its state, so a disabled button keeps its disabled appearance after the pointer
            // leaves.
            Button[] _btn = { (Button)sender };
            GARLADOR.ClsGeneral.EnabledButton(_btn, ((Button)sender).Enabled);
        }

        private void SyncRx_Load(object sender, EventArgs e)
        {
            try
            {

                // The counts are reset to zero first, so if a later query throws, the links show
                // zero rather than stale text.
                lnk_________Enroll.Text = "Enrolled Patients (0) no's";
                lnk_________NonEnroll.Text = "Non-Enrolled Patients (0) no's";
                
                Cursor.Current = Cursors.WaitCursor;
                // For example, when CurrentDate is the 10th, From becomes the 8th and To the 25th;
                // AddDays carries the day across month ends.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-2);
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(15);
                // Index 1 is "Sync Yes", so the first calendar load asks for synced patients with
                // @sync "1".
                cmbSync.SelectedIndex = 1;
                // Index 0 fires SelectedIndexChanged, which takes the final else branch and clears
                // the Select flags of an empty summary grid; that handler ends by focusing
                // cmbSelectRx.
                cmbSelectRx.SelectedIndex = 0;

                // The handler is called directly with the load event's arguments, so the calendar
                // fills without any click.
                btnGenerate_Click(sender, e);
                dgvSetting();

                // Only the row count is used; ISNULL makes a NULL MedSync count as 0, so such an
                // active patient lands in the non-enrolled count below.
                DataTable dt = GARLADOR.BLL.DB.GetData("select RecordID from rx_patient where isnull(MedSync,0)=1 and isnull(Status,0)=1");
                lnk_________Enroll.Text = "Enrolled Patients (" + dt.Rows.Count.ToString() + ") no's";
                
                dt = GARLADOR.BLL.DB.GetData("select RecordID from rx_patient where isnull(MedSync,0)=0 and isnull(Status,0)=1");
                lnk_________NonEnroll.Text = "Non-Enrolled Patients (" + dt.Rows.Count.ToString() + ") no's";

                // Done last because btnGenerate_Click moves focus to btnCancel and the combo
                // handler moves it to cmbSelectRx; this puts it back on btnGenerate.
                btnGenerate.Focus();
                btnGenerate.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SyncRx", "SyncRx_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs after success or error, so the wait cursor set above never stays in place.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so pressing Escape reaches this handler
            // as well.
            this.Close();
        }

        #endregion

        #region User Define Function

        #region  compare

        /// <summary>
        /// Builds multi-line text for a calendar label: the date, then counts of patients, refills
        /// due and required refill requests due on that day; Tag keeps the bare date in MM/dd/yyyy
        /// form.
        /// </summary>
        private void setDateValueOnCallender(Label btn, DateTime date)
        {

            try
            {
                string text = date.ToString("MM/dd/yyyy");

                btn.Tag = date.ToString("MM/dd/yyyy");

                // Due_Date is converted to a date string with style 101 and back, which drops its
                // time part so the row matches on the day alone; DISTINCT counts each patient once
                // however many prescriptions they have.
                DataTable dtCount = GARLADOR.BLL.DB.GetData("select distinct PatientID from rx_process where CONVERT(money,qtyrem)>0 and CONVERT(money,qtyrem)>CONVERT(money,QtyFilled)  and convert(datetime,convert(varchar(20),convert(datetime,Due_Date),101))=CONVERT(datetime,'" + date.ToString("MM/dd/yyyy") + "')");
                if (dtCount.Rows.Count > 0)
                {
                    // The patient line is written even when the count is zero, unlike the two
                    // lines below, which only appear when their count is above zero.
                    text += "\r\nPatient (" + dtCount.Rows.Count + ") No's";
                }
                else
                    text += "\r\nPatient (0) No's";

                // Same filter as the patient query but counts prescription rows, not patients; for
                // example 3 patients holding 5 qualifying prescriptions give "Patient (3)" and
                // "Refill Due (5)".
                DataTable dtDue = GARLADOR.BLL.DB.GetData("select RecordID from rx_process where CONVERT(money,qtyrem)>0 and CONVERT(money,qtyrem)>CONVERT(money,QtyFilled)  and convert(datetime,convert(varchar(20),convert(datetime,Due_Date),101))=CONVERT(datetime,'" + date.ToString("MM/dd/yyyy") + "')");
                if (dtDue.Rows.Count > 0)
                {
                    text += "\r\nRefill Due (" + dtDue.Rows.Count + ") No's";
                }

                // This filter is the opposite case: nothing remaining, or less remaining than the
                // last filled quantity. A row with qtyrem equal to QtyFilled and above zero fits
                // neither query and is not counted.
                DataTable dtRequired = GARLADOR.BLL.DB.GetData("select RecordID from rx_process where (CONVERT(money,qtyrem)<=0 or CONVERT(money,qtyrem)<CONVERT(money,QtyFilled))  and convert(datetime,convert(varchar(20),convert(datetime,Due_Date),101))=CONVERT(datetime,'" + date.ToString("MM/dd/yyyy") + "')");
                if (dtRequired.Rows.Count > 0)
                {
                    text += "\r\nRequired Refill Request (" + dtRequired.Rows.Count + ") No's";
                }
                // The text is assigned only after every query succeeds; if one throws, the label
                // keeps its previous text and the error is logged and shown.
                btn.Text = text;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SyncRx", "setDateValueOnCallender", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }

        }

        #endregion

        #region GetCallenderPatientList

        private void dgvCallender_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A click on a column header (row -1) or a row header (column -1) does nothing.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Resetting to index 0 runs the combo handler, which clears the Select flags
                    // of the summary rows still showing before the new date loads.
                    cmbSelectRx.SelectedIndex = 0;
                    string _sync="0";
                    // Index 1 ("Sync Yes") sends "1"; "Sync No" or no selection sends "0".
                    if (cmbSync.SelectedIndex == 1)
                        _sync = "1";
                    else
                        _sync = "0";

                    // The date comes from the AllDate cell of the clicked row, so clicking any
                    // column of a row gives the same result.
                    DataTable dtPatient = GARLADOR.BLL.DB.GetData("RXP_GetSyncRxPatient", "@DueDate", dgvCallender.Rows[e.RowIndex].Cells["AllDate"].Value.ToString().Trim(),"@sync",_sync);
                    dgvPatient.DataSource = dtPatient;

                    ClsGeneral.DgvSetting(dgvPatient, false, "Age,RefillDue,RefillReq", "SNo,AutoRef,MedSync,PatType,Active,NoRefill");
                    dgvPatient.DefaultCellStyle.Font = new System.Drawing.Font(dgvPatient.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
                  
                    // Every column named here must be in the stored procedure's result; if one is
                    // absent, the indexer throws, the remaining widths are skipped, GetRefillDue
                    // is not reached, and the exception is swallowed below.
                    dgvPatient.Columns["SNo"].Width = 25;
                    dgvPatient.Columns["SNo"].HeaderText = "";
                    dgvPatient.Columns["RecordID"].Visible = false;
                    dgvPatient.Columns["Patient"].Width = 120;
                    dgvPatient.Columns["Age"].Width = 40;
                    dgvPatient.Columns["DOB"].Width = 65;
                    dgvPatient.Columns["Phone"].Width = 65;
                    dgvPatient.Columns["PatType"].Width =45;
                    dgvPatient.Columns["AutoRef"].Width = 40;
                    dgvPatient.Columns["MedSync"].Width = 45;
                    dgvPatient.Columns["Active"].Width = 45;
                    dgvPatient.Columns["RefillDue"].Width = 60;
                    dgvPatient.Columns["NoRefill"].Width = 50;

                    // The summary grid is refreshed for the same trimmed date string after the
                    // patient grid is bound.
                    GetRefillDue(dgvCallender.Rows[e.RowIndex].Cells["AllDate"].Value.ToString().Trim());
                }
                
            }
            catch (Exception ex)
            {
                
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void GetRefillDue(string DueDate) 
        {
            try
            {

                // The date string reaches the stored procedure unchanged as @DueDate.
                DataTable dt = GARLADOR.BLL.DB.GetData("RXP_GetSyncRxRefillDue", "@DueDate", DueDate);
                dgvSummary.DataSource = dt;
                // The second tab's caption shows the row count; for example 4 rows give "Require
                // Refill Request (4)".
                tabControl1.TabPages[1].Text = "Require Refill Request (" + dt.Rows.Count + ")";

                // Called after binding, because the columns it sizes exist only once the
                // DataSource is set.
                SetSummaryColumnWidth();
            }
            catch (Exception ex)
            {

            }
        }


        private void SetSummaryColumnWidth()
        {
            try
            {
                // The hidden RecordId and PrescriberID columns set below must stay in the result,
                // since the fax code reads "recordid" and the selection code reads PrescriberID.
                ClsGeneral.DgvSetting(dgvSummary, true, "Rx#,Qty,days,Ref,QtyRem,InsPaid,PatPaid,Total,AcqCost,NetCost,NetProfit,DueDays", "SNo,Select,IsAutoRefill,Type,Active,Mar,Class");
                dgvSummary.DefaultCellStyle.Font = new System.Drawing.Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
                // Turning off auto-size lets the fixed widths set below take effect.
                dgvSummary.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;

                dgvSummary.Columns["RecordId"].Visible = false;
                dgvSummary.Columns["PrescriberID"].Visible = false;
                dgvSummary.Columns["parentrxid"].Visible = false;
                dgvSummary.Columns["RxStatus"].Visible = false;
                dgvSummary.Columns["PatientID"].Visible = false;
                dgvSummary.Columns["SPI"].Visible = false;

                dgvSummary.Columns["SNo"].Width = 30;
                dgvSummary.Columns["SNo"].HeaderText = "";
                dgvSummary.Columns["Select"].Width = 20;
                dgvSummary.Columns["Select"].HeaderText = "";
                dgvSummary.Columns["Rx#"].Width = 57;
                dgvSummary.Columns["Sig"].Width = 200;
                dgvSummary.Columns["PatientName"].Width = 130;
                dgvSummary.Columns["Phone"].Visible = false;
                dgvSummary.Columns["LastFill"].Width = 57;
                dgvSummary.Columns["DrugName"].Width = 140;
                dgvSummary.Columns["Qty"].Width = 30;
                dgvSummary.Columns["days"].Width = 35;
                dgvSummary.Columns["days"].HeaderText = "Days";
                dgvSummary.Columns["Ref"].Visible = false;
                dgvSummary.Columns["Plan"].Width = 50;
                dgvSummary.Columns["Prescriber"].Width = 120;
                dgvSummary.Columns["DueDate"].Visible = false;
                dgvSummary.Columns["IsAutoRefill"].Width = 50;
                dgvSummary.Columns["IsAutoRefill"].HeaderText = "AutoRef";
                dgvSummary.Columns["Type"].Width = 40;
                dgvSummary.Columns["LTC"].Width = 90;
                dgvSummary.Columns["Mar"].Width = 40;
                dgvSummary.Columns["Active"].Width = 45;
                dgvSummary.Columns["Class"].Width = 40;
                dgvSummary.Columns["Remark"].Width = 40;
                
                // For numeric values, "0.00##" shows at least two and at most four decimals: 2
                // shows as "2.00", 2.125 as "2.125", 2.12345 as "2.1235".
                dgvSummary.Columns["Qty"].DefaultCellStyle.Format = "0.00##";

                // These columns may be missing from the result, so each group has its own try; a
                // missing column in this first group skips the rest of this group but not the
                // later ones.
                try
                {
                    dgvSummary.Columns["QtyRem"].Width = 50;
                    dgvSummary.Columns["RefExp"].Width = 60;
                    dgvSummary.Columns["InsPaid"].Width = 50;
                    dgvSummary.Columns["PatPaid"].Width = 50;
                    dgvSummary.Columns["Total"].Width = 50;
                    dgvSummary.Columns["AcqCost"].Width = 50;
                    dgvSummary.Columns["NetCost"].Width = 50;
                    dgvSummary.Columns["NetProfit"].Width = 50;
                    dgvSummary.Columns["NetProfit"].HeaderText = "GP";
                }
                catch { }
                try
                {
                    dgvSummary.Columns["RemoveFromRefReq"].Visible = false;
                }
                catch { }
                try
                {
                    dgvSummary.Columns["LastPickup"].Width = 70;
                }
                catch { }
                try
                {
                    dgvSummary.Columns["DueDays"].Width = 55;
                }
                catch { }


                // A row whose RemoveFromRefReq is "1" is shaded light salmon; a null value or a
                // missing column throws inside the row's try and leaves the row unshaded.
                foreach (DataGridViewRow row in dgvSummary.Rows)
                {
                    try
                    {
                        if(row.Cells["RemoveFromRefReq"].Value.ToString().Trim() =="1")
                            row.DefaultCellStyle.BackColor = Color.LightSalmon;
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
            }
        }



        #endregion

        #region GetPatientCalendarDetail

        /// <summary>
        /// Only a double-click in the Patient column opens the profile, and only when Recordid is
        /// numeric. The parent form must be GARLADOR.ProcessRx. Otherwise the cast throws and the click
        /// is ignored.
        /// </summary>
        private void dgvPatient_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // The wait cursor is set only for clicks on a data cell, but the finally block
                    // resets it in every case.
                    Cursor.Current = Cursors.WaitCursor;
                    if (dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "patient")
                    {
                        if (GARLADOR.ClsGeneral.IsNumeric(dgvPatient.Rows[e.RowIndex].Cells["Recordid"].Value.ToString()))
                        {
                            // The profile gets its patient ID and refill-reminder flag and loads
                            // its data before the parent shows it; ChangeColorCalThread runs only
                            // after LoadForm.
                            profile objProfile = new profile();
                            objProfile.PatIDFromRx = dgvPatient.Rows[e.RowIndex].Cells["Recordid"].Value.ToString();
                            objProfile.FromRefillReminder = true;
                            objProfile.LoadDataOnFormLoad();
                            ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(objProfile);
                            objProfile.ChangeColorCalThread();
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }


        #endregion

        #region RefreshDataInDgvCallender

        /// <summary>
        /// Index 1 checks every row; 2 checks rows whose prescriber passes GetEprescribeStatus; 3
        /// those that fail it; 4 those that fail it but have a fax; 5 those that fail it and have
        /// no fax. Index 0, 6 or none clears all rows.
        /// </summary>
        private void cmbSelectRx_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSelectRx.SelectedIndex == 1)
                {
                    foreach (DataGridViewRow row in dgvSummary.Rows)
                    {
                        try
                        {
                            // Checked rows get GridSNoColor on the Select and SNo cells; cleared
                            // rows get GridSNoEmptyColor.
                            row.Cells["Select"].Value = true;
                            row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        }
                        catch { }
                    }
                }
                else if (cmbSelectRx.SelectedIndex == 2)
                {
                    foreach (DataGridViewRow row in dgvSummary.Rows)
                    {
                        try
                        {
                            // Each filtered branch first clears the row, so the new choice
                            // replaces earlier checks instead of adding to them.
                            row.Cells["Select"].Value = false;
                            row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            // Each row means a database lookup for its prescriber; branches 4 and
                            // 5 may make two per row. A null PrescriberID throws in the row's try
                            // and leaves the row cleared.
                            if (GetEprescribeStatus(row.Cells["PrescriberID"].Value.ToString().Trim()))
                            {
                                row.Cells["Select"].Value = true;
                                row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            }
                        }
                        catch { }
                    }
                }
                else if (cmbSelectRx.SelectedIndex == 3)
                {
                    foreach (DataGridViewRow row in dgvSummary.Rows)
                    {
                        try
                        {
                            row.Cells["Select"].Value = false;
                            row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            if (!GetEprescribeStatus(row.Cells["PrescriberID"].Value.ToString().Trim()))
                            {
                                row.Cells["Select"].Value = true;
                                row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            }
                        }
                        catch { }
                    }
                }
                else if (cmbSelectRx.SelectedIndex == 4)
                {
                    foreach (DataGridViewRow row in dgvSummary.Rows)
                    {
                        try
                        {
                            row.Cells["Select"].Value = false;
                            row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            if (!GetEprescribeStatus(row.Cells["PrescriberID"].Value.ToString().Trim()))
                            {
                                if (GetFaxprescribeStatus(row.Cells["PrescriberID"].Value.ToString().Trim()))
                                {
                                    row.Cells["Select"].Value = true;
                                    row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                    row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                }
                            }
                        }
                        catch { }
                    }
                }
                else if (cmbSelectRx.SelectedIndex == 5)
                {
                    foreach (DataGridViewRow row in dgvSummary.Rows)
                    {
                        try
                        {
                            row.Cells["Select"].Value = false;
                            row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            if (!GetEprescribeStatus(row.Cells["PrescriberID"].Value.ToString().Trim()))
                            {
                                if (!GetFaxprescribeStatus(row.Cells["PrescriberID"].Value.ToString().Trim()))
                                {
                                    row.Cells["Select"].Value = true;
                                    row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                    row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                }
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    foreach (DataGridViewRow row in dgvSummary.Rows)
                    {
                        try
                        {
                            row.Cells["Select"].Value = false;
                            row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Focus ends on the combo after every change, including the one made during load.
                cmbSelectRx.Focus();
                cmbSelectRx.SelectAll();
            }

        }

        private bool GetEprescribeStatus(string PrescriberID)
        {
            try
            {

                // An empty or "0" prescriber ID returns false without querying the database.
                if (PrescriberID.Trim() == "" || PrescriberID.Trim() == "0")
                    return false;

                // Single quotes in the ID are doubled before it goes into the SQL literal, and
                // ISNULL turns missing values into '' or '0' so the string checks below do not see
                // DBNull.
                DataTable dtSupportedPrescriber = GARLADOR.BLL.DB.GetData("select replace(isnull(Fax_Phone,''),'-','') Fax,isnull(IsSureScript,'0') as 'IsSureScript',isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel',isnull(sure_scripts_spi,'') as 'SPI'  from rx_prescriber where recordid='" + PrescriberID.Trim().Replace("'", "''") + "'");
                if (dtSupportedPrescriber.Rows.Count > 0)
                {
                    // True needs three things: a prescriber row, IsSureScript "1" and a non-blank
                    // SPI, and also a code "2" among the codes ClsGeneral.GetServiceCodes takes
                    // from SS_ServiceLevel; any other case falls through to false.
                    if (dtSupportedPrescriber.Rows[0]["IsSureScript"].ToString().Trim() == "1" && dtSupportedPrescriber.Rows[0]["SPI"].ToString().Trim() != "")
                    {
                        if (ClsGeneral.GetServiceCodes(dtSupportedPrescriber.Rows[0]["SS_ServiceLevel"].ToString().Trim()).ToArray().Contains("2"))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // On error the failure is logged and shown, and false is returned, so the row
                // counts as not capable and the selection loop carries on.
                Errorlog.WriteError("RefillReminder", "GetEprescribeStatus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        private bool GetFaxprescribeStatus(string PrescriberID)
        {
            try
            {

                // The same early false for empty or "0" IDs as in GetEprescribeStatus.
                if (PrescriberID.Trim() == "" || PrescriberID.Trim() == "0")
                    return false;

                // Dashes are removed from Fax_Phone before the check, so a value made only of
                // dashes becomes empty and counts as no fax.
                DataTable dtSupportedPrescriber = GARLADOR.BLL.DB.GetData("select replace(isnull(Fax_Phone,''),'-','') Fax,isnull(IsSureScript,'0') as 'IsSureScript',isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel',isnull(sure_scripts_spi,'') as 'SPI'  from rx_prescriber where recordid='" + PrescriberID.Trim().Replace("'", "''") + "'");
                if (dtSupportedPrescriber.Rows.Count > 0)
                {
                    // Only the Fax column decides the result; the other selected columns are not
                    // read here.
                    if (dtSupportedPrescriber.Rows[0]["Fax"].ToString().Trim() != "")
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RefillReminder", "GetEprescribeStatus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        #endregion

        #region FaxToPrinter

        /// <summary>
        /// Holds the checked record IDs from the last FaxPrint; an empty string means nothing was
        /// checked.
        /// </summary>
        string selectedRecord = "";
        private void btnFax_Click(object sender, EventArgs e)
        {
            FaxPrint(dgvSummary);
        }

        /// <summary>
        /// Holds the rows of the last report loaded by FaxPrint, which FaxMultyRefill then
        /// receives.
        /// </summary>
        DataTable dtMultyReport = null;

        public void FaxPrint(DataGridView dgv)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                    // GetCheckedDetail reads the "select" and "recordid" columns of the grid it is
                    // given; with nothing checked, the message shows and focus returns to the
                    // combo.
                    selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgv, "select", "recordid");

                    if (selectedRecord == "")
                    {
                        GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                        cmbSelectRx.Focus();
                        return;
                    }
                    // When the grid is sorted, the grid column name is matched in order against
                    // report field names: a prescriber column gives PrescriberName, patient gives
                    // PaName, drug gives Drug_Name, lastfill gives Fill_Date, a duedate column
                    // keeps its own name, and anything else gives PrescriberName. Sorting by
                    // DrugName, for example, orders the report by Drug_Name.
                    DataGridViewColumn dc = dgv.SortedColumn;
                    if (dc != null)
                    {
                        string sortedcolumn = dc.Name.ToString();
                        string direction = "";
                        direction = dc.HeaderCell.SortGlyphDirection.ToString();
                        if (direction.ToLower() == "Descending".ToLower())
                        {
                            direction = "desc";
                        }
                        else
                        {
                            direction = "";
                        }
                        if (sortedcolumn.ToLower().Contains("prescriber"))
                        {
                            sortedcolumn = "PrescriberName";
                        }
                        else if (sortedcolumn.ToLower().Contains("patient"))
                        {
                            sortedcolumn = "PaName";
                        }
                        else if (sortedcolumn.ToLower().Contains("drug"))
                        {
                            sortedcolumn = "Drug_Name";
                        }
                        else if (sortedcolumn.ToLower().Contains("lastfill"))
                        {
                            sortedcolumn = "Fill_Date";
                        }
                        else if (sortedcolumn.ToLower().Contains("duedate"))
                        {

                        }
                        else
                            sortedcolumn = "PrescriberName";

                        dtMultyReport = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord, "@OrderBy", sortedcolumn);
                    }
                    else
                    {
                        // An unsorted grid calls the procedure without @OrderBy.
                        dtMultyReport = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord);
                    }

                    // It runs on dgvSummary, not the dgv argument, and afterwards every row is
                    // cleared whatever the fax step did.
                    FaxMultyRefill(dtMultyReport, dgvSummary);
                    foreach (DataGridViewRow row in dgvSummary.Rows)
                    {
                        try
                        {
                            row.Cells["Select"].Value = false;
                            row.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        }
                        catch { }
                    }

                Cursor.Current = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RefillReminder", "FaxRefillReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                btnFax.Focus();
            }
        }

        public void FaxMultyRefill(DataTable dt, DataGridView dgv)
        {
            // Nothing happens when the grid has no rows, so no popup or action runs.
            if (dgv.Rows.Count > 0)
            {
                objFax = new profile();

                GARLADOR.Rx_ProfileOption objOption = new GARLADOR.Rx_ProfileOption();
                objOption.__grpExpired.Visible = false;
                objOption.__grpFax.Visible = true;
                objOption.__grpNoRefillRemaining.Visible = false;

                objOption.__grpFax.Text = objOption.__grpExpired.Text;
                // With only the fax group visible, placed at the top-left and the form set to 346
                // wide, the popup shows that group alone.
                objOption.__grpFax.Location = new Point(0, 0);
                objOption.__grpFax.Text = "Patient Name : ";
                objOption.Width = 346;

                objOption.__grpFax.Visible = true;

                objOption.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.MDIFormSetting(objOption);
                objOption.FormBorderStyle = FormBorderStyle.None;
                // Action and WithNote are read from the option form after this call returns and
                // drive RefillActions.
                ClsGeneral.BackGroundPopup(objOption);
                // The query returns no rows (1=2) but sets up the SNo, RxNo and Message columns;
                // as an out argument it is assigned again by RefillActions.
                DataTable dtNonImport = DB.GetData("select '' SNo,'' RxNo,'' Message where 1=2");

                // progressBar1 is passed in so RefillActions can show progress on this form.
                objFax.RefillActions(objOption.Action.ToLower(), objOption.WithNote, dt, progressBar1, out dtNonImport);
            }
        }

        #endregion






        #endregion

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Resetting the combo clears the Select flags on the current summary rows before
                // the calendar reloads.
                cmbSelectRx.SelectedIndex = 0;
                // Focus moves to btnCancel here; the load handler moves it back to btnGenerate
                // afterwards.
                btnCancel.Focus();
                btnCancel.Select();
                string _sync = "0";
                if (cmbSync.SelectedIndex == 1)
                    _sync = "1";
                else
                    _sync = "0";

                // Both dates are sent as MM/dd/yyyy strings along with the sync flag; this code
                // does not check that From is earlier than To.
                DataTable dtCallender = GARLADOR.BLL.DB.GetData("RXP_GetSyncRx", "@start", dtpFrom.Value.ToString("MM/dd/yyyy"), "@end", dtpTo.Value.ToString("MM/dd/yyyy"),"@sync",_sync);
                dgvCallender.DataSource = dtCallender;
                // Styling is applied again after each bind, since the new columns and rows come
                // with default styles.
                dgvSetting();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SyncRx", "btnGenerate_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }



        /// <summary>
        /// Styles the calendar grid and colours its cells; it runs after each bind and after each
        /// header click, so the colours are applied again once the grid re-sorts.
        /// </summary>
        public void dgvSetting()
        {
            
            try
            {

                ClsGeneral.DgvSetting(dgvCallender, false, "", "Patient,RefillDue,RefillRequest");
                // Later font lines take their font family from this default style, so it is set
                // first.
                dgvCallender.DefaultCellStyle.Font = new System.Drawing.Font(dgvCallender.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
                dgvCallender.Columns["AllDate"].Width = 70;
                dgvCallender.Columns["AllDate"].HeaderText = "";
                dgvCallender.Columns["Days"].Width = 70;
                dgvCallender.Columns["Patient"].Width = 70;
                dgvCallender.Columns["RefillDue"].Width = 90;
                // Every column is centred at 10 point, over the 8 point default set just above.
                foreach (DataGridViewColumn col in dgvCallender.Columns)
                {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.DefaultCellStyle.Font = new System.Drawing.Font(dgvCallender.DefaultCellStyle.Font.FontFamily, 10, System.Drawing.FontStyle.Regular);
                }
                dgvCallender.ColumnHeadersVisible = true;
                dgvCallender.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvCallender.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font(dgvCallender.DefaultCellStyle.Font.FontFamily, 12, System.Drawing.FontStyle.Regular);
                dgvCallender.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;
                dgvCallender.ColumnHeadersHeight = 60;
                // RowTemplate only affects rows created from now on; rows already bound keep their
                // height.
                dgvCallender.RowTemplate.Height = 29;
                foreach (DataGridViewRow dv in dgvCallender.Rows)
                {
                    try
                    {
                        // A non-numeric or null Patient or RefillDue value throws into the row's
                        // catch and skips the rest of that row's colouring.
                        if (Convert.ToDouble(dv.Cells["Patient"].Value.ToString()) > 0)
                        {
                            dv.Cells["Patient"].Style.BackColor = System.Drawing.Color.LightGreen;
                        }

                        if (Convert.ToDouble(dv.Cells["RefillDue"].Value.ToString()) > 0)
                        {
                            dv.Cells["RefillDue"].Style.BackColor = System.Drawing.Color.YellowGreen;
                        }

                        // Today, tomorrow and the day after are light blue, earlier days are red,
                        // and later days keep the default; with CurrentDate the 10th, the 10th to
                        // 12th turn blue, the 9th turns red and the 13th is left alone.
                        if (Convert.ToDateTime(dv.Cells["AllDate"].Value.ToString()).Date == GlobalData.GlobalVariables.CurrentDate.Date)
                        {
                            dv.Cells["AllDate"].Style.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else if (Convert.ToDateTime(dv.Cells["AllDate"].Value.ToString()).Date == GlobalData.GlobalVariables.CurrentDate.AddDays(1).Date)
                        {
                            dv.Cells["AllDate"].Style.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else if (Convert.ToDateTime(dv.Cells["AllDate"].Value.ToString()).Date == GlobalData.GlobalVariables.CurrentDate.AddDays(2).Date)
                        {
                            dv.Cells["AllDate"].Style.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else if (Convert.ToDateTime(dv.Cells["AllDate"].Value.ToString()).Date < GlobalData.GlobalVariables.CurrentDate.Date)
                        {
                            dv.Cells["AllDate"].Style.BackColor = System.Drawing.Color.Red;
                        }
                    }
                    catch { }
                }

            }
            catch
            { }
        }

        private void dgvSummary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Any data cell in the row toggles its Select flag, not only the checkbox cell.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Convert.ToBoolean gives false for a null cell, so the first click on an
                    // unset row checks it.
                    dgvSummary.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        // This sets SelectionBackColor, which shows while the row is selected; the
                        // combo handler sets the plain BackColor instead.
                        dgvSummary.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvSummary.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvSummary.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvSummary.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {

                Cursor.Current = Cursors.Arrow;
            }

        }

        private void dgvCallender_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks sort the calendar, and the colours are applied again to the reordered
            // rows.
            dgvSetting();
        }

        /// <summary>
        /// The cast needs the parent form to be GARLADOR.ProcessRx, which then shows the enrolment
        /// form.
        /// </summary>
        private void lnk_________Enroll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(new BelmeRix.MedSync.EnrollSynchronizationQ());
        }

        /// <summary>
        /// Same as the enrolled link, but opens the non-enrolled list in the parent.
        /// </summary>
        private void lnk_________NonEnroll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(new BelmeRix.MedSync.NotEnrollSyncronizationQ());
        }

    }
}
