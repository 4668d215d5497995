/*
 * Shows assessment worklists in three tabbed grids (initial, refill and annual), all built from
 * one report call that returns four tables for a date range, an optional patient, an optional
 * long-term-care home and a compound filter. GetData fetches the tables, dgvformat regroups each
 * one into per-patient blocks led by a header row whose SNo is empty, and the three styling
 * methods then hide id columns, set widths and color cells. That empty SNo is the marker every
 * later step depends on: row coloring, group check-box toggling and the Rx id collection in
 * EditRx. A left-hand patient list, filled only by a full report, reruns GetData for a single
 * patient. Cell clicks open assessment or history forms, and Edit passes the checked Rx ids to the
 * parent window, which must be a GARLADOR.ProcessRx.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Newtonsoft.Json;
using GlobalData;

namespace BelmeRix.Patients
{
    public partial class PatientManagementProgramQ : Form
    {
        /// <summary>
        /// Scratch result of the recursive name search done by the focus handlers; only its first
        /// match is ever used, and each Enter or Leave overwrites it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Filled only by EditRx: the checked Rx ids split from their comma-joined form, in grid
        /// order.
        /// </summary>
        string[] arrrxid;
        /// <summary>
        /// One edit-mode RefillAction per id in arrrxid, built by EditRx and handed whole to the
        /// parent window so it can step through the chosen prescriptions.
        /// </summary>
        GARLADOR.RefillAction[] arrRxEdit;
        /// <summary>
        /// Report access object; its PatientMgmtProgramQ call supplies all four tables the grids
        /// show, so every refresh goes through this one instance.
        /// </summary>
        GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();

        DataTable dtTotal = new DataTable();
        string strRXStatus = string.Empty;
        string planId = string.Empty;
        /// <summary>
        /// Rights text stored by CheckUserRights; only "FullAccess" and "ReadOnly" let the form
        /// open, and "ReadOnly" also disables the whole form.
        /// </summary>
        public string Flag = "";
        public bool statusFiltervisible = false;
        /// <summary>
        /// Latest report result; GetData replaces both objects on every call, so they never hold
        /// rows from an earlier query.
        /// </summary>
        DataSet dsReport = null;
        DataTable dtReport = null;

        /// <summary>
        /// The rights check runs before InitializeComponent, so on refusal no child controls are
        /// ever built and Close is called on a form that has not been shown. Tag holds the result
        /// as a boxed bool, which a caller can read to learn whether the form is usable before
        /// showing it.
        /// </summary>
        public PatientManagementProgramQ()
        {
            Tag = CheckUserRights();
            if ((bool)Tag == false)
            {
                Close();
            }
            else
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// Returns true only when the user passes both the telepharmacy rule and the screen rights
        /// lookup; any exception is reported, logged and counted as a refusal.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // When the pharmacy is flagged as telepharmacy ("1"), only a user whose own
                // telepharmacy flag is also "1" gets past this point; every other user is refused
                // before the rights lookup runs.
                if (GlobalVariables.TelePharmacy == "1" && GlobalVariables.TelePharmacyUser != "1")
                {
                    GARLADOR.Validation.v.MsgBox("You are not Authorized to Verify rx.\r\nSince this pharmacy is telepharmacy.");
                    return false;
                }

                // Rights string for this screen's code; any value other than the two accepted
                // ones, including an empty result, leads to the refusal message below.
                Flag = GARLADOR.ClsGeneral.GetUserRights("597");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                // Read-only users still get a loaded form, but with Enabled false no child control
                // accepts clicks or typing, so nothing can be checked, edited or exported.
                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // A failure during the check shows the message, writes it to the error log with
                // the pharmacy and machine details, and returns false so the constructor closes
                // the form.
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "CheckUserRights", ex.Message, ex,
                    GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Shared Enter handler for the filter inputs: it looks the sender up again by name and
        /// applies the current-control highlight to it.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Find with true searches nested containers, which matters because most inputs sit
            // inside the header panel rather than directly on the form.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Leave counterpart of the Enter handler; it restores the normal control color on the same
        /// name match.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #region popup
        private void PopulateNursingHome()
        {
            try
            {
                // Lists only homes whose Status is neither '2' nor 0 and that have at least one
                // patient linked through a non-zero nursing id, sorted by name; homes with no
                // patients never appear.
                DataTable dt = GARLADOR.BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status] != '2' and [Status] != 0 and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by nursing_homename");
                if (dt != null)
                {
                    // Inserts a placeholder row at position 0 and writes "0" and "All" into the
                    // first two columns of the returned table, which the code expects to be the id
                    // and the name.
                    DataRow row = dt.NewRow();
                    dt.Rows.InsertAt(row, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "All";
                    // GetData treats index 0 as "no home filter" because it tests SelectedIndex >
                    // 0 rather than reading the value, so the "All" row always sends "0" to the
                    // report.
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                    cmbNursingHome.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                // A failed lookup leaves the combo unbound; GetData then sees SelectedIndex at or
                // below 0 and sends "0", the same as "All".
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("VefifyQ", "PopulateNursingHome", ex.Message, ex,
                    GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Key handler attached in Load to the search box inside txtPName, so pressing Enter there
        /// can run the report straight away.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Runs the report only when the box has text and the control's Tag holds a real
                // patient id; an empty Tag or "0" means no patient was chosen from the drop-down,
                // so Enter does nothing.
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    btnGenReport_Click(sender, e);
                }
            }
        }
        #endregion

        #region Form Settings

        /// <summary>
        /// Load-time setup; the steps run in a fixed order so the combos are bound and the date
        /// range set before any report can be requested.
        /// </summary>
        private void UnbilledVerificationLog_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 2 is "All" in the No, Yes, All list; GetData sends the index itself as
                // text, so the report receives "0", "1" or "2".
                cmbCompound.SelectedIndex = 2;
                PopulateNursingHome();
                // The inner TextBox1 is sized to the whole SearchCombo and given the Enter-key
                // handler here, since the designer wires only the outer control's Enter and Leave
                // events.
                txtPName.TextBox1.Width = txtPName.Width;
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                // Clears the designer's "..." placeholder so the count label stays blank until a
                // report returns rows.
                lblTotalRx__________.Text = "";
                DefaultSettings();
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                // Default range is one month back from the application's current date up to that
                // date, so the from date is earlier and the first Generate passes the date check.
                dtpFromDate.Value = GlobalVariables.CurrentDate.AddMonths(-1);
                dtpToDate.Value = GlobalVariables.CurrentDate;
                // Telepharmacy users lose the right-click hint and the Edit button;
                // dgvSearch_MouseClick also returns at once for them, so they cannot open a
                // patient profile from the grid either.
                if (GlobalVariables.TelePharmacyUser == "1")
                {
                    la______bel5.Visible = false;
                    btnEdit.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "UnbilledVerificationLog_Load", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void BindPlans()
        {
            try
            {
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "BindPlans", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Loads all three grids from one report call. showmsg controls the "Record not Found"
        /// message; GetPatientWise true uses the PatientID argument as given, false reads it from
        /// the patient box or falls back to "0". PatientType is "" from Generate and "1" from the
        /// left list, which decides whether the list is rebound.
        /// </summary>
        private void GetData(bool showmsg, bool GetPatientWise, string PatientID, string PatientType)
        {
            try
            {
                // Clears the count and replaces the cached result first, so a failed call never
                // leaves an old count or table on display.
                lblTotalRx__________.Text = "";
                dsReport = new DataSet();
                dtReport = new DataTable();

                if (GetPatientWise == false)
                {
                    PatientID = "0";
                    // Same test as the Enter-key handler: a typed name without a chosen id (Tag
                    // empty or "0") leaves PatientID at "0", meaning all patients.
                    if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                    {
                        PatientID = txtPName.Tag.ToString().Trim();
                    }
                }

                string nursinghomeid = "0";
                // Index 0 is the inserted "All" row, so only a real home selection passes its
                // RecordId to the report.
                if (cmbNursingHome.SelectedIndex > 0)
                {
                    nursinghomeid = cmbNursingHome.SelectedValue.ToString().Trim();
                }

                string pattype = PatientType;

                //Get all patients PMP-Q data 
                dsReport = objReport.PatientMgmtProgramQ(Convert.ToDateTime(dtpFromDate.Value.ToString("MM/dd/yyyy")),
                    Convert.ToDateTime(dtpToDate.Value.ToString("MM/dd/yyyy")), pattype, "0", nursinghomeid, PatientID, cmbCompound.SelectedIndex.ToString(),"0");

                // The report's tables are used by position: 0 feeds the initial grid, 1 the
                // patient list, 2 the refill grid and 3 the annual grid.
                dtReport = dsReport.Tables[0];
                DataTable dtRefillAssessment = dsReport.Tables[2];
                DataTable dtAnnual = dsReport.Tables[3];
                
                // Only the initial grid is hidden when it has no rows; the refill and annual grids
                // are rebound below whatever this table contains.
                if (dtReport.Rows.Count > 0)
                {
                    // Counts raw rows of table 0 before grouping, so three prescriptions for two
                    // patients show "Rx# - 3" while the grid shows five rows including the two
                    // patient header rows.
                    lblTotalRx__________.Text = "Rx# - " + dtReport.Rows.Count;
                    dgvInitialAssessment.Visible = true;
                    //format datatable to divide patients
                    DataTable dt = dgvformat(dtReport, showmsg);
                    //Bind Data to datagridview
                    dgvInitialAssessment.DataSource = dt;
                    //Format Datagridview column size
                    try
                    {
                        // The left list is rebound only for a full report (PatientType ""); a
                        // click in that list passes "1", so the list stays as it was and the user
                        // can pick another patient. The empty catch keeps a missing list column
                        // from stopping the rest.
                        if (pattype == "")
                        {
                            dgvPatientWise.DataSource = dsReport.Tables[1];
                            GARLADOR.ClsGeneral.DgvSetting(dgvPatientWise, false, "RxCount", "PatType");
                            dgvPatientWise.Columns["PatientID"].Visible = false;
                            dgvPatientWise.Columns["Patient"].Width = 200;
                            dgvPatientWise.Columns["RxCount"].Width = 30;
                            dgvPatientWise.Columns["RxCount"].HeaderText = "Rx";
                            SetLeftPanelColour();
                        }
                    }
                    catch { }
                    // Sizing and coloring happen after binding because they address columns and
                    // rows that exist only once DataSource is set; focus then moves to the Rx
                    // search box.
                    SetDisplayColumnWidth();
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
                else
                {
                    // The message appears only for a Generate request; clicks in the patient list
                    // pass showmsg false and just clear the grid silently.
                    if (showmsg) GARLADOR.Validation.v.MsgBox("Record not Found.");
                    dgvInitialAssessment.DataSource = null;
                    dgvInitialAssessment.Visible = false;
                }

                // Refill and annual tables are grouped the same way and each styled by its own
                // method, since their column sets and colors differ.
                dgvRefillAssessment.DataSource = dgvformat(dtRefillAssessment, showmsg);
                SetDisplayColumnWidthRefillAssment();
            
                dgvAnnual.DataSource = dgvformat(dtAnnual, showmsg);
                SetDisplayColumnWidthAnnualAssment();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "GetData", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Turns a flat report table into per-patient blocks. For rows of patient 12 (two Rx)
        /// followed by patient 7 (one Rx), the result is: header 12, SNo 1, SNo 2, header 7, SNo 1.
        /// Blocks appear in the order each patient first appears in the input.
        /// </summary>
        private DataTable dgvformat(DataTable Dt,bool ShowMsg)
        {
            DataTable dt=new DataTable();
            try
            {
                // Clone copies only the column layout, so the result keeps the report's schema but
                // starts with no rows.
                dt = Dt.Clone();
                string patients= "";
                DataRow[] drs;
                int pCount = 0;
                foreach (DataRow dr in Dt.Rows)
                {
                    try
                    {
                        // Ids are stored wrapped in commas, so ",1," cannot match inside ",12,"; a
                        // patient already seen is skipped because all of its rows were copied on
                        // first sight.
                        if (patients.Contains("," + dr["PatientID"].ToString() + ","))
                        {
                            continue;
                        }
                        else
                        {
                            patients = patients + "," + dr["PatientID"].ToString() + ",";
                        }
                        // Gathers every row for this patient at once, so rows for one patient end
                        // up together even when scattered through the input.
                        drs = Dt.Select("PatientID='" + dr["PatientID"].ToString() + "'");
                        if (drs.Length > 0)
                        {
                            // The header row gets only the patient name (in the Drug column) and
                            // the PatientID; SNo stays null, and null turns into "" under
                            // ToString, which is how every other method recognises a header row.
                            DataRow nr1 = dt.NewRow();
                            nr1["Drug"] = drs[0]["Patient"].ToString();
                            nr1["PatientID"] = drs[0]["PatientID"].ToString();
                            dt.Rows.Add(nr1);

                            // Numbering restarts at 1 for each patient, so SNo is a position
                            // within the block, not across the grid.
                            pCount = 1;
                            foreach (DataRow dr1 in drs)
                            {
                                try
                                {
                                    DataRow nr = dt.NewRow();
                                    foreach (DataColumn d in dt.Columns)
                                    {
                                        try
                                        {
                                            // SNo gets the running count and every other column
                                            // the source value as text; a value the column cannot
                                            // hold throws and the empty catch skips just that
                                            // cell.
                                            if (d.ColumnName == "SNo")
                                                nr[d.ColumnName] = pCount.ToString();
                                            else
                                                nr[d.ColumnName] = dr1[d.ColumnName].ToString();
                                        }
                                        catch { }
                                    }
                                    dt.Rows.Add(nr);
                                    pCount++;
                                }
                                catch { }
                            }
                            // Marks the rows as unchanged, so the bound table starts without
                            // pending edits.
                            dt.AcceptChanges();
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                // On an outer failure the method still returns whatever it had built, which may be
                // an empty table, so callers bind something rather than getting null.
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "dgvFormat", ex.Message, ex,
                    GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            return dt;
        }

        /// <summary>
        /// Sets a 9-point regular font and a light blue Patient cell on every row of the left list;
        /// it returns early when the list is unbound, and runs after binding, after sorting and at
        /// the end of the initial grid's coloring.
        /// </summary>
        public void SetLeftPanelColour()
        {
            try
            {
                if (dgvPatientWise.DataSource == null) return;
                if (dgvPatientWise.Rows.Count > 0)
                {
                    dgvPatientWise.DefaultCellStyle.Font = new Font(dgvPatientWise.DefaultCellStyle.Font.FontFamily, 9f, FontStyle.Regular);
                    foreach (DataGridViewRow dgvRow in dgvPatientWise.Rows)
                    {
                        try
                        {
                            dgvPatientWise.Rows[dgvRow.Index].Cells["Patient"].Style.BackColor = Color.LightBlue;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lays out the initial grid: hides id columns, fixes widths and header texts, then applies
        /// cell colors. The column names must match the report's table 0; any other missing name
        /// throws and the empty catch silently skips all later widths and the coloring.
        /// </summary>
        public void SetDisplayColumnWidth()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvInitialAssessment, true, "Total,RxID,Qty", "SNo,Select,RxS,DisS,RPHApproved,His,ViewHistory");
                GARLADOR.ClsGeneral.DisableDGVSorting(dgvInitialAssessment);
                // The grid is left editable but every column except "select" is made read-only, so
                // only the check box can change by user input.
                dgvInitialAssessment.ReadOnly = false;
                foreach (DataGridViewColumn d in dgvInitialAssessment.Columns)
                {
                    if (d.Name.ToLower() == "select") { }
                    else
                        d.ReadOnly = true;
                }
                SetLeftPanelColour();
                // Hidden columns stay in the grid because click handlers, EditRx and the
                // right-click handler read RxID, DrugID and PatientID from them.
                dgvInitialAssessment.Columns["RxID"].Visible = false;
                dgvInitialAssessment.Columns["DrugID"].Visible = false;
                dgvInitialAssessment.Columns["PatientID"].Visible = false;
                dgvInitialAssessment.Columns["Patient"].Visible = false;
                dgvInitialAssessment.Columns["Prescriber"].Visible = false;
                dgvInitialAssessment.Columns["PlanName"].Visible = false;

                dgvInitialAssessment.Columns["Select"].Width = 20;
                dgvInitialAssessment.Columns["Select"].HeaderText = "";
                dgvInitialAssessment.Columns["SNo"].Width = 25;
                dgvInitialAssessment.Columns["SNo"].HeaderText = "";
                dgvInitialAssessment.Columns["RxNo"].Width = 50;
                dgvInitialAssessment.Columns["FillDate"].Width = 60;
                dgvInitialAssessment.Columns["LTC"].Width = 50;
                dgvInitialAssessment.Columns["Drug"].Width = 140;
                // RxS and DisS have their own try blocks, so a report without those columns does
                // not abort the rest of the layout.
                try
                {
                    dgvInitialAssessment.Columns["RxS"].Width = 30;
                }
                catch { }
                try
                {
                    dgvInitialAssessment.Columns["DisS"].Width = 30;
                }
                catch { }

                dgvInitialAssessment.Columns["LogDate"].Width = 70;
                dgvInitialAssessment.Columns["LoggedBy"].Width = 70;
                dgvInitialAssessment.Columns["RPHApproved"].Width = 70;
                dgvInitialAssessment.Columns["SignedDate"].Width = 70;
                dgvInitialAssessment.Columns["SignedBy"].Width = 70;
                dgvInitialAssessment.Columns["AnnualReassessmentDate"].Width = 90;
                dgvInitialAssessment.Columns["AnnualReassessmentDate"].HeaderText = "AnnualReassmntDate";
                
                dgvInitialAssessment.Columns["His"].Width = 25;
                dgvInitialAssessment.Columns["ViewHistory"].Width = 35;
                dgvInitialAssessment.Columns["ViewHistory"].HeaderText = "";

                // Colors are applied after widths, as the last step of layout; the Sorted handler
                // calls this whole method again.
                SetColumnColour();
            }
            catch
            { }
        }

        /// <summary>
        /// Same layout steps as the initial grid for the refill table, plus the
        /// InitialAssessmentDate column, followed by the row coloring below.
        /// </summary>
        public void SetDisplayColumnWidthRefillAssment()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvRefillAssessment, true, "Total,RxID,Qty", "SNo,Select,RxS,DisS,RPHApproved,His,ViewHistory");
                GARLADOR.ClsGeneral.DisableDGVSorting(dgvRefillAssessment);
                dgvRefillAssessment.ReadOnly = false;
                foreach (DataGridViewColumn d in dgvRefillAssessment.Columns)
                {
                    if (d.Name.ToLower() == "select") { }
                    else
                        d.ReadOnly = true;
                }
                dgvRefillAssessment.Columns["RxID"].Visible = false;
                dgvRefillAssessment.Columns["PatientID"].Visible = false;
                dgvRefillAssessment.Columns["DrugID"].Visible = false;
                dgvRefillAssessment.Columns["Patient"].Visible = false;
                dgvRefillAssessment.Columns["Prescriber"].Visible = false;
                dgvRefillAssessment.Columns["PlanName"].Visible = false;

                dgvRefillAssessment.Columns["Select"].Width = 20;
                dgvRefillAssessment.Columns["Select"].HeaderText = "";
                dgvRefillAssessment.Columns["SNo"].Width = 25;
                dgvRefillAssessment.Columns["SNo"].HeaderText = "";
                dgvRefillAssessment.Columns["RxNo"].Width = 50;
                dgvRefillAssessment.Columns["FillDate"].Width = 60;
                dgvRefillAssessment.Columns["LTC"].Width = 50;
                dgvRefillAssessment.Columns["Drug"].Width = 140;
                try
                {
                    dgvRefillAssessment.Columns["RxS"].Width = 30;
                }
                catch { }
                try
                {
                    dgvRefillAssessment.Columns["DisS"].Width = 30;
                }
                catch { }

                dgvRefillAssessment.Columns["InitialAssessmentDate"].Width = 80;
                dgvRefillAssessment.Columns["InitialAssessmentDate"].HeaderText = "InitialAssmnt";
                dgvRefillAssessment.Columns["LogDate"].Width = 80;
                dgvRefillAssessment.Columns["LoggedBy"].Width = 80;
                dgvRefillAssessment.Columns["RPHApproved"].Width = 70;
                dgvRefillAssessment.Columns["SignedDate"].Width = 80;
                dgvRefillAssessment.Columns["SignedBy"].Width = 80;

                dgvRefillAssessment.Columns["His"].Width = 25;
                dgvRefillAssessment.Columns["ViewHistory"].Width = 35;
                dgvRefillAssessment.Columns["ViewHistory"].HeaderText = "";

                // Colors row by row; each row is in its own try, so a missing cell or null value
                // skips only that row's remaining colors.
                foreach (DataGridViewRow row in dgvRefillAssessment.Rows)
                {
                    try
                    {
                        // Patient header rows (empty SNo) are painted light green and bold,
                        // including when selected, so the blocks stand out.
                        if (row.Cells["SNo"].Value.ToString() == "")
                        {
                            row.DefaultCellStyle.BackColor = Color.LightGreen;
                            row.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                            row.DefaultCellStyle.Font = new Font(dgvRefillAssessment.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Bold);
                        }
                        else
                        {
                            // History button
                            try
                            {
                                // A history count of zero or less relabels the ViewHistory cell as
                                // "Start"; a non-numeric value throws and the cell keeps its text.
                                if (Convert.ToInt32(row.Cells["His"].Value.ToString().Trim()) <= 0)
                                {
                                    row.Cells["ViewHistory"].Value = "Start";
                                }
                            }
                            catch (Exception ex)
                            { }
                            #region "Colors"

                            #region "Log Date"
                            // An empty LogDate on a detail row is flagged red.
                            if (row.Cells["LogDate"].Value.ToString().ToUpper().Trim() == "")
                            {
                                row.Cells["LogDate"].Style.BackColor = Color.Red;
                            }
                            #endregion

                            #region "RPH Approved"
                            // In the refill grid an "N" flag marks the approval cell red and
                            // blanks the SignedDate cell shown; the initial and annual grids shade
                            // these cells light salmon instead.
                            if (row.Cells["RPHApproved"].Value.ToString().ToUpper().Trim() == "N")
                            {
                                row.Cells["RPHApproved"].Style.BackColor = Color.Red;
                                row.Cells["SignedDate"].Value = "";
                            }
                            #endregion

                            #region "RxS"
                            // Status codes map to fixed colors, and any code not listed, including
                            // an empty one, gets pale goldenrod.
                            if (row.Cells["RxS"].Value.ToString() == "T-A") //Active
                            {
                                row.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                            }
                            else if (row.Cells["RxS"].Value.ToString() == "PRO") // Pro-Claimed
                            {
                                row.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                                row.Cells["Dis"].Style.BackColor = Color.CadetBlue;
                            }
                            else if (row.Cells["RxS"].Value.ToString() == "T-R") // Refill
                            {
                                row.Cells["RxS"].Style.BackColor = Color.Crimson;
                            }
                            else if (row.Cells["RxS"].Value.ToString() == "H") // Hold
                            {
                                row.Cells["RxS"].Style.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                row.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                            }
                            #endregion

                            #endregion
                        }
                    }
                    catch { }
                }

            }
            catch
            { }
        }

        /// <summary>
        /// Annual grid layout; InitialAssessmentDate and AnnualReassessmentDate are shortened in
        /// the header, the latter shown as "ScheduledDate".
        /// </summary>
        public void SetDisplayColumnWidthAnnualAssment()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvAnnual, true, "Total,RxID,Qty", "SNo,Select,RxS,DisS,RPHApproved,His,ViewHistory");
                GARLADOR.ClsGeneral.DisableDGVSorting(dgvAnnual);
                dgvAnnual.ReadOnly = false;
                foreach (DataGridViewColumn d in dgvAnnual.Columns)
                {
                    if (d.Name.ToLower() == "select") { }
                    else
                        d.ReadOnly = true;
                }
                dgvAnnual.Columns["RxID"].Visible = false;
                dgvAnnual.Columns["PatientID"].Visible = false;
                dgvAnnual.Columns["DrugID"].Visible = false;
                dgvAnnual.Columns["Patient"].Visible = false;
                dgvAnnual.Columns["Prescriber"].Visible = false;
                dgvAnnual.Columns["PlanName"].Visible = false;

                dgvAnnual.Columns["Select"].Width = 20;
                dgvAnnual.Columns["Select"].HeaderText = "";
                dgvAnnual.Columns["SNo"].Width = 25;
                dgvAnnual.Columns["SNo"].HeaderText = "";
                dgvAnnual.Columns["RxNo"].Width = 50;
                dgvAnnual.Columns["FillDate"].Width = 60;
                dgvAnnual.Columns["LTC"].Width = 40;
                dgvAnnual.Columns["Drug"].Width = 120;
                try
                {
                    dgvAnnual.Columns["RxS"].Width = 30;
                }
                catch { }
                try
                {
                    dgvAnnual.Columns["DisS"].Width = 30;
                }
                catch { }

                dgvAnnual.Columns["InitialAssessmentDate"].Width = 80;
                dgvAnnual.Columns["InitialAssessmentDate"].HeaderText = "InitialAssmnt";
                dgvAnnual.Columns["AnnualReassessmentDate"].Width = 80;
                dgvAnnual.Columns["AnnualReassessmentDate"].HeaderText = "ScheduledDate";
                dgvAnnual.Columns["LogDate"].Width = 80;
                dgvAnnual.Columns["LoggedBy"].Width = 80;
                dgvAnnual.Columns["RPHApproved"].Width = 60;
                dgvAnnual.Columns["SignedDate"].Width = 80;
                dgvAnnual.Columns["SignedBy"].Width = 80;

                dgvAnnual.Columns["His"].Width = 20;
                dgvAnnual.Columns["ViewHistory"].Width = 35;
                dgvAnnual.Columns["ViewHistory"].HeaderText = "";

                // Same per-row coloring as the refill grid, except that an unapproved row shades
                // three cells instead of blanking one.
                foreach (DataGridViewRow row in dgvAnnual.Rows)
                {
                    try
                    {
                        if (row.Cells["SNo"].Value.ToString() == "")
                        {
                            row.DefaultCellStyle.BackColor = Color.LightGreen;
                            row.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                            row.DefaultCellStyle.Font = new Font(dgvAnnual.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Bold);
                        }
                        else
                        {
                            // History button
                            try
                            {
                                if (Convert.ToInt32(row.Cells["His"].Value.ToString().Trim()) <= 0)
                                {
                                    row.Cells["ViewHistory"].Value = "Start";
                                }
                            }
                            catch (Exception ex)
                            { }
                            #region "Colors"

                            #region "Log Date"
                            if (row.Cells["LogDate"].Value.ToString().ToUpper().Trim() == "")
                            {
                                row.Cells["LogDate"].Style.BackColor = Color.Red;
                            }
                            #endregion

                            #region "RPH Approved"
                            // "N" shades the approval, signed date and signed-by cells light
                            // salmon rather than clearing any value.
                            if (row.Cells["RPHApproved"].Value.ToString().ToUpper().Trim() == "N")
                            {
                                row.Cells["RPHApproved"].Style.BackColor = Color.LightSalmon;
                                row.Cells["SignedDate"].Style.BackColor = Color.LightSalmon;
                                row.Cells["SignedBy"].Style.BackColor = Color.LightSalmon;
                            }
                            #endregion

                            #region "RxS"
                            if (row.Cells["RxS"].Value.ToString() == "T-A") //Active
                            {
                                row.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                            }
                            else if (row.Cells["RxS"].Value.ToString() == "PRO") // Pro-Claimed
                            {
                                row.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                                row.Cells["Dis"].Style.BackColor = Color.CadetBlue;
                            }
                            else if (row.Cells["RxS"].Value.ToString() == "T-R") // Refill
                            {
                                row.Cells["RxS"].Style.BackColor = Color.Crimson;
                            }
                            else if (row.Cells["RxS"].Value.ToString() == "H") // Hold
                            {
                                row.Cells["RxS"].Style.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                row.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                            }                            
                            #endregion

                            #endregion
                        }
                    }
                    catch { }
                }

            }
            catch
            { }
        }
        /// <summary>
        /// Colors the initial grid's rows; unlike the refill and annual grids it also flags the
        /// annual reassessment due date, and it finishes by recoloring the left list.
        /// </summary>
        public void SetColumnColour()
        {
            try
            {
                #region "1) Set Whole rows Colors"
                foreach (DataGridViewRow row in dgvInitialAssessment.Rows)
                {
                    try
                    {
                        if (row.Cells["SNo"].Value.ToString() == "")
                        {
                            row.DefaultCellStyle.BackColor = Color.LightGreen;
                            row.DefaultCellStyle.SelectionBackColor = Color.LightGreen; 
                            row.DefaultCellStyle.Font = new Font(dgvInitialAssessment.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Bold);
                        }
                        else
                        {
                            // History button
                            try
                            {
                                if (Convert.ToInt32(row.Cells["His"].Value.ToString().Trim()) <= 0)
                                {
                                    row.Cells["ViewHistory"].Value = "Start";
                                }
                            }
                            catch (Exception ex)
                            { }
                            #region "Colors"

                            #region "Log Date"
                            if (row.Cells["LogDate"].Value.ToString().ToUpper().Trim() == "")
                            {
                                row.Cells["LogDate"].Style.BackColor = Color.Red;
                            }
                            #endregion

                            #region "Col P---RPH Approved"
                            if (row.Cells["RPHApproved"].Value.ToString().ToUpper().Trim() == "N")
                            {
                                row.Cells["RPHApproved"].Style.BackColor = Color.LightSalmon;
                                row.Cells["SignedDate"].Style.BackColor = Color.LightSalmon;
                                row.Cells["SignedBy"].Style.BackColor = Color.LightSalmon;
                            }
                            #endregion

                            #region "AnnualReassessmentDate"
                            try
                            {
                                // Days until the due date, measured from today's date on the
                                // computer clock; an empty or unparseable date throws and the
                                // catch leaves the cell uncolored.
                                TimeSpan ts = Convert.ToDateTime(row.Cells["AnnualReassessmentDate"].Value.ToString()) - DateTime.Now.Date;
                                double totalDays = ts.TotalDays;
                                // A past date is red; a date 1 to 30 days ahead is light salmon.
                                // With a date 19 days ahead, totalDays is 19 and the cell turns
                                // salmon; a date due today has totalDays 0 and gets neither color.
                                if (Convert.ToDateTime(row.Cells["AnnualReassessmentDate"].Value.ToString()).Date < DateTime.Now.Date) // Expire
                                {
                                    row.Cells["AnnualReassessmentDate"].Style.BackColor = Color.Red;
                                }
                                else if (totalDays > 0 && totalDays <= 30) //30 days before
                                {
                                    row.Cells["AnnualReassessmentDate"].Style.BackColor = Color.LightSalmon;
                                }
                            }
                            catch { }
                            #endregion

                            #region "RxS"
                            if (row.Cells["RxS"].Value.ToString() == "T-A") //Active
                            {
                                row.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                            }
                            else if (row.Cells["RxS"].Value.ToString() == "PRO") // Pro-Claimed
                            {
                                row.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                                row.Cells["Dis"].Style.BackColor = Color.CadetBlue;
                            }
                            else if (row.Cells["RxS"].Value.ToString() == "T-R") // Refill
                            {
                                row.Cells["RxS"].Style.BackColor = Color.Crimson;
                            }
                            else if (row.Cells["RxS"].Value.ToString() == "H") // Hold
                            {
                                row.Cells["RxS"].Style.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                row.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                            }
                            #endregion

                            #endregion
                        }
                    }
                    catch { }
                }
                #endregion

                SetLeftPanelColour();
            }
            catch
            {
            }
        }

        public void RXStatus()
        {
            try
            {
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "RXStatus", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void DefaultSettings()
        {
        }
        #endregion      

        #region Generate Report

        /// <summary>
        /// Generate: checks the date order, then runs a full report with messages enabled, no fixed
        /// patient and PatientType "" so the left list is rebuilt.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DateTime FromDate = Convert.ToDateTime(dtpFromDate.Value);
                DateTime ToDate = Convert.ToDateTime(dtpToDate.Value);

                // Compare returns a positive number only when the from date is later; equal dates
                // are accepted as a one-day range.
                if (DateTime.Compare(FromDate, ToDate) > 0)
                {
                    GARLADOR.Validation.v.MsgBox("From Date should be less than To Date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                    return;
                }
                else
                    GetData(true, false, "0", "");
                    
                // Focus returns to the from date after the report, even when no records were
                // found.
                dtpFromDate.Focus();
                dtpFromDate.Select();

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "btnGenReport_Click", ex.Message, ex,
                    GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {

            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtPlan_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Print Settings

        /// <summary>
        /// Print flow for the initial grid: the user picks columns in a popup, and an empty
        /// selection cancels without printing.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInitialAssessment.Rows.Count > 0)
                {
                    using (GARLADOR.PrintSelectPopup PSP = new GARLADOR.PrintSelectPopup())
                    {
                        PSP.originalGRDView = dgvInitialAssessment;
                        GARLADOR.ClsGeneral.MDIFormSetting(PSP);
                        // At most 8 columns can be chosen, and focus starts in the popup's SNo box
                        // before it is shown.
                        PSP.maxcolallowed = 8;
                        PSP.txtSNo.Focus();
                        GARLADOR.ClsGeneral.BackGroundPopup(PSP);
                        if (PSP.selectedcolumns == "") return;

                        try
                        {
                            PrintReport(PSP.selectedcolumns);
                        }
                        catch (Exception ex)
                        {
                            GARLADOR.Validation.v.MsgBox(ex.Message);
                            GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "btnPrintReport_Click", ex.Message, ex, GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }
                    }
                }
                else
                    GARLADOR.Validation.v.MsgBox("No Record Found");
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "btnPrintReport_Click", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Names of columns hidden for printing, written by PrintReport and read by
        /// printDocument1_EndPrint to show them again.
        /// </summary>
        string AllVisibleColumns = "";
        /// <summary>
        /// Hides every visible column not chosen, prepares the print document with the title and
        /// the date range, and opens a print preview at 850 by 600 with zoom 1.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            PrintPreviewDialog pp;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                AllVisibleColumns = "";
                // Membership is a plain substring test on the chosen list; with "RxNo,Drug,"
                // chosen, a visible FillDate column is hidden and recorded as "FillDate,".
                foreach (DataGridViewColumn d in dgvInitialAssessment.Columns)
                {
                    if (dgvInitialAssessment.Columns[d.Name].Visible)
                    {
                        if (visiblecolumns.Contains(d.Name) == false)
                        {
                            dgvInitialAssessment.Columns[d.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + d.Name + ",";
                        }
                    }
                }

                // The date range printed in the header comes from the pickers as shown now, which
                // may differ from the range of the last generated report.
                GARLADOR.ClsGeneral.DgvPrinting(dgvInitialAssessment, printDocument1, "Unbilled Prescription Log", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
                pp = new PrintPreviewDialog();
                pp.Document = printDocument1;
                pp.Width = 850;
                pp.Height = 600;
                pp.PrintPreviewControl.Zoom = 1;

                GARLADOR.ClsGeneral.BackGroundPopup(pp);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "PrintReport", ex.Message, ex,
                    GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Draws one page; DrawDataGridView returns true while rows remain, and HasMorePages makes
        /// the print system raise this event again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The check-box column is hidden only while the page is drawn and shown again
                // right after, so it never prints yet stays on screen.
                dgvInitialAssessment.Columns["select"].Visible = false;
                bool more = GARLADOR.ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true) e.HasMorePages = true;
                dgvInitialAssessment.Columns["select"].Visible = true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region Edit Settings
        private void btnEdit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after printing or preview ends and makes visible again each hidden column whose
        /// name appears in AllVisibleColumns, undoing PrintReport's hiding.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn d in dgvInitialAssessment.Columns)
            {
                if (dgvInitialAssessment.Columns[d.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(d.Name))
                    {
                        dgvInitialAssessment.Columns[d.Name].Visible = true;
                    }
                }
            }
        }
        #endregion

        #region Datagridview Events   

        /// <summary>
        /// Any cell click on the initial grid toggles that row's check box, not only clicks on the
        /// check-box column; ViewHistory and His cells then also open their forms.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                #region Initial Assessment
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvInitialAssessment.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvInitialAssessment.Rows[e.RowIndex].Cells["select"].Value);
                    #region SNo Cell Selected
                    //If clicked on SNo value then it will select all the rows below till next SNo value comes up or grid does not have any rows left
                    //And add check in check box
                    if (dgvInitialAssessment.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        // On a patient header row, the loop walks down the block until the next
                        // header or the grid's end.
                        for (int i = e.RowIndex + 1; i < dgvInitialAssessment.Rows.Count; i++)
                        {
                            if (dgvInitialAssessment.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            else
                            {
                                if (Convert.ToBoolean(dgvInitialAssessment.Rows[e.RowIndex].Cells["Select"].Value.ToString()) == false)
                                {
                                    dgvInitialAssessment.Rows[i].Cells["select"].Value = true;
                                }
                                else
                                {
                                    dgvInitialAssessment.Rows[i].Cells["select"].Value = false;
                                }
                            }
                            // Together with the if/else above, this leaves each row in the block
                            // matching the header's new state: if the header became checked, the
                            // row is first set false and then flipped to true.
                            dgvInitialAssessment.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvInitialAssessment.Rows[i].Cells["select"].Value);
                            if (Convert.ToBoolean(dgvInitialAssessment.Rows[i].Cells["select"].Value))
                            {
                                dgvInitialAssessment.Rows[i].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                dgvInitialAssessment.Rows[i].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                dgvInitialAssessment.Rows[i].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                                dgvInitialAssessment.Rows[i].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                        //If grid checkbox is selected then first make all check box uncheck
                    else if (dgvInitialAssessment.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvInitialAssessment.Rows[e.RowIndex].Cells["select"].Value) == true)
                    {
                        foreach (DataGridViewRow rws1 in dgvInitialAssessment.Rows)
                        {
                            //Make all check box uncheck
                            if (Convert.ToBoolean(dgvInitialAssessment.Rows[rws1.Index].Cells["select"].Value) == true)
                            {
                                dgvInitialAssessment.Rows[rws1.Index].Cells["select"].Value = !Convert.ToBoolean(dgvInitialAssessment.Rows[rws1.Index].Cells["select"].Value);
                            }
                        }
                    }
                    #endregion SNo Cell Selected

                    #region Check and uncheck checkboxes check and unchecked
                    // Selection colors follow the clicked row's new check state, so a checked row
                    // keeps its highlight while selected.
                    if (Convert.ToBoolean(dgvInitialAssessment.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvInitialAssessment.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvInitialAssessment.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvInitialAssessment.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;

                    }
                    else
                    {
                        dgvInitialAssessment.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvInitialAssessment.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                    // A ViewHistory click opens the initial assessment form for this Rx, after
                    // offering to copy an earlier assessment when this Rx has none.
                    if (dgvInitialAssessment.Columns[e.ColumnIndex].Name.ToLower() == "viewhistory")
                    {
                        try
                        {
                            string rxid = dgvInitialAssessment.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();
                            if (rxid != "" || Convert.ToInt64(rxid) > 0)
                            {
                                bool BT = false;
                                string RecordIDPatient = "0";
                                // Looks for an existing initial assessment saved under this Rx;
                                // single quotes are doubled so the id stays one SQL string
                                // literal.
                                DataTable dt = GARLADOR.BLL.DB.GetData("select RecordID from Rx_PatientInitialAssessment where RxID='" + rxid.Replace("'", "''") + "'");
                                if (dt.Rows.Count <= 0)
                                {
                                    // The search for an earlier assessment needs both a drug and a
                                    // patient id; "0" or empty for either skips it.
                                    if ((dgvInitialAssessment.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim() != "0" && dgvInitialAssessment.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim() != ""
                                        && dgvInitialAssessment.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim() != "0" && dgvInitialAssessment.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim() != ""))
                                    {
                                        // Finds the newest initial assessment of any prescription
                                        // for the same patient whose drug has the same NDC product
                                        // id (dashes removed) as this drug, considering only
                                        // source drugs with SupplyItem '7'.
                                        DataTable dtGetPatientInitialAssessment = GARLADOR.BLL.DB.GetData("select top 1 RecordID from Rx_PatientInitialAssessment where RxID in "
                                            + " ( select recordid from RX_Process where PatientID='" + dgvInitialAssessment.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim().Replace("'", "''") + "' "
                                            + "and DrugId in (select recordid from rx_drug where replace(NDC_ProductID, '-', '') in ( select replace(NDC_ProductID, '-', '') NDC from rx_drug where Recordid='"
                                            + dgvInitialAssessment.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim().Replace("'", "''") + "' and SupplyItem = '7'))) order by Rx_PatientInitialAssessment.RecordID desc");
                                        if (dtGetPatientInitialAssessment.Rows.Count > 0)
                                        {
                                            // Previous data is loaded only when the user answers
                                            // Yes; otherwise the form opens empty, with
                                            // PreviousRecordID "0".
                                            if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to get previous Patient Assessment Data ?") == DialogResult.Yes)
                                            {
                                                BT = true;
                                                RecordIDPatient = dtGetPatientInitialAssessment.Rows[0]["RecordID"].ToString().Trim();
                                            }
                                        }
                                    }
                                }

                                // The assessment form opens inside the parent window, so
                                // ParentForm must be a GARLADOR.ProcessRx. The report is then
                                // regenerated at once.
                                PatientManagementProgram PPA = new PatientManagementProgram();
                                // Passes the Rx id, the copy choice and the source record id to
                                // the form before it is set up and loaded.
                                PPA.RxID = rxid.Trim();
                                PPA.IsLoadPreviousAssessmentData = BT;
                                PPA.PreviousRecordID = RecordIDPatient;
                                GARLADOR.ClsGeneral.MDIFormSetting(PPA);
                                ((GARLADOR.ProcessRx)(this.ParentForm)).LoadForm(PPA);
                                // Reruns the report with the header filters, which also drops any
                                // single-patient view picked from the left list.
                                btnGenReport_Click(sender, e);
                            }
                        }
                        catch { }
                    }

                    // A His click opens the history popup only for a positive numeric count;
                    // HistoryType 0 selects initial history, and the using block disposes the
                    // popup when it returns.
                    if (dgvInitialAssessment.Columns[e.ColumnIndex].Name.ToLower() == "his")
                    {
                        try
                        {
                            string his = dgvInitialAssessment.Rows[e.RowIndex].Cells["his"].Value.ToString().Trim();
                            if (his != "" && Convert.ToInt64(his) > 0)
                            {
                                using (PatientAssessmentHistory PA = new PatientAssessmentHistory())
                                {
                                    PA.HistoryType = 0; //Initial
                                    PA.RxID = dgvInitialAssessment.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();
                                    GARLADOR.ClsGeneral.FormSetting(PA);
                                    PA.btnCancel.Focus();
                                    PA.btnCancel.Select();
                                    GARLADOR.ClsGeneral.BackGroundPopup(PA);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    #endregion
                    // Repaints the check-box and SNo cells of the whole initial grid so their
                    // colors match the check states set above.
                    DgvSNoChangeColor("");
                }

                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Paints the select and SNo cells of every initial-grid row by check state: "find" sets
        /// selection colors for checked rows, any other flag sets back colors.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Commits a pending check-box edit first, so the values read below include the click
            // that is still being edited.
            dgvInitialAssessment.EndEdit();
            foreach (DataGridViewRow rws in dgvInitialAssessment.Rows)
            {
                if(flag=="find")
                {
                    if (Convert.ToBoolean(rws.Cells["select"].Value))
                    {
                        rws.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        rws.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        rws.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        rws.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        rws.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(rws.Cells["select"].Value))
                    {
                        rws.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        rws.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        rws.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        rws.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        rws.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvInitialAssessment.EndEdit();
        }
        #endregion       
   
        #region Control Events Code

        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover styling, so tabbing and hovering look
        /// the same.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Leaving restores the button's normal look according to whether it is enabled.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Each time the form is entered, the shared ControlRemoved flag is reset, and the Rx
        /// search box is focused and cleared.
        /// </summary>
        private void UnbilledVerificationLog_Enter(object sender, EventArgs e)
        {
            if (GlobalVariables.ControlRemoved == true)
            {
                GlobalVariables.ControlRemoved = false;
            }
            txtSearch.Focus();
            txtSearch.Text = "";
        }

        /// <summary>
        /// Checks every row, headers included, then repaints; EditRx ignores header rows, so
        /// checking them has no effect on editing.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow rws in dgvInitialAssessment.Rows)
            {
                rws.Cells["Select"].Value = true;
            }
            DgvSNoChangeColor("");
        }

        /// <summary>
        /// Unchecks every row and repaints the check colors.
        /// </summary>
        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow rws in dgvInitialAssessment.Rows)
            {
                rws.Cells["Select"].Value = false;
            }
            DgvSNoChangeColor("");
        }
        private void dgvSearch_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
            }
        }

        /// <summary>
        /// Cancel clears the search box on first press and closes the form only when the box is
        /// already empty.
        /// </summary>
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            if (txtSearch.Text != "")
            {
                txtSearch.Text = "";
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Exports the initial grid with progress shown in the header's bar; an empty grid shows a
        /// message instead.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvInitialAssessment.Rows.Count > 0)
                {
                    // The success message shows only when ExportReport returns true; a false
                    // result ends silently, and the finally block always restores the cursor.
                    if (GARLADOR.ClsGeneral.ExportReport(dgvInitialAssessment, "AutoTransmitQueue", progressBar1))
                    {
                        GARLADOR.Validation.v.MsgBox("Verification Log Exported Successfully..!!");
                        return;
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Verification Log not found.");
                    return;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Verification Log", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
            }
        }

        /// <summary>
        /// Enter moves focus from the from date to the to date.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        /// <summary>
        /// Enter on the to date moves into the patient search box, where a further Enter with a
        /// chosen patient runs the report.
        /// </summary>
        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();
            }
        }

        /// <summary>
        /// Key value 27 is Escape, which closes the form from anywhere on it.
        /// </summary>
        private void UnbilledVerificationLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        private void btnEdit_Click_1(object sender, EventArgs e)
        {
            EditRx();
        }

        /// <summary>
        /// Gathers the RxIDs of checked detail rows of the initial grid, builds one edit request
        /// per id, hands them to the parent window to open the Rx edit screen, and closes this
        /// form.
        /// </summary>
        private void EditRx()
        {
            try
            {
                string newRxID = "";
                #region "Get Rx Id"
                for (int i = 0; i <= dgvInitialAssessment.Rows.Count - 1; i++)
                {
                    try
                    {
                        // FormattedValue is cast to bool; a row whose value cannot be cast throws
                        // and the empty catch skips it, and header rows are left out by the
                        // empty-SNo test.
                        if ((bool)dgvInitialAssessment.Rows[i].Cells["Select"].FormattedValue == true)
                        {
                            if (dgvInitialAssessment.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvInitialAssessment.Rows[i].Cells["RxID"].Value.ToString() != "")
                            {
                                // Ids are joined in grid order, so checked rows with RxID 15 and
                                // 22 give "15,22".
                                if (newRxID == "") newRxID = dgvInitialAssessment.Rows[i].Cells["RxID"].Value.ToString(); else newRxID = newRxID + "," + dgvInitialAssessment.Rows[i].Cells["RxID"].Value.ToString();
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // With nothing checked, the user is told and focus goes to Generate, so the parent
                // window is never changed.
                if (newRxID == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    btnGenReport.Focus();
                    btnGenReport.Select();
                    return;
                }

                #endregion

                arrrxid = null;
                arrrxid = newRxID.Split(Convert.ToChar(","));
                arrRxEdit = new GARLADOR.RefillAction[arrrxid.Length];
                int j = 0;
                foreach (string rid in arrrxid)
                {
                    arrRxEdit[j] = new GARLADOR.RefillAction();
                    // "2" marks each request as an edit, matching the OpenMode 2 set on the parent
                    // below.
                    arrRxEdit[j].OpenMode = "2"; //Edit
                    arrRxEdit[j].RxRecordIDForEdit = rid;
                    j++;
                }

                if (arrRxEdit.Length >= 1)
                {
                    // The first id becomes the Rx opened and compared first, while the whole array
                    // lets the parent move through the rest; ControlRemoved is reset before
                    // loading, and this form closes before the cursor is restored.
                    GARLADOR.ProcessRx thisForm = (GARLADOR.ProcessRx)this.ParentForm;
                    thisForm.OpenMode = 2;
                    thisForm.FromProfile = 1;
                    thisForm.RxRecordIDForEdit = arrRxEdit[0].RxRecordIDForEdit;
                    thisForm.ArrRxIDs = arrRxEdit;
                    thisForm.RxRecordIDForCompare = arrRxEdit[0].RxRecordIDForEdit;
                    GlobalVariables.ControlRemoved = false;
                    thisForm.LoadRxForm();
                    Close();
                    thisForm.SetCursor(false);
                }
            }
            catch 
            {
            }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void cmbRxS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Right-click on the initial grid opens the patient profile for the row under the pointer;
        /// telepharmacy users are returned early.
        /// </summary>
        private void dgvSearch_MouseClick(object sender, MouseEventArgs e)
        {            
            try
            {
                if (GlobalVariables.TelePharmacyUser == "1") return;
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower()) 
                {
                    // Hit-testing the click point gives the row and column; outside any cell the
                    // index is -1, the lookup throws, and the empty catch ignores the click.
                    DataGridView.HitTestInfo hitTest = dgvInitialAssessment.HitTest(e.X, e.Y);
                    // Acts only when the column under the pointer is named DrugName (compared
                    // case-insensitively) and the row carries a PatientID.
                    if (dgvInitialAssessment.Columns[hitTest.ColumnIndex].Name.ToLower() == "DrugName".ToLower())
                    {
                        if (dgvInitialAssessment.Rows[hitTest.RowIndex].Cells["PatientID"].Value.ToString().Trim() != "")
                        {
                            EditMode(dgvInitialAssessment.Rows[hitTest.RowIndex].Cells["PatientID"].Value.ToString().Trim());
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the patient profile inside the parent window: the patient id and refill-reminder
        /// flag are set and data loaded before the form is placed, and ChangeColorCalThread runs
        /// after it is loaded.
        /// </summary>
        private void EditMode(string PatientId)
        {
            try
            {
                GARLADOR.profile objPatient = new GARLADOR.profile();
                objPatient.PatIDFromRx = PatientId;
                objPatient.FromRefillReminder = true;
                objPatient.LoadDataOnFormLoad();
                ((GARLADOR.ProcessRx)(this.ParentForm)).LoadForm(objPatient);
                objPatient.ChangeColorCalThread();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "EditMode", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the product verification queue inside the parent window and applies its column
        /// colors after loading.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                BelmeRix.RxProcess.ProductVerificationQ frm = new RxProcess.ProductVerificationQ();
                ((GARLADOR.ProcessRx)(this.ParentForm)).LoadForm(frm);
                frm.SetColColor();
            }
            catch { }
        }
        #endregion

        private void dgvSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void grpUnbilledPrescriptionLog_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Sorting the left list rebuilds its rows' display, so the Patient cell colors are applied
        /// again.
        /// </summary>
        private void dgvPatientWise_Sorted(object sender, EventArgs e)
        {
            SetLeftPanelColour();
        }

        /// <summary>
        /// Sorting the initial grid reruns the whole layout and coloring, since both are set per
        /// row.
        /// </summary>
        private void dgvSearch_Sorted(object sender, EventArgs e)
        {
            SetDisplayColumnWidth();
        }

        /// <summary>
        /// Clicking a patient in the left list reruns the report for that patient only, with no
        /// "not found" message and PatientType "1" so the list itself is not rebound.
        /// </summary>
        private void dgvPatientWise_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    string pattype = "1";

                    GetData(false, true, dgvPatientWise.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim(), pattype);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same check-box and block-toggling rules as the initial grid; ViewHistory opens the
        /// refill assessment form with no earlier data copied, and His opens refill history.
        /// </summary>
        private void dgvRefillAssessment_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                #region Refill Assessment
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvRefillAssessment.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRefillAssessment.Rows[e.RowIndex].Cells["select"].Value);
                    #region SNo Cell Selected
                    //If clicked on SNo value then it will select all the rows below till next SNo value comes up or grid does not have any rows left
                    //And add check in check box
                    if (dgvRefillAssessment.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        for (int i = e.RowIndex + 1; i < dgvRefillAssessment.Rows.Count; i++)
                        {
                            if (dgvRefillAssessment.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            else
                            {
                                if (Convert.ToBoolean(dgvRefillAssessment.Rows[e.RowIndex].Cells["Select"].Value.ToString()) == false)
                                {
                                    dgvRefillAssessment.Rows[i].Cells["select"].Value = true;
                                }
                                else
                                {
                                    dgvRefillAssessment.Rows[i].Cells["select"].Value = false;
                                }
                            }
                            dgvRefillAssessment.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvRefillAssessment.Rows[i].Cells["select"].Value);
                            if (Convert.ToBoolean(dgvRefillAssessment.Rows[i].Cells["select"].Value))
                            {
                                dgvRefillAssessment.Rows[i].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                dgvRefillAssessment.Rows[i].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                dgvRefillAssessment.Rows[i].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                                dgvRefillAssessment.Rows[i].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                        //If grid checkbox is selected then first make all check box uncheck
                    else if (dgvRefillAssessment.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvRefillAssessment.Rows[e.RowIndex].Cells["select"].Value) == true)
                    {
                        foreach (DataGridViewRow rws1 in dgvRefillAssessment.Rows)
                        {
                            //Make all check box uncheck
                            if (Convert.ToBoolean(dgvRefillAssessment.Rows[rws1.Index].Cells["select"].Value) == true)
                            {
                                dgvRefillAssessment.Rows[rws1.Index].Cells["select"].Value = !Convert.ToBoolean(dgvRefillAssessment.Rows[rws1.Index].Cells["select"].Value);
                            }
                        }
                    }
                    #endregion SNo Cell Selected

                    #region Check and uncheck checkboxes check and unchecked
                    if (Convert.ToBoolean(dgvRefillAssessment.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvRefillAssessment.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvRefillAssessment.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvRefillAssessment.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvRefillAssessment.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvRefillAssessment.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                    if (dgvRefillAssessment.Columns[e.ColumnIndex].Name.ToLower() == "viewhistory")
                    {
                        try
                        {
                            // Unlike the initial grid, no lookup of an earlier assessment is made
                            // here: the copy flag stays false and the source record id "0".
                            string rxid = dgvRefillAssessment.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();
                            if (rxid != "" || Convert.ToInt64(rxid) > 0)
                            {
                                bool BT = false;
                                string RecordIDPatient = "0";
                                PatientRefillAssessment PPA = new PatientRefillAssessment();
                                PPA.RxID = rxid.Trim();
                                PPA.IsLoadPreviousAssessmentData = BT;
                                PPA.PreviousRecordID = RecordIDPatient;
                                GARLADOR.ClsGeneral.MDIFormSetting(PPA);
                                ((GARLADOR.ProcessRx)(this.ParentForm)).LoadForm(PPA);
                                // Refreshes all grids through the Generate path, which also resets
                                // the header-driven filters' single-patient view.
                                btnGenReport_Click(sender, e);
                            }
                        }
                        catch { }
                    }

                    if (dgvRefillAssessment.Columns[e.ColumnIndex].Name.ToLower() == "his")
                    {
                        try
                        {
                            string his = dgvRefillAssessment.Rows[e.RowIndex].Cells["his"].Value.ToString().Trim();
                            if (his != "" && Convert.ToInt64(his) > 0)
                            {
                                using (PatientAssessmentHistory PA = new PatientAssessmentHistory())
                                {
                                    // HistoryType 1 selects refill history for this Rx in the
                                    // history popup.
                                    PA.HistoryType = 1; //Refill
                                    PA.RxID = dgvRefillAssessment.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();
                                    GARLADOR.ClsGeneral.FormSetting(PA);
                                    PA.btnCancel.Focus();
                                    PA.btnCancel.Select();
                                    GARLADOR.ClsGeneral.BackGroundPopup(PA);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    #endregion
                    DgvSNoChangeColor("");
                }

                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Same check-box and block-toggling rules again, for the annual grid; ViewHistory opens
        /// the annual reassessment form and His opens annual history.
        /// </summary>
        private void dgvAnnual_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {  
                #region Annual Assessment
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvAnnual.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvAnnual.Rows[e.RowIndex].Cells["select"].Value);
                    #region SNo Cell Selected
                    //If clicked on SNo value then it will select all the rows below till next SNo value comes up or grid does not have any rows left
                    //And add check in check box
                    if (dgvAnnual.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        for (int i = e.RowIndex + 1; i < dgvAnnual.Rows.Count; i++)
                        {
                            if (dgvAnnual.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            else
                            {
                                if (Convert.ToBoolean(dgvAnnual.Rows[e.RowIndex].Cells["Select"].Value.ToString()) == false)
                                {
                                    dgvAnnual.Rows[i].Cells["select"].Value = true;
                                }
                                else
                                {
                                    dgvAnnual.Rows[i].Cells["select"].Value = false;
                                }
                            }
                            dgvAnnual.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvAnnual.Rows[i].Cells["select"].Value);
                            if (Convert.ToBoolean(dgvAnnual.Rows[i].Cells["select"].Value))
                            {
                                dgvAnnual.Rows[i].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                dgvAnnual.Rows[i].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                dgvAnnual.Rows[i].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                                dgvAnnual.Rows[i].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                        //If grid checkbox is selected then first make all check box uncheck
                    else if (dgvAnnual.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvAnnual.Rows[e.RowIndex].Cells["select"].Value) == true)
                    {
                        foreach (DataGridViewRow rws1 in dgvAnnual.Rows)
                        {
                            //Make all check box uncheck
                            if (Convert.ToBoolean(dgvAnnual.Rows[rws1.Index].Cells["select"].Value) == true)
                            {
                                dgvAnnual.Rows[rws1.Index].Cells["select"].Value = !Convert.ToBoolean(dgvAnnual.Rows[rws1.Index].Cells["select"].Value);
                            }
                        }
                    }
                    #endregion SNo Cell Selected

                    #region Check and uncheck checkboxes check and unchecked
                    if (Convert.ToBoolean(dgvAnnual.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvAnnual.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvAnnual.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvAnnual.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvAnnual.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvAnnual.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                    if (dgvAnnual.Columns[e.ColumnIndex].Name.ToLower() == "viewhistory")
                    {
                        try
                        {
                            string rxid = dgvAnnual.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();
                            if (rxid != "" || Convert.ToInt64(rxid) > 0)
                            {
                                bool BT = false;
                                string RecordIDPatient = "0";
                                PatientAnnualReassessment PPA = new PatientAnnualReassessment();
                                PPA.RxID = rxid.Trim();
                                PPA.IsLoadPreviousAssessmentData = BT;
                                PPA.PreviousRecordID = RecordIDPatient;
                                GARLADOR.ClsGeneral.MDIFormSetting(PPA);
                                ((GARLADOR.ProcessRx)(this.ParentForm)).LoadForm(PPA);
                                btnGenReport_Click(sender, e);
                            }
                        }
                        catch { }
                    }

                    if (dgvAnnual.Columns[e.ColumnIndex].Name.ToLower() == "his")
                    {
                        try
                        {
                            string his = dgvAnnual.Rows[e.RowIndex].Cells["his"].Value.ToString().Trim();
                            if (his != "" && Convert.ToInt64(his) > 0)
                            {
                                using (PatientAssessmentHistory PA = new PatientAssessmentHistory())
                                {
                                    // HistoryType 2 selects annual history for this Rx in the
                                    // history popup.
                                    PA.HistoryType = 2; //Annual
                                    PA.RxID = dgvAnnual.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();
                                    GARLADOR.ClsGeneral.FormSetting(PA);
                                    PA.btnCancel.Focus();
                                    PA.btnCancel.Select();
                                    GARLADOR.ClsGeneral.BackGroundPopup(PA);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    #endregion
                    DgvSNoChangeColor("");
                }

                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Reapplies layout and colors to the refill (index 1) or annual (index 2) grid when its
        /// tab is selected; returning to the first tab reapplies nothing here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    SetDisplayColumnWidthRefillAssment();
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    SetDisplayColumnWidthAnnualAssment();
                }
            }
            catch { }
        }
    }
}
