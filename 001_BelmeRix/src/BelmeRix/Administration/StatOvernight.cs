/*
 * Keeps a two-tab queue of prescriptions to send as delivery orders through StatOvernightService,
 * and of the orders already sent. The header filters (fill-date range, state, patient) feed both
 * loaders. GetRxData reads unsent prescriptions from a stored procedure, and dgvformat regroups
 * them into a patient header row followed by that patient's prescriptions. GetTrackingDatat reads
 * sent orders, one row per order. Send, void and delivery-status actions call the service, write
 * the result back to RX_Process, then reload both tabs, always GetRxData before GetTrackingDatat
 * because GetRxData resets the Sent Q caption. Editing and label viewing are handed to the hosting
 * ProcessRx parent form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR;
using BLL = GARLADOR.BLL;

namespace BelmeRix.Administration
{
    public partial class StatOvernight : Form
    {
        /// <summary>
        /// Scratch result of Controls.Find, reused by the focus handlers; only its first element is
        /// read.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Grouped copy of the ready-to-ship data bound to dgvDisplayPrint; rebuilt on each
        /// dgvformat call.
        /// </summary>
        DataTable FinalTable;
        /// <summary>
        /// Hosting ProcessRx form, taken from ParentForm on the first edit request and reused by
        /// later ones.
        /// </summary>
        ProcessRx frmRx = null;
        /// <summary>
        /// Prescription ids split from a comma list for an edit request; rebuilt each time,
        /// together with the RefillAction array below.
        /// </summary>
        string[] arrrxid;
        RefillAction[] arrRx;
        /// <summary>
        /// Access level returned by ClsGeneral.GetUserRights; CheckUserRights accepts only
        /// "FullAccess" and "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Running serial number for dtLog rows; reset to 0 at the start of each delivery-status
        /// run and incremented by AddRowLogSummary.
        /// </summary>
        int counter = 0;
        /// <summary>
        /// Per-run summary of the delivery-status update (SNo, OrderID, Message); set to null after
        /// it is shown, and AddRowLogSummary recreates it on demand.
        /// </summary>
        DataTable dtLog=new DataTable();
        public StatOvernight()
        {
            try
            {
                // The rights result is stored in Tag before any designer control exists; when it
                // is false the form closes before InitializeComponent runs, so none of its
                // controls or event handlers are created.
                this.Tag = CheckUserRights();
                if (!((bool)this.Tag))
                {
                    Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Errors are shown and logged, and construction stops where the failure happened.
                Validation.v.ErrorMsgBox(ex.Message);
                BLL.Errorlog.WriteError("StatOvernight", "StatOvernight", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true when the user holds full or read-only rights for this screen; otherwise
        /// shows a not-authorized message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("502");
                // Any rights value other than these two denies access.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                if (Flag == "ReadOnly")
                {
                    // Read-only users see the whole form disabled, so no button or grid can be
                    // used.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                BLL.Errorlog.WriteError("StatOvernight", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // A failure while reading rights also counts as denial.
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Finds the sender by name through all nested controls and applies the focus colour to
            // the first match; nothing happens when there is no match.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Same lookup as on Enter; restores the normal back colour when focus leaves.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void btnReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover look, so tabbing to a button and hovering over
            // it highlight it the same way.
            btnReport_MouseEnter(sender, e);

        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            // Leaving by keyboard restores the look in the same way as the mouse leaving.
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's regular style while keeping its current Enabled state, undoing
            // the hover highlight.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Fills the Price Set combo; if anything fails, the design-time list stays in place.
        /// </summary>
        private void FillPriceSet()
        {
            try
            {
                // The service-level list is a fixed set built by a UNION query, not read from a
                // table. Each row pairs an ID with its display text, and the ID of the chosen row
                // is what btnShippingLabel_Click passes to CreateAnOrder.
                DataTable dt = DB.GetData("select '9080d98a-1b57-4259-92a1-00b6e3405bd2' ID,'Next Day Business (By 5:00 p.m.)' ServiceLevel union all select 'b7c28201-0cb5-44e7-83d5-56b0ee1b8038' ID, 'Next Day (By 7:30 p.m.)' ServiceLevel union all select '48cf50e5-354a-4786-a48d-38f4bb2693f0' ID, 'Next Day by 11am' ServiceLevel union all select 'a4404077-fd48-4bc3-8c28-c50b2c2a31cd' ID, 'Next Day by 9am' ServiceLevel union all select '0e7fdc79-321d-4bcb-9c05-f908f5aaa5b3' ID, 'Saturday Delivery' ServiceLevel union all select '0cb699ca-013a-4657-8c33-8d6d942ddb11' ID, 'Next Day by 12' ServiceLevel");
                if (dt != null)
                {
                    // A placeholder row with ID "0" goes in at position 0 so the combo opens on
                    // "Select Price Set".
                    DataRow dr = dt.NewRow();
                    dr["ID"] = "0";
                    dr["ServiceLevel"] = "Select Price Set";
                    dt.Rows.InsertAt(dr, 0);
                    dt.AcceptChanges();
                    cmbPickupTime.DataSource = dt;
                    cmbPickupTime.DisplayMember = "ServiceLevel";
                    cmbPickupTime.ValueMember = "ID";
                    cmbPickupTime.SelectedIndex = 0;
                }
            }
            catch { }
        }
        /// <summary>
        /// Fills the State filter combo; errors leave it unbound.
        /// </summary>
        private void FillState()
        {
            try
            {
                // Active states from RX_Master, shown as "Code - Description" and sorted by
                // description; Recordid is the value both loaders filter on.
                DataTable dt = DB.GetData("select Recordid,Code+' - ' + Description State from RX_Master where [type]='state' and Status=1 order by Description");
                if (dt != null)
                {
                    // The "Select All" row carries Recordid "0". GetTrackingDatat skips the state
                    // filter when index 0 is chosen, while GetRxData passes "0" on to the stored
                    // procedure.
                    DataRow dr = dt.NewRow();
                    dr["Recordid"] = "0";
                    dr["State"] = "Select All";
                    dt.Rows.InsertAt(dr, 0);
                    dt.AcceptChanges();
                    cmbState.DataSource = dt;
                    cmbState.DisplayMember = "State";
                    cmbState.ValueMember = "Recordid";
                    cmbState.SelectedIndex = 0;
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets up the filters. This runs only when access was granted, because InitializeComponent
        /// is what wires this handler.
        /// </summary>
        private void ShippingOrderQ_Load(object sender, EventArgs e)
        {
            try
            {
                // Selects the first design-time item before FillPriceSet replaces the list with
                // the data-bound one.
                cmbPickupTime.SelectedIndex = 0;
                FillState();
                FillPriceSet();
                // Stretches the inner text box of the patient search combo to the full control
                // width.
                txtPName.TextBox1.Width = txtPName.Width;
                // Hooks Return on the inner text box so a patient id held in Tag can be resolved
                // to a name; see txtPName_KeyPress.
                txtPName.TextBox1.KeyPress+=new KeyPressEventHandler(txtPName_KeyPress);
                // Default fill-date window runs from three days before the current date through
                // the current date.
                DtpFromDate.Value = GlobalVariables.CurrentDate.AddDays(-3);
                DtpToDate.Value = GlobalVariables.CurrentDate;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError(this.Name, "StatOvernightQ_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the Return key acts; other keys are left to the search combo.
                if (e.KeyChar == Convert.ToChar(Keys.Return))
                {
                    // The lookup runs only when the value in Tag is numeric, so an empty or
                    // non-numeric Tag is ignored.
                    if (ClsGeneral.IsNumeric(txtPName.Tag.ToString().Trim()))
                    {
                        // Reloads the name and id for that patient. The upper-cased name and the
                        // id are written back together so text and Tag stay in step, then focus
                        // moves to Generate so the next Return runs the search.
                        DataTable dtPatSearch = DB.GetData("select RecordID,PName from RX_Patient where RecordID='" + txtPName.Tag.ToString().Trim() + "'");
                        if (dtPatSearch.Rows.Count > 0)
                        {
                            txtPName.TextBox1.Text = dtPatSearch.Rows[0]["PName"].ToString().ToUpper().Trim();
                            txtPName.Tag = dtPatSearch.Rows[0]["RecordID"].ToString().ToUpper().Trim();
                            btnGenerate.Focus();
                            btnGenerate.Select();
                        }
                    }
                }
            }
            catch { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch { }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // The ready list loads first. GetRxData resets the Sent Q caption to 0, so
                // GetTrackingDatat must follow to restore the sent count; it runs quietly here.
                GetRxData(true);
                GetTrackingDatat(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError(this.Name, "GetRxData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Loads the Sent Q grid: one row per sent order whose prescriptions fall in the fill-date
        /// range, optionally filtered by state and patient.
        /// </summary>
        private void GetTrackingDatat(bool ShowMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[1].Text = "Sent Q  ( 0 )";
                DataTable dt;
                string strfil = "";
                // Index 0 is the "Select All" row, so a state filter is added only for a real
                // state.
                if (cmbState.SelectedIndex > 0)
                {
                    strfil = strfil + " where pt.State='"+ cmbState.SelectedValue.ToString().Trim()+"' ";
                }
                // The patient filter applies only when the search box has text and Tag holds a
                // real id (neither empty nor "0"). It starts with "where" or continues with "and",
                // depending on whether the state filter was already added.
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    strfil = strfil + (strfil == "" ? " where " : " and ") + "pt.Recordid='" + txtPName.Tag.ToString().Trim() + "' ";
                }
                // The inner query groups RX_Process rows that have a StatOvernightOrderID and a
                // fill date (time stripped) in range into one row per order, sent day, sender,
                // patient, label file and signature flag, with RxS counting prescriptions. The
                // outer query adds patient, address, sender name, a Y/N SignUpdated flag and a
                // constant "View Label" link cell; strfil filters the joined patient columns.
                // Example: an order of three prescriptions gives one row with RxS 3.
                dt = DB.GetData("select ROW_NUMBER() over(order by pt.pname,abc.StatOvernightSentDate) SNo,pt.RecordID PatientID,pt.PName Patient, ltrim(rtrim(pt.Address +' '+pt.AddressLine2))+ ', '+ pt.City + ' '+ m1.code +' - '+pt.Zip Address,  abc.StatOvernightOrderID,abc.RxS,abc.StatOvernightSentDate,ltrim(rtrim(upper(u1.LastName + ','+ u1.FirstName))) StatOvernightSentBy,case abc.StatOvernightSignUpdated when 0 then 'N' else 'Y' end SignUpdated,abc.ShippingLabel,'View Label' ViewLabel from ( select rx.StatOvernightOrderID,COUNT(rx.RecordID) RxS,rx.PatientID,convert(datetime,convert(varchar(20),rx.StatOvernightSentDate,101)) StatOvernightSentDate, rx.StatOvernightSentBy,rx.ShippingLabel,isnull(rx.StatOvernightSignUpdated,0) StatOvernightSignUpdated from rx_process rx where rx.StatOvernightOrderID!='' " +
                    " and (convert(datetime, convert(varchar(15),rx.Fill_date,101)) between CONVERT(DATETIME, '" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and CONVERT(DATETIME, '" + DtpToDate.Value.ToString("MM/dd/yyyy") + "')) group by rx.StatOvernightOrderID,rx.StatOvernightSentDate,rx.StatOvernightSentBy,rx.PatientID,rx.ShippingLabel,isnull(rx.StatOvernightSignUpdated,0)) abc "
                + " left outer join RX_Patient pt on pt.RecordID=abc.PatientID left outer join rx_master m1 on m1.Recordid=pt.State "
                    + " left outer join rx_user u1 on u1.RecordID=abc.StatOvernightSentBy "+strfil);
                // The caption counts orders, not prescriptions.
                if (dt.Rows.Count > 0)
                {
                    tabControl1.TabPages[1].Text = "Sent Q  ( " + dt.Rows.Count + " )";
                    dgvTrackOrder.DataSource = dt;
                    dgvTrackOrderSetting();
                }
                else
                {
                    tabControl1.TabPages[1].Text = "Sent Q  ( 0 )";
                    // Clears the grid so orders from an earlier search are not left visible.
                    if (ShowMsg) Validation.v.MsgBox("No Record found for Sent Q.");
                    dgvTrackOrder.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // On failure the grid is cleared as well, so no rows from an earlier search
                // remain.
                dgvTrackOrder.DataSource = null;
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError(this.Name, "GetTrackingData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // Focus returns to Generate whether or not the load succeeded.
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }
        /// <summary>
        /// Styles the Sent Q grid and sets column widths and captions; the shared style call runs
        /// even when the grid is empty.
        /// </summary>
        public void dgvTrackOrderSetting()
        {
            try
            {
                // The query returns no Select column, yet Select is used below and by the click
                // handlers, so it is expected to exist after this shared style call.
                ClsGeneral.DgvSetting(dgvTrackOrder, true, "", "Select,SNo,RxS,SignUpdated");
                dgvTrackOrder.DefaultCellStyle.Font = new Font(dgvTrackOrder.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                // Column tweaks are skipped for an unbound or empty grid, where the named columns
                // may not exist.
                if (dgvTrackOrder.DataSource == null) return;
                if (dgvTrackOrder.Rows.Count <= 0) return;
                // PatientID and ShippingLabel stay in the row for code use. ShippingLabel holds
                // the saved label file name, which the View Label click turns into a full path.
                dgvTrackOrder.Columns["PatientID"].Visible = false;
                dgvTrackOrder.Columns["ShippingLabel"].Visible = false;
                dgvTrackOrder.Columns["Select"].Width = 20;
                dgvTrackOrder.Columns["Select"].HeaderText = "";

                dgvTrackOrder.Columns["SNo"].Width = 35;
                dgvTrackOrder.Columns["SNo"].HeaderText = "";

                dgvTrackOrder.Columns["Patient"].Width = 100;

                dgvTrackOrder.Columns["Address"].Width = 300;

                dgvTrackOrder.Columns["StatOvernightOrderID"].Width = 120;
                dgvTrackOrder.Columns["StatOvernightOrderID"].HeaderText = "OrderID";

                dgvTrackOrder.Columns["RxS"].Width = 50;

                dgvTrackOrder.Columns["StatOvernightSentDate"].Width = 120;
                dgvTrackOrder.Columns["StatOvernightSentDate"].HeaderText = "SentDate";

                dgvTrackOrder.Columns["StatOvernightSentBy"].Width = 120;
                dgvTrackOrder.Columns["StatOvernightSentBy"].HeaderText = "RPH";

                dgvTrackOrder.Columns["SignUpdated"].Width = 40;
                dgvTrackOrder.Columns["SignUpdated"].HeaderText = "SignImg";
                
                dgvTrackOrder.Columns["ViewLabel"].Width = 55;
                dgvTrackOrder.Columns["ViewLabel"].HeaderText = "";

            }
            catch { }

        }

        /// <summary>
        /// Loads unsent prescriptions for the current filters through RXP_StatOvernightQ and hands
        /// them to dgvformat.
        /// </summary>
        private void GetRxData(bool ShowMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Both captions are reset before loading; every caller restores the Sent Q count
                // by calling GetTrackingDatat next.
                tabControl1.TabPages[0].Text = "Ready To Ship  ( 0 )";
                tabControl1.TabPages[1].Text = "Sent Q  ( 0 )";
                DataTable dt;
                // Uses the same patient-filter rule as GetTrackingDatat; otherwise an empty
                // @PatientID is sent. Dates go as MM/dd/yyyy text, the state as selected ("0" for
                // Select All), and IsLTC is fixed at "0".
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    dt = DB.GetData("RXP_StatOvernightQ", "@FromDate", DtpFromDate.Value.ToString("MM/dd/yyyy"), "@ToDate", DtpToDate.Value.ToString("MM/dd/yyyy"), "@PatientID", txtPName.Tag.ToString().Trim(), "@State", cmbState.SelectedValue.ToString().Trim(), "@IsLTC","0");
                }
                else
                {
                    dt = DB.GetData("RXP_StatOvernightQ", "@FromDate", DtpFromDate.Value.ToString("MM/dd/yyyy"), "@ToDate", DtpToDate.Value.ToString("MM/dd/yyyy"), "@PatientID", "", "@State", cmbState.SelectedValue.ToString().Trim(), "@IsLTC", "0");
                }
                // ShowMsg reaches only dgvformat, so the message below appears whatever the caller
                // passed.
                if (dt.Rows.Count > 0)
                {
                    dgvformat(dt, ShowMsg);
                }
                else
                {
                    Validation.v.MsgBox("No Record found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError(this.Name, "GetRxData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }

        /// <summary>
        /// Regroups the procedure rows by patient: one header row per patient, followed by that
        /// patient's prescriptions numbered from 1.
        /// </summary>
        private void dgvformat(DataTable Dt, bool ShowMsg)
        {
            try
            {
                // Clone copies the schema without rows, so FinalTable has exactly the columns of
                // the procedure result.
                FinalTable = Dt.Clone();
                // Comma-joined list of patient ids already grouped, used to skip later rows of the
                // same patient.
                string Pids = "";
                DataRow[] drFind;
                DataRow drs;
                int i = 1;
                int PC = 0;
                // Walks the result in its own order. The first row seen for a patient builds that
                // patient's whole group, and later rows of the same patient are skipped. Example:
                // rows for patients A, B, A give header A, A's two rows numbered 1 and 2, then
                // header B with B's row numbered 1; PC ends at 2.
                foreach (DataRow dr in Dt.Rows)
                {
                    try
                    {
                        if (Pids.Contains(dr["PatientID"].ToString()))
                        {
                            continue;
                        }
                        Pids = Pids + dr["PatientID"].ToString() + ",";
                        // Collects every row of this patient, in original order, to form the
                        // group.
                        drFind = Dt.Select("PatientID='" + dr["PatientID"].ToString() + "'");
                        if (drFind.Length > 0)
                        {
                            // Header row: patient-level values go into visible columns (Type into
                            // Rx#, patient name into NDC, address into Drug), because dgvSetting
                            // hides Type, Patient and Address. SNo stays empty, and that empty SNo
                            // is how every other method tells header rows from prescription rows.
                            drs = FinalTable.NewRow();
                            drs["Rx#"] = drFind[0]["Type"].ToString();
                            drs["NDC"] = drFind[0]["Patient"].ToString();
                            drs["Drug"] = drFind[0]["Address"].ToString();
                            drs["PatientID"] = drFind[0]["PatientID"].ToString();
                            FinalTable.Rows.Add(drs);
                            // SNo restarts at 1 for each patient.
                            i = 1;
                            // PC counts patients, so the tab caption shows patients, not
                            // prescriptions.
                            PC++;
                            foreach (DataRow dr1 in drFind)
                            {
                                drs = FinalTable.NewRow();
                                // Copies each column as text. A value that cannot be stored in its
                                // column throws and is skipped by the inner catch, leaving that
                                // cell empty.
                                foreach (DataColumn dc in FinalTable.Columns)
                                {
                                    try
                                    {
                                        drs[dc.ColumnName] = dr1[dc.ColumnName].ToString();
                                        // SNo is replaced with the prescription's position inside
                                        // its patient group.
                                        if (dc.ColumnName == "SNo")
                                        {
                                            drs[dc.ColumnName] = i.ToString();
                                        }
                                    }
                                    catch { }
                                }
                                FinalTable.Rows.Add(drs);
                                i++;
                            }
                        }
                    }
                    catch { }
                }

                // Binds before checking the count; an empty result is unbound again below.
                dgvDisplayPrint.DataSource = FinalTable;
                if (FinalTable.Rows.Count > 0)
                {
                    tabControl1.TabPages[0].Text = "Ready To Ship ( " + PC + " )";
                    dgvSetting();
                }
                else
                {
                    tabControl1.TabPages[0].Text = "Ready To Ship ( 0 )";
                    // ShowMsg lets the quiet refreshes after send, void or status update skip this
                    // message.
                    if (ShowMsg) Validation.v.MsgBox("No Rcord Found.");
                    dgvDisplayPrint.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError(this.Name, "GetRxData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Styles the ready grid, hides helper columns and marks header rows.
        /// </summary>
        public void dgvSetting()
        {
            try
            {
                // Applies the shared grid style, passing the Amt_Collect, Qty, RxTotal and Select,
                // SNo, RxS, DiS column lists as given.
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Amt_Collect,Qty,RxTotal", "Select,SNo,RxS,DiS");
                // Sorting is turned off because each header row must stay directly above its
                // prescriptions. The click, select and send logic walk the grid in row order and
                // depend on that layout.
                ClsGeneral.DisableDGVSorting(dgvDisplayPrint);
                dgvDisplayPrint.DefaultCellStyle.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                if (dgvDisplayPrint.DataSource == null) return;
                if (dgvDisplayPrint.Rows.Count <= 0) return;
                // Hidden columns stay available to code: RxID and PatientID drive edit and send.
                dgvDisplayPrint.Columns["RxID"].Visible = false;
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["Address1"].Visible = false;
                dgvDisplayPrint.Columns["Address2"].Visible = false;
                dgvDisplayPrint.Columns["City"].Visible = false;
                dgvDisplayPrint.Columns["State"].Visible = false;
                dgvDisplayPrint.Columns["Zip"].Visible = false;
                dgvDisplayPrint.Columns["Patient"].Visible = false;
                dgvDisplayPrint.Columns["Address"].Visible = false;

                dgvDisplayPrint.Columns["Type"].Visible = false;
                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["Select"].HeaderText = "";
                dgvDisplayPrint.Columns["SNo"].Width = 35;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Rx#"].Width = 75;
                dgvDisplayPrint.Columns["FillDate"].Width = 70;
                dgvDisplayPrint.Columns["NDC"].Width = 140;
                dgvDisplayPrint.Columns["Drug"].Width = 250;
                dgvDisplayPrint.Columns["Prescriber"].Visible=false;

                dgvDisplayPrint.Columns["Qty"].Width = 50;
                dgvDisplayPrint.Columns["RPH"].Width = 50;
                dgvDisplayPrint.Columns["RxS"].Width = 35;
                dgvDisplayPrint.Columns["DiS"].Width = 35;
                dgvDisplayPrint.Columns["Amt_Collect"].Width = 75;
                dgvDisplayPrint.Columns["RxTotal"].Width = 70;

                // Header rows (empty SNo) are drawn light green and bold, also when selected, to
                // set each patient group apart.
                foreach (DataGridViewRow dgvr in dgvDisplayPrint.Rows)
                {
                    if (dgvDisplayPrint.Rows[dgvr.Index].Cells["SNo"].Value.ToString() == "")
                    {
                        dgvr.DefaultCellStyle.BackColor = Color.LightGreen;
                        dgvr.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                        dgvr.DefaultCellStyle.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Toggles selection in the ready grid; clicking a patient header sets every prescription
        /// of that patient to the header's new state.
        /// </summary>
        private void dgvDisplayPrint_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column-header clicks (row -1) are ignored.
                if (e.RowIndex > -1)
                {
                    // Every click flips the clicked row's Select box, for header and prescription
                    // rows alike.
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value);
                    // A header row also sets its group: the loop runs from the next row until the
                    // next header or the end of the grid.
                    if (dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        for (int i = e.RowIndex + 1; i < dgvDisplayPrint.Rows.Count; i++)
                        {
                            if (dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            else
                            {
                                // The value set here is the opposite of the header's new state,
                                // and the toggle below flips it again, so each row in the group
                                // ends equal to the header. Example: the header turns true, the
                                // row is set to false, then toggled to true.
                                if (!Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                                {
                                    dgvDisplayPrint.Rows[i].Cells["select"].Value = true;
                                }
                                else
                                {
                                    dgvDisplayPrint.Rows[i].Cells["select"].Value = false;
                                }
                                dgvDisplayPrint.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["select"].Value);
                                // Selected rows get the SNo colour on their Select and SNo cells;
                                // cleared rows get the empty colour.
                                if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["select"].Value))
                                {
                                    dgvDisplayPrint.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    dgvDisplayPrint.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                }
                                else
                                {
                                    dgvDisplayPrint.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                    dgvDisplayPrint.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                }
                            }
                        }
                    }
                    else if (dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        foreach (DataGridViewRow dgv1 in dgvDisplayPrint.Rows)
                        {
                            if (Convert.ToBoolean(dgvDisplayPrint.Rows[dgv1.Index].Cells["select"].Value))
                            {
                                dgvDisplayPrint.Rows[dgv1.Index].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[dgv1.Index].Cells["select"].Value);
                            }
                        }
                    }
                    // The clicked row's colour follows its new Select value.
                    if (Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Builds one row per checked patient, holding PatientID and a comma list of RxIDs, in the
        /// empty table the caller supplies.
        /// </summary>
        private DataTable GetCheckedDetail(DataTable dt)
        {
            try
            {
                string RxIDs = "";
                string Pids = "";
                decimal totRxAmt = 0;
                // Walks the grid top to bottom. Pids holds the patient of the last checked header,
                // and RxIDs the ids collected for that patient so far.
                for (int i = 0; i <= dgvDisplayPrint.Rows.Count - 1; i++)
                {
                    try
                    {
                        // Only checked rows count; a row that throws while being read is skipped
                        // by the inner catch.
                        if ((bool)dgvDisplayPrint.Rows[i].Cells["Select"].FormattedValue)
                        {
                            // A checked header row starts a new patient, and a previous patient
                            // that already has ids is written out first.
                            if (dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim() != "" && dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                if ((Pids.Trim() != dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim()) && Pids.Trim() != "" && RxIDs != "")
                                {
                                    DataRow drLog = dt.NewRow();
                                    drLog["PatientID"] = Pids.Trim();
                                    drLog["RxID"] = RxIDs.Trim();
                                    drLog["TotalCost"] = string.Format("{0:0.00}", Convert.ToDouble(totRxAmt));
                                    dt.Rows.Add(drLog);
                                    dt.AcceptChanges(); 
                                    Pids = dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                                    RxIDs = "";
                                    totRxAmt = 0;
                                }
                                else
                                {
                                    Pids = dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                                    RxIDs = "";
                                    totRxAmt = 0;
                                }
                            }
                            else if (dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim() == Pids && dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString() != "")
                            {
                                // A checked prescription row counts only when it belongs to the
                                // patient of the last checked header, so prescriptions under an
                                // unchecked header are left out. Example: header A checked with
                                // rows 101 and 103 checked, header B unchecked with row 205
                                // checked, gives one output row: A with "101,103".
                                if (RxIDs.Trim() == "") RxIDs = dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                else RxIDs = RxIDs + "," + dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                Pids = dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                            }
                        }
                    }
                    catch { }
                }
                
                // Writes out the last open patient, because no later header row triggers that
                // inside the loop.
                if (Pids.Trim() != "" && RxIDs != "")
                {
                    DataRow drLog = dt.NewRow();
                    drLog["PatientID"] = Pids.Trim();
                    drLog["RxID"] = RxIDs.Trim();
                    drLog["TotalCost"] = string.Format("{0:0.00}", Convert.ToDouble(totRxAmt));
                    dt.Rows.Add(drLog);
                    dt.AcceptChanges();
                    Pids = "";
                    RxIDs = "";
                    totRxAmt = 0;
                }
                return dt;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Sends each selected patient's prescriptions as one order, then saves and prints the
        /// label, notifies the patient and marks the prescriptions as sent.
        /// </summary>
        private void btnShippingLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The WHERE 1=2 query returns no rows; it only gives the empty table its
                // PatientID, RxID and TotalCost columns.
                DataTable dt = DB.GetData("select '' PatientID,'' RxID,'' TotalCost from rx_patient where 1=2");
                dt = GetCheckedDetail(dt);
                // Nothing is sent unless at least one checked patient header has checked
                // prescriptions under it.
                if (dt.Rows.Count <= 0)
                {
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox("No record selected..!!");
                    return;
                }
                string serverSharedPath = GlobalVariables.BarcodededRxPath;
                // The shared folder must be reachable before any order is created, because labels
                // are stored under it and later opened from the Sent Q tab.
                if (!System.IO.Directory.Exists(serverSharedPath))
                {
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox("Server Shared Folder Not accessible from this pc." + Environment.NewLine + "Please Check Server Pc Shared Folder Setting in RxSetting's.");
                    return;
                }
                // Label files go in a ShippingLabel subfolder; a failure to create it is ignored
                // here.
                serverSharedPath = GlobalVariables.BarcodededRxPath + "\\ShippingLabel";
                try
                {
                    if (!System.IO.Directory.Exists(serverSharedPath))
                    System.IO.Directory.CreateDirectory(serverSharedPath);
                }
                catch { }

                StatOvernightService service = new StatOvernightService();
                string orderID = "";string RxIds = "";string PatientID = "";string message = "";string status = "";
                string ShippingLabel = "";string LabelUrl="";
                // One order per patient row; an error for one patient is swallowed so the rest are
                // still sent.
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // Per-order outputs are cleared so values from the previous patient do not
                        // carry over.
                        message = "";
                        ShippingLabel = "";
                        PatientID = dr["PatientID"].ToString().Trim();
                        RxIds = dr["RxID"].ToString().Trim();
                        bool boolSuccess = false;
                        string orderUUID = "";
                        LabelUrl = "";
                        // CreateAnOrder receives the RxID list, the patient id and the chosen
                        // price-set ID, and returns the order id. The message, success flag, order
                        // UUID and label URL come back through ref parameters.
                        orderID = service.CreateAnOrder(RxIds, PatientID, cmbPickupTime.SelectedValue.ToString().Trim(), ref message,ref boolSuccess,ref orderUUID,ref LabelUrl);
                        // A failure message is shown, but processing continues whenever an order
                        // id came back.
                        if (!boolSuccess)
                        {
                            Validation.v.MsgBox(message);
                        }
                        if (orderID != "")
                        {
                                try
                                {
                                    // The label is saved only when a URL was returned and the
                                    // order id, with quotes removed, is a usable file name, since
                                    // it becomes part of the label file names.
                                    if (LabelUrl.Trim() != "" && IsPlainFileName(orderID.Replace("'", "").Trim()))
                                    {
                                        // File names are orderID_MMddyyyyHHmmss with .jpg and
                                        // .pdf; only the .jpg name is stored in
                                        // RX_Process.ShippingLabel.
                                        ShippingLabel = orderID.Replace("'", "").Trim() + "_" + GlobalVariables.CurrentDate.ToString("MMddyyyyHHmmss") + ".jpg";
                                        var saveShippingLabelPathImage = GlobalVariables.BarcodededRxPath + "\\ShippingLabel\\" + ShippingLabel;
                                        var saveShippingLabelPathPdf = GlobalVariables.BarcodededRxPath + "\\ShippingLabel\\" + orderID.Replace("'", "").Trim() + "_" + GlobalVariables.CurrentDate.ToString("MMddyyyyHHmmss") + ".pdf";
                                        // Waits three seconds before the first download.
                                        System.Threading.Thread.Sleep(3000);
                                        // Repeats the download until the PDF exists; a download
                                        // that throws leaves the loop through the surrounding
                                        // catch. After each download the first page is rendered
                                        // with Spire.Pdf and saved as the JPEG, and a conversion
                                        // failure is ignored.
                                        while (!System.IO.File.Exists(saveShippingLabelPathPdf))
                                        {
                                            using (System.Net.WebClient wc = new System.Net.WebClient())
                                            {
                                                wc.DownloadFile(LabelUrl, saveShippingLabelPathPdf);
                                            }
                                            try
                                            {
                                                Spire.Pdf.PdfDocument pdf = new Spire.Pdf.PdfDocument();
                                                Spire.License.LicenseProvider.SetLicenseKey("YOUR_SPIRE_LICENSE_KEY");
                                                pdf.LoadFromFile(saveShippingLabelPathPdf);
                                                Image image = pdf.SaveAsImage(0, Spire.Pdf.Graphics.PdfImageType.Bitmap);
                                                image.Save(saveShippingLabelPathImage, System.Drawing.Imaging.ImageFormat.Jpeg);
                                            }
                                            catch { }
                                        }
                                        // Prints the converted JPEG when it exists. Otherwise the
                                        // URL is downloaded straight to the .jpg name, and if that
                                        // still yields no file, the URL is opened with the
                                        // system's default handler.
                                        if (System.IO.File.Exists(saveShippingLabelPathImage))
                                            PrintShippingLabel(saveShippingLabelPathImage);
                                        else
                                        {
                                            using (System.Net.WebClient wc = new System.Net.WebClient())
                                            {
                                                wc.DownloadFile(LabelUrl, saveShippingLabelPathImage);
                                            }

                                            if (System.IO.File.Exists(saveShippingLabelPathImage))
                                                PrintShippingLabel(saveShippingLabelPathImage);
                                            else
                                            System.Diagnostics.Process.Start(LabelUrl);
                                        }
                                    }
                                }
                                catch { }
                                // StatOvernightOrderUUID is filled with the order id when the
                                // service returned no UUID.
                                if (orderUUID == "")
                                    orderUUID = orderID.Trim();
                                try
                                {
                                    // Sends a text notice when a real patient id is present; any
                                    // failure is ignored so the database update below still runs.
                                    if (PatientID.Trim() != "" && PatientID.Trim() != "0")
                                    {
                                        string msgnp = "";
                                        ClsGeneral.SendTextMessageManually(PatientID.Trim(), System.Convert.ToString(2), "ready to ship", "This is " + GlobalVariables.PharmacyName + " notifying you an order is out for delivery within the next 48 hours. Thank you",false,ref msgnp);
                                    }
                                }
                                catch
                                { }
                                // Marks every prescription of the order with the label file name
                                // (empty when no label was saved), pickup date now,
                                // Dispense_Status 3, order UUID and id, sent date and sending
                                // user. The non-empty StatOvernightOrderID is what puts these rows
                                // in the Sent Q query.
                                DB.GetData("update RX_Process set ShippingLabel='"+ShippingLabel+"',PickupDate= getdate(),Dispense_Status='3',StatOvernightOrderUUID='"+ orderUUID.Replace("'", "''") + "',StatOvernightOrderID='" + orderID.Replace("'", "''") + "',StatOvernightSentDate='" + GlobalVariables.CurrentDate + "',StatOvernightSentBy='" + GlobalVariables.LoggedInUserID + "' where RecordID in (" + RxIds + ")");
                                // For each prescription, a TransID 61 transaction row records the
                                // order id and user, and AlbenorAPI is asked to update the
                                // dispense status; one failing prescription does not stop the
                                // others.
                                foreach (string rx in RxIds.Split(','))
                                {
                                    try
                                    {
                                        DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(61,'" + rx + "','StatOvernight Order ID - " + orderID.Replace("'", "") + "',getdate(),'" + GlobalVariables.LoggedInUserID + "','"+ GlobalVariables.RPH_RecordID + "')");

                                        new AlbenorAPI().UpdateRxDispenseStatusToKarePortal(rx);
                                    }
                                    catch { }
                                }
                                Validation.v.MsgBox("order uploaded successfully to StatOvernight server with orderid : " + orderID);
                        }
                    }
                    catch { }

                }
                // Reloads both lists in the usual order, then clears the patient filter (Tag "0")
                // so the next Generate is not limited to this patient.
                GetRxData(false);
                GetTrackingDatat(false);
                txtPName.TextBox1.Text = "";
                txtPName.Tag = "0";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnCancel.Focus();
                btnCancel.Select();
            }
        }
        /// <summary>
        /// Draws the label at offset 10,10, capping width at 830 and height at 1070 separately, so
        /// an oversized side is squeezed and the aspect ratio is not kept. Example: 1200 by 800
        /// matches the fourth branch and is drawn 830 by 800; 600 by 900 is drawn unchanged.
        /// </summary>
        private void PrintPage(System.Drawing.Printing.PrintPageEventArgs e, string ImageNameWithPath)
        {
            try
            {
                Image img = Image.FromFile(ImageNameWithPath);
                if (img.Width <= 830 && img.Height <= 1070)
                    e.Graphics.DrawImage(img, 10, 10, img.Width, img.Height);
                else if (img.Width >= 830 && img.Height >= 1070)
                    e.Graphics.DrawImage(img, 10, 10, 830, 1070);
                else if (img.Width <=830 && img.Height >= 1070)
                    e.Graphics.DrawImage(img, 10, 10, img.Width, 1070);
                else if (img.Width >= 830 && img.Height <= 1070)
                    e.Graphics.DrawImage(img, 10, 10, 830, img.Height);
                else
                    e.Graphics.DrawImage(img, 10, 10);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Prints a label image on the configured label printer; a missing file is ignored.
        /// </summary>
        private void PrintShippingLabel(string LabelPath)
        {
            try
            {
                if (!System.IO.File.Exists(LabelPath)) return;

                if (System.IO.File.Exists(LabelPath))
                {
                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                    // The PrintPage handler loads and draws the file when the printer requests the
                    // page.
                    pd.PrintPage += (sender1, e) =>
                    {
                        PrintPage(e, LabelPath);
                    };
                    // Printing needs a configured label printer name; margins are set to zero so
                    // only the offset in PrintPage separates the label from the page edge.
                    if (GlobalVariables.ShippingLblPrinter != "")
                    {
                        pd.PrinterSettings.PrinterName = GlobalVariables.ShippingLblPrinter;
                        System.Drawing.Printing.Margins pm = new System.Drawing.Printing.Margins(0, 0, 0, 0);
                        pd.DefaultPageSettings.Margins = pm;
                        try
                        {
                            // Print errors are logged, not shown to the user.
                            pd.Print();
                        }
                        catch (Exception er)
                        {
                            BLL.Errorlog.WriteError("ShippingLabel", "CreateShippingLabel - Pring", er.Message, er, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Invalid Printer Specified..");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any cell click on a Sent Q row flips its Select box, including clicks on View Label or
        /// RxS, which also open the label or the order details.
        /// </summary>
        private void dgvTrackOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row and column headers (index -1) are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvTrackOrder.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvTrackOrder.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    if (dgvTrackOrder.Columns[e.ColumnIndex].Name.ToLower() == "ViewLabel".ToLower())
                    {
                        // ShippingLabel holds only the file name saved by btnShippingLabel_Click;
                        // the full path is rebuilt under the shared ShippingLabel folder.
                        string ShippingLabelPath = dgvTrackOrder.Rows[e.RowIndex].Cells["ShippingLabel"].Value.ToString().Trim();
                        if (ShippingLabelPath.Trim() == "")
                        {
                            Validation.v.MsgBox("Shipping Label Image Not Found.");
                            btnCancel.Focus();
                            btnCancel.Select();
                            return;
                        }
                        ShippingLabelPath = GlobalVariables.BarcodededRxPath + "\\ShippingLabel\\" + ShippingLabelPath;
                        if (!System.IO.File.Exists(ShippingLabelPath))
                        {
                            Validation.v.MsgBox("Shipping Label Image Not Found.");
                            btnCancel.Focus();
                            btnCancel.Select();
                            return;
                        }
                        DisplayShippingLabel(ShippingLabelPath);
                    }
                    else if (dgvTrackOrder.Columns[e.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        // Clicking the RxS count opens the prescriptions of that order.
                        GetOrderDetail(dgvTrackOrder.Rows[e.RowIndex].Cells["StatOvernightOrderID"].Value.ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError(this.Name, "dgvTrackOrder_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Shows a label image inside the hosting ProcessRx form; if the parent is not a ProcessRx,
        /// the cast throws and the catch leaves nothing shown.
        /// </summary>
        private void DisplayShippingLabel(string ShippingLabelFilePath)
        {
            try
            {
                if (System.IO.File.Exists(ShippingLabelFilePath) == false)
                {
                    Validation.v.MsgBox("Shipping Label Image Not Found.");
                    return;
                }
                System.Drawing.Image img = System.Drawing.Image.FromFile(ShippingLabelFilePath);
                ImageViewer pr = new ImageViewer();
                pr.isStartScan = true;
                pr.PictureBox.Image = img;
                ((ProcessRx)ParentForm).LoadForm(pr);
            }
            catch
            {
            }
        }

        private void dgvTrackOrder_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sent Q allows sorting, unlike the ready grid, because its rows are independent
                // orders with no header rows.
                ClsGeneral.DgvSortingSetting(dgvTrackOrder);
            }
            catch { }
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the prescription ids of a double-clicked ready row in the parent ProcessRx for
        /// editing.
        /// </summary>
        private void dgvDisplayPrint_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // Header rows have no RxID, so double-clicking one does nothing.
                    if(dgvDisplayPrint.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim() == "") return;
                    arrrxid = null;
                    // The RxID cell is split on commas; ids that are not numeric are skipped, and
                    // rx counts the entries filled.
                    arrrxid = dgvDisplayPrint.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim().Split(',');
                    arrRx = new RefillAction[arrrxid.Length];
                    int rx = 0;
                    foreach (string id in arrrxid)
                    {
                        if (!ClsGeneral.IsNumeric(id))
                        {
                            continue;
                        }
                        arrRx[rx] = new RefillAction();
                        arrRx[rx].OpenMode = "2";
                        arrRx[rx].RxRecordIDForEdit = id;
                        rx++;
                    }
                    if (arrRx.Length != 0)
                    {
                        // The parent ProcessRx is fetched once and kept in frmRx.
                        if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;

                        // Opens in edit mode 2 with FromProfile 1. The first id is both the record
                        // to edit and the one to compare, and the full array goes to ArrRxIDs;
                        // ControlRemoved is reset before LoadRxForm.
                        frmRx.OpenMode = 2;
                        frmRx.FromProfile = 1;
                        frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                        frmRx.ArrRxIDs = arrRx;
                        frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                        GlobalVariables.ControlRemoved = false;
                        frmRx.LoadRxForm();
                        frmRx.SetCursor(true);
                    }
                }
            }
            catch { }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching to Sent Q reloads it with the current filters and no message; switching
            // back to the ready tab does not reload.
            if (tabControl1.SelectedIndex == 1)
                GetTrackingDatat(false);
        }

        /// <summary>
        /// Returns the RxIDs of every checked prescription row across patients as a comma list;
        /// unlike GetCheckedDetail, header checks do not matter. Example: checked rows 101 (patient
        /// A) and 205 (patient B) give "101,205".
        /// </summary>
        private string GetSelectedRx()
        {
            try
            {
                string RxIDs = "";
                string Pids = "";
                decimal totRxAmt = 0;
                for (int i = 0; i <= dgvDisplayPrint.Rows.Count - 1; i++)
                {
                    try
                    {
                        if ((bool)dgvDisplayPrint.Rows[i].Cells["Select"].FormattedValue)
                        {
                            // Header rows are excluded by their empty SNo.
                            if (dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString() != "")
                            {
                                if (RxIDs.Trim() == "") RxIDs = dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                else RxIDs = RxIDs + "," + dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                            }
                        }
                    }
                    catch { }
                }
                return RxIDs;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Opens the checked prescriptions for editing, with the same steps as the double-click
        /// handler but on the whole selection.
        /// </summary>
        private void btnEditRx_Click(object sender, EventArgs e)
        {
            try
            {
                string RxIDS = "";
                RxIDS = GetSelectedRx();
                // Nothing is opened when no prescription row is checked.
                if (RxIDS == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnEditRx.Focus();
                    btnEditRx.Select();
                    return;
                }

                arrrxid = null;
                arrrxid = RxIDS.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int rx = 0;
                foreach (string id in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(id))
                    {
                        continue;
                    }
                    arrRx[rx] = new RefillAction();
                    arrRx[rx].OpenMode = "2";
                    arrRx[rx].RxRecordIDForEdit = id;
                    rx++;
                }
                if (arrRx.Length != 0)
                {
                    if (frmRx == null) frmRx = (GARLADOR.ProcessRx)this.ParentForm;

                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError(this.Name, "btnEditRx_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private DataTable GetCheckedDetailForOnePatient(DataTable dt)
        {
            try
            {
                string RxIDs = "";
                string Pids = "";
                decimal totRxAmt = 0;
                for (int i = 0; i <= dgvDisplayPrint.Rows.Count - 1; i++)
                {
                    try
                    {
                        if ((bool)dgvDisplayPrint.Rows[i].Cells["Select"].FormattedValue)
                        {
                            if (dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim() != "" && dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() == "" && Pids.Trim() == "")
                            {
                                Pids = dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                            }
                            else if (dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString() != "")
                            {
                                if (RxIDs.Trim() == "") RxIDs = dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                else RxIDs = RxIDs + "," + dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim()))
                                {
                                    totRxAmt += Convert.ToDecimal(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim());
                                }
                            }
                        }
                    }
                    catch { }
                }
                if (Pids.Trim() != "" && RxIDs != "")
                {
                    DataRow drLog = dt.NewRow();
                    drLog["PatientID"] = Pids.Trim();
                    drLog["RxID"] = RxIDs.Trim();
                    drLog["TotalCost"] = string.Format("{0:0.00}", Convert.ToDouble(totRxAmt));
                    dt.Rows.Add(drLog);
                    dt.AcceptChanges();
                    Pids = "";
                    RxIDs = "";
                    totRxAmt = 0;
                }
                return dt;
            }
            catch (Exception ex) { throw ex; }
        }

        private void dgvTrackOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // Double-clicking any cell of a Sent Q row opens that order's prescriptions.
                    GetOrderDetail(dgvTrackOrder.Rows[e.RowIndex].Cells["StatOvernightOrderID"].Value.ToString().Trim());
                }
            }
            catch { }
        }
        /// <summary>
        /// Looks up every prescription of one order and shows them in a ShippingOrderDetail popup.
        /// </summary>
        private void GetOrderDetail(string OrderID)
        {
            try
            {
                // An empty id is rejected, and focus returns to the order box with its text
                // selected for retyping.
                if (OrderID.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid orderid.");
                    txtOrderID.Focus();
                    txtOrderID.SelectAll();
                    return;
                }
                // Lists each prescription of the order with its shipping address and phone, using
                // the patient's regular phone when the shipping phone is empty. Quotes in the id
                // are doubled before it enters the SQL text, and rows are numbered by fill date,
                // newest first.
                string strOrderSQL = "select ROW_NUMBER() over(order by rx.Fill_Date desc) SNo,rx.Recordid RxID,rx.RxprintID RxNo,rx.Fill_Date,rx.StatOvernightOrderID,pt.PName Patient, upper(ltrim(rtrim(pt.ShippingAddress +' '+ pt.ShippingAddress2 +' '+pt.ShippingCity+', '+m1.code + ' - '+pt.ShippingZip))) Address, case ISNULL(pt.ShippingPhone,'') when '' then pt.Phone else pt.ShippingPhone end Phone,dr.NDC_ProductID NDC,dr.Drug_Name Drug,rx.QtyFilled Qty, m2.Shortdesc RxS,m3.Shortdesc DisS from RX_Process rx left outer join RX_Patient pt on pt.RecordID=rx.PatientID left outer join RX_Master m1 on m1.RecordID=pt.ShippingState left outer join rx_drug dr on dr.RecordID=rx.DrugId left outer join mRxStatus m2 on m2.id=rx.RxStatus left outer join mRxDeliveryStatus m3 on m3.id=rx.Dispense_Status where rx.StatOvernightOrderID ='" + OrderID.Replace("'", "''") + "'";
                DataTable dt = DB.GetData(strOrderSQL);
                if (dt.Rows.Count > 0)
                {
                    ShippingOrderDetail pr = new ShippingOrderDetail();
                    ClsGeneral.MDIFormSetting(pr);
                    pr.OrderID = OrderID;
                    pr.dtOrder = dt;
                    ClsGeneral.BackGroundPopup(pr);
                }
                else
                {
                    Validation.v.MsgBox("No rx found with orderid - " + OrderID);
                    txtOrderID.Focus();
                    txtOrderID.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                txtOrderID.Focus();
                txtOrderID.SelectAll();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Uses the order box text; txtOrderID upper-cases typed input.
            GetOrderDetail(txtOrderID.Text.Trim());
        }

        private void txtOrderID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Return in the order box runs the same lookup as Search.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                GetOrderDetail(txtOrderID.Text.Trim());
            }
        }

        /// <summary>
        /// Selects every Sent Q order whose signature is not yet updated and clears the rest, so a
        /// following delivery-status update covers only unsigned orders.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dgv1 in dgvTrackOrder.Rows)
                {
                    try
                    {
                        // SignUpdated is "Y" or "N" from the tracking query; any row other than
                        // "Y" is selected.
                        if (dgv1.Cells["SignUpdated"].Value.ToString().Trim().ToUpper() != "Y")
                        {
                            dgv1.Cells["Select"].Value = true;
                            dgv1.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                            dgv1.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            dgv1.Cells["Select"].Value = false;
                            dgv1.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            dgv1.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                    catch { }
                }
            }
            catch (Exception er)
            {
                Validation.v.MsgBox(er.Message);
                BLL.Errorlog.WriteError(this.Name, "btnSelectAll_Click", er.Message, er, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears all Sent Q selections and their colouring.
                foreach (DataGridViewRow dgv1 in dgvTrackOrder.Rows)
                {
                    dgv1.Cells["Select"].Value = false;
                    dgv1.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgv1.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch(Exception er)
            {
                Validation.v.MsgBox(er.Message);
                BLL.Errorlog.WriteError(this.Name, "btnUnselect_Click", er.Message, er, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        
        }

        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks every ready row, headers included, so GetCheckedDetail then sends every
                // listed patient with all of their prescriptions.
                foreach (DataGridViewRow dgv1 in dgvDisplayPrint.Rows)
                {
                    dgv1.Cells["Select"].Value = true;
                    dgv1.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dgv1.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception er)
            {
                Validation.v.MsgBox(er.Message);
                BLL.Errorlog.WriteError(this.Name, "button3_Click", er.Message, er, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears every ready row, headers included.
                foreach (DataGridViewRow dgv1 in dgvDisplayPrint.Rows)
                {
                    dgv1.Cells["Select"].Value = false;
                    dgv1.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgv1.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception er)
            {
                Validation.v.MsgBox(er.Message);
                BLL.Errorlog.WriteError(this.Name, "button2_Click", er.Message, er, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Cancels each checked order with the service and returns its prescriptions to the unsent
        /// state.
        /// </summary>
        private void btnVoid_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                StatOvernightService service = new StatOvernightService();
                string message = "";
                string strDelStatus = "";
                string orderID = "";
                DataTable dtStatOvernight = new DataTable();
                foreach (DataGridViewRow dr in dgvTrackOrder.Rows)
                {
                    try
                    {
                        // Only checked rows with an order id are cancelled; an error on one row is
                        // ignored so the others continue.
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            orderID = "";
                            orderID = dr.Cells["StatOvernightOrderID"].Value.ToString().Trim();
                            if (orderID == "")
                            {
                                continue;
                            }
                            bool boolSuccess = false;
                            // On failure the service message is shown and RX_Process is left
                            // unchanged.
                            strDelStatus = service.CancelAnOrder(orderID, ref message, ref boolSuccess);
                            if(!boolSuccess)
                            {
                                Validation.v.MsgBox(message);
                            }
                            else
                            {
                                Validation.v.MsgBox("Order ID " + orderID + " cancelled successfully." + "\r\n" + "\r\n" + strDelStatus);
                                // On success every prescription of the order gets a null pickup
                                // date, Dispense_Status 5 and an empty order UUID and id; the
                                // empty id takes them out of the Sent Q query.
                                DB.GetData("update RX_Process set PickupDate= null,Dispense_Status='5',StatOvernightOrderUUID='', StatOvernightOrderID='' where StatOvernightOrderID ='" + orderID.Replace("'", "''") + "'");
                            }
                        }

                    }
                    catch{}
                }
                // Reloads both lists, ready list first, so the Sent Q caption ends correct.
                GetRxData(false);
                GetTrackingDatat(false);
            }
            catch (Exception er)
            {
                Validation.v.MsgBox(er.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnVoid.Focus();
                btnVoid.Select();
            }
        }

        /// <summary>
        /// Asks the service for the delivery status of each checked, unsigned order, saves the
        /// returned signature image and marks the order signed; a summary of results is shown at
        /// the end.
        /// </summary>
        private void btnDeliveryStatus_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Signature images are stored in EsignImagePath, which is created here when
                // missing.
                string serverSignSharedPath = GlobalVariables.EsignImagePath;
                if (!System.IO.Directory.Exists(serverSignSharedPath))
                {
                    System.IO.Directory.CreateDirectory(serverSignSharedPath);
                }
                StatOvernightService service = new StatOvernightService();
                string strStatus = "";
                DataTable dtStatOvernight = new DataTable();
                string ImageData = "";
                string orderID = "";
                bool Success = false;
                string serverpath = "";
                bool UpdateSuccess = false;
                // Starts a new summary: counter returns to 0 and dtLog becomes an empty table with
                // SNo, OrderID and Message.
                counter = 0;
                dtLog = DB.GetData("select '' SNo,'' OrderID,'' Message where 1=2");
                foreach (DataGridViewRow dr in dgvTrackOrder.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            orderID = "";
                            orderID = dr.Cells["StatOvernightOrderID"].Value.ToString().Trim();
                            if (orderID == "")
                            {
                                continue;
                            }
                            // Orders already marked signed are skipped without a log entry.
                            if (dr.Cells["SignUpdated"].Value.ToString().Trim().ToLower() == "y")
                            {
                                continue;
                            }
                            // The order id becomes the signature file name, so an id with
                            // characters not allowed in file names is logged and skipped.
                            if (!IsPlainFileName(orderID))
                            {
                                AddRowLogSummary(orderID, "Signature Not updated.");
                                continue;
                            }
                            ImageData = "";
                            // RequestDeliveryStatus returns the status text; the success flag and
                            // image data come back by reference.
                            strStatus = service.RequestDeliveryStatus(orderID, ref Success, ref ImageData);
                            if (!Success)
                            {
                                AddRowLogSummary(orderID, "Signature Not updated." + "\r\n" + "Response : " + strStatus);
                            }
                            else
                            {
                                // A null image means no signature was returned, and that is logged
                                // below.
                                if (ImageData != null)
                                {
                                    try
                                    {
                                        // The data-URI prefix is removed so only base64 text
                                        // remains; the file is named orderID.jpg.
                                        ImageData = ImageData.Replace("image/png;base64,", "");
                                        serverpath = orderID + ".jpg";
                                        // An existing signature file for the order is kept, not
                                        // overwritten.
                                        if (!System.IO.File.Exists(serverSignSharedPath + "//" + serverpath))
                                        {
                                            // Decodes the base64 data; an empty result saves
                                            // nothing. The image is rotated 90 degrees clockwise
                                            // and saved as JPEG, and errors here are ignored,
                                            // ending up as the not-found log entry below.
                                            byte[] bytes = System.Convert.FromBase64String(ImageData);
                                            if (bytes.Length > 0)
                                            {
                                                System.Drawing.Image CreateImage;
                                                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes, 0, bytes.Length);
                                                ms.Write(bytes, 0, bytes.Length);
                                                CreateImage = System.Drawing.Image.FromStream(ms);
                                                CreateImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                                CreateImage.Save(serverSignSharedPath + "\\" + serverpath, System.Drawing.Imaging.ImageFormat.Jpeg);
                                            }
                                        }
                                    }
                                    catch { }
                                    // The update runs only when the signature file exists, whether
                                    // it was written now or on an earlier run.
                                    if (System.IO.File.Exists(serverSignSharedPath + "//" + serverpath))
                                    {
                                        // Marks every prescription of the order: signature flag 1,
                                        // Dispense_Status 3, EsignImage set to the order id (the
                                        // file's base name), IsEsigned 1 and pickup date now, with
                                        // nimblerx, DriverID and ReceipentName reset.
                                        string updatestr = "update rx_process set nimblerx=0,StatOvernightSignUpdated='1',DriverID='0',ReceipentName='', Dispense_Status=3, EsignImage='" + orderID.Replace("'", "''") + "',IsEsigned=1, PickupDate= getdate() where StatOvernightOrderID='" + orderID.Replace("'", "''") + "'";
                                        DB.GetData(updatestr);
                                        // When the KarePatientAutoUpload setting is "1", each
                                        // prescription of the order is pushed through AlbenorAPI,
                                        // and failures are ignored per prescription.
                                        if (GlobalVariables.KarePatientAutoUpload == "1")
                                        {
                                            try
                                            {
                                                DataTable dtRxes = DB.GetData("select recordid from rx_process where StatOvernightOrderID='" + orderID.Replace("'", "''") + "'");
                                                if (dtRxes.Rows.Count > 0)
                                                {
                                                    foreach (DataRow drRx in dtRxes.Rows)
                                                    {
                                                        try
                                                        {
                                                            new AlbenorAPI().UpdateRxDispenseStatusToKarePortal(drRx["recordid"].ToString().Trim());
                                                        }
                                                        catch { }
                                                    }
                                                }
                                            }
                                            catch { }
                                        }
                                        UpdateSuccess = true;
                                        AddRowLogSummary(orderID, "Delivery status and signature updated successfully.");
                                    }
                                    else
                                    {
                                        AddRowLogSummary(orderID, "Signature Not found in API Response." + "\r\n" + "Response : " + strStatus);
                                    }
                                }
                                else
                                {
                                    AddRowLogSummary(orderID, "Signature Not updated." + "\r\n" + "Response : " + strStatus);
                                }
                            }
                        }
                    }
                    catch { }
                }
                // The summary popup and reload happen only when something was logged; if every
                // checked order was skipped as already signed, nothing is shown or reloaded.
                if (dtLog.Rows.Count > 0)
                {
                    using (TransferIn.ShowTransfereLog ss = new TransferIn.ShowTransfereLog())
                    {
                        ClsGeneral.MDIFormSetting(ss);
                        ss.FormBorderStyle = FormBorderStyle.None;
                        ss.dgvShowLogDetails.DataSource = dtLog;
                        ss.FromWhichForm = "StatOvernightQ";
                        ss.lblHeader.Text = "StatOvernight delivery status and signature update summary : ";
                        ClsGeneral.BackGroundPopup(ss);
                    }
                    // Cleared after the popup; AddRowLogSummary recreates the table when needed.
                    dtLog = null;
                    GetRxData(false);
                    GetTrackingDatat(false);
                }
            }
            catch (Exception er)
            {
                Validation.v.MsgBox(er.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnVoid.Focus();
                btnVoid.Select();
            }
        }

        /// <summary>
        /// True when the name is non-empty and contains none of the characters from
        /// Path.GetInvalidFileNameChars. Example: "AB12" passes, while "AB/12" fails.
        /// </summary>
        private static bool IsPlainFileName(string name)
        {
            return !string.IsNullOrEmpty(name) && name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
        }

        private void AddRowLogSummary(string OrderID, string Message)
        {
            try
            {
                // Recreates the log table when it was cleared after a previous popup.
                if (dtLog == null) dtLog = DB.GetData("select '' SNo,'' OrderID,'' Message where 1=2");
                DataRow dr = dtLog.NewRow();
                // Serial numbers continue from counter, which btnDeliveryStatus_Click resets to 0,
                // so three entries get 1, 2 and 3.
                dr["SNo"] = ++counter;
                dr["OrderID"] = OrderID;
                // Messages are stored upper-cased and trimmed.
                dr["Message"] = Message.ToUpper().Trim();
                dtLog.Rows.Add(dr);
            }
            catch { }
        }

    }
}
