/*
 * Runs a two-tab prescription queue. The Pending grid lists RX_Process rows flagged
 * ParataPassware='1' and not yet marked isSentParataPassware, grouped under one header row per
 * patient. The Sent grid lists rows already marked, filtered by sent date. GetData and GetSentData
 * build SQL filters from the combo boxes and date pickers, bind the results and style the grid;
 * the load handler, the Generate buttons, the tab switch and the nursing-home combo all go through
 * them. GetCheckedDetail turns ticked data rows into a comma list of RxIDs for SendToMachine,
 * EditRx and label printing. SendToMachine writes files to a configured shared folder, marks the
 * rows sent, logs transactions and reloads both grids, which moves rows from one tab to the other.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net.Mail;
using GARLADOR.BLL;

using System.IO.Ports;
using System.Runtime.InteropServices;
using Scanner;

using Newtonsoft.Json;

namespace BelmeRix.Drug
{
    public partial class ParataPassware : Form
    {
        /// <summary>
        /// Holds the result of the latest Controls.Find made by the focus-colour handlers; it is
        /// overwritten on every Enter or Leave, so its contents only matter within a single handler
        /// call.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Edit descriptors built by EditRx, one per split RxID. The whole array is handed to the
        /// parent ProcessRx form so that it can step through the selection.
        /// </summary>
        private GARLADOR.RefillAction[] arrRxEdit;
        /// <summary>
        /// The split pieces of the RxID list that EditRx builds. It is reset to null before each
        /// new split.
        /// </summary>
        private string[] arrrxid;
        /// <summary>
        /// The rights string returned for this screen. CheckUserRights accepts only "FullAccess"
        /// and "ReadOnly" and rejects anything else.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// One PrintingLog instance reused by deleteFromPrintQ. Its RecordId, CreatedBy and RPHID
        /// are overwritten before each Delete call.
        /// </summary>
        private GARLADOR.BLL.PrintingLog objPrintingLog = new GARLADOR.BLL.PrintingLog();

        #region "-----------------[ Form Declaration. ]---------------"
        /// <summary>
        /// The rights check runs before InitializeComponent. When access is denied, Close is called
        /// while the designer controls do not exist yet, and the boolean result is kept in Tag.
        /// </summary>
        public ParataPassware()
        {
            try
            {
                // Tag is set to the boxed bool so that the next line can cast it back. Any
                // exception ends up in the catch below and is reported there.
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
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "ParataPassware", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region "-----------------[ Check User Rights ]---------------"
        /// <summary>
        /// Returns true for full or read-only access and false otherwise. Read-only access disables
        /// the whole form, so every child control is inert even though the form still opens.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The rights lookup is keyed by the literal passed here. Only the two strings
                // compared below grant entry.
                Flag = GARLADOR.ClsGeneral.GetUserRights("509");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Setting Enabled on the form disables every contained control in one step,
                    // including the grids, Generate and Exit.
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "CheckUserRights", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // A failure while reading rights counts as no access, so the constructor will call
                // Close.
                return false;
            }
        }
        #endregion

        #region "-----------------[ Mouse Focus Buttons ]---------------"
        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling. Tabbing onto any wired button therefore
        /// looks the same as hovering over it.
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
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// On leave, the button's styling is reapplied through EnabledButton with its current
        /// Enabled state, so a disabled button keeps its disabled look.
        /// </summary>
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[]
                {
                    (Button) sender
                },
                                         ((Button)sender).Enabled);
        }
        #endregion

        #region "-----------------[ Object No.Cell For KeyDown ]---------------"

        /// <summary>
        /// Shared Enter handler for the combo boxes. It looks the sender up by name across all
        /// nested controls and colours the first match as the current control.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search is recursive (second argument true). When two controls share a name, only
            // the first match found is recoloured.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Mirror of the Enter handler: it restores the normal back colour of the control being
        /// left.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        /// <summary>
        /// Fills the LTC combo with nursing homes that have a Status other than '2' or 0 and at
        /// least one patient linked through nursingid. An extra "All" entry with value "0" sits at
        /// index 0.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                // The inner select keeps only homes referenced by some rx_patient.nursingid that
                // is not null or 0, so homes without patients are left out of the list.
                DataTable dt = GARLADOR.BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status] != '2' and [Status] != 0 and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by nursing_homename");
                if (dt != null)
                {
                    // A blank row is inserted at position 0 to act as the "All" choice, ahead of
                    // the alphabetically ordered homes.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    // Columns are addressed by position, so this relies on SELECT * returning
                    // RecordId first and Nursing_HomeName second for the "0"/"All" values to land
                    // in the bound members.
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "All";
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                    // Index 0 is "All". The SelectedIndexChanged handler ignores index 0, so this
                    // assignment does not trigger a reload.
                    cmbNursingHome.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "PopulateNursingHome", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Sets the filter defaults, then loads only the Pending grid. The Sent grid is filled
        /// later, when its tab is selected or a send completes.
        /// </summary>
        private void AutomationQ_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The combos must hold a selection before GetData runs, because GetData branches
                // on their SelectedIndex values. Index 0 of cmbRxStatus is "All".
                cmbRxStatus.SelectedIndex = 0;
                // Index 1 is "Active Rx#", so the first load filters on PrintOnMAR=1.
                cmbActiveRx.SelectedIndex = 1;
                PopulateNursingHome();
                cmbRxS.SelectedIndex = 0;
                dtpStartDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // Both date ranges default to the seven days up to the current date, inclusive at
                // both ends.
                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-7);
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpSentFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-7);
                dtpSentToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                
                // The tab captions start at zero. GetData overwrites the Pending count, and the
                // Sent count stays at zero until GetSentData runs.
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";
                tabControl1.TabPages[1].Text = "     Sent Q (0)     ";
                // false suppresses the "Record not Found." message, so an empty queue at startup
                // shows an empty tab with no popup.
                GetData(false);
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "AutomationQ_Load", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // The finally block always returns focus to Exit, whether loading succeeded or
                // not.
                btnClose.Focus();
                btnClose.Select();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validates the pending date range and reloads the Pending grid. Equal From and To dates
        /// pass, because only a From date later than To is rejected.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime fromDate = Convert.ToDateTime(dtpFromDate.Value);
                DateTime toDate = Convert.ToDateTime(dtpToDate.Value);

                // DateTime.Compare returns a positive value only when fromDate is later, so a
                // one-day range is allowed.
                if ((DateTime.Compare(fromDate, toDate)) > 0)
                {
                    GARLADOR.Validation.v.MsgBox("From Date should be less than To Date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
                else
                {
                    // true asks GetData to report an empty result, since the user asked for the
                    // search explicitly.
                    GetData(true);
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "btnGenReport_Click", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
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
        /// Builds the WHERE suffix from the filters, runs the pending query and binds its
        /// patient-grouped form to dgvSearch. When showmsg is true, an empty result also raises a
        /// message.
        /// </summary>
        private void GetData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The caption is reset first, so a failed or empty query leaves it showing zero.
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";
                string Ftr = "";
                // Both sides are truncated to whole days: fill_date goes through style 101
                // (mm/dd/yyyy) and back to datetime, and the pickers are formatted MM/dd/yyyy. A
                // fill at 15:30 on the To day truncates to that midnight and still satisfies the
                // <= test.
                Ftr = Ftr + " and (convert(datetime,convert(varchar(20),convert(datetime,pr.fill_date),101)) >= convert(datetime,'" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(20),convert(datetime,pr.fill_date),101)) <= convert(datetime,'" + dtpToDate.Value.ToString("MM/dd/yyyy") + "')) ";

                // cmbRxS index 1 ("New Rx#") keeps isrefill='0' and index 2 ("Refill Rx#") keeps
                // isrefill='1'. Index 0 adds no condition.
                if (cmbRxS.SelectedIndex == 1) Ftr += " and pr.isrefill='0' ";
                else if (cmbRxS.SelectedIndex == 2) Ftr += " and pr.isrefill='1' ";
                // Index 0 is the inserted "All" row, so only a real home adds a condition. Single
                // quotes in the value are doubled before the value is placed in the literal.
                if (cmbNursingHome.SelectedIndex > 0) Ftr += " and pt.nursingid='" + cmbNursingHome.SelectedValue.ToString().Trim().Replace("'", "''") + "'";

                // Index 1 ("Billed Rx#") keeps rxstatus values inside the fixed list and index 2
                // ("Unbilled Rx#") keeps the rest. Index 0 ("All") adds nothing.
                if (cmbRxStatus.SelectedIndex == 1)
                {
                    Ftr += " and pr.rxstatus in (1,3,5,8,9,10,13) ";
                }
                else if (cmbRxStatus.SelectedIndex == 2)
                {
                    // A NOT IN over the same list as the branch above, so the two choices
                    // partition every non-null rxstatus.
                    Ftr += " and pr.rxstatus not in (1,3,5,8,9,10,13) ";
                }

                // Index 0 is "In-Active Rx#" and matches PrintOnMAR null or 0. Index 1 is "Active
                // Rx#" and matches 1. Index 2, "All Rx#", adds no condition.
                if (cmbActiveRx.SelectedIndex == 0)
                {
                    Ftr += " and isnull(pr.PrintOnMAR,0)=0 ";
                }
                else if (cmbActiveRx.SelectedIndex == 1)
                {
                    Ftr += " and isnull(pr.PrintOnMAR,0)=1 ";
                }

                // The base condition admits only rows marked ParataPassware='1' and not yet
                // flagged as sent, and Ftr is appended after it. The SNo from ROW_NUMBER is
                // discarded by dgvformat, which renumbers per patient.
                DataTable dtSearch = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by pr.fill_date desc,pt.pname) 'SNo',pr.RecordID RxID,pr.PatientID,pr.RxPrintID 'Rx#',pr.Fill_Date,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug,pt.PName Patient, pre.PrescriberName Prescriber, case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled, case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype,pr.SigInfo,pr.Timings from RX_Process pr left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where isnull(pr.isSentParataPassware,0)=0 and isnull(pr.ParataPassware,0)='1' " + Ftr);
                if (dtSearch.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    // The grid shows the grouped copy rather than dtSearch itself, which is why it
                    // contains patient header rows.
                    dgvSearch.DataSource = dgvformat(dtSearch);
                    // The count is taken from the raw query, so header rows are not counted. Two
                    // patients with three Rx in total show 3 even though the grid has 5 rows.
                    tabControl1.TabPages[0].Text = "     Pending Q (" + dtSearch.Rows.Count + ")     ";
                    SetDisplayColumnWidth();
                    // The finally block below runs afterwards and moves focus to btnClose, so
                    // focus ends on Exit.
                    btnGenReport.Focus();
                    btnGenReport.Select();
                }
                else
                {

                    if (showmsg) GARLADOR.Validation.v.MsgBox("Record not Found.");
                    // Clearing DataSource before hiding the grid drops the previous results, so
                    // stale rows cannot be ticked and sent.
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "GetData", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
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
        /// Returns a table with the same schema as Dt in which each patient's rows follow one
        /// header row. The header row carries only the patient name in the Drug column and leaves
        /// SNo empty. SNo restarts at 1 for each patient. Patients appear in the order of their
        /// first row in Dt. Example: rows for patients A, B, A give header A, A 1, A 2, header B, B
        /// 1.
        /// </summary>
        private DataTable dgvformat(DataTable Dt)
        {
            DataTable DT = new DataTable();
            try
            {
                // Clone copies the columns but no rows, so every row is added explicitly below.
                DT = Dt.Clone();
                string PatientIDs = "";
                DataRow[] foundRows;
                DataRow _dR, _dR1;
                int SNo = 1;

                foreach (DataRow dr in Dt.Rows)
                {
                    try
                    {

                        // PatientIDs is a comma-wrapped list such as ",12,34,". Searching for
                        // ",id," means patient 1 does not match 12, and each patient is grouped
                        // only once.
                        if (PatientIDs.Contains("," + dr["PatientID"].ToString() + ","))
                        {
                            continue;
                        }

                        // The first ID gets both a leading and a trailing comma; later IDs only
                        // add a trailing one. This keeps every ID enclosed by commas.
                        if (PatientIDs.Trim() == "") PatientIDs = "," + dr["PatientID"].ToString() + ",";
                        else PatientIDs = PatientIDs + dr["PatientID"].ToString() + ",";
                        // All rows of this patient are collected at once, wherever they sit in Dt,
                        // so the group stays together even when the source interleaves patients.
                        foundRows = Dt.Select("PatientID='" + dr["PatientID"].ToString() + "'");

                        if (foundRows.Length > 0)
                        {
                            // The header row leaves every column null except Drug. The empty SNo
                            // is the marker that the selection, colouring and GetCheckedDetail
                            // code uses to tell headers from data rows.
                            _dR1 = DT.NewRow();
                            _dR1["Drug"] = foundRows[0]["Patient"].ToString();
                            DT.Rows.Add(_dR1);
                            // Numbering restarts for each patient, so SNo is a position within the
                            // group rather than across the grid.
                            SNo = 1;
                            foreach (DataRow foundRow in foundRows)
                            {
                                try
                                {
                                    _dR = DT.NewRow();
                                    foreach (DataColumn dc in DT.Columns)
                                    {
                                        try
                                        {
                                            // SNo is written as text into the cloned column. Every
                                            // other column is copied by name as a string, which
                                            // the DataTable converts back to the column type.
                                            if (dc.ColumnName == "SNo")
                                                _dR[dc.ColumnName] = SNo.ToString();
                                            else
                                                _dR[dc.ColumnName] = foundRow[dc.ColumnName].ToString();
                                        }
                                        catch
                                        {

                                        }
                                    }
                                    // A row is added even if some of its columns failed to
                                    // convert; the empty per-column catch leaves those cells null.
                                    DT.Rows.Add(_dR);
                                    SNo += 1;

                                }
                                catch
                                {
                                }
                            }
                            DT.AcceptChanges();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "dgvFormat", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            // On an outer failure, the rows grouped so far are still returned, after the message
            // has been shown and logged.
            return DT;
        }

        #region " ---------- [ Generate Grid Settings and Column's width ] -------------- "
        /// <summary>
        /// Configures dgvSearch after binding: shared grid settings, sorting off, only the Select
        /// column editable, ID and grouping columns hidden, fixed widths, and row colours. It does
        /// nothing on an empty grid.
        /// </summary>
        public void SetDisplayColumnWidth()
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    // The shared DgvSetting call is made with the "true" flag and the two column
                    // lists. Every later line in this method addresses a Select column, which the
                    // query itself does not return.
                    GARLADOR.ClsGeneral.DgvSetting(dgvSearch, true, "Total,RxID,QtyFilled", "SNo,Select,RxS,Action");
                    // Sorting is disabled because reordering would separate patient header rows
                    // from the rows under them.
                    GARLADOR.ClsGeneral.DisableDGVSorting(dgvSearch);
                    dgvSearch.DefaultCellStyle.Font = new System.Drawing.Font(dgvSearch.DefaultCellStyle.Font.FontFamily, (float)8.0, FontStyle.Regular);


                    dgvSearch.ReadOnly = false;
                    foreach (DataGridViewColumn dgvC in dgvSearch.Columns) //column edit setting
                    {
                        // Only the Select column stays editable (compared case-insensitively), so
                        // users can tick rows but cannot edit the data.
                        if (dgvC.Name.ToLower() == "select") { }
                        else
                            dgvC.ReadOnly = true;
                    }

                    dgvSearch.Columns["PatientID"].Visible = false;
                    dgvSearch.Columns["RxID"].Visible = false;
                    dgvSearch.Columns["patienttype"].Visible = false;
                    // Patient is hidden here because each group's header row already shows the
                    // name in the Drug column.
                    dgvSearch.Columns["Patient"].Visible = false;
                    dgvSearch.Columns["Plan"].Visible = false;
                    dgvSearch.Columns["RxTotal"].Visible = false;

                    dgvSearch.Columns["Select"].Width = 20;
                    dgvSearch.Columns["Select"].HeaderText = "";
                    dgvSearch.Columns["SNo"].Width = 35;
                    dgvSearch.Columns["SNo"].HeaderText = "";
                    dgvSearch.Columns["Rx#"].Width = 75;
                    dgvSearch.Columns["Fill_Date"].Width = 70;
                    dgvSearch.Columns["NDC"].Width = 80;
                    dgvSearch.Columns["Drug"].Width = 200;
                    dgvSearch.Columns["Prescriber"].Width = 100;
                    dgvSearch.Columns["QtyFilled"].Width = 45;
                    dgvSearch.Columns["QtyFilled"].HeaderText = "Qty";
                    dgvSearch.Columns["RxS"].Width = 40;
                    dgvSearch.Columns["SigInfo"].Width = 200;
                    dgvSearch.Columns["Timings"].Width = 200;

                    foreach (DataGridViewRow r in dgvSearch.Rows)
                    {
                        try
                        {
                            // Header rows are found by their empty SNo. A DBNull cell renders ""
                            // through ToString.
                            if (r.Cells["SNo"].Value.ToString() == "")
                            {
                                // The header row is painted light green in both normal and
                                // selected state, with a bold font, so it stands out from the Rx
                                // rows under it.
                                r.DefaultCellStyle.BackColor = Color.LightGreen;
                                r.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                                r.DefaultCellStyle.Font = new System.Drawing.Font(dgvSearch.DefaultCellStyle.Font.FontFamily, (float)8.0, FontStyle.Bold);
                            }
                            else
                            {
                                // Data rows colour only the RxS cell by its short status text.
                                // T-A, PRO, T-R and H each get a fixed colour, and any other
                                // value, including an empty one, gets PaleGoldenrod.
                                if (r.Cells["RxS"].Value.ToString() == "T-A")
                                {
                                    r.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                                }
                                else if (r.Cells["RxS"].Value.ToString() == "PRO")
                                {
                                    r.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                                }
                                else if (r.Cells["RxS"].Value.ToString() == "T-R")
                                {
                                    r.Cells["RxS"].Style.BackColor = Color.Crimson;
                                }
                                else if (r.Cells["RxS"].Value.ToString() == "H")
                                {
                                    r.Cells["RxS"].Style.BackColor = Color.LightGreen;
                                }
                                else
                                {
                                    r.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                                }
                            }                           
                        }
                        catch { }
                    }
                }
            }
            catch
            { }
        }
        #endregion

        #region " ------------ [ To Set the color of SNo on find Grid  ] ------------------- "
        /// <summary>
        /// Recolours the Select and SNo cells of every row according to the tick state. "find" sets
        /// the selection colours for ticked rows; any other flag sets the normal back colour. Every
        /// call shown passes an empty string.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a checkbox that is still being edited, so that Value reflects the
            // user's latest click before it is read.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow r in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }
        #endregion

        /// <summary>
        /// Ticks every row, header rows included. This is harmless for sending, because
        /// GetCheckedDetail skips rows whose SNo is empty.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvSearch.Rows)
            {
                r.Cells["Select"].Value = true;
            }
            DgvSNoChangeColor("");
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvSearch.Rows)
            {
                r.Cells["Select"].Value = false;
            }
            DgvSNoChangeColor("");
        }

        /// <summary>
        /// Edits the ticked pending Rx in the parent ProcessRx form.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditRx(dgvSearch);
        }

        /// <summary>
        /// Opens the ticked rows of the given grid for editing. It passes every ID to the parent
        /// ProcessRx form, with the first ID as the starting record, then closes this form. Any
        /// failure, including a parent of another type, is swallowed and nothing happens.
        /// </summary>
        private void EditRx(DataGridView dgv)
        {
            try
            {
                string RxIDs = GetCheckedDetail("RxID", dgv);
                // GetCheckedDetail returns "0" when nothing is ticked, because it always appends a
                // trailing "0".
                if (RxIDs == "0" || RxIDs == "") { GARLADOR.Validation.v.MsgBox("No Record Selected..!!"); return; }
                arrrxid = null;
                arrrxid = RxIDs.Split(Convert.ToChar(","));

                arrRxEdit = new GARLADOR.RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string str in arrrxid)
                {
                    arrRxEdit[i] = new GARLADOR.RefillAction();
                    // Each descriptor uses OpenMode "2" and its own RxID, matching the OpenMode 2
                    // set on the parent below.
                    arrRxEdit[i].OpenMode = "2";
                    arrRxEdit[i].RxRecordIDForEdit = str;
                    i++;
                }
                if (arrRxEdit.Length != 0)
                {
                    // The cast requires this form to be hosted inside a GARLADOR.ProcessRx. Any
                    // other parent throws here and the empty catch ends the method.
                    GARLADOR.ProcessRx pRx = (GARLADOR.ProcessRx)this.ParentForm;
                    pRx.OpenMode = 2;
                    pRx.FromProfile = 1;
                    // The first selected Rx is both the record loaded for editing and the compare
                    // target. ArrRxIDs carries the whole selection.
                    pRx.RxRecordIDForEdit = arrRxEdit[0].RxRecordIDForEdit;
                    pRx.ArrRxIDs = arrRxEdit;
                    pRx.RxRecordIDForCompare = arrRxEdit[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    // The parent loads its Rx form before this one closes. SetCursor is then
                    // called on the parent, which is still alive after Close.
                    pRx.LoadRxForm();
                    Close();
                    pRx.SetCursor(false);
                }
            }
            catch { }
        }

        /// <summary>
        /// Clicking any cell toggles that row's tick, not only clicks in the Select column.
        /// Clicking a header row also sets every row of that patient to the header's new state and
        /// stops at the next header row.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the column header and ColumnIndex -1 is the row-header strip;
                // clicks there are ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        for (int i = e.RowIndex + 1; i < dgvSearch.Rows.Count; i++)
                        {
                            if (dgvSearch.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            // The two steps below cancel out into "copy the header's state": with
                            // the header now ticked, the row is first set to false and then
                            // toggled to true. With the header unticked, it ends false.
                            if (!Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                            {
                                dgvSearch.Rows[i].Cells["select"].Value = true;
                            }
                            else
                            {
                                dgvSearch.Rows[i].Cells["select"].Value = false;
                            }
                            dgvSearch.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value);
                            // The selection colours of each child row follow its new tick state,
                            // so the whole group shows as ticked or unticked together.
                            if (Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value))
                            {
                                dgvSearch.Rows[i].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                dgvSearch.Rows[i].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                dgvSearch.Rows[i].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                                dgvSearch.Rows[i].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                    else
                        if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        foreach (DataGridViewRow r in dgvSearch.Rows)
                        {
                            if (Convert.ToBoolean(dgvSearch.Rows[r.Index].Cells["select"].Value))
                            {
                                dgvSearch.Rows[r.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[r.Index].Cells["select"].Value);
                            }
                        }
                    }

                    // The clicked row's colours are set after any group propagation. The full
                    // recolour then brings the normal back colours of every row into line.
                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                    DgvSNoChangeColor("");
                }
            }
            catch
            { }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }


        /// <summary>
        /// Exports the ticked pending Rx to the shared folder and marks them sent.
        /// </summary>
        private void btnSendPrint_Click(object sender, EventArgs e)
        {
            SendToMachine(true,dgvSearch,false,false);           
        }

        /// <summary>
        /// Returns the given field of every ticked data row as a comma list that always ends in
        /// "0". Ticks on rows "12" and "15" give "12,15,0", and no ticks give "0". Header rows,
        /// whose SNo is empty, are skipped even when ticked.
        /// </summary>
        private string GetCheckedDetail(string field, DataGridView dgv)
        {
            string selected = string.Empty;
            int i;
            try
            {
                for (i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    // FormattedValue of a checkbox cell is a bool. An unticked cell yields false
                    // rather than the null a raw Value could hold, so the cast is safe for new
                    // rows.
                    if ((bool)dgv.Rows[i].Cells["Select"].FormattedValue == true)
                    {
                        if (dgv.Rows[i].Cells["SNo"].Value.ToString() != "")
                        {
                            selected += dgv.Rows[i].Cells[field].Value.ToString() + ",";
                        }
                    }

                }
                // The trailing "0" keeps the list free of a dangling comma, so it can be dropped
                // straight into an SQL IN (...) clause.
                selected = selected + "0";
                return selected;
            }
            catch (Exception ex)
            {
                // The exception is rethrown to the caller's handler, where it is logged and shown.
                throw ex;
            }

        }

        /// <summary>
        /// Runs the send, re-send or remove flow for the ticked rows of dgv. Unless HiddenRemove is
        /// set, it validates the shared folder and the days value, asks BelmeRix.ParataPassware for
        /// order and drug file text and writes whatever was produced. If anything was written, or
        /// when removing, it marks the rows sent, logs one transaction per ID, optionally marks
        /// product verification, and reloads both grids.
        /// </summary>
        private void SendToMachine( bool IsPrintLabel,DataGridView dgv,bool ReSent,bool HiddenRemove)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string Path = "";
                bool FoundError=false;
                bool isSent = false;
                // The ID list is taken once and reused for the file builders, the UPDATE
                // statements and the per-ID transaction loop, so all steps act on the same
                // selection.
                string RecordIDs = GetCheckedDetail("RxID", dgv);
                if (RecordIDs == "0" || RecordIDs == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }

                // The removal path skips every file and validation step and goes straight to
                // marking the rows sent. The removed Rx therefore leave the Pending queue and
                // appear in the Sent queue.
                if (!HiddenRemove)
                {
                    // The folder setting is read from the first RX_Miscellaneous row with a
                    // non-empty ParataPasswareSharedPath.
                    DataTable dt = GARLADOR.BLL.DB.GetData("select ParataPasswareSharedPath from RX_Miscellaneous where isnull(ParataPasswareSharedPath,'')!=''");

                    if (!(dt.Rows.Count > 0))
                    {
                        Cursor.Current = Cursors.Arrow;
                        GARLADOR.Validation.v.MsgBox("Parata Passware Shared Folder Path setting not found in rx setting.");
                        return;
                    }

                    Path = dt.Rows[0]["ParataPasswareSharedPath"].ToString().Trim();

                    if (Path == "")
                    {
                        Cursor.Current = Cursors.Arrow;
                        GARLADOR.Validation.v.MsgBox("Parata Passware Shared Folder Path setting not found in rx setting.");
                        return;
                    }

                    // Directory.Exists also returns false when the path exists but cannot be
                    // reached from this machine, which the message reflects.
                    if (!System.IO.Directory.Exists(Path))
                    {
                        Cursor.Current = Cursors.Arrow;
                        GARLADOR.Validation.v.MsgBox("Parata Passware Shared Folder Path Not accessible from this pc.");
                        return;
                    }

                    // The days value must pass the shared IsNumeric check, be positive and contain
                    // no decimal point before any file is built.
                    if (!GARLADOR.ClsGeneral.IsNumeric(txtDays.Text.Trim()))
                    {
                        Cursor.Current = Cursors.Arrow;
                        GARLADOR.Validation.v.MsgBox("Invalid days.");
                        txtDays.Focus();
                        txtDays.SelectAll();
                        return;
                    }

                    if (Convert.ToInt32(txtDays.Text.Trim()) <= 0)
                    {
                        Cursor.Current = Cursors.Arrow;
                        GARLADOR.Validation.v.MsgBox("Invalid days.");
                        txtDays.Focus();
                        txtDays.SelectAll();
                        return;
                    }

                    if (txtDays.Text.Trim().Contains("."))
                    {
                        Cursor.Current = Cursors.Arrow;
                        GARLADOR.Validation.v.MsgBox("Invalid days.");
                        txtDays.Focus();
                        txtDays.SelectAll();
                        return;
                    }

                    // This is the BelmeRix.ParataPassware class in the parent namespace, not this
                    // form, which lives in BelmeRix.Drug.
                    BelmeRix.ParataPassware PW = new BelmeRix.ParataPassware();
                    // The start date is formatted to MM/dd/yyyy and parsed back, which drops its
                    // time part so that the file builder gets midnight of the chosen day.
                    string str = PW.GetOrderFile(RecordIDs,Convert.ToDateTime(dtpStartDate.Value.ToString("MM/dd/yyyy"))
                        ,txtDays.Text.Trim(),out FoundError);

                    // The out flag is read as success: false shows the returned text as the error,
                    // and true goes on to write the order file.
                    if (!FoundError)
                    {
                        GARLADOR.Validation.v.MsgBox("Error in create order file - \r\n" + str);
                    }
                    else
                    {
                        System.IO.DirectoryInfo Folder = new System.IO.DirectoryInfo(Path);
                        // Before a successful order file is written, every file in the top level
                        // of the shared folder is deleted. After an export, the folder holds only
                        // this run's files.
                        foreach (System.IO.FileInfo SubFile in Folder.GetFiles())
                        {
                            SubFile.Delete();
                        }

                        if (str.Trim() != "")
                        {
                            // The name uses hh, the 12-hour clock, so an export at 13:05 is
                            // stamped 0105. Two exports in the same minute produce the same name,
                            // and the later write replaces the earlier file.
                            string FileName = "Order_" + System.DateTime.Now.ToString("MMddyyyy") + "_" + System.DateTime.Now.ToString("hhmm") + ".txt";
                            System.IO.File.WriteAllText(Path + @"\" + FileName, str);
                            isSent = true;
                        }
                    }
                    // The drug file is requested even when the order file failed. If it succeeds,
                    // it is written into the folder, which was not cleared in that case.
                    str = PW.GetDrugFile(RecordIDs, out FoundError);
                    // As with the order file, a true flag means success. Empty text writes
                    // nothing, and isSent is set only when a file is actually written.
                    if (FoundError && str.Trim() != "")
                    {
                        string FileName = "Drug_" + System.DateTime.Now.ToString("MMddyyyy") + "_" + System.DateTime.Now.ToString("hhmm") + ".drg";
                        System.IO.File.WriteAllText(Path + @"\" + FileName, str);
                        isSent = true;
                    }
                }
                else
                {
                    // The removal path counts as sent so that the shared marking and logging below
                    // still run.
                    isSent = true;
                }

                if (isSent)
                {
                    // Every listed ID is flagged as sent and stamped with the server time. A
                    // re-send updates ParataPasswareSentDate, which moves the row to the top of
                    // the Sent grid.
                    GARLADOR.BLL.DB.GetData("update RX_Process set isSentParataPassware=1,ParataPasswareSentDate=getdate() where Recordid in (" + RecordIDs + ") ");
                   
                    string[] arrRxIDs = RecordIDs.Split(',');
                    foreach (string RecordId in arrRxIDs)
                    {
                        try
                        {
                            // Split on ',' can produce empty pieces, which are skipped before the
                            // transaction insert.
                            if (RecordId.Trim() == "") continue;
                            // The transaction type follows the mode: 67 for removal, 66 for
                            // re-send and 65 for a first send, each with its matching description.
                            if (HiddenRemove)
                            {
                                GARLADOR.BLL.DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)  values('" + GlobalData.GlobalVariables.RPH_RecordID + "',67,'" + RecordId.Trim() + "','Rx Removed From Parata Passware',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "')");
                            }
                            else
                            {
                                if (ReSent)
                                {
                                    GARLADOR.BLL.DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)  values('" + GlobalData.GlobalVariables.RPH_RecordID + "',66,'" + RecordId.Trim() + "','Rx Re-Sent to Parata Passware',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "')");
                                }
                                else
                                {
                                    GARLADOR.BLL.DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy)  values('" + GlobalData.GlobalVariables.RPH_RecordID + "',65,'" + RecordId.Trim() + "','Rx Sent to Parata Passware',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "')");
                                }
                            }
                        }
                        catch
                        { }
                    }

                    // When the global product-verification setting is "1", every sent Rx is also
                    // marked product verified, with the current date, pharmacist and user, and the
                    // fixed remark.
                    if (GlobalData.GlobalVariables.Apply_ProductVerification_Queue == "1")
                    {
                        GARLADOR.BLL.DB.GetData("update RX_Process set ProductVerifiedDate='" + GlobalData.GlobalVariables.CurrentDate + "',ProductVerifiedByRPH='" + GlobalData.GlobalVariables.RPH_RecordID + "', ProductVerifiedBy='" + GlobalData.GlobalVariables.LoggedInUserID + "', IsProductVerify=1, ProductRemarks='Product Verified From Parata Passware Q' where Recordid in (" + RecordIDs + ") ");
                    }
                    
                    if (HiddenRemove) GARLADOR.Validation.v.MsgBox("Selected Rx removed from Parata passware Q successfully.");
                    else GARLADOR.Validation.v.MsgBox("Parata passware Order and drug file exported successfully.");                    
                    // Both grids are reloaded, so the sent rows leave Pending and appear in Sent,
                    // and all ticks are cleared.
                    GetData(false);
                    GetSentData(false);
                }
                btnClose.Focus();
                btnClose.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "SendToMachine", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                btnClose.Focus();
                btnClose.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                
            }
        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Editing from the Sent tab uses the same EditRx flow on dgvSent.
        /// </summary>
        private void btnSendEditRx_Click(object sender, EventArgs e)
        {
            EditRx(dgvSent);
        }

        /// <summary>
        /// Re-send reuses the full export path on the Sent grid and logs transaction 66 instead of
        /// 65.
        /// </summary>
        private void btnReSend_Click(object sender, EventArgs e)
        {
            SendToMachine(false, dgvSent, true, false);
        }

        /// <summary>
        /// Validates the sent-date range and reloads the Sent grid. As on the Pending tab, equal
        /// dates are allowed.
        /// </summary>
        private void btnSentGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime fromDate = Convert.ToDateTime(dtpSentFromDate.Value);
                DateTime toDate = Convert.ToDateTime(dtpSentToDate.Value);

                if ((DateTime.Compare(fromDate, toDate)) > 0)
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
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "btnSentGenerate_Click", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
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
        /// Loads rows already flagged isSentParataPassware=1 whose sent day falls within the Sent
        /// range. Only the nursing-home filter is also applied. The table is bound directly, with
        /// no patient grouping.
        /// </summary>
        private void GetSentData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[1].Text = "     Sent Q (0)     ";
                string Ftr = "";
                // ParataPasswareSentDate is truncated to the day with style 101, and BETWEEN is
                // inclusive, so anything sent on the To day matches whatever its time.
                Ftr = Ftr + " and (convert(datetime,convert(varchar(20),pr.ParataPasswareSentDate,101)) between convert(datetime,'" + dtpSentFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpSentToDate.Value.ToString("MM/dd/yyyy") + "')) ";
                if (cmbNursingHome.SelectedIndex > 0) Ftr += " and pt.nursingid='" + cmbNursingHome.SelectedValue.ToString().Trim().Replace("'", "''") + "'";

                // Rows are ordered by sent date, newest first, while SNo comes from ROW_NUMBER
                // over fill date and patient name, so the displayed SNo values need not be in
                // sequence.
                DataTable dtSearch = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(order by pr.fill_date desc,pt.pname) 'SNo',pr.RecordID RxID,pr.PatientID,pr.RxPrintID 'Rx#',pr.Fill_Date,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug,pt.PName Patient, pre.PrescriberName Prescriber, case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled, case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype,pr.SigInfo,pr.Timings,pr.ParataPasswareSentDate SentDate  from RX_Process pr left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where isnull(pr.isSentParataPassware,0)=1 " + Ftr+" order by pr.ParataPasswareSentDate desc");
                if (dtSearch.Rows.Count > 0)
                {
                    dgvSent.Visible = true;
                    // Binding the raw table means every row has a non-empty SNo, so each row
                    // counts as a data row for ticking and for GetCheckedDetail.
                    dgvSent.DataSource = dtSearch;
                    tabControl1.TabPages[1].Text = "     Sent Q (" + dtSearch.Rows.Count + ")     ";
                    SetDisplayColumnWidthSent();
                }
                else
                {
                    if (showmsg) GARLADOR.Validation.v.MsgBox("Record not Found.");
                    dgvSent.DataSource = null;
                    dgvSent.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "GetData", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // Focus ends on the Sent Generate button here, unlike GetData, which ends on Exit.
                btnSentGenerate.Focus();
                btnSentGenerate.Select();
            }
        }

        #region " ---------- [ Generate Grid Settings and Column's width ] -------------- "
        /// <summary>
        /// Sets up dgvSent like the Pending grid but leaves sorting on. It keeps the Patient column
        /// visible because there are no header rows, and it adds a width for SentDate.
        /// </summary>
        public void SetDisplayColumnWidthSent()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvSent, true, "Total,RxID,QtyFilled", "SNo,Select,RxS,Action");                
                dgvSent.DefaultCellStyle.Font = new System.Drawing.Font(dgvSent.DefaultCellStyle.Font.FontFamily, (float)8.0, FontStyle.Regular);


                // As on the Pending grid, only the Select column stays editable.
                dgvSent.ReadOnly = false;
                foreach (DataGridViewColumn dgvC in dgvSent.Columns) //column edit setting
                {
                    if (dgvC.Name.ToLower() == "select") { }
                    else
                        dgvC.ReadOnly = true;
                }
                
                dgvSent.Columns["PatientID"].Visible = false;
                dgvSent.Columns["RxID"].Visible = false;
                dgvSent.Columns["patienttype"].Visible = false;
                dgvSent.Columns["Plan"].Visible = false;
                dgvSent.Columns["RxTotal"].Visible = false;                

                dgvSent.Columns["Select"].Width = 20;
                dgvSent.Columns["Select"].HeaderText = "";
                dgvSent.Columns["SNo"].Width = 35;
                dgvSent.Columns["SNo"].HeaderText = "";
                dgvSent.Columns["Rx#"].Width = 75;
                dgvSent.Columns["Fill_Date"].Width = 80;
                dgvSent.Columns["NDC"].Width = 80;
                dgvSent.Columns["Drug"].Width = 170;
                dgvSent.Columns["Patient"].Width = 140;
                dgvSent.Columns["Prescriber"].Width = 120;
                dgvSent.Columns["QtyFilled"].Width = 45;
                dgvSent.Columns["QtyFilled"].HeaderText = "Qty";
                dgvSent.Columns["RxS"].Width = 70;
                dgvSent.Columns["SigInfo"].Width = 150;
                dgvSent.Columns["Timings"].Width = 150;
                dgvSent.Columns["SentDate"].Width = 120;

                foreach (DataGridViewRow r in dgvSent.Rows)
                {
                    try
                    {
                        if (r.Cells["SNo"].Value.ToString() == "")
                        {
                            r.DefaultCellStyle.BackColor = Color.LightGreen;
                            r.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                            // The font family is taken from dgvSearch's default style, not
                            // dgvSent's.
                            r.DefaultCellStyle.Font = new System.Drawing.Font(dgvSearch.DefaultCellStyle.Font.FontFamily, (float)8.0, FontStyle.Bold);
                        }
                        else
                        {
                            // The same RxS colour mapping as the Pending grid, so a status reads
                            // the same colour on both tabs.
                            if (r.Cells["RxS"].Value.ToString() == "T-A")
                            {
                                r.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                            }
                            else if (r.Cells["RxS"].Value.ToString() == "PRO")
                            {
                                r.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                            }
                            else if (r.Cells["RxS"].Value.ToString() == "T-R")
                            {
                                r.Cells["RxS"].Style.BackColor = Color.Crimson;
                            }
                            else if (r.Cells["RxS"].Value.ToString() == "H")
                            {
                                r.Cells["RxS"].Style.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                r.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                            }
                        }
                    }
                    catch { }
                }
            }
            catch
            { }
        }
        #endregion

        #region " ------------ [ To Set the color of SNo on find Grid  ] ------------------- "

        /// <summary>
        /// The Sent-grid counterpart of DgvSNoChangeColor, with the same branches and colours.
        /// </summary>
        private void SentDgvSNoChangeColor(string flag)
        {
            dgvSent.EndEdit();
            foreach (DataGridViewRow r in dgvSent.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSent.EndEdit();
        }
        #endregion

        /// <summary>
        /// Ticks every row of the Sent grid and recolours the Select and SNo cells.
        /// </summary>
        private void btnSentSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvSent.Rows)
            {
                r.Cells["Select"].Value = true;
            }
            SentDgvSNoChangeColor("");
        }

        private void btnSentUnsellectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in dgvSent.Rows)
            {
                r.Cells["Select"].Value = false;
            }
            SentDgvSNoChangeColor("");
        }

        /// <summary>
        /// Each tab switch requeries the tab being shown, so ticks made on that tab before leaving
        /// it are discarded.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    GetData(false);
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    GetSentData(false);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same toggle-and-propagate logic as dgvSearch_CellClick, applied to dgvSent.
        /// </summary>
        private void dgvSent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvSent.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value);
                    if (dgvSent.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        for (int i = e.RowIndex + 1; i < dgvSent.Rows.Count; i++)
                        {
                            if (dgvSent.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            if (!Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                            {
                                dgvSent.Rows[i].Cells["select"].Value = true;
                            }
                            else
                            {
                                dgvSent.Rows[i].Cells["select"].Value = false;
                            }
                            dgvSent.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvSent.Rows[i].Cells["select"].Value);
                            if (Convert.ToBoolean(dgvSent.Rows[i].Cells["select"].Value))
                            {
                                dgvSent.Rows[i].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                dgvSent.Rows[i].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                dgvSent.Rows[i].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                                dgvSent.Rows[i].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                    else
                        if (dgvSent.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value))
                        {
                            foreach (DataGridViewRow r in dgvSent.Rows)
                            {
                                if (Convert.ToBoolean(dgvSent.Rows[r.Index].Cells["select"].Value))
                                {
                                    dgvSent.Rows[r.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSent.Rows[r.Index].Cells["select"].Value);
                                }
                            }
                        }
                    if (Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSent.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvSent.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                    SentDgvSNoChangeColor("");
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Sorting is delegated to the shared helper only on the Sent grid, which has no grouping
        /// to break.
        /// </summary>
        private void dgvSent_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvSent);
            }
            catch
            { }
        }

        /// <summary>
        /// A right-click on the RxS column opens the history form for that row's Rx number, with
        /// dashes removed, inside the parent ProcessRx form.
        /// </summary>
        private void dgvSearch_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The mouse button is compared by its enum name in lower case, so only
                // MouseButtons.Right passes.
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hitTest;
                    // A right-click outside any cell gives ColumnIndex -1. The column lookup then
                    // throws, and the empty catch ignores the click.
                    hitTest = dgvSearch.HitTest(e.X, e.Y);
                    if (dgvSearch.Columns[hitTest.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        GARLADOR.RxProcess.SearchRxHistory t = new GARLADOR.RxProcess.SearchRxHistory();
                        // The Rx number is taken from the Rx# cell with every "-" stripped before
                        // it is passed on.
                        t.RxNo = dgvSearch.Rows[hitTest.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(t);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same right-click history lookup as on the Pending grid, for dgvSent.
        /// </summary>
        private void dgvSent_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hitTest;
                    hitTest = dgvSent.HitTest(e.X, e.Y);
                    if (dgvSent.Columns[hitTest.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        GARLADOR.RxProcess.SearchRxHistory t = new GARLADOR.RxProcess.SearchRxHistory();
                        t.RxNo = dgvSent.Rows[hitTest.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(t);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Choosing a specific home reloads both grids at once. Going back to "All" (index 0) does
        /// not reload, so the grids keep the previous home's rows until Generate is pressed or the
        /// tab changes.
        /// </summary>
        private void cmbNursingHome_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbNursingHome.SelectedIndex > 0)
                {
                    GetData(false);
                    GetSentData(false);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// The "Export" button on the Pending tab sends the grid as displayed, header rows
        /// included, to the shared report exporter and shows progress in progressBar1.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReport(dgvSearch, "Parata_Passware_PendingQ",progressBar1);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Prints one label for each ticked data row of the given grid. Each RxID goes through
        /// PrintLabel with a single copy, and a failure on one ID does not stop the others.
        /// </summary>
        private void PrintRetailLabel(DataGridView dgv)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string RecordIDs = GetCheckedDetail("RxID", dgv);
                if (RecordIDs == "0" || RecordIDs == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }
                bool FoundError = false;
                // The split list includes the trailing "0" sentinel added by GetCheckedDetail.
                // Only empty pieces are skipped here.
                string[] arrRxIDs = RecordIDs.Split(',');
                foreach (string RecordId in arrRxIDs)
                {
                    try
                    {
                        if (RecordId.Trim() == "") continue;
                        PrintLabel("1", RecordId);
                    }
                    catch
                    { }
                }

                if (FoundError)
                {
                    GARLADOR.Validation.v.MsgBox("Retail Label Printed successfully.");
                    GetData(false);
                    GetSentData(false);
                }
                btnClose.Focus();
                btnClose.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "PrintRetailLabel", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                btnClose.Focus();
                btnClose.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The "Export" button on the Sent tab, with the same exporter and a separate report name.
        /// </summary>
        private void btnPrintRetailLabelSent_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSent.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReport(dgvSent, "Parata_Passware_SentQ", progressBar1);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Asks for a password through the VerifyCredential popup. Only a confirmed check runs the
        /// removal path of SendToMachine on the ticked pending rows.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            GARLADOR.Inventory.VerifyCredential obj = new GARLADOR.Inventory.VerifyCredential();
            // resp starts false, so closing the popup without verifying leaves removal blocked.
            obj.resp = false;
            obj.UserType = "1";
            GARLADOR.ClsGeneral.FormSetting(obj);
            obj.txtPassword1.Focus();
            obj.txtPassword1.Select();
            obj.lblVerify____________.Text = "Please verify password for 'Remove Rx from parata passware Q...'";
            // resp is read right after BackGroundPopup returns, so the removal decision depends on
            // the popup having finished before that call returns.
            GARLADOR.ClsGeneral.BackGroundPopup(obj);
            if (obj.resp)
            {
                // HiddenRemove=true skips file export; the rows are flagged as sent and logged
                // with transaction 67.
                SendToMachine(false, dgvSearch, false, true);                
            }
        }       

        /// <summary>
        /// The "Print Lbl" button prints one label for each ticked pending Rx, with each ID trimmed
        /// before PrintLabel. Errors on one ID are swallowed so the rest still print.
        /// </summary>
        private void btnPrintRetailLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string RecordIDs = GetCheckedDetail("RxID", dgvSearch);
                if (RecordIDs == "0" || RecordIDs == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    return;
                }
                string[] arrRxIDs = RecordIDs.Split(',');
                foreach (string RecordId in arrRxIDs)
                {
                    try
                    {
                        if (RecordId.Trim() == "") continue;
                        PrintLabel("1", RecordId.Trim());
                    }
                    catch
                    { }
                }

                btnClose.Focus();
                btnClose.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ParataPassware", "btnPrintRetailLabel_Click", ex.Message, ex,
        GlobalData.GlobalVariables.IsTesting,
        GlobalData.GlobalVariables.PharmacyName,
        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                btnClose.Focus();
                btnClose.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Removes the PrintingLog entry whose [No] equals this RxID. If a matching row still
        /// exists after the delete, it hands the ID to PrintQSetting with the current user and
        /// pharmacist.
        /// </summary>
        private void deleteFromPrintQ(string RxID)
        {
            try
            {
                // The RxID has its single quotes doubled before it is placed in the literal. Only
                // the first matching RecordId is deleted.
                DataTable dt = GARLADOR.BLL.DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    objPrintingLog.RecordId = Convert.ToInt64(dt.Rows[0]["RecordId"].ToString().Trim());
                    objPrintingLog.CreatedBy = GlobalData.GlobalVariables.UserRID;
                    objPrintingLog.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                    objPrintingLog.Delete(objPrintingLog);
                }
                // The same lookup is repeated after the delete, so PrintQSetting runs only when a
                // row for this Rx remains.
                dt = GARLADOR.BLL.DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    GARLADOR.BLL.DB.PrintQSetting(RxID, GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.RPH_RecordID);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Prints noofcopies labels for one Rx, choosing the layout from the patient's
        /// labellanguage. The value "2" uses NHLabelDesignSetting, "3" uses RxOPUSLabelSetting, and
        /// anything else uses the retail label of PrintQueue. With no patient row found, a single
        /// retail label is printed.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                // Both arguments must pass IsNumeric before RxID is concatenated into the SQL
                // below. A null RxID is checked as "".
                if (!GARLADOR.ClsGeneral.IsNumeric(noofcopies)) return;
                if (!GARLADOR.ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;
                // The patient is found through the Rx's patientid. Only the first row's
                // labellanguage is used for every copy.
                DataTable dt1 = GARLADOR.BLL.DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (dt1.Rows.Count > 0)
                {
                    bool onetime = false;
                    // Copies run from 1 up to and including noofcopies, so "1" prints once and "0"
                    // prints nothing.
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        if (dt1.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                BelmeRix.Administration.NHLabelDesignSetting obj = new BelmeRix.Administration.NHLabelDesignSetting(true);
                                obj.printNHLabel(RxID, "", "");
                            }
                            catch
                            {

                            }
                        }
                        else if (dt1.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                BelmeRix.Administration.RxOPUSLabelSetting obj1 = new BelmeRix.Administration.RxOPUSLabelSetting();
                                obj1.printRxOpusLabel("", RxID, false, "", GlobalData.GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                // onetime is true only for the duration of the retail print call
                                // and is reset right after it.
                                onetime = true;
                                GARLADOR.PrintQueue pq = new GARLADOR.PrintQueue(false);
                                pq.printRetailLabel("", RxID, true, "", false, onetime, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                                onetime = false;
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
                        // With no patient row, the retail label is printed with the onetime
                        // argument fixed to true.
                        pq.printRetailLabel("", RxID, true, "", false, true, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch { }
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }


    }
}
