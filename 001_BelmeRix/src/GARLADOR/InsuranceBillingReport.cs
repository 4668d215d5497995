/*
 * Runs an insurance billing report screen: the user picks a date range and optional plan, nursing
 * home, switch, reimbursement basis, back-billed and Rx number filters, and Generate turns them
 * into a SQL condition that Reports.InsuranceBilling runs together with the dates and switch name.
 * The returned dataset holds detail rows for the grid and a totals row for the labels below it.
 * Yes/No combos hide money columns and their totals, Print hides unselected columns for a preview
 * and restores them at EndPrint, and Export passes the grid to a shared helper. Double-clicking a
 * row opens its prescriptions in the parent ProcessRx form.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// State lives in fields: the last dataset, its totals table, the rights flag and the names of
    /// columns hidden for printing. Each Generate or Print rewrites them.
    /// </summary>
    public class InsuranceBillingReport : Form
    {
        #region VariableDefinitions
        /// <summary>
        /// Scratch result of Controls.Find, shared by the Enter and Leave highlight handlers; only
        /// its first element is used.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Scratch holders for the filter combo looked up by name inside GetDynamicQuery.
        /// </summary>
        Control[] ctrlCmb;
        ComboBox cmb;
        /// <summary>
        /// Parent ProcessRx form, cast and cached on the first row double-click and reused on later
        /// ones.
        /// </summary>
        ProcessRx frmRx = null;
        /// <summary>
        /// Pieces of a row's RxID cell after splitting on commas.
        /// </summary>
        string[] arrrxid;
        /// <summary>
        /// Edit requests built from the numeric pieces of arrrxid and handed to the parent form.
        /// </summary>
        RefillAction[] arrRx;
        #endregion            
        
        #region ObjectDefinition
        private GARLADOR.Date dtpFromDate;
        private Label lblFromDate;
        private GARLADOR.Date dtpToDate;
        private Label lblToDate;
        private Label lblPlan;
        Validation objValidation = new Validation();
        /// <summary>
        /// Report gateway: GenerateReport assigns DynamicQuery before calling InsuranceBilling, so
        /// the filter is always set for the call that follows.
        /// </summary>
        GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
        /// <summary>
        /// Supplies the plan list bound to cmb1.
        /// </summary>
        GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
        private Button btnCancel;
        private Button btnPrintAll;
        private Button btnGenReport;
        private Label lblBalanceValue;
        private Label lblBalance;
        private Label lblCopayValue;
        private Label lblCopay;
        private Label lblTotalValue;
        private Label lblTotal;
        private Label lblFeeValue;
        private Label lblFee;
        private Label lblCostValue;
        private Label lblCost;
        private Label lblTotals;
        /// <summary>
        /// Totals table, Tables[1] of the last report; total() reads only its first row.
        /// </summary>
        DataTable dtTotal = new DataTable();
        DataTable dtReport = new DataTable();
        /// <summary>
        /// Rights level from CheckUserRights; "ReadOnly" also keeps Generate and Print disabled in
        /// the Load handler.
        /// </summary>
        public string Flag = string.Empty;
        /// <summary>
        /// Last dataset from InsuranceBilling: Tables[0] holds the detail rows for the grid and
        /// Tables[1] the totals.
        /// </summary>
        DataSet dsreport = new DataSet();
        /// <summary>
        /// Condition text, rebuilt from scratch on every GetDynamicQuery call.
        /// </summary>
        string dynamicquery=string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// Rights are checked before InitializeComponent, so on refusal the form is closed with no
        /// controls created. Tag holds the result as a boxed bool that the caller can read to see
        /// whether the form may be shown.
        /// </summary>
        public InsuranceBillingReport()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!Convert.ToBoolean(this.Tag))
                {
                    // Returning here skips InitializeComponent, so no control exists on a refused
                    // form.
                    Close();
                    return;
                }
                InitializeComponent();
                // From defaults to the current date moved back one month, with the time dropped by
                // the short-date round trip. AddMonths clamps the day, so the 31st moved back into
                // a 30-day month becomes the 30th.
                dtpFromDate.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString().ToString());
                // To keeps the full current date value, including any time part.
                dtpToDate.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.ToString());
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "InsuranceBillingReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                    + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Looks up the user's rights for this report and returns true only for "FullAccess" or
        /// "ReadOnly". Any other value, including an empty one, shows a refusal message and returns
        /// false, and so does any exception, which leads the constructor to close the form.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("22");//Insurance billing report
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Read-only users get the whole form disabled. This runs before
                    // InitializeComponent, so it sets the form's own Enabled flag rather than
                    // individual controls.
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                    + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Shared Enter handler for the input controls: finds the sender by name anywhere under the
        /// form and applies the focus highlight. Controls.Find searches recursively by name, so the
        /// first control with that name is the one styled.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: restores the normal background when focus leaves the
        /// control.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Fills the three lookup combos, resets the Yes/No display combos, hides the totals panel,
        /// selects "All" switches and puts focus on From. The finally block sets the button state
        /// even when a lookup throws.
        /// </summary>
        private void InsuranceBillingReport_Load(object sender, EventArgs e)
        {
            try
            {
                FillRembBasisCombo();
                FillPlanCombo();
                DefaultSettings();
                DataTable dtnursingtable = new DataTable();
                // Lists only nursing homes whose Status is neither '2' nor '0', sorted by name.
                // FillNursingCombo writes its placeholder by column position, so RecordID must
                // stay first and the name second.
                dtnursingtable = GARLADOR.BLL.DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!='0' order by Nursing_HomeName");
                FillNursingCombo(cmb2, dtnursingtable, "Nursing_HomeName");
                grpTotal.Visible = false;
                // Index 0 is "All", which GenerateReport and GetDynamicQuery both treat as no
                // switch filter.
                cmbSwitchType.SelectedIndex = 0;
                dtpFromDate.Focus();
                dtpFromDate.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "InsuranceBillingReport_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                       + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Read-only users keep a disabled Generate and Print. The same state is also
                // passed to ClsGeneral.EnabledButton, which the MouseLeave handler calls again
                // later with each button's Enabled value.
                if (Flag == "ReadOnly")
                {
                    btnGenReport.Enabled = false;
                    btnPrintAll.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnGenReport, btnPrintAll }, false);
                }
                else
                {
                    btnGenReport.Enabled = true;
                    btnPrintAll.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnGenReport, btnPrintAll }, true);
                }
                
            }
        }

        /// <summary>
        /// Binds the reimbursement-basis combo to active Basis_Of_Reimbursement codes and prepends
        /// two rows. The second insert at index 0 pushes the first one down, so the final order is
        /// "All Reimbursement" (-1) at 0, "No/Blank Reimbursement" (0) at 1, then the real codes.
        /// GetDynamicQuery depends on exactly these indexes. When the query returns no rows,
        /// nothing is bound.
        /// </summary>
        private void FillRembBasisCombo()
        {
            try
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("select TransmitCode,code from rx_master where [type]='Basis_Of_Reimbursement' and ISNULL(status,0)=1");
                if (dt.Rows.Count > 0)
                {                    
                    DataRow dr1 = dt.NewRow();
                    dr1["TransmitCode"] = "0";
                    dr1["code"] = "No/Blank Reimbursement";
                    dt.Rows.InsertAt(dr1, 0);
                    // AcceptChanges marks the inserted row as unchanged, so the bound table
                    // carries no pending edits.
                    dt.AcceptChanges();

                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["TransmitCode"] = "-1";
                    dt.Rows[0]["code"] = "All Reimbursement";                   
                    dt.AcceptChanges();

                    cmbRembBasis.DataSource = dt;
                    cmbRembBasis.DisplayMember = "code";
                    cmbRembBasis.ValueMember = "TransmitCode";
                    cmbRembBasis.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "FillPlanCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                       + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Binds cmb1 to the insurance list with a placeholder at index 0 whose key is "0", so
        /// index 0 means all plans to GetDynamicQuery. The placeholder is written by column
        /// position: column 0 receives the key and column 2 the label. An empty list leaves cmb1
        /// unbound.
        /// </summary>
        private void FillPlanCombo()
        {
            try
            {
                DataTable dt = objInsurance.List();
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.NewRow();  // To add first row as default Value
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";//PlanKey
                    dt.Rows[0][2] = "All Plan";//Plan Name
                    dt.AcceptChanges();
                    cmb1.DataSource = dt;
                    cmb1.DisplayMember = "PlanCode";
                    cmb1.ValueMember = "RecordID";
                    cmb1.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "FillPlanCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                       + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Prepends a "Select" row with value "0" to the given table, which is changed in place,
        /// and binds it. Index 0 therefore means no nursing-home filter. With a null table, it
        /// binds a new two-column table that holds only that row and leaves DisplayMember and
        /// ValueMember unset.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                DataRow dr;
                if (dt != null)
                {
                    dr = dt.NewRow();  // To add first row as default Value
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";

                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    cmb.ValueMember = "RecordID";
                }

                else
                {
                    DataTable dtr = null;
                    dtr = new DataTable();
                    DataColumn dc = new DataColumn();
                    DataColumn dc1 = new DataColumn();
                    dtr.Columns.Add(dc);
                    dtr.Columns.Add(dc1);
                    dr = dtr.NewRow();  // To add first row as default Value
                    dtr.Rows.InsertAt(dr, 0);
                    dtr.Rows[0][0] = "0";
                    dtr.Rows[0][1] = "Select";
                    dtr.AcceptChanges();
                    cmb.DataSource = dtr;
                }

            }
            catch (Exception ex)
            {
               
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "FillNursingCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                       + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Sets each Yes/No display combo to index 0, which is "Yes" in the designer item order.
        /// Their SelectedIndexChanged handlers fire but do nothing while the grid has no rows.
        /// </summary>
        private void DefaultSettings()
        {
            try
            {
                cmbCost.SelectedIndex = 0;
                cmbFee.SelectedIndex = 0;
                cmbCopay.SelectedIndex = 0;
                cmbBalance.SelectedIndex = 0;
                cmbTotal.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "DefaultSettings", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                       + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Runs the report: clears the previous dataset and totals, builds the filter and calls
        /// InsuranceBilling with the dates and switch name. Exceptions are not caught here;
        /// btnGenReport_Click logs them. When the dataset comes back null, nothing further changes
        /// on screen.
        /// </summary>
        private void GenerateReport()
        {
            // Clearing the old dataset empties the table the grid may still be bound to, before
            // the new result replaces it.
            dsreport.Clear();
            dtTotal.Clear();
            objReport.DynamicQuery = GetDynamicQuery();
            string Switch = string.Empty;
            // Switch stays empty for "All"; otherwise it is the lowercased item text, e.g.
            // "relayhealth".
            if (cmbSwitchType.SelectedIndex > 0)
            {
                Switch = cmbSwitchType.Text.ToLower().Trim();
            }
            
            dsreport = objReport.InsuranceBilling(dtpFromDate.Value,
                                             dtpToDate.Value, Switch);
            if (dsreport != null)
            {
                // Tables[1] is taken before the row check, so the totals are replaced even when no
                // detail row came back.
                dtTotal = dsreport.Tables[1];
                if (dsreport.Tables[0].Rows.Count > 0)
                {
                    // The wait cursor is set only for binding and laying out a non-empty result.
                    Cursor.Current = Cursors.WaitCursor;
                    dgvSearch.DataSource = dsreport.Tables[0];
                    dgvSearch.Visible = true;
                    grpTotal.Visible = true;
                    // setgridwidth expects the detail table's fixed column names; total() then
                    // fills the labels from dtTotal rather than from the grid.
                    setgridwidth();
                    total();
                }
                else
                {
                    // An empty result hides both the grid and the totals and returns focus to
                    // From.
                    Validation.v.MsgBox("Record not found..!!");
                    grpTotal.Visible = false;
                    dgvSearch.Visible = false;
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
            }
        }

        /// <summary>
        /// Comma-joined names of the columns PrintReport1 hid for printing; printDocument1_EndPrint
        /// shows them again.
        /// </summary>
        string AllVisibleColumns = "";
        #endregion

        #region DynamicQuery
        /// <summary>
        /// Builds the SQL condition, without the WHERE keyword, that GenerateReport hands to the
        /// report object. Dates are compared by calendar day: both sides pass through style 101
        /// (mm/dd/yyyy), so the range includes both end days whatever the time of day. Each further
        /// filter is appended with " and " only when its control is off its default.
        /// </summary>
        private string GetDynamicQuery()
        {
            dynamicquery = "";
            dynamicquery = " convert(datetime,convert(varchar(15),B.CreatedDate,101)) >=convert(datetime,convert(varchar(15),'" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "',101)) and convert(datetime,convert(varchar(15),B.CreatedDate,101)) <= convert(datetime,convert(varchar(15),'" + dtpToDate.Value.ToString("MM/dd/yyyy") + "',101)) ";
            // Finds cmb1 and cmb2 by name, so renaming either one breaks this loop. i = 0 is the
            // plan filter and i = 1 the nursing-home filter, and both are skipped at index 0.
            for (int i = 0; i < 2; i++)
            {
                ctrlCmb = this.Controls.Find("cmb" + Convert.ToString(i + 1), true);
                cmb = (ComboBox) ctrlCmb[0];
                if (cmb.SelectedIndex > 0)
                {
                    if (i == 0)
                    {
                        // The selected value is converted to Int64 before it is concatenated, so
                        // only a number reaches the SQL text.
                        dynamicquery = dynamicquery + " and Plan_ID=" + Convert.ToInt64(cmb.SelectedValue).ToString();
                    }
                    else if (i == 1)
                    {
                        dynamicquery = dynamicquery + " and NursingID=" + Convert.ToInt64(cmb.SelectedValue).ToString();
                    }
                }
            }
            // Index 1 (EMDEON) and index 2 (RelayHealth) compare the lowercased switch name, and a
            // null switch counts as EMDEON. Index 3 (RxLinc) adds no clause here, but
            // GenerateReport still passes its name to InsuranceBilling.
            if (cmbSwitchType.SelectedIndex == 1)
            {
                dynamicquery = dynamicquery + " and lower(isnull(Switch,'EMDEON'))='" + cmbSwitchType.Text.ToLower().Trim() + "' ";
            }
            else if (cmbSwitchType.SelectedIndex == 2)
            {
                dynamicquery = dynamicquery + " and lower(isnull(Switch,'EMDEON'))='" + cmbSwitchType.Text.ToLower().Trim() + "' ";
            }
            // Back billed means the claim's creation day differs from its fill day, with both
            // reduced to mm/dd/yyyy text.
            if (chkBackBilled.Checked)
            {
                dynamicquery += " and  convert(varchar(50),B.CreatedDate,101) != convert(varchar(50),Fill_Date,101)";
            }

            // Index 1 is the "No/Blank Reimbursement" row, which matches a null, empty or zero
            // basis. Higher indexes compare the basis as money with the selected TransmitCode,
            // with single quotes doubled. Index 0 adds nothing.
            if (cmbRembBasis.SelectedIndex == 1)
            {
                dynamicquery += " and  (convert(money,isnull(B.ReimbBasis,'0')) = 0 or isnull(B.ReimbBasis,'0') ='' ) ";
            }
            else if (cmbRembBasis.SelectedIndex > 0)
            {
                dynamicquery += " and  convert(money,isnull(B.ReimbBasis,'0')) = convert(money,'" + cmbRembBasis.SelectedValue.ToString().Trim().Replace("'", "''") +"') ";
            }


            // Dashes are removed from the Rx number, the ends are trimmed and quotes are doubled.
            // The result must then equal RxGroupID or RxSearchID; e.g. "12-345" is searched as
            // "12345".
            if (txtRxNo.Text.Trim() != "")
            {
                string rxNo = txtRxNo.Text.Replace("-", "").Trim().Replace("'", "''");
                dynamicquery += " and  (RxGroupID = '" + rxNo + "' or  RxSearchID='" + rxNo + "' ) ";                
            }
            return dynamicquery;
        }
        #endregion

        #region Total
        public void total()
        {
            try
            {
                if (dtTotal.Rows.Count > 0)
                {
                    if (dtTotal.Rows[0]["Cost"] == null || dtTotal.Rows[0]["Cost"].ToString() == string.Empty)
                    {
                        lblCostValue.Text = "0.00";
                    }
                    else
                    {
                        lblCostValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Cost"].ToString()));
                    }
                    if (dtTotal.Rows[0]["Fee"] == null || dtTotal.Rows[0]["Fee"].ToString() == string.Empty)
                    {
                        lblFeeValue.Text = "0.00";
                    }
                    else
                    {
                        lblFeeValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Fee"].ToString()));
                    }
                    if (dtTotal.Rows[0]["Total"] == null || dtTotal.Rows[0]["Total"].ToString() == string.Empty)
                    {
                        lblTotalValue.Text = "0.00";
                    }
                    else
                    {
                        lblTotalValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
                    }
                    if (dtTotal.Rows[0]["Copay"] == null || dtTotal.Rows[0]["Copay"].ToString() == string.Empty)
                    {
                        lblCopayValue.Text = "0.00";
                    }
                    else
                    {
                        lblCopayValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Copay"].ToString()));
                    }
                    if (dtTotal.Rows[0]["Balance"] == null || dtTotal.Rows[0]["Balance"].ToString() == string.Empty)
                    {
                        lblBalanceValue.Text = "0.00";
                    }
                    else
                    {

                        lblBalanceValue.Text = string.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Balance"].ToString()));
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "total", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                       + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }
        #endregion

        #region Events
        /// <summary>
        /// Rejects a From date later than To. Equal dates are allowed and give a one-day report.
        /// The rejected case focuses From and returns early; every other run ends by putting focus
        /// back on From, whether it succeeded or failed.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDateTime(dtpFromDate.Value) > Convert.ToDateTime(dtpToDate.Value))
                {
                    Validation.v.MsgBox("Invaild from date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                GenerateReport();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                       + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
            }
            dtpFromDate.Focus();
            dtpFromDate.Select();
        }
        /// <summary>
        /// Closes the form and discards the report.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();//Close the form
        }
        /// <summary>
        /// Lays out the freshly bound grid: column widths and headers, two-decimal text in the
        /// money columns, and hiding of columns set to "No". Every column named here must exist in
        /// Tables[0]. A missing one throws, and the catch logs it, so the settings after it are not
        /// applied.
        /// </summary>
        private void setgridwidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, false, "BilledAmt,Rx#,Qty,Days,Cost,Fee,Total,Copay,Balance", "SNo,COB");
                dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
               
                // RxID stays in the grid but hidden, because dgvSearch_CellDoubleClick reads it.
                dgvSearch.Columns["RxID"].Visible = false;
                dgvSearch.Columns["SNo"].Width = 25;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["Fill Date"].Width = 70;
                dgvSearch.Columns["Rx#"].Width = 65;
                dgvSearch.Columns["PatientName"].Width = 120;
                dgvSearch.Columns["TransmittedOn"].Width = 105;
                dgvSearch.Columns["TransmittedOn"].HeaderText = "Transmitted On";
                dgvSearch.Columns["Drug"].Width = 130;
                dgvSearch.Columns["Qty"].Width = 35;
                dgvSearch.Columns["Days"].Width = 35;
                dgvSearch.Columns["Cost"].Width = 40;
                dgvSearch.Columns["Fee"].Width = 30;
                dgvSearch.Columns["Plan"].Width = 60;
                dgvSearch.Columns["COB"].Width = 35;
                dgvSearch.Columns["BilledAmt"].Width = 55;
                dgvSearch.Columns["Total"].Width = 50;
                dgvSearch.Columns["Copay"].Width = 50;
                // Copay is shown as PatPaid and Balance as InsPaid. Only the header text changes;
                // the column names used elsewhere stay the same.
                dgvSearch.Columns["Copay"].HeaderText = "PatPaid";
                dgvSearch.Columns["Balance"].Width = 50;
                dgvSearch.Columns["Balance"].HeaderText = "InsPaid";
                dgvSearch.Columns["ReimbBasis"].Width = 90;
                dgvSearch.Columns["DOB"].Width = 75;
                dgvSearch.Columns["Sex"].Width = 40;
                dgvSearch.Columns["CardID"].Width = 80;
                dgvSearch.Columns["Family Name"].Width = 150;
                dgvSearch.Columns["NDC"].Width = 80;
                dgvSearch.Columns["PrescriberName"].Width = 150;
                dgvSearch.Columns["Ref#"].Width = 80;
                dgvSearch.Columns["ClaimStatus"].Width = 120;
                dgvSearch.Columns["Switch"].Width = 100;
                // Rewrites each money cell as text: an empty cell becomes "0" and a number such as
                // 7.5 becomes "7.50".
                for (int i = 0; i < dgvSearch.Rows.Count; i++)
                {
                    dgvSearch.Rows[i].Cells["Cost"].Value = Convert.ToString(dgvSearch.Rows[i].Cells["Cost"].Value.ToString() == "" ? "0" : string.Format("{0:0.00}", Convert.ToDouble(dgvSearch.Rows[i].Cells["Cost"].Value.ToString())));
                    dgvSearch.Rows[i].Cells["Fee"].Value = Convert.ToString(dgvSearch.Rows[i].Cells["Fee"].Value.ToString() == "" ? "0" : string.Format("{0:0.00}", Convert.ToDouble(dgvSearch.Rows[i].Cells["Fee"].Value.ToString())));
                    dgvSearch.Rows[i].Cells["Total"].Value = Convert.ToString(dgvSearch.Rows[i].Cells["Total"].Value.ToString() == "" ? "0" : string.Format("{0:0.00}", Convert.ToDouble(dgvSearch.Rows[i].Cells["Total"].Value.ToString())));
                    dgvSearch.Rows[i].Cells["Copay"].Value = Convert.ToString(dgvSearch.Rows[i].Cells["Copay"].Value.ToString() == "" ? "0" : string.Format("{0:0.00}", Convert.ToDouble(dgvSearch.Rows[i].Cells["Copay"].Value.ToString())));
                    dgvSearch.Rows[i].Cells["Balance"].Value = Convert.ToString(dgvSearch.Rows[i].Cells["Balance"].Value.ToString() == "" ? "0" : string.Format("{0:0.00}", Convert.ToDouble(dgvSearch.Rows[i].Cells["Balance"].Value.ToString())));
                }

                // Only the grid column is hidden here; the matching total label is toggled by that
                // combo's SelectedIndexChanged handler.
                if (cmbCost.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Cost"].Visible = false;
                }
                if (cmbCopay.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Copay"].Visible = false;
                }
                if (cmbFee.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Fee"].Visible = false;
                }
                if (cmbTotal.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Total"].Visible = false;
                }
                if (cmbBalance.Text.ToLower() == "no")
                {
                    dgvSearch.Columns["Balance"].Visible = false;
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "setgridwidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                       + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }


        }

        #endregion
 
        /// <summary>
        /// Toggles the Cost column and its total label, but only once the grid has rows. With an
        /// empty grid, a "No" choice reaches the column through setgridwidth on the next Generate.
        /// </summary>
        private void cmbCost_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    if (cmbCost.Text.ToLower() == "no")
                    {
                        dgvSearch.Columns["Cost"].Visible = false;
                        lblCost.Visible = false;
                        lblCostValue.Visible = false;
                    }
                    else if (cmbCost.Text.ToLower() == "yes")
                    {
                        dgvSearch.Columns["Cost"].Visible = true;
                        lblCost.Visible = true;
                        lblCostValue.Visible = true;
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "cmbCost_SelectedIndexChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                      + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Same rule as the Cost handler, applied to the Fee column and its total label.
        /// </summary>
        private void cmbFee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    if (cmbFee.Text.ToLower() == "no")
                    {
                        dgvSearch.Columns["Fee"].Visible = false;
                        lblFee.Visible = false;
                        lblFeeValue.Visible = false;
                    }
                    else if (cmbFee.Text.ToLower() == "yes")
                    {
                        dgvSearch.Columns["Fee"].Visible = true;
                        lblFee.Visible = true;
                        lblFeeValue.Visible = true;
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "cmbFee_SelectedIndexChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                     + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Same rule as the Cost handler, applied to the Total column and its total label.
        /// </summary>
        private void cmbTotal_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    if (cmbTotal.Text.ToLower() == "no")
                    {
                        dgvSearch.Columns["Total"].Visible = false;
                        lblTotal.Visible = false;
                        lblTotalValue.Visible = false;
                    }
                    else if (cmbTotal.Text.ToLower() == "yes")
                    {
                        dgvSearch.Columns["Total"].Visible = true;
                        lblTotal.Visible = true;
                        lblTotalValue.Visible = true;
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "cmbTotal_SelectedIndexChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                        + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Same rule as the Cost handler, applied to the Copay column, shown as PatPaid, and its
        /// total label.
        /// </summary>
        private void cmbCopay_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    if (cmbCopay.Text.ToLower() == "no")
                    {
                        dgvSearch.Columns["Copay"].Visible = false;
                        lblCopay.Visible = false;
                        lblCopayValue.Visible = false;
                    }
                    else if (cmbCopay.Text.ToLower() == "yes")
                    {
                        dgvSearch.Columns["Copay"].Visible = true;
                        lblCopay.Visible = true;
                        lblCopayValue.Visible = true;
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "cmbCopay_SelectedIndexChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                        + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// Hides every visible column whose name is not found in visiblecolumns and records the
        /// hidden names in AllVisibleColumns, then sets up the grid printer and shows a preview of
        /// printDocument1. The match is a substring test on the comma-joined selection, so a column
        /// also stays visible when its name occurs inside a selected name. printDocument1_EndPrint
        /// shows the hidden columns again; this method does not.
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn col in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[col.Name].Visible)
                    {
                        if (visiblecolumns.Contains(col.Name))
                        {
                        }
                        else
                        {
                            dgvSearch.Columns[col.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + col.Name + ",";
                        }

                    }
                }

                // DgvPrinting receives the title and both dates as mm/dd/yyyy text.
                // printDocument1_PrintPage relies on the printer state it sets up.
                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, " Esign Summary", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog printPreviewDialog1;
                printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = printDocument1;
                // The preview window is fixed at 850 by 600 with zoom 1, i.e. 100%.
                printPreviewDialog1.Width = 850;
                printPreviewDialog1.Height = 600;
                printPreviewDialog1.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Rx_Esign", "btnPrint", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                    + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Same rule as the Cost handler, applied to the Balance column, shown as InsPaid, and its
        /// total label.
        /// </summary>
        private void cmbBalance_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    if (cmbBalance.Text.ToLower() == "no")
                    {
                        dgvSearch.Columns["Balance"].Visible = false;
                        lblBalance.Visible = false;
                        lblBalanceValue.Visible = false;
                    }
                    else if (cmbBalance.Text.ToLower() == "yes")
                    {
                        dgvSearch.Columns["Balance"].Visible = true;
                        lblBalance.Visible = true;
                        lblBalanceValue.Visible = true;
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "cmbBalance_SelectedIndexChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                       + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Printing needs rows. PrintSelectPopup receives the grid and a limit of 8 columns. An
        /// empty selectedcolumns after it returns means nothing was chosen, so printing is skipped.
        /// </summary>
        private void btnPrintAll_Click(object sender, EventArgs e)
        {
            if (dgvSearch.Rows.Count > 0)
            {
                PrintSelectPopup frmOem = new PrintSelectPopup();
                frmOem.originalGRDView = dgvSearch;
                ClsGeneral.MDIFormSetting(frmOem);
                frmOem.maxcolallowed = 8;
                frmOem.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(frmOem);
                if (frmOem.selectedcolumns == "")
                {
                    return;
                }
                try
                {
                    PrintReport1(frmOem.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    GARLADOR.BLL.Errorlog.WriteError("Rx_Esign", "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                        + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            else
            {
                Validation.v.MsgBox("No Record Found");
            }

        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling. The designer wires these four handlers to
        /// the Generate, Print, Export and Cancel buttons.
        /// </summary>
        private void btnPrintAll_Enter(object sender, EventArgs e)
        {
            btnPrintAll_MouseEnter(sender, e);
        }

        private void btnPrintAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrintAll_Leave(object sender, EventArgs e)
        {
            
            btnPrintAll_MouseLeave(sender, e);
        }

        /// <summary>
        /// Restores the button's style from its current Enabled state, so a button disabled for a
        /// read-only user keeps its disabled styling.
        /// </summary>
        private void btnPrintAll_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Draws one page per call through the shared grid printer. HasMorePages is set only when
        /// the printer reports more pages, so the page that reports none ends the job.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool hasMorePages;
                hasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);

                if (hasMorePages)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InsuranceBillingReport", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                      + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs when printing ends and makes visible again each hidden column whose name occurs in
        /// AllVisibleColumns, undoing PrintReport1.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvSearch.Columns)
            {
                if (dgvSearch.Columns[col.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgvSearch.Columns[col.Name].Visible = true;
                    }
                }
            }
        }

        private ProgressBar progressBar1;
        private ComboBox cmbSwitchType;
        private Label label2;
        private Button btnExport;

        /// <summary>
        /// Exports only when the grid has rows, reporting progress on progressBar1. The success
        /// message appears only when ClsGeneral.ExportReport returns true. The finally block
        /// restores the arrow cursor on every path.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvSearch, "InsuranceBillingReport", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Insurance Billing Report", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName
                    + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Enter (character 13) moves focus along the filter chain: From, To, Plan, LTC, Reimb
        /// Basis, Cost, Fee, Total, Copay, Balance and finally Generate. Each of the following
        /// KeyPress handlers performs one step.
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

                cmb1.Focus();
            }
        }

        private void cmb1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmb2.Focus();
            }
        }

        private void cmb2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbRembBasis.Focus();
            }
        }

        private void cmbCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbFee.Focus();
            }
        }

        private void cmbFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbTotal.Focus();
            }
        }

        private void cmbTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbCopay.Focus();
            }
        }

        private void cmbCopay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbBalance.Focus();
            }
        }

        /// <summary>
        /// The last step of the Enter chain lands on Generate without clicking it.
        /// </summary>
        private void cmbBalance_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
            }
        }

        /// <summary>
        /// Escape (character 27) closes the form.
        /// </summary>
        private void InsuranceBillingReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// Errors from the shared sorting helper are swallowed, so a header click never shows a
        /// message.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Opens the double-clicked row's prescriptions in the parent ProcessRx form for editing,
        /// and ignores header clicks (row -1). The hidden RxID cell may hold several IDs joined by
        /// commas. Each numeric piece becomes a RefillAction in edit mode "2", and the first one
        /// becomes the record to edit and compare. Any exception is swallowed, including the one
        /// raised when the parent is not a ProcessRx.
        /// </summary>
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                try
                {
                    arrrxid = null;
                    arrrxid = dgvSearch.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim().Split(',');
                    // The array is sized to all the pieces, while ip counts only the numeric ones
                    // that are kept.
                    arrRx = new RefillAction[arrrxid.Length];
                    int ip = 0;
                    foreach (string strRxIDs  in arrrxid)
                    {
                        // ClsGeneral.IsNumeric decides which pieces become edit requests.
                        if (!ClsGeneral.IsNumeric(strRxIDs)) continue;
                        arrRx[ip] = new RefillAction();
                        arrRx[ip].OpenMode = "2";
                        arrRx[ip].RxRecordIDForEdit = strRxIDs;
                        ip++;
                    }

                    if (arrRx.Length > 0)
                    {
                        // The parent is cast only once and then reused from frmRx on later
                        // double-clicks.
                        if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;
                        frmRx.OpenMode = 2;
                        frmRx.FromProfile = 1;
                        frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                        frmRx.ArrRxIDs = arrRx;
                        frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        frmRx.LoadRxForm();

                        frmRx.SetCursor(true);
                    }
                }
                catch
                {

                }
            }

        }

        /// <summary>
        /// Reimb Basis steps to Cost in the Enter chain.
        /// </summary>
        private void cmbRembBasis_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbCost.Focus();
            }
        }

        /// <summary>
        /// Enter in the Rx No box jumps straight to Generate; this box is outside the main Enter
        /// chain.
        /// </summary>
        private void txtRxNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();               
            }
        }

        private CheckBox chkBackBilled;
        private ComboBox cmbRembBasis;
        private Label label3;
        private TextBox txtRxNo;
        private Label __label21;

        #region Designer Declarations
        /*Declaration*/
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel grpInsuranceBillingReport;
        private System.Windows.Forms.DataGridView dgvSearch;
        /// <summary>
        /// GetDynamicQuery finds cmb1 and cmb2 by these exact names, so they must not be renamed.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb1;
        private System.Windows.Forms.ComboBox cmb2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbBalance;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbCopay;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbFee;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbCost;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbTotal;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel __panel1;
        /// <summary>
        /// Holds the total labels; it is hidden on load and whenever a run finds no rows.
        /// </summary>
        private System.Windows.Forms.Panel grpTotal;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Its PrintPage and EndPrint handlers do the page drawing and the column restore.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label lblHeader;
        #endregion

        /// <summary>
        /// Disposes the designer component container when disposing managed resources, then the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Initialization
        /*Initialization*/
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpInsuranceBillingReport = new System.Windows.Forms.Panel();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.__label21 = new System.Windows.Forms.Label();
            this.cmbRembBasis = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkBackBilled = new System.Windows.Forms.CheckBox();
            this.cmbSwitchType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.__panel1 = new System.Windows.Forms.Panel();
            this.cmbBalance = new System.Windows.Forms.ComboBox();
            this.cmbFee = new System.Windows.Forms.ComboBox();
            this.cmbCost = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbCopay = new System.Windows.Forms.ComboBox();
            this.cmbTotal = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnPrintAll = new System.Windows.Forms.Button();
            this.cmb2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.cmb1 = new System.Windows.Forms.ComboBox();
            this.lblPlan = new System.Windows.Forms.Label();
            this.dtpToDate = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpFromDate = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblBalanceValue = new System.Windows.Forms.Label();
            this.lblBalance = new System.Windows.Forms.Label();
            this.lblCopayValue = new System.Windows.Forms.Label();
            this.lblCopay = new System.Windows.Forms.Label();
            this.lblTotalValue = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblFeeValue = new System.Windows.Forms.Label();
            this.lblFee = new System.Windows.Forms.Label();
            this.lblCostValue = new System.Windows.Forms.Label();
            this.lblCost = new System.Windows.Forms.Label();
            this.lblTotals = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.grpTotal = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpInsuranceBillingReport.SuspendLayout();
            this.__panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInsuranceBillingReport
            // 
            this.grpInsuranceBillingReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpInsuranceBillingReport.Controls.Add(this.txtRxNo);
            this.grpInsuranceBillingReport.Controls.Add(this.__label21);
            this.grpInsuranceBillingReport.Controls.Add(this.cmbRembBasis);
            this.grpInsuranceBillingReport.Controls.Add(this.label3);
            this.grpInsuranceBillingReport.Controls.Add(this.chkBackBilled);
            this.grpInsuranceBillingReport.Controls.Add(this.cmbSwitchType);
            this.grpInsuranceBillingReport.Controls.Add(this.label2);
            this.grpInsuranceBillingReport.Controls.Add(this.progressBar1);
            this.grpInsuranceBillingReport.Controls.Add(this.btnExport);
            this.grpInsuranceBillingReport.Controls.Add(this.btnCancel);
            this.grpInsuranceBillingReport.Controls.Add(this.__panel1);
            this.grpInsuranceBillingReport.Controls.Add(this.label9);
            this.grpInsuranceBillingReport.Controls.Add(this.btnPrintAll);
            this.grpInsuranceBillingReport.Controls.Add(this.cmb2);
            this.grpInsuranceBillingReport.Controls.Add(this.label1);
            this.grpInsuranceBillingReport.Controls.Add(this.btnGenReport);
            this.grpInsuranceBillingReport.Controls.Add(this.cmb1);
            this.grpInsuranceBillingReport.Controls.Add(this.lblPlan);
            this.grpInsuranceBillingReport.Controls.Add(this.dtpToDate);
            this.grpInsuranceBillingReport.Controls.Add(this.lblToDate);
            this.grpInsuranceBillingReport.Controls.Add(this.dtpFromDate);
            this.grpInsuranceBillingReport.Controls.Add(this.lblFromDate);
            this.grpInsuranceBillingReport.Controls.Add(this.lblHeader);
            this.grpInsuranceBillingReport.Location = new System.Drawing.Point(3, 2);
            this.grpInsuranceBillingReport.Name = "grpInsuranceBillingReport";
            this.grpInsuranceBillingReport.Size = new System.Drawing.Size(1423, 97);
            this.grpInsuranceBillingReport.TabIndex = 85;

            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(858, 67);
            this.txtRxNo.MaxLength = 15;
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.Size = new System.Drawing.Size(126, 20);
            this.txtRxNo.TabIndex = 767564992;
            this.txtRxNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRxNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxNo_KeyPress);
            this.txtRxNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // __label21
            // 
            this.__label21.AutoSize = true;
            this.__label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__label21.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.__label21.Location = new System.Drawing.Point(807, 71);
            this.__label21.Name = "__label21";
            this.__label21.Size = new System.Drawing.Size(37, 14);
            this.__label21.TabIndex = 767564993;
            this.__label21.Text = "Rx No";
            // 
            // cmbRembBasis
            // 
            this.cmbRembBasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRembBasis.DropDownWidth = 370;
            this.cmbRembBasis.FormattingEnabled = true;
            this.cmbRembBasis.Items.AddRange(new object[] {
            "All",
            "EMDEON",
            "RelayHealth",
            "RxLinc"});
            this.cmbRembBasis.Location = new System.Drawing.Point(1108, 39);
            this.cmbRembBasis.Name = "cmbRembBasis";
            this.cmbRembBasis.Size = new System.Drawing.Size(307, 21);
            this.cmbRembBasis.TabIndex = 5;
            this.cmbRembBasis.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRembBasis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRembBasis_KeyPress);
            this.cmbRembBasis.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(1030, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 14);
            this.label3.TabIndex = 767564991;
            this.label3.Text = "Reimb Basis";
            // 
            // chkBackBilled
            // 
            this.chkBackBilled.AutoSize = true;
            this.chkBackBilled.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBackBilled.Location = new System.Drawing.Point(991, 68);
            this.chkBackBilled.Name = "chkBackBilled";
            this.chkBackBilled.Size = new System.Drawing.Size(85, 18);
            this.chkBackBilled.TabIndex = 4;
            this.chkBackBilled.Text = "Back Billed";
            this.chkBackBilled.UseVisualStyleBackColor = true;
            // 
            // cmbSwitchType
            // 
            this.cmbSwitchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSwitchType.FormattingEnabled = true;
            this.cmbSwitchType.Items.AddRange(new object[] {
            "All",
            "EMDEON",
            "RelayHealth",
            "RxLinc"});
            this.cmbSwitchType.Location = new System.Drawing.Point(601, 67);
            this.cmbSwitchType.Name = "cmbSwitchType";
            this.cmbSwitchType.Size = new System.Drawing.Size(200, 21);
            this.cmbSwitchType.TabIndex = 11;
            this.cmbSwitchType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSwitchType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(564, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 767564988;
            this.label2.Text = "Type";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(618, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(794, 11);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1258, 64);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 25);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintAll_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintAll_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintAll_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintAll_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1339, 64);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 25);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C\r\n");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintAll_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintAll_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintAll_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintAll_MouseLeave);
            // 
            // __panel1
            // 
            this.__panel1.BackColor = System.Drawing.Color.White;
            this.__panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.__panel1.Controls.Add(this.cmbBalance);
            this.__panel1.Controls.Add(this.cmbFee);
            this.__panel1.Controls.Add(this.cmbCost);
            this.__panel1.Controls.Add(this.label10);
            this.__panel1.Controls.Add(this.label12);
            this.__panel1.Controls.Add(this.label11);
            this.__panel1.Controls.Add(this.label13);
            this.__panel1.Controls.Add(this.cmbCopay);
            this.__panel1.Controls.Add(this.cmbTotal);
            this.__panel1.Controls.Add(this.label8);
            this.__panel1.Location = new System.Drawing.Point(53, 64);
            this.__panel1.Name = "__panel1";
            this.__panel1.Size = new System.Drawing.Size(504, 27);
            this.__panel1.TabIndex = 564290;
            // 
            // cmbBalance
            // 
            this.cmbBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBalance.FormattingEnabled = true;
            this.cmbBalance.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbBalance.Location = new System.Drawing.Point(451, 2);
            this.cmbBalance.Name = "cmbBalance";
            this.cmbBalance.Size = new System.Drawing.Size(47, 21);
            this.cmbBalance.TabIndex = 10;
            this.cmbBalance.SelectedIndexChanged += new System.EventHandler(this.cmbBalance_SelectedIndexChanged);
            this.cmbBalance.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBalance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBalance_KeyPress);
            this.cmbBalance.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbFee
            // 
            this.cmbFee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFee.FormattingEnabled = true;
            this.cmbFee.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbFee.Location = new System.Drawing.Point(140, 2);
            this.cmbFee.Name = "cmbFee";
            this.cmbFee.Size = new System.Drawing.Size(47, 21);
            this.cmbFee.TabIndex = 7;
            this.cmbFee.SelectedIndexChanged += new System.EventHandler(this.cmbFee_SelectedIndexChanged);
            this.cmbFee.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbFee_KeyPress);
            this.cmbFee.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbCost
            // 
            this.cmbCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCost.FormattingEnabled = true;
            this.cmbCost.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbCost.Location = new System.Drawing.Point(45, 2);
            this.cmbCost.Name = "cmbCost";
            this.cmbCost.Size = new System.Drawing.Size(51, 21);
            this.cmbCost.TabIndex = 6;
            this.cmbCost.SelectedIndexChanged += new System.EventHandler(this.cmbCost_SelectedIndexChanged);
            this.cmbCost.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCost.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCost_KeyPress);
            this.cmbCost.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(389, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 15);
            this.label10.TabIndex = 3;
            this.label10.Text = "Balance :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(101, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 15);
            this.label12.TabIndex = 564293;
            this.label12.Text = "Fee :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(287, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 15);
            this.label11.TabIndex = 3;
            this.label11.Text = "Copay :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(4, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 15);
            this.label13.TabIndex = 564291;
            this.label13.Text = "Cost :";
            // 
            // cmbCopay
            // 
            this.cmbCopay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCopay.FormattingEnabled = true;
            this.cmbCopay.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbCopay.Location = new System.Drawing.Point(338, 2);
            this.cmbCopay.Name = "cmbCopay";
            this.cmbCopay.Size = new System.Drawing.Size(47, 21);
            this.cmbCopay.TabIndex = 9;
            this.cmbCopay.SelectedIndexChanged += new System.EventHandler(this.cmbCopay_SelectedIndexChanged);
            this.cmbCopay.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCopay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCopay_KeyPress);
            this.cmbCopay.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbTotal
            // 
            this.cmbTotal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTotal.FormattingEnabled = true;
            this.cmbTotal.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbTotal.Location = new System.Drawing.Point(236, 2);
            this.cmbTotal.Name = "cmbTotal";
            this.cmbTotal.Size = new System.Drawing.Size(47, 21);
            this.cmbTotal.TabIndex = 8;
            this.cmbTotal.SelectedIndexChanged += new System.EventHandler(this.cmbTotal_SelectedIndexChanged);
            this.cmbTotal.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTotal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTotal_KeyPress);
            this.cmbTotal.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(191, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 15);
            this.label8.TabIndex = 564290;
            this.label8.Text = "Total :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 564289;
            this.label9.Text = "Display";
            // 
            // btnPrintAll
            // 
            this.btnPrintAll.Location = new System.Drawing.Point(1182, 64);
            this.btnPrintAll.Name = "btnPrintAll";
            this.btnPrintAll.Size = new System.Drawing.Size(70, 25);
            this.btnPrintAll.TabIndex = 13;
            this.btnPrintAll.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintAll, "Print Summary\r\nAlt + P");
            this.btnPrintAll.UseVisualStyleBackColor = true;
            this.btnPrintAll.Click += new System.EventHandler(this.btnPrintAll_Click);
            this.btnPrintAll.Enter += new System.EventHandler(this.btnPrintAll_Enter);
            this.btnPrintAll.Leave += new System.EventHandler(this.btnPrintAll_Leave);
            this.btnPrintAll.MouseEnter += new System.EventHandler(this.btnPrintAll_MouseEnter);
            this.btnPrintAll.MouseLeave += new System.EventHandler(this.btnPrintAll_MouseLeave);
            // 
            // cmb2
            // 
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.DropDownWidth = 250;
            this.cmb2.FormattingEnabled = true;
            this.cmb2.Location = new System.Drawing.Point(618, 39);
            this.cmb2.Name = "cmb2";
            this.cmb2.Size = new System.Drawing.Size(407, 21);
            this.cmb2.TabIndex = 3;
            this.cmb2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb2_KeyPress);
            this.cmb2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(585, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "LTC";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(1089, 64);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(87, 25);
            this.btnGenReport.TabIndex = 12;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnPrintAll_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnPrintAll_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnPrintAll_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnPrintAll_MouseLeave);
            // 
            // cmb1
            // 
            this.cmb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb1.DropDownWidth = 150;
            this.cmb1.FormattingEnabled = true;
            this.cmb1.Location = new System.Drawing.Point(335, 39);
            this.cmb1.Name = "cmb1";
            this.cmb1.Size = new System.Drawing.Size(244, 21);
            this.cmb1.TabIndex = 2;
            this.cmb1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb1_KeyPress);
            this.cmb1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlan.Location = new System.Drawing.Point(300, 43);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(30, 14);
            this.lblPlan.TabIndex = 6;
            this.lblPlan.Text = "Plan";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "MM/dd/yyyy";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(185, 39);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(111, 20);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(159, 43);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 14);
            this.lblToDate.TabIndex = 4;
            this.lblToDate.Text = "To";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(40, 39);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(114, 20);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(2, 43);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(36, 14);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(171, 18);
            this.lblHeader.TabIndex = 564291;
            this.lblHeader.Text = "Insurance Billing Report";
            // 
            // lblBalanceValue
            // 
            this.lblBalanceValue.AutoSize = true;
            this.lblBalanceValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalanceValue.ForeColor = System.Drawing.Color.Black;
            this.lblBalanceValue.Location = new System.Drawing.Point(1013, 4);
            this.lblBalanceValue.Name = "lblBalanceValue";
            this.lblBalanceValue.Size = new System.Drawing.Size(82, 15);
            this.lblBalanceValue.TabIndex = 22;
            this.lblBalanceValue.Text = "BalanceValue";
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBalance.Location = new System.Drawing.Point(950, 4);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(55, 15);
            this.lblBalance.TabIndex = 21;
            this.lblBalance.Text = "Balance:";
            // 
            // lblCopayValue
            // 
            this.lblCopayValue.AutoSize = true;
            this.lblCopayValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopayValue.ForeColor = System.Drawing.Color.Black;
            this.lblCopayValue.Location = new System.Drawing.Point(707, 5);
            this.lblCopayValue.Name = "lblCopayValue";
            this.lblCopayValue.Size = new System.Drawing.Size(72, 15);
            this.lblCopayValue.TabIndex = 20;
            this.lblCopayValue.Text = "CopayValue";
            // 
            // lblCopay
            // 
            this.lblCopay.AutoSize = true;
            this.lblCopay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopay.Location = new System.Drawing.Point(655, 5);
            this.lblCopay.Name = "lblCopay";
            this.lblCopay.Size = new System.Drawing.Size(45, 15);
            this.lblCopay.TabIndex = 19;
            this.lblCopay.Text = "Copay:";
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.AutoSize = true;
            this.lblTotalValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValue.ForeColor = System.Drawing.Color.Black;
            this.lblTotalValue.Location = new System.Drawing.Point(853, 5);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(63, 15);
            this.lblTotalValue.TabIndex = 18;
            this.lblTotalValue.Text = "TotalValue";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(809, 5);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(36, 15);
            this.lblTotal.TabIndex = 17;
            this.lblTotal.Text = "Total:";
            // 
            // lblFeeValue
            // 
            this.lblFeeValue.AutoSize = true;
            this.lblFeeValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeeValue.ForeColor = System.Drawing.Color.Black;
            this.lblFeeValue.Location = new System.Drawing.Point(550, 5);
            this.lblFeeValue.Name = "lblFeeValue";
            this.lblFeeValue.Size = new System.Drawing.Size(58, 15);
            this.lblFeeValue.TabIndex = 4;
            this.lblFeeValue.Text = "FeeValue";
            // 
            // lblFee
            // 
            this.lblFee.AutoSize = true;
            this.lblFee.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFee.Location = new System.Drawing.Point(512, 5);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(31, 15);
            this.lblFee.TabIndex = 3;
            this.lblFee.Text = "Fee:";
            // 
            // lblCostValue
            // 
            this.lblCostValue.AutoSize = true;
            this.lblCostValue.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostValue.ForeColor = System.Drawing.Color.Black;
            this.lblCostValue.Location = new System.Drawing.Point(415, 5);
            this.lblCostValue.Name = "lblCostValue";
            this.lblCostValue.Size = new System.Drawing.Size(63, 15);
            this.lblCostValue.TabIndex = 2;
            this.lblCostValue.Text = "CostValue";
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCost.Location = new System.Drawing.Point(374, 5);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(36, 15);
            this.lblCost.TabIndex = 1;
            this.lblCost.Text = "Cost:";
            // 
            // lblTotals
            // 
            this.lblTotals.AutoSize = true;
            this.lblTotals.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotals.Location = new System.Drawing.Point(325, 6);
            this.lblTotals.Name = "lblTotals";
            this.lblTotals.Size = new System.Drawing.Size(40, 14);
            this.lblTotals.TabIndex = 0;
            this.lblTotals.Text = "Totals";
            this.lblTotals.Visible = false;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(3, 101);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1423, 636);
            this.dgvSearch.TabIndex = 564270;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // grpTotal
            // 
            this.grpTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpTotal.Controls.Add(this.lblBalanceValue);
            this.grpTotal.Controls.Add(this.lblTotalValue);
            this.grpTotal.Controls.Add(this.lblBalance);
            this.grpTotal.Controls.Add(this.lblTotals);
            this.grpTotal.Controls.Add(this.lblTotal);
            this.grpTotal.Controls.Add(this.lblCopayValue);
            this.grpTotal.Controls.Add(this.lblCost);
            this.grpTotal.Controls.Add(this.lblCopay);
            this.grpTotal.Controls.Add(this.lblCostValue);
            this.grpTotal.Controls.Add(this.lblFee);
            this.grpTotal.Controls.Add(this.lblFeeValue);
            this.grpTotal.Location = new System.Drawing.Point(3, 738);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(1423, 27);
            this.grpTotal.TabIndex = 23;
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // InsuranceBillingReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpTotal);
            this.Controls.Add(this.grpInsuranceBillingReport);
            this.Controls.Add(this.dgvSearch);
            this.Name = "InsuranceBillingReport";
            this.Text = "InsuranceBillingReport";
            this.Load += new System.EventHandler(this.InsuranceBillingReport_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InsuranceBillingReport_KeyPress);
            this.grpInsuranceBillingReport.ResumeLayout(false);
            this.grpInsuranceBillingReport.PerformLayout();
            this.__panel1.ResumeLayout(false);
            this.__panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
