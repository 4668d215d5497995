/*
 * Lets the user filter a date range of nursing-home prescriptions and show them grouped by
 * patient, then print, export, queue to e-Mar or print labels for the rows they tick. Each
 * nursing-home and Rx-status check toggles a comma-wrapped ID string, such as ",5,8,", kept in a
 * field. GetRxLog trims those strings and joins them with the combo selections and dates into
 * FilteringCondition before calling NHRxLog. Its first result table goes through dgvformat, which
 * inserts a header row per patient; the third table fills the left patient grid, and clicking a
 * patient reruns GetRxLog for that patient alone. Selection handlers and the action buttons rely
 * on header rows having an empty SNo cell.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;
using DataTable = System.Data.DataTable;
using GARLADOR.BLL;

using System.Linq;

namespace GARLADOR
{
    public partial class NursingHomeRxLog : Form
    {
        /// <summary>
        /// Shared report object: every GetRxLog run rebuilds its FilteringCondition from empty
        /// before calling NHRxLog.
        /// </summary>
        BLL.NursingHomeReports objNHReport = new BLL.NursingHomeReports();
        Validation objValid = new Validation();
        /// <summary>
        /// Rights level read by CheckUserRights for key "184"; NursingHomeRxLog_Load reads it again
        /// to decide whether Print stays enabled.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch result of Controls.Find, overwritten by each Enter/Leave colour handler.
        /// </summary>
        private Control[] Allctrls = null;
        /// <summary>
        /// Checked nursing-home IDs in ",id,id," form, maintained by ccbNursinghome_ItemCheck;
        /// GetRxLog strips the outer commas and writes the stripped value back here.
        /// </summary>
        String NursingHomeID = "";
        /// <summary>
        /// Checked Rx-status IDs in the same ",id,id," form, maintained by ccbRxStatus_ItemCheck
        /// and trimmed by GetRxLog.
        /// </summary>
        String RxStatus = "";
        public NursingHomeRxLog()
        {
            try
            {
                // The rights result is stored in Tag so callers can see whether the form was
                // allowed to open; when it is false the controls are never created and Close is
                // called straight away.
                this.Tag = CheckUserRights();
                if (!((bool)this.Tag))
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
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "NursingHomeRxLog", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Returns true for FullAccess or ReadOnly and false for any other value, or when the
        /// lookup throws; a ReadOnly user gets the form with every control disabled.
        /// </summary>
        private Boolean CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("184");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    // Disabling the form disables all child controls at once, so a ReadOnly user
                    // can look at the form but not drive it.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Sets the default filters, fills both checked combos from the database and attaches their
        /// ItemCheck handlers; the finally block sets Print's enabled state even if setup throws
        /// partway through.
        /// </summary>
        private void NursingHomeRxLog_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {

                    // Index 2 is "All" in both the MAR and PP combos, and GetRxLog adds no filter
                    // for index 2.
                    cmbMAR.SelectedIndex = 2;
                    cmbParataPassware.SelectedIndex = 2;
                    FillRxStatusCombo();
                    FillLTCombo();
                    txtSNo.Visible = false;
                    label4.Visible = false;
                    toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                    cmbIsTreatment.SelectedIndex = 0;
                    // The default range is the month up to the application's current date, for
                    // example 02/15 to 03/15.
                    DtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                    DtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                    DtpFrom.Focus();
                    // The ItemCheck handlers are attached in code, not in the designer; they build
                    // NursingHomeID and RxStatus from empty strings.
                    ccbNursingHome.ItemCheck += new ItemCheckEventHandler(ccbNursinghome_ItemCheck);
                    ccbRxStatus.ItemCheck += new ItemCheckEventHandler(ccbRxStatus_ItemCheck);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("NursingHomeRxLog", "NursingHomeRxLog_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            finally
            {
                // Print is enabled or disabled here again after load, according to the rights
                // flag.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                }
                else
                {
                    btnPrint.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Loads the nursing-home checked combo with one CCBoxItem per home (display name plus
        /// integer record ID). Only homes that at least one patient points to with a non-zero
        /// nursingid are listed.
        /// </summary>
        private void FillLTCombo()
        {
            try
            {
                DataTable dt = new DataTable();

                // Unless the ShowInactiveLtcOnReport setting is "1", homes whose Status is '2' or
                // '0' are left out; with "1" every home with patients is listed.
                if (GlobalData.GlobalVariables.ShowInactiveLtcOnReport.Trim() != "1")
                    dt = BLL.DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where [Status] != '2' and [Status] != '0' and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName");
                else
                    dt = BLL.DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName");
                // An empty result leaves the combo empty and its display settings unset.
                if (dt.Rows.Count > 0)
                {

                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // The item value is the home's integer record ID, which ItemCheck later
                        // writes into NursingHomeID and GetRxLog places straight into an IN list.
                        CCBoxItem item = new CCBoxItem(dt.Rows[j]["Nursing_HomeName"].ToString(), Convert.ToInt32(dt.Rows[j]["recordID"].ToString()));
                        ccbNursingHome.Items.Add(item);
                    }
                    ccbNursingHome.MaxDropDownItems = 10;
                    ccbNursingHome.DisplayMember = "Nursing_HomeName";
                    ccbNursingHome.ValueMember = "recordID";
                    ccbNursingHome.ValueSeparator = ", ";
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("CustomLog", "FillPlanCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Runs before the check state changes, so e.NewValue is the state being moved to. Adds or
        /// removes ",id," in NursingHomeID. For example, "" then check 5 gives ",5,", check 8 gives
        /// ",5,8,", and uncheck 5 replaces ",5," with "," to give ",8,".
        /// </summary>
        private void ccbNursinghome_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // GetRxLog leaves the field trimmed, for example "5,8"; re-wrapping it as ",5,8,"
            // first lets the Replace below match the first and last IDs as well.
            if (NursingHomeID != "" && !NursingHomeID.StartsWith(",")) NursingHomeID = "," + NursingHomeID + ",";
            //all codings for CheckedCombo
            CCBoxItem item = ccbNursingHome.Items[e.Index] as CCBoxItem;
            // CheckState.Checked.ToString() is "Checked", so this test covers only a move into the
            // checked state; Unchecked and Indeterminate both go to the remove branch.
            if (e.NewValue.ToString() == "Checked")
            {
                if (NursingHomeID.ToString() == "")
                {
                    NursingHomeID = NursingHomeID + "," + item.Value.ToString() + ",";
                }
                else
                {
                    NursingHomeID = NursingHomeID + item.Value.ToString() + ",";
                }
            }
            else
            {
                // Matching with a comma on both sides keeps 5 from matching inside 15. Unchecking
                // the last item leaves just ",", which GetRxLog trims to empty so no home filter
                // is added.
                NursingHomeID = NursingHomeID.Replace("," + item.Value.ToString() + ",", ",");
            }
        }
        /// <summary>
        /// Fills the Rx-status checked combo from every row of mRxStatus, using Status as the text
        /// and ID as the integer value.
        /// </summary>
        private void FillRxStatusCombo()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = BLL.DB.GetData("Select * from mRxStatus");
                if (dt.Rows.Count > 0)
                {

                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        CCBoxItem item = new CCBoxItem(dt.Rows[j]["Status"].ToString(), Convert.ToInt32(dt.Rows[j]["ID"].ToString()));
                        ccbRxStatus.Items.Add(item);
                    }
                    ccbRxStatus.MaxDropDownItems = 10;
                    ccbRxStatus.DisplayMember = "Status";
                    ccbRxStatus.ValueMember = "ID";
                    ccbRxStatus.ValueSeparator = ", ";
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("NursingHomeRxLog", "FillRxStatusCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Same ",id,id," bookkeeping as the nursing-home handler, applied to RxStatus.
        /// </summary>
        private void ccbRxStatus_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // A lone "," left after the last uncheck is reset to empty, so the next check takes
            // the first branch and builds ",id," rather than ",,id,".
            if (RxStatus.Trim() == ",") RxStatus = "";
            if (RxStatus != "" && !RxStatus.StartsWith(",")) RxStatus = "," + RxStatus + ",";
            //all codings for CheckedCombo
            CCBoxItem item = ccbRxStatus.Items[e.Index] as CCBoxItem;
            if (e.NewValue.ToString() == "Checked")
            {
                if (RxStatus.ToString() == "")
                {
                    RxStatus = RxStatus + "," + item.Value.ToString() + ",";
                }
                else
                {
                    RxStatus = RxStatus + item.Value.ToString() + ",";
                }
            }
            else
            {
                RxStatus = RxStatus.Replace("," + item.Value.ToString() + ",", ",");
            }
        }
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Escape closes the form. Page Down and Page Up (Keys.Next and Keys.Prior) scroll the
        /// result grid by one row by moving FirstDisplayedScrollingRowIndex.
        /// </summary>
        private void NursingHomeRxLog_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
                else if (e.KeyCode == Keys.Next)
                {

                    if (dgvSearch.Rows.Count > 0)
                    {

                        // When the grid shows the top row (index 0), Page Down moves it to 1; near
                        // the last row it is set to the last index; otherwise it goes up by one.
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }

                }
                else if (e.KeyCode == Keys.Prior)
                {
                    if (dgvSearch.Rows.Count > 0)
                    {
                        // At the top, Page Up stays at 0; otherwise the first shown row moves back
                        // by one.
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "NursingHomeRxLog_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Hides the ID columns, sets column widths and headers, then colours rows: patient header
        /// rows (empty SNo) are light green and bold, and the RxS cell of each row is coloured by
        /// its status code.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                // The column names passed here must match those returned by NHRxLog; the lookups
                // by name below throw if a column is missing, and the outer catch then shows the
                // message.
                ClsGeneral.DgvSetting(dgvSearch, true, "Rx #,Qty,Refills", "Select,SNo,PRN,MaintMAR,RxS,PP,Active,Mar,eMar,LP");

                // RecordId, eMarID, PatientID and Patient Name stay in the table because
                // PrintData, btnAddeMar_Click and the e-Mar messages read them; they are only
                // hidden from view.
                dgvSearch.Columns["RecordId"].Visible = false;
                dgvSearch.Columns["eMarID"].Visible = false;
                dgvSearch.Columns["PatientID"].Visible = false;
                dgvSearch.Columns["Patient Name"].Visible = false;

                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";

                dgvSearch.Columns["SNo"].Width = 30;
                dgvSearch.Columns["SNo"].HeaderText = "";

                dgvSearch.Columns["Rx #"].Width = 50;
                dgvSearch.Columns["DrugType"].Width = 55;
                dgvSearch.Columns["Fill Date"].Width = 70;
                dgvSearch.Columns["Drug Name"].Width = 135;
                dgvSearch.Columns["LTC"].Width = 100;
                dgvSearch.Columns["Mar"].Width = 30;
                dgvSearch.Columns["Active"].Width = 40;
                dgvSearch.Columns["PP"].Width = 30;
                dgvSearch.Columns["MaintMAR"].Width = 60;
                dgvSearch.Columns["PRN"].Width = 40;
                dgvSearch.Columns["LP"].Width = 30;
                dgvSearch.Columns["eMar"].Width = 40;
                dgvSearch.Columns["RxS"].Width = 40;
                dgvSearch.Columns["Qty"].Width = 40;
                dgvSearch.Columns["Refills"].Width = 35;
                dgvSearch.Columns["Refills"].HeaderText = "Ref";
                dgvSearch.Columns["ProcessDate"].Width = 160;
                dgvSearch.Columns["ProcessDate"].HeaderText = "To Be ProcessDate";
                dgvSearch.Columns["eMarType"].Width = 70;

                // Each row has its own try so that one row with a null cell does not stop the
                // colouring of the rows after it.
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    try
                    {
                        // Only header rows built by dgvformat have an empty SNo, because a data
                        // row always gets a running number.
                        if (r.Cells["SNo"].Value.ToString() == "")
                        {
                            r.DefaultCellStyle.BackColor = Color.LightGreen;
                            r.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                            r.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                        // RxS codes T-A, PRO, T-R and H each get their own colour; any other
                        // value, including the empty RxS of a header row, gets PaleGoldenrod.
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
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "DGvSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Groups the flat result by patient. For each new PatientID, in order of first appearance,
        /// it adds a header row whose only value is the patient name in Drug Name, then that
        /// patient's rows numbered from 1 in SNo. For example, input rows for patients 7, 9, 7
        /// become: header 7, row 1, row 2, header 9, row 1.
        /// </summary>
        private DataTable dgvformat(DataTable Dt)
        {
            DataTable Dt1 = new DataTable();
            try
            {

                // Clone copies the columns and their types but no rows, so each row is copied
                // below one column at a time.
                Dt1 = Dt.Clone();
                string Patlist = "";
                System.Data.DataRow[] Rows;
                System.Data.DataRow NewRow, dr;
                int i = 1;
                // Each pass handles the first row seen for a patient; later rows for the same
                // patient are skipped here because the Select below already collected them.
                foreach (System.Data.DataRow r in Dt.Rows)
                {
                    try
                    {
                        //Add Patient Header
                        if (Patlist.Contains("," + r["PatientID"].ToString() + ","))
                        {
                            continue;
                        }
                        // Patlist stores IDs as ",7,,9,"; the commas on both sides stop ID 7 from
                        // matching inside 17.
                        Patlist = Patlist + "," + r["PatientID"].ToString() + ",";


                        // Fetches all of this patient's rows at once, in the order they appear in
                        // the source table.
                        Rows = Dt.Select("PatientID='" + r["PatientID"].ToString() + "'");
                        if (Rows.Length == 0)
                        {
                            continue;
                        }
                        //Add Header
                        dr = Dt1.NewRow();
                        // The header row sets only Drug Name; all other cells stay null, and that
                        // empty SNo is how other methods in this form recognise header rows.
                        dr["Drug Name"] = Rows[0]["Patient Name"].ToString();
                        Dt1.Rows.Add(dr);

                        //Add Records
                        i = 1;
                        // i restarts at 1 for each patient, so SNo counts rows within a patient,
                        // not across the whole grid.
                        foreach (System.Data.DataRow dr1 in Rows)
                        {
                            try
                            {
                                NewRow = Dt1.NewRow();
                                // Values are copied as strings by column name; the per-column
                                // catch leaves a cell null when its string can't be stored, so the
                                // rest of the row is still copied.
                                foreach (System.Data.DataColumn col in Dt1.Columns)
                                {
                                    try
                                    {
                                        if (col.ColumnName == "SNo")
                                            NewRow[col.ColumnName] = i.ToString();
                                        else
                                            NewRow[col.ColumnName] = dr1[col.ColumnName].ToString();

                                    }
                                    catch { }
                                }
                                Dt1.Rows.Add(NewRow);
                                i++;
                            }
                            catch { }
                        }
                        // AcceptChanges marks the added rows as unchanged; it runs once per
                        // patient.
                        Dt1.AcceptChanges();
                    }
                    catch
                    {

                    }

                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ScriptProQ", "dgvFormat", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            // On an exception the table built so far is returned, so the grid can show part of the
            // result.
            return Dt1;
        }
        /// <summary>
        /// Returns false when From is later than To, putting focus on From; comparing only the date
        /// text lets two values on the same day pass.
        /// </summary>
        private bool MyValidate()
        {
            try
            {
                if (Convert.ToDateTime(DtpFrom.Value.ToString("MM/dd/yyyy")) > Convert.ToDateTime(DtpTo.Value.ToString("MM/dd/yyyy")))
                {
                    Validation.v.MsgBox("Invaild from date");
                    DtpFrom.Focus();
                    DtpFrom.Select();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "MyValidate", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// The Generate button loads all patients, so PatientID is empty and the left patient grid
        /// is reloaded as well.
        /// </summary>
        private void btnGenReport_Click_1(object sender, EventArgs e)
        {
            GetRxLog("");
        }
        /// <summary>
        /// Holds the grouped table bound to dgvSearch; PrintData looks up selected RecordIDs in it.
        /// </summary>
        private DataTable dtRXLog = null;
        System.Data.DataSet ds = null;
        /// <summary>
        /// Builds the SQL filter, runs NHRxLog and binds the results. An empty PatientID means a
        /// full search that also refreshes the left patient list; a non-empty one narrows the main
        /// grid to that patient and leaves the left list as it is.
        /// </summary>
        private void GetRxLog(String PatientID)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtSNo.Visible = true;
                label4.Visible = true;
                // Resetting the filter first means every run's conditions come only from the
                // current control values.
                this.objNHReport.FilteringCondition = "";

                if (MyValidate())
                {
                    try
                    {
                        // The ",5,8," form kept by ItemCheck becomes "5,8", and the trimmed value
                        // is stored back in the field; ItemCheck re-wraps it on the next check.
                        if (RxStatus.StartsWith(",")) RxStatus = RxStatus.TrimStart(',');
                        if (RxStatus.EndsWith(",")) RxStatus = RxStatus.TrimEnd(',');
                    }
                    catch { }
                    // The status list goes to dbo.fn_ParseDelimitedStrings as one comma-delimited
                    // string with ',' as the delimiter.
                    if (RxStatus != "")
                        this.objNHReport.FilteringCondition = objNHReport.FilteringCondition + " AND PR.RxStatus in (select value from dbo.fn_ParseDelimitedStrings('" + RxStatus.Trim() + "',',')) ";

                    try
                    {
                        if (NursingHomeID.StartsWith(",")) NursingHomeID = NursingHomeID.TrimStart(',');
                        if (NursingHomeID.EndsWith(",")) NursingHomeID = NursingHomeID.TrimEnd(',');
                    }
                    catch { }
                    if (NursingHomeID != "")
                    {                       
                        // Nursing-home IDs are the integer values of the combo items, so the
                        // trimmed list such as "5,8" goes directly into the IN clause.
                        this.objNHReport.FilteringCondition = objNHReport.FilteringCondition + " AND NursingID in (" + NursingHomeID.Trim() + " ) ";
                    }
                    if (PatientID != "")
                    {
                        // Single quotes in the patient ID are doubled before it is placed inside
                        // the SQL string literal.
                        this.objNHReport.FilteringCondition = objNHReport.FilteringCondition + " AND PR.PatientID='" + (PatientID ?? "").Replace("'", "''") + "' ";
                    }

                    // Style 101 converts Fill_Date to mm/dd/yyyy text and back, which drops the
                    // time, so BETWEEN takes in the whole To day; for example a fill at 03/15
                    // 17:30 matches a To date of 03/15.
                    this.objNHReport.FilteringCondition = objNHReport.FilteringCondition + " AND CONVERT(DATETIME,CONVERT(VARCHAR(50),PR.Fill_Date, 101)) between CONVERT(DATETIME,'" + DtpFrom.Value.ToString("MM/dd/yyyy") + "') AND CONVERT(DATETIME,'" + DtpTo.Value.ToString("MM/dd/yyyy") + "') ";
                    // Rx Type index 0 (All) adds nothing; 1 and 2 filter IsTreatment on '1' or
                    // '0', and 3 and 4 filter isprn equal or not equal to '1'. Nulls count as '0'
                    // in each test.
                    if (cmbIsTreatment.SelectedIndex == 1)
                    {
                        this.objNHReport.FilteringCondition = objNHReport.FilteringCondition + " and isnull(PR.IsTreatment,'0') = '1' ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 2)
                    {
                        this.objNHReport.FilteringCondition = objNHReport.FilteringCondition + " and isnull(PR.IsTreatment,'0') = '0' ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 3)
                    {
                        this.objNHReport.FilteringCondition = objNHReport.FilteringCondition + " and isnull(PR.isprn,'0')='1' ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 4)
                    {
                        this.objNHReport.FilteringCondition = objNHReport.FilteringCondition + " and isnull(PR.isprn,'0')!='1' ";
                    }
                    // The PP and MAR combos list No, Yes, All, so index 0 or 1 is used directly as
                    // the '0' or '1' being compared; index 2 (All) adds no condition.
                    if (cmbParataPassware.SelectedIndex != 2)
                    {
                        this.objNHReport.FilteringCondition = objNHReport.FilteringCondition + " and isnull(PR.ParataPassware,'0') ='" + cmbParataPassware.SelectedIndex.ToString() + "' ";
                    }
                    if (cmbMAR.SelectedIndex != 2)
                    {
                        this.objNHReport.FilteringCondition = objNHReport.FilteringCondition + " and isnull(PR.PrintOnMAR,'0') ='" + cmbMAR.SelectedIndex.ToString() + "' ";
                    }

                    ds = new DataSet();
                    // The result set is read by position: table 0 holds the prescription rows and
                    // table 2 the per-patient list for the left grid.
                    ds = this.objNHReport.NHRxLog();

                    dtRXLog = ds.Tables[0];
                    if (dtRXLog.Rows.Count > 0)
                    {
                        dgvSearch.DataSource = null;
                        dgvSearch.Visible = true;
                        // Unbinding first and then binding the grouped table means DGvSetting
                        // works on the header rows as well.
                        dtRXLog = dgvformat(dtRXLog);
                        dgvSearch.DataSource = dtRXLog;
                        DGvSetting();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record not found..!!");
                        // Clears the table kept in dtRXLog and unbinds the grid, so Print, Export
                        // and the selection buttons find no rows.
                        dtRXLog.Clear();
                        dgvSearch.DataSource = null;
                        DtpFrom.Focus();
                    }

                    // Only a full search rebuilds the left grid; a patient click keeps the full
                    // patient list so another patient can still be picked.
                    if (PatientID == "")
                    {
                        if (ds.Tables[2].Rows.Count > 0)
                        {
                            // Table 2 must hold PatientID, Patient and RxCount columns; PatientID
                            // stays hidden but dgvPatientWise_CellClick reads it.
                            dgvPatientWise.DataSource = ds.Tables[2];
                            ClsGeneral.DgvSetting(dgvPatientWise, false, "RxCount", "PatType");

                            dgvPatientWise.Columns["PatientID"].Visible = false;
                            dgvPatientWise.Columns["Patient"].Width = 200;
                            dgvPatientWise.Columns["RxCount"].Width = 30;
                            dgvPatientWise.Columns["RxCount"].HeaderText = "Rx";

                            SetLeftPanelColour();

                        }
                        else
                        {
                            // An empty patient list hides the left grid.
                            dgvPatientWise.DataSource = null;
                            dgvPatientWise.Visible = false;
                        }
                    }

                }
                else
                {
                    // When validation fails, the old result is removed so nothing outside the
                    // chosen dates stays on screen.
                    dgvSearch.DataSource = null;
                    lblTotal.Text = "";
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "btnGenReport_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Sets a 9-point regular font on the left grid and gives every Patient cell a light blue
        /// background; it does nothing when the grid is unbound or empty, and any error is ignored.
        /// </summary>
        public void SetLeftPanelColour()
        {
            try
            {
                if (dgvPatientWise.DataSource == null) return;
                if (!(dgvPatientWise.Rows.Count > 0)) return;
                dgvPatientWise.DefaultCellStyle.Font = new Font(dgvPatientWise.DefaultCellStyle.Font.FontFamily, 9, FontStyle.Regular);
                foreach (DataGridViewRow r in dgvPatientWise.Rows)
                {
                    try
                    {
                        dgvPatientWise.Rows[r.Index].Cells["Patient"].Style.BackColor = Color.LightBlue;
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Scratch state for PrintData: the selected RecordIDs, the matching rows found, and the
        /// table handed to the report.
        /// </summary>
        String strcheckedRecordID = "";
        DataRow[] drRxPrint = null;
        string[] RxRecordID = null;
        DataTable dtPrint = null;
        /// <summary>
        /// Builds a comma list of the given column for ticked rows whose Rx # cell is not empty,
        /// which leaves out patient header rows, and always ends it with "0". For example, ticked
        /// rows 12 and 15 give "12,15,0"; no ticked rows gives "0".
        /// </summary>
        private String GetCheckedDetail(string field)
        {
            //this function is used to get checked checkbox value
            string strDetail = string.Empty;
            try
            {
                for (int i = 0; i <= dgvSearch.Rows.Count - 1; i++)
                {
                    // FormattedValue of the Select check-box cell is cast to bool; a null cell is
                    // treated as false.
                    if ((bool)dgvSearch.Rows[i].Cells["Select"].FormattedValue)
                    {
                        if (dgvSearch.Rows[i].Cells["RX #"].Value.ToString() != "")
                        {
                            strDetail = strDetail + dgvSearch.Rows[i].Cells[field].Value.ToString() + ",";
                        }
                    }
                }
                // The trailing "0" means the result is never empty; callers remove it or treat "0"
                // as "nothing selected".
                strDetail += "0";
                return strDetail;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Copies the ticked rows out of dtRXLog into a table with the same columns, binds it to
        /// NH_RxLogReport.rpt with pharmacy header parameters, and prints it to the printer picked
        /// in a PrintDialog.
        /// </summary>
        private void PrintData()
        {

            try
            {
                // Removing ",0" turns "12,15,0" into "12,15"; with nothing ticked the result is
                // "0" and the method returns after a message.
                strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0", "");
                if (strcheckedRecordID == null || strcheckedRecordID == "" || strcheckedRecordID == "0")
                {
                    Validation.v.MsgBox("No record selected..!!");
                    return;
                }
                RxRecordID = strcheckedRecordID.Split(',');
                // Clone keeps the column layout the report was designed against without copying
                // any rows.
                dtPrint = dtRXLog.Clone();
                for (int i = 0; i < RxRecordID.Length; i++)
                {
                    // Only the first match per ID is imported, so a RecordID that appears twice is
                    // printed once.
                    drRxPrint = dtRXLog.Select("RecordID =" + RxRecordID[i].Trim());
                    if (drRxPrint.Length > 0)
                        dtPrint.ImportRow(drRxPrint[0]); //added current rx  
                }


                try
                {
                    if (dtPrint.Rows.Count > 0)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        CrystalDecisions.CrystalReports.Engine.ReportDocument rptDoc = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                        Reportview rptEditor = new Reportview();
                        BelmeRix.NH_RxLogReport objRpt = new BelmeRix.NH_RxLogReport();
                        // The .rpt file is loaded by relative path, so it is found only when the
                        // working directory holds it.
                        rptDoc.Load("NH_RxLogReport.rpt");
                        rptDoc.SetDataSource(dtPrint);
                        rptDoc.SetParameterValue("header", "LTC RX REPORT :-");
                        rptDoc.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                        // Collapses runs of spaces after turning line breaks into spaces; for
                        // example "12  Main     St" becomes "12 Main St". The longer runs are
                        // replaced first so they shrink to one space.
                        rptDoc.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                        rptDoc.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());


                        rptEditor.Rpt.ReportSource = rptDoc;

                        // The PrintDialog only collects settings; the printing itself is done by
                        // the Crystal ReportDocument using the chosen printer, copies and page
                        // range.
                        PrintDocument pd = new PrintDocument();
                        PrintDialog objPDi = new PrintDialog();
                        objPDi.Document = pd;
                        DialogResult result = objPDi.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            int copies = pd.PrinterSettings.Copies;
                            int fromPage = pd.PrinterSettings.FromPage;
                            int toPage = pd.PrinterSettings.ToPage;
                            string printer = pd.PrinterSettings.PrinterName;

                            try
                            {
                                // Printing is skipped when no printer name comes back, and a print
                                // failure is ignored without a message.
                                if (printer != "")
                                {
                                    rptDoc.PrintOptions.PrinterName = printer;
                                    rptDoc.PrintToPrinter(copies, false, fromPage, toPage);

                                }
                            }
                            catch { }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("ListNursing", "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "PrintData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Print works only when the grid has rows; PrintData then decides whether any are ticked.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintData();
                }
                else
                {
                    objValid.MsgBox("No Record Found");
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "btnPrint_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// PrintPage handler that draws through ClsGeneral.MyDataGridViewPrinter and asks for
        /// another page while that call returns true.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                try
                {
                    bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                    if (morePages)
                        e.HasMorePages = true;
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("NursingHomeRxLog", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            finally
            {

            }
        }
        private void btnCancel_Leave_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Every action button uses these four handlers, so keyboard focus gets the same highlight
        /// as a mouse hover.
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
            ClsGeneral.MouseHoverSelect((Button)sender);

        }
        /// <summary>
        /// The button's look is restored according to its own Enabled state, so a disabled button
        /// (Print for ReadOnly users) is not shown as active.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Toggles the clicked row's Select cell. Clicking a patient header row also sets every row
        /// below it, up to the next header, to the header's new state, then recolours the selection
        /// cells of the whole grid.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // Convert.ToBoolean of a null cell is false, so the first click on an
                    // untouched row ticks it.
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    // An empty SNo marks a patient header row from dgvformat.
                    if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        for (int i = e.RowIndex + 1; i < dgvSearch.Rows.Count; i++)
                        {

                            if (dgvSearch.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            // Each child row is first set to the opposite of the header and then
                            // flipped on the next line, so it ends equal to the header; for
                            // example, header now true gives child false then true.
                            if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["Select"].Value.ToString()) == false)
                            {
                                dgvSearch.Rows[i].Cells["select"].Value = true;
                            }
                            else
                            {
                                dgvSearch.Rows[i].Cells["select"].Value = false;
                            }

                            // The flip leaves the child with the header's value, and that value
                            // chooses its selection colour.
                            dgvSearch.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value);
                            if (Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value) == true)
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
                    else if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value) == true)
                    {
                        foreach (DataGridViewRow r in dgvSearch.Rows)
                        {
                            if (Convert.ToBoolean(dgvSearch.Rows[r.Index].Cells["select"].Value) == true)
                            {
                                dgvSearch.Rows[r.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[r.Index].Cells["select"].Value);

                            }
                        }
                    }

                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value) == true)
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
                    // Applies the back colours to every row, so the children changed in the loop
                    // above get the ticked or unticked colour too.
                    DgvSNoChangeColor("");
                }
            }
            catch { }
        }
        /// <summary>
        /// Colours the Select and SNo cells of every row by its tick state; "find" sets selection
        /// colours for ticked rows, and any other value sets back colours.
        /// </summary>
        private void DgvSNoChangeColor(String flag)
        {
            // EndEdit commits a check box still being edited, so the Select values read below are
            // current.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow r in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value) == true)
                    {
                        r.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                }
                else
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value) == true)
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;

                    }
                }
            }
            dgvSearch.EndEdit();
        }
        /// <summary>
        /// Ticks every row, header rows included; actions that read the ticks skip header rows by
        /// their empty Rx #, SNo or RecordID.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    r.Cells["Select"].Value = true;
                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("PrintMAR", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Clears every tick and resets the Select and SNo back colours.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    r.Cells["Select"].Value = false;
                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("PrintMAR", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Enter in the sequence box runs ClsGeneral.MultipleSearchSN0 on the grid; on success
        /// focus stays in the box with its text selected and the grid is recoloured, otherwise
        /// focus moves to the nursing-home combo.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible)
                {
                    if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvSearch))
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                        DgvSNoChangeColor("");
                    }
                    else
                        ccbNursingHome.Focus();
                }
            }
        }
        /// <summary>
        /// Hands the whole grid to ClsGeneral.ExportReport with the progress bar, and resets the
        /// cursor in finally whatever the outcome.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSearch, "NursingHomeRxLog", this.progressBar1);
                }
                else { Validation.v.MsgBox("Record Not Found..!!"); }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Nursing Home Rx Log", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtSNo_Enter(object sender, EventArgs e)
        {
            // Searching child controls too is needed because these controls sit inside the
            // grpRxLogDetails panel, not directly on the form.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void txtSNo_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void cmbNursingHome_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void cmbNursingHome_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Enter moves through the filters in order: From, To, nursing home, Rx status, Rx type,
        /// then Generate.
        /// </summary>
        private void DtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                DtpTo.Focus();
            }
        }

        private void DtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ccbNursingHome.Focus();
            }
        }

        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ccbRxStatus.Focus();
            }
        }
        private void cmbStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbIsTreatment.Focus();
                cmbIsTreatment.Select();
            }
        }

        /// <summary>
        /// Any key pressed in the Rx-type combo, not only Enter, moves focus to Generate.
        /// </summary>
        private void cmbIsTreatment_KeyPress(object sender, KeyPressEventArgs e)
        {
            btnGenReport.Focus();
            btnGenReport.Select();
        }

        /// <summary>
        /// Sorting is left to ClsGeneral.DgvSortingSetting on each header click; errors there are
        /// ignored.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {

                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }

        /// <summary>
        /// For each ticked row with a RecordID, finds the eMarID of the patient's nursing home. If
        /// it is not "0", the Rx is either queued for the first time or updated; if it is "0" or
        /// there is no home, a message names the Rx and patient. One success message is shown at
        /// the end if any row was handled.
        /// </summary>
        private void btnAddeMar_Click(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;

                bool Added = false;
                DataTable dtEmar = new DataTable();
                DataTable dt = new DataTable();

                // Each row has its own try, so a failed row is skipped without a message and the
                // rest are still handled.
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["Select"].Value.ToString().Trim()))
                        {
                            // Header rows have an empty RecordID and are skipped.
                            if (r.Cells["RecordID"].Value.ToString().Trim() != "")
                            {
                                string recordID = r.Cells["RecordID"].Value.ToString().Trim().Replace("'", "''");
                                // Walks from the process record to its patient and then to the
                                // patient's nursing home to read the home's eMarID.
                                dt = BLL.DB.GetData("select eMarID from rx_nursinghome where recordid in (select nursingid from rx_patient where recordid in  (select PatientID from RX_Process where recordid='" + recordID + "'))");
                                if (dt.Rows.Count > 0)
                                {

                                    // An eMarID of "0" means the home is not set up for e-Mar, and
                                    // the Rx is refused with a message.
                                    if (dt.Rows[0]["eMarID"].ToString().Trim() != "0")
                                    {
                                        string eMarID = dt.Rows[0]["eMarID"].ToString().Trim().Replace("'", "''");
                                        dtEmar = BLL.DB.GetData("select * from rx_eldermarRx where RxRecordID='" + recordID + "'");
                                        // First-time queueing sets the eMarID on the process row,
                                        // sets RouteCode to PO, and inserts a queue row with
                                        // RxSentStatus 1.
                                        if (dtEmar.Rows.Count <= 0)
                                        {
                                            BLL.DB.GetData("update rx_process set emarid='" + eMarID + "' where recordid='" + recordID + "'");
                                            BLL.DB.GetData("update Rx_RxOther set RouteCode='PO' where rxid='" + recordID + "'");
                                            BLL.DB.GetData("insert into rx_eldermarRx(RxRecordID,RxSentStatus) values('" + recordID + "',1)");
                                            Added = true;
                                        }
                                        else
                                        {
                                            // For an Rx already in the queue, an Active value of
                                            // "n" sets RxSentStatus to 3 and issent to 0; any
                                            // other Active value runs the ManageMarRx procedure
                                            // instead.
                                            if (r.Cells["Active"].Value.ToString().ToLower().Trim() == "n")
                                            {
                                                BLL.DB.GetData("update rx_process set emarid='" + eMarID + "' where recordid='" + recordID + "'");
                                                BLL.DB.GetData("update rx_eldermarrx set RxSentStatus = 3, issent=0  where RxRecordID ='" + recordID + "'");
                                            }
                                            else
                                            {
                                                BLL.DB.GetData("exec ManageMarRx '" + recordID + "'");
                                            }
                                            Added = true;
                                        }                                       
                                    }
                                    else
                                    {
                                        // Same message as the no-home case below, so the user sees
                                        // the same wording whether the home's eMarID is "0" or no
                                        // home was found.
                                        Validation.v.MsgBox("Rx# " + r.Cells["Rx #"].Value.ToString().Trim() + " is not allowed to send to e-Mar Q.\r\nsince patient " + r.Cells["Patient Name"].Value.ToString().Trim() + " is not added to e-Mar");
                                    }

                                }
                                else
                                {
                                    Validation.v.MsgBox("Rx# " + r.Cells["Rx #"].Value.ToString().Trim() + " is not allowed to send to e-Mar Q.\r\nsince patient " + r.Cells["Patient Name"].Value.ToString().Trim() + " is not added to e-Mar");
                                }


                            }
                        }
                    }
                    catch { }
                }
                if (Added)
                {
                    Validation.v.MsgBox("Selected Rx# is added to e-Mar Q successfully.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "btnAddeMar_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnAddeMar.Focus();
                btnAddeMar.Select();

            }
        }

        /// <summary>
        /// Variant that takes the grid as a parameter and skips header rows by their empty SNo;
        /// like the first one it appends "0", so "12,15,0" comes back for two ticked rows.
        /// </summary>
        private String GetCheckedDetail(string field, DataGridView dgv)
        {
            //this function is used to get checked checkbox value
            string strDetail = string.Empty;
            try
            {
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    if ((bool)dgv.Rows[i].Cells["Select"].FormattedValue)
                    {
                        
                        if (dgv.Rows[i].Cells["SNo"].Value.ToString() != "")
                        {
                            strDetail = strDetail + dgv.Rows[i].Cells[field].Value.ToString() + ",";
                        }

                    }
                }
                strDetail += "0";
                return strDetail;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Prints one label for each entry of the comma list returned for the ticked rows, then
        /// moves focus to Cancel.
        /// </summary>
        private void btnPrintRetailLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string strChecked = GetCheckedDetail("RecordID", dgvSearch);
                // "0" is what GetCheckedDetail returns when no row is ticked.
                if (strChecked == "0" || strChecked == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox("No Record Selected.");
                    return;
                }

                // The list still ends with the "0" added by GetCheckedDetail.
                string[] rxid = strChecked.Split(',');

                foreach (string rxstr in rxid)
                {
                    try
                    {
                        // Blank entries are skipped; a failure on one label is ignored so the rest
                        // still print.
                        if (rxstr.Trim() == "")
                        {
                            continue;
                        }

                        PrintLabel("1", rxstr.Trim());
                    }
                    catch { }
                }
                btnCancel.Focus();
                btnCancel.Select();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("NursingHomeRxLog", "btnPrintRetailLabel_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
                btnCancel.Focus();
                btnCancel.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Reused by deleteFromPrintQ, which sets its RecordId and user fields before each Delete.
        /// </summary>
        BLL.PrintingLog objPrintingLog = new BLL.PrintingLog();
        /// <summary>
        /// Deletes the PrintingLog row whose No matches RxID, stamping the current user and RPH. If
        /// a row with that No still exists afterwards, BLL.DB.PrintQSetting is called for the RxID.
        /// </summary>
        private void deleteFromPrintQ(string RxID)
        {
            try
            {
                DataTable dt = BLL.DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + (RxID ?? "").Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    this.objPrintingLog.RecordId = Convert.ToInt64(dt.Rows[0]["RecordId"].ToString().Trim());
                    this.objPrintingLog.CreatedBy = GlobalData.GlobalVariables.UserRID;
                    this.objPrintingLog.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                    objPrintingLog.Delete(this.objPrintingLog);
                }
                dt = BLL.DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + (RxID ?? "").Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    BLL.DB.PrintQSetting(RxID, GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.RPH_RecordID);
                }
            }
            catch { }
        }
        /// <summary>
        /// Prints noofcopies labels for one Rx, choosing the printer class by the patient's
        /// labellanguage. Non-numeric input returns without printing, and a failure inside any
        /// label call is ignored.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                if (!(ClsGeneral.IsNumeric(noofcopies)))
                {
                    return;
                }
                // The numeric check matters because RxID is placed in the SQL below without
                // quotes.
                if (!(ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())))
                {
                    return;
                }
                
                // Reads labellanguage of the patient linked to this process record.
                DataTable dt = BLL.DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (dt.Rows.Count > 0)
                {
                    bool FirstTime = false;
                    // The copy count is the number of times the chosen label routine is called;
                    // for example "2" with language "1" gives two retail-label calls.
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        // Language "2" uses NHLabelDesignSetting, "3" uses RxOPUSLabelSetting, and
                        // any other value uses the PrintQueue retail label.
                        if (dt.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                BelmeRix.Administration.NHLabelDesignSetting obj = new BelmeRix.Administration.NHLabelDesignSetting(true);
                                obj.printNHLabel(RxID, "", "");
                            }
                            catch { }
                        }
                        else if (dt.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                BelmeRix.Administration.RxOPUSLabelSetting obj1 = new BelmeRix.Administration.RxOPUSLabelSetting();
                                obj1.printRxOpusLabel("", RxID, false, "", GlobalData.GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch { }
                        }
                        else
                        {
                            
                            try
                            {
                                // FirstTime is set to true right before each retail call and back
                                // to false after it, so every copy passes true.
                                FirstTime = true;
                                PrintQueue printq = new PrintQueue(false);
                                printq.printRetailLabel("", RxID, true, "", false, FirstTime, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                                FirstTime = false;
                            }
                            catch { }
                        }
                    }

                }
                else
                {
                    // When no patient row is found, one retail label is printed no matter what the
                    // copy count is.
                    try
                    {                        
                        PrintQueue printq = new PrintQueue(false);
                        printq.printRetailLabel("", RxID, true, "", false, true, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Clicking a patient in the left grid runs GetRxLog for that PatientID only, which narrows
        /// the main grid and leaves the left list as it is; header clicks (row index -1) do
        /// nothing.
        /// </summary>
        private void dgvPatientWise_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {

                    GetRxLog(dgvPatientWise.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim());
                }
            }
            catch { }
        }
    }

}
