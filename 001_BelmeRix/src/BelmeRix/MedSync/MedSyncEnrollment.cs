/*
 * Shows one patient's details and their recent refillable prescriptions, and creates short-fill
 * refills that bring each prescription's next fill up to one chosen sync date. On load,
 * GetPatientData builds the patient header and the enrollment state from rx_patient, and
 * GetDataEnrollData fills dtPatient and the grid with the Rx# rows that match the status picked in
 * cmbRxStatus. The steps must run in order. The user ticks chkSync and picks a date. Check Sync
 * Rx# then writes SF_Days and SF_Qty on each row. Clicks can only select rows that have nonzero
 * values there. Start Med Sync passes each selected row to AutoRefill, AutoRefillUnbilledRx or
 * AutoRefillHoldRx by the combo index and then reloads the grid. The enroll and remove buttons set
 * the MedSync flag on rx_patient and redraw the header; Export and Print work on whatever rows the
 * grid shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GlobalData;
using GARLADOR.BLL;

namespace BelmeRix.MedSync
{
    /// <summary>
    /// Form for one patient, chosen by setting the public PatientID before the form loads; the
    /// grid, combo and date picker hold all working state between button clicks.
    /// </summary>
    public class MedSyncEnrollment : Form
    {
        #region "Variable Declaration"

        /// <summary>
        /// Scratch result of Controls.Find, shared by the two focus handlers and overwritten on
        /// each call.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Record id of the patient as text. Every query wraps it through SqlText inside quotes,
        /// and GetPatientData fills the header only when it is numeric, so the default "0" yields
        /// an empty header and no rows.
        /// </summary>
        public string PatientID = "0";
        /// <summary>
        /// Last result of the eligible Rx# query and the grid's data source. GetPatientData
        /// declares a local table of the same name, so loading patient details never changes this
        /// field.
        /// </summary>
        public DataTable dtPatient;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl______Enroll;
        private System.Windows.Forms.CheckBox chkSync;
        /// <summary>
        /// Sync date the short fills are aligned to. It is editable only while chkSync is ticked,
        /// and both Check and Start reject a date before GlobalVariables.CurrentDate.
        /// </summary>
        private GARLADOR.Date dtpOn;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtPAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCheckSync;
        private System.Windows.Forms.Button btnStartMedSync;
        /// <summary>
        /// Index 0, 1 or 2 (Billed, Unbilled, Hold) sets the status filter in GetDataEnrollData,
        /// the base date in btnCheckSync_Click and the refill routine in btnStartMedSync_Click.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbRxStatus;
        private System.Windows.Forms.Label Rx;
        private System.Windows.Forms.Button btnGenerateRx;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button button3;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button button4;

        #endregion

        #region "Constructor"

        public MedSyncEnrollment()
        {
            this.Tag = true;
            InitializeComponent();
        }

        #endregion

        #region "Property"

        /// <summary>
        /// Highlights the control that gained focus. It looks the sender up by name through all
        /// nested controls, because the controls sit inside panel1 rather than directly on the
        /// form, and it colours the first match only.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Undoes the focus highlight set by obj_KeyDown_Enter, again through a nested name search;
        /// a control with no name match is left as it is.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion

        #region "Button Method Definition"

        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover look, so tabbing and hovering look the
        /// same.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing focus reuses the mouse-leave handler, which restores the button's normal look.
        /// </summary>
        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passes the button's own current Enabled value to ClsGeneral.EnabledButton, so a disabled
        /// button such as btnStartMedSync keeps its disabled look after the pointer leaves.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each apostrophe, so
        /// O'Neil becomes O''Neil. A null value becomes an empty string, so the query then compares
        /// against ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        #region "Event Definition"
        #region "Form Methods"
        #region "Load"
        /// <summary>
        /// Runs GetPatientData before GetDataEnrollData. GetPatientData may enable btnStartMedSync
        /// for an enrolled patient, and dgvSetting, reached only when rows exist, then disables it
        /// again until Check Sync finds a short fill.
        /// </summary>
        private void MedSyncEnrollment_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Forces the Billed filter for the first load. No SelectedIndexChanged handler is
                // wired, so later combo changes take effect only when Search Rx# is pressed.
                cmbRxStatus.SelectedIndex = 0;
                GetPatientData();
                // Passes false so an empty result on opening shows no message; only Search Rx#
                // asks for the message.
                GetDataEnrollData(false);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MedSyncEnrollment", "GetPatientData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // Focus ends on Cancel whether loading worked or failed, which makes Escape and
                // Enter close the form straight away.
                btnCancel.Focus(); btnCancel.Select();
            }
        }

        /// <summary>
        /// Loads the eligible Rx# rows for PatientID with the current status filter. It binds them
        /// and formats the grid, or clears the grid when none match. When IsMsg is true it also
        /// reports an empty result.
        /// </summary>
        private void GetDataEnrollData(bool IsMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string rxStatus = "";
                // Index 1 excludes a fixed list of status codes, index 2 keeps only status 6, and
                // index 0 or any other value keeps the listed codes. Each branch starts with "
                // and" so it can be appended after the fixed WHERE conditions.
                if (cmbRxStatus.SelectedIndex == 1)
                    rxStatus += " and rxstatus not in (1,3,5,6,8,9,10,13)";
                else if (cmbRxStatus.SelectedIndex == 2)
                    rxStatus += " and rxstatus ='6' ";
                else
                    rxStatus += " and rxstatus in (1,3,5,8,9,10,13)";

                // Row numbers follow fill date, newest first. When insuranceplanid is null or 0,
                // InsPaid shows 0.00 and PatPaid and Total both take the cash total. The flag
                // columns become Y or N. SF_Days and SF_Qty come back as empty strings for Check
                // Sync to fill. Rows must have a day supply from the fixed list, not be suspended,
                // have status 1 and a positive QtyRem, and have a fill date no older than 360
                // days. The varchar style 101 round trip removes the time of day before that date
                // comparison.
                dtPatient = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by fill_date desc) as 'SNo',RXV_Process_New.RxID,RxPrintID Rx#, dbo.formatndc(NDC_ProductID) NDC,Drug_Name Drug,upper([Plan]) as 'Plan', case isnull(insuranceplanid,0) when 0 then '0.00' else ApprovedByIns end as 'InsPaid', case isnull(insuranceplanid,0) when 0 then total else Copay end as 'PatPaid', case isnull(insuranceplanid,0) when 0 then total else RxTotal end as 'Total',mrxstatus.Shortdesc RxS, case isnull(IsTreatment,0) when 1 then 'Y' else 'N' end as Maint, case isnull(MedSync,0) when 1 then 'Y' else 'N' end as MedSync, Fill_Date LastFill,due_date NextFill,Days,QtyFilled Qty,Refills Ref,Refills_Display,QtyRem, '' as 'SF_Days',''  as 'SF_Qty' from rx_patientprofile left outer join RXV_Process_New on RXV_Process_New.rxid= rx_patientprofile.RxID  left outer join mrxstatus on mrxstatus.id= RXV_Process_New.rxstatus where  Days in (7,14,21,28,30,56,60,84,90) and isnull(SuspendRx,0)!=1  and isnull(RXV_Process_New.status,0) =1 " + rxStatus + " and convert(money,isnull(QtyRem,'0'))>0  and convert(datetime,convert(varchar(20),Fill_Date,101))>=CONVERT(datetime,convert(varchar(20),dateadd(DD,-360,GETDATE()),101)) and RXV_Process_New.PatientID='" + SqlText(PatientID) + "'");
                if (dtPatient.Rows.Count > 0)
                {
                    // Binding a new table drops any SF values and selections made on the previous
                    // table, so Check Sync must be run again after each load.
                    dgvData.DataSource = dtPatient;
                    dgvSetting();
                }
                else
                {
                    Cursor.Current = Cursors.Arrow;
                    // Clearing the data source hides rows from an earlier filter. dtPatient still
                    // holds the empty table.
                    dgvData.DataSource = null;

                    // Only the Search Rx# button passes true; the load and the reload after Start
                    // Med Sync stay silent.
                    if (IsMsg) GARLADOR.Validation.v.MsgBox("No Eligible Rx# found in Patient Profile for Med Sync.");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MedSyncEnrollment", "GetPatientData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnCancel.Focus(); btnCancel.Select();
            }
        }

        /// <summary>
        /// Formats the freshly bound grid and resets the sync controls, so every reload starts with
        /// Start disabled, chkSync unticked and the date set back to the current date.
        /// </summary>
        private void dgvSetting()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Start Med Sync stays disabled until btnCheckSync_Click computes at least one
                // short fill for the loaded rows.
                btnStartMedSync.Enabled = false;
                ClsGeneral.DgvSetting(dgvData, true, "InsPaid,PatPaid,Total,Days,Qty,SF_Days,SF_Qty,QtyRem", "select,Sno,Maint,MedSync,RxS");
                dgvData.DefaultCellStyle.Font = new Font(dgvData.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvData.ScrollBars = ScrollBars.Both;
                // RxID is hidden but still read by btnStartMedSync_Click to name the prescription
                // passed to the refill routines.
                dgvData.Columns["RxID"].Visible = false;
                dgvData.Columns["Refills_Display"].Visible = false;

                // The select and SNo columns get empty headers and narrow widths;
                // dgvData_CellClick also recolours these two cells when a row is selected.
                dgvData.Columns["select"].Width = 20; dgvData.Columns["select"].HeaderText = "";
                dgvData.Columns["SNo"].Width = 25; dgvData.Columns["SNo"].HeaderText = "";
                dgvData.Columns["Rx#"].Width = 70;
                dgvData.Columns["NDC"].Width = 70;
                dgvData.Columns["Drug"].Width = 120;
                dgvData.Columns["Plan"].Width = 70;
                dgvData.Columns["InsPaid"].Width = 55;
                dgvData.Columns["PatPaid"].Width = 55;
                dgvData.Columns["Total"].Width = 55;
                dgvData.Columns["RxS"].Width = 40;
                dgvData.Columns["Maint"].Width = 45;
                dgvData.Columns["MedSync"].Width = 50;
                dgvData.Columns["LastFill"].Width = 70;
                dgvData.Columns["Days"].Width = 45;
                dgvData.Columns["Qty"].Width = 45;
                dgvData.Columns["Ref"].Width = 35;
                dgvData.Columns["QtyRem"].Width = 45; dgvData.Columns["QtyRem"].HeaderText = "Rem";
                dgvData.Columns["NextFill"].Width = 70; dgvData.Columns["NextFill"].HeaderText = "DueDate";

                dgvData.Columns["SF_Days"].Width = 70;
                dgvData.Columns["SF_Qty"].Width = 70;

                // Unticking chkSync here raises chkSync_CheckedChanged, which disables dtpOn
                // again. The next line repeats that explicitly.
                chkSync.Checked = false;
                dtpOn.Enabled = false;
                dtpOn.Value = GlobalVariables.CurrentDate;

                // Paints rows already marked MedSync = Y. Check Sync and Start skip these rows, so
                // the colour marks them as not selectable for a short fill.
                foreach (DataGridViewRow dr in dgvData.Rows)
                {
                    // A null MedSync cell throws on ToString; the empty catch only skips colouring
                    // that row.
                    try
                    {
                        if (dr.Cells["MedSync"].Value.ToString().Trim().ToLower() == "y")
                        {
                            dr.DefaultCellStyle.BackColor = Color.YellowGreen;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MedSyncEnrollment", "GetPatientData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {

                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Rebuilds the multi-line patient header and the enrollment buttons from the patient
        /// record and rx_patient. It resets the title and status labels first, so calls after
        /// enroll or remove show the new state.
        /// </summary>
        private void GetPatientData()
        {
            try
            {
                lbl______Enroll.Text = "Patient Not Enrolled";
                label1.Text = "Med Sync Enrollment";

                // For a non-numeric PatientID the header text, fonts and button visibility are
                // left exactly as they were.
                if (GARLADOR.ClsGeneral.IsNumeric(PatientID))
                {

                    GARLADOR.BLL.Patients objPatient = new GARLADOR.BLL.Patients();
                    DataTable dtPatient = objPatient.GetID(PatientID);
                    if (dtPatient.Rows.Count > 0)
                    {
                        txtPAddress.Text = dtPatient.Rows[0]["Pname"].ToString();
                        if (dtPatient.Rows[0]["DOB"].ToString() != "" && dtPatient.Rows[0]["DOB"].ToString() != null)
                        {
                            txtPAddress.Text = txtPAddress.Text + "\r\nDOB : " + Convert.ToDateTime(dtPatient.Rows[0]["DOB"].ToString()).ToString("MM/dd/yyyy");
                            // Age is only the difference of the calendar years. A birth year of
                            // 2000 and a server year of 2024 give 24, whatever the month and day.
                            int age = ClsGeneral.ServerDate().Year - Convert.ToDateTime(dtPatient.Rows[0]["DOB"].ToString()).Year;
                            txtPAddress.Text = txtPAddress.Text + "     [ Age : " + age.ToString().Trim() + " ] ";
                        }

                        // Joins address lines into one line. Runs of five, four, three and two
                        // spaces are then each replaced by one space, longest first, which shrinks
                        // most runs in a single pass.
                        txtPAddress.Text = txtPAddress.Text + "\r\nAddress : " + dtPatient.Rows[0]["Address"].ToString().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                        // Each phone number is added only if it is not blank, with four spaces
                        // after it. Trim removes the trailing spaces, so a patient with no numbers
                        // gets an empty last line.
                        string sTele1 = "";
                        if (dtPatient.Rows[0]["cell_Phone"].ToString().Trim() != "")
                            sTele1 = "Cell : " + dtPatient.Rows[0]["cell_Phone"].ToString().Trim() + "    ";
                        if (dtPatient.Rows[0]["Phone"].ToString().Trim() != "")
                            sTele1 = sTele1 + "Phone : " + dtPatient.Rows[0]["Phone"].ToString().Trim() + "    ";
                        if (dtPatient.Rows[0]["Work_Phone"].ToString().Trim() != "")
                            sTele1 = sTele1 + "Work Phone : " + dtPatient.Rows[0]["Work_Phone"].ToString().Trim();
                        txtPAddress.Text = txtPAddress.Text + " \r\n" + sTele1.Trim();

                        if (dtPatient.Rows[0]["LTC"].ToString().Trim() != "")
                        {
                            txtPAddress.Text = txtPAddress.Text + "\r\nLTC : " + dtPatient.Rows[0]["LTC"].ToString();
                        }
                        // Any Status other than "1", including blank, adds an IN-ACTIVE line.
                        if (dtPatient.Rows[0]["Status"].ToString().Trim() != "1")
                        {
                            txtPAddress.Text = txtPAddress.Text + "\r\nIn-Active".ToUpper();
                        }
                        // A suspended patient is flagged in the header only when a reason is
                        // stored; a suspension without a reason adds nothing.
                        if (dtPatient.Rows[0]["Suspended"].ToString() == "1")
                        {
                            if (dtPatient.Rows[0]["SuspendedReason"].ToString() != "")
                            {
                                txtPAddress.Text = txtPAddress.Text + "\r\n" + ("Patient Suspended  :   " + dtPatient.Rows[0]["SuspendedReason"].ToString()).Trim().ToUpper();
                            }
                        }

                        // Both buttons start visible. If rx_patient has no row for the patient,
                        // they stay that way.
                        button1.Visible = true;
                        button4.Visible = true;

                        DataTable dtReg = GARLADOR.BLL.DB.GetData("select MedSync,MedSyncEnrollDate,MedSyncDate from rx_patient where recordid='" + SqlText(PatientID) + "'");
                        if (dtReg.Rows.Count > 0)
                        {
                            // Only a MedSync value of exactly "1" counts as enrolled. That hides
                            // Enroll, shows Remove and enables Start Med Sync; any other value
                            // shows only Enroll.
                            if (dtReg.Rows[0]["MedSync"].ToString().Trim() == "1")
                            {
                                button1.Visible = false; button4.Visible = true;
                                btnStartMedSync.Enabled = true;
                                lbl______Enroll.Text = "Patient Enrolled";
                                if (dtReg.Rows[0]["MedSyncEnrollDate"].ToString().Trim() != "")
                                {
                                    txtPAddress.Text = txtPAddress.Text + "\r\nENROLLED DATE : " + Convert.ToDateTime(dtReg.Rows[0]["MedSyncEnrollDate"].ToString().Trim()).ToString("MM/dd/yyyy");
                                }
                            }
                            else
                            {
                                button1.Visible = true; button4.Visible = false;
                            }

                            // Any stored MedSyncDate switches the title to Resync, whether or not
                            // the patient is enrolled now.
                            if (dtReg.Rows[0]["MedSyncDate"].ToString().Trim() != "")
                            {
                                label1.Text = "Med Sync Resync";

                            }


                        }
                    }

                    // The whole header is upper-cased only after all lines are added, so every
                    // value shows in capitals.
                    txtPAddress.Text = txtPAddress.Text.ToUpper();
                    txtPAddress.Font = new Font(txtPAddress.Font.FontFamily, 9, FontStyle.Bold);

                    btnCancel.Focus(); btnCancel.Select();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MedSyncEnrollment", "GetPatientData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Toggles the select mark on a data cell click. It only does so when both SF_Days and
        /// SF_Qty are neither blank nor "0", which means Check Sync gave the row a short fill.
        /// Header clicks come in with index -1 and are ignored.
        /// </summary>
        private void dgvData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (dgvData.Rows[e.RowIndex].Cells["SF_Days"].Value.ToString().Trim() != "" && dgvData.Rows[e.RowIndex].Cells["SF_Qty"].Value.ToString().Trim() != "" && dgvData.Rows[e.RowIndex].Cells["SF_Days"].Value.ToString().Trim() != "0" && dgvData.Rows[e.RowIndex].Cells["SF_Qty"].Value.ToString().Trim() != "0")
                    {
                        // Convert.ToBoolean of a null cell gives false, so the first click on an
                        // unmarked row sets it to true.
                        dgvData.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvData.Rows[e.RowIndex].Cells["select"].Value);

                        if (Convert.ToBoolean(dgvData.Rows[e.RowIndex].Cells["select"].Value))
                        {
                            // Only the selection back colour of the select and SNo cells changes,
                            // so the mark shows while the row is the current selection.
                            dgvData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            dgvData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;

                        }
                        else
                        {
                            dgvData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Arrow;
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The date picker follows the checkbox; both action buttons also refuse to run while it is
        /// unticked.
        /// </summary>
        private void chkSync_CheckedChanged(object sender, EventArgs e)
        {
            dtpOn.Enabled = chkSync.Checked;
        }

        #endregion
        #region "Button Methods"
        /// <summary>
        /// Computes a short fill for every row. For each row that is not already synced it finds
        /// how many days lie between the base date and the sync date. If that gap is from 1 to the
        /// Rx day supply, it writes SF_Days as the gap and SF_Qty as quantity per day times the
        /// gap, rounded. Example for Billed: NextFill plus 10 days, Days 30, Qty 60 gives a gap of
        /// 10 and 60/30*10 = 20, so SF_Days 10 and SF_Qty 20.
        /// </summary>
        private void btnCheckSync_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!chkSync.Checked)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Med Sync Date");
                    chkSync.Focus(); chkSync.Select();
                    return;
                }
                // A sync date before the current date would give a negative gap against recent
                // fills, so it is refused here and again in Start Med Sync.
                if (dtpOn.Value.Date < GlobalVariables.CurrentDate.Date)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Med Sync Date.\r\nsince med sync date should be more than or equal to current date.");
                    dtpOn.Focus();
                    dtpOn.Select();
                    return;
                }

                // These working values are shared across the loop, and each one is reset at the
                // start of every row so a skipped row cannot inherit numbers from the row before
                // it.
                DateTime dtNextFill = DateTime.Now;
                DateTime dtLastFill = DateTime.Now;
                double RxDays = 0;
                double Qty = 0;
                double diff = 0;
                double iRefill = 0;
                foreach (DataGridViewRow dr in dgvData.Rows)
                {
                    try
                    {
                        diff = 0;
                        iRefill = 0;
                        // Both SF cells are cleared before the MedSync skip. Synced rows, and rows
                        // that fail later tests, therefore always end blank and cannot be
                        // selected.
                        dgvData.Rows[dr.Index].Cells["SF_Days"].Value = "";
                        dgvData.Rows[dr.Index].Cells["SF_Qty"].Value = "";
                        if (dgvData.Rows[dr.Index].Cells["MedSync"].Value.ToString().ToLower().Trim() == "y")
                        {
                            continue;
                        }
                        Qty = 0;
                        RxDays = 0;
                        dtNextFill = DateTime.Now;
                        dtLastFill = DateTime.Now;
                        // Rows with a blank NextFill or LastFill, or a non-numeric Days or Qty,
                        // keep empty SF values.
                        if (dgvData.Rows[dr.Index].Cells["NextFill"].Value.ToString().Trim() != "" && dgvData.Rows[dr.Index].Cells["LastFill"].Value.ToString().Trim() != "" && GARLADOR.ClsGeneral.IsNumeric(dgvData.Rows[dr.Index].Cells["Days"].Value.ToString().Trim()) && GARLADOR.ClsGeneral.IsNumeric(dgvData.Rows[dr.Index].Cells["Qty"].Value.ToString().Trim()))
                        {
                            dtNextFill = Convert.ToDateTime(dgvData.Rows[dr.Index].Cells["NextFill"].Value.ToString().Trim());
                            dtLastFill = Convert.ToDateTime(dgvData.Rows[dr.Index].Cells["LastFill"].Value.ToString().Trim());
                            RxDays = Convert.ToDouble(dgvData.Rows[dr.Index].Cells["Days"].Value.ToString().Trim());
                            Qty = Convert.ToDouble(dgvData.Rows[dr.Index].Cells["Qty"].Value.ToString().Trim());
                            // Billed rows measure the gap from NextFill (the due date); Unbilled
                            // and Hold rows measure it from LastFill.
                            if (cmbRxStatus.SelectedIndex == 0)
                            {
                                if (dtpOn.Value.Date >= dtNextFill.Date)
                                {
                                    // Formatting both dates as MM/dd/yyyy and parsing them back
                                    // drops the time of day, so TotalDays is a whole number of
                                    // days.
                                    diff = ((Convert.ToDateTime(dtpOn.Value.ToString("MM/dd/yyyy"))) - (Convert.ToDateTime(dtNextFill.ToString("MM/dd/yyyy")))).TotalDays;
                                    // A gap of 0, when the sync date equals the base date, or a
                                    // gap longer than the day supply yields no short fill.
                                    if (diff > 0 && diff <= RxDays)
                                    {
                                        iRefill = Qty / RxDays;
                                        iRefill = iRefill * diff;

                                        if (iRefill < 0)
                                            iRefill = 1;
                                        else
                                            iRefill = Convert.ToInt32(iRefill);
                                        if (iRefill > 0 && diff > 0)
                                        {
                                            dgvData.Rows[dr.Index].Cells["SF_Days"].Value = string.Format("{0:0}", diff);
                                            dgvData.Rows[dr.Index].Cells["SF_Qty"].Value = string.Format("{0:0}", iRefill);
                                            // Start is enabled as soon as any row gets a short
                                            // fill. If no row qualifies, the button keeps its
                                            // earlier state.
                                            btnStartMedSync.Enabled = true;
                                        }
                                    }
                                }
                            }
                            else if (cmbRxStatus.SelectedIndex == 1 || cmbRxStatus.SelectedIndex == 2)
                            {
                                if (dtpOn.Value.Date >= dtLastFill.Date)
                                {

                                    // Same gap and quantity rule as the Billed branch, but counted
                                    // from the last fill date.
                                    diff = ((Convert.ToDateTime(dtpOn.Value.ToString("MM/dd/yyyy"))) - (Convert.ToDateTime(dtLastFill.ToString("MM/dd/yyyy")))).TotalDays;
                                    if (diff > 0 && diff <= RxDays)
                                    {
                                        iRefill = Qty / RxDays;
                                        iRefill = iRefill * diff;

                                        if (iRefill < 0)
                                            iRefill = 1;
                                        else
                                            iRefill = Convert.ToInt32(iRefill);
                                        if (iRefill > 0 && diff > 0)
                                        {
                                            dgvData.Rows[dr.Index].Cells["SF_Days"].Value = string.Format("{0:0}", diff);
                                            dgvData.Rows[dr.Index].Cells["SF_Qty"].Value = string.Format("{0:0}", iRefill);
                                            btnStartMedSync.Enabled = true;
                                        }
                                    }

                                }
                            }

                        }
                    }
                    catch
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MedSyncEnrollment", "btnCheckSync_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        /// <summary>
        /// Creates the short-fill refills for the selected rows. It checks the date again, requires
        /// at least one marked row, and re-tests each row's SF values before calling the refill
        /// routine for the current combo index. It reloads the grid if any call returned.
        /// </summary>
        private void btnStartMedSync_Click(object sender, EventArgs e)
        {
            try
            {

                if (!chkSync.Checked)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Med Sync Date");
                    chkSync.Focus(); chkSync.Select();
                    return;
                }
                if (dtpOn.Value.Date < GlobalVariables.CurrentDate.Date)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Med Sync Date");
                    dtpOn.Focus();
                    dtpOn.Select();
                    return;
                }

                // This first loop only finds out whether any row is marked, so "No Record
                // Selected." shows before any refill is made.
                Cursor.Current = Cursors.WaitCursor;
                bool blnRecFound = false;
                foreach (DataGridViewRow dr in dgvData.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            blnRecFound = true;
                            break;
                        }
                    }
                    catch { }
                }

                if (!blnRecFound)
                {
                    Cursor.Current = Cursors.Arrow;
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    btnStartMedSync.Focus(); btnStartMedSync.Select();
                    return;
                }
                bool blnRefilled = false;

                foreach (DataGridViewRow dr in dgvData.Rows)
                {
                    try
                    {
                        if (!Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            continue;
                        }
                        // These guards repeat the conditions dgvData_CellClick used, so a marked
                        // row without valid SF values from the latest Check Sync is skipped
                        // quietly.
                        if (dgvData.Rows[dr.Index].Cells["MedSync"].Value.ToString().ToLower().Trim() == "y")
                        {
                            continue;
                        }
                        if (dgvData.Rows[dr.Index].Cells["SF_Days"].Value.ToString().Trim() == "")
                        {
                            continue;
                        }
                        if (!ClsGeneral.IsNumeric(dgvData.Rows[dr.Index].Cells["SF_Days"].Value.ToString().Trim()))
                        {
                            continue;
                        }
                        if (Convert.ToDouble(dgvData.Rows[dr.Index].Cells["SF_Days"].Value.ToString().Trim()) <= 0)
                        {
                            continue;
                        }
                        if (dgvData.Rows[dr.Index].Cells["SF_Qty"].Value.ToString().Trim() == "")
                        {
                            continue;
                        }
                        if (!ClsGeneral.IsNumeric(dgvData.Rows[dr.Index].Cells["SF_Qty"].Value.ToString().Trim()))
                        {
                            continue;
                        }
                        if (Convert.ToDouble(dgvData.Rows[dr.Index].Cells["SF_Qty"].Value.ToString().Trim()) <= 0)
                        {
                            continue;
                        }

                        // The routine is chosen from the combo index at click time. Billed passes
                        // NextFill as the due date; Unbilled and Hold pass LastFill.
                        if (cmbRxStatus.SelectedIndex == 0)
                        {
                            AutoRefill(dgvData.Rows[dr.Index].Cells["RxID"].Value.ToString().Trim(), dgvData.Rows[dr.Index].Cells["SF_Qty"].Value.ToString().Trim(), dgvData.Rows[dr.Index].Cells["SF_Days"].Value.ToString().Trim(), Convert.ToDateTime(dgvData.Rows[dr.Index].Cells["NextFill"].Value.ToString().Trim()).ToString("MM/dd/yyyy"));
                            // The flag is set only after the routine returns. A row whose routine
                            // throws is skipped by the empty catch below, and the loop goes on to
                            // the next row.
                            blnRefilled = true;
                        }
                        else if (cmbRxStatus.SelectedIndex == 1)
                        {
                            AutoRefillUnbilledRx(dgvData.Rows[dr.Index].Cells["RxID"].Value.ToString().Trim(), dgvData.Rows[dr.Index].Cells["SF_Qty"].Value.ToString().Trim(), dgvData.Rows[dr.Index].Cells["SF_Days"].Value.ToString().Trim(), Convert.ToDateTime(dgvData.Rows[dr.Index].Cells["LastFill"].Value.ToString().Trim()).ToString("MM/dd/yyyy"));
                            blnRefilled = true;
                        }
                        else if (cmbRxStatus.SelectedIndex == 2)
                        {
                            AutoRefillHoldRx(dgvData.Rows[dr.Index].Cells["RxID"].Value.ToString().Trim(), dgvData.Rows[dr.Index].Cells["SF_Qty"].Value.ToString().Trim(), dgvData.Rows[dr.Index].Cells["SF_Days"].Value.ToString().Trim(), Convert.ToDateTime(dgvData.Rows[dr.Index].Cells["LastFill"].Value.ToString().Trim()).ToString("MM/dd/yyyy"));
                            blnRefilled = true;
                        }
                    }
                    catch
                    {
                    }
                }
                // Reloading rebinds fresh rows, so new MedSync flags show and earlier SF values
                // and marks are gone. dgvSetting then disables Start again.
                if (blnRefilled)
                {
                    GetDataEnrollData(false);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MedSyncEnrollment", "btnStartMedSync_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnCancel.Focus(); btnCancel.Select();
            }
        }

        /// <summary>
        /// Creates a billed short-fill refill for one Rx. It reads the rx_process row, takes
        /// refills remaining from RXP_RefillCalculate, saves a barcode image and passes everything
        /// to MedSyncProcess. If a new Rx id comes back, it offers the auto-transmit queue and auto
        /// refill. Any exception goes back to the caller.
        /// </summary>
        private bool AutoRefill(string rxid, string ShortFillQty, string ShortFillDays, string DueDate)
        {
            try
            {
                DataTable dtr = DB.GetData("Select * from rx_process where recordid='" + SqlText(rxid) + "'");
                // Rows[0] throws when no rx_process row matches, so this row is abandoned in the
                // caller's per-row catch.
                string rxidno = (Convert.ToInt32(dtr.Rows[0]["RxRefillID"]) + 1).ToString();
                string pRxID = dtr.Rows[0]["ParentRxID"].ToString().Trim();
                string sGroupID = dtr.Rows[0]["RxGroupID"].ToString().Trim();
                string InsID = dtr.Rows[0]["insuranceplanid"].ToString().Trim();
                string sRefillRem = "0";
                string strBarcode = "";
                string sUniqueKey = ClsGeneral.GenerateUniqueStringId();
                // If the procedure returns no rows, nothing is created and the method still
                // returns true.
                DataTable dtr1 = DB.GetData("RXP_RefillCalculate", "@ParentRxID", pRxID);
                if (dtr1.Rows.Count > 0)
                {
                    sRefillRem = dtr1.Rows[0]["RefillReM"].ToString();
                    // With RxGroupID "1234" and RxRefillID 2 the joined text is "12343";
                    // AddStringToLeft is given a width of 12 and the pad "0".
                    strBarcode = ClsGeneral.AddStringToLeft(sGroupID + rxidno, 12, "0");
                    // GenerateBarCode either returns true or throws, so this branch always runs
                    // when the image is saved.
                    if (GenerateBarCode(strBarcode))
                    {
                        // The due date is passed as a full DateTime string, and the current user,
                        // technician and pharmacist ids come from GlobalVariables. The first cell
                        // of the returned table is read as the new Rx id.
                        DataTable dtMedSyncResult = GARLADOR.BLL.DB.MedSyncProcess(rxid, sRefillRem, ShortFillQty, ShortFillDays, Convert.ToDateTime(DueDate).ToString(), strBarcode, sUniqueKey, GlobalVariables.UserRID, GlobalVariables.TechName, 1, "0", 0, DateTime.Now.Date, GlobalVariables.RPH_RecordID);

                        if (dtMedSyncResult.Rows.Count > 0)
                        {
                            // The message shows the stored RxRefillID, not the incremented number
                            // used in the barcode.
                            GARLADOR.Validation.v.MsgBox("Rx# " + sGroupID + "-" + dtr.Rows[0]["RxRefillID"].ToString().Trim() + " Med Synced Successfully.");
                            string newRxID = dtMedSyncResult.Rows[0][0].ToString().Trim();
                            // The follow-up prompts run only for a numeric, nonzero new Rx id.
                            if (newRxID != "" && newRxID != "0" && ClsGeneral.IsNumeric(newRxID))
                            {
                                // The auto-transmit offer needs both an insurance plan on the
                                // original Rx and AutoTransmit set to "1". The queue row is dated
                                // for processing on the due date.
                                if (InsID != "" && InsID != "0" && ClsGeneral.IsNumeric(InsID))
                                {
                                    if (GlobalVariables.AutoTransmit == "1")
                                    {
                                        if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to put this Med Synced Rx# on Auto TransmitQ ? ") == DialogResult.Yes)
                                        {
                                            DB.GetData("insert into Rx_AutoTransmitQueue (RxID,Status,CreatedDate,ToBeProcessedDate)  values(" + newRxID + ",1,getdate(),'" + Convert.ToDateTime(DueDate).ToString("MM/dd/yyyy") + "')");
                                        }
                                    }
                                }

                                // The auto refill prompt is independent of insurance. A Yes sets
                                // AutoRefill on the patient, flags the request in rx_rxother and
                                // sets AutoRefill on the new rx_process row.
                                if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to put this Med Synced Rx# on Auto Refill ? ") == DialogResult.Yes)
                                {
                                    DB.GetData("update rx_patient set AutoRefill=1 where recordid in (select top 1 Patientid from rx_process where recordid='" + newRxID + "')");
                                    DB.GetData("update rx_rxother set IsAutoRefillRequest=1 where rxid = " + newRxID + " ;update rx_process set AutoRefill=1 where recordid=" + newRxID);
                                }
                            }
                        }
                    }
                }
                // Returns true on every path that does not throw; btnStartMedSync_Click ignores
                // the value.
                return true;
            }
            catch (Exception ex1)
            {
                throw (ex1);
            }
        }

        /// <summary>
        /// Same steps as AutoRefill, but it calls MedSyncProcessUnbilledRx. DueDate here is the
        /// row's LastFill, and that date is also used for an auto-transmit queue entry.
        /// </summary>
        private bool AutoRefillUnbilledRx(string rxid, string ShortFillQty, string ShortFillDays, string DueDate)
        {
            try
            {
                DataTable dtr = DB.GetData("Select * from rx_process where recordid='" + SqlText(rxid) + "'");
                string rxidno = (Convert.ToInt32(dtr.Rows[0]["RxRefillID"]) + 1).ToString();
                string pRxID = dtr.Rows[0]["ParentRxID"].ToString().Trim();
                string sGroupID = dtr.Rows[0]["RxGroupID"].ToString().Trim();
                string InsID = dtr.Rows[0]["insuranceplanid"].ToString().Trim();
                string sRefillRem = "0";
                string strBarcode = "";
                string sUniqueKey = ClsGeneral.GenerateUniqueStringId();
                DataTable dtr1 = DB.GetData("RXP_RefillCalculate", "@ParentRxID", pRxID);
                if (dtr1.Rows.Count > 0)
                {
                    sRefillRem = dtr1.Rows[0]["RefillReM"].ToString();
                    strBarcode = ClsGeneral.AddStringToLeft(sGroupID + rxidno, 12, "0");
                    if (GenerateBarCode(strBarcode))
                    {

                        DataTable dtMedSyncResult = GARLADOR.BLL.DB.MedSyncProcessUnbilledRx(rxid, sRefillRem, ShortFillQty, ShortFillDays, Convert.ToDateTime(DueDate).ToString(), strBarcode, sUniqueKey, GlobalVariables.UserRID, GlobalVariables.TechName, 1, "0", 0, DateTime.Now.Date, GlobalVariables.RPH_RecordID);

                        if (dtMedSyncResult.Rows.Count > 0)
                        {
                            GARLADOR.Validation.v.MsgBox("Rx# " + sGroupID + "-" + dtr.Rows[0]["RxRefillID"].ToString().Trim() + " Med Synced Successfully.");
                            string newRxID = dtMedSyncResult.Rows[0][0].ToString().Trim();
                            if (newRxID != "" && newRxID != "0" && ClsGeneral.IsNumeric(newRxID))
                            {
                                if (InsID != "" && InsID != "0" && ClsGeneral.IsNumeric(InsID))
                                {
                                    if (GlobalVariables.AutoTransmit == "1")
                                    {
                                        if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to put this Med Synced Rx# on Auto TransmitQ ? ") == DialogResult.Yes)
                                        {
                                            DB.GetData("insert into Rx_AutoTransmitQueue (RxID,Status,CreatedDate,ToBeProcessedDate)  values(" + newRxID + ",1,getdate(),'" + Convert.ToDateTime(DueDate).ToString("MM/dd/yyyy") + "')");
                                        }
                                    }
                                }

                                if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to put this Med Synced Rx# on Auto Refill ? ") == DialogResult.Yes)
                                {
                                    DB.GetData("update rx_patient set AutoRefill=1 where recordid in (select top 1 Patientid from rx_process where recordid='" + newRxID + "')");
                                    DB.GetData("update rx_rxother set IsAutoRefillRequest=1 where rxid = " + newRxID + " ;update rx_process set AutoRefill=1 where recordid=" + newRxID);
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex1)
            {
                throw (ex1);
            }
        }

        /// <summary>
        /// Same steps as AutoRefill, but it calls MedSyncProcessHoldRx, with the row's LastFill
        /// passed as DueDate.
        /// </summary>
        private bool AutoRefillHoldRx(string rxid, string ShortFillQty, string ShortFillDays, string DueDate)
        {
            try
            {
                DataTable dtr = DB.GetData("Select * from rx_process where recordid='" + SqlText(rxid) + "'");
                string rxidno = (Convert.ToInt32(dtr.Rows[0]["RxRefillID"]) + 1).ToString();
                string pRxID = dtr.Rows[0]["ParentRxID"].ToString().Trim();
                string sGroupID = dtr.Rows[0]["RxGroupID"].ToString().Trim();
                string InsID = dtr.Rows[0]["insuranceplanid"].ToString().Trim();
                string sRefillRem = "0";
                string strBarcode = "";
                string sUniqueKey = ClsGeneral.GenerateUniqueStringId();
                DataTable dtr1 = DB.GetData("RXP_RefillCalculate", "@ParentRxID", pRxID);
                if (dtr1.Rows.Count > 0)
                {
                    sRefillRem = dtr1.Rows[0]["RefillReM"].ToString();
                    strBarcode = ClsGeneral.AddStringToLeft(sGroupID + rxidno, 12, "0");
                    if (GenerateBarCode(strBarcode))
                    {
                        DataTable dtMedSyncResult = GARLADOR.BLL.DB.MedSyncProcessHoldRx(rxid, sRefillRem, ShortFillQty, ShortFillDays, Convert.ToDateTime(DueDate).ToString(), strBarcode, sUniqueKey, GlobalVariables.UserRID, GlobalVariables.TechName, 1, "0", 0, DateTime.Now.Date, GlobalVariables.RPH_RecordID);

                        if (dtMedSyncResult.Rows.Count > 0)
                        {
                            GARLADOR.Validation.v.MsgBox("Rx# " + sGroupID + "-" + dtr.Rows[0]["RxRefillID"].ToString().Trim() + " Med Synced Successfully.");
                            string newRxID = dtMedSyncResult.Rows[0][0].ToString().Trim();
                            if (newRxID != "" && newRxID != "0" && ClsGeneral.IsNumeric(newRxID))
                            {
                                if (InsID != "" && InsID != "0" && ClsGeneral.IsNumeric(InsID))
                                {
                                    if (GlobalVariables.AutoTransmit == "1")
                                    {
                                        if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to put this Med Synced Rx# on Auto TransmitQ ? ") == DialogResult.Yes)
                                        {
                                            DB.GetData("insert into Rx_AutoTransmitQueue (RxID,Status,CreatedDate,ToBeProcessedDate)  values(" + newRxID + ",1,getdate(),'" + Convert.ToDateTime(DueDate).ToString("MM/dd/yyyy") + "')");
                                        }
                                    }
                                }

                                if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to put this Med Synced Rx# on Auto Refill ? ") == DialogResult.Yes)
                                {
                                    DB.GetData("update rx_patient set AutoRefill=1 where recordid in (select top 1 Patientid from rx_process where recordid='" + newRxID + "')");
                                    DB.GetData("update rx_rxother set IsAutoRefillRequest=1 where rxid = " + newRxID + " ;update rx_process set AutoRefill=1 where recordid=" + newRxID);
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex1)
            {
                throw (ex1);
            }
        }

        /// <summary>
        /// Draws the barcode text in a BarCodeCtrl 62 pixels high with header and footer shown and
        /// saves it as that text plus ".jpg". The path is relative, so the file lands in the
        /// process's current directory. It returns true or throws.
        /// </summary>
        private bool GenerateBarCode(string barcode)
        {
            try
            {
                GARLADOR.BarCodeCtrl objBarCode = new GARLADOR.BarCodeCtrl();
                objBarCode.Height = 62;
                objBarCode.BarCode = barcode;
                objBarCode.HeaderText = "";
                objBarCode.LeftMargin = 0;
                objBarCode.TopMargin = 0;
                objBarCode.ShowHeader = true;
                objBarCode.ShowFooter = true;
                objBarCode.SaveImage(barcode + ".jpg");
                return true;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// The only load that reports an empty result; it reloads with the current combo filter and
        /// resets the sync controls.
        /// </summary>
        private void btnGenerateRx_Click(object sender, EventArgs e)
        {
            GetDataEnrollData(true);
        }

        /// <summary>
        /// Sets MedSync to 1 and stamps the enroll date with the server time, then rebuilds the
        /// header. GetPatientData then enables Start and swaps the buttons, but the grid is not
        /// reloaded.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            GARLADOR.BLL.DB.GetData("update rx_patient set MedSync=1,MedSyncEnrollDate=getdate() where recordid='" + SqlText(PatientID) + "'");
            GetPatientData();
            GARLADOR.Validation.v.MsgBox("Patient Enrolled for Med Sync Successfully");
        }

        /// <summary>
        /// Exports the rows shown in the grid through ClsGeneral.ExportReport, which is passed
        /// progressBar1; an empty grid only gives a message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvData.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvData, "Med_Sync_Enrollment", progressBar1);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("MedSyncEnrollment", "button2_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvData.Rows.Count > 0)
                {
                    PrintData();
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Record Found..!!");
                    btnCancel.Focus();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Prepares printDocument1 from the grid through ClsGeneral.DgvPrinting with the title
        /// "Form Report", then shows an 850 by 600 preview at 100 percent zoom. Any exception here
        /// is swallowed with no message.
        /// </summary>
        private void PrintData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GARLADOR.ClsGeneral.DgvPrinting(dgvData, printDocument1, "Form Report", "", "");

                PrintPreviewDialog dlgpreview = new PrintPreviewDialog();
                dlgpreview.Document = printDocument1;
                dlgpreview.Width = 850;
                dlgpreview.Height = 600;
                dlgpreview.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(dlgpreview);

            }
            catch (Exception) { }

        }

        #endregion

        #region "Print Methods"
        /// <summary>
        /// Print Datagrid View Data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView reports whether rows remain. Setting HasMorePages makes the
                // print system raise PrintPage again for the next page.
                bool more = GARLADOR.ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more)
                    e.HasMorePages = true;
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Sets MedSync to 0 only, so MedSyncEnrollDate and MedSyncDate remain, and a patient with
        /// a MedSyncDate keeps the Resync title. The grid is not reloaded.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            GARLADOR.BLL.DB.GetData("update rx_patient set MedSync=0  where recordid='" + SqlText(PatientID) + "'");
            GetPatientData();
            GARLADOR.Validation.v.MsgBox("Patient Removed from Med Sync Successfully");
        }
        #endregion

        #region "Designer"

        /// <summary>
        /// Disposes the components container when the form is disposed, before the base Form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their events. cmbRxStatus gets focus handlers
        /// only, with no change handler, and the fixed starting Value of dtpOn is replaced by the
        /// current date in dgvSetting whenever rows load.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnGenerateRx = new System.Windows.Forms.Button();
            this.cmbRxStatus = new System.Windows.Forms.ComboBox();
            this.Rx = new System.Windows.Forms.Label();
            this.btnStartMedSync = new System.Windows.Forms.Button();
            this.btnCheckSync = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPAddress = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.chkSync = new System.Windows.Forms.CheckBox();
            this.dtpOn = new GARLADOR.Date();
            this.lbl______Enroll = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.btnGenerateRx);
            this.panel1.Controls.Add(this.cmbRxStatus);
            this.panel1.Controls.Add(this.Rx);
            this.panel1.Controls.Add(this.btnStartMedSync);
            this.panel1.Controls.Add(this.btnCheckSync);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtPAddress);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.dgvData);
            this.panel1.Controls.Add(this.chkSync);
            this.panel1.Controls.Add(this.dtpOn);
            this.panel1.Controls.Add(this.lbl______Enroll);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1427, 775);
            this.panel1.TabIndex = 0;
            // 
            // button4
            // 
            this.button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4.Location = new System.Drawing.Point(566, 3);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(248, 27);
            this.button4.TabIndex = 767564990;
            this.button4.Text = "Remove From &Med Sync";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.button4.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.button4.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.button4.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // button3
            // 
            this.button3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button3.Location = new System.Drawing.Point(624, 37);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(58, 27);
            this.button3.TabIndex = 767564989;
            this.button3.Text = "Pr&int";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.button3.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.button3.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.button3.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(822, 121);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(601, 10);
            this.progressBar1.TabIndex = 767564988;
            this.progressBar1.Visible = false;
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(685, 37);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(58, 27);
            this.button2.TabIndex = 767564987;
            this.button2.Text = "Ex&port";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.button2.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.button2.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.button2.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(388, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(172, 27);
            this.button1.TabIndex = 767564986;
            this.button1.Text = "Enroll For &Med Sync";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.button1.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.button1.MouseEnter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.button1.MouseLeave += new System.EventHandler(this.btnGenerateReport_Leave);
            // 
            // btnGenerateRx
            // 
            this.btnGenerateRx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerateRx.Location = new System.Drawing.Point(508, 37);
            this.btnGenerateRx.Name = "btnGenerateRx";
            this.btnGenerateRx.Size = new System.Drawing.Size(113, 27);
            this.btnGenerateRx.TabIndex = 2;
            this.btnGenerateRx.Text = "Search &Rx#";
            this.btnGenerateRx.UseVisualStyleBackColor = true;
            this.btnGenerateRx.Click += new System.EventHandler(this.btnGenerateRx_Click);
            this.btnGenerateRx.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerateRx.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerateRx.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnGenerateRx.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // cmbRxStatus
            // 
            this.cmbRxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxStatus.FormattingEnabled = true;
            this.cmbRxStatus.Items.AddRange(new object[] {
            "Billed Rx#",
            "Unbilled Rx#",
            "Hold Rx#"});
            this.cmbRxStatus.Location = new System.Drawing.Point(388, 40);
            this.cmbRxStatus.Name = "cmbRxStatus";
            this.cmbRxStatus.Size = new System.Drawing.Size(117, 21);
            this.cmbRxStatus.TabIndex = 1;
            this.cmbRxStatus.TabStop = false;
            this.cmbRxStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // Rx
            // 
            this.Rx.AutoSize = true;
            this.Rx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rx.Location = new System.Drawing.Point(314, 43);
            this.Rx.Name = "Rx";
            this.Rx.Size = new System.Drawing.Size(64, 14);
            this.Rx.TabIndex = 767564985;
            this.Rx.Text = "Rx# Status";
            // 
            // btnStartMedSync
            // 
            this.btnStartMedSync.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStartMedSync.Location = new System.Drawing.Point(678, 70);
            this.btnStartMedSync.Name = "btnStartMedSync";
            this.btnStartMedSync.Size = new System.Drawing.Size(136, 27);
            this.btnStartMedSync.TabIndex = 7;
            this.btnStartMedSync.Text = "Start &Med Sync";
            this.btnStartMedSync.UseVisualStyleBackColor = true;
            this.btnStartMedSync.Click += new System.EventHandler(this.btnStartMedSync_Click);
            this.btnStartMedSync.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnStartMedSync.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnStartMedSync.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnStartMedSync.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnCheckSync
            // 
            this.btnCheckSync.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCheckSync.Location = new System.Drawing.Point(508, 70);
            this.btnCheckSync.Name = "btnCheckSync";
            this.btnCheckSync.Size = new System.Drawing.Size(135, 27);
            this.btnCheckSync.TabIndex = 6;
            this.btnCheckSync.Text = "Check &Sync Rx#";
            this.btnCheckSync.UseVisualStyleBackColor = true;
            this.btnCheckSync.Click += new System.EventHandler(this.btnCheckSync_Click);
            this.btnCheckSync.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnCheckSync.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnCheckSync.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnCheckSync.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 16);
            this.label2.TabIndex = 767564981;
            this.label2.Text = "Enrollment Status : ";
            // 
            // txtPAddress
            // 
            this.txtPAddress.BackColor = System.Drawing.Color.Lavender;
            this.txtPAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPAddress.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAddress.Location = new System.Drawing.Point(821, 3);
            this.txtPAddress.Multiline = true;
            this.txtPAddress.Name = "txtPAddress";
            this.txtPAddress.ReadOnly = true;
            this.txtPAddress.Size = new System.Drawing.Size(601, 114);
            this.txtPAddress.TabIndex = 767564980;
            this.txtPAddress.TabStop = false;
            this.txtPAddress.Text = " ";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(746, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // dgvData
            // 
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(-1, 133);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(1427, 639);
            this.dgvData.TabIndex = 767564978;
            this.dgvData.TabStop = false;
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // chkSync
            // 
            this.chkSync.AutoSize = true;
            this.chkSync.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSync.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.chkSync.Location = new System.Drawing.Point(278, 73);
            this.chkSync.Name = "chkSync";
            this.chkSync.Size = new System.Drawing.Size(96, 20);
            this.chkSync.TabIndex = 4;
            this.chkSync.Text = "Sync Date";
            this.chkSync.UseVisualStyleBackColor = true;
            this.chkSync.CheckedChanged += new System.EventHandler(this.chkSync_CheckedChanged);
            // 
            // dtpOn
            // 
            this.dtpOn.CustomFormat = "yyyy-MM-dd";
            this.dtpOn.Direction = "center";
            this.dtpOn.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpOn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOn.Location = new System.Drawing.Point(388, 74);
            this.dtpOn.Name = "dtpOn";
            this.dtpOn.Size = new System.Drawing.Size(105, 18);
            this.dtpOn.TabIndex = 5;
            this.dtpOn.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            // 
            // lbl______Enroll
            // 
            this.lbl______Enroll.AutoSize = true;
            this.lbl______Enroll.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl______Enroll.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl______Enroll.Location = new System.Drawing.Point(158, 109);
            this.lbl______Enroll.Name = "lbl______Enroll";
            this.lbl______Enroll.Size = new System.Drawing.Size(134, 18);
            this.lbl______Enroll.TabIndex = 767564968;
            this.lbl______Enroll.Text = "Enrollment Status";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 22);
            this.label1.TabIndex = 767564967;
            this.label1.Text = "Med Sync Enrollment";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // MedSyncEnrollment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.SteelBlue;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 774);
            this.Controls.Add(this.panel1);
            this.Name = "MedSyncEnrollment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MedSyncEnrollment";
            this.Load += new System.EventHandler(this.MedSyncEnrollment_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
