/*
 * Shows a calendar of refill due dates for a chosen date range, lets the user click a date to see
 * that day's patients and the prescriptions needing a refill request, and faxes the rows the user
 * checks. The constructor checks user rights before any control is built. Load sets a default
 * window around the current date and calls btnGenerate_Click, which binds the calendar grid from a
 * stored procedure, and dgvSetting then colours it. A calendar cell click binds the patient grid
 * and, through GetRefillDue and SetSummaryColumnWidth, the summary grid for the same date. The
 * selection combo and cell clicks set the Select cells that FaxPrint reads, and FaxPrint hands the
 * report table to FaxMultyRefill.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using GARLADOR;
using CysaRen;
using System.Security.Cryptography;
using System.Linq;
namespace BelmeRix
{ 
    public partial class SyncRx : Form
    {
        /// <summary>
        /// Scratch array shared by the two focus-colour handlers; each call overwrites it with the
        /// result of its own name search.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Holds the rights string returned for this screen; only "FullAccess" and "ReadOnly" let
        /// the form open, and other code can read it because it is public.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Replaced with a new profile on each FaxMultyRefill call that finds rows, and used there
        /// to run the refill action.
        /// </summary>
        profile objFax;
        /// <summary>
        /// Comma-joined record ids of the checked summary rows, rebuilt on every FaxPrint; an empty
        /// string means nothing was checked and the fax stops.
        /// </summary>
        private string selectedRecord = "";
        /// <summary>
        /// Report rows for the checked prescriptions, refilled on each FaxPrint and passed straight
        /// on to FaxMultyRefill.
        /// </summary>
        DataTable dtMultyReport =null;
        /// <summary>
        /// The rights check runs before InitializeComponent, so when it fails the form is closed
        /// with none of its designer controls created.
        /// </summary>
        public SyncRx()
        {
            try
            {
                // Tag keeps the boxed bool result, and the next line unboxes it to choose between
                // closing and building the controls.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("SyncRx", "SyncRx", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Asks ClsGeneral for this user's rights on the code "451". It returns true for full and
        /// read-only access and false for any other answer or for any exception, showing a message
        /// in both false cases.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("451");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    // The form is disabled before its controls exist, so a read-only user sees the
                    // calendar that Load fills but cannot click dates, check rows or fax.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("SyncRx", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Looks up the sender again by its Name across all nested controls and recolours the first
        /// match, and does nothing when the search finds none; cmbSync and cmbSelectRx share this
        /// handler.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of the enter handler: restores the normal back colour on the first control
        /// found with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so tabbing onto Generate, Cancel or Fax
        /// highlights them the same way as pointing at them.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }
        /// <summary>
        /// Losing focus goes through the mouse-leave handler, so both ways of leaving a button
        /// restore the same look.
        /// </summary>
        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }
        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Restores the button's look from its current Enabled value, so a disabled button does not
        /// come back looking active.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// The order matters: dates and combo indexes must be set before btnGenerate_Click reads
        /// them, and the enrolment counts are fetched only after the calendar is bound.
        /// </summary>
        private void SyncRx_Load(object sender, EventArgs e)
        {
            try
            {
                // Counts are reset first, so if a query below throws, the links show zero instead
                // of stale numbers.
                lnk_________Enroll.Text = "Enrolled Patients (0) no's";
                lnk_________NonEnroll.Text = "Non-Enrolled Patients (0) no's";
                Cursor.Current = Cursors.WaitCursor;
                #region dtpset
                // With CurrentDate as day D, the range runs from D-2 to D+15, so the calendar
                // opens two days back and about two weeks ahead.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-2);
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(15);
                #endregion
                // Index 1 is "Sync Yes", so the first load covers med-sync patients only. Index 0
                // of cmbSelectRx is the neutral "Select Record", and setting it fires the
                // selection handler's clear branch.
                cmbSync.SelectedIndex = 1;
                cmbSelectRx.SelectedIndex = 0;
                btnGenerate_Click(sender, e);
                dgvSetting();
                #region remote
                // Only the row count is used. isnull maps a null MedSync to 0, so patients with no
                // flag are counted as non-enrolled, and both queries count only rows with Status
                // 1.
                DataTable dt = GARLADOR.BLL.DB.GetData("select RecordID from rx_patient where isnull(MedSync,0)=1 and isnull(Status,0)=1");
                lnk_________Enroll.Text = "Enrolled Patients (" + dt.Rows.Count + ") no's";
                dt = GARLADOR.BLL.DB.GetData("select RecordID from rx_patient where isnull(MedSync,0)=0 and isnull(Status,0)=1");
                lnk_________NonEnroll.Text = "Non-Enrolled Patients (" + dt.Rows.Count + ") no's";
                // Focus and Select together leave Generate as the active control once loading
                // ends.
                btnGenerate.Focus();
                btnGenerate.Select();                
                #endregion
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SyncRx", "SyncRx_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on both the success path and the error path, so the wait cursor never
                // outlives the load.
                Cursor.Current = Cursors.Arrow;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Builds multi-line text for a calendar label. The date comes first, then a patient line
        /// that appears even at zero, then the Refill Due and Required Refill Request lines, which
        /// appear only when their counts are above zero. For example, 3 due prescriptions held by 2
        /// patients plus 1 prescription out of quantity give "MM/dd/yyyy", "Patient (2) No's",
        /// "Refill Due (3) No's" and "Required Refill Request (1) No's".
        /// </summary>
        private void setDateValueOnCallender(Label btn, DateTime date)
        {
            try 
            {
                string value = date.ToString("MM/dd/yyyy");
                // The label carries its date apart from the multi-line text, in the same
                // MM/dd/yyyy form the queries use.
                btn.Tag = date.ToString("MM/dd/yyyy");
                // Style 101 renders Due_Date as mm/dd/yyyy and drops the time, so any time on the
                // due day matches. The money conversions make the quantity comparisons numeric,
                // and distinct counts each patient once however many prescriptions they have due.
                DataTable dt = GARLADOR.BLL.DB.GetData("select distinct PatientID from rx_process where CONVERT(money,qtyrem)>0 and CONVERT(money,qtyrem)>CONVERT(money,QtyFilled)  and convert(datetime,convert(varchar(20),convert(datetime,Due_Date),101))=CONVERT(datetime,'" + date.ToString("MM/dd/yyyy") + "')");
                if (dt.Rows.Count > 0)
                {
                    value = value + "\r\nPatient (" + dt.Rows.Count + ") No's";
                }
                else value = value + "\r\nPatient (" + "0" + ") No's";
                dt = GARLADOR.BLL.DB.GetData("select RecordID from rx_process where CONVERT(money,qtyrem)>0 and CONVERT(money,qtyrem)>CONVERT(money,QtyFilled)  and convert(datetime,convert(varchar(20),convert(datetime,Due_Date),101))=CONVERT(datetime,'" + date.ToString("MM/dd/yyyy") + "')");
                if (dt.Rows.Count > 0)
                {
                    value = value + "\r\nRefill Due (" + dt.Rows.Count + ") No's";
                }
                // This condition is the reverse of the refill-due one: no remaining quantity, or
                // less remaining than one fill, puts the prescription among those needing a refill
                // request.
                dt = GARLADOR.BLL.DB.GetData("select RecordID from rx_process where (CONVERT(money,qtyrem)<=0 or CONVERT(money,qtyrem)<CONVERT(money,QtyFilled))  and convert(datetime,convert(varchar(20),convert(datetime,Due_Date),101))=CONVERT(datetime,'" + date.ToString("MM/dd/yyyy") + "')");
                if (dt.Rows.Count > 0)
                {
                    value = value + "\r\nRequired Refill Request (" + dt.Rows.Count + ") No's";
                }
                btn.Text = value;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SyncRx", "setDateValueOnCallender", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Loads both right-hand grids for the date of the clicked calendar row. Header clicks (row
        /// -1) and row-header clicks (column -1) are ignored, and a click in any data column of a
        /// row picks that row's AllDate. Any exception is dropped silently and the wait cursor is
        /// restored.
        /// </summary>
        private void dgvCallender_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
              Cursor.Current = Cursors.WaitCursor;
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Setting index 0 fires cmbSelectRx_SelectedIndexChanged, whose final branch
                    // unchecks every row of the summary grid before that grid is replaced.
                    cmbSelectRx.SelectedIndex = 0;
                    string qrysync = "0";
                    if (cmbSync.SelectedIndex == 1)
                        qrysync = "1";
                    else
                        qrysync = "0";
                      // The sync flag follows cmbSync: "1" for "Sync Yes" and "0" for "Sync No",
                      // the same mapping btnGenerate_Click uses.
                      DataTable dt = GARLADOR.BLL.DB.GetData("RXP_GetSyncRxPatient"
                          , "@DueDate", dgvCallender.Rows[e.RowIndex].Cells["AllDate"].Value.ToString().Trim()
                          , "@sync", qrysync);
                      dgvPatient.DataSource = dt;
                      // Every column named below must exist in the procedure's result; if one is
                      // missing, the indexer throws and the silent catch skips the rest, including
                      // the summary reload.
                      ClsGeneral.DgvSetting(dgvPatient, false, "Age,RefillDue,RefillReq", "SNo,AutoRef,MedSync,PatType,Active,NoRefill");
                      dgvPatient.DefaultCellStyle.Font = new Font(dgvPatient.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                      dgvPatient.Columns["SNo"].Width = 25;
                      dgvPatient.Columns["SNo"].HeaderText = "";
                      dgvPatient.Columns["RecordID"].Visible = false;
                      dgvPatient.Columns["Patient"].Width = 120;
                      dgvPatient.Columns["Age"].Width = 40;
                      dgvPatient.Columns["DOB"].Width = 65;
                      dgvPatient.Columns["Phone"].Width = 65;
                      dgvPatient.Columns["PatType"].Width = 45;
                      dgvPatient.Columns["AutoRef"].Width = 40;
                      dgvPatient.Columns["MedSync"].Width = 45;
                      dgvPatient.Columns["Active"].Width = 45;
                      dgvPatient.Columns["RefillDue"].Width = 60;
                      dgvPatient.Columns["NoRefill"].Width = 50;
                      // The summary tab is filled for the same trimmed date string the patient
                      // grid just used.
                      GetRefillDue(dgvCallender.Rows[e.RowIndex].Cells["AllDate"].Value.ToString().Trim());
                }
            }
            catch { }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Binds the refill-request rows for one due date and puts their count in the second tab's
        /// title, so 12 rows give "Require Refill Request (12)". A failure leaves the previous grid
        /// and title in place.
        /// </summary>
        private void GetRefillDue(string DueDate)
        {
            try
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("RXP_GetSyncRxRefillDue"
                        , "@DueDate", DueDate);                
                dgvSummary.DataSource = dt;
                tabControl1.TabPages[1].Text = "Require Refill Request (" + dt.Rows.Count + ")";
                SetSummaryColumnWidth();
            }
            catch { }
        }
        /// <summary>
        /// Lays out the summary grid after each bind. Columns that are always expected are set in
        /// the outer block, so a missing one ends the whole layout. Optional column groups each
        /// have their own try, so a missing one skips only its own lines. Rows whose hidden
        /// RemoveFromRefReq cell is "1" are then shaded.
        /// </summary>
        private void SetSummaryColumnWidth()
        {
            try
            {
              ClsGeneral.DgvSetting(dgvSummary, true, "Rx#,Qty,days,Ref,QtyRem,InsPaid,PatPaid,Total,AcqCost,NetCost,NetProfit,DueDays", "SNo,Select,IsAutoRefill,Type,Active,Mar,Class");
                dgvSummary.DefaultCellStyle.Font = new Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);              
              // Autosizing is turned off so the explicit Width values below are kept instead of
              // being recomputed.
              dgvSummary.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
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
              // Shows two to four decimals: 30 shows as "30.00", 2.5 as "2.50" and 0.12345 as
              // "0.1235".
              dgvSummary.Columns["Qty"].DefaultCellStyle.Format = "0.00##";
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
              // The column is hidden but still read by the shading loop below, which is why it is
              // kept in the grid.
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
              // A row whose RemoveFromRefReq cell is null throws on ToString and is left unshaded;
              // the other rows still get checked.
              foreach (DataGridViewRow item in this.dgvSummary.Rows)
              {
                  try
                  {
                      if (item.Cells["RemoveFromRefReq"].Value.ToString().Trim() == "1")
                          item.DefaultCellStyle.BackColor = Color.LightSalmon;
                  }
                  catch { }
              }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens the patient profile only when the double click lands on the Patient column and the
        /// hidden Recordid cell holds a number. Other columns and header cells do nothing.
        /// </summary>
        private void dgvPatient_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "patient")
                    {
                        if (ClsGeneral.IsNumeric(dgvPatient.Rows[e.RowIndex].Cells["Recordid"].Value.ToString()))
                        {
                            // The profile is given the patient id and its refill-reminder flag and
                            // loads its data before it is hosted. The parent form has to be a
                            // ProcessRx; any other parent makes the cast throw, and the silent
                            // catch drops the action.
                            profile obj = new profile();
                            obj.PatIDFromRx = dgvPatient.Rows[e.RowIndex].Cells["Recordid"].Value.ToString();
                            obj.FromRefillReminder = true;
                            obj.LoadDataOnFormLoad();
                            ((ProcessRx)this.ParentForm).LoadForm(obj);
                            obj.ChangeColorCalThread();
                        }
                    }
                }
            }
            catch { }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }        
        /// <summary>
        /// Maps the combo index to a check rule for each summary row: 1 checks all rows, 2 checks
        /// e-prescribe prescribers, 3 checks the others, 4 and 5 split those others by whether a
        /// fax number exists, and 0 and 6 uncheck all rows. Index 2 and above may run one or two
        /// prescriber queries per row, so a grid of n rows can cost up to 2n queries.
        /// </summary>
        private void cmbSelectRx_SelectedIndexChanged(object sender, EventArgs e)
        {
          try
          {
              if (cmbSelectRx.SelectedIndex == 1)
              {
                  foreach (DataGridViewRow item in dgvSummary.Rows)
                  {
                      try
                      {
                          item.Cells["Select"].Value = true;
                          // "select" and "Select" reach the same cell, because column lookup by
                          // name ignores case.
                          item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                          item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                      }
                      catch { }
                  }
              }
              else if (cmbSelectRx.SelectedIndex == 2)
              {
                  foreach (DataGridViewRow item in dgvSummary.Rows)
                  {
                      try
                      {
                          // Each filtered branch first clears the row and then checks it only if
                          // it matches, so checks left over from an earlier choice never survive.
                          item.Cells["Select"].Value = false;
                          item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                          item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                          if (GetEprescribeStatus(item.Cells["PrescriberID"].Value.ToString().Trim()))
                          {
                              item.Cells["Select"].Value = true;
                              item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                              item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                          }
                      }
                      catch { }
                  }
              }
              else if (cmbSelectRx.SelectedIndex == 3)
              {
                  foreach (DataGridViewRow item in dgvSummary.Rows)
                  {
                      try
                      {
                          item.Cells["Select"].Value = false;
                          item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                          item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                          if (!GetEprescribeStatus(item.Cells["PrescriberID"].Value.ToString().Trim()))
                          {
                              item.Cells["Select"].Value = true;
                              item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                              item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                          }
                      }
                      catch { }
                  }
              }
              else if (cmbSelectRx.SelectedIndex == 4)
              {
                  foreach (DataGridViewRow item in dgvSummary.Rows)
                  {
                      try
                      {
                          item.Cells["Select"].Value = false;
                          item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                          item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                          // Rows are checked here only when the prescriber is not e-prescribe and
                          // does have a fax number, so a prescriber who qualifies for both is left
                          // to index 2.
                          if (!GetEprescribeStatus(item.Cells["PrescriberID"].Value.ToString().Trim()))
                          {
                              if (GetFaxprescribeStatus(item.Cells["PrescriberID"].Value.ToString().Trim()))
                              {
                                  item.Cells["Select"].Value = true;
                                  item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                                  item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                              }
                          }
                      }
                      catch { }
                  }
              }
              else if (cmbSelectRx.SelectedIndex == 5)
              {
                  foreach (DataGridViewRow item in dgvSummary.Rows)
                  {
                      try
                      {
                          item.Cells["Select"].Value = false;
                          item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                          item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                          if (!GetEprescribeStatus(item.Cells["PrescriberID"].Value.ToString().Trim()))
                          {
                              if (!GetFaxprescribeStatus(item.Cells["PrescriberID"].Value.ToString().Trim()))
                              {
                                  item.Cells["Select"].Value = true;
                                  item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                                  item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                              }
                          }
                      }
                      catch { }
                  }
              }
              else
              {
                  foreach (DataGridViewRow item in dgvSummary.Rows)
                  {
                      try
                      {
                          item.Cells["Select"].Value = false;
                          item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                          item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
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
              // Focus goes back to the combo after every choice, including after an error message.
              cmbSelectRx.Focus();
              cmbSelectRx.SelectAll();
          }
        }
        /// <summary>
        /// Returns true only when the prescriber row has IsSureScript "1", a non-empty SPI and a
        /// service-level list containing "2". An empty id or "0" returns false with no query, as
        /// does a missing row. An exception is logged, shown and returned as false.
        /// </summary>
        private bool GetEprescribeStatus(string PrescriberID)
        {
            try
            {
                if (PrescriberID.Trim() == "" || PrescriberID.Trim() == "0")
                    return false;
                  // Single quotes in the id are doubled so the value stays inside the SQL string
                  // literal.
                  DataTable dt = GARLADOR.BLL.DB.GetData("select replace(isnull(Fax_Phone,''),'-','') Fax,isnull(IsSureScript,'0') as 'IsSureScript',isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel',isnull(sure_scripts_spi,'') as 'SPI'  from rx_prescriber where recordid='" + PrescriberID.Trim().Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["IsSureScript"].ToString().Trim() == "1" && dt.Rows[0]["SPI"].ToString().Trim() != "")
                    {
                        object[] Codes = ClsGeneral.GetServiceCodes(dt.Rows[0]["SS_ServiceLevel"].ToString().Trim()).ToArray();
                        // Contains on an object array compares by object equality, so only an
                        // element that is the string "2" matches.
                        if (Codes.Contains("2"))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RefillReminder", "GetEprescribeStatus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Same prescriber query as GetEprescribeStatus, but true only when the fax number, with
        /// its dashes stripped, is non-empty; a value made only of dashes therefore counts as no
        /// fax.
        /// </summary>
        private bool GetFaxprescribeStatus(string PrescriberID)
        {
            try
            {
                if (PrescriberID.Trim() == "" || PrescriberID.Trim() == "0")
                    return false;
                  DataTable dt = GARLADOR.BLL.DB.GetData("select replace(isnull(Fax_Phone,''),'-','') Fax,isnull(IsSureScript,'0') as 'IsSureScript',isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel',isnull(sure_scripts_spi,'') as 'SPI'  from rx_prescriber where recordid='" + PrescriberID.Trim().Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Fax"].ToString().Trim() != "")
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RefillReminder", "GetEprescribeStatus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        private void btnFax_Click(object sender, EventArgs e)
        {
            FaxPrint(dgvSummary);
        }
        /// <summary>
        /// Collects the checked record ids and stops with a message when none are checked. If the
        /// grid is sorted, the column name is mapped to the report's order-by name: prescriber to
        /// PrescriberName, patient to PaName, drug to Drug_Name and lastfill to Fill_Date. A
        /// duedate column keeps its own name and anything else falls back to PrescriberName. The
        /// checks run in that order, so the first word found wins; "PatientName", for example,
        /// becomes "PaName".
        /// </summary>
        public void FaxPrint(DataGridView dgv)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                selectedRecord = ClsGeneral.GetCheckedDetail(dgv, "select", "recordid");
                if (selectedRecord == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                    cmbSelectRx.Focus();
                    return;
                }
                DataGridViewColumn col = dgv.SortedColumn;
                if (col != null)
                {
                    string columnname = col.Name.ToString();
                    string sortdirection = "";
                    sortdirection = col.HeaderCell.SortGlyphDirection.ToString();
                    if (sortdirection.ToLower() == "Descending".ToLower())
                    {
                        sortdirection = "desc";
                    }
                    else
                    {
                        sortdirection = "";
                    }
                    if (columnname.ToLower().Contains("prescriber"))
                    {
                        columnname = "PrescriberName";
                    }
                    else if (columnname.ToLower().Contains("patient"))
                    {
                        columnname = "PaName";
                    }
                    else if (columnname.ToLower().Contains("drug"))
                    {
                        columnname = "Drug_Name";
                    }
                    else if (columnname.ToLower().Contains("lastfill"))
                    {
                        columnname = "Fill_Date";
                    }
                    else if (columnname.ToLower().Contains("duedate"))
                    {
                    }
                    else
                    {
                        columnname = "PrescriberName";
                    }
                    // A sorted grid passes @OrderBy and an unsorted one leaves it out, which lets
                    // the procedure use its own ordering.
                    dtMultyReport = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile"
                      , "@RxID", selectedRecord
                      , "@OrderBy", columnname);
                }
                else
                {
                    dtMultyReport = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile"
                      , "@RxID", selectedRecord);
                }
                FaxMultyRefill(dtMultyReport, dgvSummary);
                // After the fax step every row is unchecked, so the next fax starts with nothing
                // selected.
                foreach (DataGridViewRow item in dgvSummary.Rows)
                {
                    try
                    {
                        item.Cells["Select"].Value = false;
                        item.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        item.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    catch { }
                }
                Cursor.Current = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillReminder", "FaxRefillReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                btnFax.Focus();
            }
        }
        /// <summary>
        /// Runs only when the summary grid has rows. It shows the option popup with just the fax
        /// group visible at the top-left of a 346-pixel-wide borderless form, then passes the
        /// popup's lower-cased Action and its WithNote value, the report rows and the progress bar
        /// to the profile's refill action.
        /// </summary>
        public void FaxMultyRefill(DataTable dt, DataGridView dgv)
        {
            if (dgv.Rows.Count > 0)
            {
                objFax = new profile();
                Rx_ProfileOption frmRxprofile = new Rx_ProfileOption();
                frmRxprofile.__grpExpired.Visible = false;
                frmRxprofile.__grpFax.Visible = true;
                frmRxprofile.__grpNoRefillRemaining.Visible = false;
                frmRxprofile.__grpFax.Text = frmRxprofile.__grpExpired.Text;
                frmRxprofile.__grpFax.Location = new Point(0, 0);
                frmRxprofile.__grpFax.Text = "Patient Name : ";
                frmRxprofile.Width = 346;
                frmRxprofile.__grpFax.Visible = true;
                frmRxprofile.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.MDIFormSetting(frmRxprofile);
                frmRxprofile.FormBorderStyle = FormBorderStyle.None;
                ClsGeneral.BackGroundPopup(frmRxprofile);
                // The where 1=2 condition returns no rows, only the empty SNo, RxNo and Message
                // columns; the out argument on the next call replaces this table.
                DataTable dtFinalResultReport = GARLADOR.BLL.DB.GetData("select '' SNo,'' RxNo,'' Message where 1=2");
                objFax.RefillActions(frmRxprofile.Action.ToLower(), frmRxprofile.WithNote,
                                         dt, this.progressBar1, out dtFinalResultReport);
            }
        }

        /// <summary>
        /// Rebuilds the calendar for the current date range and sync choice. Resetting cmbSelectRx
        /// first unchecks the existing summary rows through its handler. Dates are sent as
        /// MM/dd/yyyy strings, the same form used elsewhere in this form.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cmbSelectRx.SelectedIndex = 0;
                this.btnCancel.Focus();
                this.btnCancel.Select();
                string qrysync="0";
                if (cmbSync.SelectedIndex == 1)
                    qrysync = "1";
                else
                    qrysync = "0";
                  DataTable dt = GARLADOR.BLL.DB.GetData("RXP_GetSyncRx"
                        , "@start", dtpFrom.Value.ToString("MM/dd/yyyy")
                        , "@end",dtpTo.Value.ToString("MM/dd/yyyy")
                        , "@sync", qrysync);
                dgvCallender.DataSource = dt;
                this.dgvSetting();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SyncRx", "btnGenerate_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Styles the calendar grid after each bind or header click. Per-column fonts of size 10
        /// override the size-8 default set just before. RowTemplate height affects only rows
        /// created later, such as those from the next bind.
        /// </summary>
        public void dgvSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvCallender, false, "", "Patient,RefillDue,RefillRequest");
                this.dgvCallender.DefaultCellStyle.Font = new Font(dgvCallender.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvCallender.Columns["AllDate"].Width = 70;
                dgvCallender.Columns["AllDate"].HeaderText = "";
                dgvCallender.Columns["Days"].Width = 70;
                dgvCallender.Columns["Patient"].Width = 70;
                dgvCallender.Columns["RefillDue"].Width = 90;
                foreach (DataGridViewColumn item in dgvCallender.Columns)
                {
                    item.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    item.DefaultCellStyle.Font = new Font(dgvCallender.DefaultCellStyle.Font.FontFamily, 10, FontStyle.Regular);
                }
                dgvCallender.ColumnHeadersVisible = true;
                dgvCallender.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvCallender.ColumnHeadersDefaultCellStyle.Font = new Font(dgvCallender.DefaultCellStyle.Font.FontFamily, 12, FontStyle.Regular);
                dgvCallender.ColumnHeadersDefaultCellStyle.BackColor = Color.LightBlue;
                dgvCallender.ColumnHeadersHeight = 60;
                dgvCallender.RowTemplate.Height = 29;
                // Colours each row separately. Patient and RefillDue cells above zero turn green,
                // AllDate for today and the next two days turns light blue, and earlier dates turn
                // red; with CurrentDate as day D, D-1 is red, D to D+2 are blue and D+3 onward
                // stay plain. A null or non-numeric cell ends the colouring of that row only.
                foreach (DataGridViewRow item in dgvCallender.Rows)
                {
                    try
                    {
                        if (Convert.ToDouble(item.Cells["Patient"].Value.ToString()) > 0)
                        {
                            item.Cells["Patient"].Style.BackColor = Color.LightGreen;
                        }
                        if (Convert.ToDouble(item.Cells["RefillDue"].Value.ToString()) > 0)
                        {
                            item.Cells["RefillDue"].Style.BackColor = Color.YellowGreen;
                        }
                        if (Convert.ToDateTime(item.Cells["AllDate"].Value.ToString()).Date == GlobalData.GlobalVariables.CurrentDate.Date)
                        {
                            item.Cells["AllDate"].Style.BackColor = Color.LightBlue;
                        }
                        else if (Convert.ToDateTime(item.Cells["AllDate"].Value.ToString()).Date == GlobalData.GlobalVariables.CurrentDate.Date.AddDays(1))
                        {
                            item.Cells["AllDate"].Style.BackColor = Color.LightBlue;
                        }
                        else if (Convert.ToDateTime(item.Cells["AllDate"].Value.ToString()).Date == GlobalData.GlobalVariables.CurrentDate.Date.AddDays(2))
                        {
                            item.Cells["AllDate"].Style.BackColor = Color.LightBlue;
                        }
                        else if (Convert.ToDateTime(item.Cells["AllDate"].Value.ToString()).Date < GlobalData.GlobalVariables.CurrentDate.Date)
                        {
                            item.Cells["AllDate"].Style.BackColor = Color.Red;
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// A click on any data cell, not only the check box, flips that row's Select value. A null
        /// value converts to false, so the first click checks the row. The colour is set as
        /// SelectionBackColor, while the combo handler sets BackColor.
        /// </summary>
        private void dgvSummary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvSummary.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["select"].Value);

                    if (Convert.ToBoolean(dgvSummary.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSummary.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSummary.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvSummary.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSummary.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception) { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Layout and colours are applied again on every header click, so the calendar keeps its
        /// styling after the user sorts it.
        /// </summary>
        private void dgvCallender_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.dgvSetting();
        }

        /// <summary>
        /// Opens the enrolled med-sync queue inside the parent ProcessRx form.
        /// </summary>
        private void lnk_________Enroll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((ProcessRx)this.ParentForm).LoadForm(new MedSync.EnrollSynchronizationQ());
        }

        /// <summary>
        /// Opens the non-enrolled queue the same way; as with the enrolled link, the parent form
        /// must be a ProcessRx.
        /// </summary>
        private void lnk_________NonEnroll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ((ProcessRx)this.ParentForm).LoadForm(new MedSync.NotEnrollSyncronizationQ ());
        }
    }
}
