/*
 * Shows charge-account overdue balances for one chosen month, for a single patient, one nursing
 * home or all patients, filtered by billing type. The Load handler fills the billing-type and
 * nursing-home combos and creates the business-layer objects. Generate then calls genReport, which
 * picks one of three data paths from which filter control is visible and filled, and binds the
 * result to dgvChargeAccReport. The nursing-home and all-patients paths merge a balance table with
 * a payments table by Patientid to compute TotalOverdue, and dgvsetting sums the columns into the
 * footer labels. The single-patient path uses a stored procedure and dgvsettingForSinglePatient
 * instead. Export writes whatever the grid currently holds.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;



namespace GARLADOR
{
    /// <summary>
    /// This class is used to view charge account overdue balance report....
    /// </summary>
    public partial class PatientOverdueBalance : Form
    {
        /// <summary>
        /// Scratch array shared by the focus Enter/Leave handlers; it holds the result of the most
        /// recent Controls.Find.
        /// </summary>
        private Control[] Allctrls;

        #region VARIABLE DECLARATION

        //Create Object of BLL & NumericTExtBox Class.
        GARLADOR.BLL.Master objMaster = null;
        /// <summary>
        /// Created in the Load handler; genReport's nursing-home and all-patients paths call it, so
        /// Load must have run before Generate is used.
        /// </summary>
        GARLADOR.BLL.AccReceivable objAccRec = null;
        NumericTextBox objNumericTextBox = null;


        //declare other variable
        public string Flag = "";
        DataTable dt = new DataTable();
        string dynamicquery = String.Empty;
        /// <summary>
        /// Data source of the report grid after each Generate. In the nursing-home and all-patients
        /// paths it is table 0 of the returned DataSet, and its rows are edited in place to add
        /// TotalOverdue, default payments and names.
        /// </summary>
        private DataTable dtBalancePrevious = new DataTable();
        /// <summary>
        /// Table 1 of the returned DataSet; its rows are matched to balance rows by Patientid to
        /// read AmountPaidThisMonth.
        /// </summary>
        private DataTable dtBalanceThisMonth = new DataTable();
        /// <summary>
        /// Replaced with a fresh DataSet on every nursing-home or all-patients run.
        /// </summary>
        private DataSet ds = null;
        #endregion
        /// <summary>
        /// This is user defined constructor 
        /// </summary>
        public  PatientOverdueBalance()
        {

            // The rights check runs before InitializeComponent, so when access is refused Close is
            // called and no controls are created.
            try
            {
                // Tag keeps the bool result of the rights check; the cast on the next line relies
                // on CheckUserRights returning bool.
                this.Tag = this.CheckUserRights();
                if (!((bool)this.Tag))
                {
                   Close();
                }
                else
                {
                    InitializeComponent();
                    // Sets the picker to one month before the global current date; the Load
                    // handler later overwrites it with two months back, so that is the value the
                    // user first sees.
                    dtpFrom.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.AddMonths(-1));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientOverdueBalance", "PatientOverdueBalance", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                          GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }


        }
        #region UDF


        /// <summary>
        /// This method is used to check user rights for current user
        /// </summary>
        /// <returns>true if access allow otherwise false</returns>
        private bool CheckUserRights()
        {
            try
            {
                // Only "FullAccess" and "ReadOnly" let the form open; any other value, including
                // an empty string, shows the message and returns false.
                this.Flag = ClsGeneral.GetUserRights("487");
                if (this.Flag != "FullAccess" && this.Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (this.Flag == "ReadOnly")
                {
                    // A read-only user gets the form, but with the whole form disabled none of its
                    // controls accept input.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientOverdueBalance", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                          GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // Any exception during the check counts as access denied.
                return false;
            }
        }

        /// <summary>
        /// This event is used to highlight the control that gets the focus
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the control up by Name across the whole control tree rather than using sender
            // directly; if several controls share the name, the first match is highlighted, and if
            // none is found nothing changes.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }
        
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Mirrors the Enter handler and restores the normal back colour on the first control
            // found with the sender's name.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Loads active billing types (status 1) from rx_master sorted by Code, then puts an "All"
        /// row with RecordID "0" at index 0 and selects it. genReport passes cmbType.SelectedValue
        /// to every data call, so "0" is what gets sent for All. If the query returns no rows the
        /// combo is left unbound, and genReport's SelectedValue.ToString() then raises an exception
        /// that its catch reports.
        /// </summary>
        private void FillBillingTypeCombo()
        {
            try
            {
                DataTable dt = BLL.DB.GetData("select RecordID,Code from rx_master where [type]='Billing_Type' and ISNULL(status,0)=1 order by Code");                

                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.NewRow();

                    dt.Rows.InsertAt(row, 0);

                    // Columns are set by position, matching the select list order: column 0 is
                    // RecordID and column 1 is Code.
                    dt.Rows[0][0] = "0";

                    dt.Rows[0][1] = "All";

                    // Marks the inserted row as unchanged so the table carries no pending edits
                    // when bound.
                    dt.AcceptChanges();


                    cmbType.DataSource = dt;

                    cmbType.DisplayMember = "Code";

                    cmbType.ValueMember = "RecordID";

                    cmbType.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PatientNetProfitReport", "FillNursingCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                Validation.v.MsgBox(ex.Message);
            }
        }


        #endregion


       
        #region ALL FORM EVENT

        /// <summary>
        /// This event is used to create objects and set up the controls on form load
        /// </summary> 
        private void ChargeAccReportDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // The billing-type combo is filled first so cmbType has a selected value before
                // any report can run.
                FillBillingTypeCombo();

                #region CREATING INSTANCE....

                objMaster = new GARLADOR.BLL.Master();
                objAccRec = new GARLADOR.BLL.AccReceivable();
                objNumericTextBox = new NumericTextBox();

                #endregion

                #region EVENT ATTACHED

                //Attached events to highlight the focused control and move on with enter
                txtPatientName.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);                                
                // Enter in the patient box moves focus to the month picker, the first step of the
                // Enter-key chain patient, month, Generate.
                txtPatientName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatientName_KeyPress);
                txtPatientName.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);
              
                #endregion
                // Only the month and year of this value are used later, so the default report is
                // for the month two months before the global current date.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-2);
                // The form starts in nursing-home mode; the patient search stays hidden until
                // chkOption is checked.
                lblName.Visible = false;
                txtPatientName.Visible = false;
                txtPatientName.TextBox1.Width = txtPatientName.Width;
                txtPatientName.CtrlType = "Patient";
                PopulateNursingHome();
                txtPatientName.TextBox1.Focus();
                txtPatientName.TextBox1.SelectAll();
                
            }
            catch
            { }
        }
        /// <summary>
        /// Loads nursing homes whose Status is neither 2 nor 0, sorted by name, and inserts a
        /// "Select All" row at index 0. Because the query uses SELECT *, writing "0" and "Select
        /// All" into columns 0 and 1 assumes those are the id and name columns. genReport treats
        /// SelectedIndex 0 as no nursing-home filter and falls through to the all-patients path.
        /// </summary>
        void PopulateNursingHome()
        {
            try
            {
                DataTable dtcosl = BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status] != 0 order by nursing_homename");
                if (dtcosl != null)
                {
                    DataRow dr = dtcosl.NewRow();
                    dtcosl.Rows.InsertAt(dr, 0);
                    dtcosl.Rows[0][0] = "0";
                    dtcosl.Rows[0][1] = "Select All";

                    cmbNursingHome.DataSource = dtcosl;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PrintMAR", "PopulateNursingHome", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                         GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }


        /// <summary>
        /// This method is used to produce the overdue balance report for a patient, a nursing home or all patients.
        /// </summary>
        private void genReport()
        {
            try
            {
                // Only month and year are taken from the picker; the day and time are ignored.
                int month = dtpFrom.Value.Month;
                int year = dtpFrom.Value.Year;
                
            
               
                // The single-patient path runs only when the patient search is visible (chkOption
                // checked), Tag holds a value and the text box is not blank. Otherwise control
                // falls to the nursing-home or all-patients branch.
                if (txtPatientName.Visible && txtPatientName.Tag.ToString() != "" && txtPatientName.TextBox1.Text.Trim() != "" )
                {
                    // Builds the last day of the chosen month, e.g. February 2024 gives
                    // DaysInMonth 29 and so 29 Feb 2024. It is passed to the procedure as a string
                    // in the current culture's date format.
                    DateTime dt=new DateTime(year,month,System.DateTime.DaysInMonth(year,month));
                    dtBalancePrevious = BLL.DB.GetData("Rxp_GetPatientoverdueBalance", "@PatientID", txtPatientName.Tag.ToString(), "@TillLastMonthDate", dt.ToString(), "@BillingID", cmbType.SelectedValue.ToString());
                    // When the procedure returns no rows the grid keeps whatever it showed before.
                    if (dtBalancePrevious.Rows.Count > 0)
                    {                        
                        foreach (DataRow dr in dtBalancePrevious.Rows)
                        {
                            // Each numeric column is rounded to two decimals with banker's
                            // rounding, e.g. 12.345 becomes 12.34. Non-numeric values are left as
                            // they are.
                            if (ClsGeneral.IsNumeric(dr["Due"].ToString()))
                            {
                                dr["Due"] = Math.Round(Convert.ToDecimal(dr["Due"]), 2);
                            }
                            if (ClsGeneral.IsNumeric(dr["LastMonthBalance"].ToString()))
                            {
                                dr["LastMonthBalance"] = Math.Round(Convert.ToDecimal(dr["LastMonthBalance"]), 2);
                            }
                            if (ClsGeneral.IsNumeric(dr["ThisMonthPayment"].ToString()))
                            {
                                dr["ThisMonthPayment"] = Math.Round(Convert.ToDecimal(dr["ThisMonthPayment"]), 2);
                            }
                        }
                        dgvChargeAccReport.Visible = true;
                        dgvChargeAccReport.DataSource = dtBalancePrevious;
                        dgvsettingForSinglePatient();
                        txtPatientName.Focus();
                        txtPatientName.Select();
                    }
                }

                else if (cmbNursingHome.Visible && cmbNursingHome.SelectedIndex > 0)
                {


                    // Nursing-home path: taken when the nursing-home combo is visible and a real
                    // home (index above 0) is selected.
                    ds = new DataSet();
                    ds = objAccRec.ChargeAccOverdueBalance(month, year, cmbNursingHome.SelectedValue.ToString().Trim(),cmbType.SelectedValue.ToString());
                    dtBalancePrevious = ds.Tables[0];
                    dtBalanceThisMonth = ds.Tables[1];

                    string strQ = "";


                    if (dtBalancePrevious.Rows.Count > 0)
                    {
                        bool ch = false;



                        foreach (DataRow drPrevious in dtBalancePrevious.Rows)
                        {
                            try
                            {
                                
                                // ch records whether any payment row matched this patient. Every
                                // balance row scans all payment rows, so the work grows with the
                                // product of the two row counts.
                                ch = false;
                                foreach (DataRow drcurrent in dtBalanceThisMonth.Rows)
                                {
                                    try
                                    {
                                        if (drPrevious["Patientid"].ToString() == drcurrent["Patientid"].ToString())
                                        {
                                            ch = true;
                                            if (ClsGeneral.IsNumeric(drPrevious["Due"].ToString()) && ClsGeneral.IsNumeric(drcurrent["AmountPaidThisMonth"].ToString()))
                                            {
                                                // TotalOverdue is Due minus the month's payment,
                                                // each rounded to two decimals first, e.g. Due
                                                // 150.004 and payment 50 give 150.00 − 50.00 =
                                                // 100.00.
                                                drPrevious["TotalOverdue"] = Math.Round(Convert.ToDecimal(drPrevious["Due"]), 2) - Math.Round(Convert.ToDecimal(drcurrent["AmountPaidThisMonth"]), 2);
                                            }
                                            else if (ClsGeneral.IsNumeric(drPrevious["Due"].ToString()))
                                            {
                                                // A matching payment that is not numeric leaves
                                                // TotalOverdue equal to the rounded Due.
                                                drPrevious["TotalOverdue"] = Math.Round(Convert.ToDecimal(drPrevious["Due"]), 2);
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        
                                    }
                                }
                                // This tests the balance row's own AmountPaidThisMonth, not the
                                // payment table. A null value reads as "", so the payment is set
                                // to 0 and TotalOverdue is reset to Due, overwriting any value the
                                // matching loop set.
                                if (drPrevious["AmountPaidThisMonth"].ToString() == "")
                                {
                                    drPrevious["TotalOverdue"] = Math.Round(Convert.ToDecimal(drPrevious["Due"]), 2);
                                    drPrevious["AmountPaidThisMonth"] = "0";
                                    drPrevious["Due"] = Math.Round(Convert.ToDecimal(drPrevious["Due"]), 2);
                                }
                                // With no matching payment row, the whole Due counts as overdue.
                                if (!ch)
                                {
                                    drPrevious["TotalOverdue"] = Math.Round(Convert.ToDecimal(drPrevious["Due"]), 2);                                    
                                }
                                long patientId;
                                // Only ids that parse as long are collected for the name lookup,
                                // e.g. ids 12 and 7 build ",12,7", which the trims below turn into
                                // "12,7".
                                if (long.TryParse(drPrevious["patientid"].ToString(), out patientId))
                                    strQ = strQ + "," + patientId.ToString();                                
                            }
                            catch
                            { }
                        }                        
                        strQ = strQ.TrimStart(',');
                        strQ = strQ.TrimEnd(',');
                        // Fetches patient names for the collected ids so that blank PatientName
                        // cells can be filled.
                        DataTable dtDetails = BLL.DB.GetData("select recordid,Pname from rx_patient where Recordid in (" + strQ + ")");
                        foreach (DataRow dr in dtBalancePrevious.Rows)
                        {
                            foreach (DataRow dr1 in dtDetails.Rows)
                            {
                                if (dr["Patientid"].ToString() == dr1["recordid"].ToString())
                                {
                                    // A name is copied from rx_patient only when table 0 left
                                    // PatientName blank; names already present are kept.
                                    if (dr["PatientName"].ToString() == "")
                                    {
                                        dr["PatientName"] = dr1["Pname"].ToString();
                                    }
                                }
                            }
                        }
                    }

                    // dgvsetting needs the bound columns, so the data source must be set before it
                    // runs.
                    this.dgvChargeAccReport.DataSource = dtBalancePrevious;
                    dgvChargeAccReport.Visible = true;                    
                    dgvsetting();
                    txtPatientName.Focus();
                    txtPatientName.Select();                 
                }
                else
                {

                    // All-patients path: also taken when the patient search is visible but no
                    // patient has been picked, because the nursing-home combo is hidden then.
                    ds = new DataSet();
                    ds = objAccRec.ChargeAccOverdueBalance(month, year,cmbType.SelectedValue.ToString());
                    dtBalancePrevious = ds.Tables[0];
                    dtBalanceThisMonth = ds.Tables[1];

                    string strQ = "";


                    if (dtBalancePrevious.Rows.Count > 0)
                    {
                        bool ch = false;
                        foreach (DataRow drPrevious in dtBalancePrevious.Rows)
                        {                            
                            ch = false;
                            foreach (DataRow drcurrent in dtBalanceThisMonth.Rows)
                            {
                                if (drPrevious["Patientid"].ToString() == drcurrent["Patientid"].ToString())
                                {
                                    // Unlike the nursing-home path, ch is set only when both Due
                                    // and the payment are numeric, so a non-numeric match counts
                                    // as no match.
                                    if (ClsGeneral.IsNumeric(drPrevious["Due"].ToString()) && ClsGeneral.IsNumeric(drcurrent["AmountPaidThisMonth"].ToString()))
                                    {
                                        ch = true;
                                        drPrevious["TotalOverdue"] = Math.Round(Convert.ToDecimal(drPrevious["Due"]), 2) - Math.Round(Convert.ToDecimal(drcurrent["AmountPaidThisMonth"]), 2);
                                        // The displayed payment is rounded to one decimal while
                                        // TotalOverdue subtracts the two-decimal value, e.g. a
                                        // payment of 25.46 shows as 25.5 while 25.46 is
                                        // subtracted.
                                        drPrevious["AmountPaidThisMonth"] = Math.Round(Convert.ToDecimal(drcurrent["AmountPaidThisMonth"]), 1);
                                        drPrevious["Due"] = Math.Round(Convert.ToDecimal(drPrevious["Due"]), 2);
                                    }

                                }
                            }                            
                            if (drPrevious["AmountPaidThisMonth"].ToString() == "")
                            {
                                drPrevious["TotalOverdue"] = Math.Round(Convert.ToDecimal(drPrevious["Due"]), 2);
                                drPrevious["AmountPaidThisMonth"] = "0";
                                drPrevious["Due"] = Math.Round(Convert.ToDecimal(drPrevious["Due"]), 2);
                            }
                            if (!ch)
                            {
                                drPrevious["TotalOverdue"] = Math.Round(Convert.ToDecimal(drPrevious["Due"]), 2);                                
                            }
                            // No rx_patient lookup follows in this path, so the names shown are
                            // only those that table 0 returns.
                            strQ = strQ + "," + drPrevious["patientid"].ToString(); 
                        }

                        strQ = strQ.TrimStart(',');
                        strQ = strQ.TrimEnd(',');
                    }

                    dgvChargeAccReport.DataSource = dtBalancePrevious;
                    dgvChargeAccReport.Visible = true;
                    dgvsetting();
                    txtPatientName.Focus();
                    txtPatientName.Select();   
                }    
                // Focus ends on the month picker whichever path ran.
                dtpFrom.Focus();
                dtpFrom.Select();                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientOverDueBalance", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                         GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
           


        }
        /// <summary>
        /// Sets column visibility, headers, widths and formats for the nursing-home and
        /// all-patients layouts. It then walks the grid rows, summing the three money columns as
        /// doubles and rewriting each cell as two-decimal text. A cell whose Value is null throws
        /// on ToString and that row is skipped by the per-row catch. If an expected column is
        /// missing, the outer catch exits quietly and the footer labels keep their old text.
        /// </summary>
        void dgvsetting()
        {
            try
            {


                ClsGeneral.DgvSetting(dgvChargeAccReport, false, "AmountPaidThisMonth,TotalOverdue,TotalOverdue,Due", "");
                dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvChargeAccReport.Columns["PatientID"].Visible = false;
                dgvChargeAccReport.Columns["PatientName"].Width = 500;
                dgvChargeAccReport.Columns["AmountPaidThisMonth"].HeaderText = "Amount Paid Current Month";
                dgvChargeAccReport.Columns["AmountPaidThisMonth"].Width = 150;
                dgvChargeAccReport.Columns["Due"].HeaderText = "Due Last Month";
                dgvChargeAccReport.Columns["Due"].Width = 140;
                dgvChargeAccReport.Columns["TotalOverdue"].Width = 100;
                dgvChargeAccReport.Columns["AmountPaidThisMonth"].DefaultCellStyle.Format = "0.00##";
                dgvChargeAccReport.Columns["TotalOverdue"].DefaultCellStyle.Format = "0.00##";
                dgvChargeAccReport.Columns["Due"].DefaultCellStyle.Format = "0.00##";

                // tot1 sums the payments, tot2 TotalOverdue and tot3 Due, e.g. Due cells of 10.5
                // and 4.25 give tot3 = 14.75.
                double tot1 = 0, tot2 = 0, tot3 = 0;

                foreach (DataGridViewRow dr in dgvChargeAccReport.Rows)
                {
                    try
                    {
                        if (ClsGeneral.IsNumeric(dr.Cells["AmountPaidThisMonth"].Value.ToString().Trim()))
                        {
                            tot1 += Convert.ToDouble(dr.Cells["AmountPaidThisMonth"].Value.ToString());
                            dr.Cells["AmountPaidThisMonth"].Value = string.Format("{0:0.00}", Convert.ToDouble(dr.Cells["AmountPaidThisMonth"].Value.ToString()));
                        }
                        if (ClsGeneral.IsNumeric(dr.Cells["TotalOverdue"].Value.ToString().Trim()))
                        {
                            tot2 += Convert.ToDouble(dr.Cells["TotalOverdue"].Value.ToString());
                            dr.Cells["TotalOverdue"].Value = string.Format("{0:0.00}", Convert.ToDouble(dr.Cells["TotalOverdue"].Value.ToString()));
                        }
                        if (ClsGeneral.IsNumeric(dr.Cells["Due"].Value.ToString().Trim()))
                        {
                            tot3 += Convert.ToDouble(dr.Cells["Due"].Value.ToString());
                            dr.Cells["Due"].Value = string.Format("{0:0.00}", Convert.ToDouble(dr.Cells["Due"].Value.ToString()));
                        }

                        

                    }
                    catch
                    {
                    }
                }
                // The footer shows the picker's month, e.g. "Total Due Till Jan/2024 : 14.75" for
                // tot3 = 14.75.
                lblAmountPaidThisMonth.Text = "Total Received In " + dtpFrom.Value.ToString("MMM/yyyy") + " : " + string.Format("{0:0.00}", tot1);
                lblTotalOverdue.Text = "Total OverDue : " + string.Format("{0:0.00}", tot2);
                lblTotalDue.Text = "Total Due Till " + dtpFrom.Value.ToString("MMM/yyyy") + " : " + string.Format("{0:0.00}", tot3);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Layout for the stored-procedure result, whose columns are pname, ThisMonthPayment, Due
        /// and LastMonthBalance; the Due column is relabelled TotalOverdue. The footer labels are
        /// not updated here, so they keep the totals of the previous run.
        /// </summary>
        void dgvsettingForSinglePatient()
        {
            try
            {


                ClsGeneral.DgvSetting(dgvChargeAccReport, false, "", "");
                dgvChargeAccReport.Columns["pname"].Width = 350;
                dgvChargeAccReport.Columns["pname"].HeaderText = "PatientName";
                dgvChargeAccReport.Columns["ThisMonthPayment"].Width = 160;
                dgvChargeAccReport.Columns["ThisMonthPayment"].HeaderText = "Amount Paid Current Month";
                dgvChargeAccReport.Columns["Due"].HeaderText = "TotalOverdue";
                dgvChargeAccReport.Columns["Due"].Width = 160;
                dgvChargeAccReport.Columns["LastMonthBalance"].Width = 150;
                dgvChargeAccReport.Columns["LastMonthBalance"].HeaderText = "Due Last Month";
            }
            catch
            {

            }
        }
        #region EVENT ATTACHED WITH BUTTON

        //btnGenReport button event to produce charge account overdue balance report.
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime from = Convert.ToDateTime(dtpFrom.Value);
                // The wait cursor is set before the report runs and is not reset in this handler.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                genReport();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.DeliveryReport", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                          GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        //btnCancel button event to cancel the form
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Points the search combo's result list at dgvSearch and brings that grid to the front,
        /// since it overlaps the top of the report grid.
        /// </summary>
        private void txtPatientName_Enter(object sender, EventArgs e)
        {
            try
            {
                ((GARLADOR.Controls.SearchCombo)sender).SetCtr = dgvSearch;
                dgvSearch.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ProfitReport", "txtSearch2_Enter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }

        }


        #region BUTTON ENTER EVENT....

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so a button looks the same whether it is
        /// tabbed to or hovered.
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
            // Restores the button's normal look according to whether it is currently enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
        #endregion

        #region KEY PRESS EVENT

        private void txtPatientName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                dtpFrom.Focus();
        }
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnGenReport.Focus();
        }

        /// <summary>
        /// Same Enter-to-Generate step as the month picker.
        /// </summary>
        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnGenReport.Focus();
        }

        #endregion

        #region KEY DOWN EVENT

        /// <summary>
        /// Enter in the billing-type combo moves focus straight to Generate.
        /// </summary>
        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
                btnGenReport.Focus();
        }

        /// <summary>
        /// This event is used to close charge account form by pressing escape key
        /// </summary>
        private void ChargeAccReportDetail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

        #endregion

        private void dgvChargeAccReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is delegated to ClsGeneral; any error during sorting is ignored.
                ClsGeneral.DgvSortingSetting(dgvChargeAccReport);
            }
            catch { }
        }

        /// <summary>
        /// Switches between patient search and nursing-home search. Checking the box resets the
        /// nursing home to index 0 ("Select All") before hiding it, so a hidden selection can't
        /// filter. Unchecking clears the patient text, so genReport's single-patient condition
        /// fails until a patient is entered again.
        /// </summary>
        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOption.Checked)
            {
                lblName.Visible = true;
                txtPatientName.Visible = true;
                txtPatientName.Focus();
                txtPatientName.Select();
                cmbNursingHome.SelectedIndex = 0;
                lblNursingHome.Visible = false;
                cmbNursingHome.Visible = false;
                txtPatientName.TextBox1.Focus();
                txtPatientName.TextBox1.Select();
            }
            else
            {
                lblName.Visible = false;
                txtPatientName.Visible = false;
                lblNursingHome.Visible = true;
                cmbNursingHome.Visible = true;
                txtPatientName.TextBox1.Text = "";
                cmbNursingHome.Focus();
                cmbNursingHome.Select();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Export runs only when the grid has rows and passes progressBar1 so ClsGeneral
                // can report progress.
                if (dgvChargeAccReport.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvChargeAccReport, "Charge_Account_Overdue_Balance",progressBar1))
                    {
                        // The success notice is shown only when ExportReport returns true.
                        Validation.v.ErrorMsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.ErrorMsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccountStatement", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                          GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.ToString());
            }
            finally
            {
                // The cursor is reset in finally, so it returns to the arrow even when the export
                // fails.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }                 
    }
}
