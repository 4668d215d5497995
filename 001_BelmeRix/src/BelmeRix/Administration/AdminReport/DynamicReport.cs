/*
 * Builds a report from definitions stored in a ReportType table, which is reached through the
 * GARLADOR web service. On load, the combo box is filled with the active report names and
 * column-alignment settings are read from AlignColumn. When Generate is clicked, GetDynamicQuery
 * and GetDynamicTotalQuery call the report's stored procedure with the chosen date range. The
 * first cell each call returns is used as SQL text, and that SQL is run through
 * GARLADOR.BLL.DB.GetData to fill the detail grid and the totals grid. The RightColumn and
 * CenterColumn fields are shared state: LoadReportType sets them, and both grids use them for
 * formatting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using GlobalData;
using static GARLADOR.Validation;

namespace BelmeRix.Administration.AdminReport
{
    public partial class DynamicReport : Form
    {
        #region Variables
        /// <summary>
        /// Holds the result of the most recent Controls.Find done by the focus handlers. Each call
        /// overwrites it, so it carries nothing from one event to the next.
        /// </summary>
        private Control[] Allctrls;
        private DataTable dtTotal;
        /// <summary>
        /// Names of columns to align, read from the first row of AlignColumn by LoadReportType and
        /// passed to ClsGeneral.DgvSetting for both grids. They stay empty if that table returns no
        /// rows or the lookup fails.
        /// </summary>
        private string RightColumn = "";
        private string CenterColumn = "";
        #endregion
        public DynamicReport()
        {
            this.Tag = true;
            InitializeComponent();
        }


        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search includes child controls because every input sits inside the
            // grpProfitReport panel rather than directly on the form. Only the first control with
            // a matching name is recoloured.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl((Control)Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl((Control)Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus on any of the three buttons reuses the mouse hover handlers, so tabbing
        /// and hovering give the same highlight.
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

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look through ClsGeneral.EnabledButton, passing its
            // current Enabled state so a disabled button keeps its disabled appearance.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void DynamicReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // LoadReportType catches and reports its own errors, so a failed lookup still lets
                // the dates below be set.
                LoadReportType();

                // Both pickers start on GlobalVariables.CurrentDate, so the default range covers a
                // single day.
                dtpFrom.Value = GlobalVariables.CurrentDate;
                dtpTo.Value = GlobalVariables.CurrentDate;
                dtpFrom.Focus(); dtpFrom.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DynamicReport", "DynamicReport_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        public void LoadReportType()
        {

            try
            {
                // Every call to GetPharmacyStoredata here passes the SQL text and two further
                // strings, each run through ClsGeneral.EncodePassword first.
                GARLADORWebRef.GARLADORWebService HLSws = new GARLADORWebRef.GARLADORWebService();

                DataTable dtRecord = HLSws.GetPharmacyStoredata(ClsGeneral.EncodePassword("select RecordID,ReportName from reporttype where status=1 order by reportname"),
                                                    ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("YOUR_WEBSERVICE_PASSWORD"));
                if (dtRecord != null)
                {
                    // A placeholder row with RecordID "0" is put at index 0 so the list opens on
                    // "Select Report" instead of a real report. AcceptChanges commits the inserted
                    // row so it is no longer pending.
                    DataRow dr = dtRecord.NewRow();
                    dr["RecordID"] = "0";
                    dr["ReportName"] = "Select Report";
                    dtRecord.Rows.InsertAt(dr, 0);
                    dtRecord.AcceptChanges();

                    // DisplayMember and ValueMember are set after DataSource; SelectedValue then
                    // gives RecordID as a string, which btnGenReport_Click passes to the query
                    // builders.
                    this.cmbReportType.DataSource = dtRecord;
                    this.cmbReportType.DisplayMember = "ReportName";
                    this.cmbReportType.ValueMember = "RecordID";
                    this.cmbReportType.SelectedIndex = 0;
                }

                DataTable dt = HLSws.GetPharmacyStoredata(ClsGeneral.EncodePassword("select * from AlignColumn"),
                                                    ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("YOUR_WEBSERVICE_PASSWORD"));
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        RightColumn = dt.Rows[0]["RightColumn"].ToString().Trim();
                        CenterColumn = dt.Rows[0]["CenterColumn"].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DynamicReport", "LoadReportType", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, 
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }

        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the detail grid is exported; the totals grid is not included. progressBar1
                // is handed over so the export routine can show its progress.
                if (dgvData.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvData, "Dynamic_Report", progressBar1);
                }
                else
                {
                    v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, an export failure is only logged and no message box
                // is shown.
                GARLADOR.BLL.Errorlog.WriteError("DynamicReport", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, 
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Both grids are cleared first, so if a query comes back empty or fails, the
                // previous report is not left on screen.
                dgvData.DataSource = null;
                dgvTotal.DataSource = null;

                // Dates go out as MM/dd/yyyy, so 21 Jan 2011 becomes "01/21/2011". When the
                // placeholder is selected, "0" is passed; it is not empty, so the lookup still
                // runs and returns "" if no ReportType row has that id. If the combo box has no
                // data source, SelectedValue is null and the exception is handled by the catch
                // below.
                string query = GetDynamicQuery(cmbReportType.SelectedValue.ToString().Trim(), dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));

                if (query != "")
                {
                    // The SQL text comes from the report definition, but it runs through
                    // GARLADOR.BLL.DB.GetData, not through the web service that supplied it.
                    DataTable dtData = GARLADOR.BLL.DB.GetData(query);
                    dgvData.DataSource = dtData; ClsGeneral.DgvSetting(dgvData, false, RightColumn, CenterColumn);
                    dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                }

                // The totals query is built and run separately, so a report that has no TotalFunc
                // still fills the detail grid and leaves the totals grid empty.
                string Totalquery = GetDynamicTotalQuery(cmbReportType.SelectedValue.ToString().Trim(), dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                
                if (Totalquery != "")
                {
                    DataTable dt = GARLADOR.BLL.DB.GetData(Totalquery);
                    dgvTotal.DataSource = dt; ClsGeneral.DgvSetting(dgvTotal, false, RightColumn, CenterColumn);
                    dgvTotal.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DynamicReport", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, 
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                // Focus returns to Generate whether or not the report succeeded, so the user can
                // run it again straight away.
                btnGenReport.Focus(); btnGenReport.Select();
                Cursor.Current = Cursors.Arrow;
            }
        }
        
        /// <summary>
        /// Returns SQL text, not data. It reads the report's StoredProcedure and RecordFunc and
        /// calls the procedure with both dates, two fixed literals and RecordFunc. The first column
        /// of the first row that comes back is the query. It returns "" when the id is empty, no
        /// definition row is found, either field is blank, or the call returns no rows.
        /// </summary>
        public string GetDynamicQuery(string ReportType, string fromDate, string toDate)
        {
            try
            {
                if (ReportType == "") return "";
                string query = "";
                string subQuery = "";

                DataTable dtData = new DataTable();
                GARLADORWebRef.GARLADORWebService HLSws = new GARLADORWebRef.GARLADORWebService();

                // Single quotes in the id are doubled before it is placed inside the quoted
                // literal, so an id such as a'b becomes 'a''b'.
                DataTable dt = HLSws.GetPharmacyStoredata(ClsGeneral.EncodePassword("select isnull(StoredProcedure,'') as 'StoredProcedure',isnull(RecordFunc,'') as 'RecordFunc',isnull(CountFunc,'') as 'CountFunc',isnull(TotalFunc,'') as 'TotalFunc' from ReportType where recordid='" + ReportType.Trim().Replace("'", "''") + "' "),
                                                    ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("YOUR_WEBSERVICE_PASSWORD"));
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["StoredProcedure"].ToString().Trim() != "")
                    {
                        if (dt.Rows[0]["RecordFunc"].ToString().Trim() != "")
                        {
                            // With StoredProcedure "P", RecordFunc "F" and both dates
                            // "01/21/2011", this produces: P
                            // '01/21/2011','01/21/2011','1','10000000','F'.
                            subQuery = dt.Rows[0]["StoredProcedure"].ToString().Trim() + " '" + fromDate + "','" + toDate + "','1','10000000','" + dt.Rows[0]["RecordFunc"].ToString().Trim() + "'";
                            dtData = HLSws.GetPharmacyStoredata(ClsGeneral.EncodePassword(subQuery), ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("YOUR_WEBSERVICE_PASSWORD"));
                            if (dtData != null)
                            {
                                if (dtData.Rows.Count > 0)
                                {
                                    query = dtData.Rows[0][0].ToString().Trim();
                                }

                            }
                        }
                    }

                }

                return query;
            }
            catch (Exception ex)
            {
                // Any exception, including a null table from the definition lookup, is logged and
                // shown, and the method returns "" so the caller skips filling the grid.
                GARLADOR.BLL.Errorlog.WriteError("DynamicReport", "GetDynamicQuery", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, 
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
                return "";
            }
        }

        /// <summary>
        /// Works the same way as GetDynamicQuery but passes TotalFunc as the last procedure
        /// argument, and its result fills the totals grid. It returns "" under the same conditions.
        /// </summary>
        public string GetDynamicTotalQuery(string ReportType, string fromDate, string toDate)
        {
            try
            {
                if (ReportType == "") return "";

                string query = "";
                string subQuery = "";

                DataTable dtData = new DataTable();
                GARLADORWebRef.GARLADORWebService HLSws = new GARLADORWebRef.GARLADORWebService();

                DataTable dt = HLSws.GetPharmacyStoredata(ClsGeneral.EncodePassword("select isnull(StoredProcedure,'') as 'StoredProcedure',isnull(RecordFunc,'') as 'RecordFunc',isnull(CountFunc,'') as 'CountFunc',isnull(TotalFunc,'') as 'TotalFunc' from ReportType where recordid='" + ReportType.Trim().Replace("'", "''") + "' "),
                                                    ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("YOUR_WEBSERVICE_PASSWORD"));
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["StoredProcedure"].ToString().Trim() != "")
                    {
                        if (dt.Rows[0]["TotalFunc"].ToString().Trim() != "")
                        {
                            // With StoredProcedure "P" and TotalFunc "T", the call is P
                            // '<from>','<to>','1','10000000','T'. Its first returned cell becomes
                            // the totals SQL.
                            subQuery = dt.Rows[0]["StoredProcedure"].ToString().Trim() + " '" + fromDate + "','" + toDate + "','1','10000000','" + dt.Rows[0]["TotalFunc"].ToString().Trim() + "'";
                            dtData = HLSws.GetPharmacyStoredata(ClsGeneral.EncodePassword(subQuery), ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("YOUR_WEBSERVICE_PASSWORD"));
                            if (dtData != null)
                            {
                                if (dtData.Rows.Count > 0)
                                {
                                    query = dtData.Rows[0][0].ToString().Trim();
                                }

                            }
                        }
                    }

                }

                return query;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DynamicReport", "GetDynamicTotalQuery", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, 
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
                return "";
            }
        }
    }
}
