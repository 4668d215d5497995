/*
 * Shows a dispense and delivery log of prescriptions for a chosen fill-date range, optionally
 * narrowed by shipping status, patient type, nursing home, patient and Rx number. The constructor
 * checks the user's rights before building the form, and the Load handler then fills the
 * nursing-home and shipping-status lists. Generate validates the dates and calls genReport, which
 * builds an extra SQL condition from the filters, runs one query and binds the result to
 * dgvDelivery, where dgvsetting formats the columns. Export writes whatever the grid currently
 * holds. Enter-key handlers move focus through the filter fields in a fixed order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class DeliveryReport : Form
    {
        /// <summary>
        /// Report helper object; no code in this form calls it.
        /// </summary>
        private BLL.Reports objReports = new BLL.Reports();
        /// <summary>
        /// Scratch result of the last Controls.Find by the focus handlers; each call overwrites it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Access level returned for this screen; CheckUserRights sets it to "FullAccess",
        /// "ReadOnly" or another value.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Shared table: BindPlan first fills it with shipping statuses, and genReport later
        /// replaces it with report rows. Replacing the field does not change the combo's
        /// DataSource, which keeps its own reference to the first table.
        /// </summary>
        private DataTable dt = new DataTable();

        public DeliveryReport()
        {
            try
            {
                // Tag holds the rights check as a boolean; when it is false the form is closed
                // without InitializeComponent running.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                    // Formatting to a date-only string and converting back drops the time, so From
                    // starts at midnight one month before the current date and To at midnight of
                    // the current date.
                    dtpFrom.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.AddMonths(-1).ToString("MM/dd/yyyy"));
                    dtpTo.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryReport", "DeliveryReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                 GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true for full or read-only access and false otherwise. Read-only access disables
        /// the whole form, so every control can be seen but not used. Any exception is reported and
        /// counts as no access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("237");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Highlights the control that received focus. It is looked up again by name across all
        /// nested controls, and only the first match is styled.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal back colour of the control that lost focus, using the same name
        /// lookup as the Enter handler.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Fills the shipping-status combo from the status table, with an extra "Select" row at
        /// index 0. That row's ID is left unset, so genReport adds no status filter while it is
        /// selected.
        /// </summary>
        private void BindPlan()
        {
            try
            {
                dt = DB.GetData("select ID,Status from mrxdeliverystatus");
                DataRow dr = dt.NewRow();
                dr[1] = "Select";
                dt.Rows.InsertAt(dr, 0);
                // Marks the inserted row as unchanged, so the table has no pending additions.
                dt.AcceptChanges();
                cmbDeliveryType.DataSource = dt;
                cmbDeliveryType.ValueMember = "ID";
                cmbDeliveryType.DisplayMember = "Status";
                cmbDeliveryType.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryReport", "BindPlans", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }

        private void DeliveryReport_Load(object sender, EventArgs e)
        {
            // SearchCombo wraps an inner TextBox, so focus and Enter-key behaviour are attached to
            // that inner box, not to the wrapper.
            txtPatienName.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);
            txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
            txtPatienName.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);

            txtPatienName.CtrlType = "Patient";
            txtPatienName.TextBox1.Width = txtPatienName.Width;
            dtpFrom.Focus();
            dtpFrom.Select();
            // The nursing-home list must be bound before the patient type is set. Setting it to
            // index 0 raises SelectedIndexChanged, which sets cmbNursingHome.SelectedIndex to 0,
            // and that needs at least one item.
            PopulateNursingHome();
            cmbPatientType.SelectedIndex = 0;
            BindPlan();
        }
        /// <summary>
        /// Enter in the patient box moves to the Rx number field and selects its text.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtRxNo.Focus();
                this.txtRxNo.SelectAll();
            }
        }
        /// <summary>
        /// Binds active nursing homes, excluding status values '2' and '0', sorted by name, with a
        /// "Select" row at index 0. That row's first two columns are set to "0" and "Select", which
        /// are the value and text an unfiltered choice shows.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                DataTable dt = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!='0' order by Nursing_HomeName");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    this.cmbNursingHome.DataSource = dt;
                    this.cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    this.cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
 GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Rejects a From date later than To and otherwise runs the report under a wait cursor.
        /// Errors thrown by genReport are caught and logged here. The cursor reset and the return
        /// of focus to From run after success, refusal or failure.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            DateTime FromDate;
            DateTime ToDate;
            try
            {
                FromDate = Convert.ToDateTime(dtpFrom.Value);
                ToDate = Convert.ToDateTime(dtpTo.Value);
                // The comparison includes time of day, so two pickers showing the same date but
                // different times could be refused.
                if (DateTime.Compare(FromDate, ToDate) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");

                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    genReport();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.DeliveryReport", "btnGenReport_Click", ex.Message, ex,
                  GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                  GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion +
                  " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            Cursor.Current = Cursors.Default;
            dtpFrom.Focus();
            dtpFrom.Select();
        }
        /// <summary>
        /// Builds a SQL condition that is appended after the patient-status check in the main
        /// query, then binds the rows. If there are none, it shows a message and hides the grid.
        /// </summary>
        private void genReport()
        {
            // Both sides pass through style 101 (mm/dd/yyyy), so times are ignored and both ends
            // are inclusive. For example, with From 01/01 and To 01/31, a fill at 23:00 on 01/31
            // is included.
            string wherecond = " and convert(datetime,convert(varchar(15),Fill_Date,101)) >=convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "',101)) and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToString("MM/dd/yyyy") + "',101)) ";
            // The "Select" row's ID is DBNull, which turns into an empty string, so no status
            // filter is added for it.
            if (cmbDeliveryType.SelectedValue.ToString().Trim() != "")
            {
                wherecond = wherecond + " and rxv.dispense_status = " + cmbDeliveryType.SelectedValue.ToString();
            }
            // Retail (index 1) keeps only rows whose NursingID is 0. LTC (index 2) adds no
            // condition of its own and leaves narrowing to the nursing-home combo.
            if (cmbPatientType.SelectedIndex > 0)
            {
                if (cmbPatientType.SelectedIndex == 1)
                {
                    if (wherecond == "")
                    {
                        wherecond = "and rxv.NursingID = " + 0;
                    }
                    else
                    {
                        wherecond = wherecond + " and rxv.NursingID = " + 0;
                    }
                }
            }
            // Any real nursing home (index above 0) restricts rows to its RecordId.
            if (cmbNursingHome.SelectedIndex > 0)
            {
                if (wherecond == "")
                {
                    wherecond = "and rxv.NursingID = " + cmbNursingHome.SelectedValue.ToString();
                }
                else
                {
                    wherecond = wherecond + " and rxv.NursingID = " + cmbNursingHome.SelectedValue.ToString();
                }
            }
            // The patient filter uses the SearchCombo's Tag as the patient id. It applies only
            // when the box has text and the Tag is neither empty nor "0".
            if (txtPatienName.TextBox1.Text.Trim() != "" && txtPatienName.Tag.ToString().Trim() != "" && txtPatienName.Tag.ToString().Trim() != "0")
            {
                wherecond = wherecond + " and rxv.PatientId = '" + txtPatienName.Tag.ToString().Trim().Replace("'", "''") + "' ";

            }

            if (txtRxNo.Text.Trim() != "") { wherecond = " and rxv.rxsearchid=replace('" + txtRxNo.Text.Trim().Replace("-","").Replace("'", "''") + "' ,'-','') "; }
            // Unless the box is checked, rows with RxStatus 6 are left out.
            if (!chkHold.Checked) wherecond += " and rxv.RxStatus not in (6) ";

            // Only patients whose status is '1' are listed; a missing patient row counts as '0'.
            // With no insurance plan (id 0), InsPaid is 0.00 and PatPaid and Total are the cash
            // Total. Otherwise InsPaid is ApprovedByIns, PatPaid is Copay and Total is RxTotal.
            // For status 3, the driver comes from the latest delivery transaction; if that yields
            // no name, it comes from RX_Process and is marked as a mobile-app delivery.
            // DeliveryDate falls back to the latest transaction date when PickupDate is empty.
            dt = DB.GetData("select "
                + "ROW_NUMBER() over (order by rxv.Fill_Date) as 'SNo',"
                + "rxv.RxPrintId as 'Rx#',"
                + "convert(datetime,convert(varchar(50),rxv.Fill_Date,101)) as 'FillDate',"
                + "rxv.dispense_status,"
                + "m.Shortdesc as 'RxStatus',"
                + "rxv.PatientName as 'Patient',"
                + "rxv.Drug_Name as 'Drug',"
                + "cast(case rxv.InsurancePlanId when 0 then '0.00' else cast(ROUND(convert(money,isnull(rxv.ApprovedByIns,'0.00')),2) as float) end  as decimal(10,2)) as InsPaid,"
                + "cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) else cast(ROUND(convert(money,isnull(rxv.Copay,'0.00')),2) as float) end as decimal(10,2)) as PatPaid,"
                + "cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) else cast(ROUND(convert(money,isnull(rxv.RxTotal,'0.00')),2) as float) end as decimal(10,2)) as Total, "
                + "case rxv.Dispense_Status when '9' then 'Out For Delivery' when '3' then  case isnull((SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)),'')"
                + "when '' then  'Delivered By - [ ' + (SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DriverID) from RX_Process where RecordID = rxv.rxid )) + ' ] Using Mobile App'"
                + "else 'Delivered By - ' + (SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)) end   "
                + "when '4' then 'Non-Delivered' when '5' then 'To Be Delivered'"
                + "else d.Status end as 'Delivery Status', "
                + "case rxv.PickupDate when '' then (select top 1 convert(varchar(20),DeliveryDate) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc) else rxv.PickupDate  end as 'DeliveryDate'   "
                + "from rxv_process rxv "
                + " left join  mrxstatus m on rxv.RxStatus = m.ID"
                + " left join  mrxdeliverystatus d on rxv.Dispense_Status = d.ID "
                + "left join rx_Patient pat on rxv.patientID=pat.recordID "
                + "where isnull(pat.status,'0')='1' " + wherecond + " order by FillDate");



            if (dt.Rows.Count > 0)
            {
                dgvDelivery.DataSource = dt;
                dgvsetting();
                dgvDelivery.Visible = true;
            }
            else
            {
                Validation.v.MsgBox("Data not found");
                dgvDelivery.Visible = false;
            }
        }

        /// <summary>
        /// Applies shared grid styling, then sizes and labels the known columns. Any failure, such
        /// as a missing column, is swallowed, so a formatting problem never hides the data.
        /// </summary>
        private void dgvsetting()
        {
            try
            {
                // The two lists are passed to the shared helper as the money columns and the
                // serial and status columns.
                ClsGeneral.DgvSetting(dgvDelivery, false, "Total,InsPaid,PatPaid", "SNo,RxStatus");
                dgvDelivery.DefaultCellStyle.Font = new System.Drawing.Font(dgvDelivery.DefaultCellStyle.Font.FontFamily, (float)8, System.Drawing.FontStyle.Regular);
                dgvDelivery.Columns["Dispense_status"].Visible = false;
                try { dgvDelivery.Columns["SNo"].Width = 30; dgvDelivery.Columns["SNo"].HeaderText = ""; }
                catch { dgvDelivery.Columns["SNo"].Width = 35; dgvDelivery.Columns["SNo"].HeaderText = ""; }
                dgvDelivery.Columns["Rx#"].Width = 60;
                dgvDelivery.Columns["FillDate"].Width = 70;
                dgvDelivery.Columns["RxStatus"].Width = 50; dgvDelivery.Columns["RxStatus"].HeaderText = "RxS";
                dgvDelivery.Columns["Patient"].Width = 130;
                dgvDelivery.Columns["Drug"].Width = 140;
                dgvDelivery.Columns["InsPaid"].Width = 60;
                dgvDelivery.Columns["PatPaid"].Width = 60;
                dgvDelivery.Columns["Total"].Width = 60;
                dgvDelivery.Columns["Delivery Status"].Width = 300;
                dgvDelivery.Columns["DeliveryDate"].Width = 100;

                // Shows two to four decimals, so 12.5 appears as 12.50 and 12.3456 stays 12.3456.
                dgvDelivery.Columns["Total"].DefaultCellStyle.Format = "0.00##";
            }
            catch (Exception)
            {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keyboard focus reuses the hover styling, so tabbing onto a button looks the same as
        /// pointing at it.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look to match its current Enabled state.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Exports the grid as it is, with its current sort, hidden columns and formats, and shows
        /// progress on progressBar1. An empty grid only shows a message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvDelivery.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvDelivery, "DeliveryReport", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Delivery Report", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Enter key chain: From, then To, then shipping status, then Generate.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbDeliveryType.Focus();
                cmbDeliveryType.Select();
            }
        }

        private void cmbDeliveryType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Key value 27 (Escape) closes the form.
        /// </summary>
        private void DeliveryReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// Retail disables the nursing-home combo and resets it to "Select", so no nursing-home
        /// filter can be combined with Retail's NursingID = 0. Any other type enables it and also
        /// resets it.
        /// </summary>
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPatientType.SelectedIndex.ToString() != "-1")
            {
                if (cmbPatientType.SelectedIndex.ToString() == "1")
                {
                    cmbNursingHome.Enabled = false;
                    cmbNursingHome.SelectedIndex = 0;
                }
                else
                {
                    cmbNursingHome.Enabled = true;
                    cmbNursingHome.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Re-sorts through the shared helper; any error from it is ignored.
        /// </summary>
        private void dgvDelivery_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDelivery);
            }
            catch { }
        }

        /// <summary>
        /// Enter in the Rx number field moves focus to the nursing-home combo.
        /// </summary>
        private void txtRxNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.cmbNursingHome.Focus();
            }
        }
    }
}
