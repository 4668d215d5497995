/*
 * Lists patients who have prescriptions but are not enrolled in med sync, and lets the user enroll
 * checked patients or open related screens for one of them. Access is checked in the constructor
 * before any controls are built. On load, the filter combos are set and the LTC list is filled
 * from the database. Search builds one SQL query from the Status, Type and LTC selections and
 * binds it to the grid. Single clicks toggle a row's check mark. Enroll reads those check marks,
 * updates each checked patient, then runs Search again. A double click on a patient name opens an
 * option popup that routes to one of three forms.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.MedSync
{
    public partial class NotEnrollSyncronizationQ : Form
    {
        /// <summary>
        /// Scratch array reused by both focus handlers; it holds only the result of the latest
        /// Controls.Find call.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Holds the rights string returned for right "418". Only "FullAccess" and "ReadOnly" let
        /// the form open.
        /// </summary>
        public string Flag = "";

        public NotEnrollSyncronizationQ()
        {
            try
            {
                // The rights result is kept in Tag. When it is false the form closes and returns
                // before InitializeComponent, so none of the designer controls exist.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NotEnrollSyncronizationQ", "NotEnrollSyncronizationQ", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // The same call also sets the public Flag field, so after construction Flag
                // records which access level was granted.
                Flag = GARLADOR.ClsGeneral.GetUserRights("418");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    // Read-only users still get the form, but it is disabled as a whole, so no
                    // control on it accepts input. This runs before InitializeComponent, on the
                    // bare form.
                    if (Flag == "ReadOnly")
                        this.Enabled = false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NotEnrollSyncronizationQ", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                return false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region " SET A BACKGROUND OF EACH CONTROL ON ENTER-LEAVE "
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Controls.Find searches child controls recursively (the combos sit inside panel1) and
            // matches by Name. The first match gets the highlight colour; nothing happens if no
            // control matches.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region []_ Generate Report Button's Hover select image & Leave BackColor Setting _[]

        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus on a button is routed to the same hover and restore helpers the mouse
            // uses, so both give the same look.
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
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's own Enabled value back to the helper, so leaving a disabled
            // button does not re-enable it.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        private void NotEnrollSyncronizationQ_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is "Active Patient", so the first search shows only status = 1 patients
                // unless the user changes it. Index 0 of Type is "All".
                cmbStatus.SelectedIndex = 1;
                cmbType.SelectedIndex = 0;
                FillNursingCombo();
                cmbStatus.Focus();
                cmbStatus.SelectAll();

            }
            catch(Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("NotEnrollSyncronizationQ", "NotEnrollSyncronizationQ_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void FillNursingCombo()
        {
            try
            {
                // Lists only nursing homes referenced by at least one patient's nursingid,
                // excluding Status '0' and '2', sorted by name.
                DataTable dt =GARLADOR.BLL.DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where [Status] != '2' and [Status] != '0' and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName");
                // When the query returns no rows the combo gets no data source and stays at index
                // -1. Search then adds no LTC filter, because it checks SelectedIndex > 0.
                if (dt.Rows.Count > 0)
                {
                    // Inserts a "Select" row with RecordId "0" at position 0 and accepts it, so
                    // index 0 means "no LTC chosen". Real homes start at index 1.
                    DataRow row = dt.NewRow();
                    dt.Rows.InsertAt(row, 0);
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
                GARLADOR.BLL.Errorlog.WriteError("NotEnrollSyncronizationQ", "FillNursingCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Age is a plain year difference and ignores month and day: someone born in
                // December of year Y who is searched in January of year Y+10 shows 10. Meds counts
                // active profile prescriptions with rxstatus other than 6. Maint counts the subset
                // with IsTreatment and PrintOnMAR both set. NextFill is the latest due_date among
                // those prescriptions. The base WHERE keeps only non-enrolled patients (MedSync 0
                // or null) who have at least one rx_process row.
                string sql = "select row_number() over (order by PName) as 'SNo'," +
                        "Recordid,PName Patient,DATEPART(yyyy,getdate())-DATEPART(yyyy,DOB) Age,DOB,dbo.FormatPhoneNumber(Phone) Phone, " +
                        "(select COUNT(recordid) from RX_Process where RX_Process.recordid in (select RxID from rx_patientprofile where rx_patientprofile.PatientID =RX_Process.PatientID) " +
                        "and RX_Process.PatientID=rx_patient.RecordID  and isnull(Status,0)=1 and rxstatus !=6) as 'Meds', " +
                        "(select COUNT(recordid) from RX_Process where RX_Process.recordid in (select RxID from rx_patientprofile where rx_patientprofile.PatientID =RX_Process.PatientID) " +
                        "and RX_Process.PatientID=rx_patient.RecordID and isnull(Status,0)=1 and rxstatus !=6 and isnull(IsTreatment,0)=1 and isnull(PrintOnMAR,0)=1) as 'Maint', " +
                        "case isnull(MedSync,0) when 1 then 'Y' else 'N' end as MedSync,MedSyncEnrollDate, " +
                        "(select top 1 due_date from RX_Process where RX_Process.recordid in (select RxID from rx_patientprofile where rx_patientprofile.PatientID =RX_Process.PatientID) " +
                        "and RX_Process.PatientID=rx_patient.RecordID  and isnull(Status,0)=1 and rxstatus !=6 order by due_date desc) as 'NextFill' " +
                        "from rx_patient where isnull(MedSync,0)=0 and Recordid in (select distinct PatientID from rx_process) ";
              
                // Every branch of Status adds a condition. Index 0 ("All") still leaves out status
                // 2. Index 2 keeps rows whose status is neither 1 nor 2.
                string whr = "";
                if (cmbStatus.SelectedIndex == 1)
                    whr += " and status = 1 ";
                else if (cmbStatus.SelectedIndex == 2)
                    whr += " and status != 1 and status != 2 ";
                else
                    whr += " and status != 2 ";

                // Type index 1 ("Retail") adds patienttype = 233 and index 2 ("LTC") adds 234.
                // Index 0 adds nothing.
                if (cmbType.SelectedIndex == 1)
                    whr += " and patienttype = 233 ";
                else if (cmbType.SelectedIndex == 2)
                    whr += " and patienttype = 234 ";

                // Index 0 is the inserted "Select" row, so only a real nursing home narrows the
                // results. Its RecordId is quoted and has single quotes doubled.
                if (cmbLTC.SelectedIndex > 0)
                    whr = whr + " and NursingID = '" + cmbLTC.SelectedValue.ToString().Trim().Replace("'", "''") + "' ";

                // ORDER BY is appended after the dynamic conditions because the conditions extend
                // the base WHERE clause and must come before it.
                DataTable dt = GARLADOR.BLL.DB.GetData(sql + whr+ " order by PName");
                dgvData.DataSource = dt;
                // The query returns no "select" column, yet the lines below address
                // Columns["select"]. They depend on that column being present after DgvSetting; a
                // missing column throws into the catch here.
                GARLADOR.ClsGeneral.DgvSetting(dgvData, true, "Age,Meds,Maint", "select,Sno,MedSync");
                dgvData.DefaultCellStyle.Font = new Font(dgvData.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvData.ScrollBars = ScrollBars.Both;

                dgvData.Columns["Recordid"].Visible=false;
                dgvData.Columns["select"].Width = 20;
                dgvData.Columns["select"].HeaderText = "";

                dgvData.Columns["SNo"].Width = 30;
                dgvData.Columns["SNo"].HeaderText = "";
                dgvData.Columns["Patient"].Width = 200;

                dgvData.Columns["Age"].Width = 50;
                dgvData.Columns["DOB"].Width = 100;
                dgvData.Columns["Phone"].Width = 70;
                dgvData.Columns["Meds"].Width = 50;
                dgvData.Columns["Maint"].Width = 50;
                dgvData.Columns["MedSync"].Width = 70;

                // The enroll date is hidden because this list shows only non-enrolled patients. It
                // is still renamed in case the column is shown.
                dgvData.Columns["MedSyncEnrollDate"].Visible = false;
                dgvData.Columns["MedSyncEnrollDate"].HeaderText = "EnrolledDate";

                dgvData.Columns["NextFill"].Width = 100;
                
                
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("NotEnrollSyncronizationQ", "btnSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on success and on error, so the wait cursor never stays on. Focus moves to
                // Cancel afterwards.
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1 and a row-header click gives ColumnIndex -1;
                // both are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // A click anywhere in a row flips its check mark. An empty cell converts to
                    // false, so the first click sets it to true and a second click clears it. The
                    // SNo and select cells are then recoloured to match.
                    dgvData.Rows[e.RowIndex].Cells["select"].Value = (!Convert.ToBoolean(dgvData.Rows[e.RowIndex].Cells["select"].Value));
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
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnEnroll_Click(object sender, EventArgs e)
        {
            try
            {
                bool Enrolled = false;
                DataTable dtPatient = new DataTable();
                // The loop uses only the check marks set by CellClick. Any error in one row, such
                // as a null Select or Recordid value where ToString throws, falls into the inner
                // catch and skips just that row.
                foreach (DataGridViewRow DR in dgvData.Rows)
                {
                    try
                    {
                        // The DataGridView column-name lookup ignores case, so "Select" finds the
                        // "select" column used elsewhere.
                        if (!(Convert.ToBoolean(dgvData.Rows[DR.Index].Cells["Select"].Value.ToString())))
                        {
                            continue;
                        }

                        if (GARLADOR.ClsGeneral.IsNumeric(dgvData.Rows[DR.Index].Cells["Recordid"].Value.ToString()))
                        {
                            // Re-reads the patient from the database instead of trusting the grid.
                            // A patient marked as enrolled since the last search is not updated
                            // again, and their enroll date stays unchanged.
                            dtPatient = GARLADOR.BLL.DB.GetData("select Recordid from rx_patient where isnull(MedSync,0)!=1 and recordid='" + dgvData.Rows[DR.Index].Cells["Recordid"].Value.ToString().Replace("'", "''") + "'");

                            if (dtPatient.Rows.Count > 0)
                            {
                                // The UPDATE goes through GetData, which is the same call used for
                                // the SELECT queries in this form.
                                GARLADOR.BLL.DB.GetData("update rx_patient set MedSync=1,MedSyncEnrollDate=getdate() where recordid='" + dgvData.Rows[DR.Index].Cells["Recordid"].Value.ToString().Replace("'", "''") + "'");
                                Enrolled = true;
                            }
                        }
                    }
                    catch { continue; }
                }

                // The grid is refreshed only if at least one row was updated. The new search drops
                // the enrolled patients because it keeps only MedSync = 0 rows.
                if (Enrolled)
                    btnSearch_Click(sender, e);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                GARLADOR.BLL.Errorlog.WriteError("NotEnrollSyncronizationQ", "btnEnroll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void dgvData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Only a double click on the Patient column opens the option popup. Double
                    // clicks on other columns just toggle the check mark twice through CellClick.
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
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Shows the MedSyncOption popup, then reads its Result: 1 opens the patient form, 2 opens
        /// the profile form, and 3 opens MedSyncEnrollment. Any other value does nothing. Each
        /// target form is loaded through the parent form cast to ProcessRx. If this form is not
        /// hosted in a ProcessRx, the cast throws and the catch shows the message.
        /// </summary>
        private void SelectOption(string PatientID)
        {
            try
            {
                MedSyncOption objM = new MedSyncOption();
                GARLADOR.ClsGeneral.MDIFormSetting(objM);
                GARLADOR.ClsGeneral.BackGroundPopup(objM);

                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                if (objM.Result == 1)
                {
                    GARLADOR.Patient objPt = new GARLADOR.Patient();
                    objPt.PatIDFromRx = PatientID;
                    objPt.FromRx = "Add";
                    ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(objPt);
                    System.Windows.Forms.Cursor.Current = Cursors.Arrow;

                }
                else if (objM.Result == 2)
                {
                    GARLADOR.profile objPt = new GARLADOR.profile();
                    objPt.PatIDFromRx = PatientID;
                    objPt.FromRefillReminder = true;
                    // The profile's data is loaded before the form is handed to LoadForm.
                    // ChangeColorCalThread is called only after LoadForm.
                    objPt.LoadDataOnFormLoad();
                    ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(objPt);
                    objPt.ChangeColorCalThread();
                    System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                }
                else if (objM.Result == 3)
                {

                    // Keeps active, non-suspended prescriptions with a supply of 7, 14, 21, 28,
                    // 30, 56, 60, 84 or 90 days, remaining quantity above 0, one of the listed
                    // rxstatus codes, and a fill date within the last 360 days (compared by date
                    // only). When there is no insurance plan, the paid columns fall back to the
                    // total and InsPaid is '0.00'. SF_Days and SF_Qty come back as empty strings.
                    DataTable dtPatient = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by fill_date desc)  as 'SNo',RXV_Process_New.RxID,RxPrintID Rx#, dbo.formatndc(NDC_ProductID) NDC,Drug_Name Drug,upper([Plan]) as 'Plan', case isnull(insuranceplanid,0) when 0 then '0.00' else ApprovedByIns end as 'InsPaid', case isnull(insuranceplanid,0) when 0 then total else Copay end as 'PatPaid', case isnull(insuranceplanid,0) when 0 then total else RxTotal end as 'Total',mrxstatus.Shortdesc RxS, case isnull(IsTreatment,0) when 1 then 'Y' else 'N' end as Maint, case isnull(MedSync,0) when 1 then 'Y' else 'N' end as MedSync, Fill_Date  LastFill,due_date NextFill,Days,QtyFilled Qty,Refills Ref,Refills_Display,QtyRem, '' as 'SF_Days',''  as 'SF_Qty' from rx_patientprofile left outer join RXV_Process_New on RXV_Process_New.rxid= rx_patientprofile.RxID  left outer join mrxstatus on mrxstatus.id= RXV_Process_New.rxstatus where Days in (7,14,21,28,30,56,60,84,90) and isnull(SuspendRx,0)!=1  and isnull(RXV_Process_New.status,0) =1 and rxstatus in (1,3,5,6,8,9,10,13) and convert(money,isnull(QtyRem,'0'))>0  and convert(datetime,convert(varchar(20),Fill_Date,101))>=CONVERT(datetime,convert(varchar(20),dateadd(DD,-360,GETDATE()),101))    and RXV_Process_New.PatientID='" + PatientID.Replace("'", "''") + "'");

                    System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                    MedSyncEnrollment objMS = new MedSyncEnrollment();
                    objMS.PatientID = PatientID;
                    objMS.dtPatient = dtPatient;
                    ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(objMS);
                    System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                }

            }
            catch(Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
               System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }

        private void dgvData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting failures are swallowed, so a header click never shows an error.
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvData);
            }
            catch { }
        }

    }
}
