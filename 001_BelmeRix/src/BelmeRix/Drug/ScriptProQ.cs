/*
 * Runs a three-tab queue screen for Rx records. The Pending tab lists unverified fills not yet
 * flagged IsScriptPro, the Sent tab lists rows of Rx_ScriptProSentQ, and the Received tab lists
 * rows of Rx_ScriptProReceivedMsg, each filtered by its own date pickers. Each tab's Generate
 * button and each tab switch call a loader (GetData, GetSentData or GetReceiverData) that builds
 * SQL text, binds the result to that tab's grid, writes the row count into the tab title and then
 * styles the grid. Checked rows feed SendToMachine, which updates RX_Process, the print queue and
 * ttransactions and shows a log popup; edit and history actions hand control to the parent
 * GARLADOR.ProcessRx form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Utils;
using static GARLADOR.Validation;
using System.Web;
using GlobalData;


namespace BelmeRix.Drug
{
    public partial class ScriptProQ : Form
    {
        /// <summary>
        /// Access level returned by ClsGeneral.GetUserRights; CheckUserRights lets the form open
        /// only for "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch result of the Controls.Find lookups in the focus handlers, overwritten on every
        /// Enter and Leave.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// The rights check runs before InitializeComponent and its bool is stored in Tag. When it
        /// is false, Close is called before any control is created, so every control field stays
        /// null on such an instance.
        /// </summary>
        public ScriptProQ()
        {
            try
            {
                // CheckUserRights shows its own refusal message, so the constructor adds none when
                // the result is false.
                this.Tag = CheckUserRights();
                if (!Convert.ToBoolean(Tag))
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
                // CheckUserRights catches its own errors, so an exception reaching here comes from
                // Close or InitializeComponent; Tag has already been set by then.
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ScriptProQ", "ScriptProQ", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Returns true for "FullAccess" or "ReadOnly" and false for any other rights string,
        /// including an empty one or an exception while reading rights. Read-only users still get
        /// the form, but it is disabled as a whole, so no button, combo or grid responds to them.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("452");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                    {
                        this.Enabled = false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ScriptProQ", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        #region "close button events"
        /// <summary>
        /// These four handlers are shared by every button wired in the designer, so sender is cast
        /// to Button; keyboard focus entering or leaving reuses the mouse handlers to give the same
        /// highlight.
        /// </summary>
        private void btnClose_Enter(object sender, EventArgs e)
        {
            btnClose_MouseEnter(sender, e);
        }
        private void btnClose_Leave(object sender, EventArgs e)
        {
            btnClose_MouseLeave(sender, e);
        }
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            // Passing the button's current Enabled state lets a disabled button keep its disabled
            // look after the hover ends.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #region " set form background color"

        /// <summary>
        /// Looks the sender up again by name across all nested controls and highlights the first
        /// match; used by the two filter combos. If no control carries that name, nothing changes.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion

        /// <summary>
        /// Sets default ranges relative to GlobalVariables.CurrentDate: Pending and Received go
        /// back 7 days, Sent back 1 day, all ending on the current date. Only the Pending grid is
        /// filled here; the other tabs load when they are selected or through their Generate
        /// buttons.
        /// </summary>
        private void AutomationQ_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                cmbRxS.SelectedIndex = 0;
                cmbPatientType.SelectedIndex = 0;
                dtpFromDate.Value = GlobalVariables.CurrentDate.AddDays(-7);
                dtpToDate.Value = GlobalVariables.CurrentDate;
                dtpSentFromDate.Value = GlobalVariables.CurrentDate.AddDays(-1);
                dtpSentToDate.Value = GlobalVariables.CurrentDate;
                dtpReceivedFromDate.Value = GlobalVariables.CurrentDate.AddDays(-7);
                dtpReceivedToDate.Value = GlobalVariables.CurrentDate;

                // Titles start at zero so a tab that has not been loaded yet shows (0) instead of
                // no count.
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";
                tabControl1.TabPages[1].Text = "     Sent Q (0)     ";
                tabControl1.TabPages[2].Text = "     Received Msg Q (0)     ";

                // Runs the Cursor_RemoveFromPrintQ routine with @Id "0" before the first Pending
                // load; its returned table is not used.
                DB.GetData("Cursor_RemoveFromPrintQ", "@Id", "0");
                GetData(false);
                
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ScriptProQ", "AutomationQ_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // Focus ends on the Exit button whether or not loading succeeded.
                btnClose.Focus();
                btnClose.Select();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validates the Pending range: DateTime.Compare above zero means From is later than To,
        /// which only shows a message. Equal dates are accepted and list a single day. A valid
        /// range reloads with showmsg true, so an empty result is reported to the user.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime dt1 = Convert.ToDateTime(dtpFromDate.Value);
                DateTime dt2 = Convert.ToDateTime(dtpToDate.Value);
                if (DateTime.Compare(dt1, dt2) > 0)
                {
                    GARLADOR.Validation.v.MsgBox("From Date should be less than To Date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
                else
                {
                    GetData(true);
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ScriptProQ", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }
        /// <summary>
        /// Builds extra WHERE text from the Pending filters, appends it to a fixed query and passes
        /// the rows through dgvformat before binding. With showmsg false an empty result silently
        /// hides the grid, which is how the load, send and tab-switch paths call it.
        /// </summary>
        private void GetData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The title is reset before the query, so a failure or an empty result leaves it
                // at (0).
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";
                string str = "";

                // Both ends are sent as MM/dd/yyyy text, which convert(datetime,...) turns into
                // midnight of that day, so the range runs from From 00:00 to To 00:00.
                str += " and (pr.fill_date between convert(datetime,'" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "')" +
                       " and convert(datetime,'" + dtpToDate.Value.ToString("MM/dd/yyyy") + "')) ";

                // RxS index 0 (All) adds no filter; index 1 keeps isrefill '0' and index 2 keeps
                // isrefill '1', matching the New and Refill entries of the combo.
                if (cmbRxS.SelectedIndex == 1)
                    str = str + " and pr.isrefill='0' ";
                else if (cmbRxS.SelectedIndex == 2)
                    str = str + " and pr.isrefill='1' ";

                // Type index 1 keeps patienttype '234' and index 2 keeps '233'. isnull maps a
                // missing patienttype to '233', so patients with no type show under index 2 and
                // never under index 1.
                if (cmbPatientType.SelectedIndex == 1)
                    str = str + " and isnull(pt.patienttype,'233') ='234' ";
                else if (cmbPatientType.SelectedIndex == 2)
                    str = str + " and isnull(pt.patienttype,'233') ='233' ";

                // The fixed filter keeps unverified rows with the listed rxstatus codes whose
                // IsScriptPro is null or 0. SendToMachine sets IsScriptPro to 1, and that is what
                // drops an Rx from this list after it is sent or removed. For InsurancePlanId '0'
                // the Plan column reads CASH and the total comes from total instead of RxTotal.
                DataTable dt = DB.GetData("select ROW_NUMBER() over(order by pr.fill_date desc,pt.pname) 'SNo',pr.RecordID RxID,pr.PatientID,pr.RxPrintID 'Rx#',pr.Fill_Date,pt.PName Patient, " +
                                            "pre.PrescriberName Prescriber,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug, " +
                                            "case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled, " +
                                            "case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype," +
                                            "u1.VirtualRPH,u1.UserType  from RX_Process pr " +
                                            "left outer join rx_drug dr on dr.RecordID=pr.DrugId " +
                                            "left outer join rx_patient pt on pt.RecordID=pr.PatientID " +
                                            "left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId " +
                                            "left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID " +
                                            "left outer join mRxStatus m1 on m1.ID=pr.RxStatus " +
                                            "left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId " +
                                            "left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID " +
                                            "left outer join rx_User u1 on u1.RecordID = pr.CreatedBy "+
                                            " where pr.isverified!=1 and pr.rxstatus in (1,3,5,8,9,10,13) and isnull(pr.IsScriptPro,0)='0' " + str);

                // The tab title counts query rows, not the patient header rows dgvformat inserts:
                // three fills for two patients show (3) in a five-row grid.
                if (dt.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    dgvSearch.DataSource = dgvformat(dt);
                    tabControl1.TabPages[0].Text = "     Pending Q (" + dt.Rows.Count + ")     ";
                    
                    // Must run after DataSource is set, because it hides columns by name and
                    // colours the bound rows.
                    SetDisplayColumnWidth();

                    btnGenReport.Focus();
                    btnGenReport.Select();
                }
                else
                {
                    if(showmsg == true)
                        GARLADOR.Validation.v.MsgBox("Record not Found.");
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ScriptProQ", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        /// <summary>
        /// Regroups the query rows by patient, keeping the order in which each patient first
        /// appears. For each new PatientID it adds a header row whose only filled cell is Drug,
        /// holding the patient name, then copies that patient's rows with SNo renumbered. Example:
        /// rows for patients A, B, A become header A, A(1), A(2), header B, B(1). Other code
        /// recognises header rows by their empty SNo.
        /// </summary>
        private DataTable dgvformat(DataTable Dt)
        {
            DataTable dt = new DataTable();
            try
            {
                // Clone copies only the columns, so the result starts empty with the same schema
                // as the query.
                dt = Dt.Clone();
                string PatientIds = "";
                DataRow[] selrows;
                DataRow Newrow, NewBlankrow;
                int snocover = 1;
                foreach (DataRow dr in Dt.Rows)
                {
                    try {
                        // PatientIds is a comma-wrapped list such as ",12,,40,", so looking for
                        // ",12," cannot match 112 or 120. A patient seen before is skipped because
                        // all its rows were copied on the first visit.
                        if (PatientIds.Contains("," + dr["PatientID"].ToString() + ","))
                        {
                            continue;
                        }
                        else
                        {
                            PatientIds += "," + dr["PatientID"].ToString() + ",";
                        }
                        // Select pulls every row of this patient from the whole table, not just
                        // rows after the current one, so the group is complete on its first visit.
                        selrows = Dt.Select("PatientID=" + "'" + dr["PatientID"].ToString() + "'");
                        if (selrows.Length>0)
                            {    

                          NewBlankrow = dt.NewRow();
                            NewBlankrow["Drug"] = selrows[0]["Patient"].ToString();
                            dt.Rows.Add(NewBlankrow);
                            // SNo restarts at 1 for every patient group.
                            snocover = 1;
                            foreach (DataRow row in selrows)
                            {
                                try {
                                    Newrow = dt.NewRow();
                                    foreach (DataColumn col in dt.Columns)
                                    {
                                        try {
                                            // Values are copied as strings and each cell is set in
                                            // its own try; a string that does not fit the column
                                            // type, such as an empty string from a null date,
                                            // leaves that cell null instead of dropping the row.
                                            if (col.ColumnName == "SNo")
                                                Newrow[col.ColumnName] = snocover.ToString();
                                            else
                                                Newrow[col.ColumnName] = row[col.ColumnName].ToString();
                                        } catch { }
                                    }
                                    dt.Rows.Add(Newrow);
                                    snocover++;
                                } catch { }
                            }
                            dt.AcceptChanges();
                        }
                } catch { }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ScriptProQ", "dgvFormat", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            return dt;
        }


        /// <summary>
        /// Applies grid-wide layout through ClsGeneral.DgvSetting, hides id and grouping columns,
        /// sets widths and colours rows. It also runs after every sort of dgvSearch, so it has to
        /// cope with a grid it has already styled.
        /// </summary>
        public void SetDisplayColumnWidth()
        {
            try
            {
                // Select is named in the last argument but is not returned by the query; the
                // checkbox column that the click, edit and send code reads has to exist once this
                // call returns.
                ClsGeneral.DgvSetting(dgvSearch, true, "RxTotal,RxID,QtyFilled", "SNo,Select,RxS,Action");
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                // The grid is left editable so the Select checkboxes can change.
                dgvSearch.ReadOnly = false;
                dgvSearch.Columns["RxID"].Visible = false;
                dgvSearch.Columns["PatientID"].Visible = false;
                dgvSearch.Columns["Patient"].Visible = false;
                dgvSearch.Columns["patienttype"].Visible = false;
                // VirtualRPH and UserType sit in separate tries so a missing column does not stop
                // the widths below from being set.
                try { dgvSearch.Columns["VirtualRPH"].Visible = false; } catch { }
                try { dgvSearch.Columns["UserType"].Visible = false; } catch { }

                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 35;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["Rx#"].Width = 75;
                dgvSearch.Columns["Fill_Date"].Width = 75;
                dgvSearch.Columns["Prescriber"].Width = 150;
                dgvSearch.Columns["NDC"].Width = 100;
                dgvSearch.Columns["Drug"].Width = 320;
                dgvSearch.Columns["QtyFilled"].Width = 45; dgvSearch.Columns["QtyFilled"].HeaderText = "Qty";
                dgvSearch.Columns["RxTotal"].Width = 50; dgvSearch.Columns["RxTotal"].HeaderText = "Total";
                dgvSearch.Columns["RxS"].Width = 50;
                dgvSearch.Columns["Plan"].Width = 120;

                // Each row is styled in its own try; a row whose cell value is null skips its
                // remaining colour rules without affecting other rows.
                foreach (DataGridViewRow dgr in dgvSearch.Rows)
                {
                    try
                    {
                        // Empty SNo marks a patient header row from dgvformat; it gets a bold
                        // light green band that looks the same when selected.
                        if (dgr.Cells["SNo"].Value.ToString() == "")
                        {
                            dgr.DefaultCellStyle.BackColor = Color.LightGreen;
                            dgr.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                            dgr.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8.0f, FontStyle.Bold);
                        }

                        // Rows created by a user whose VirtualRPH is "1" get a whole-row colour
                        // chosen by whether UserType is "2"; header rows carry no VirtualRPH, so
                        // they keep their green band.
                        if (dgr.Cells["VirtualRPH"].Value.ToString() == "1")
                        {
                            try
                            {
                                if (dgr.Cells["UserType"].Value.ToString() == "2")
                                    dgr.DefaultCellStyle.BackColor = Color.LightSeaGreen;
                                else
                                    dgr.DefaultCellStyle.BackColor = Color.Yellow;
                            }
                            catch { }
                        }

                        // Only the RxS cell is tinted, one colour per listed short status, with
                        // PaleGoldenrod for any other value.
                        if (dgr.Cells["RxS"].Value.ToString() == "T-A")
                        {
                            dgr.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                        }
                        else if (dgr.Cells["RxS"].Value.ToString() == "PRO")
                        {
                            dgr.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                        }
                        else if (dgr.Cells["RxS"].Value.ToString() == "T-R")
                        {
                            dgr.Cells["RxS"].Style.BackColor = Color.Crimson;
                        }
                        else if (dgr.Cells["RxS"].Value.ToString() == "H")
                        {
                            dgr.Cells["RxS"].Style.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            dgr.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                        }
                    }
                    catch { }
                }

            }
            catch { }
        }

        /// <summary>
        /// Repaints the Select and SNo cells of every row from its checkbox state. EndEdit before
        /// the loop commits a checkbox still being edited so its new value is read. Every caller
        /// passes an empty flag, which sets BackColor; "find" would set SelectionBackColor on
        /// checked rows instead.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }
        /// <summary>
        /// Checks every row, header rows included; the send path still skips header rows by their
        /// empty SNo.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgr in dgvSearch.Rows)
            {
                dgr.Cells["Select"].Value = true;
            }
            DgvSNoChangeColor("");
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgr in dgvSearch.Rows)
            {
                dgr.Cells["Select"].Value = false;
            }
            DgvSNoChangeColor("");
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditRx(dgvSearch);
        }
        /// <summary>
        /// Kept at form level and rebuilt on every edit; arrRxEdit holds one RefillAction per
        /// selected RxID, in the order they were split.
        /// </summary>
        string[] arrrxid;
        GARLADOR.RefillAction[] arrRxEdit;
        /// <summary>
        /// Collects checked RxIDs through ClsGeneral.GetCheckedDetail, wraps each in a RefillAction
        /// with OpenMode "2", and hands the set to the parent ProcessRx, which opens the first Rx
        /// and receives the rest through ArrRxIDs. This form closes itself after the Rx form is
        /// loaded. Used by both the Pending and the Sent tab.
        /// </summary>
        private void EditRx(DataGridView dgv)
        {
            try
            {
                
                {
                    string values = ClsGeneral.GetCheckedDetail(dgv, "select", "RxID");
                    if (values == "")
                    {
                        GARLADOR.Validation.v.MsgBox("No Record Selected..!!");
                        return;
                    }
                    else
                    {
                        // A value such as "15,22" yields two RefillActions, for 15 and then 22.
                        arrrxid = values.Split(Convert.ToChar(","));
                        arrRxEdit = new RefillAction[arrrxid.Length];
                        int i = 0;
                        foreach (string x in arrrxid)
                        {
                            arrRxEdit[i] = new RefillAction();
                            arrRxEdit[i].OpenMode = "2";
                            arrRxEdit[i].RxRecordIDForEdit = x;
                            i++;
                        }
                        if (arrRxEdit.Length == 0)
                        { }
                        else
                        {
                            // This form must be hosted in an GARLADOR.ProcessRx. Otherwise the cast
                            // throws and the outer catch ends the edit without a message.
                            GARLADOR.ProcessRx MyUCComptoRefresh = (GARLADOR.ProcessRx)ParentForm;
                            // The first selected Rx is both the one opened and the comparison
                            // reference; ControlRemoved is reset before LoadRxForm runs.
                            MyUCComptoRefresh.OpenMode = 2;
                            MyUCComptoRefresh.FromProfile = 1;
                            MyUCComptoRefresh.RxRecordIDForEdit = arrRxEdit[0].RxRecordIDForEdit;
                            MyUCComptoRefresh.ArrRxIDs = arrRxEdit;
                            MyUCComptoRefresh.RxRecordIDForCompare = arrRxEdit[0].RxRecordIDForEdit;
                            GlobalVariables.ControlRemoved = false;
                            MyUCComptoRefresh.LoadRxForm();
                            // Close runs after LoadRxForm, so the parent already shows the Rx
                            // form; SetCursor is then called on the parent, which outlives this
                            // form.
                            Close();
                            MyUCComptoRefresh.SetCursor(false);
                        }
                    }

                }
            }
            catch { }

        }

        /// <summary>
        /// Any click inside a data cell toggles that row's Select checkbox. On a patient header row
        /// (empty SNo) the header's new state is then copied down to its fill rows, so one click
        /// checks or clears a whole patient group.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);

                    if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        // The scan stops at the next header row or the end of the grid, so only
                        // this patient's fills change.
                        for (int i = e.RowIndex + 1; i < dgvSearch.Rows.Count; i++)
                        {
                            if (dgvSearch.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            // The set-then-toggle pair leaves each fill row equal to the header: a
                            // header now checked gives false then true, a header now unchecked
                            // gives true then false.
                            if (!Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                            {
                                dgvSearch.Rows[i].Cells["select"].Value = true;
                            }
                            else
                            {
                                dgvSearch.Rows[i].Cells["select"].Value = false;
                            }

                            //following line, for toggling select
                            dgvSearch.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value);


                            // Selection colours are set per fill row so the group reads as
                            // selected while a row is highlighted.
                            if (Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value))
                            {
                                dgvSearch.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                dgvSearch.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                dgvSearch.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                dgvSearch.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                    else
                    {
                        if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == ""
                            && Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                        {
                            foreach (DataGridViewRow dr in dgvSearch.Rows)
                            {
                                if (Convert.ToBoolean(dgvSearch.Rows[dr.Index].Cells["select"].Value))
                                {
                                    //following line for toggle select
                                    dgvSearch.Rows[dr.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[dr.Index].Cells["select"].Value);
                                }
                            }
                        }
                    }
                    // Colours the clicked row itself, then repaints every row from its checkbox
                    // value.
                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColor("");
                }

            }
            catch { }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
            }
            catch { }
        }

        /// <summary>
        /// Send and Print: sends each checked fill, prints one label per successful send and
        /// reloads the Pending list afterwards.
        /// </summary>
        private void btnSendPrint_Click(object sender, EventArgs e)
        {
            SendToMachine(true, dgvSearch,false);
        }

        /// <summary>
        /// This button is hidden in the designer; it runs the same send path without labels and
        /// reloads the Sent list afterwards.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            SendToMachine(false, dgvSearch,false);
        }

        /// <summary>
        /// Joins the field value of each checked row with a trailing comma and always appends "0".
        /// Rows with an empty field, such as patient header rows, add nothing. Example: checked
        /// rows with RxID 15 and 22 give "15,22,0"; with nothing checked the result is "0", which
        /// SendToMachine treats as no selection.
        /// </summary>
        private string GetCheckedDetail(string field, DataGridView dgv)
        {
            string values = string.Empty;
            try
            {
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    if (Convert.ToBoolean(dgv.Rows[i].Cells["Select"].FormattedValue))
                    {
                        if (dgv.Rows[i].Cells[field].Value.ToString().Trim() != "")
                            values = values + dgv.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }
                values = values + "0";
                return values;
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        /// <summary>
        /// Processes every checked, non-header row of dgv and records one log line per row. With
        /// HiddenRemove false each Rx goes to SendRequestToMachine; with HiddenRemove true nothing
        /// is sent and the Rx is only taken out of the queues. IsPrintLabel adds label printing and
        /// decides which list is reloaded afterwards.
        /// </summary>
        private void SendToMachine(bool IsPrintLabel ,DataGridView dgv, bool HiddenRemove)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Used only as a guard that something is checked; the loop below reads the rows
                // again directly.
                string values = GetCheckedDetail("RxID",dgv);
                if (values == "0" || values=="")
                {
                    Cursor.Current = Cursors.Arrow;
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }
                // One connection object serves every row of this call.
                BelmeRix.Properties.Classes.ScriptProConnect ScriptProCon = new BelmeRix.Properties.Classes.ScriptProConnect();

                // dtMsg collects one SNo, Rx# and Message row per processed Rx and becomes the
                // data of the log popup.
                DataTable dtMsg;
                DataRow dr = null;
                int labelno = 0;

                string messagesent = "";
                string messagereceived = "";
                bool ismessagesent = false;

                dtMsg = new DataTable("LogDetails");

                dtMsg.Columns.Add("SNo", typeof(string));
                dtMsg.Columns.Add("Rx#", typeof(string));
                dtMsg.Columns.Add("Message", typeof(string));

                GARLADOR.PrintQueue pq = new GARLADOR.PrintQueue(false);
                foreach (DataGridViewRow sdr in dgv.Rows)
                {
                    try
                    {
                        // Header rows are skipped by their empty SNo. A row whose Select value is
                        // null throws in ToString, and the per-row catch skips it like an
                        // unchecked row; any other failure also moves on to the next row without a
                        // log line.
                        if (Convert.ToBoolean(sdr.Cells["Select"].Value.ToString().Trim()) && sdr.Cells["SNo"].Value.ToString().Trim() != "")
                        {
                            if (!HiddenRemove)
                            {
                                // Returns whether the request went out and fills messagesent and
                                // messagereceived by reference.
                                ismessagesent = ScriptProCon.SendRequestToMachine(sdr.Cells["RxID"].Value.ToString().Trim(), ref messagesent, ref messagereceived);
                                if (ismessagesent)
                                {
                                    // On a successful send the order is: optional label print,
                                    // removal from the print queue, IsScriptPro=1 so the Rx leaves
                                    // the Pending query, the product verification stamp with the
                                    // current date, RPH and user, and then the transaction
                                    // records.
                                    if(IsPrintLabel)
                                        PrintLabel("1", sdr.Cells["RxID"].Value.ToString().Trim());

                                    deleteFromPrintQ(sdr.Cells["RxID"].Value.ToString().Trim());

                                    DB.GetData("update rx_process set IsScriptPro=1 where recordid='" + sdr.Cells["RxID"].Value.ToString().Trim() + "'");

                                    DB.GetData("Update RX_Process set ProductVerifiedDate='" + GlobalVariables.CurrentDate
                                        + "',ProductVerifiedByRPH='" + GlobalVariables.RPH_RecordID
                                        + "', ProductVerifiedBy='" + GlobalVariables.LoggedInUserID
                                        + "', IsProductVerify=1, ProductRemarks='Product Verified From Script Pro Q' where RecordID='" + sdr.Cells["RxID"].Value.ToString().Trim() + "'");

                                    // Send and Print writes two transaction records, TransID 55
                                    // and 56; the plain send and Re-Send write a single record
                                    // with TransID 58.
                                    if(IsPrintLabel)
                                    {
                                        DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('"
                                                   + GlobalVariables.RPH_RecordID + "',55,'" + sdr.Cells["RxID"].Value.ToString().Trim() + "','Product Verified From Script Pro Q',getdate(),'" + GlobalVariables.LoggedInUserID + "')");

                                        DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('"
                                                  + GlobalVariables.RPH_RecordID + "',56,'" + sdr.Cells["RxID"].Value.ToString().Trim() + "','Sent to Parata From Script Pro Q',getdate(),'" + GlobalVariables.LoggedInUserID + "')");
                                    }
                                    else
                                    {
                                        DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" 
                                                    + GlobalVariables.RPH_RecordID + "',58,'" + sdr.Cells["RxID"].Value.ToString().Trim() + "','Re-Sent to Parata From Script Pro Q',getdate(),'" + GlobalVariables.LoggedInUserID + "')");
                                    }
                                }
                                // The log line is written even when the send failed; its text is
                                // whatever messagesent holds, with the acknowledgement appended
                                // when one came back.
                                if (messagereceived.Trim() != "")
                                    messagesent = messagesent.Trim() + "      AckMsg :   " + messagereceived.Trim();

                                // labelno numbers the log rows 1, 2, 3 in grid order, independent
                                // of the grid's own SNo.
                                labelno++;
                                dr = dtMsg.NewRow();
                                dr["SNo"] = labelno.ToString();
                                dr["Rx#"] = sdr.Cells["Rx#"].Value.ToString();
                                dr["Message"] = messagesent;
                                dtMsg.Rows.Add(dr);
                            }
                            else
                            {
                                // Remove path: the same print-queue and IsScriptPro updates as a
                                // send, but no machine call, no verification stamp and no label;
                                // the transaction text records the removal.
                                deleteFromPrintQ(sdr.Cells["RxID"].Value.ToString().Trim());

                                DB.GetData("update rx_process set IsScriptPro=1 where recordid='" + sdr.Cells["RxID"].Value.ToString().Trim() + "'");
                                DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('"
                                                   + GlobalVariables.RPH_RecordID + "',56,'" + sdr.Cells["RxID"].Value.ToString().Trim() + "','Rx# removed from Script Pro Q',getdate(),'" + GlobalVariables.LoggedInUserID + "')");

                                labelno++;
                                dr = dtMsg.NewRow();
                                dr["SNo"] = labelno.ToString();
                                dr["Rx#"] = sdr.Cells["Rx#"].Value.ToString();
                                dr["Message"] = "Rx# Removed from Script Pro Q successfully.";
                                dtMsg.Rows.Add(dr);
                            }
                        }
                    }
                    catch { }
                }
                
                // When no row was processed nothing is shown and no grid is reloaded.
                if (dtMsg.Rows.Count > 0)
                {
                    // The log form is shown through BackGroundPopup and disposed when the using
                    // block ends.
                    using (BelmeRix.TransferIn.ShowTransfereLog frmlog = new BelmeRix.TransferIn.ShowTransfereLog())
                    {
                        GARLADOR.ClsGeneral.MDIFormSetting(frmlog);
                        frmlog.FormBorderStyle = FormBorderStyle.None;
                        frmlog.dgvShowLogDetails.DataSource = dtMsg;
                        frmlog.FromWhichForm = "ListmaintainRx";
                        frmlog.lblHeader.Text = "Script Pro RX Sent Report : ";
                        GARLADOR.ClsGeneral.BackGroundPopup(frmlog);
                    }
                    dtMsg = null;
                    labelno = 0;
                    // Send and Print reloads Pending; Send, Re-Send and Remove all pass
                    // IsPrintLabel false and reload the Sent list.
                    if (IsPrintLabel)
                        GetData(false);
                    else
                        GetSentData(false);
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ScriptProQ", "SendToMachine", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        /// <summary>
        /// Looks up the PrintingLog entry whose No equals this RxID and deletes it through the
        /// shared objPrintingLog. If an entry is still found afterwards, for example a second one
        /// for the same Rx, DB.PrintQSetting is called for it. Any failure is swallowed, so a send
        /// or removal is never stopped here.
        /// </summary>
        private void deleteFromPrintQ(string RxID)
        {
            try
            {
                DataTable dt = DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID + "'");
                if (dt.Rows.Count > 0)
                {
                    // Only the first matching RecordId is deleted in this step.
                    objPrintingLog.RecordId = Convert.ToInt64(dt.Rows[0]["RecordId"].ToString().Trim());
                    objPrintingLog.CreatedBy = GlobalVariables.UserRID;
                    objPrintingLog.RPHID = GlobalVariables.RPH_RecordID;
                    objPrintingLog.Delete(objPrintingLog);
                }

                dt = DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID + "'");
                if (dt.Rows.Count > 0)
                {
                    DB.PrintQSetting(RxID, GlobalVariables.UserRID,GlobalVariables.RPH_RecordID);
                }
            }
            catch { }
        }
        /// <summary>
        /// One PrintingLog business object reused by every deleteFromPrintQ call; its fields are
        /// overwritten each time.
        /// </summary>
        private GARLADOR.BLL.PrintingLog objPrintingLog = new GARLADOR.BLL.PrintingLog();


        /// <summary>
        /// Prints noofcopies labels for one Rx, choosing the label form from the patient's
        /// labellanguage: "2" uses NHLabelDesignSetting, "3" uses RxOPUSLabelSetting and any other
        /// value the retail label. Each print runs in its own try, so a failed copy does not stop
        /// the next one.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                // RxID is placed unquoted in the query below, so a non-numeric RxID or copy count
                // returns without printing.
                if (!GARLADOR.ClsGeneral.IsNumeric(noofcopies))
                    return;
                if (!GARLADOR.ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString()))
                    return;

                DataTable dt = GARLADOR.BLL.DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                // When the Rx has no patient row, a single retail label is printed whatever
                // noofcopies says.
                if (dt.Rows.Count > 0)
                {
                    bool blankbadge = false;
                    // Loops from 1 to noofcopies inclusive, so "0" prints nothing.
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        if (dt.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                BelmeRix.Administration.NHLabelDesignSetting objNHLabelDesignSetting = new BelmeRix.Administration.NHLabelDesignSetting(true);
                                objNHLabelDesignSetting.printNHLabel(RxID, "", "");
                            }
                            catch { }
                        }
                        else if (dt.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                BelmeRix.Administration.RxOPUSLabelSetting oObj = new BelmeRix.Administration.RxOPUSLabelSetting();
                                oObj.printRxOpusLabel("", RxID, false, "", GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // blankbadge is true only for the duration of the retail print
                                // call.
                                blankbadge = true;
                                GARLADOR.PrintQueue pq = new GARLADOR.PrintQueue(false);
                                pq.printRetailLabel("", RxID, true, "", false, blankbadge, GlobalVariables.DefaultRetailLabelForm);
                                blankbadge = false;
                            }
                            catch { }
                        }
                    }
                }
                else
                {
                    try
                    {
                        GARLADOR.PrintQueue pq = new GARLADOR.PrintQueue(false);
                        pq.printRetailLabel("", RxID, true, "", false, true, GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Edit on the Sent tab goes through the same EditRx path, reading the Sent grid's
        /// checkboxes.
        /// </summary>
        private void btnSendEditRx_Click(object sender, EventArgs e)
        {
            EditRx(dgvSent);
        }

        /// <summary>
        /// Re-Send sends the checked Sent rows again without labels; each success writes the
        /// TransID 58 record.
        /// </summary>
        private void btnReSend_Click(object sender, EventArgs e)
        {
            SendToMachine(false, dgvSent,false);
        }

        /// <summary>
        /// Same range check as the Pending tab, against the Sent date pickers.
        /// </summary>
        private void btnSentGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime dt1 = Convert.ToDateTime(dtpSentFromDate.Value);
                DateTime dt2 = Convert.ToDateTime(dtpSentToDate.Value);
                if (DateTime.Compare(dt1, dt2) > 0)
                {
                    GARLADOR.Validation.v.MsgBox("From Date should be less than To Date");
                    dtpSentFromDate.Focus();
                    dtpSentFromDate.Select();
                }
                else
                {
                    GetSentData(true);
                    dtpSentFromDate.Focus();
                    dtpSentFromDate.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ScriptProQ", "btnSentGenerate_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        /// <summary>
        /// Loads Rx_ScriptProSentQ rows in the chosen date range, newest RecordID first, joined to
        /// Rx, patient, drug and user details. The grid is bound directly, without patient
        /// grouping, so SNo is the SQL ROW_NUMBER.
        /// </summary>
        private void GetSentData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[1].Text = "     Sent Q (0)     ";
                string str = "";

                // CreatedDate is turned into MM/dd/yyyy text (style 101) and back, which drops the
                // time; a record created in the afternoon of the To day therefore still falls
                // inside the range.
                str += " and (convert(datetime,convert(varchar(20),asq.CreatedDate,101)) between convert(datetime,'" + dtpSentFromDate.Value.ToString("MM/dd/yyyy") + "')" +
                    " and convert(datetime,'" + dtpSentToDate.Value.ToString("MM/dd/yyyy") + "')) ";

                // Every join is a left join, so a queue row whose rxid matches no RX_Process row
                // still lists with empty Rx details; only rows with a null or zero rxid are left
                // out. Sent shows Y when IsSent is 1 and N otherwise, null included.
                DataTable dt = DB.GetData("select ROW_NUMBER() over(order by asq.RecordID desc) 'SNo',pr.RecordID RxID,pr.RxPrintID 'Rx#',pr.Fill_Date,pt.PName Patient, pre.PrescriberName Prescriber,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug, "+
                                            "case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled,case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, "+
                                            "m1.Shortdesc RxS,pt.patienttype,case isnull(asq.IsSent,'0') when 1 then 'Y' else 'N' end as 'Sent', "+
                                            "asq.Version,asq.Msg_ID,asq.MsgType,asq.RequestType,asq.CreatedDate Date, u1.Username SentBy,asq.MessageSent,asq.AckMessage from Rx_ScriptProSentQ asq "+
                                            "left outer join RX_Process pr on pr.RecordID=asq.rxid "+
                                            "left outer join rx_drug dr on dr.RecordID=pr.DrugId "+
                                            "left outer join rx_patient pt on pt.RecordID=pr.PatientID "+
                                            "left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId "+
                                            "left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID "+
                                            "left outer join mRxStatus m1 on m1.ID=pr.RxStatus "+
                                            "left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId "+
                                            "left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID "+
                                            "left outer join rx_user u1 on u1.RecordID=asq.createdby "+
                                            "where isnull(asq.rxid,0)!='0'  " + str);

                if (dt.Rows.Count > 0)
                {
                    dgvSent.Visible = true;
                    dgvSent.DataSource = dt;

                    tabControl1.TabPages[1].Text = "     Sent Q (" + dt.Rows.Count + ")     ";
                    
                    SetDisplayColumnWidthSent();
                }
                else
                {
                    if(showmsg == true)
                        GARLADOR.Validation.v.MsgBox("Record not Found.");
                    dgvSent.DataSource = null;
                    dgvSent.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ScriptProQ", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnSentGenerate.Focus();
                btnSentGenerate.Select();
            }
        }
        /// <summary>
        /// Layout for the Sent grid: hides detail columns and sizes the message columns. Rows are
        /// not grouped here, so only the RxS cell gets a status colour.
        /// </summary>
        public void SetDisplayColumnWidthSent()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSent, true, "Total,RxID,Qty", "SNo,Select,RxS,Action,Sent");
                dgvSent.DefaultCellStyle.Font = new Font(dgvSent.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvSent.ReadOnly = false;
                dgvSent.Columns["RxID"].Visible = false;
                dgvSent.Columns["patienttype"].Visible = false;
                dgvSent.Columns["Prescriber"].Visible = false;
                dgvSent.Columns["Plan"].Visible = false;
                dgvSent.Columns["QtyFilled"].Visible = false;
                dgvSent.Columns["RxTotal"].Visible = false;
                dgvSent.Columns["Version"].Visible = false;
                dgvSent.Columns["Select"].Width = 20;
                dgvSent.Columns["Select"].HeaderText = "";
                dgvSent.Columns["SNo"].Width = 35;
                dgvSent.Columns["SNo"].HeaderText = "";
                dgvSent.Columns["Rx#"].Width = 70;
                dgvSent.Columns["Fill_Date"].Width = 70;
                dgvSent.Columns["Patient"].Width = 140;
                dgvSent.Columns["NDC"].Width = 80;
                dgvSent.Columns["Drug"].Width = 200;
                dgvSent.Columns["RxS"].Width = 40;
                dgvSent.Columns["Sent"].Width = 40;
                dgvSent.Columns["Msg_ID"].Width = 50;
                dgvSent.Columns["MsgType"].Width = 50;
                dgvSent.Columns["RequestType"].Width = 100;
                dgvSent.Columns["Date"].Width = 120;
                dgvSent.Columns["SentBy"].Width = 100;
                dgvSent.Columns["MessageSent"].Width = 50;
                dgvSent.Columns["AckMessage"].Width = 150;

                foreach (DataGridViewRow dgr in dgvSent.Rows)
                {
                    try
                    { 
                        if (dgr.Cells["RxS"].Value.ToString() == "T-A")
                        {
                            dgr.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                        }
                        else if (dgr.Cells["RxS"].Value.ToString() == "PRO")
                        {
                            dgr.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                        }
                        else if (dgr.Cells["RxS"].Value.ToString() == "T-R")
                        {
                            dgr.Cells["RxS"].Style.BackColor = Color.Crimson;
                        }
                        else if (dgr.Cells["RxS"].Value.ToString() == "H")
                        {
                            dgr.Cells["RxS"].Style.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            dgr.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                        }
                    }
                    catch { }
                }

            }
            catch { }
        }
        /// <summary>
        /// Sent-grid copy of DgvSNoChangeColor, with the same EndEdit calls around the loop and the
        /// same empty flag from every caller.
        /// </summary>
        private void SentDgvSNoChangeColor(string flag)
        {
            dgvSent.EndEdit();
            foreach (DataGridViewRow row in dgvSent.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSent.EndEdit();
        }

        /// <summary>
        /// Checks every Sent row; this grid has no header rows.
        /// </summary>
        private void btnSentSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgr in dgvSent.Rows)
            {
                dgr.Cells["Select"].Value = true;
            }
            SentDgvSNoChangeColor("");
        }

        private void btnSentUnsellectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgr in dgvSent.Rows)
            {
                dgr.Cells["Select"].Value = false;
            }
            SentDgvSNoChangeColor("");
        }

        /// <summary>
        /// Same range check for the Received tab, loading messages through GetReceiverData.
        /// </summary>
        private void btnGenerateReceiver_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime dt1 = Convert.ToDateTime(dtpReceivedFromDate.Value);
                DateTime dt2 = Convert.ToDateTime(dtpReceivedToDate.Value);
                if (DateTime.Compare(dt1, dt2) > 0)
                {
                    GARLADOR.Validation.v.MsgBox("From Date should be less than To Date");
                    dtpReceivedFromDate.Focus();
                    dtpReceivedFromDate.Select();
                }
                else
                {
                    GetReceiverData(true);
                    dtpReceivedFromDate.Focus();
                    dtpReceivedFromDate.Select();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ScriptProQ", "btnSentGenerate_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        /// <summary>
        /// Loads Rx_ScriptProReceivedMsg rows for the Received range, newest RecordID first, with
        /// the same time stripping on CreatedDate as the Sent tab. Messages whose rxid matches no
        /// Rx still appear with empty Rx fields, since every join is a left join.
        /// </summary>
        private void GetReceiverData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[2].Text = "     Received Msg Q (0)     ";
                string str = "";
                str += " and (convert(datetime,convert(varchar(20),asq.CreatedDate,101)) between convert(datetime,'" + dtpReceivedFromDate.Value.ToString("MM/dd/yyyy") + "')" +
                    " and convert(datetime,'" + dtpReceivedToDate.Value.ToString("MM/dd/yyyy") + "')) ";

                DataTable dt = DB.GetData("select ROW_NUMBER() over(order by asq.RecordID desc) 'SNo',pr.RecordID RxID,pr.RxPrintID 'Rx#',pr.Fill_Date,pt.PName Patient, pre.PrescriberName Prescriber," +
                               "dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug, case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled," +
                               "case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype,asq.Version,asq.Msg_ID,asq.MsgType,asq.RequestType," +
                               "asq.ReceivedMsg,asq.AckMessage,asq.CreatedDate Date from Rx_ScriptProReceivedMsg asq " +
                               "left outer join RX_Process pr on pr.RecordID=asq.rxid " +
                               "left outer join rx_drug dr on dr.RecordID=pr.DrugId " +
                               "left outer join rx_patient pt on pt.RecordID=pr.PatientID " +
                               "left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId " +
                               "left outer join mRxStatus m1 on m1.ID=pr.RxStatus " +
                               "left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId " +
                               "left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where isnull(asq.RecordID,0)!='0'   " + str);

                if (dt.Rows.Count > 0)
                {
                    dgvReceived.Visible = true;
                    dgvReceived.DataSource = dt;
                    tabControl1.TabPages[2].Text = "     Received Msg Q (" + dt.Rows.Count + ")     ";
                    
                    SetDisplayColumnWidthReceived();
                }
                else
                {
                    if(showmsg == true)
                        GARLADOR.Validation.v.MsgBox("Record not Found.");
                    dgvReceived.DataSource = null;
                    dgvReceived.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ScriptProQ", "GetReceiverData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnGenerateReceiver.Focus();
                btnGenerateReceiver.Select();
            }
        }
        /// <summary>
        /// The Received grid hides every Rx detail column except Rx# and shows the message fields.
        /// It sizes no Select column and does not set ReadOnly false, and the designer wires no
        /// click handlers for selection on this grid.
        /// </summary>
        public void SetDisplayColumnWidthReceived()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvReceived, false, "Total,RxID,Qty", "SNo,Select,RxS,Action");
                dgvReceived.DefaultCellStyle.Font = new Font(dgvReceived.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvReceived.Columns["RxID"].Visible = false;
                dgvReceived.Columns["patienttype"].Visible = false;
                dgvReceived.Columns["Fill_Date"].Visible = false;
                dgvReceived.Columns["Patient"].Visible = false;
                dgvReceived.Columns["Prescriber"].Visible = false;
                dgvReceived.Columns["NDC"].Visible = false;
                dgvReceived.Columns["Drug"].Visible = false;
                dgvReceived.Columns["Plan"].Visible = false;
                dgvReceived.Columns["QtyFilled"].Visible = false;
                dgvReceived.Columns["RxTotal"].Visible = false;
                dgvReceived.Columns["RxS"].Visible = false;
                dgvReceived.Columns["SNo"].Width = 35;
                dgvReceived.Columns["SNo"].HeaderText = "";
                dgvReceived.Columns["Rx#"].Width = 100;
                dgvReceived.Columns["Version"].Width = 100;
                dgvReceived.Columns["Msg_ID"].Width = 100;
                dgvReceived.Columns["MsgType"].Width = 100;
                dgvReceived.Columns["RequestType"].Width = 70;
                dgvReceived.Columns["ReceivedMsg"].Width = 300;
                dgvReceived.Columns["AckMessage"].Width = 200;
                dgvReceived.Columns["Date"].Width = 120;
            }
            catch { }
        }

        /// <summary>
        /// Switching tabs reloads that tab silently from its current date pickers, so checkbox
        /// selections on the tab being shown are lost each time.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if(tabControl1.SelectedIndex==0)
                {
                    GetData(false);
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    GetSentData(false);
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    GetReceiverData(false);
                }
            }
            catch { }
        }

        /// <summary>
        /// A click anywhere in a data row toggles its Select value, sets its selection colours,
        /// then repaints every row; no grouping applies on this grid.
        /// </summary>
        private void dgvSent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvSent.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSent.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvSent.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    SentDgvSNoChangeColor("");
                }

            }
            catch { }
        }

        /// <summary>
        /// Sent and Received sort through ClsGeneral.DgvSortingSetting on header clicks; the
        /// Pending grid instead re-styles itself in its Sorted handler.
        /// </summary>
        private void dgvSent_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSent);
            }
            catch { }
        }

        private void dgvReceived_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvReceived);
            }
            catch { }
        }

        /// <summary>
        /// A right click on the RxS column opens the Rx history for that row in the parent
        /// ProcessRx form. Rx# is passed with dashes removed, so a value like 12-3 becomes 123. A
        /// click on a header or outside any cell gives an index of -1, the lookup throws and the
        /// catch ignores the click.
        /// </summary>
        private void dgvSearch_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The button name is compared in lower case, so only a right-button click passes.
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hit = dgvSearch.HitTest(e.X,e.Y);
                    if (dgvSearch.Columns[hit.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        GARLADOR.RxProcess.SearchRxHistory RxH = new GARLADOR.RxProcess.SearchRxHistory();
                        RxH.RxNo = dgvSearch.Rows[hit.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)(object)ParentForm).LoadForm(RxH);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same history shortcut for the Sent grid.
        /// </summary>
        private void dgvSent_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hit = dgvSent.HitTest(e.X, e.Y);
                    if (dgvSent.Columns[hit.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        GARLADOR.RxProcess.SearchRxHistory RxH = new GARLADOR.RxProcess.SearchRxHistory();
                        RxH.RxNo = dgvSent.Rows[hit.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)(object)ParentForm).LoadForm(RxH);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Asks for password verification before removing the checked Pending rows. resp is cleared
        /// first, so removal runs only if the dialog sets it back to true.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            GARLADOR.Inventory.VerifyCredential ok = new GARLADOR.Inventory.VerifyCredential();
            ok.resp = false;
            ok.UserType = "1";
            ClsGeneral.FormSetting(ok);
            ok.txtPassword1.Focus();
            ok.txtPassword1.Select();
            ok.lblVerify____________.Text = "Please verify password for 'Remove Rx# from Automation Q...'";

            ClsGeneral.BackGroundPopup(ok);

            if (ok.resp)
            {
                // HiddenRemove true takes the no-send branch of SendToMachine; with IsPrintLabel
                // false the Sent list is what gets reloaded afterwards.
                SendToMachine(false, dgvSearch,true);
            }
        }

        /// <summary>
        /// After each sort, widths and row colours are applied again; header rows keep their green
        /// band wherever the sort places them, though they need not sit above their patient's fills
        /// any more.
        /// </summary>
        private void dgvSearch_Sorted(object sender, EventArgs e)
        {
            try
            {
                SetDisplayColumnWidth();
            }
            catch { }
        }
    }
}
