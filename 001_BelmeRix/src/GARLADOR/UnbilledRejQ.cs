/*
 * Lists prescriptions that are unbilled (RxS 'UB') or rejected (RxS 'T-R') over a date range, and
 * lets the user edit, transmit, queue, print or export them. GetData is the hub. It calls the
 * Reports object for a DataSet whose table 0 holds prescription rows and whose tables 1 and 2 list
 * Retail and LTC patients, filters the rows in memory, regroups them per patient with dgvformat,
 * and binds the All, Unbilled and Rejected grids. SetDisplayColumnWidth, SetColumnColor and
 * DgvSNoChangeColor then style the grids, and run again after sorts and tab changes. Action
 * handlers read the checked 'select' cells of the grid on the current tabControl2 page and pass
 * the recordids to the parent ProcessRx form, the claim forms or the transmission queue.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Web;
using System.ComponentModel;
using System.Drawing.Printing;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using BelmeRix.RxProcess;

namespace GARLADOR
{
    public partial class UnbilledRejQ : Form
    {
        /// <summary>
        /// Holds the latest Controls.Find result from the focus handlers; only its first element is
        /// ever used.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Insurance business object that BindGrid uses to list plans by name.
        /// </summary>
        Insurance objInsurance = new Insurance();
        /// <summary>
        /// Reports business object whose UnbilledRx call supplies every DataSet that GetData
        /// displays.
        /// </summary>
        BLL.Reports objReport = new BLL.Reports();
        /// <summary>
        /// Parent ProcessRx editor. EditRx assigns it on every call, while the double-click
        /// handlers assign it only while it is still null.
        /// </summary>
        private ProcessRx frmRx;
        /// <summary>
        /// Record ids split from the checked rows or from a double-clicked recordid cell, one entry
        /// per comma-separated piece.
        /// </summary>
        string[] arrrxid;
        /// <summary>
        /// RefillAction array handed to the editor as ArrRxIDs. It is sized to match arrrxid, one
        /// slot per id.
        /// </summary>
        RefillAction[] arrRx;
        /// <summary>
        /// Last plan list loaded by BindGrid.
        /// </summary>
        DataTable dt;
        DataTable dtTotal = new DataTable();
        /// <summary>
        /// COB form that TransmitRx builds when the Rx already has an accepted, non-reversed claim.
        /// </summary>
        Rx_COBNew frmCOB = null;
        /// <summary>
        /// Transmission form that the transmission method creates anew for each send.
        /// </summary>
        RxTransmit frmRxTransmit;
       
        string strRXStatus = string.Empty;
        string planId = string.Empty;
        /// <summary>
        /// Access level string read by CheckUserRights. Once the form is allowed to open, it holds
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        public bool statusFiltervisible = false;
        /// <summary>
        /// Last DataSet returned by UnbilledRx: table 0 holds prescriptions, table 1 Retail
        /// patients and table 2 LTC patients.
        /// </summary>
        DataSet dsReport = null;
        /// <summary>
        /// Table 0 after the DUR and Active Drug filters. The totals, the three tab splits and the
        /// cell mouse-enter handler all read this table.
        /// </summary>
        DataTable dtReport = null;
        /// <summary>
        /// Names of the columns hidden for printing, each followed by a comma (for example
        /// "Plan,RejMsg,"), so that EndPrint can show them again.
        /// </summary>
        string AllVisibleColumns = "";
        /// <summary>
        /// Comma list of checked recordids taken by the last Edit, Transmit or Send To T-Q action.
        /// </summary>
        string selectedRecord = "";
        
        bool AllowMultiSelect = false;
        
        /// <summary>
        /// Rights are checked before any control is built. When CheckUserRights returns false, the
        /// form is closed and InitializeComponent never runs. The bool result is kept in Tag, and
        /// the next line reads it back with a cast. Any exception is shown in a message box and
        /// written to the error log instead of propagating.
        /// </summary>
        public UnbilledRejQ()
        {
            try
            {
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                {
                    this.Close();
                    return;
                }
                // Controls exist only after this call, so the header text can be set only below
                // it.
                InitializeComponent();
                lblHeader.Text = "UNBILLED REJECTED PRESCRIPTION LOG";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "UnbilledPrescriptionLog", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Reads the access level for rights code "212" into the public Flag field. Only
        /// "FullAccess" and "ReadOnly" pass; any other value, including an empty string, shows the
        /// not-authorized message and returns false. "ReadOnly" still returns true but disables the
        /// whole form, so no button, grid or filter can be used. An exception also returns false,
        /// which makes the constructor close the form.
        /// </summary>
        bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("212");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, so O'Brien
        /// becomes O''Brien; null becomes an empty string. The queries in this class that splice a
        /// record id, drug id or user id into their text pass the value through here first.
        /// </summary>
        private string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Shared Enter handler for the combo boxes and the sequence box. It looks up the sender by
        /// Name across all nested controls and passes the first match to ClsGeneral for
        /// current-control highlighting. The lookup result is stored in Allctrls.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart to obj_KeyDown_Enter: it finds the same control by Name and asks ClsGeneral
        /// to restore normal colouring. For cmbPatientType this handler is also wired to
        /// MouseLeave, so hovering alone turns the highlight on and off.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Sets the filters and runs the first load. The order matters because GetData reads the
        /// checkbox, combo indexes and date pickers set here. When QueuesUserWise is "1" and the
        /// logged-in user has an RX_User row with UserType 1, All User starts unchecked, so the
        /// list is limited to that user; otherwise all users are shown.
        /// </summary>
        private void UnbilledPrescriptionLog_Load(object sender, EventArgs e)
        {
         

            try
            {
                DataTable dt;

                if (GlobalData.GlobalVariables.QueuesUserWise == "1")
                {
                    dt = DB.GetData("select UserType from RX_User where UserType=1 and RecordID='" + SqlText(GlobalData.GlobalVariables.LoggedInUserID) + "'");
                    if (dt.Rows.Count > 0)
                        chkAllUser.Checked = false;
                    else
                        chkAllUser.Checked = true;
                }
                else
                    chkAllUser.Checked = true;

                BindPlans();
                
                DefaultSettings();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                grpTotal.Visible = false;
                // Both dates start at the application's current date; the queue setting below may
                // then move the From date back.
                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;

                // isnull makes a null setting read as 1. A numeric value N other than "1" moves
                // From back N days, so 7 with a current date of the 10th gives the 3rd. A value of
                // "1" leaves From equal to To, a one-day range. A non-numeric value falls back to
                // one month back, and an empty rx_queuesetting leaves From at the current date.
                dt = DB.GetData("select isnull(UnbilledDateRageValue,1) as 'UnbilledDateRageValue' from rx_queuesetting");
                if (dt.Rows.Count > 0)
                {
                    if (ClsGeneral.IsNumeric(dt.Rows[0]["UnbilledDateRageValue"].ToString().Trim()))
                    {
                        if (dt.Rows[0]["UnbilledDateRageValue"].ToString().Trim() != "1")
                        {
                            dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-Convert.ToInt32(dt.Rows[0]["UnbilledDateRageValue"].ToString().Trim()));
                        }
                    }
                    else
                    {
                        dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                    }
                }
                // Counts auto-refill queue rows with Status 2 whose ProcessedDate falls on the
                // calendar day exactly one month before the server's current date. Both sides go
                // through SQL Server style 101 (mm/dd/yyyy) and back to datetime, so the time of
                // day is ignored. The count appears in the Other Billing Issues button caption.
                dt = DB.GetData("select * from Rx_AutoRefillQueue where Status =2 and CONVERT(datetime,convert(varchar(20),ProcessedDate,101)) = CONVERT(datetime,convert(varchar(20),DATEADD(mm,-1,GETDATE()),101))");
                if (dt != null)
                    btnOtherBillingIssues.Text = "Other &Billing Issues ( " + dt.Rows.Count + " )";
                else
                    btnOtherBillingIssues.Text = "Other &Billing Issues ( 0 )";
                // Index 0 is "All" in both combo boxes. GetData maps it to both patient type codes
                // and to no active-drug filter.
                cmbPatientType.SelectedIndex = 0;
                cmbActiveDrug.SelectedIndex = 0;
                dtpFromDate.Focus();
                dtpFromDate.Select();
                lblTotalQty.Text = "0";
                lblTotalSNo.Text = "";
                chkTransQ.Checked = false;
                // Tab captions are reset here and again at the top of GetData. GetData then writes
                // real counts only for the tables that load.
                tabControl2.TabPages[0].Text = "All Rx#  ( 0 )";
                tabControl2.TabPages[1].Text = "Unbilled Rx#  ( 0 )";
                tabControl2.TabPages[2].Text = "Rejected Rx#  ( 0 )";
                // The first load passes showmsg false, so an empty queue opens without a message.
                // It passes "0" as the patient id, the same value the Generate button and the
                // reloads use; only the patient grids pass a real id.
                GetData(false, "0");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "UnbilledPrescriptionLog_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        void BindPlans()
        {
            
        }
        /// <summary>
        /// Central loader behind Load, Generate, the patient grids, re-entry and Send To T-Q. It
        /// maps the filters to arguments for objReport.UnbilledRx. Table 0 of the result is
        /// narrowed in memory by the DUR and Active Drug filters, totalled, and split by RxS into
        /// the three tabs. Tables 1 and 2 feed the left-hand Retail and LTC patient grids. showmsg
        /// controls only the "Record not Found." message, and PatientID is forwarded to the query
        /// unchanged.
        /// </summary>
        void GetData(bool showmsg,string PatientID)
        {
            try
            {
                tabControl2.TabPages[0].Text = "All Rx#  ( 0 )";
                tabControl2.TabPages[1].Text = "Unbilled Rx#  ( 0 )";
                tabControl2.TabPages[2].Text = "Rejected Rx#  ( 0 )";

                dsReport = new DataSet();
                dtReport = new DataTable();
                string PatientType = "";
                // cmbPatientType lists All, LTC, Retail. Index 2 (Retail) sends "233", index 1
                // (LTC) sends "234", and All sends both as the comma list "234,233".
                if (cmbPatientType.SelectedIndex == 2)
                {
                    PatientType = "233";
                }
                else if (cmbPatientType.SelectedIndex == 1)
                {
                    PatientType = "234";
                }
                else
                    PatientType = "234,233";

                // Sends "0" when All User is checked; otherwise the logged-in user's id goes in
                // the same argument.
                string UserType = "0";

                if (!chkAllUser.Checked)
                    UserType = GlobalData.GlobalVariables.LoggedInUserID;

                // The two calls differ only in the third argument, which carries the state of the
                // Include T-Q Rx checkbox.
                if (chkTransQ.Checked)
                {
                    dsReport = objReport.UnbilledRx(Convert.ToDateTime(dtpFromDate.Value), Convert.ToDateTime(dtpToDate.Value), true, PatientType, UserType, PatientID);
                }
                else
                {
                    dsReport = objReport.UnbilledRx(Convert.ToDateTime(dtpFromDate.Value), Convert.ToDateTime(dtpToDate.Value), false, PatientType, UserType, PatientID);
                }

                // The DUR filter keeps only rows whose DUR column is exactly 'Y'. DataTable.Select
                // picks the matches and CopyToDataTable builds a new table from them. The catch
                // also absorbs a DataSet without a first table.
                try
                {
                    dtReport = dsReport.Tables[0];
                    if (chkDUR.Checked)
                        dtReport = dtReport.Select(" DUR='Y'").CopyToDataTable();
                }
                catch
                {

                }

                try
                {
                    // Active Drug index 1 keeps rows with ActiveDrug 'Y', index 2 keeps rows with
                    // 'N', and index 0 (All) leaves the table unchanged.
                    if (cmbActiveDrug.SelectedIndex == 1)
                        dtReport = dtReport.Select(" ActiveDrug='Y'").CopyToDataTable();
                    else if (cmbActiveDrug.SelectedIndex == 2)
                        dtReport = dtReport.Select(" ActiveDrug='N'").CopyToDataTable();
                }
                catch
                {
                }
                try
                {
                    // The count shown after 'Total Rx#' is taken after both filters, so it matches
                    // the rows that feed the grids.
                    lblTotalSNo.Text = dtReport.Rows.Count.ToString();
                }
                catch
                {

                }

                // With rows, the totals and all three grids are rebuilt. With none, the grids are
                // unbound and the totals panel is hidden.
                if (dtReport.Rows.Count > 0)
                {

                    dgvSearch.Visible = true;
                    grpTotal.Visible = true;
                    lblTotalQty.Text = "0";
                    // Sums Qty and Total over the raw filtered rows, before dgvformat adds patient
                    // header rows, so header rows never count. Blank cells add zero; any other
                    // text must parse as a double. Example: Qty values "30", "" and "15.5" give
                    // "Total Qty : 45.50". Both labels are formatted to two decimals.
                    Double Sum = 0;
                    Double AMount = 0;
                    foreach (DataRow row in dtReport.Rows)
                    {

                        if (row["Qty"].ToString() == "")
                        {
                            Sum = Sum + 0;
                        }
                        else
                        {
                            Sum = Sum + Convert.ToDouble(row["Qty"].ToString());
                        }
                        if (row["Total"].ToString() == "")
                        {
                            AMount = AMount + 0;
                        }
                        else
                        {
                            AMount = AMount + Convert.ToDouble(row["Total"].ToString());
                        }
                    }
                    lblTotalQty.Text = "Total Qty : " + string.Format("{0:0.00}", Sum);
                    lblTotalValue.Text = "Total : " + string.Format("{0:0.00}", AMount);

                    #region All
                    try
                    {
                        dgvSearch.Visible = true;
                        // The All tab caption uses the raw filtered row count, so the patient
                        // header rows that dgvformat inserts before binding are not included.
                        tabControl2.TabPages[0].Text = "All Rx#  ( " + dtReport.Rows.Count + " )";
                        DataTable dtResult = dgvformat(dtReport);
                        dgvSearch.DataSource = dtResult;
                        SetDisplayColumnWidth(dgvSearch);
                    }
                    catch
                    {
                    }
                    #endregion
                    #region Unbilled
                    try
                    {
                        // Rows with RxS 'UB' make up the Unbilled tab. CopyToDataTable throws when
                        // no row matches, so in that case the rest of this block is skipped and
                        // the caption keeps the "( 0 )" set at the top of GetData.
                        DataTable dtUnbilled = dtReport.Select(" RxS='UB'").CopyToDataTable();
                        dgvUnbilled.Visible = true;
                        tabControl2.TabPages[1].Text = "Unbilled Rx#  ( " + dtUnbilled.Rows.Count + " )";
                        DataTable dtResult = dgvformat(dtUnbilled);
                        dgvUnbilled.DataSource = dtResult;
                        SetDisplayColumnWidth(dgvUnbilled);
                    }
                    catch
                    {
                    }
                    #endregion
                    #region Rejected
                    try
                    {
                        // Same pattern for RxS 'T-R', the status that SetColumnColor marks with a
                        // red "View" action that opens the claim response.
                        DataTable dtRejected = dtReport.Select(" RxS='T-R'").CopyToDataTable();
                        dgvRejected.Visible = true;
                        tabControl2.TabPages[2].Text = "Rejected Rx#  ( " + dtRejected.Rows.Count + " )";
                        DataTable dtResult = dgvformat(dtRejected);
                        dgvRejected.DataSource = dtResult;
                        SetDisplayColumnWidth(dgvRejected);
                    }
                    catch
                    {
                    }
                    #endregion

                }
                else
                {
                    // Empty result. The message appears only on loads the user asked for (showmsg
                    // true). Then all three grids are unbound, the captions are zeroed and the
                    // totals are cleared.
                    if(showmsg)
                    Validation.v.MsgBox("Record not Found.");
                    dgvSearch.DataSource = null;
                    dgvUnbilled.DataSource = null;
                    dgvRejected.DataSource = null;
                    tabControl2.TabPages[0].Text = "All Rx#  ( 0 )";
                    tabControl2.TabPages[1].Text = "Unbilled Rx#  ( 0 )";
                    tabControl2.TabPages[2].Text = "Rejected Rx#  ( 0 )";
                    dgvSearch.Visible = false;
                    grpTotal.Visible = false;
                    lblTotalQty.Text = "0";
                    lblTotalSNo.Text = "";
                    lblTotalValue.Text = "";
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }

                // Table 1 fills the Retail patient grid and table 2 the LTC grid. PatientID and
                // PatType are hidden, and RxCount is shown narrow under the header "Rx". Each
                // caption carries its patient count, so twelve Retail patients give "Retail  ( 12
                // )". A missing table throws into the empty catch, and any caption not yet updated
                // stays at "( 0 )".
                try
                {
                    tabControl1.TabPages[0].Text = "Retail  ( 0 )";
                    tabControl1.TabPages[1].Text = "LTC  ( 0 )";
                    if (dsReport.Tables[1].Rows.Count > 0)
                    {
                        dgvPatientWise.DataSource = dsReport.Tables[1];
                        
                        ClsGeneral.DgvSetting(dgvPatientWise, false, "RxCount", "PatType");
                        dgvPatientWise.Columns["PatientID"].Visible = false;
                        dgvPatientWise.Columns["PatType"].Visible = false;
                        dgvPatientWise.Columns["Patient"].Width = 200;
                        dgvPatientWise.Columns["RxCount"].Width = 30;
                        dgvPatientWise.Columns["RxCount"].HeaderText = "Rx";
                        // SetLeftPanelColour also calls SetLeftPanelColourLTC at its end, so when
                        // both grids have data the LTC grid is styled once from there and again
                        // below.
                        SetLeftPanelColour();
                        tabControl1.TabPages[0].Text = "Retail  ( " + dsReport.Tables[1].Rows.Count + " )";
                    }
                    else
                    {
                        dgvPatientWise.DataSource = null;
                        dgvPatientWise.Visible = false;
                    }

                    if (dsReport.Tables[2].Rows.Count > 0)
                    {
                        dgvPatientWiseLTC.DataSource = dsReport.Tables[2];
                        ClsGeneral.DgvSetting(dgvPatientWiseLTC, false, "RxCount", "PatType");
                        try
                        {
                            dgvPatientWiseLTC.Columns["PatientID"].Visible = false;
                            dgvPatientWiseLTC.Columns["PatType"].Visible = false;
                            try
                            {
                                dgvPatientWiseLTC.Columns["Patient"].Width = 200;
                            }
                            catch
                            {
                                dgvPatientWiseLTC.Columns["Patient"].Width = 200;
                            }
                            try
                            {
                                dgvPatientWiseLTC.Columns["RxCount"].Width = 30;
                            }
                            catch
                            {
                                dgvPatientWiseLTC.Columns["RxCount"].Width = 30;
                            }
                            dgvPatientWiseLTC.Columns["RxCount"].HeaderText = "Rx";
                        }
                        catch
                        {
                        }
                        SetLeftPanelColourLTC();
                        tabControl1.TabPages[1].Text = "LTC  ( " + dsReport.Tables[2].Rows.Count + " )";
                    }
                    else
                    {
                        dgvPatientWiseLTC.DataSource = null;
                        dgvPatientWiseLTC.Visible = false;
                    }
                }
                catch
                {
                    
                }
            }
            catch (Exception myError)
            {
                Validation.v.MsgBox(myError.Message);
                Errorlog.WriteError("UnbilledReQ", "GetData", myError.Message, myError, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                dtpFromDate.Focus();
                dtpFromDate.Select();
                
            }
            
        }
        /// <summary>
        /// Sets a 9-point regular font on the Retail grid and shades every Patient cell light blue;
        /// a row whose cell cannot be styled is passed over. The early return on a null DataSource
        /// exits the whole method, so the trailing SetLeftPanelColourLTC call is skipped in that
        /// case too.
        /// </summary>
        public void SetLeftPanelColour()
        {
            try
            {
                if (dgvPatientWise.DataSource == null)
                    return;
                if (dgvPatientWise.Rows.Count > 0)
                {
                    dgvPatientWise.DefaultCellStyle.Font = new Font(
                dgvPatientWise.DefaultCellStyle.Font.FontFamily, 9, FontStyle.Regular);
                    foreach (DataGridViewRow row in dgvPatientWise.Rows)
                    {
                        try
                        {
                                dgvPatientWise.Rows[row.Index].Cells["Patient"].Style.BackColor = Color.LightBlue;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            { }
            SetLeftPanelColourLTC();
        }
        /// <summary>
        /// Applies the same styling to the LTC patient grid. It returns early when the grid is
        /// unbound and changes nothing when the grid has no rows.
        /// </summary>
        public void SetLeftPanelColourLTC()
        {
            try
            {
                if (dgvPatientWiseLTC.DataSource == null)
                    return;

                if (dgvPatientWiseLTC.Rows.Count > 0)
                {
                    dgvPatientWiseLTC.DefaultCellStyle.Font = new Font(
                dgvPatientWiseLTC.DefaultCellStyle.Font.FontFamily, 9, FontStyle.Regular);
                    foreach (DataGridViewRow row in dgvPatientWiseLTC.Rows)
                    {
                        try
                        {
                            dgvPatientWiseLTC.Rows[row.Index].Cells["Patient"].Style.BackColor = Color.LightBlue;
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Regroups a flat prescription table by patient for display. For each PatientID, in order
        /// of first appearance, it emits a header row followed by that patient's rows, copied
        /// column by column with SNo renumbered from 1. Example: source rows for patients 7, 9, 7
        /// become header(7), SNo 1, SNo 2, header(9), SNo 1. The empty SNo of header rows is the
        /// marker that the colouring, click, sequence-search and Send To T-Q code rely on.
        /// </summary>
        private DataTable dgvformat(DataTable Dt)
        {
            DataTable Newdatatable = new DataTable();
            try
            {
                Newdatatable = Dt.Clone();
                // Visited patient ids are kept as a string of ",id," pieces. The surrounding
                // commas make the match exact: after ",11," is stored, patient 1 searches for
                // ",1," and is not taken for a repeat.
                String patientNames="";
                int i = 1;
                foreach (DataRow drt in Dt.Rows)
                {
                    try
                    {
                        if (patientNames.Contains("," + drt["PatientID"].ToString() + ","))
                        {
                            continue;
                        }
                        patientNames = patientNames + "," + drt["PatientID"].ToString() + ",";
                        // Gathers all of this patient's rows with a string comparison on
                        // PatientID, so the patient's rows end up together even when they are
                        // scattered through the source table.
                        DataRow[] drow = Dt.Select("PatientID='" + drt["PatientID"].ToString() + "'");
                        if (drow.Length > 0)
                        {

                            DataRow dr = Newdatatable.NewRow();
                            // The header row carries the patient's name in Prescriber, because
                            // SetDisplayColumnWidth hides Patient Name. Every other cell, SNo
                            // included, stays null and reads back as an empty string.
                            dr["Prescriber"] = drow[0]["Patient Name"].ToString();
                            Newdatatable.Rows.Add(dr);
                            i = 1;
                            foreach (DataRow dr1 in drow)
                            {
                                try
                                {
                                    DataRow Newdr = Newdatatable.NewRow();

                                    foreach (DataColumn Clm in Newdatatable.Columns)
                                    {
                                        try
                                        {
                                            // Each column is copied as text, so the clone's column
                                            // types must accept the string form. A cell that fails
                                            // to convert is left empty and the rest of the row is
                                            // still copied.
                                            if (Clm.ColumnName == "SNo")
                                                Newdr[Clm.ColumnName] = i.ToString();
                                            else
                                                Newdr[Clm.ColumnName] = dr1[Clm.ColumnName].ToString();
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    Newdatatable.Rows.Add(Newdr);
                                    i++;
                                }
                                catch
                                {
                                }
                            }
                            // AcceptChanges marks the rows added so far as unchanged before the
                            // next patient is processed.
                            Newdatatable.AcceptChanges();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception e)
            {
                Validation.v.MsgBox(e.Message);
                Errorlog.WriteError("AutomationQ", "dgvFormat", e.Message, e,  GlobalData.GlobalVariables.IsTesting,  GlobalData.GlobalVariables.PharmacyName,  GlobalData.GlobalVariables.ApplicationFolderName + " -  " +  GlobalData.GlobalVariables.ApplicationVersion + " -  " +  GlobalData.GlobalVariables.ComputerName);
            }

            // On an unexpected error the message is shown and whatever rows were built so far are
            // returned; this can be an empty table.
            return Newdatatable;
        }
        /// <summary>
        /// Shapes a grid built by dgvformat. After ClsGeneral.DgvSetting, the grid is made editable
        /// but every column except Select is read-only, so only the checkbox can change. An absent
        /// column makes its indexer return null, so a required column that is missing stops the
        /// method with a message and skips colouring. LastPurchase and LastPickup are optional, and
        /// VirtualRPH and UserType are hidden only when present.
        /// </summary>
        private void SetDisplayColumnWidth(DataGridView dgv)
        {
            try
            {
                ClsGeneral.DgvSetting(dgv, true, "Total,RxID,Qty", "Active,SNo,Select,RxS,Action,AutoRef,Type,DUR,ActiveDrug,PA");
                dgv.ReadOnly = false;
                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    // The name is compared in lower case, so a column named "select" or "Select"
                    // stays writable.
                    if (col.Name.ToLower() == "select")
                    {

                    }
                    else
                        col.ReadOnly = true;
                }

                // Ids, the AutoRef failure text and Patient Name are hidden but stay in the bound
                // rows, where the click handlers and Send To T-Q read them.
                dgv.Columns["recordid"].Visible = false;
                dgv.Columns["PatientID"].Visible = false;
                
                dgv.Columns["AutoRefFailed"].Visible = false;

                dgv.Columns["Select"].Width = 20;
                dgv.Columns["Select"].HeaderText = "";

                dgv.Columns["SNo"].Width = 25;
                dgv.Columns["FillDate"].Width = 70;
                dgv.Columns["Rx#"].Width = 65;
                dgv.Columns["Patient Name"].Visible = false;
                dgv.Columns["NDC"].Width = 90;
                dgv.Columns["DrugName"].Width = 140;
                if (dgv.Columns["LastPurchase"] != null)
                {
                    dgv.Columns["LastPurchase"].Width = 70;
                }
                try
                {
                    if (dgv.Columns["LastPickup"] != null)
                    {
                        dgv.Columns["LastPickup"].Width = 70;
                    }
                }
                catch
                {
                }
                dgv.Columns["Prescriber"].Width = 100;
                dgv.Columns["Qty"].Width = 45;
                dgv.Columns["Plan"].Width = 60;
                dgv.Columns["Total"].Width = 45;
                dgv.Columns["status"].Visible = false;
                dgv.Columns["AutoRef"].Width = 45;
                dgv.Columns["PA"].Width = 40;
                dgv.Columns["RejMsg"].Width = 70;
                dgv.Columns["Type"].Width = 40;
                dgv.Columns["RxS"].Width = 40;
                dgv.Columns["DUR"].Width = 40;
                dgv.Columns["Action"].Width = 50;
                dgv.Columns["ActiveDrug"].Width = 50;
                dgv.Columns["ActiveDrug"].HeaderText = "At_Drug";
                dgv.Columns["Active"].Width = 50;
                dgv.Columns["Rph"].Width = 50;
                try
                {
                    dgv.Columns["VirtualRPH"].Visible = false;
                }
                catch { }
                try
                {
                    dgv.Columns["UserType"].Visible = false;
                }
                catch { }
                // Colours are applied after the widths are set; the Qty and Total formats then
                // display two decimals.
                SetColumnColor(dgv);
                dgv.Columns["Qty"].DefaultCellStyle.Format = "0.00";
                dgv.Columns["Total"].DefaultCellStyle.Format = "0.00";
            }
            catch (Exception e)
            {
                Validation.v.MsgBox(e.Message);
                Errorlog.WriteError("UnbilledReQ", "SetDisplayColumnWidth", e.Message, e, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Sets row and cell colours from row values, so it runs after binding, after each sort and
        /// on tab changes. Header rows (empty SNo) turn light green and bold. VirtualRPH "1" paints
        /// the row light sea green when UserType is "2" and yellow otherwise. Active 'n' gives grey
        /// text, and a non-empty RejMsg shades that cell light green. AutoRefFailed text marks the
        /// AutoRef cell dark salmon, and PA 'Y' marks the PA cell light salmon. A row missing a
        /// column stops at that check.
        /// </summary>
        public void SetColumnColor(DataGridView dgv)
        {
            if (dgv == null)
                return;
            try
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    try
                    {
                        if (row.Cells["SNo"].Value.ToString() == "")
                        {
                            row.DefaultCellStyle.BackColor = Color.LightGreen;
                            row.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                            row.DefaultCellStyle.Font = new Font(dgv.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                        if (row.Cells["VirtualRPH"].Value.ToString() == "1")
                        {
                            try
                            {
                                if (row.Cells["UserType"].Value.ToString() == "2")
                                    row.DefaultCellStyle.BackColor = Color.LightSeaGreen;
                                else
                                    row.DefaultCellStyle.BackColor = Color.Yellow;
                            }
                            catch
                            {
                            }
                        }
                        // The Action text is written here rather than loaded. 'T-R' rows get
                        // "View" on red, which the CellClick handlers test before opening the
                        // claim response. All other rows, headers included, get an empty cell on
                        // pale goldenrod.
                        if (row.Cells["RxS"].Value.ToString() == "T-R")
                        {
                            row.Cells["Action"].Value = "View";
                            row.Cells["Action"].Style.BackColor = Color.Red;
                        }
                        else
                        {
                            
                            row.Cells["Action"].Value = "";
                            row.Cells["Action"].Style.BackColor = Color.PaleGoldenrod;
                        }
                        row.Cells["Action"].Style.ForeColor = Color.Black;
                        if (row.Cells["Active"].Value.ToString().ToLower().Trim() == "n")
                        {
                            row.DefaultCellStyle.ForeColor = Color.Gray;
                        }
                        if (row.Cells["RejMsg"].Value.ToString().Trim() != "")
                        {
                            row.Cells["RejMsg"].Style.BackColor = Color.LightGreen;
                        }
                        if (row.Cells["AutoRefFailed"].Value.ToString().Trim() != "")
                        {
                            row.Cells["AutoRef"].Style.BackColor = Color.DarkSalmon;
                        }
                        if (row.Cells["PA"].Value.ToString().Trim()=="Y")
                        {
                            row.Cells["PA"].Style.BackColor = Color.LightSalmon;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception myError)
            {
                Validation.v.MsgBox(myError.Message);
                Errorlog.WriteError("UnbilledReQ", "SetColumnColor", myError.Message, myError, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }
        public void Total()
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "Total", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        public void RXStatus()
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "RXStatus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void DefaultSettings()
        {
        }

        /// <summary>
        /// Checks the range before loading. A From date later than To shows a message and returns
        /// focus to From; equal dates are allowed. Otherwise GetData runs with showmsg true, so an
        /// empty result is reported, and with patient id "0" instead of a left-panel patient id.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // When GetData runs, its finally block puts this wait cursor back to the arrow.
                Cursor.Current = Cursors.WaitCursor;
                DateTime dateFrom = Convert.ToDateTime(dtpFromDate.Value);
                DateTime dateTo = Convert.ToDateTime(dtpToDate.Value);
                if (DateTime.Compare(dateFrom, dateTo) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
                else
                {
                    GetData(true, "0");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }

            }
            catch (Exception myError)
            {
                Validation.v.MsgBox(myError.Message);
                Errorlog.WriteError("UnbilledReQ", "btnGenReport_Click", myError.Message, myError, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Loads the plans matching the trimmed txtPlan text from the Insurance object straight
        /// into dgvSearch. This replaces any prescription rows in that grid and hides the totals
        /// panel. The table is kept in the dt field.
        /// </summary>
        private void BindGrid()
        {
            try
            {
                dgvSearch.Visible = true;
                grpTotal.Visible = false;
                dt = new DataTable();
                dt = objInsurance.ListofAllPlanacplanname(txtPlan.Text.Trim());
                dgvSearch.DataSource = dt;
            }
            catch (Exception myError)
            {
                Validation.v.MsgBox(myError.Message);
                Errorlog.WriteError("UnbilledReQ", "BindGrid", myError.Message, myError, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPlan_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints the grid of the current tab: index 1 is Unbilled, 2 is Rejected, and any other
        /// index is All. A PrintSelectPopup, set up with maxcolallowed 8, offers the columns of
        /// that grid. An empty selection string stops here without printing. Errors from
        /// PrintReport are logged under this handler's name and shown.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridView dgvReport = dgvSearch;
                if (tabControl2.SelectedIndex == 1)
                {
                    dgvReport = dgvUnbilled;
                }
                else if (tabControl2.SelectedIndex == 2)
                {
                    dgvReport = dgvRejected;
                }
                // An empty grid reports "No Record Found" instead of opening the column popup.
                if (dgvReport.Rows.Count > 0)
                {
                    PrintSelectPopup rep = new PrintSelectPopup();
                    rep.originalGRDView = dgvReport;
                    ClsGeneral.MDIFormSetting(rep);
                    rep.maxcolallowed = 8;
                    rep.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(rep);
                    if (rep.selectedcolumns == "") return;

                    try
                    {
                        PrintReport(rep.selectedcolumns);
                    }
                    catch (Exception myError)
                    {
                        Validation.v.MsgBox(myError.Message);
                        Errorlog.WriteError("UnbilledReQ", "btnPrintReport_Click", myError.Message, myError, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    }

                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception myError)
            {
                Validation.v.MsgBox(myError.Message);
                Errorlog.WriteError("UnbilledReQ", "btnPrintReport_Click", myError.Message, myError, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Hides each visible column whose name does not occur in the selection text and records it
        /// in AllVisibleColumns. The match uses String.Contains, so a column stays visible when its
        /// name appears anywhere in that text. Example: the selection "Rx#,DrugName,Qty" hides Plan
        /// and appends "Plan,". ClsGeneral.DgvPrinting then prepares printDocument1, and the
        /// preview dialog drives the PrintPage and EndPrint handlers.
        /// </summary>
        void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataGridView dgvReport = dgvSearch;
                if (tabControl2.SelectedIndex == 1)
                {
                    dgvReport = dgvUnbilled;
                }
                else if (tabControl2.SelectedIndex == 2)
                {
                    dgvReport = dgvRejected;
                }
                // Cleared on every run, so EndPrint restores only the columns hidden by this
                // print.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn col in dgvReport.Columns)
                {
                    if (dgvReport.Columns[col.Name].Visible == true)
                    {
                        if (visiblecolumns.Contains(col.Name) == false)
                        {
                            dgvReport.Columns[col.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + col.Name + ",";
                        }
                    }
                }
                // DgvPrinting receives the report title and both dates formatted as MM/dd/yyyy,
                // and sets up the shared printer object that PrintPage draws from.
                ClsGeneral.DgvPrinting(dgvReport, printDocument1, "Unbilled Prescription Log", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
                // Rendering the preview fires PrintPage for each page and then EndPrint, which
                // shows the hidden columns again.
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = printDocument1;
                ppd.Width = 850;
                ppd.Height = 600;
                ppd.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(ppd);
            }
            catch (Exception myError)
            {
                Validation.v.MsgBox(myError.Message);
                Errorlog.WriteError("UnbilledReQ", "PrintReport", myError.Message, myError, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }
        /// <summary>
        /// Called once per page while the preview renders or prints. The Select checkbox column is
        /// hidden only while DrawDataGridView paints the page and is shown again straight after, so
        /// it never appears on paper. HasMorePages is set when the shared printer object reports
        /// rows left, and that makes this handler run again. The grid is picked from the current
        /// tab, as in PrintReport, so the tab must stay the same until printing ends.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                DataGridView dgvReport = dgvSearch;
                if (tabControl2.SelectedIndex == 1)
                {
                    dgvReport = dgvUnbilled;
                }
                else if (tabControl2.SelectedIndex == 2)
                {
                    dgvReport = dgvRejected;
                }
                dgvReport.Columns["select"].Visible = false;
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
                dgvReport.Columns["select"].Visible = true;
            }
            catch (Exception myError)
            {
                Validation.v.MsgBox(myError.Message);
                Errorlog.WriteError("UnbilledReQ", "printDocument1_PrintPage", myError.Message, myError, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        

        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditRx();
        }


        /// <summary>
        /// Opens the checked rows of the current tab in the parent ProcessRx editor.
        /// GetCheckedDetail returns the checked recordids as a comma list such as "101,105". Each
        /// id becomes a RefillAction in edit mode "2", and the first id is both the record loaded
        /// and the comparison id. ControlRemoved is cleared before LoadRxForm, and this form closes
        /// afterwards. Any failure, including a parent that is not a ProcessRx, is swallowed by the
        /// empty catch.
        /// </summary>
        private void EditRx()
        {
            try
            {
                selectedRecord = "";
                if (tabControl2.SelectedIndex == 0)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
                }
                else if (tabControl2.SelectedIndex == 1)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvUnbilled, "select", "recordid");
                }
                else if (tabControl2.SelectedIndex == 2)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvRejected, "select", "recordid");
                }
                // With no checked row the action stops with a message and the editor is not
                // touched.
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                this.arrRx = new RefillAction[arrrxid.Length];

                int cntRefill = 0;
                foreach (string id in arrrxid)
                {
                    this.arrRx[cntRefill] = new RefillAction();
                    this.arrRx[cntRefill].OpenMode = "2";
                    this.arrRx[cntRefill].RxRecordIDForEdit = id;
                    cntRefill++;
                }
                // arrRx has one element per split piece, so this holds whenever the selection was
                // not empty.
                if (arrRx.Length > 0)
                {
                    frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    
                    frmRx.RxRecordIDForEdit = this.arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    this.Close();
                    frmRx.SetCursor(false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs after printing or previewing ends. It shows again each hidden column of the current
        /// tab's grid whose name occurs in AllVisibleColumns, undoing the hiding done by
        /// PrintReport for this run.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            DataGridView dgvReport = dgvSearch;
            if (tabControl2.SelectedIndex == 1)
                dgvReport = dgvUnbilled;
            else if (tabControl2.SelectedIndex == 2)
                dgvReport = dgvRejected;
            foreach (DataGridViewColumn col in dgvReport.Columns)
            {
                if (dgvReport.Columns[col.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgvReport.Columns[col.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Click handling for the All grid; the Unbilled and Rejected grids repeat it. Clicks on a
        /// header row or header column (index -1) are ignored. RejMsg shows the rejection text. DUR
        /// stores the recordid in the global RxID and opens DURCodes for 'y' rows. AutoRef shows
        /// the failure text when auto-refill is 'y' and a failure is recorded. Action opens the
        /// claim response for "View" rows. Any other column toggles the row's select checkbox.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    if (dgvSearch.Columns[e.ColumnIndex].Name != "Action")
                    {
                        if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower().Trim() == "RejMsg".ToLower().Trim())
                        {
                            if (dgvSearch.Rows[e.RowIndex].Cells["RejMsg"].Value.ToString().Trim() != "")
                            {
                                Validation.v.MsgBox(dgvSearch.Rows[e.RowIndex].Cells["RejMsg"].Value.ToString().Trim());
                            }
                        }
                        else if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower().Trim() == "DUR".ToLower().Trim())
                        {
                            if (dgvSearch.Rows[e.RowIndex].Cells["DUR"].Value.ToString().Trim().ToLower() == "y")
                            {
                                GlobalData.GlobalVariables.RxID = dgvSearch.Rows[e.RowIndex].Cells["recordid"].Value.ToString();
                                ((ProcessRx)this.ParentForm).LoadForm(new DURCodes());
                            }
                        }
                        else if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower().Trim() == "AutoRef".ToLower().Trim())
                        {
                            if (dgvSearch.Rows[e.RowIndex].Cells["AutoRefFailed"].Value.ToString().Trim() != "" && dgvSearch.Rows[e.RowIndex].Cells["AutoRef"].Value.ToString().ToLower().Trim() == "y")
                            {
                                Validation.v.MsgBox(dgvSearch.Rows[e.RowIndex].Cells["AutoRefFailed"].Value.ToString().Trim());
                            }
                        }
                        else
                        {
                            // The toggle happens first; the header test below reads the
                            // already-toggled value.
                            dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                            if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                            {
                                // Walks down from the clicked header to the next header (empty
                                // SNo) or the end of the grid. Each row is first set to the
                                // opposite of the header and then toggled, so it ends equal to the
                                // header. Example: once the header turns on, a row is set to
                                // false, then toggled to true. Selection colours follow each row's
                                // final state.
                                for (int i = e.RowIndex + 1; i < dgvSearch.Rows.Count; i++)
                                {
                                    if (dgvSearch.Rows[i].Cells["SNo"].Value.ToString() == "")
                                    {
                                        break;
                                    }
                                    if (!Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                                    {
                                        dgvSearch.Rows[i].Cells["select"].Value = true;
                                    }
                                    else
                                    {
                                        dgvSearch.Rows[i].Cells["select"].Value = false;
                                    }
                                    dgvSearch.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[i].Cells["select"].Value);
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
                            else if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                            {
                                foreach (DataGridViewRow dr in dgvSearch.Rows)
                                {
                                    if (Convert.ToBoolean(dgvSearch.Rows[dr.Index].Cells["select"].Value))
                                    {
                                        dgvSearch.Rows[dr.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[dr.Index].Cells["select"].Value);
                                    }
                                }
                            }
                            // Colours the clicked row by its new state. DgvSNoChangeColor then
                            // commits the edit and refreshes the background of every row.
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
                            DgvSNoChangeColor("", dgvSearch);
                        }
                    }
                    else
                    {
                        // Only 'T-R' rows carry "View", as written by SetColumnColor, so a click
                        // on any other Action cell does nothing.
                        if (dgvSearch.Rows[e.RowIndex].Cells["Action"].Value.ToString() == "View")
                        {
                            ShowResponseReport(dgvSearch.Rows[e.RowIndex].Cells["recordid"].Value.ToString());
                        }
                    }
                }
               
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens ShowResponse2 for one prescription with its print-queue, return-to-Rx and two
        /// other buttons hidden, and IsFromUnBilledForm set. The claim shown is the newest
        /// rx_claimtransmission row (highest recordid) for this Rx that is not accepted, not
        /// reversed and not COB. When no such row exists, the form is created but never loaded
        /// through the parent, so the click has no visible effect.
        /// </summary>
        public void ShowResponseReport(string Rxid)
        {
            ShowResponse2 frmsr = new ShowResponse2();
            frmsr.btnSendToPrintQueue.Visible = false;
            frmsr.button2.Visible = false;
            frmsr.button3.Visible = false;
            frmsr.btnReturnToRx.Visible = false;
            frmsr.Rxid = Rxid;
            frmsr.IsFromUnBilledForm = true;
            DataTable dt = DB.GetData("select top 1 * from rx_claimtransmission where rxid= '" + SqlText(Rxid) + "' and isclaimaccepted =0 and isreversed =0 and iscob=0 order by recordid desc ");
            if (dt.Rows.Count > 0)
            {
                frmsr.ClaimIDs = dt.Rows[0]["RecordID"].ToString();
                ((ProcessRx)this.ParentForm).LoadForm(frmsr);
            }
            
        }

        /// <summary>
        /// Repaints the select and SNo cells of every row from the checkbox value. EndEdit first
        /// commits any checkbox edit in progress, so Value reflects the latest click. With flag
        /// "find", checked rows get the selection colour and unchecked rows the empty background.
        /// With any other flag, which is what every caller here passes (an empty string), checked
        /// rows get GridSNoColor and unchecked rows GridSNoEmptyColor as background. A missing
        /// column ends the pass silently.
        /// </summary>
        private void DgvSNoChangeColor(string flag,DataGridView dgv)
        {
            try
            {
                dgv.EndEdit();
                foreach (DataGridViewRow row1 in dgv.Rows)
                {
                    if (flag == "find")
                    {
                        if (Convert.ToBoolean(row1.Cells["select"].Value))
                        {
                            row1.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            row1.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            row1.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                        }
                        else
                        {
                            row1.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            row1.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                    else
                    {
                        if (Convert.ToBoolean(row1.Cells["select"].Value))
                        {
                            row1.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                            row1.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                            row1.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                        }
                        else
                        {
                            row1.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            row1.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                    
                }
                dgv.EndEdit();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover styling, and the Leave handler reuses
        /// the mouse-leave path, so tabbing and hovering look the same.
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
        /// Restores the button's look through ClsGeneral.EnabledButton, passing the button's own
        /// Enabled state.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// The sequence box accepts only digits and control keys. On Enter (char 13), when the All
        /// grid is visible and has child controls, Search_SNo is given the row count through
        /// MaxRowCount. When it accepts the box, each row whose SNo equals SearchSNo has its select
        /// toggled, is recoloured and is passed to EditRx. SNo restarts at 1 for every patient, so
        /// one number can match a row in each patient group. Focus and selection return to the box
        /// in every branch.
        /// </summary>
        private void txtSNo_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
            if (e.KeyChar == 13)
            {
                
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible)
                {
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow ro in dgvSearch.Rows)
                        {
                            if (ClsGeneral.SearchSNo == ro.Cells["SNo"].Value.ToString())
                            {
                                dgvSearch.Rows[ro.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[ro.Index].Cells["select"].Value);
                                if (Convert.ToBoolean(dgvSearch.Rows[ro.Index].Cells["select"].Value))
                                {
                                    dgvSearch.Rows[ro.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    dgvSearch.Rows[ro.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    dgvSearch.Rows[ro.Index].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                                }
                                else
                                {
                                    dgvSearch.Rows[ro.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                    dgvSearch.Rows[ro.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                }
                                DgvSNoChangeColor("", dgvSearch);
                                this.EditRx();
                                txtSNo.Focus();
                                txtSNo.SelectAll();
                            }
                        }
                    }
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
        }

        /// <summary>
        /// Runs when the form gets focus again. When the global ControlRemoved flag is set, the
        /// queue is reloaded without a message and the flag is cleared, then focus goes to the From
        /// date.
        /// </summary>
        private void UnbilledPrescriptionLog_Enter(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.ControlRemoved)
            {
                GetData(false, "0");
                GlobalData.GlobalVariables.ControlRemoved = false;
            }
            dtpFromDate.Focus();
            dtpFromDate.Select();
        }

        /// <summary>
        /// Sets the hand cursor on entering any cell while the loaded report has at least one 'T-R'
        /// row, whichever cell is entered. It scans every row of dtReport on each enter.
        /// </summary>
        private void dgvSearch_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                if (dtReport.Rows[i]["RxS"].ToString() == "T-R")
                {
                    Cursor.Current = Cursors.Hand;
                }

            }
        }

        /// <summary>
        /// Exports the current tab's grid through ClsGeneral.ExportReport under the name
        /// UnbilledRejectedQ, with progressBar1 for progress. The success message appears only when
        /// the export returns true, and an empty grid gets "Record not found." The finally block
        /// restores the default cursor even if the export throws.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataGridView dgvReport = dgvSearch;
                if (tabControl2.SelectedIndex == 1)
                {
                    dgvReport = dgvUnbilled;
                }
                else if (tabControl2.SelectedIndex == 2)
                {
                    dgvReport = dgvRejected;
                }
               
                if (dgvReport.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvReport, "UnbilledRejectedQ", progressBar1))
                    {
                        Validation.v.MsgBox("Unbilled Rejected Q Report Exported Successfully.");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledReQ", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sorting reorders the rows, so the row colours are applied again; the Unbilled and
        /// Rejected grids do the same in their own Sorted handlers.
        /// </summary>
        private void dgvSearch_Sorted(object sender, EventArgs e)
        {
            SetColumnColor(dgvSearch);
        }

        /// <summary>
        /// Transmits a single checked prescription from the current tab. The id must belong to an
        /// active Rx (status not 0) with an active insurance plan. An inactive drug blocks the
        /// send, or only prompts a warning when TransmitInactiveRx is "1". Unless
        /// TransmitNegativeQOHRx is "1", quantity on hand is updated and a negative value blocks
        /// the send. TransmitRx is called only from the branch where the drug query found no
        /// inactive drug.
        /// </summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                if (tabControl2.SelectedIndex == 0)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
                }
                else if (tabControl2.SelectedIndex == 1)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvUnbilled, "select", "recordid");
                }
                else if (tabControl2.SelectedIndex == 2)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvRejected, "select", "recordid");
                }
                DataTable dt = null;
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnTransmit.Select();
                    btnTransmit.Select();
                    return;
                }
                // The selection is published globally before the count check, so the global holds
                // it even when the transmit is refused.
                GlobalData.GlobalVariables.SelectAllRecords = selectedRecord;
                try
                {
                    // Splitting counts the ids: "101,105" gives two and is refused, while "101"
                    // gives one and goes on.
                    string[] selectedIds = selectedRecord.Split(',');
                    if (selectedIds.Length > 1)
                    {
                        Validation.v.MsgBox("You can transmit one Rx# at a time.");
                        btnTransmit.Focus();
                        btnTransmit.Select();
                        return;
                    }
                }
                catch { }
                // Only one id reaches this loop. Each continue below abandons it after its
                // message.
                foreach (string id in selectedRecord.Split(','))
                {
                    try
                    {
                        if(id.Trim()=="")
                        {
                            continue;
                        }
                        // isnull turns a null status into 0, so a prescription without a status
                        // gets the inactive message.
                        dt = DB.GetData("select isnull(status,0) status,RxPrintID from rx_process where recordid in ('" + SqlText(id) + "')");
                        if (dt.Rows.Count > 0 && dt.Rows[0]["status"].ToString() == "0")
                        {
                            Validation.v.MsgBox("Inactive Rx# '" + dt.Rows[0]["RxPrintID"].ToString() + "' can not be transmitted..!!");
                            continue;
                        }
                        try
                        {
                            // Runs before the plan and drug checks. Any error from it is ignored,
                            // so the checks still run.
                            DB.GetData("exec Rxp_AddNcpdpWithRxForTransmission '" + SqlText(id.Trim()) + "'");
                        }
                        catch { }
                        // The plan must have Status 1. No row, whether the plan is inactive or
                        // missing, stops the transmit with an error message.
                        dt = DB.GetData("select plan_id from rx_insuranceplan where Status =1 and recordid in (select Insuranceplanid from rx_process where recordid='" + SqlText(id.Trim()) + "') ");
                        if(dt.Rows.Count==0)
                        {
                            Validation.v.ErrorMsgBox("In-active Insurance can not be transmitted");
                            continue;
                        }
                        // A drug whose Active_Drug is anything but 1, null included, counts as
                        // inactive. dbo.FormatNDC supplies the NDC text shown in the messages.
                        dt = DB.GetData("select dbo.FormatNDC(NDC_ProductID) NDC from rx_drug where isnull(Active_Drug,0) !=1 and RecordID in (select DrugID from rx_process where recordid='" + SqlText(id.Trim()) + "')");
                        if (dt.Rows.Count > 0)
                        {
                            if (GlobalData.GlobalVariables.TransmitInactiveRx.Trim() == "1")
                            {
                                if (Validation.v.MsgBoxWarningYesNo("Selected NDC [ " + dt.Rows[0]["NDC"].ToString().Trim() + " ] is In-Active.\r\nDo You want to continue ?") == DialogResult.No)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                Validation.v.MsgBox("In-Active NDC [ " + dt.Rows[0]["NDC"].ToString().Trim() + " ] can not be transmitted");
                                continue;
                            }
                        }
                        else
                        {  
                            // RXP_UpdateQTYInHand runs for the drug first, so the negative check
                            // reads the value left by that update. The replace calls only strip
                            // trailing ".0000" or ".00" from the returned quantity, so "-5.0000"
                            // becomes "-5".
                            if (GlobalData.GlobalVariables.TransmitNegativeQOHRx.Trim() != "1")
                            {
                                DataTable dtdrug = DB.GetData("select DrugID from rx_process where recordid='" + SqlText(id.Trim()) + "'");
                                if (dtdrug.Rows.Count > 0)
                                {
                                    DB.GetData("exec dbo.RXP_UpdateQTYInHand '" + SqlText(dtdrug.Rows[0]["DrugID"].ToString().Trim()) + "'");
                                    DataTable dtqoh = DB.GetData("select dbo.FormatNDC(NDC_ProductID) NDC,replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand' from rx_drug where convert(money,isnull(Qty_In_Hand,0)) <0 and RecordID ='" + SqlText(dtdrug.Rows[0]["DrugID"].ToString().Trim()) + "'");
                                    if (dtqoh.Rows.Count > 0)
                                    {
                                        Validation.v.MsgBox("Negative QOH NDC [ " + dtqoh.Rows[0]["NDC"].ToString().Trim() + " ] can not be transmitted");
                                        continue;
                                    }
                                }
                            }
                            TransmitRx(id);
                        }
                                    
                    }
                    catch { }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Picks the COB path or a first transmission for one Rx. With an accepted, non-reversed
        /// claim on record, Rx_COBNew is set up for the Rx and loads its data. It saves the COB
        /// setup with saveCOB(false), stopping if that fails, then processes the COB claim.
        /// Otherwise transmission sends the Rx on its own. Errors are logged under the name
        /// btnTransmit_Click.
        /// </summary>
        private void TransmitRx(string RxRecordIDForEdit)
        {
            try
            {
                DataTable dataTable = DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= '" + SqlText(RxRecordIDForEdit) + "' and isnull(isreversed,0) = 0");
                // count(*) always returns one row, so Total is a digit string: "0" leads to
                // transmission and "2" to the COB path.
                String Total = GetDataField(dataTable, "Total", 0);
                if (Convert.ToInt32(Total) > 0)
                {

                    frmCOB = new Rx_COBNew("0","0");
                    ClsGeneral.FormSetting(frmCOB);
                    frmCOB.RxId = RxRecordIDForEdit;
                    frmCOB.IsFromRx = true;
                    frmCOB.PatientID = "";
                    frmCOB.FromRx = true;
                    if (frmCOB.LoadData())
                    {
                        if (!frmCOB.saveCOB(false))
                            return;
                        frmCOB.ProcessCOBClaim();
                        frmCOB.Trasmittedclicked = true;
                    }
                }
                else
                {
                    transmission(RxRecordIDForEdit);
                }
            }
            catch (Exception myError)
            {
                Validation.v.MsgBox(myError.Message);
                Errorlog.WriteError("UnbilledReQ", "btnTransmit_Click", myError.Message, myError, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Builds one transmission-queue entry. The patient name and drug name are looked up
        /// through rx_process, and each stays empty when no row matches. It fills an RxTransmission
        /// with Status "1" and the current user and pharmacist ids, then returns the result of
        /// AddRxTransmission. On any error it logs, shows the message and returns "0".
        /// </summary>
        private String AddtoTransmissionQueue(String RxID)
        {
            try
            {
                String PatientName = "";
                String Drugname = "";
                DataTable dt = DB.GetData("select Pname from rx_patient left join rx_process on rx_patient.recordid =rx_process.patientid where rx_process.recordid ='" + SqlText(RxID) + "'");
                if (dt.Rows.Count > 0)
                    PatientName = dt.Rows[0]["Pname"].ToString().Trim();

                DataTable dt1 = DB.GetData("select Drug_Name from rx_drug left join rx_process on rx_drug.recordid =rx_process.drugid where rx_process.recordid ='" + SqlText(RxID) + "'");
                if (dt1.Rows.Count > 0)
                    Drugname = dt1.Rows[0]["Drug_Name"].ToString().Trim();

                GARLADOR.BLL.RxTransmission objRxTransmission = new GARLADOR.BLL.RxTransmission();

                
                objRxTransmission.RxID = RxID;
                objRxTransmission.PatientName = PatientName;
                objRxTransmission.DrugName = Drugname;
                objRxTransmission.Status = "1";
                objRxTransmission.CreatedBy = GlobalData.GlobalVariables.UserRID;
                objRxTransmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                return objRxTransmission.AddRxTransmission(objRxTransmission);

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("UnbilledReQ", "AddtoTransmissionQueue", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return "0";
            }
        }

        /// <summary>
        /// Reads one field as trimmed text. A null table, no rows, DBNull or a blank value all give
        /// an empty string. A bad row index or missing column throws; the error is logged and shown
        /// and the method returns null, so callers that parse the result must handle null as well
        /// as "".
        /// </summary>
        private string GetDataField(DataTable Dt, string Field, int rowindex)
        {
            try
            {
                if (Dt != null)
                {
                    if (Dt.Rows.Count > 0)
                    {
                        if (Dt.Rows[rowindex][Field] == DBNull.Value || Dt.Rows[rowindex][Field].ToString() == "") return string.Empty;
                        return Dt.Rows[rowindex][Field].ToString().Trim() == string.Empty ? string.Empty : Dt.Rows[rowindex][Field].ToString().Trim();
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("UnbilledReQ", "GetDataField", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Creates a new RxTransmit in "Transmission" mode, with the parent ProcessRx as mdiparent
        /// and IsFromRx false. It then sends the single Rx through TransmitSingleRx with false. A
        /// fresh instance replaces frmRxTransmit on every call.
        /// </summary>
        private void transmission(string RxRecordID)
        {
            frmRxTransmit = new RxTransmit("Transmission");
            frmRxTransmit.mdiparent = (ProcessRx)this.ParentForm;
            frmRxTransmit.IsFromRx = false;
            frmRxTransmit.TransmitSingleRx(RxRecordID, false);
        }

        /// <summary>
        /// Enter on the From date moves to the To date, and Enter on the To date moves to Generate,
        /// so a search can run without the mouse.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Escape (key value 27) closes the form, in addition to the Cancel button, which is also
        /// the form's CancelButton.
        /// </summary>
        private void UnbilledPrescriptionLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Alt+X on the Transmit button shows or hides Select All and UnSelect All together; each
        /// press flips both.
        /// </summary>
        private void btnTransmit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Alt && e.KeyCode == Keys.X)
            {
                button1.Visible = !button1.Visible;
                button2.Visible = !button2.Visible;
            }
        }

        /// <summary>
        /// Select All checks the Select cell of every row in the current tab's grid, header rows
        /// included, sets AllowMultiSelect and repaints. Send To T-Q later skips the header rows by
        /// their empty SNo.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabControl2.SelectedIndex == 0)
                {
                    foreach (DataGridViewRow ro in dgvSearch.Rows)
                    {
                        ro.Cells["Select"].Value = true;
                    }
                    AllowMultiSelect = true;
                    DgvSNoChangeColor("", dgvSearch);
                }
                else if (tabControl2.SelectedIndex == 1)
                {
                    foreach (DataGridViewRow ro in dgvUnbilled.Rows)
                    {
                        ro.Cells["Select"].Value = true;
                    }
                    AllowMultiSelect = true;
                    DgvSNoChangeColor("", dgvUnbilled);
                }
                else if (tabControl2.SelectedIndex == 2)
                {
                    foreach (DataGridViewRow ro in dgvRejected.Rows)
                    {
                        ro.Cells["Select"].Value = true;
                    }
                    AllowMultiSelect = true;
                    DgvSNoChangeColor("", dgvRejected);
                }
               
            }
            catch { }
        }

        /// <summary>
        /// UnSelect All clears every Select cell in the current tab's grid and repaints;
        /// AllowMultiSelect keeps its value.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabControl2.SelectedIndex == 0)
                {
                    foreach (DataGridViewRow ro in dgvSearch.Rows)
                    {
                        ro.Cells["Select"].Value = false;
                    }
                    DgvSNoChangeColor("", dgvSearch);
                }
                else if (tabControl2.SelectedIndex == 1)
                {
                    foreach (DataGridViewRow ro in dgvUnbilled.Rows)
                    {
                        ro.Cells["Select"].Value = false;
                    }
                    DgvSNoChangeColor("", dgvUnbilled);
                }
                else if (tabControl2.SelectedIndex == 2)
                {
                    foreach (DataGridViewRow ro in dgvRejected.Rows)
                    {
                        ro.Cells["Select"].Value = false;
                    }
                    DgvSNoChangeColor("", dgvRejected);
                }
            }
            catch { }
        }

        /// <summary>
        /// Queues each checked prescription of the current tab for transmission, then reloads.
        /// GetCheckedDetail only detects an empty selection; the rows themselves are read from the
        /// grid, and header rows are skipped by their empty SNo. A row is queued only when its drug
        /// query finds no inactive drug and, unless TransmitNegativeQOHRx is "1", the updated
        /// quantity on hand is not negative. One RxTransmission object is refilled for each row,
        /// with names taken from the hidden Patient Name column and the DrugName column.
        /// </summary>
        private void btnSendToTransmitQ_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridView dgvReport = dgvSearch;
                selectedRecord = "";
                if (tabControl2.SelectedIndex == 0)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
                }
                else if (tabControl2.SelectedIndex == 1)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvUnbilled, "select", "recordid");
                    dgvReport = dgvUnbilled;
                }
                else if (tabControl2.SelectedIndex == 2)
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvRejected, "select", "recordid");
                    dgvReport = dgvRejected;
                }
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }
                GARLADOR.BLL.RxTransmission objRxTransmission = new GARLADOR.BLL.RxTransmission();
                foreach (DataGridViewRow dr in dgvReport.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        if (dr.Cells["SNo"].Value.ToString().Trim() == "")
                        {
                            continue;
                        }
                        DataTable dt = DB.GetData("select dbo.FormatNDC(NDC_ProductID) NDC from rx_drug where isnull(Active_Drug,0) !=1 and RecordID in (select DrugID from rx_process where recordid='" + SqlText(dgvReport.Rows[dr.Index].Cells["recordid"].Value.ToString().Trim()) + "')");
                        if (dt.Rows.Count > 0)
                        {
                            if (GlobalData.GlobalVariables.TransmitInactiveRx.Trim() == "1")
                            {
                                if (Validation.v.MsgBoxWarningYesNo("Selected NDC [ " + dt.Rows[0]["NDC"].ToString().Trim() + " ] is In-Active.\r\nDo You want to continue ?") == DialogResult.No)
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                Validation.v.MsgBox("In-Active NDC [ " + dt.Rows[0]["NDC"].ToString().Trim() + " ] can not be Send To T-Q");
                            }
                        }
                        else
                        {
                            if (GlobalData.GlobalVariables.TransmitNegativeQOHRx.Trim() != "1")
                            {
                                DataTable dtdrug = DB.GetData("select DrugID from rx_process where recordid='" + SqlText(dgvReport.Rows[dr.Index].Cells["recordid"].Value.ToString().Trim()) + "'");
                                if (dtdrug.Rows.Count > 0)
                                {
                                    DB.GetData("exec dbo.RXP_UpdateQTYInHand '" + SqlText(dtdrug.Rows[0]["DrugID"].ToString().Trim()) + "'");
                                    DataTable dtqoh = DB.GetData("select dbo.FormatNDC(NDC_ProductID) NDC,replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand' from rx_drug where convert(money,isnull(Qty_In_Hand,0)) <0 and RecordID ='" + SqlText(dtdrug.Rows[0]["DrugID"].ToString().Trim()) + "'");
                                    if (dtqoh.Rows.Count > 0)
                                    {
                                        Validation.v.MsgBox("Negative QOH NDC [ " + dtqoh.Rows[0]["NDC"].ToString().Trim() + " ] can not be send to T-Q");
                                        continue;
                                    }
                                }
                            }
                            // The object is created before the loop, so this branch only runs if
                            // that reference is null; each row overwrites all the fields it sends.
                            if (objRxTransmission == null)
                                objRxTransmission = new GARLADOR.BLL.RxTransmission();
                            objRxTransmission.RxID = dgvReport.Rows[dr.Index].Cells["recordid"].Value.ToString().Trim();
                            objRxTransmission.PatientName = dgvReport.Rows[dr.Index].Cells["Patient Name"].Value.ToString().Trim();
                            objRxTransmission.DrugName = dgvReport.Rows[dr.Index].Cells["DrugName"].Value.ToString().Trim();
                            objRxTransmission.Status = "1";
                            objRxTransmission.CreatedBy = GlobalData.GlobalVariables.UserRID;
                            objRxTransmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                            objRxTransmission.AddRxTransmission(objRxTransmission);
                        }
                        
                    }
                    else
                    {
                    }
                }
                // Reloads without a message, so the tabs, counts and totals are rebuilt from a
                // fresh query after queuing.
                GetData(false, "0");
                dtpFromDate.Focus();
                dtpFromDate.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("UnbilledReQ", "btnSendToTransmitQ_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Double-clicking a data row opens its prescription in the parent ProcessRx editor and
        /// leaves this form open. The recordid cell is split on commas, and pieces that are not
        /// numeric get no RefillAction. frmRx is taken from the parent on first use. The first id
        /// becomes both the edit and comparison id, ControlRemoved is cleared, and SetCursor(true)
        /// is called after loading.
        /// </summary>
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    arrrxid = null;
                    arrrxid = dgvSearch.Rows[e.RowIndex].Cells["recordid"].Value.ToString().Trim().Split(',');
                    this.arrRx = new RefillAction[arrrxid.Length];

                    int cntRefill = 0;
                    foreach (string id in arrrxid)
                    {
                        if (!ClsGeneral.IsNumeric(id))
                        {
                            continue;
                        }
                        this.arrRx[cntRefill] = new RefillAction();
                        this.arrRx[cntRefill].OpenMode = "2";
                        this.arrRx[cntRefill].RxRecordIDForEdit = id;
                        cntRefill++;
                    }
                    if (arrRx.Length > 0)
                    {
                        if (frmRx == null)
                            frmRx = (ProcessRx)this.ParentForm;
                        frmRx.OpenMode = 2;
                        frmRx.FromProfile = 1;

                        frmRx.RxRecordIDForEdit = this.arrRx[0].RxRecordIDForEdit;
                        frmRx.ArrRxIDs = arrRx;
                        frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        frmRx.LoadRxForm();
                        frmRx.SetCursor(true);
                    }
                }

            }
            catch
            {
            }
        }

        private void lblTotalQty_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the auto-refill queue inside the parent form only when its Val property is true
        /// after construction. FromUnbilledQueue is set before LoadForm, and the refill and
        /// future-refill grids are coloured after it.
        /// </summary>
        private void btnOtherBillingIssues_Click(object sender, EventArgs e)
        {
            AutoRefillQueue frmQueue = new AutoRefillQueue();
            if (frmQueue.Val)
            {
                frmQueue.FromUnbilledQueue = true;
                ((ProcessRx)this.ParentForm).LoadForm(frmQueue);
                frmQueue.color(frmQueue.dgvRefillStatus);
                frmQueue.colorDgvSettingForFuture(frmQueue.dgvFutureRefillStatus);
            }
        }

        /// <summary>
        /// Clicking an LTC patient reloads the queue for that PatientID with showmsg true, then
        /// fills the history grid for the same patient; the Retail grid handler does the same.
        /// </summary>
        private void dgvPatientWiseLTC_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    GetData(true, dgvPatientWiseLTC.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim());
                    GetHistoryData(dgvPatientWiseLTC.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim());
                }
            }
            catch
            {
            }
        }


        private void GetHistoryData(string PatientID)
        {
            try
            {
                dgvHistory.DataSource = null;
                DataTable dt = DB.GetData("RXP_GetWorkFlowStuckRxVQPatientWise", "@PatientID", PatientID);
                if (dt.Rows.Count > 0)
                {
                    dgvHistory.DataSource = dt;
                    ClsGeneral.DgvSetting(dgvHistory, false, "", "RxS");
                    dgvHistory.DefaultCellStyle.Font = new Font(
                dgvHistory.DefaultCellStyle.Font.FontFamily, 9, FontStyle.Regular);
                    dgvHistory.Columns["RxNo"].Width = 70;
                    dgvHistory.Columns["RxS"].Width = 100;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Retail counterpart of the LTC click: reloads the queue for the clicked patient with
        /// showmsg true and loads that patient's history.
        /// </summary>
        private void dgvPatientWise_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    GetData(true, dgvPatientWise.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim());
                    GetHistoryData(dgvPatientWise.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Applies colours again to the grid of the tab just selected: index 0 is All, 1 is
        /// Unbilled and 2 is Rejected.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl2.SelectedIndex == 0)
                    SetColumnColor(dgvSearch);
                else if (tabControl2.SelectedIndex == 1)
                    SetColumnColor(dgvUnbilled);
                else if (tabControl2.SelectedIndex == 2)
                    SetColumnColor(dgvRejected);
            }
            catch
            {
            }
        }

        private void dgvUnbilled_Sorted(object sender, EventArgs e)
        {
            SetColumnColor(dgvUnbilled);
        }

        private void dgvRejected_Sorted(object sender, EventArgs e)
        {
            SetColumnColor(dgvRejected);
        }

        /// <summary>
        /// Same click handling as dgvSearch_CellClick for the Unbilled grid: message cells, DUR and
        /// "View" actions, and select toggling that a patient header row passes down to its rows
        /// until the next header.
        /// </summary>
        private void dgvUnbilled_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    if (dgvUnbilled.Columns[e.ColumnIndex].Name != "Action")
                    {
                        if (dgvUnbilled.Columns[e.ColumnIndex].Name.ToLower().Trim() == "RejMsg".ToLower().Trim())
                        {
                            if (dgvUnbilled.Rows[e.RowIndex].Cells["RejMsg"].Value.ToString().Trim() != "")
                            {
                                Validation.v.MsgBox(dgvUnbilled.Rows[e.RowIndex].Cells["RejMsg"].Value.ToString().Trim());
                            }
                        }
                        else if (dgvUnbilled.Columns[e.ColumnIndex].Name.ToLower().Trim() == "DUR".ToLower().Trim())
                        {
                            if (dgvUnbilled.Rows[e.RowIndex].Cells["DUR"].Value.ToString().Trim().ToLower() == "y")
                            {
                                GlobalData.GlobalVariables.RxID = dgvUnbilled.Rows[e.RowIndex].Cells["recordid"].Value.ToString();
                                ((ProcessRx)this.ParentForm).LoadForm(new DURCodes());
                            }
                        }
                        else if (dgvUnbilled.Columns[e.ColumnIndex].Name.ToLower().Trim() == "AutoRef".ToLower().Trim())
                        {
                            if (dgvUnbilled.Rows[e.RowIndex].Cells["AutoRefFailed"].Value.ToString().Trim() != "" && dgvUnbilled.Rows[e.RowIndex].Cells["AutoRef"].Value.ToString().ToLower().Trim() == "y")
                            {
                                Validation.v.MsgBox(dgvUnbilled.Rows[e.RowIndex].Cells["AutoRefFailed"].Value.ToString().Trim());
                            }
                        }
                        else
                        {
                            dgvUnbilled.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvUnbilled.Rows[e.RowIndex].Cells["select"].Value);
                            if (dgvUnbilled.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                            {
                                for (int i = e.RowIndex + 1; i < dgvUnbilled.Rows.Count; i++)
                                {
                                    if (dgvUnbilled.Rows[i].Cells["SNo"].Value.ToString() == "")
                                    {
                                        break;
                                    }
                                    if (!Convert.ToBoolean(dgvUnbilled.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                                    {
                                        dgvUnbilled.Rows[i].Cells["select"].Value = true;
                                    }
                                    else
                                    {
                                        dgvUnbilled.Rows[i].Cells["select"].Value = false;
                                    }
                                    dgvUnbilled.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvUnbilled.Rows[i].Cells["select"].Value);
                                    if (Convert.ToBoolean(dgvUnbilled.Rows[i].Cells["select"].Value))
                                    {
                                        dgvUnbilled.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                        dgvUnbilled.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    }
                                    else
                                    {
                                        dgvUnbilled.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                        dgvUnbilled.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                    }
                                }
                            }
                            else if (dgvUnbilled.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvUnbilled.Rows[e.RowIndex].Cells["select"].Value))
                            {
                                foreach (DataGridViewRow dr in dgvUnbilled.Rows)
                                {
                                    if (Convert.ToBoolean(dgvUnbilled.Rows[dr.Index].Cells["select"].Value))
                                    {
                                        dgvUnbilled.Rows[dr.Index].Cells["select"].Value = !Convert.ToBoolean(dgvUnbilled.Rows[dr.Index].Cells["select"].Value);
                                    }
                                }
                            }
                            if (Convert.ToBoolean(dgvUnbilled.Rows[e.RowIndex].Cells["select"].Value))
                            {
                                dgvUnbilled.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                dgvUnbilled.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                dgvUnbilled.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                            }
                            else
                            {
                                dgvUnbilled.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                dgvUnbilled.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            }
                            DgvSNoChangeColor("", dgvUnbilled);
                        }
                    }
                    else
                    {
                        if (dgvUnbilled.Rows[e.RowIndex].Cells["Action"].Value.ToString() == "View")
                        {
                            ShowResponseReport(dgvUnbilled.Rows[e.RowIndex].Cells["recordid"].Value.ToString());
                        }
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Same click handling for the Rejected grid. Every data row here has RxS 'T-R', so
        /// SetColumnColor gives each of them a "View" action that opens its claim response.
        /// </summary>
        private void dgvRejected_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    if (dgvRejected.Columns[e.ColumnIndex].Name != "Action")
                    {
                        if (dgvRejected.Columns[e.ColumnIndex].Name.ToLower().Trim() == "RejMsg".ToLower().Trim())
                        {
                            if (dgvRejected.Rows[e.RowIndex].Cells["RejMsg"].Value.ToString().Trim() != "")
                            {
                                Validation.v.MsgBox(dgvRejected.Rows[e.RowIndex].Cells["RejMsg"].Value.ToString().Trim());
                            }
                        }
                        else if (dgvRejected.Columns[e.ColumnIndex].Name.ToLower().Trim() == "DUR".ToLower().Trim())
                        {
                            if (dgvRejected.Rows[e.RowIndex].Cells["DUR"].Value.ToString().Trim().ToLower() == "y")
                            {
                                GlobalData.GlobalVariables.RxID = dgvRejected.Rows[e.RowIndex].Cells["recordid"].Value.ToString();
                                ((ProcessRx)this.ParentForm).LoadForm(new DURCodes());
                            }
                        }
                        else if (dgvRejected.Columns[e.ColumnIndex].Name.ToLower().Trim() == "AutoRef".ToLower().Trim())
                        {
                            if (dgvRejected.Rows[e.RowIndex].Cells["AutoRefFailed"].Value.ToString().Trim() != "" && dgvRejected.Rows[e.RowIndex].Cells["AutoRef"].Value.ToString().ToLower().Trim() == "y")
                            {
                                Validation.v.MsgBox(dgvRejected.Rows[e.RowIndex].Cells["AutoRefFailed"].Value.ToString().Trim());
                            }
                        }
                        else
                        {
                            dgvRejected.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRejected.Rows[e.RowIndex].Cells["select"].Value);
                            if (dgvRejected.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                            {
                                for (int i = e.RowIndex + 1; i < dgvRejected.Rows.Count; i++)
                                {
                                    if (dgvRejected.Rows[i].Cells["SNo"].Value.ToString() == "")
                                    {
                                        break;
                                    }
                                    if (!Convert.ToBoolean(dgvRejected.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                                    {
                                        dgvRejected.Rows[i].Cells["select"].Value = true;
                                    }
                                    else
                                    {
                                        dgvRejected.Rows[i].Cells["select"].Value = false;
                                    }
                                    dgvRejected.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvRejected.Rows[i].Cells["select"].Value);
                                    if (Convert.ToBoolean(dgvRejected.Rows[i].Cells["select"].Value))
                                    {
                                        dgvRejected.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                        dgvRejected.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    }
                                    else
                                    {
                                        dgvRejected.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                        dgvRejected.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                    }
                                }
                            }
                            else if (dgvRejected.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvRejected.Rows[e.RowIndex].Cells["select"].Value))
                            {
                                foreach (DataGridViewRow dr in dgvRejected.Rows)
                                {
                                    if (Convert.ToBoolean(dgvRejected.Rows[dr.Index].Cells["select"].Value))
                                    {
                                        dgvRejected.Rows[dr.Index].Cells["select"].Value = !Convert.ToBoolean(dgvRejected.Rows[dr.Index].Cells["select"].Value);
                                    }
                                }
                            }
                            if (Convert.ToBoolean(dgvRejected.Rows[e.RowIndex].Cells["select"].Value))
                            {
                                dgvRejected.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                dgvRejected.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                dgvRejected.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                            }
                            else
                            {
                                dgvRejected.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                dgvRejected.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            }
                            DgvSNoChangeColor("", dgvRejected);
                        }
                    }
                    else
                    {
                        if (dgvRejected.Rows[e.RowIndex].Cells["Action"].Value.ToString() == "View")
                        {
                            ShowResponseReport(dgvRejected.Rows[e.RowIndex].Cells["recordid"].Value.ToString());
                        }
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-click for the Unbilled grid, matching dgvSearch_CellDoubleClick: opens the row's
        /// recordid in the parent editor and leaves this form open.
        /// </summary>
        private void dgvUnbilled_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    arrrxid = null;
                    arrrxid = dgvUnbilled.Rows[e.RowIndex].Cells["recordid"].Value.ToString().Trim().Split(',');
                    this.arrRx = new RefillAction[arrrxid.Length];

                    int cntRefill = 0;
                    foreach (string id in arrrxid)
                    {
                        if (!ClsGeneral.IsNumeric(id))
                        {
                            continue;
                        }
                        this.arrRx[cntRefill] = new RefillAction();
                        this.arrRx[cntRefill].OpenMode = "2";
                        this.arrRx[cntRefill].RxRecordIDForEdit = id;
                        cntRefill++;
                    }
                    if (arrRx.Length > 0)
                    {
                        if (frmRx == null)
                            frmRx = (ProcessRx)this.ParentForm;
                        frmRx.OpenMode = 2;
                        frmRx.FromProfile = 1;

                        frmRx.RxRecordIDForEdit = this.arrRx[0].RxRecordIDForEdit;
                        frmRx.ArrRxIDs = arrRx;
                        frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        frmRx.LoadRxForm();
                        frmRx.SetCursor(true);
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-click for the Rejected grid, matching the other two grids: opens the row's
        /// recordid in the parent editor and calls SetCursor(true) after loading.
        /// </summary>
        private void dgvRejected_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    arrrxid = null;
                    arrrxid = dgvRejected.Rows[e.RowIndex].Cells["recordid"].Value.ToString().Trim().Split(',');
                    this.arrRx = new RefillAction[arrrxid.Length];

                    int cntRefill = 0;
                    foreach (string id in arrrxid)
                    {
                        if (!ClsGeneral.IsNumeric(id))
                        {
                            continue;
                        }
                        this.arrRx[cntRefill] = new RefillAction();
                        this.arrRx[cntRefill].OpenMode = "2";
                        this.arrRx[cntRefill].RxRecordIDForEdit = id;
                        cntRefill++;
                    }
                    if (arrRx.Length > 0)
                    {
                        if (frmRx == null)
                            frmRx = (ProcessRx)this.ParentForm;
                        frmRx.OpenMode = 2;
                        frmRx.FromProfile = 1;

                        frmRx.RxRecordIDForEdit = this.arrRx[0].RxRecordIDForEdit;
                        frmRx.ArrRxIDs = arrRx;
                        frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        frmRx.LoadRxForm();
                        frmRx.SetCursor(true);
                    }
                }

            }
            catch
            {
            }
        }
    }
}
