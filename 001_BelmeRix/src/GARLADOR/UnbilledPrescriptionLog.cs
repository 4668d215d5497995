/*
 * Shows a report of prescriptions held in status 6 between two fill dates, narrowed by plan,
 * patient type, minimum days, nursing home and state, with totals, printing, Excel export and
 * hand-off of checked rows to the host ProcessRx form for editing or transmission. GetData builds
 * a SQL filter fragment from the controls and from the StateID string kept by ccbState_ItemCheck,
 * asks BLL.Reports.HoldRxReport for a row table and a total table, and then SetDisplayColumnWidth
 * and SetColumnColor shape the grid. Row selection lives in the grid's "select" check column:
 * clicks, serial-number entry and the option combo write to it, and EditRx and btnTransmit_Click
 * read it back through ClsGeneral.GetCheckedDetail. Controls are built only after the rights check
 * passes, and editing, response viewing and transmission cast ParentForm to ProcessRx. Printing
 * hides unselected columns in PrintReport and shows them again in printDocument1_EndPrint, and the
 * two share AllVisibleColumns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GARLADOR.BLL;

namespace GARLADOR
{
    public partial class UnbilledPrescriptionLog : Form
    {
        #region Variable Declaration

        /// <summary>
        /// Reused by the focus handlers to hold the result of searching the control tree for the
        /// sender by name; only the first match is recoloured.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Host form, assigned in EditRx from ParentForm; the cast there assumes this report is
        /// shown inside a ProcessRx.
        /// </summary>
        ProcessRx frmRx;
        /// <summary>
        /// Record IDs split from the comma-separated checked list in EditRx, one entry per checked
        /// row.
        /// </summary>
        string[] arrrxid;
        /// <summary>
        /// One RefillAction per checked record, handed to the host form in the same order as the
        /// IDs in the checked list.
        /// </summary>
        RefillAction[] arrRx;
        /// <summary>
        /// Shared table: BindPlans stores the plan list here and binds cmbPlan to it, and BindGrid
        /// later replaces the field with a plan search result; reassigning the field does not
        /// rebind cmbPlan.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// COB form created anew in TransmitRx for each Rx that already has an accepted, unreversed
        /// claim.
        /// </summary>
        Rx_COBNew frmCOB;
        /// <summary>
        /// Transmission window created anew on each call to transmission; null until the first
        /// plain transmit.
        /// </summary>
        RxTransmit frmRxTransmit = null;

        /// <summary>
        /// Used by BindGrid to search plans by the text in txtPlan.
        /// </summary>
        Insurance objInsurance = new Insurance();
        /// <summary>
        /// Supplies HoldRxReport, the data source for the report grid.
        /// </summary>
        BLL.Reports objReport = new BLL.Reports();
        /// <summary>
        /// Second table returned by HoldRxReport; Total reads the Total column of its first row.
        /// </summary>
        DataTable dtTotal = new DataTable();

        /// <summary>
        /// Comma-separated status code list built by RXStatus from the three display check boxes.
        /// </summary>
        string strRXStatus = string.Empty;
        string planId = string.Empty;
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights; CheckUserRights accepts only "FullAccess"
        /// and "ReadOnly".
        /// </summary>
        public string Flag = "";

        /// <summary>
        /// Decides whether Load shows the Display panel with the Unbilled, Rejected and Hold boxes,
        /// and which mapping RXStatus uses; the constructor leaves it false on both of its paths.
        /// </summary>
        public bool statusFiltervisible = false;
        #endregion
        #region StateComboChanges
        /// <summary>
        /// Checked state IDs wrapped in commas, e.g. ",5,7,", so a single ID can be removed by
        /// replacing ",5," with ",".
        /// </summary>
        string StateID = "";
        #endregion
        /// <summary>
        /// Result set of the last GetData call: table 0 holds the rows and table 1 the totals.
        /// </summary>
        DataSet dsReport = null;
        /// <summary>
        /// Row table bound to the grid; dgvSearch_CellMouseEnter returns early while it is null,
        /// that is, before the first report run.
        /// </summary>
        DataTable dtReport = null;
        /// <summary>
        /// Comma-terminated names of the columns hidden for printing, e.g. "Prescriber,Plan,", so
        /// EndPrint can show them again.
        /// </summary>
        string AllVisibleColumns = "";

        /// <summary>
        /// Comma-separated record IDs of the checked rows, refreshed by EditRx and
        /// btnTransmit_Click.
        /// </summary>
        string selectedRecord = "";
        /// <summary>
        /// Checks rights before anything else; when the check fails the form is closed and
        /// InitializeComponent never runs, so no controls are created. When visiblestatusfilter is
        /// true, the display boxes are reset to Hold only. Caption replaces the designer's header
        /// text.
        /// </summary>
        public UnbilledPrescriptionLog(bool visiblestatusfilter, string Caption)
        {
            try
            {
                // Tag holds the boxed bool from CheckUserRights and the next line unboxes it;
                // ReadOnly users pass the check with the form disabled.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();

                    // The field is first copied from the argument and then cleared in the true
                    // branch, so it ends false whichever value was passed.
                    statusFiltervisible = visiblestatusfilter;
                    if (visiblestatusfilter)
                    {
                        statusFiltervisible = false;
                        // Hold-only view: Unbilled is unchecked here although the designer checks
                        // it by default.
                        chkUnbilled.Checked = false;
                        chkRejected.Checked = false;
                        chkHold.Checked = true;
                    }

                    lblHeader.Text = Caption;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and also written to the error log with pharmacy,
                // application and machine details; the same pattern recurs through the form.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "UnbilledPrescriptionLog", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Reads the user's access level for this screen. FullAccess returns true. ReadOnly returns
        /// true but disables the whole form, so the screen is visible but no control can be used.
        /// Any other value, or an exception, shows a message and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("457");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    // Runs before InitializeComponent, because the constructor calls this method
                    // first; disabling the form is enough because child controls follow their
                    // parent's Enabled state.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Focus colouring shared by the option, patient type, plan and serial number boxes. The
        /// sender is looked up by name across all nested containers, and the first match is passed
        /// to ClsGeneral.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: restores the normal colour through ClsGeneral when
        /// focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }

        #region StateComboChanges

        /// <summary>
        /// Loads active state entries from RX_Master into the checked combo as CCBoxItem objects,
        /// each showing "Code - Description" with RecordID as its integer value. Any failure is
        /// swallowed, such as a RecordID that is not numeric, and the list then holds only the rows
        /// before the failing one.
        /// </summary>
        private void FillState()
        {
            try
            {
                DataTable dtstate = DB.GetData("select RecordID Code,Code+' - ' + Description State from RX_Master where [type]='state' and Status=1 order by Description");
                if (dtstate != null)
                {
                    for (int i = 0; i < dtstate.Rows.Count; i++)
                    {
                        // The Code column is the RecordID alias, so Convert.ToInt32 needs it to be
                        // numeric.
                        CCBoxItem ccCondition = new CCBoxItem(dtstate.Rows[i]["State"].ToString(), Convert.ToInt32(dtstate.Rows[i]["Code"].ToString().ToUpper().Trim()));
                        ccbState.Items.Add(ccCondition);
                    }

                    // Up to 30 entries are shown before the dropdown list scrolls.
                    ccbState.MaxDropDownItems = 30;
                    ccbState.DisplayMember = "State";
                    ccbState.ValueMember = "Code";
                    ccbState.ValueSeparator = ", ";
                }
            }
            catch { }
        }
        /// <summary>
        /// Keeps StateID in step with the boxes in ccbState. A check appends the item's value, and
        /// an uncheck removes ",value," and leaves one comma behind. Trace: checking 5 gives ",5,",
        /// checking 7 gives ",5,7,", unchecking 5 gives ",7," and unchecking 7 gives ",". Errors
        /// are ignored.
        /// </summary>
        private void ccbState_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                CCBoxItem ccBox = ccbState.Items[e.Index] as CCBoxItem;
                // NewValue is compared through its enum name, so only the Checked state adds an
                // ID; Unchecked and Indeterminate both remove it.
                if (e.NewValue.ToString() == "Checked")
                {
                    // Only the very first check sees an empty string and adds a leading comma.
                    // After any uncheck the string is at least ",", so later checks append without
                    // one, and checking 9 from "," still yields ",9,".
                    if (StateID.ToString() == "")
                    {
                        StateID = StateID + "," + ccBox.Value.ToString() + ",";
                    }
                    else
                    {
                        StateID = StateID + ccBox.Value.ToString() + ",";

                    }
                }
                else
                {
                    // Removal relies on the commas around every ID, so removing 5 cannot touch 15
                    // or 50.
                    StateID = StateID.Replace("," + ccBox.Value.ToString() + ",", ",");
                }
            }
            catch { }
        }

        #endregion
       

        /// <summary>
        /// Prepares the filters in a fixed order: option combo, states, plans, dates, nursing home
        /// list and then patient type. No report data is fetched until Generate is pressed, and
        /// focus ends on the From date.
        /// </summary>
        private void UnbilledPrescriptionLog_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting index 0 ("Choose Option") raises cmbOption_SelectedIndexChanged, which
                // does nothing for that index.
                cmbOption.SelectedIndex = 0;
                #region state
                FillState();
                #endregion
                BindPlans();
                DefaultSettings();

                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;

                // The totals panel stays hidden until GetData finds rows.
                grpTotal.Visible = false;
                // The default range starts two days before the program's current date and ends on
                // it, e.g. day 10 gives day 8 to day 10.
                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-2);
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;

                // Placeholder totals; GetData overwrites them with "Total Qty : ..." and "Total :
                // ..." text.
                lblTotalQty.Text = "0";
                lblTotalSNo.Text = "";
                lblTotalValue.Text = "";

                pnl___DisplayInfo.Visible = statusFiltervisible;
                // Lists nursing homes whose status is neither 0 nor 2 and that have at least one
                // patient, sorted by name; FillNursingCombo adds a "Select" row at the top.
                FillNursingCombo(cmbLTCName, DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where [Status] != '2' and [Status] != '0' and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName"), "Nursing_HomeName");
                // Must follow FillNursingCombo, because the patient type handler raised on the
                // next line sets cmbLTCName.SelectedIndex to 0, which needs at least one item.
                cmbLTCName.SelectedIndex = 0;
                // Index 2 is "All"; its change handler disables the nursing home combo, so the LTC
                // filter is off by default.
                cmpPatType.SelectedIndex = 2;
                dtpFromDate.Focus();
                dtpFromDate.Select();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "UnbilledPrescriptionLog_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Binds a combo to a table after inserting a "Select" row with ID "0" at index 0, so index
        /// 0 means no filter in GetData. The table passed in is changed in place. When it is null,
        /// a two-column table holding only the "Select" row is built with default column names, and
        /// no display or value member is set.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                DataRow dr;
                if (dt != null)
                {
                    dr = dt.NewRow();
                    // The first two columns are taken to be the ID and the display text;
                    // AcceptChanges marks the inserted row as unchanged.
                    dt.Rows.InsertAt(dr, 0); dt.Rows[0][0] = "0"; dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();

                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dtt = null; dtt = new DataTable();
                    DataColumn dc = new DataColumn(); DataColumn dc1 = new DataColumn();
                    dtt.Columns.Add(dc); dtt.Columns.Add(dc1);

                    dr = dtt.NewRow();
                    dtt.Rows.InsertAt(dr, 0); dtt.Rows[0][0] = "0"; dtt.Rows[0][1] = "Select";
                    dtt.AcceptChanges();

                    cmb.DataSource = dtt;
                }
              
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FillNursingCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Binds cmbPlan to the insurance plan list with three rows placed ahead of it. Each insert
        /// goes to index 0, so the final order is "All", "NON-CASX", "CASX" and then the real
        /// plans; GetData relies on these positions.
        /// </summary>
        private void BindPlans()
        {
            try
            {
                Insurance insg = new Insurance();

                dt = insg.ListCombo();

                // "CASX" row with ID "0". After the later inserts it sits at index 2, and GetData
                // turns it into a filter on InsurancePlanId = '0'.
                DataRow dr = dt.NewRow();
                dr[0] = "0";
                dr[1] = "CASX";
                dt.Rows.InsertAt(dr, 0);
                dt.AcceptChanges();

                // "NON-CASX" ends at index 1, which GetData treats as any non-zero plan.
                DataRow dr2 = dt.NewRow();
                dr2[0] = "0";
                dr2[1] = "NON-CASX";
                dt.Rows.InsertAt(dr2, 0);
                dt.AcceptChanges();

                // "All" gets no ID; index 0 adds no plan filter, so its empty value is never read.
                DataRow dr1 = dt.NewRow();
                dr1[1] = "All";
                dt.Rows.InsertAt(dr1, 0);
                dt.AcceptChanges();

                cmbPlan.DataSource = dt;
                cmbPlan.ValueMember = "RecordID";
                cmbPlan.DisplayMember = "PlanCode";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "BindPlans", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs the report with the current filters and shows the result. The SQL fragment always
        /// starts with RXStatus 6, and each active control appends one " and ..." clause.
        /// HoldRxReport receives the fragment with the two dates and must return a row table and a
        /// total table. With rows, the grid, totals and quantity sum are shown and focus goes to
        /// the serial box. With none, everything is cleared, and a message appears only when
        /// showmsg is true.
        /// </summary>
        private void GetData(bool showmsg)
        {
            try
            {
                // Fresh objects for each run, replaced below by the tables from the report call.
                dsReport = new DataSet();
                dtReport = new DataTable();

                string strquery = "";
                strquery = " and isnull(P.RXStatus,0) =  6  ";


                // Index 0 is "All" and adds nothing. Index 1 ("NON-CASX") keeps any Rx with a
                // plan. Any higher index, "CASX" included, filters on the selected row's RecordID,
                // so "CASX" gives InsurancePlanId = '0'.
                if (cmbPlan.SelectedIndex > 0)
                {
                    if (cmbPlan.SelectedIndex == 1)
                    {
                        strquery = strquery + "  and isnull(P.InsurancePlanId,0) != 0 ";
                    }
                    else
                    {
                        strquery = strquery + "  and isnull(P.InsurancePlanId,0) = '" + cmbPlan.SelectedValue.ToString() + "' ";
                    }
                }

                // Index 0 (LTC) maps to patient type 234 and index 1 (Retail) to 233; index 2
                // (All) adds no clause.
                if (cmpPatType.SelectedIndex == 0)
                {
                    strquery = strquery + "  and isnull(P.patienttype,0) = 234 ";
                }
                else if (cmpPatType.SelectedIndex == 1)
                {
                    strquery = strquery + "  and isnull(P.patienttype,0) = 233 ";
                }

                // Only a numeric entry adds a clause, and blank or other text means no days limit.
                // Example: "30" keeps rows whose Days, converted to money, is at least 30.
                if (ClsGeneral.IsNumeric(txtDays.Text.Trim()))
                {
                    strquery = strquery + " and convert(money,isnull(P.Days,'0')) >= convert(money,'" + txtDays.Text.Trim() + "') ";
                }


                // The nursing home filter applies only while the combo is enabled, which
                // cmpPatType_SelectedIndexChanged allows only for LTC, and only when a real home
                // rather than "Select" is chosen.
                if (cmbLTCName.Enabled)
                {
                    if (cmbLTCName.SelectedIndex > 0)
                    {
                        strquery = strquery + "  and isnull(nh.Recordid,0) = '" + cmbLTCName.SelectedValue.ToString().Trim() + "' ";
                    }
                }

                #region StateCombo
                // Turns StateID into a quoted SQL list and skips the empty pieces produced by the
                // wrapping commas: ",5,7," becomes "'5','7'". With no state checked there is no
                // state clause.
                string strStateValues = "";
                foreach (string item in StateID.Split(','))
                {
                    try
                    {
                        if (item.Trim() == "") continue;
                        if (strStateValues.Trim() == "") strStateValues = "'" + item.Trim() + "'";
                        else strStateValues = strStateValues + ",'" + item.Trim() + "'";

                    }
                    catch { }
                }
                if (strStateValues != "")
                {
                    // Compares the patient's state, upper-cased and trimmed, with the listed
                    // values.
                    strquery = strquery + " and upper(ltrim(rtrim(isnull(PT.State,'')))) in (" + strStateValues + ") ";
                }
                #endregion

                // The returned DataSet is read by position, so tables 0 and 1 must both exist.
                dsReport = objReport.HoldRxReport(Convert.ToDateTime(dtpFromDate.Value), Convert.ToDateTime(dtpToDate.Value),
                                                                    strquery);

                dtReport = dsReport.Tables[0];

                dtTotal = dsReport.Tables[1];

                if (dtReport.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    grpTotal.Visible = true;
                    // Binding must come before SetDisplayColumnWidth, which addresses the report's
                    // columns by name.
                    dgvSearch.DataSource = dtReport;
                    SetDisplayColumnWidth();

                    // Total reads dtTotal, which was set just above.
                    Total();

                    txtSNo.Focus();
                    txtSNo.Select();

                    // The row count is shown as the Rx total next to "Total Rx# :".
                    lblTotalSNo.Text = dtReport.Rows.Count.ToString();
                    lblTotalQty.Text = "0";

                    // The quantity sum is read from the grid rows rather than from the table: rows
                    // with Qty 30 and 15.5 show "Total Qty : 45.50".
                    double qty = 0;
                    foreach (DataGridViewRow dr in dgvSearch.Rows)
                    {
                        qty = qty + Convert.ToDouble(dr.Cells["Qty"].Value.ToString());
                    }

                    lblTotalQty.Text = "Total Qty : " + string.Format("{0:0.00}", qty);
                }
                else
                {
                    // showmsg is false when the form refreshes itself on re-entry, so an empty
                    // result there stays silent.
                    if (showmsg) Validation.v.MsgBox("Record not Found..!!");

                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;

                    grpTotal.Visible = false;
                    lblTotalQty.Text = "0";
                    lblTotalSNo.Text = "";
                    lblTotalValue.Text = "";

                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "GetData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Applies the grid layout after each bind: ClsGeneral.DgvSetting with two column lists, a
        /// smaller font, read-only on every column except the "select" check column, fixed widths,
        /// hidden helper columns, and then the Action cell colours. The report must return every
        /// column named here. A missing one throws, is reported, and skips the remaining steps,
        /// SetColumnColor included.
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "Total,RxID,Qty,Days", "SNo,Select,RxS,Action,AutoTransmitDate");
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);

                // The grid as a whole stays editable so the check column can change; each other
                // column is locked one by one in the loop.
                dgvSearch.ReadOnly = false;

                foreach (DataGridViewColumn dgvc in dgvSearch.Columns)
                {
                    // The name is compared lower-cased, so both "Select" and "select" stay
                    // editable.
                    if (dgvc.Name.ToLower() == "select")
                    {
                    }
                    else
                        dgvc.ReadOnly = true;
                }

                // The record ID stays in the grid, hidden, because EditRx, btnTransmit_Click and
                // ShowResponseReport read it from there.
                dgvSearch.Columns["recordid"].Visible = false;

                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";
                
                dgvSearch.Columns["SNo"].Width = 35;

                dgvSearch.Columns["FillDate"].Width = 70;
                dgvSearch.Columns["Rx#"].Width = 60;
                dgvSearch.Columns["Patient Name"].Width = 140;
                dgvSearch.Columns["DrugName"].Width = 200;
                dgvSearch.Columns["Prescriber"].Width = 100;

                    dgvSearch.Columns["Days"].Width = 40;
                    dgvSearch.Columns["Qty"].Width = 40;
                    dgvSearch.Columns["Plan"].Width = 60;

                    dgvSearch.Columns["AutoTransmitDate"].Width = 80;
                    dgvSearch.Columns["AutoTransmitDate"].HeaderText = "AutoTransDate";

                    dgvSearch.Columns["Total"].Width = 40;
                    // status, RxS and Action are hidden, but SetColumnColor still reads RxS and
                    // dgvSearch_CellClick still reads Action.
                    dgvSearch.Columns["status"].Visible = false;
                    dgvSearch.Columns["RxS"].Visible = false;
                    dgvSearch.Columns["NhName"].Width = 120;

                    dgvSearch.Columns["Action"].Visible = false;
                    dgvSearch.Columns["HoldRxReason"].Width = 120;

                SetColumnColor();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "SetDisplayColumnWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Marks each row's Action cell from RxS. "T-R" gets "View" on red, and any other value
        /// gets an empty cell on pale goldenrod; the text is black in both cases. Runs after
        /// binding and again from dgvSearch_Sorted.
        /// </summary>
        public void SetColumnColor()
        {
            try
            {
                foreach (DataGridViewRow dgv in dgvSearch.Rows)
                {
                    // Action is a column from the report data, and its value is overwritten here
                    // in the grid.
                    if (dgv.Cells["RxS"].Value.ToString() == "T-R")
                    {
                        dgv.Cells["Action"].Value = "View";
                        dgv.Cells["Action"].Style.BackColor = Color.Red;
                    }
                    else
                    {
                        dgv.Cells["Action"].Value = "";
                        dgv.Cells["Action"].Style.BackColor = Color.PaleGoldenrod;
                    }
                    dgv.Cells["Action"].Style.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "SetColumnColor", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Formats the report total from the first row of dtTotal to two decimals with a "Total : "
        /// prefix. No row or an empty value gives "Total : 0.00", and 1234.5 gives "Total :
        /// 1234.50".
        /// </summary>
        public void Total()
        {
            try
            {
                if (dtTotal.Rows.Count > 0)
                {
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Total"].ToString()))
                    {
                        lblTotalValue.Text = "0.00";
                    }
                    else
                    {
                        lblTotalValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
                    }
                }
                else
                {
                    lblTotalValue.Text = "0.00";
                }
                // The prefix is added once after either branch, so all three cases get the same
                // label format.
                lblTotalValue.Text = "Total : " + lblTotalValue.Text;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "Total", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }

        /// <summary>
        /// Maps the Unbilled, Rejected and Hold boxes to a status code list in strRXStatus. The
        /// first matching case wins, in this order: all three, Unbilled+Hold, Unbilled+Rejected,
        /// Hold+Rejected, then each box alone; none checked gives an empty string. The two branches
        /// differ only for Unbilled alone.
        /// </summary>
        public void RXStatus()
        {
            try
            {
                if (statusFiltervisible)
                {
                    if (chkUnbilled.Checked && chkHold.Checked && chkRejected.Checked)
                    {
                        // With all three boxes checked the list also includes 9, which no single
                        // box adds.
                        strRXStatus = "7,9,6,4";
                    }
                    else if (chkUnbilled.Checked && chkHold.Checked)
                    {
                        strRXStatus = "7,6";
                    }
                    else if (chkUnbilled.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "7,4";
                    }
                    else if (chkHold.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "6,4";
                    }
                    else if (chkHold.Checked)
                    {
                        strRXStatus = "6";
                    }
                    else if (chkRejected.Checked)
                    {
                        strRXStatus = "4";
                    }
                    else if (chkUnbilled.Checked)
                    {
                        // Unbilled alone gives only "7" when the display panel is in use.
                        strRXStatus = "7";
                    }
                    else
                    {
                        strRXStatus = "";
                    }
                }
                else
                {
                    if (chkUnbilled.Checked && chkHold.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "7,9,6,4";
                    }
                    else if (chkUnbilled.Checked && chkHold.Checked)
                    {
                        strRXStatus = "7,6";
                    }
                    else if (chkUnbilled.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "7,4";
                    }
                    else if (chkHold.Checked && chkRejected.Checked)
                    {
                        strRXStatus = "6,4";
                    }
                    else if (chkHold.Checked)
                    {
                        strRXStatus = "6";
                    }
                    else if (chkRejected.Checked)
                    {
                        strRXStatus = "4";
                    }
                    else if (chkUnbilled.Checked)
                    {
                        // Here Unbilled alone also brings in status 4, the code that Rejected
                        // adds.
                        strRXStatus = "7,4";
                    }
                    else
                    {
                        strRXStatus = "";
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "RXStatus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Empty; called from Load.
        /// </summary>
        private void DefaultSettings()
        {
        }

        /// <summary>
        /// Validates the date range and then runs GetData with messages on. A From date later than
        /// the To date stops with a message. Equal dates pass, because only a positive comparison
        /// is rejected. Focus returns to the From date either way.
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
                        Validation.v.MsgBox("From Date should be less than To Date");
                        dtpFromDate.Focus();
                        dtpFromDate.Select();
                        return;
                    }
                    else
                    {
                        GetData(true);
                        dtpFromDate.Focus();
                        dtpFromDate.Select();

                        return;


                    }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Shows the plans matching the text in txtPlan in the report grid and hides the totals. It
        /// replaces both the grid's data source and the shared dt field.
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
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "BindGrid", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so Escape reaches this handler as well.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtPlan_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks which columns to print through PrintSelectPopup, which allows up to 8, and then
        /// prints them. An empty selection ends without printing. An empty grid shows "No Record
        /// Found".
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintSelectPopup popup = new PrintSelectPopup();
                    // The popup receives a reference to this grid, so it sees the current column
                    // set.
                    popup.originalGRDView = dgvSearch;
                    ClsGeneral.MDIFormSetting(popup);
                    popup.maxcolallowed = 8;
                    popup.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(popup);

                    // An empty string means no columns were chosen.
                    if (popup.selectedcolumns == "") return;

                    try
                    {
                        PrintReport(popup.selectedcolumns);

                        return;

                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                        Errorlog.WriteError("UnbilledPrescriptionLog", "btnPrintReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "btnPrintReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides each visible column whose name is not found in visiblecolumns, prepares
        /// printDocument1 through ClsGeneral.DgvPrinting with a title and the date range, and opens
        /// a print preview. The hidden names go into AllVisibleColumns so printDocument1_EndPrint
        /// can show them again.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dgvc in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[dgvc.Name].Visible)
                    {
                        // The match is a substring test against the whole selected string rather
                        // than an exact name match: a column named Total stays visible when any
                        // selected name contains "Total".
                        if (!visiblecolumns.Contains(dgvc.Name))
                        {
                            dgvSearch.Columns[dgvc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dgvc.Name + ",";
                        }
                    }
                }

                // Dates are printed in MM/dd/yyyy form, whatever the pickers' display format.
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Unbilled Prescription Log", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));

                PrintPreviewDialog ppd1 = new PrintPreviewDialog();
                ppd1.Document = printDocument1;
                ppd1.Width = 850;
                ppd1.Height = 600;
                // Zoom 1 shows pages at full size inside the 850 by 600 preview window.
                ppd1.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(ppd1);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "PrintReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Draws one page of the grid through ClsGeneral.MyDataGridViewPrinter, with the check
        /// column hidden only while drawing. A true result from DrawDataGridView asks for another
        /// page, so the event repeats until it returns false.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                dgvSearch.Columns["select"].Visible = false;
                bool xyz = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (xyz) e.HasMorePages = true;
                dgvSearch.Columns["select"].Visible = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// The Edit button and the serial number box both lead to EditRx.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditRx();
        }

        /// <summary>
        /// Hands the checked rows to the host ProcessRx form for editing and then closes this
        /// report. The IDs arrive as one comma-separated string, each becomes a RefillAction in
        /// open mode "2", and the first one is loaded for both edit and compare. Any exception is
        /// swallowed silently, a host that is not a ProcessRx included.
        /// </summary>
        private void EditRx()
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
                // With nothing checked the method stops here with a message, before any host state
                // is touched.
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }

                arrrxid = null;

                // "12,15,20" becomes three IDs and three RefillAction entries.
                arrrxid = selectedRecord.Split(Convert.ToChar(","));

                arrRx = new RefillAction[arrrxid.Length];

                int i = 0;

                foreach (string rxId in arrrxid)
                {
                    arrRx[i] = new RefillAction();

                    arrRx[i].OpenMode = "2";

                    arrRx[i].RxRecordIDForEdit = rxId;

                    i = i + 1;
                }

                if (arrRx.Length > 0)
                {
                    frmRx = (ProcessRx)this.ParentForm;

                    frmRx.OpenMode = (int)RxEditMode.OpenRxInEditMode;

                    frmRx.FromProfile = 1;

                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;

                    frmRx.ArrRxIDs = arrRx;

                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;

                    // Cleared before the Rx form loads; UnbilledPrescriptionLog_Enter refreshes
                    // the grid only while this global flag is true.
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    // The report closes before SetCursor runs, and the host is still reached
                    // through the local frmRx reference.
                    this.Close();
                    frmRx.SetCursor(false);
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows again each hidden column whose name is in AllVisibleColumns, undoing PrintReport
        /// once the preview or print job ends. Columns hidden by SetDisplayColumnWidth were already
        /// hidden during PrintReport, so they are not in the list and stay hidden.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn dgvc in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[dgvc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dgvc.Name))
                    {
                        dgvSearch.Columns[dgvc.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Single-row check for the grid: a click on any data cell first clears every checked row;
        /// outside the Action column it then toggles the clicked row's box and recolours it. Header
        /// clicks are ignored. Because the clearing runs first, the clicked row always ends
        /// checked: clicking a row that was already checked leaves it checked and every other row
        /// unchecked. A click on an Action cell holding "View" opens the claim response instead.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                foreach (DataGridViewRow dgvrow in dgvSearch.Rows)
                {
                    if (Convert.ToBoolean(dgvSearch.Rows[dgvrow.Index].Cells["select"].Value))
                    {
                        dgvSearch.Rows[dgvrow.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[dgvrow.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[dgvrow.Index].Cells["select"].Value = false;
                    }
                }

                // Compared by column name, so the Action column must keep that name.
                if (dgvSearch.Columns[e.ColumnIndex].Name != "Action")
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);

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

                    // Repaints the back colours of all rows, so the rows just cleared lose their
                    // highlight.
                    DgvSNoChangeColor("");
                }
                else if (dgvSearch.Rows[e.RowIndex].Cells["Action"].Value.ToString() == "View")
                {
                    ShowResponseReport(dgvSearch.Rows[e.RowIndex].Cells["recordid"].Value.ToString());
                }
            }
        }

        /// <summary>
        /// Opens the response screen, with four of its buttons hidden, for the latest claim
        /// transmission of the Rx that was not accepted, reversed or COB. When no such claim
        /// exists, nothing is shown. The screen is loaded through the host ProcessRx form.
        /// </summary>
        public void ShowResponseReport(string Rxid)
        {
            ShowResponse2 res = new ShowResponse2();
            res.btnSendToPrintQueue.Visible = false;
            res.button2.Visible = false;
            res.button3.Visible = false;
            res.btnReturnToRx.Visible = false;
            res.Rxid = Rxid;
            res.IsFromUnBilledForm = true;
            // Rxid is placed directly into the SQL text, so it must be a number for the query to
            // parse; it comes from the grid's recordid column.
            DataTable dtt = DB.GetData("select top 1 * from rx_claimtransmission where rxid= " + Rxid + " and isclaimaccepted =0 and isreversed =0 and iscob=0 order by recordid desc ");
            if (dtt.Rows.Count > 0)
            {
                // "top 1" with "order by recordid desc" passes only the most recent matching
                // record.
                res.ClaimIDs = dtt.Rows[0]["RecordID"].ToString();
                ((ProcessRx)this.ParentForm).LoadForm(res);
            }
        }

        /// <summary>
        /// Recolours the select and SNo cells of every row from the check state. With "find",
        /// checked rows get the selection colours and unchecked rows the plain back colour. With
        /// any other flag, both cases set the back colour. EndEdit runs first, so a check box still
        /// being edited is committed before its value is read.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }

        /// <summary>
        /// Keyboard focus reuses the hover styling, so tabbing onto a button looks the same as
        /// hovering over it.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Leaving a button restores it through ClsGeneral.EnabledButton, keeping its current
        /// Enabled state.
        /// </summary>
        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// Shared by the Generate, Edit, Print, Export, Cancel and Transmit buttons for both hover
        /// and focus.
        /// </summary>
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);

        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Serial-number jump; only digits and control keys are accepted. On Enter,
        /// ClsGeneral.Search_SNo checks the entry. The row whose SNo equals ClsGeneral.SearchSNo
        /// then has its box toggled and recoloured, and EditRx runs at once, so a valid number
        /// opens that Rx together with any rows already checked. Focus returns to the box with its
        /// text selected.
        /// </summary>
        private void txtSNo_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);

            if (e.KeyChar == (char)Keys.Enter)
            {
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible)
                {
                    // Search_SNo reads this shared limit, so it is set to the current row count
                    // just before the call.
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {

                        foreach (DataGridViewRow dgvrow in dgvSearch.Rows)
                        {
                            // SNo is compared as text, so a match needs ClsGeneral.SearchSNo to
                            // hold exactly the digits shown in the cell.
                            if (ClsGeneral.SearchSNo == dgvrow.Cells["SNo"].Value.ToString())
                            {
                                dgvSearch.Rows[dgvrow.Index].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[dgvrow.Index].Cells["select"].Value);

                                if (Convert.ToBoolean(dgvSearch.Rows[dgvrow.Index].Cells["select"].Value))
                                {
                                    dgvSearch.Rows[dgvrow.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    dgvSearch.Rows[dgvrow.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                    dgvSearch.Rows[dgvrow.Index].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                                }
                                else
                                {
                                    dgvSearch.Rows[dgvrow.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                    dgvSearch.Rows[dgvrow.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                }

                                DgvSNoChangeColor("");
                                EditRx();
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
        /// Re-entry refresh: when the global ControlRemoved flag is set, the report reruns silently
        /// with the current filters and the flag is cleared, so each setting of the flag causes one
        /// refresh. Focus then goes to the From date.
        /// </summary>
        private void UnbilledPrescriptionLog_Enter(object sender, EventArgs e)
        {
            if (GlobalData.GlobalVariables.ControlRemoved)
            {
                GetData(false);
                GlobalData.GlobalVariables.ControlRemoved = false;
            }

            dtpFromDate.Focus();
            dtpFromDate.Select();
        }

        /// <summary>
        /// Shows a hand cursor over any cell whenever at least one report row has RxS "T-R"; the
        /// hovered cell itself is not checked.
        /// </summary>
        private void dgvSearch_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dtReport == null) return;
            for (int i = 0; i < dtReport.Rows.Count; i++)
            {
                if (dtReport.Rows[i]["RxS"].ToString() == "T-R")
                {
                    Cursor.Current = Cursors.Hand;
                }
            }
        }

        /// <summary>
        /// Exports the grid as shown through ClsGeneral.ExportReport, which also drives
        /// progressBar1, and shows a success message only when that call returns true. The cursor
        /// is reset in finally, so it returns to the default on every path.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvSearch, "UnbilledPrescriptionLog", progressBar1))
                    {
                        Validation.v.MsgBox("Unbilled Prescription Log Report Exported Successfully..!!");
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
                Errorlog.WriteError("GARLADOR.UnbilledPrescriptionLog", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sorting runs the Action cell marking again, so each cell matches its own row's RxS after
        /// the rows move.
        /// </summary>
        private void dgvSearch_Sorted(object sender, EventArgs e)
        {
            SetColumnColor();
        }

        /// <summary>
        /// Transmits each checked Rx in turn, after storing the whole list in the global
        /// SelectAllRecords. Each ID is looked up in rx_process. Status 0 blocks that Rx with a
        /// message naming its RxPrintID. The other IDs go to TransmitRx, including IDs with no
        /// rx_process row, so one blocked Rx does not stop the rest.
        /// </summary>
        private void btnTransmit_Click(object sender, EventArgs e)
        {
            selectedRecord = "";
            selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");
            DataTable dtchk = null;

            if (selectedRecord == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
            }
            else
            {
                GlobalData.GlobalVariables.SelectAllRecords = selectedRecord;
                foreach (string selectedrecordid in selectedRecord.Split(','))
                {
                    // One query per ID; the "in" clause receives a single ID each time.
                    dtchk = DB.GetData("select isnull(status,0) status,RxPrintID from rx_process where recordid in (" + selectedrecordid + ")");
                    if (dtchk.Rows.Count > 0 && dtchk.Rows[0]["status"].ToString() == "0")
                    {
                        Validation.v.MsgBox("Inactive Rx# '" + dtchk.Rows[0]["RxPrintID"].ToString() + "' can not be transmitted..!!");
                    }
                    else
                    {
                        TransmitRx(selectedrecordid);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses between a COB claim and a plain transmission. When the Rx already has at least
        /// one accepted, unreversed claim, a new Rx_COBNew form loads it, saves the COB data and
        /// processes the claim, and a failed save stops there. Otherwise transmission sends the Rx
        /// through RxTransmit.
        /// </summary>
        private void TransmitRx(string RxRecordIDForEdit)
        {
            try
            {
                DataTable dt = DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= " + RxRecordIDForEdit + " and isnull(isreversed,0) = 0");
                // count(*) always yields one row, so GetDataField returns the count as text, such
                // as "0" or "2".
                string strcount = GetDataField(dt, "Total", 0);

                if (Convert.ToInt32(strcount) > 0)
                {
                        frmCOB = new Rx_COBNew("0", "0");
                        ClsGeneral.FormSetting(frmCOB);
                    

                    frmCOB.RxId = RxRecordIDForEdit;
                    frmCOB.IsFromRx = true;
                    frmCOB.PatientID = "";
                    frmCOB.FromRx = true;

                    // When LoadData returns false, saving and processing are skipped without a
                    // message here.
                    if (frmCOB.LoadData())
                    {
                        if (!frmCOB.saveCOB(false)) return;

                        frmCOB.ProcessCOBClaim();

                        frmCOB.Trasmittedclicked = true;
                    }
                }
                else
                {
                    transmission(RxRecordIDForEdit);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "btnTransmit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Queues an Rx for transmission. The patient and drug names are looked up through
        /// rx_process, and an RxTransmission record is saved with status "1" and the current user
        /// and pharmacist IDs; its new ID is returned. A name that is not found is sent as empty
        /// text. Any error is logged and shown and yields "0".
        /// </summary>
        private string AddtoTransmissionQueue(string RxID)
        {
            string PatientName = "", DrugName = "", id;
            try
            {
                DataTable dspat = DB.GetData("select Pname from rx_patient left join rx_process on rx_patient.recordid =rx_process.patientid where rx_process.recordid =" + RxID + "");
                if (dspat.Rows.Count > 0)
                    PatientName = dspat.Rows[0]["Pname"].ToString().Trim();
                DataTable dsdrug = DB.GetData("select Drug_Name from rx_drug left join rx_process on rx_drug.recordid =rx_process.drugid where rx_process.recordid =" + RxID + "");
                if (dsdrug.Rows.Count > 0)
                    DrugName = dsdrug.Rows[0]["Drug_Name"].ToString().Trim();

                GARLADOR.BLL.RxTransmission objRxTransmission = new GARLADOR.BLL.RxTransmission();

                objRxTransmission.RxID = RxID;
                objRxTransmission.PatientName = PatientName;
                objRxTransmission.DrugName = DrugName;
                objRxTransmission.Status = "1";
                objRxTransmission.CreatedBy = GlobalData.GlobalVariables.UserRID;
                objRxTransmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;


                id = objRxTransmission.AddRxTransmission(objRxTransmission);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "AddtoTransmissionQueue", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                id = "0";
            }
            return id;
        }

        /// <summary>
        /// Reads one cell as trimmed text. A null table, no rows, DBNull, or an empty or blank
        /// value gives an empty string. An exception, such as a missing column or a row index past
        /// the end, is logged and shown and gives null.
        /// </summary>
        private string GetDataField(DataTable Dt, string Field, int rowindex)
        {
            try
            {
                if (Dt != null && Dt.Rows.Count > 0)
                {
                    if (Dt.Rows[rowindex][Field] == DBNull.Value || Dt.Rows[rowindex][Field].ToString() == "")
                        return String.Empty;
                    return Dt.Rows[rowindex][Field].ToString().Trim() == string.Empty ? string.Empty : Dt.Rows[rowindex][Field].ToString().Trim();
                }
                return String.Empty;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "GetDataField", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Sends one Rx through a new RxTransmit window attached to the host ProcessRx, with
        /// IsFromRx set false for this path.
        /// </summary>
        void transmission(string RxRecordID)
        {
            frmRxTransmit = new RxTransmit("Transmission");
            frmRxTransmit.mdiparent = (ProcessRx)this.ParentForm;
            frmRxTransmit.IsFromRx = false;
            frmRxTransmit.TransmitSingleRx(RxRecordID, false);
        }

        /// <summary>
        /// Enter moves through the filters in turn: From date, To date, Plan, patient type and then
        /// Generate.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbPlan.Focus();
            }
        }

        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmpPatType.Focus();
                cmpPatType.Select();
            }
        }

        /// <summary>
        /// Enter cycles through the display boxes Unbilled, Rejected and Hold, and goes from Hold
        /// back to the From date.
        /// </summary>
        private void chkUnbilled_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                chkRejected.Focus();
                chkRejected.Select();
            }
        }

        private void chkRejected_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                chkHold.Focus();
                chkHold.Select();
            }
        }

        private void chkHold_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpFromDate.Focus();
                dtpFromDate.Select();
            }
        }

        /// <summary>
        /// Escape closes the report.
        /// </summary>
        private void UnbilledPrescriptionLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)(Keys.Escape))
            {
                this.Close();
            }
        }

        /// <summary>
        /// Enter on patient type moves to Generate, the last step of the Enter chain.
        /// </summary>
        private void cmpPatType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Hands header clicks to ClsGeneral.DgvSortingSetting and ignores its errors.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }

        private void chkActive_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only index 0 (LTC) enables the nursing home combo. Every change resets that combo to
        /// "Select", so switching away from LTC also clears any chosen home. Setting SelectedIndex
        /// needs the combo to be filled, which Load ensures.
        /// </summary>
        private void cmpPatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmpPatType.SelectedIndex.ToString() == "0")
            {
                cmbLTCName.Enabled = true;
                cmbLTCName.SelectedIndex = 0;
            }
            else
            {
                cmbLTCName.Enabled = false;
                cmbLTCName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Bulk selection from the option combo: index 1 checks every row and index 2 unchecks
        /// every row, with the select and SNo back colours painted to match; index 0 does nothing.
        /// The handler runs only when the index changes, so picking the same option twice in a row
        /// runs it once. Errors are ignored.
        /// </summary>
        private void cmbOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbOption.SelectedIndex == 1)
                {
                    foreach (DataGridViewRow dgvrow in dgvSearch.Rows)
                    {
                        dgvSearch.Rows[dgvrow.Index].Cells["Select"].Value = true;

                        dgvSearch.Rows[dgvrow.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[dgvrow.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        
                    }
                }
                else if (cmbOption.SelectedIndex == 2)
                {
                    foreach (DataGridViewRow dgvrow in dgvSearch.Rows)
                    {
                        dgvSearch.Rows[dgvrow.Index].Cells["Select"].Value = false;

                        dgvSearch.Rows[dgvrow.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[dgvrow.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch { }
        }
    }
}
