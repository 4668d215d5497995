/*
 * Lists patients whose MedSync flag is set in rx_patient, filtered by patient status, patient type
 * and nursing home, and holds handlers that set or clear that flag for the rows the user has
 * ticked. The constructor checks user rights before building any controls: it closes the form on
 * denial, and it disables the whole form for read-only users. Load sets the default filters and
 * fills the nursing home list, but the grid stays empty until Search builds its SQL from the three
 * combos. Row clicks toggle a select cell that the enroll and remove handlers read, and each rerun
 * Search after any update. Double-clicking a patient name opens an option popup whose result picks
 * the next form that the parent ProcessRx hosts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GARLADOR.BLL;

namespace BelmeRix.MedSync
{
    public partial class EnrollSynchronizationQ : Form
    {
        /// <summary>
        /// Holds the result of the latest by-name control lookup. Both focus handlers overwrite it,
        /// so it carries no state between events.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Holds the rights string returned for this screen; only FullAccess and ReadOnly let the
        /// form open.
        /// </summary>
        public string Flag = "";
        public EnrollSynchronizationQ()
        {
            // CheckUserRights runs before InitializeComponent, so a denied user never gets
            // controls built. Tag keeps the boolean result of the check.
            try
            {
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("EnrollSynchronizationQ", "EnrollSynchronizationQ", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Returns true for FullAccess or ReadOnly and false otherwise. It also returns false after
        /// logging any exception. For ReadOnly it sets Enabled to false, which leaves the form
        /// visible but not usable.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                 Flag = GARLADOR.ClsGeneral.GetUserRights("419");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                    { this.Enabled = false; }
                    return true;
                }
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("EnrollSynchronizationQ", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region  Control Events
        /// <summary>
        /// Shared Enter handler for the filter combos. It looks the sender up by name through all
        /// child controls, recursively, and highlights the first match; if no control matches,
        /// nothing happens.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal back colour on the control that lost focus, using the same recursive
        /// lookup by name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }
        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Resets the button's look, passing its current Enabled state so a disabled button keeps
        /// its disabled style.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void NotEnrollSyncronizationQ_Load(object sender, EventArgs e)
        {
            try
            {
                // Defaults are index 1 of Status (Active Patient) and index 0 of Type (All). No
                // search runs here, so the grid starts empty.
                cmbStatus.SelectedIndex = 1;
                cmbType.SelectedIndex = 0;
                FillNursingCombo();

                cmbStatus.Focus();
                cmbStatus.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("NotEnrollSyncronizationQ", "NotEnrollSyncronizationQ_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void FillNursingCombo()
        {
            try
            {
                // Only nursing homes whose Status is neither 2 nor 0 and that have at least one
                // patient linked through a non-zero nursingid are listed, sorted by name.
                DataTable dt = DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where [Status] != '2' and [Status] != '0' and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName");

                // If no home qualifies, the combo stays unbound and its SelectedIndex stays at -1,
                // so Search adds no nursing home condition.
                if (dt.Rows.Count > 0)
                {
                    // A placeholder row with id 0 and text Select is put at index 0. Search treats
                    // index 0 as no filter because it checks SelectedIndex greater than 0.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();

                    cmbLTC.DataSource = dt;
                    cmbLTC.DisplayMember = "Nursing_HomeName";
                    cmbLTC.ValueMember = "RecordId";
                    cmbLTC.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("NotEnrollSyncronizationQ", "FillNursingCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The base query already has a WHERE clause (MedSync = 1 and at least one
                // rx_process row), so each filter appended below starts with and. Meds counts
                // active profile prescriptions whose rxstatus is not 6. Maint counts the subset
                // flagged both IsTreatment and PrintOnMAR. NextFill is the latest due_date among
                // those prescriptions. Age is the plain difference of calendar years, so month and
                // day are ignored.
                string strQuery = "select row_number() over (order by PName) as 'SNo',Recordid,PName Patient,DATEPART(yyyy,getdate())-DATEPART(yyyy,DOB) Age,DOB,dbo.FormatPhoneNumber(Phone) Phone, (select COUNT(recordid) from RX_Process where RX_Process.recordid in (select RxID from rx_patientprofile where rx_patientprofile.PatientID =RX_Process.PatientID) and RX_Process.PatientID=rx_patient.RecordID  and isnull(Status,0)=1 and rxstatus !=6) as 'Meds', (select COUNT(recordid) from RX_Process where RX_Process.recordid in (select RxID from rx_patientprofile where rx_patientprofile.PatientID =RX_Process.PatientID) and RX_Process.PatientID=rx_patient.RecordID and isnull(Status,0)=1 and rxstatus !=6 and isnull(IsTreatment,0)=1 and isnull(PrintOnMAR,0)=1) as 'Maint', case isnull(MedSync,0) when 1 then 'Y' else 'N' end as MedSync,MedSyncEnrollDate, (select top 1 due_date from RX_Process where RX_Process.recordid in (select RxID from rx_patientprofile where rx_patientprofile.PatientID =RX_Process.PatientID) and RX_Process.PatientID=rx_patient.RecordID  and isnull(Status,0)=1 and rxstatus !=6 order by due_date desc) as 'NextFill'  from rx_patient where isnull(MedSync,0)=1 and Recordid in (select distinct PatientID from rx_process) ";

                String cond = "";
                // Status index 1 keeps status 1, index 2 keeps anything but 1 and 2, and any other
                // index, including 0 for All, only drops status 2.
                if (cmbStatus.SelectedIndex == 1)
                    cond = cond + " and status = 1 ";
                else if (cmbStatus.SelectedIndex == 2)
                    cond = cond + " and status != 1 and status != 2 ";
                else
                    cond = cond + " and status != 2 ";

                // Type index 1 adds patienttype 233 and index 2 adds patienttype 234. Index 0
                // (All) adds no type condition.
                if (cmbType.SelectedIndex == 1)
                    cond = cond + " and patienttype = 233 ";
                else if (cmbType.SelectedIndex == 2)
                    cond = cond + " and patienttype = 234 ";

                // The selected RecordId of the chosen home is added as a quoted literal.
                if (cmbLTC.SelectedIndex > 0)
                    cond = cond + " and NursingID = '" + cmbLTC.SelectedValue.ToString().Trim() + "' ";


                DataTable dt = DB.GetData(strQuery + cond + " order by PName");
                dgvData.DataSource = dt;
                // The select column used below is not returned by the query, so it must exist on
                // the grid after this call. Otherwise the name lookups throw, and the catch logs
                // the error and shows a message.
                GARLADOR.ClsGeneral.DgvSetting(dgvData, true, "Age,Meds,Maint", "select,Sno,MedSync");
                dgvData.DefaultCellStyle.Font = new Font(dgvData.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);

                dgvData.ScrollBars = ScrollBars.Both;
                dgvData.Columns["Recordid"].Visible = false;
                dgvData.Columns["select"].Width = 20; dgvData.Columns["select"].HeaderText = "";
                dgvData.Columns["SNo"].Width = 30; dgvData.Columns["SNo"].HeaderText = "";
                dgvData.Columns["Patient"].Width = 200;
                dgvData.Columns["Age"].Width = 50;
                dgvData.Columns["DOB"].Width = 100;
                dgvData.Columns["Phone"].Width = 70;
                dgvData.Columns["Meds"].Width = 50;
                dgvData.Columns["Maint"].Width = 50;
                dgvData.Columns["MedSync"].Width = 70;
                dgvData.Columns["MedSyncEnrollDate"].Visible = false;
                dgvData.Columns["MedSyncEnrollDate"].HeaderText = "EnrolledDate";
                dgvData.Columns["NextFill"].Width = 100;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("NotEnrollSyncronizationQ", "btnSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor is always cleared and focus
                // moves to Cancel.
                Cursor.Current = Cursors.Arrow;
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on header cells (row -1) or row headers (column -1) are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Any cell click flips the row's select value. Convert.ToBoolean returns false
                    // for a null cell, so the first click on an unset row ticks it.
                    dgvData.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvData.Rows[e.RowIndex].Cells["select"].Value);
                    // Ticked rows colour their select and SNo cells with the highlight colour, and
                    // unticked rows get the empty colour, so the tick state stays visible while
                    // the row is selected.
                    if (Convert.ToBoolean(dgvData.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Arrow;
                v.MsgBox(ex.Message);
            }
        }

        private void btnEnroll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool iFlag = false;
                DataTable dt = new DataTable();
                foreach (DataGridViewRow r in dgvData.Rows)
                {
                    try
                    {
                        // Value.ToString throws on a null cell. The inner catch swallows that
                        // error and goes on to the next row, so one bad row never stops the loop.
                        if (!Convert.ToBoolean(dgvData.Rows[r.Index].Cells["select"].Value.ToString()))
                            continue;

                        if (GARLADOR.ClsGeneral.IsNumeric(dgvData.Rows[r.Index].Cells["Recordid"].Value.ToString()))
                        {
                            // Updates only patients whose MedSync is not already 1. This keeps an
                            // existing MedSyncEnrollDate from being overwritten.
                            dt = DB.GetData("select Recordid from rx_patient where isnull(MedSync,0)!=1 and recordid='" + dgvData.Rows[r.Index].Cells["Recordid"].Value.ToString() + "'");
                            if (dt.Rows.Count > 0)
                            {
                                DB.GetData("update rx_patient set MedSync=1,MedSyncEnrollDate=getdate() where recordid='" + dgvData.Rows[r.Index].Cells["Recordid"].Value.ToString() + "'");
                                iFlag = true;
                            }
                        }
                    }
                    catch
                    { }
                }
                // Search reruns only if at least one row changed. This rebuilds the grid and
                // clears every tick.
                if (iFlag)
                    btnSearch_Click(sender, e);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Arrow;
                Errorlog.WriteError("NotEnrollSyncronizationQ", "btnEnroll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Only the Patient column opens the option popup; double-clicks in other
                    // columns do nothing.
                    if (dgvData.Columns[e.ColumnIndex].Name.ToLower().Trim() == "patient")
                    {
                        if (GARLADOR.ClsGeneral.IsNumeric(dgvData.Rows[e.RowIndex].Cells["Recordid"].Value.ToString()))
                        {
                            SelectOption(dgvData.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        private void SelectOption(string PatientID)
        {
            try
            {
                // f.Result is read as soon as BackGroundPopup returns. Values 1, 2 and 3 each open
                // a different form, and any other value opens nothing.
                MedSyncOption f = new MedSyncOption();
                GARLADOR.ClsGeneral.MDIFormSetting(f);
                GARLADOR.ClsGeneral.BackGroundPopup(f);
                Cursor.Current = Cursors.WaitCursor;
                if (f.Result == 1)
                {
                    GARLADOR.Patient fPatient = new GARLADOR.Patient();
                    fPatient.PatIDFromRx = PatientID;
                    fPatient.FromRx = "Add";
                    ((GARLADOR.ProcessRx)ParentForm).LoadForm(fPatient);
                    Cursor.Current = Cursors.Arrow;
                }
                else if (f.Result == 2)
                {
                    // The profile form is marked as opened from the refill reminder and loads its
                    // data before LoadForm hosts it. ChangeColorCalThread is then called on the
                    // loaded form.
                    GARLADOR.profile fpro = new GARLADOR.profile();
                    fpro.PatIDFromRx = PatientID;
                    fpro.FromRefillReminder = true;
                    fpro.LoadDataOnFormLoad();
                    ((GARLADOR.ProcessRx)ParentForm).LoadForm(fpro);
                    fpro.ChangeColorCalThread();
                    Cursor.Current = Cursors.Arrow;
                }
                else if (f.Result == 3)
                {
                    // Loads this patient's active profile prescriptions with a day supply in the
                    // listed set, not suspended, with remaining quantity above zero and filled
                    // within the last 360 days. Dates are cut to mm/dd/yyyy text before comparing,
                    // which drops the time part. With no insurance plan, InsPaid is 0.00 and both
                    // PatPaid and Total fall back to total. SF_Days and SF_Qty come back as empty
                    // columns.
                    DataTable dt = DB.GetData("select ROW_NUMBER() over(order by fill_date desc) as 'SNo',RXV_Process_New.RxID,RxPrintID Rx#, dbo.formatndc(NDC_ProductID) NDC,Drug_Name Drug,upper([Plan]) as 'Plan', case isnull(insuranceplanid,0) when 0 then '0.00' else ApprovedByIns end as 'InsPaid', case isnull(insuranceplanid,0) when 0 then total else Copay end as 'PatPaid', case isnull(insuranceplanid,0) when 0 then total else RxTotal end as 'Total',mrxstatus.Shortdesc RxS, case isnull(IsTreatment,0) when 1 then 'Y' else 'N' end as Maint, case isnull(MedSync,0) when 1 then 'Y' else 'N' end as MedSync, Fill_Date LastFill,due_date NextFill,Days,QtyFilled Qty,Refills Ref,Refills_Display,QtyRem, '' as 'SF_Days',''  as 'SF_Qty' from rx_patientprofile left outer join RXV_Process_New on RXV_Process_New.rxid= rx_patientprofile.RxID  left outer join mrxstatus on mrxstatus.id= RXV_Process_New.rxstatus where Days in (7,14,21,28,30,56,60,84,90) and isnull(SuspendRx,0)!=1  and isnull(RXV_Process_New.status,0) =1 and rxstatus in (1,3,5,6,8,9,10,13) and convert(money,isnull(QtyRem,'0'))>0  and convert(datetime,convert(varchar(20),Fill_Date,101))>=CONVERT(datetime,convert(varchar(20),dateadd(DD,-360,GETDATE()),101)) and RXV_Process_New.PatientID='" + PatientID + "'");

                    // The enrollment form receives the patient id and the prescription table
                    // before it is hosted.
                    MedSyncEnrollment fenroll = new MedSyncEnrollment();
                    fenroll.PatientID = PatientID;
                    fenroll.dtPatient = dt;
                    ((GARLADOR.ProcessRx)ParentForm).LoadForm(fenroll);
                    Cursor.Current = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            { Cursor.Current = Cursors.Arrow; }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                bool iFlag = false;
                DataTable dt = new DataTable();
                foreach (DataGridViewRow r in dgvData.Rows)
                {
                    try
                    {
                        // Column lookup by name ignores case in DataGridView, so Select finds the
                        // same select column. Rows whose cells throw are skipped by the inner
                        // catch.
                        if (!Convert.ToBoolean(dgvData.Rows[r.Index].Cells["Select"].Value.ToString()))
                            continue;

                        if (GARLADOR.ClsGeneral.IsNumeric(dgvData.Rows[r.Index].Cells["Recordid"].Value.ToString()))
                        {
                            // Clears MedSync for every ticked numeric id without checking its
                            // current value. MedSyncEnrollDate is left as it was.
                            DB.GetData("update rx_patient set MedSync=0 where recordid='" + dgvData.Rows[r.Index].Cells["Recordid"].Value.ToString() + "'");
                            iFlag = true;
                        }
                    }
                    catch
                    { }
                }
                // After any change, Search reruns, and patients no longer flagged drop out of the
                // list because the base query requires MedSync = 1.
                if (iFlag)
                    btnSearch_Click(sender, e);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Arrow;
                Errorlog.WriteError("EnrollSynchronizationQ", "btnRemove_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting errors are ignored, so a failed header click leaves the grid as it was.
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvData);
            }
            catch
            { }
        }
    }
}
