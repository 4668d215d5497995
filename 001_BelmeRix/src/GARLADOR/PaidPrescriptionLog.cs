/*
 * A Windows Forms screen that lists paid prescriptions for a date range, one insurance plan or all
 * plans, and a chosen set of payment statuses. The constructor checks the user's rights and fills
 * the plan list. Generate Report checks the dates and calls GetData, which asks
 * Reports.PaidPrescriptionLogDetail for three tables: detail rows, one totals row and a per-plan
 * summary. The detail rows fill the Report tab and the totals panel, and the summary fills the
 * Summary tab, which is laid out and formatted each time that tab is selected. Print and Export
 * act on whichever tab is selected, and printing runs through the shared
 * ClsGeneral.MyDataGridViewPrinter, which the PrintPage handlers draw one page at a time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Data.OleDb;
using GlobalData;

namespace GARLADOR
{
    public partial class PaidPrescriptionLog : Form
    {
        #region Variable

        /// <summary>
        /// Scratch result of Controls.Find, reused by the focus colour handlers on every Enter and
        /// Leave.
        /// </summary>
        private Control[] Allctrls;
        private Label lblHeader;
        private Date dtpTo;
        private Label lblTo;
        private Date dtpFrom;
        private Label lblFrom;
        private CheckBox chkPaidByIns;
        private Label lblPlan;
        private Panel pnlDisplayInfo;
        private CheckBox chkTransmitted;
        private CheckBox chkPaidCash;
        private Label lblDisplay;
        private Button btnCancel;
        private Panel grpUnbilledPrescriptionLog;
        private Button btnGenReport;
        private Button btnPrintSummary;
        private TabControl tabPaidPrescriptionTab;
        private TabPage Report;
        private TabPage Summary;
        private DataGridView dgvReport;
        private ComboBox cmbPlan;
        private DataGridView dgvSummary;
        private ToolTip toolTip1;
        private Button btnExport;
        /// <summary>
        /// Report data source. GetData calls PaidPrescriptionLogDetail on it, and that call must
        /// return detail, totals and summary tables in that order.
        /// </summary>
        private GARLADOR.BLL.Reports objReport = new GARLADOR.BLL.Reports();
        private GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
        /// <summary>
        /// Comma-separated status codes built by RXStatus from the three Display check boxes and
        /// passed on by GetData.
        /// </summary>
        private string strRXStatus = string.Empty;
        /// <summary>
        /// Plan filter sent to the report. 0 stands for the "Select All" entry at index 0 of
        /// cmbPlan.
        /// </summary>
        private Int64 InsPlanId = 0;
        /// <summary>
        /// Totals table, the second table of the report result. GetData refills it and getTotal
        /// reads only its first row.
        /// </summary>
        private DataTable dtTotal = new DataTable();
        /// <summary>
        /// Rights text returned by ClsGeneral.GetUserRights. Only "FullAccess" and "ReadOnly" let
        /// the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Report result and its tables. GetData recreates all four on every run.
        /// </summary>
        DataSet dsDetail = null;
        DataSet dsSummary = null;
        DataTable dtDetail = null;
        /// <summary>
        /// Per-plan summary table. It is kept after GetData so that FormateSummary can rewrite its
        /// amounts when the Summary tab is selected.
        /// </summary>
        DataTable dtSummar = null;
        /// <summary>
        /// Print document for the Report grid. Its PrintPage event is wired to
        /// printDocument1_PrintPage.
        /// </summary>
        private PrintDocument printDocument1;
        /// <summary>
        /// Print document for the Summary grid. Its PrintPage event is wired to
        /// printDocument2_PrintPage.
        /// </summary>
        private PrintDocument printDocument2;
        private ProgressBar progressBar1;
        private Panel pnlSummaryDetails;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        /// <summary>
        /// Shows the InsPaid total, not an AWP value.
        /// </summary>
        private Label lblAWP;
        private Label lblNetProfit;
        private Label lblRx;
        private Label lblAcqCost;
        private Label lblFee;
        private Label lblTotal;
        /// <summary>
        /// Shows the PatPaid total.
        /// </summary>
        private Label lblCopay;
        
        #endregion

        #region Constructor
        /// <summary>
        /// Runs the rights check before building any controls, and stores the result in Tag as a
        /// Boolean.
        /// </summary>
        public PaidPrescriptionLog()
        {
            try
            {
                Tag = CheckUserRights();
                if ((Boolean)(Tag) == false)
                {
                    // An unauthorized user gets no controls and no plan list. The constructor
                    // closes the form and returns before InitializeComponent.
                    this.Close();
                    return;
                }

                // InitializeComponent must run before BindPlans, because BindPlans binds to
                // cmbPlan, which is created here.
                InitializeComponent();
                BindPlans();
            }
            catch (Exception e1)
            {
               // Any failure while building the form is shown to the user and written to the error
               // log. The form is not closed.
               Validation.v.MsgBox(e1.Message);  
                Errorlog.WriteError("PaidPrescriptionLog", "PaidPrescriptionLog", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region Methods

        #region CheckUserRights
        /// <summary>
        ///     A B S T R A C T  :  This Function Check Authorization for User
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private Boolean CheckUserRights()
        {
            try
            {
                // Rights are looked up under the code "213". The result is also kept in Flag.
                Flag = ClsGeneral.GetUserRights("213");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    // Any answer other than FullAccess or ReadOnly, such as an empty string,
                    // counts as no access.
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Read-only users still get the form, but with the whole form disabled, so no
                    // child control can be used.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                // A failed lookup denies access, so the constructor closes the form.
                return false;
            }
        }
        #endregion CheckUserRights

        #region obj_KeyDown_Enter
        /// <summary>
        ///     A B S T R A C T  :  This Function Used to Diplay Current Control Color
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Finds the control again by its Name, searching all nested containers, and takes the
            // first match. If nothing matches, the colour is left unchanged.
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        #endregion obj_KeyDown_Enter

        #region obj_KeyDown_Leave
        /// <summary>
        ///     A B S T R A C T  :  This Function Used to Clear the Current Control Color
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            // Same lookup as on Enter, but this one restores the normal background when focus
            // leaves.
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion obj_KeyDown_Leave

        #endregion

        #region Events

        #region Form Load
        private void PaidPrescriptionLog_Load(object sender, EventArgs e)
        {
            try
            {
                // DefaultSettings has an empty body, so this call changes nothing.
                DefaultSettings();
                
                 // The grids and totals panel stay hidden until GetData finds rows.
                 this.dgvReport.Visible = false;
                 this.pnlSummaryDetails.Visible = false;
                this.dgvSummary.Visible = false;
                // Defaults the range to the last month up to GlobalVariables.CurrentDate.
                // AddMonths clamps the day, so a 31st becomes the last day of a shorter month.
                // These values replace the designer's starting dates.
                this.dtpFrom.Value = GlobalVariables.CurrentDate.Date.AddMonths(-1);
                this.dtpTo.Value = GlobalVariables.CurrentDate.Date;
                // Puts the cursor in From, the first stop of the Enter-key chain.
                dtpFrom.Focus();
                dtpFrom.Select();
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("PaidPrescriptionLog", "PaidPrescriptionLog_Load", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }
        #endregion Form Load

        #region BindPlans
        /// <summary>
        ///     A B S T R A C T  :  This Function BindPlans
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void BindPlans()
        {
            try
            {
                // Uses a local Insurance object. ListCombo supplies the plan rows.
                Insurance objInsurance = new Insurance();
                DataTable dtPlans = objInsurance.ListCombo();

                // Adds a "Select All" row at index 0. Only its second column is filled, so its
                // RecordID stays empty. GetData never converts that value because index 0 is
                // mapped to plan id 0.
                DataRow Dr = dtPlans.NewRow();
                Dr[1] = "Select All";
                dtPlans.Rows.InsertAt(Dr, 0);
                // AcceptChanges marks the inserted row as unchanged before the table is bound.
                dtPlans.AcceptChanges();

                cmbPlan.DataSource = dtPlans;
                // ValueMember and DisplayMember name columns of the ListCombo table. RecordID
                // becomes SelectedValue, which GetData converts to the plan id.
                cmbPlan.ValueMember = "RecordID";
                cmbPlan.DisplayMember = "PlanCode";

            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("PaidPrescriptionLog", "BindPlans", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion BindPlans

        #region DefaultSettings
        /// <summary>
        ///     A B S T R A C T  :  This Function DefaultSettings
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void DefaultSettings()
        {
        }
        #endregion DefaultSettings

        #region btnCancel_Click
        /// <summary>
        ///     A B S T R A C T  :  This Event used to close the Form
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Esc on the form, handled in PaidPrescriptionLog_KeyPress, closes it the same way.
            Close();
        }
        #endregion btnCancel_Click

        #region SetSearchGrid
        private void SetSearchGrid()
        {
        }
        #endregion

        #region RXStatus
        /// <summary>
        ///     A B S T R A C T  :  This function builds the Rx status filter from the checkboxes
        ///     D E S C R I P T I O N  :
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        public void RXStatus()
        {
            try
            {
                // Maps Paid Cash to 1, Transmitted to 3 and Paid By Ins to 5. The chain covers
                // every combination and always lists the codes in ascending order. For example,
                // Paid Cash and Paid By Ins give "1,5".
                if (chkPaidCash.Checked && chkTransmitted.Checked && chkPaidByIns.Checked)
                {
                    // All three boxes checked give "1,3,5".
                    strRXStatus = "1,3,5";
                }
                else if (chkPaidCash.Checked && chkTransmitted.Checked)
                {
                    strRXStatus = "1,3";
                }
                else if (chkPaidCash.Checked && chkPaidByIns.Checked)
                {
                    strRXStatus = "1,5";
                }
                else if (chkTransmitted.Checked && chkPaidByIns.Checked)
                {
                    strRXStatus = "3,5";
                }
                else if (chkPaidByIns.Checked)
                {
                    strRXStatus = "5";
                }
                else if (chkTransmitted.Checked)
                {
                    strRXStatus = "3";
                }
                else if (chkPaidCash.Checked)
                {
                    strRXStatus = "1";
                }
                else
                {
                    // With no box checked, the filter is an empty string, and that goes to the
                    // report call as it is.
                    strRXStatus = "";
                }

            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("PaidPrescriptionLog", "RXStatus", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region BindGrid
        private void BindGrid()
        {
        }
        #endregion BindGrid

        #region GetData
        /// <summary>
        ///     A B S T R A C T  :  This Function Get the Updated Prescription Log
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void GetData()
        {
            try
            {
                // Fresh containers each run. If the report call returns null, dtDetail and
                // dtSummar stay empty, so both "not found" branches run.
                dsDetail = new DataSet();
                dsSummary = new DataSet();
                dtDetail = new DataTable();
                dtSummar = new DataTable();


                // The status filter must be rebuilt before the report call so it matches the boxes
                // as they are now.
                RXStatus();

                // Index 0 is the "Select All" row, so 0 is sent instead of a plan id.
                if (cmbPlan.SelectedIndex == 0)
                    InsPlanId = 0;
                else               
                    InsPlanId = Convert.ToInt64(cmbPlan.SelectedValue.ToString());

                // Dates come from the pickers' Text, so Convert.ToDateTime must be able to parse
                // what the pickers show.
                dsDetail = objReport.PaidPrescriptionLogDetail(InsPlanId, Convert.ToDateTime(dtpFrom.Text.Trim()) , Convert.ToDateTime(dtpTo.Text.Trim()), strRXStatus);
                if (dsDetail != null)
                {
                    // Table order is fixed: 0 holds the detail rows, 1 the totals row and 2 the
                    // per-plan summary.
                    dtDetail = dsDetail.Tables[0];
                    dtTotal = dsDetail.Tables[1];
                    dtSummar = dsDetail.Tables[2];
                    dsDetail.Dispose();
                }
                if (dtDetail.Rows.Count > 0)
                {
                    this.dgvReport.Visible = true;
                    this.pnlSummaryDetails.Visible = true;
                    this.dgvReport.DataSource = dtDetail;
                    // The tab caption shows the row count. For example, 42 detail rows give
                    // "Report (42 Rxs) ".
                    this.tabPaidPrescriptionTab.TabPages[0].Text = "Report (" + dtDetail.Rows.Count + " Rxs) ";
                    // Column layout is applied after binding, because SetReportColumnWidth looks
                    // up columns by name and skips the work when the grid has no rows.
                    SetReportColumnWidth();
                    // Fills the totals panel from the second table of the result.
                    getTotal(dsDetail.Tables[1]);
                    dtDetail.Dispose();
                    dtTotal.Dispose();
                }
                else
                {
                    // With no detail rows, the grid is unbound and hidden and the caption goes
                    // back to plain "Report". The summary is still handled on its own below.
                    Validation.v.MsgBox("Record not Found..!!");
                    this.dgvReport.DataSource = null;
                    this.tabPaidPrescriptionTab.TabPages[0].Text = "Report";
                    this.dgvReport.Visible = false;
                    this.pnlSummaryDetails.Visible = false;
                }
                // The summary is shown or hidden independently of the detail result.
                if (dtSummar.Rows.Count > 0)
                {
                    this.dgvSummary.Visible = true;
                    this.dgvSummary.DataSource = dtSummar;
                    // For example, 3 summary rows give the caption "Summary(3Plans) ". The tab's
                    // Name stays "Summary", which is what the tab, print and export handlers
                    // compare against.
                    this.tabPaidPrescriptionTab.TabPages[1].Text = "Summary(" + dtSummar.Rows.Count + "Plans) ";
                    dtSummar.Dispose();
                }
                else
                {
                    this.dgvSummary.Visible = false;
                    this.dgvSummary.DataSource = null;
                    this.tabPaidPrescriptionTab.TabPages[1].Text = "Summary";
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("PaidPrescriptionLog", "GetData", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion GetData


        #region get total
        /// <summary>
        ///     A B S T R A C T  :  This function shows the totals of the report
        ///     D E S C R I P T I O N  :
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        public void getTotal(DataTable dtTotal)
        {
            try
            {
                // With an empty totals table, the labels keep whatever they showed before.
                if (dtTotal.Rows.Count > 0)
                {
                    // Values switch from the designer's Navy to Blue once totals have been loaded.
                    this.lblRx.ForeColor = Color.Blue;
                    this.lblAWP.ForeColor = Color.Blue;
                    this.lblFee.ForeColor = Color.Blue;
                    this.lblCopay.ForeColor = Color.Blue;
                    this.lblTotal.ForeColor = Color.Blue;
                    this.lblAcqCost.ForeColor = Color.Blue;
                    this.lblNetProfit.ForeColor = Color.Blue;
                    
                    this.pnlSummaryDetails.Visible = true;
                    // A DBNull value turns into an empty string through ToString, so each total
                    // falls back to "0" or "0.00".
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Rx #"].ToString()))
                    {
                        this.lblRx.Text = "0";
                    }
                    else
                    {
                        // The prescription count is shown as it is, without number formatting.
                        this.lblRx.Text = dtTotal.Rows[0]["Rx #"].ToString();
                    }

                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["InsPaid"].ToString()))
                    {
                        this.lblAWP.Text = "0.00";
                    }
                    else
                    {
                        // InsPaid is rounded to two decimals for display. For example, 12.5 shows
                        // as "12.50" and 3.456 as "3.46".
                        this.lblAWP.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["InsPaid"].ToString()));
                    }

                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["PatPaid"].ToString()))
                    {
                        this.lblCopay.Text = "0.00";
                    }
                    else
                    {
                        this.lblCopay.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["PatPaid"].ToString()));
                    }

                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Total"].ToString()))
                    {
                        this.lblTotal.Text = "0.00";
                    }
                    else
                    {
                        this.lblTotal.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Total"].ToString()));
                    }

                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["AcqCost"].ToString()))
                    {
                        this.lblAcqCost.Text = "0.00";
                    }
                    else
                    {
                        this.lblAcqCost.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["AcqCost"].ToString()));
                    }

                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["NetProfit"].ToString()))
                    {
                        this.lblNetProfit.Text = "0.00";
                    }
                    else
                    {
                        this.lblNetProfit.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["NetProfit"].ToString()));
                    }
                    if (string.IsNullOrEmpty(dtTotal.Rows[0]["Fee"].ToString()))
                    {
                        this.lblFee.Text = "0.00";
                    }
                    else
                    {
                        this.lblFee.Text = String.Format("{0:0.00}", Convert.ToDouble(dtTotal.Rows[0]["Fee"].ToString()));
                    }
                }     
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("GARLADOR.DailyRxAnalysis", "getTotal", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion get total

        #region FormateSummary
        /// <summary>
        ///     A B S T R A C T  :  This function formats the amounts of the summary
        ///     D E S C R I P T I O N  :
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        public void FormateSummary()
        {
            try
            {
                // Rewrites each amount cell of the summary table as text with two decimals. This
                // runs every time the Summary tab is selected.
                if (dtSummar != null)
                {
                    for (int i = 0; i < dtSummar.Rows.Count; i++)
                    {
                        dtSummar.Rows[i]["InsPaid"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[i]["InsPaid"].ToString()));
                        dtSummar.Rows[i]["PatPaid"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[i]["PatPaid"].ToString()));
                        dtSummar.Rows[i]["Total"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[i]["Total"].ToString()));
                        dtSummar.Rows[i]["AcqCost"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[i]["AcqCost"].ToString()));
                        dtSummar.Rows[i]["NetProfit"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[i]["NetProfit"].ToString()));
                        dtSummar.Rows[i]["Fee"] = String.Format("{0:0.00}", Convert.ToDouble(dtSummar.Rows[i]["Fee"].ToString()));
                    }
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("PaidPrescriptionLog", "FormateSummary", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        } 
        #endregion FormateSummary

        #region btnGenReport_Click
        /// <summary>
        ///     A B S T R A C T  :  This Function Used to Validate and then get the data
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                    // Moves focus back to From before the dates are read.
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    DateTime Fromdate = Convert.ToDateTime(dtpFrom.Text);
                    DateTime Todate = Convert.ToDateTime(dtpTo.Text);

                    // Compare returns a value above 0 only when From is later than To. Equal dates
                    // pass, so a one-day range is allowed.
                    if (DateTime.Compare(Fromdate, Todate) > 0)
                    {
                        Validation.v.MsgBox("From Date should be less than To date");
                    }
                    else
                    {
                        // Shows the wait cursor during the query. The finally block restores it
                        // even if GetData throws.
                        Cursor.Current = Cursors.WaitCursor;
                        GetData();
                    }    
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("PaidPrescriptionLog", "btnGenReport_Click", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        #endregion btnGenReport_Click

        #region SetSummaryColumnWidth
        // <summary>
        ///     A B S T R A C T  :  This Function SetSummaryColumnWidth
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void SetSummaryColumnWidth()
        {
            try
            {
                // Works on the grid's current columns, so it only applies after GetData has bound
                // summary rows.
                if (dgvSummary.Rows.Count > 0)
                {
                    // Passes the named column lists to ClsGeneral.DgvSetting before the widths are
                    // set here.
                    ClsGeneral.DgvSetting(dgvSummary, false, "InsPaid,Fee,PatPaid,Total,AcqCost,NetProfit,Rx #", "");

                    this.dgvSummary.DefaultCellStyle.Font = new Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);

                    // Columns are found by the names the summary table uses. A missing name gives
                    // a null column, and the exception is caught and logged.
                    this.dgvSummary.Columns["Rx #"].Width = 102;
                    this.dgvSummary.Columns["Plan"].Width = 175;

                    this.dgvSummary.Columns["InsPaid"].Width = 110;
                    this.dgvSummary.Columns["PatPaid"].Width = 110;

                    this.dgvSummary.Columns["Total"].Width = 120;
                    this.dgvSummary.Columns["AcqCost"].Width = 120;
                    this.dgvSummary.Columns["NetProfit"].Width = 120;
                    // Shows NetProfit with the header "GP", matching the totals panel.
                    this.dgvSummary.Columns["NetProfit"].HeaderText = "GP";

                    this.dgvSummary.Columns["Fee"].Width = 100;
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("PaidPrescriptionLog", "SetSummaryColumnWidth", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion SetSummaryColumnWidth

        #region SetReportColumnWidth
        // <summary>
        ///     A B S T R A C T  :  This Function SetReportColumnWidth
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void SetReportColumnWidth()
        {
            try
            {
                if (dgvReport.Rows.Count > 0)
                {
                    // Passes the named column lists to ClsGeneral.DgvSetting before the widths
                    // below are set.
                    ClsGeneral.DgvSetting(dgvReport, false, "InsPaid,Fee,PatPaid,Total,AcqCost,NetProfit,Rx#,Qty", "SNo,Iscob");

                    this.dgvSummary.DefaultCellStyle.Font = new Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);
                    
                    // Autosizing is turned off so that the fixed widths below stay as set.
                    this.dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    
                    // The SNo column keeps its values but gets an empty header.
                    this.dgvReport.Columns["SNo"].HeaderText = "";
                    this.dgvReport.Columns["SNo"].Width = 35;

                    this.dgvReport.Columns["Dated"].Width = 80;
                    this.dgvReport.Columns["Fill Date"].Width = 80;
                    this.dgvReport.Columns["Rx#"].Width = 80;
                    this.dgvReport.Columns["Patient Name"].Width = 150;
                    this.dgvReport.Columns["Drug Name"].Width = 300;
                    this.dgvReport.Columns["Qty"].Width = 56;
                    this.dgvReport.Columns["Plan"].Width = 100;

                    this.dgvReport.Columns["Iscob"].Width = 40;
                    this.dgvReport.Columns["Iscob"].HeaderText="COB";

                    this.dgvReport.Columns["InsPaid"].Width = 80;
                    this.dgvReport.Columns["PatPaid"].Width = 80;

                    this.dgvReport.Columns["Total"].Width = 80;
                    this.dgvReport.Columns["AcqCost"].Width = 80;
                    this.dgvReport.Columns["NetProfit"].Width = 80;
                    this.dgvReport.Columns["NetProfit"].HeaderText = "GP";

                    this.dgvReport.Columns["Fee"].Width = 65;
                    // RxStatus stays in the bound table but is hidden from the grid.
                    this.dgvReport.Columns["RxStatus"].Visible = false;

                    // The format "0.00##" shows two to four decimals. For example, 2 shows as
                    // "2.00" and 3.14159 as "3.1416".
                    this.dgvReport.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
                    this.dgvReport.Columns["Fee"].DefaultCellStyle.Format = "0.00##";
                    this.dgvReport.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                    this.dgvReport.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                    this.dgvReport.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                    this.dgvReport.Columns["NetProfit"].DefaultCellStyle.Format = "0.00##";
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message);
                Errorlog.WriteError("PaidPrescriptionLog", "SetReportColumnWidth", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion SetReportColumnWidth

        #region tabPaidPrescriptionTab_SelectedIndexChanged
        /// <summary>
        ///     A B S T R A C T  :  This Event is used for Summary report. 
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void tabPaidPrescriptionTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Compares the tab page's Name, which never changes. The page's Text is rewritten
                // with counts by GetData.
                if (tabPaidPrescriptionTab.SelectedTab.Name == "Summary")
                {
                    // Layout first, then the amounts are rewritten as two-decimal text in the
                    // summary table.
                    SetSummaryColumnWidth();
                    FormateSummary();
                }
            }

            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("PaidPrescriptionLog", "tabPaidPrescriptionTab_SelectedIndexChanged", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion tabPaidPrescriptionTab_SelectedIndexChanged

        #region btnPrintSummary_Click
        /// <summary>
        /// Despite its name, this button prints whichever tab is selected. It does nothing when
        /// that tab's grid is empty.
        /// </summary>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0 && tabPaidPrescriptionTab.SelectedTab.Name == "Report")
            {                
                PrintReport();
            }
            else if (dgvSummary.Rows.Count > 0 && tabPaidPrescriptionTab.SelectedTab.Name == "Summary")
            {               
                PrintSummary();
            }
        }
        #endregion

        #region PrintSummary
        /// <summary>
        ///     A B S T R A C T  :  This Function PrintSummary
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void PrintSummary()
        {
            try
            {
                // Sets up the shared grid printer with the title and the range as MM/dd/yyyy. This
                // must happen before the preview asks printDocument2 for pages.
                ClsGeneral.DgvPrinting(dgvSummary, printDocument2, "Profit Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog PreView = new PrintPreviewDialog();
                PreView.Document = printDocument2;
                PreView.Width = 850;
                PreView.Height = 600;
                // A Zoom of 1 opens the preview at full size.
                PreView.PrintPreviewControl.Zoom = 1;
                // The preview dialog is passed to ClsGeneral.BackGroundPopup to be shown.
                ClsGeneral.BackGroundPopup(PreView);
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("DailyRxAnalysis", "PrintReport", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion PritReport

        #region PrintReport
        /// <summary>
        ///     A B S T R A C T  :  This Function PrintReport
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Sets up the shared grid printer for the Report grid before the preview pulls
                // pages from printDocument1.
                ClsGeneral.DgvPrinting(dgvReport, printDocument1, "Profit Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));

                PrintPreviewDialog PreView = new PrintPreviewDialog();
                PreView.Document = printDocument1;
                PreView.Width = 850;
                PreView.Height = 600;
                PreView.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(PreView);
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("DailyRxAnalysis", "PrintReport", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        } 

        #endregion

        #region printDocument2_PrintPage
        /// <summary>
        ///     A B S T R A C T  :  This Event is used for printing purpose. printDocument2_PrintPage
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool bContinue;
                // Draws the next page of the Summary grid. A true result means rows remain, and
                // setting HasMorePages makes the print document raise PrintPage again.
                bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion printDocument2_PrintPage

        #region printDocument1_PrintPage
        /// <summary>
        ///     A B S T R A C T  :  This Event is used for printing purpose. printDocument1_PrintPage
        ///     D E S C R I P T I O N  :  
        ///     I N P U T S          :  Nill
        ///     R E T U R N          :  Nill
        /// <summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool bContinue;
                // Same paging loop for the Report grid. It draws from whatever state PrintReport
                // gave the shared printer.
                bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion printDocument1_PrintPage

        #region Button Mouse Hover

        /// <summary>
        /// Keyboard focus gets the same highlight as the mouse hover, for all four buttons wired to
        /// these handlers.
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
            // Restores the button's normal look according to its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        } 

        #endregion

        #region btnExport
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Exports the grid on the selected tab under its own name, and reports progress
                // through progressBar1. It does nothing when that grid is empty.
                if (dgvReport.Rows.Count > 0 && tabPaidPrescriptionTab.SelectedTab.Name == "Report")
                {
                    ClsGeneral.ExportReport(dgvReport, "PaidPrescription", progressBar1);
                }
                else if (dgvSummary.Rows.Count > 0 && tabPaidPrescriptionTab.SelectedTab.Name == "Summary")
                {
                    ClsGeneral.ExportReport(dgvSummary, "SummaryPaidPrescription", progressBar1);
                }
            }
            catch (Exception e1)
            {
                Validation.v.MsgBox(e1.Message); 
                Errorlog.WriteError("PaidPrescriptionLog", "btnExport_Click", e1.Message, e1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }
        #endregion

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 13 is the Enter key. Focus moves From, To, Plan, Paid Cash, Transmitted, Paid
            // By Ins and then Generate Report.
            if (e.KeyChar == Convert.ToChar(13))
            {
                this.dtpTo.Focus();
                this.dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                cmbPlan.Focus();
            }
        }

        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                chkPaidCash.Focus();
                chkPaidCash.Select();
            } 
        }

        private void chkPaidCash_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                chkTransmitted.Focus();
                chkTransmitted.Select();
            }
        }

        private void chkTransmitted_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                chkPaidByIns.Focus();
                chkPaidByIns.Select();
            }
        }

        private void chkPaidByIns_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void PaidPrescriptionLog_KeyPress(object sender, KeyPressEventArgs e)
        {
             // Char 27 is the Escape key.
             if (e.KeyChar == 27)
            {
                Close();
            }
        }

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Hands header clicks to ClsGeneral.DgvSortingSetting. Any exception from it is
                // ignored.
                ClsGeneral.DgvSortingSetting(dgvReport);
            }
            catch
            {
            }
        }

        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Same sorting hand-off for the Summary grid, and it ignores errors the same way.
                ClsGeneral.DgvSortingSetting(dgvSummary);
            }
            catch
            {
            }
        }
        
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container, which holds the tooltip, when the form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires the event handlers. The tab pages are named
        /// "Report" and "Summary", which the tab, print and export handlers compare against, and
        /// the date values set here are replaced in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.chkPaidByIns = new System.Windows.Forms.CheckBox();
            this.lblPlan = new System.Windows.Forms.Label();
            this.pnlDisplayInfo = new System.Windows.Forms.Panel();
            this.chkTransmitted = new System.Windows.Forms.CheckBox();
            this.chkPaidCash = new System.Windows.Forms.CheckBox();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.tabPaidPrescriptionTab = new System.Windows.Forms.TabControl();
            this.Report = new System.Windows.Forms.TabPage();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.Summary = new System.Windows.Forms.TabPage();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.pnlSummaryDetails = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblAWP = new System.Windows.Forms.Label();
            this.lblNetProfit = new System.Windows.Forms.Label();
            this.lblRx = new System.Windows.Forms.Label();
            this.lblAcqCost = new System.Windows.Forms.Label();
            this.lblFee = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblCopay = new System.Windows.Forms.Label();
            this.pnlDisplayInfo.SuspendLayout();
            this.grpUnbilledPrescriptionLog.SuspendLayout();
            this.tabPaidPrescriptionTab.SuspendLayout();
            this.Report.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.Summary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.pnlSummaryDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(180, 16);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "PAID PRESCRIPTION LOG";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(478, 6);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(103, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2011, 11, 23, 0, 0, 0, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(455, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(317, 6);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(103, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2011, 11, 23, 0, 0, 0, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(285, 9);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // chkPaidByIns
            // 
            this.chkPaidByIns.AutoSize = true;
            this.chkPaidByIns.Location = new System.Drawing.Point(254, 2);
            this.chkPaidByIns.Name = "chkPaidByIns";
            this.chkPaidByIns.Size = new System.Drawing.Size(82, 17);
            this.chkPaidByIns.TabIndex = 2;
            this.chkPaidByIns.Text = "Paid- By Ins";
            this.chkPaidByIns.UseVisualStyleBackColor = true;
            this.chkPaidByIns.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.chkPaidByIns.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkPaidByIns_KeyPress);
            this.chkPaidByIns.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(599, 9);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(28, 13);
            this.lblPlan.TabIndex = 37;
            this.lblPlan.Text = "Plan";
            // 
            // pnlDisplayInfo
            // 
            this.pnlDisplayInfo.BackColor = System.Drawing.Color.White;
            this.pnlDisplayInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDisplayInfo.Controls.Add(this.chkPaidByIns);
            this.pnlDisplayInfo.Controls.Add(this.chkTransmitted);
            this.pnlDisplayInfo.Controls.Add(this.chkPaidCash);
            this.pnlDisplayInfo.Controls.Add(this.lblDisplay);
            this.pnlDisplayInfo.Location = new System.Drawing.Point(929, 5);
            this.pnlDisplayInfo.Name = "pnlDisplayInfo";
            this.pnlDisplayInfo.Size = new System.Drawing.Size(350, 22);
            this.pnlDisplayInfo.TabIndex = 4;
            // 
            // chkTransmitted
            // 
            this.chkTransmitted.AutoSize = true;
            this.chkTransmitted.Location = new System.Drawing.Point(153, 1);
            this.chkTransmitted.Name = "chkTransmitted";
            this.chkTransmitted.Size = new System.Drawing.Size(81, 17);
            this.chkTransmitted.TabIndex = 1;
            this.chkTransmitted.Text = "Transmitted";
            this.chkTransmitted.UseVisualStyleBackColor = true;
            this.chkTransmitted.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.chkTransmitted.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkTransmitted_KeyPress);
            this.chkTransmitted.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkPaidCash
            // 
            this.chkPaidCash.AutoSize = true;
            this.chkPaidCash.Location = new System.Drawing.Point(62, 2);
            this.chkPaidCash.Name = "chkPaidCash";
            this.chkPaidCash.Size = new System.Drawing.Size(74, 17);
            this.chkPaidCash.TabIndex = 0;
            this.chkPaidCash.Text = "Paid Cash";
            this.chkPaidCash.UseVisualStyleBackColor = true;
            this.chkPaidCash.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.chkPaidCash.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkPaidCash_KeyPress);
            this.chkPaidCash.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDisplay.Location = new System.Drawing.Point(-1, 3);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(45, 14);
            this.lblDisplay.TabIndex = 41;
            this.lblDisplay.Text = "Display:";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1042, 57);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(130, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // grpUnbilledPrescriptionLog
            // 
            this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPlan);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.pnlDisplayInfo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFrom);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblPlan);
            this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(6, 5);
            this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
            this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(1419, 46);
            this.grpUnbilledPrescriptionLog.TabIndex = 73;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(177, 30);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1065, 12);
            this.progressBar1.TabIndex = 83;
            this.progressBar1.Visible = false;
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Location = new System.Drawing.Point(631, 6);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(292, 21);
            this.cmbPlan.TabIndex = 2;
            this.cmbPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPlan_KeyPress);
            this.cmbPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(767, 57);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(130, 27);
            this.btnPrintSummary.TabIndex = 1;
            this.btnPrintSummary.Text = "&Print Summary";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(630, 57);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(130, 27);
            this.btnGenReport.TabIndex = 0;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // tabPaidPrescriptionTab
            // 
            this.tabPaidPrescriptionTab.Controls.Add(this.Report);
            this.tabPaidPrescriptionTab.Controls.Add(this.Summary);
            this.tabPaidPrescriptionTab.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPaidPrescriptionTab.ItemSize = new System.Drawing.Size(200, 25);
            this.tabPaidPrescriptionTab.Location = new System.Drawing.Point(5, 58);
            this.tabPaidPrescriptionTab.Name = "tabPaidPrescriptionTab";
            this.tabPaidPrescriptionTab.SelectedIndex = 0;
            this.tabPaidPrescriptionTab.Size = new System.Drawing.Size(1419, 672);
            this.tabPaidPrescriptionTab.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabPaidPrescriptionTab.TabIndex = 76;
            this.tabPaidPrescriptionTab.TabStop = false;
            this.tabPaidPrescriptionTab.SelectedIndexChanged += new System.EventHandler(this.tabPaidPrescriptionTab_SelectedIndexChanged);
            // 
            // Report
            // 
            this.Report.Controls.Add(this.dgvReport);
            this.Report.Location = new System.Drawing.Point(4, 29);
            this.Report.Name = "Report";
            this.Report.Padding = new System.Windows.Forms.Padding(3);
            this.Report.Size = new System.Drawing.Size(1411, 639);
            this.Report.TabIndex = 0;
            this.Report.Text = "Report";
            this.Report.UseVisualStyleBackColor = true;
            // 
            // dgvReport
            // 
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Location = new System.Drawing.Point(2, 2);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Size = new System.Drawing.Size(1407, 635);
            this.dgvReport.TabIndex = 564250;
            this.dgvReport.TabStop = false;
            this.dgvReport.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvReport_ColumnHeaderMouseClick);
            // 
            // Summary
            // 
            this.Summary.Controls.Add(this.dgvSummary);
            this.Summary.Location = new System.Drawing.Point(4, 29);
            this.Summary.Name = "Summary";
            this.Summary.Padding = new System.Windows.Forms.Padding(3);
            this.Summary.Size = new System.Drawing.Size(1411, 639);
            this.Summary.TabIndex = 1;
            this.Summary.Text = " Summary";
            this.Summary.UseVisualStyleBackColor = true;
            // 
            // dgvSummary
            // 
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Location = new System.Drawing.Point(2, 2);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Size = new System.Drawing.Size(1407, 635);
            this.dgvSummary.TabIndex = 564251;
            this.dgvSummary.TabStop = false;
            this.dgvSummary.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSummary_ColumnHeaderMouseClick);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(904, 57);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(130, 27);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // pnlSummaryDetails
            // 
            this.pnlSummaryDetails.Controls.Add(this.label18);
            this.pnlSummaryDetails.Controls.Add(this.label19);
            this.pnlSummaryDetails.Controls.Add(this.label20);
            this.pnlSummaryDetails.Controls.Add(this.label21);
            this.pnlSummaryDetails.Controls.Add(this.label22);
            this.pnlSummaryDetails.Controls.Add(this.label23);
            this.pnlSummaryDetails.Controls.Add(this.label24);
            this.pnlSummaryDetails.Controls.Add(this.label25);
            this.pnlSummaryDetails.Controls.Add(this.lblAWP);
            this.pnlSummaryDetails.Controls.Add(this.lblNetProfit);
            this.pnlSummaryDetails.Controls.Add(this.lblRx);
            this.pnlSummaryDetails.Controls.Add(this.lblAcqCost);
            this.pnlSummaryDetails.Controls.Add(this.lblFee);
            this.pnlSummaryDetails.Controls.Add(this.lblTotal);
            this.pnlSummaryDetails.Controls.Add(this.lblCopay);
            this.pnlSummaryDetails.Location = new System.Drawing.Point(5, 733);
            this.pnlSummaryDetails.Name = "pnlSummaryDetails";
            this.pnlSummaryDetails.Size = new System.Drawing.Size(1417, 31);
            this.pnlSummaryDetails.TabIndex = 564310;
            this.pnlSummaryDetails.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(5, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 12);
            this.label18.TabIndex = 564266;
            this.label18.Text = "Totals :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(1008, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 13);
            this.label19.TabIndex = 564265;
            this.label19.Text = "GP :";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(778, 8);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 13);
            this.label20.TabIndex = 564264;
            this.label20.Text = "Acq Cost :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(609, 8);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(37, 13);
            this.label21.TabIndex = 564263;
            this.label21.Text = "Total :";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(419, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 13);
            this.label22.TabIndex = 564262;
            this.label22.Text = "Pat Paid :";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(1187, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(31, 13);
            this.label23.TabIndex = 564261;
            this.label23.Text = "Fee :";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(248, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(51, 13);
            this.label24.TabIndex = 564260;
            this.label24.Text = "Ins Paid :";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(60, 8);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(25, 13);
            this.label25.TabIndex = 564259;
            this.label25.Text = "Rx :";
            // 
            // lblAWP
            // 
            this.lblAWP.AutoSize = true;
            this.lblAWP.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAWP.ForeColor = System.Drawing.Color.Navy;
            this.lblAWP.Location = new System.Drawing.Point(299, 8);
            this.lblAWP.Name = "lblAWP";
            this.lblAWP.Size = new System.Drawing.Size(30, 13);
            this.lblAWP.TabIndex = 564253;
            this.lblAWP.Text = "AWP";
            // 
            // lblNetProfit
            // 
            this.lblNetProfit.AutoSize = true;
            this.lblNetProfit.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNetProfit.ForeColor = System.Drawing.Color.Navy;
            this.lblNetProfit.Location = new System.Drawing.Point(1035, 8);
            this.lblNetProfit.Name = "lblNetProfit";
            this.lblNetProfit.Size = new System.Drawing.Size(22, 13);
            this.lblNetProfit.TabIndex = 564258;
            this.lblNetProfit.Text = "GP";
            // 
            // lblRx
            // 
            this.lblRx.AutoSize = true;
            this.lblRx.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRx.ForeColor = System.Drawing.Color.Navy;
            this.lblRx.Location = new System.Drawing.Point(82, 8);
            this.lblRx.Name = "lblRx";
            this.lblRx.Size = new System.Drawing.Size(19, 13);
            this.lblRx.TabIndex = 564252;
            this.lblRx.Text = "Rx";
            // 
            // lblAcqCost
            // 
            this.lblAcqCost.AutoSize = true;
            this.lblAcqCost.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcqCost.ForeColor = System.Drawing.Color.Navy;
            this.lblAcqCost.Location = new System.Drawing.Point(830, 8);
            this.lblAcqCost.Name = "lblAcqCost";
            this.lblAcqCost.Size = new System.Drawing.Size(48, 13);
            this.lblAcqCost.TabIndex = 564257;
            this.lblAcqCost.Text = "Acq Cost";
            // 
            // lblFee
            // 
            this.lblFee.AutoSize = true;
            this.lblFee.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFee.ForeColor = System.Drawing.Color.Navy;
            this.lblFee.Location = new System.Drawing.Point(1215, 9);
            this.lblFee.Name = "lblFee";
            this.lblFee.Size = new System.Drawing.Size(25, 13);
            this.lblFee.TabIndex = 564254;
            this.lblFee.Text = "Fee";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Navy;
            this.lblTotal.Location = new System.Drawing.Point(641, 8);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 564256;
            this.lblTotal.Text = "Total";
            // 
            // lblCopay
            // 
            this.lblCopay.AutoSize = true;
            this.lblCopay.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopay.ForeColor = System.Drawing.Color.Navy;
            this.lblCopay.Location = new System.Drawing.Point(471, 9);
            this.lblCopay.Name = "lblCopay";
            this.lblCopay.Size = new System.Drawing.Size(37, 13);
            this.lblCopay.TabIndex = 564255;
            this.lblCopay.Text = "Copay";
            // 
            // PaidPrescriptionLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.pnlSummaryDetails);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnGenReport);
            this.Controls.Add(this.btnPrintSummary);
            this.Controls.Add(this.tabPaidPrescriptionTab);
            this.Controls.Add(this.grpUnbilledPrescriptionLog);
            this.Name = "PaidPrescriptionLog";
            this.Text = "PaidPrescriptionLog";
            this.Load += new System.EventHandler(this.PaidPrescriptionLog_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PaidPrescriptionLog_KeyPress);
            this.pnlDisplayInfo.ResumeLayout(false);
            this.pnlDisplayInfo.PerformLayout();
            this.grpUnbilledPrescriptionLog.ResumeLayout(false);
            this.grpUnbilledPrescriptionLog.PerformLayout();
            this.tabPaidPrescriptionTab.ResumeLayout(false);
            this.Report.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.Summary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.pnlSummaryDetails.ResumeLayout(false);
            this.pnlSummaryDetails.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    } 
}
