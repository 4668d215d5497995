/*
 * Shows charge-account billed and received amounts for a range of whole months, in one of three
 * modes picked in cmbSearch: a per-month summary of all accounts, one patient's transactions, or
 * per-patient totals grouped under nursing homes. The constructor checks the user's rights before
 * it builds any control. Load sets the default range and fills the nursing-home list.
 * btnGenReport_Click builds SQL from the mode and dates, loads it through DB.GetData, binds it to
 * dgvSummary or dgvSearch, and writes totals into the grpTotal boxes. In nursing-home mode,
 * dgvformat inserts a subtotal header row per home, and SetColumnWidth colours those rows;
 * double-clicking a summary month opens a popup with that month's transactions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GlobalData;


namespace BelmeRix.AccountReceivables
{
    /// <summary>
    /// The form opens only when CheckUserRights passes. TotalBilled and TotalReceived are the only
    /// totals carried between steps, and they are rebuilt on every click in patient or nursing-home
    /// mode.
    /// </summary>
    public class ChgAccPaymentReceiveReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared helper used for every message box on this form.
        /// </summary>
        private static readonly GARLADOR.Validation Validation = GARLADOR.Validation.v;
        private Panel grpPrintMARDetails;
        private SearchCombo txtPName;
        private Button btnGenReport;
        private ComboBox cmbNursingHome;
        private Button btnCancel;
        private Label lblHeader;
        private Label lblNursingHome;
        /// <summary>
        /// Holds the result of the last Controls.Find in the Enter and Leave handlers; it is
        /// overwritten on each focus change.
        /// </summary>
        private Control[] Allctrls = null;
        /// <summary>
        /// Holds the rights string for this screen. Only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";
        private ComboBox cmbSearch;
        private Label label1;
        private DataGridView DGVPName;
        private DataGridView dgvSearch;
        private Date DtpFromDate;
        private Label lblFromDate;
        private Panel panel1;
        private Panel grpTotal;
        private TextBox txtTotalBalance;
        private TextBox txtTotalReceived;
        private TextBox txtTotalBilled;
        /// <summary>
        /// Running billed total for the patient and nursing-home modes. It is reset to zero at the
        /// start of each such report.
        /// </summary>
        private decimal TotalBilled = 0;
        /// <summary>
        /// Running received total, paired with TotalBilled and reset at the same point.
        /// </summary>
        private decimal TotalReceived = 0;
        private Label lbl__Note;
        private DataGridView dgvSummary;
        private LinkLabel linkLabel1;
        private Date DtpToDate;
        private Label label2;

            /// <summary>
            /// Tag stores the bool from CheckUserRights. When it is false, Close runs before
            /// InitializeComponent, so the form never gets its controls.
            /// </summary>
            public ChgAccPaymentReceiveReport()
        {
            try
            {
                this.Tag = CheckUserRights();
                
                // The cast is sound because CheckUserRights returns a bool on every path,
                // including its catch.
                if ((bool)this.Tag == false)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception Ex)
            {
                // Any failure here is shown to the user and then logged together with the
                // pharmacy, application folder, version and computer name.
                Validation.ErrorMsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "ChgAccPaymentReceiveReport", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns false for any rights value other than the two accepted ones, and for any
        /// exception. "ReadOnly" disables the whole form but still returns true, so the screen
        /// opens with no control taking input.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("480");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    // Disabling the form disables every child control at once, which gives
                    // view-only access.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception Ex)
            {
                Validation.ErrorMsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "ChgAccPaymentReceiveReport", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Sets the defaults and wires the patient search before the first report.
        /// PopulateNursingHome has to run before cmbSearch.SelectedIndex is set, because that
        /// setter raises cmbSearch_SelectedIndexChanged. That handler sets
        /// cmbNursingHome.SelectedIndex to 0, which throws on an empty combo.
        /// </summary>
        private void ChgAccPaymentReceiveReport_Load(object sender, EventArgs e)
        {
            try
            {
                // From defaults to January 1 of the current year. For a current date of day 15 of
                // March, From is January 1 and To is day 15 of February. btnGenReport_Click later
                // widens To to the end of February.
                DtpFromDate.Value = new DateTime(GlobalVariables.CurrentDate.Year, 1, 1);
                DtpToDate.Value = GlobalVariables.CurrentDate.AddMonths(-1);
                txtPName.Visible = false;
                dgvSearch.Visible = false;
                dgvSummary.Visible = false;
                // The patient result grid is moved and resized to sit under the search box, then
                // hidden until a search shows it.
                DGVPName.Location = new Point(221, 1);
                DGVPName.Size = new Size(712, 308);
                DGVPName.Visible = false;
                // Links the patient search control to DGVPName for its results and sets its type
                // to "Patient".
                this.txtPName.SetCtr = this.DGVPName;
                this.txtPName.CtrlType = "Patient";
                this.txtPName.TextBox1.Width = this.txtPName.Width;
                // Must come before the SelectedIndex assignment below; see the method comment.
                PopulateNursingHome();
                // Starts in mode 0 ("All"). Setting the index here also runs the mode handler,
                // which resets the patient and nursing-home inputs.
                cmbSearch.SelectedIndex = 0;
                btnGenReport.Focus();
                btnGenReport.Select();
            }
            catch (Exception ex)
            {
                Validation.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Loads active nursing homes (Status '1') sorted by name into cmbNursingHome. It inserts a
        /// "Select All" row with value "0" at index 0, and btnGenReport_Click treats index 0 as "no
        /// nursing-home filter". If the query returns null, the combo stays empty.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                DataTable dt = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status] ='1'  order by nursing_homename");
                if (dt != null)
                {
                    // The new row is inserted at position 0 so that "Select All" is always the
                    // first item.
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);

                    // Values are written by column position. This works only if the first two
                    // columns of RX_NursingHome are the ones named RecordId and Nursing_HomeName
                    // below.
                    dt.Rows[0][0] = "0"; //Value Member
                    dt.Rows[0][1] = "Select All";//Display Member

                    // DataSource is set before DisplayMember and ValueMember, and SelectedIndex is
                    // set after all three, so the first item is "Select All".
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                    cmbNursingHome.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Switches the input fields for the three modes: 0 "All", 1 "Patient", 2 "Nurshing Home".
        /// Each branch clears the patient text, resets the patient Tag to 0 and puts the
        /// nursing-home combo back on "Select All". This stops a patient or home picked in one mode
        /// from carrying over into another.
        /// </summary>
        private void cmbSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSearch.SelectedIndex == 0)
                {
                    txtPName.Visible = false;
                    txtPName.TextBox1.Text = "";
                    // btnGenReport_Click rejects a Tag of "" or "0" in patient mode, so the user
                    // must pick a patient again after each mode change.
                    txtPName.Tag = 0;
                    cmbNursingHome.SelectedIndex = 0;
                    lblNursingHome.Visible = true;
                    cmbNursingHome.Visible = true;
                    txtPName.TextBox1.Text = "";
                    btnGenReport.Focus();
                    btnGenReport.Select();
                }
                // In patient mode, the search box takes the place of the nursing-home combo; both
                // sit at the same spot. The "Name" label stays visible for both.
                if (cmbSearch.SelectedIndex == 1)
                {
                    txtPName.Visible = true;
                    txtPName.TextBox1.Text = "";
                    txtPName.Tag = 0;
                    cmbNursingHome.SelectedIndex = 0;
                    lblNursingHome.Visible = true;
                    cmbNursingHome.Visible = false;
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.SelectAll();
                }
                // Nursing-home mode shows the combo and moves focus to it.
                if (cmbSearch.SelectedIndex == 2)
                {
                    txtPName.Visible = false;
                    txtPName.TextBox1.Text = "";
                    txtPName.Tag = 0;
                    cmbNursingHome.SelectedIndex = 0;
                    lblNursingHome.Visible = true;
                    cmbNursingHome.Visible = true;
                    txtPName.TextBox1.Text = "";
                    cmbNursingHome.Focus();
                    cmbNursingHome.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Builds and runs the report for the current mode. Dates are snapped to whole months: From
        /// becomes day 1 of its month, and To becomes the last day of its month. Both are sent as
        /// MM/dd/yyyy strings. In the SQL, each transaction date is cut to the day with style 101,
        /// and a NULL date is treated as 01/01/1990, so it falls outside any recent range.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                string SqlCmd = "";
                DataTable dtHis = new DataTable();
                DateTime FromDate = GlobalVariables.CurrentDate;
                DateTime ToDate = GlobalVariables.CurrentDate;

                FromDate = new DateTime(DtpFromDate.Value.Year, DtpFromDate.Value.Month, 1);
                // Snaps To to day 1 of its month. The next line adds a month and steps back a day
                // to reach the month's last day. Example: To on day 15 of February becomes
                // February 1, then March 1, then February 28 or 29.
                ToDate = new DateTime(DtpToDate.Value.Year, DtpToDate.Value.Month, 1); ;
                ToDate = ToDate.Date.AddMonths(1).AddDays(-1);

                // Clears the totals before any branch runs, so a failed or empty report does not
                // show the previous figures.
                txtTotalReceived.Text = "0.00";
                txtTotalBilled.Text = "0.00";
                txtTotalBalance.Text = "0.00";
                if (cmbSearch.SelectedIndex == 0)
                {
                    string nhome = "";
                    // Mode 0 filters by nursing home only when a real home is selected. Index 0
                    // ("Select All") adds no condition.
                    if (cmbNursingHome.SelectedIndex > 0) nhome = " and pt.NursingID = '" + cmbNursingHome.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                    // Sums debits and credits over one set of transactions in the range. The set
                    // is the union of two groups: rows with a nonzero rxid whose rx_process status
                    // is in the listed set, and rows for which dbo.fn_IsNonZeroNumeric(rxid)
                    // returns 0. The nursing-home condition is applied to the joined patient.
                    SqlCmd = "select sum(convert(money,isnull(ct.AmtDebited,0))) as 'AmtBilled', sum(convert(money,isnull(ct.AmtCredited,0))) as 'AmtReceived' from RX_ChargeAccTransaction ct  left outer join rx_patient pt on pt.recordid=ct.patientid where ct.recordid in ( select C.recordid from RX_ChargeAccTransaction C  left join rx_process R on R.recordid = c.Rxid    where isnull(C.rxid,0) != 0 and R.rxstatus in (1,3,5,8,9,10,12,13)      and convert(datetime,convert(varchar, convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101))>= convert(datetime,'" + FromDate.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar,  convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101))<=convert(datetime,'" + ToDate.ToString("MM/dd/yyyy") + "' )  union select C.recordid from RX_ChargeAccTransaction C  where dbo.fn_IsNonZeroNumeric(C.rxid) =0        and convert(datetime,convert(varchar, convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101))>= convert(datetime,'" + FromDate.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar,  convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101))<=convert(datetime,'" + ToDate.ToString("MM/dd/yyyy") + "' )    ) " + nhome;
                    dtHis = DB.GetData(SqlCmd);

                    // Builds one row per month. Style 103 gives dd/mm/yyyy, and STUFF drops the
                    // first three characters to leave "mm/yyyy". For example, day 14 of month 03
                    // becomes "03/yyyy". Each month's start is rebuilt as "03/01/yyyy", and its
                    // end is found by adding a month and subtracting a day. AdjustmentDebit sums
                    // debits, and AdjustmentCredit sums credits, of non-payment rows with
                    // TransType 0 whose perticular lacks 'New Rx#'. PaymentReceived sums credits
                    // of IsPayment=1 rows. These three sums read the whole month and ignore the
                    // nursing-home filter and the status list.
                    DataTable dt = DB.GetData("select Month,AmtBilled-AdjustmentDebit AmtBilled,AdjustmentDebit,PaymentReceived,AdjustmentCredit,AmtReceived,Balance from ( select Month,AmtBilled,  isnull((select SUM(convert(money,isnull(Debit,'0'))) AdjustmentAmt from ( select AmtDebited as 'Debit' from RX_ChargeAccTransaction  where isnull(IsPayment,0)=0 and ISNULL(TransType,0) =0  and CHARINDEX('New Rx#',perticular) <=0 and convert(datetime,convert(varchar, convert(datetime,isnull(TransactionDate,'01/01/1990')),101)) >=  convert(datetime,substring(Month,1,2)+'/01/'+STUFF(Month,1,3,''))  and convert(datetime,convert(varchar,  convert(datetime,isnull(TransactionDate, '01/01/1990')),101)) <=convert(datetime,convert(varchar(20),dateadd(dd,-1,DATEADD(mm,1,convert(datetime,substring(Month,1,2)+'/01/'+STUFF(Month,1,3,'')))), 101)) )abc),'0.00') AdjustmentDebit, isnull((select SUM(convert(money,isnull(Credit,'0')))  from ( select amtcredited as 'Credit' from RX_ChargeAccTransaction  where isnull(IsPayment,0)=1 and convert(datetime,convert(varchar, convert(datetime,isnull(TransactionDate,'01/01/1990')),101)) >=  convert(datetime,substring(Month,1,2)+'/01/'+STUFF(Month,1,3,''))  and convert(datetime,convert(varchar, convert(datetime,isnull(TransactionDate, '01/01/1990')),101))  <=convert(datetime,convert(varchar(20),dateadd(dd,-1,DATEADD(mm,1,convert(datetime,substring(Month,1,2)+'/01/'+STUFF(Month,1,3,'')))),101)) )abc),'0.00') PaymentReceived, isnull((select SUM(convert(money,isnull(Credit,'0'))) AdjustmentAmt from (  select AmtDebited as 'Debit',amtcredited as 'Credit' from RX_ChargeAccTransaction  where isnull(IsPayment,0)=0 and ISNULL(TransType,0) =0  and CHARINDEX('New Rx#',perticular) <=0 and  convert(datetime,convert(varchar, convert(datetime,isnull(TransactionDate,'01/01/1990')),101)) >=  convert(datetime,substring(Month,1,2)+'/01/'+STUFF(Month,1,3,'')) and convert(datetime,convert(varchar,  convert(datetime,isnull(TransactionDate, '01/01/1990')),101)) <=convert(datetime,convert(varchar(20),dateadd(dd,-1,DATEADD(mm,1,convert(datetime,substring(Month,1,2)+'/01/'+STUFF(Month,1,3,'')))), 101)) )abc),'0.00') AdjustmentCredit, AmtReceived, round(convert(money,isnull(convert(money,isnull(AmtBilled,0))- convert(money,isnull(AmtReceived,0)),0)),2) Balance from (select  STUFF(CONVERT(varchar(10), transactiondate,103),1,3,'') Month, round(sum(convert(money,isnull(AmtDebited,0))),2) as 'AmtBilled', round(sum(convert(money,isnull(AmtCredited,0))),2) as 'AmtReceived' from RX_ChargeAccTransaction left outer join rx_patient pt on pt.recordid=RX_ChargeAccTransaction.patientid where RX_ChargeAccTransaction.recordid in ( select C.recordid from RX_ChargeAccTransaction C  left join rx_process R on R.recordid = c.Rxid where isnull(C.rxid,0) != 0 and R.rxstatus in (1,3,5,8,9,10,12,13)  and convert(datetime,convert(varchar, convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101)) >=  convert(datetime,'" + FromDate.ToString("MM/dd/yyyy") + "')  and convert(datetime,convert(varchar,  convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101)) <=convert(datetime,'" + ToDate.ToString("MM/dd/yyyy") + "')  union select C.recordid from RX_ChargeAccTransaction C  where dbo.fn_IsNonZeroNumeric(C.rxid) =0  and convert(datetime,convert(varchar, convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101))>=  convert(datetime,'" + FromDate.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar,   convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101)) <=convert(datetime,'" + ToDate.ToString("MM/dd/yyyy") + "' ) ) " + nhome + " group by STUFF(CONVERT(varchar(10), transactiondate,103),1,3,'') )abc)pqr order by Month asc");


                    // Balance is computed inside the query before AdjustmentDebit is taken off
                    // AmtBilled. For example, billed 500, received 320 and adjustment debit 50
                    // give AmtBilled 450 but Balance 180.
                    if (dt.Rows.Count > 0)
                    {
                        dgvSummary.DataSource = dt;
                        dgvSummary.Visible = true;

                        // Passes the amount column names to the shared grid setup before this form
                        // sets its own widths and formats.
                        ClsGeneral.DgvSetting(dgvSummary, false, "AdjustmentDebit,AdjustmentCredit,PaymentReceived,AmtBilled,AmtReceived,Balance", "");
                        dgvSummary.DefaultCellStyle.Font = new Font(dgvSummary.DefaultCellStyle.Font.FontFamily, 8.75f, FontStyle.Bold);
                        dgvSummary.ReadOnly = true;
                        dgvSummary.Columns["Month"].Width = 150;
                        dgvSummary.Columns["AmtBilled"].Width = 200;
                        dgvSummary.Columns["AdjustmentDebit"].Width = 200;
                        dgvSummary.Columns["PaymentReceived"].Width = 200;
                        dgvSummary.Columns["AdjustmentCredit"].Width = 200;
                        dgvSummary.Columns["AmtReceived"].Width = 250;
                        dgvSummary.Columns["Balance"].Width = 150;
                        // The "0.00##" format always shows two decimals and shows up to two more
                        // only when they are nonzero.
                        dgvSummary.Columns["AmtBilled"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["AmtReceived"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["Balance"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["PaymentReceived"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["AdjustmentDebit"].DefaultCellStyle.Format = "0.00##";
                        dgvSummary.Columns["AdjustmentCredit"].DefaultCellStyle.Format = "0.00##";

                    }
                    else
                    {
                        // An empty month list unbinds the grid and leaves it as it was.
                        dgvSummary.DataSource = null;
                    }
                    // Mode 0 shows only the summary grid, so the detail grid is unbound and
                    // hidden.
                    dgvSearch.DataSource = null;
                    grpTotal.Visible = true;
                    dgvSearch.Visible = false;


                    // A SUM with no GROUP BY always returns exactly one row, so Rows[0] exists.
                    // When no transaction matches, both sums are NULL, the numeric check fails,
                    // and the boxes keep "0.00".
                    if (ClsGeneral.IsNumeric(dtHis.Rows[0]["AmtReceived"].ToString().Trim()) && ClsGeneral.IsNumeric(dtHis.Rows[0]["AmtBilled"].ToString().Trim()))
                    {
                        txtTotalReceived.Text = "Total Amount Received : " + string.Format("{0:0.00}", Convert.ToDecimal(dtHis.Rows[0]["AmtReceived"].ToString().Trim())); ;
                        txtTotalBilled.Text = "Total Amount Billed : " + string.Format("{0:0.00}", Convert.ToDecimal(dtHis.Rows[0]["AmtBilled"].ToString().Trim()));
                        // Balance is billed minus received. For example, 1200.50 billed and 800.25
                        // received give "Balance : 400.25".
                        txtTotalBalance.Text = "Balance : " + string.Format("{0:0.00}", (Convert.ToDecimal(dtHis.Rows[0]["AmtBilled"].ToString().Trim()) - Convert.ToDecimal(dtHis.Rows[0]["AmtReceived"].ToString().Trim())));
                    }
                    // Fonts are set after the text, in both the matched and the empty case.
                    txtTotalReceived.Font = new Font("arial", 13, System.Drawing.FontStyle.Bold);
                    txtTotalBilled.Font = new Font("arial", 13, System.Drawing.FontStyle.Bold);
                    txtTotalBalance.Font = new Font("arial", 13, System.Drawing.FontStyle.Bold);
                }
                if (cmbSearch.SelectedIndex == 1)
                {
                    // A patient must be chosen; a Tag of "" or "0" means none was picked since the
                    // last mode change.
                    if ((txtPName.Tag.ToString().Trim() == "" || txtPName.Tag.ToString().Trim() == "0") || txtPName.TextBox1.ToString().Trim() == "")
                    {
                        Validation.MsgBox("Invalid Patient.");
                        return;
                    }


                    // Lists the chosen patient's transactions in the range. The same two-group
                    // union as in mode 0 is used, here split into two SELECTs joined by UNION.
                    // Each row carries the patient name, the upper-cased billing address with
                    // state, the amounts, perticular as Description, the date and the upper-cased
                    // remark.
                    SqlCmd = " select c.recordid,p.PName,upper(b.Address + ', ' + isnull(b.city,'')+ ' - ' + m.Description + ' - ' + isnull(b.Zip,'')) as 'Address', replace(convert(money,isnull(c.amtdebited,0)),'.oo','') as 'AmtBilled', replace(convert(money,isnull(c.amtcredited,0)),'.oo','') as 'AmtReceived', c.perticular as 'Description', c.TransactionDate as 'Date', upper(c.Remark) as 'Remark'  from RX_ChargeAccTransaction c   left join rx_process R on R.recordid = c.Rxid          left join rx_patient p on p.recordid=c.patientid  left join rx_billing b on b.recordid=c.billingid left join rx_master m on m.recordid=isnull(p.state,0)   where isnull(C.rxid,0) != 0 and R.rxstatus in (1,3,5,8,9,10,12,13) and p.recordid='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "'  and convert(datetime,convert(varchar, convert(datetime,isnull(c.TransactionDate,'01/01/1990')),101))>=convert(datetime,'" + FromDate.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar, convert(datetime,isnull(c.TransactionDate,'01/01/1990')),101))<=convert(datetime,'" + ToDate.ToString("MM/dd/yyyy") + "') ";
                    SqlCmd = SqlCmd + " union select c.recordid,p.PName,upper(b.Address + ', ' + isnull(b.city,'')+ ' - ' + m.Description + ' - ' + isnull(b.Zip,'')) as 'Address', replace(convert(money,isnull(c.amtdebited,0)),'.oo','') as 'AmtBilled', replace(convert(money,isnull(c.amtcredited,0)),'.oo','') as 'AmtReceived', c.perticular as 'Description', c.TransactionDate as 'Date', upper(c.Remark) as 'Remark'  from RX_ChargeAccTransaction c left join rx_patient p on p.recordid=c.patientid  left join rx_billing b on b.recordid=c.billingid left join rx_master m on m.recordid=isnull(p.state,0)   where  dbo.fn_IsNonZeroNumeric(c.rxid) =0    and p.recordid='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "'  and convert(datetime,convert(varchar, convert(datetime,isnull(c.TransactionDate,'01/01/1990')),101))>=convert(datetime,'" + FromDate.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar, convert(datetime,isnull(c.TransactionDate,'01/01/1990')),101))<=convert(datetime,'" + ToDate.ToString("MM/dd/yyyy") + "') ";

                    // Wraps the union and numbers the rows by recordid descending, so SNo 1 is the
                    // highest record id.
                    dtHis = DB.GetData("select row_number() over(order by recordid desc) as 'SNo', * from (" + SqlCmd + ") abc  order by recordid desc ");
                }
                if (cmbSearch.SelectedIndex == 2)
                {
                    string nhome = "";
                    if (cmbNursingHome.DataSource == null) nhome = " where p.NursingID != '0'";
                    // Index 0 lists every patient with a NursingID other than '0'. Any other index
                    // limits the list to the selected home.
                    if (cmbNursingHome.SelectedIndex == 0) nhome = " where p.NursingID != '0'"; else nhome = " where p.NursingID = '" + cmbNursingHome.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                    // Totals debits and credits per patient and billing id over the same kind of
                    // transaction union. It then joins patient, billing address, nursing home and
                    // state, and orders the rows by home name and then patient name. This ordering
                    // keeps each home's rows together for dgvformat.
                    SqlCmd = "select row_number() over(order by p.PName) as 'SNo',nh.Nursing_HomeName LTC,p.NursingID,p.PName PName,upper(b.Address + ', ' + isnull(b.city,'')+ ' - ' + m.Description + ' - ' + isnull(b.Zip,'')) as 'Address',AmtBilled,AmtReceived from ( select isnull(patientid,0) patientid ,isnull(billingid,0)  billingid,replace(sum(convert(money,isnull(amtdebited,0))),'.oo','') as 'AmtBilled', replace(sum(convert(money,isnull(amtcredited,0))),'.oo','') as 'AmtReceived'   from RX_ChargeAccTransaction where recordid in ( select C.recordid from RX_ChargeAccTransaction C  left join rx_process R on R.recordid = c.Rxid    where isnull(C.rxid,0) != 0 and R.rxstatus in (1,3,5,8,9,10,12)      and convert(datetime,convert(varchar, convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101))>= convert(datetime,'" + FromDate.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar,  convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101))<=convert(datetime,'" + ToDate.ToString("MM/dd/yyyy") + "' )  union select C.recordid from RX_ChargeAccTransaction C  where dbo.fn_IsNonZeroNumeric(C.rxid) =0        and convert(datetime,convert(varchar, convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101))>= convert(datetime,'" + FromDate.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar,  convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101))<=convert(datetime,'" + ToDate.ToString("MM/dd/yyyy") + "' ) ) group by patientid,billingid  ) abc  left join rx_patient p on p.recordid=abc.patientid left join rx_billing b on b.recordid=abc.billingid  left join RX_NursingHome nh on nh.recordid=p.NursingID left join rx_master m on m.recordid=isnull(p.state,0) " + nhome + "  order by nh.Nursing_HomeName,p.PName ";
                    dtHis = DB.GetData(SqlCmd);
                    // Reshapes the rows so each home gets a subtotal header row. The result
                    // replaces dtHis.
                    if (dtHis.Rows.Count > 0) dtHis = dgvformat(dtHis, false);
                }

                // Patient and nursing-home modes share the detail grid, the totals loop and the
                // empty-result handling.
                if (cmbSearch.SelectedIndex != 0)
                {
                    TotalBilled = 0;
                    TotalReceived = 0;
                    dgvSearch.Visible = true;
                    grpTotal.Visible = true;
                    dgvSummary.Visible = false;
                    // Column setup depends on the mode, because each mode's query returns
                    // different columns.
                    if (dtHis.Rows.Count > 0)
                    {
                        dgvSearch.DataSource = dtHis;
                        if (cmbSearch.SelectedIndex == 1)
                        {
                            SetColumnWidth(true);
                        }
                        if (cmbSearch.SelectedIndex == 2)
                        {
                            SetColumnWidth(false);
                        }

                        // Only rows with a nonempty SNo are added up. In nursing-home mode this
                        // skips the header rows, which already hold subtotals. For example, a home
                        // whose patients billed 100 and 50 adds 150, not 300. An empty amount
                        // counts as 0, and a row that fails to convert is skipped by the empty
                        // catch.
                        foreach (DataRow dr in dtHis.Rows)
                        {
                            try
                            {
                                if (dr["SNo"].ToString().Trim() != "")
                                {
                                    TotalBilled = TotalBilled + Convert.ToDecimal(dr["AmtBilled"].ToString().Trim() == "" ? "0" : dr["AmtBilled"].ToString().Trim());
                                    TotalReceived = TotalReceived + Convert.ToDecimal(dr["AmtReceived"].ToString().Trim() == "" ? "0" : dr["AmtReceived"].ToString().Trim());
                                }
                            }
                            catch
                            { }
                        }
                        // Shows the totals with two decimals; the balance is billed minus
                        // received.
                        txtTotalReceived.Text = "Total Amount Received : " + string.Format("{0:0.00}", TotalReceived);
                        txtTotalBilled.Text = "Total Amount Billed : " + string.Format("{0:0.00}", TotalBilled);
                        txtTotalBalance.Text = "Balance : " + string.Format("{0:0.00}", ( TotalBilled - TotalReceived));
                    }
                    // With no rows, the totals and grid are cleared and a message is shown. The
                    // return skips the font change below.
                    if (dtHis.Rows.Count <= 0)
                    {
                        txtTotalReceived.Text = "0.00";
                        txtTotalBilled.Text = "0.00";
                        txtTotalBalance.Text = "0.00";
                        dgvSearch.DataSource = null;
                        Validation.MsgBox("No Record Found.");
                        return;
                    }

                    txtTotalReceived.Font = new Font("arial", 13, System.Drawing.FontStyle.Bold);
                    txtTotalBilled.Font = new Font("arial", 13, System.Drawing.FontStyle.Bold);
                    txtTotalBalance.Font = new Font("arial", 13, System.Drawing.FontStyle.Bold);
                }
            }
            catch (Exception ex)
            {
                Validation.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Returns a copy of Dt with one header row per distinct NursingID, in order of first
        /// appearance, each followed by that home's rows. The header row puts the home name (LTC)
        /// in PName, has an empty SNo, and holds the home's billed and received subtotals. The
        /// copied rows get SNo renumbered from 1 within each home. Errors on single rows are
        /// swallowed, so a failed row is simply left out.
        /// </summary>
        DataTable dgvformat(DataTable Dt, bool ShowMsg)
        {
            // Clone copies the columns only, so the output starts with no rows.
            DataTable dt = Dt.Clone();
            try
            {
                double Total = 0, Tot = 0;
                // Comma-separated list of NursingIDs already handled, used to process each home
                // once.
                string rid = "";
                DataRow[] dr;
                DataRow drn, drow;
                int id = 1;

                foreach (System.Data.DataRow row in Dt.Rows)
                {
                    try
                    {
                        // The leading comma makes the match exact on the ID. For example, with rid
                        // "11," the search ",11," does not contain ",1,", so home 1 is not
                        // mistaken for home 11.
                        if (("," + rid).Contains("," + row["NursingID"].ToString() + ",")) { continue; }
                        rid = rid + row["NursingID"].ToString() + ",";
                        // Collects every input row for this home to copy and subtotal.
                        dr = Dt.Select("NursingID='" + row["NursingID"].ToString() + "'");
                        if (dr.Length > 0)
                        {
                            Total = 0;
                            Tot = 0;
                            drn = dt.NewRow();
                            // The header row gets only the home name. Its SNo stays empty, and
                            // that is how SetColumnWidth and the totals loop in btnGenReport_Click
                            // recognise it.
                            drn["Pname"] = dr[0]["LTC"].ToString();
                            dt.Rows.Add(drn);
                            id = 1;
                            Total = 0;
                            Tot = 0;
                            foreach (DataRow Row in dr)
                            {
                                try
                                {
                                    // Amounts are text, so each one is checked as numeric before
                                    // it is added. Non-numeric amounts add nothing to the
                                    // subtotal.
                                    if (ClsGeneral.IsNumeric(Row["AmtBilled"].ToString().Trim())) Total = Total + Convert.ToDouble(Row["AmtBilled"].ToString().Trim());
                                    if (ClsGeneral.IsNumeric(Row["AmtReceived"].ToString().Trim())) Tot = Tot + Convert.ToDouble(Row["AmtReceived"].ToString().Trim());
                                    drow = dt.NewRow();
                                    foreach (DataColumn dc in dt.Columns)
                                    {
                                        try
                                        {
                                            // SNo restarts at 1 for each home. Every other column
                                            // is copied as a string, and a missing column is
                                            // skipped by the catch.
                                            if (dc.ColumnName == "SNo")
                                            {
                                                drow[dc.ColumnName] = id.ToString();
                                            }
                                            else
                                                drow[dc.ColumnName] = Row[dc.ColumnName].ToString();
                                        }
                                        catch
                                        { }
                                    }
                                    dt.Rows.Add(drow);
                                    id = id + 1;
                                }
                                catch
                                { }
                            }
                            // Subtotals are written into the header row after its home's rows are
                            // copied. The row was already added, so the change shows in the table.
                            drn["AmtBilled"] = string.Format("{0:0.00}", Total);
                            drn["AmtReceived"] = string.Format("{0:0.00}", Tot);
                            // Marks the added rows as unchanged in the table's row state.
                            dt.AcceptChanges();
                        }
                    }
                    catch
                    { }
                }
            }
            catch (Exception Ex)
            {
                Validation.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ShippingOrderQ", "GetRxData", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            // Returns whatever was built. If an error stops the loop early, the table holds only
            // the homes finished so far.
            return dt;
        }

        /// <summary>
        /// Cancel only closes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets up dgvSearch columns for the mode. ByPatient true is patient mode, and false is
        /// nursing-home mode, where the LTC and NursingID columns are hidden. In nursing-home mode,
        /// each row whose SNo is empty (a home header from dgvformat) is painted light green in
        /// bold Arial. A row whose SNo cell cannot be read is skipped by the catch.
        /// </summary>
        private void SetColumnWidth(bool ByPatient)
        {
            try
            {
                // Passes the amount column names and the "SNo,Select" list to the shared grid
                // setup before this method sets its own widths.
                ClsGeneral.DgvSetting(dgvSearch, false, "AmtBilled,AmtReceived", "SNo,Select");
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvSearch.ReadOnly = false;
                if (ByPatient == false)
                {

                    dgvSearch.Columns["LTC"].Visible = false;
                    dgvSearch.Columns["NursingID"].Visible = false;
                    dgvSearch.Columns["SNo"].Width = 25;
                    dgvSearch.Columns["SNo"].HeaderText = "";
                    dgvSearch.Columns["PName"].Width = 150;
                    dgvSearch.Columns["Address"].Width = 180;
                    dgvSearch.Columns["AmtBilled"].Width = 100;
                    dgvSearch.Columns["AmtReceived"].Width = 100;

                    foreach (DataGridViewRow row in dgvSearch.Rows)
                    {
                        try
                        {
                            // A DBNull SNo cell converts to "", so this test picks out the home
                            // header rows.
                            if (row.Cells["SNo"].Value.ToString() == "")
                            {
                                row.DefaultCellStyle.BackColor = Color.LightGreen;
                                row.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                                row.DefaultCellStyle.Font = new Font("Arial", 8, FontStyle.Bold);
                            }
                        }
                        catch
                        { }
                    }
                }
                else
                {
                    dgvSearch.Columns["SNo"].Width = 25;
                    dgvSearch.Columns["SNo"].HeaderText = "";
                    dgvSearch.Columns["PName"].Width = 120;
                    dgvSearch.Columns["Address"].Width = 150;
                    dgvSearch.Columns["AmtBilled"].Width = 60;
                    dgvSearch.Columns["AmtReceived"].Width = 100;
                    dgvSearch.Columns["Description"].Width = 100;
                    dgvSearch.Columns["Date"].Width = 60;
                    dgvSearch.Columns["Remark"].Width = 100;
                }
                // The record id column appears only in patient mode, so it is hidden only when it
                // exists.
                if (dgvSearch.Columns["Recordid"] != null) dgvSearch.Columns["Recordid"].Visible = false;
                // The note names only the year of the From date, even when the range ends in a
                // later year.
                lbl__Note.Text = "Account Summary for Year " + DtpFromDate.Value.Year.ToString() + " (Does not include previous balance if any)";
            }
            catch (Exception ex)
            {
                Validation.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// On focus, finds the control by name through all nested containers and applies the
        /// current-control colour to the first match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// On leaving, restores the normal colour on the first control with the same name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover handler, so tabbing to a button looks the same as
        /// hovering over it.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing focus reuses the mouse-leave handler.
        /// </summary>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look, passing its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Enter key (13) moves to the patient search box.
        /// </summary>
        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) txtPName.Focus();
        }

        /// <summary>
        /// Enter in the patient search moves to the From date.
        /// </summary>
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) DtpFromDate.Focus();
        }

        /// <summary>
        /// Enter in the nursing-home combo also moves to the From date.
        /// </summary>
        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) DtpFromDate.Focus();
        }

        /// <summary>
        /// Enter in the From date moves to Generate; To is skipped in this key chain.
        /// </summary>
        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) btnGenReport.Focus();
        }

        /// <summary>
        /// Sorting setup is passed to the shared helper. Any error is ignored.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the transactions for the double-clicked summary month. Header clicks (index -1)
        /// are ignored. The "mm/yyyy" month is split and rebuilt as "mm/01/yyyy"; for example,
        /// "07/yyyy" gives July 1, and the end date is July 31. The query uses the same two-group
        /// transaction union as the report. It shows the patient, the home name or 'Retail' when
        /// there is none, and the amounts, newest first. The nursing-home filter is not applied.
        /// Errors are swallowed silently.
        /// </summary>
        private void dgvSummary_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    string Month = dgvSummary.Rows[e.RowIndex].Cells["Month"].Value.ToString().Trim();
                    string[] Parts = Month.Split('/');
                    // Rebuilds day 1 of the month from the mm and yyyy parts. The next line steps
                    // to the month's last day.
                    DateTime dt1 = Convert.ToDateTime(Parts[0] + "/01/" + Parts[1]);
                    DateTime dt = dt1.AddMonths(1).AddDays(-1);
                    string SqlCmd = "select ROW_NUMBER() over(order by TransactionDate desc) as 'SNo',pt.PName,ltrim(rtrim(upper(isnull(nh.Nursing_HomeName,'Retail')))) NhName,abc.Perticular, convert(money,isnull(abc.AmtDebited,0)) AmtDebited,convert(money,isnull(abc.AmtCredited,0)) AmtCredited,convert(varchar(20),abc.TransactionDate,101) Date from ( select C.PatientID,Perticular,AmtDebited,AmtCredited,transactiondate from RX_ChargeAccTransaction C  left join rx_process R on R.recordid = c.Rxid  where isnull(C.rxid,0) != 0 and R.rxstatus in (1,3,5,8,9,10,12)    and convert(datetime,convert(varchar, convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101))  >= convert(datetime,'" + dt1.ToString("MM/dd/yyyy") + "')  and convert(datetime,convert(varchar,  convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101)) <=convert(datetime,'" + dt.ToString("MM/dd/yyyy") + "') union   select PatientID,Perticular,AmtDebited,AmtCredited,transactiondate from RX_ChargeAccTransaction C  where dbo.fn_IsNonZeroNumeric(C.rxid) =0  and convert(datetime,convert(varchar,  convert(datetime,isnull(C.TransactionDate,'01/01/1990')),101))>=  convert(datetime,'" + dt1.ToString("MM/dd/yyyy") + "')  and convert(datetime,convert(varchar,   convert(datetime,isnull(C.TransactionDate, '01/01/1990')),101)) <=convert(datetime,'" + dt.ToString("MM/dd/yyyy") + "') )abc  left outer join RX_Patient pt on pt.RecordID=abc.PatientID left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID order by TransactionDate desc";
                    DataTable dt2 = DB.GetData(SqlCmd);
                    if (dt2.Rows.Count > 0)
                    {
                        // The popup gets its data through dtHis and its note text before it is
                        // shown.
                        PopUp.ChargeAccTransactionDetail frm = new PopUp.ChargeAccTransactionDetail();
                        ClsGeneral.MDIFormSetting(frm);
                        frm.lbl__Note.Text = "Account Summary for " + Month + " (Does not include previous balance if any)";
                        frm.dtHis = dt2;
                        ClsGeneral.BackGroundPopup(frm);
                    }
                    else
                    {
                        // With no transactions, a message is shown and focus goes back to
                        // Generate.
                        Validation.MsgBox("Transaction Detail Not Found");
                        btnGenReport.Focus();
                        btnGenReport.Select();
                    }
                }
            }
            catch
            { }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when it exists, then lets the base form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPrintMARDetails = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSearch = new System.Windows.Forms.ComboBox();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.grpTotal = new System.Windows.Forms.Panel();
            this.lbl__Note = new System.Windows.Forms.Label();
            this.txtTotalBalance = new System.Windows.Forms.TextBox();
            this.txtTotalReceived = new System.Windows.Forms.TextBox();
            this.txtTotalBilled = new System.Windows.Forms.TextBox();
            this.DtpFromDate = new GARLADOR.Date();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.DtpToDate = new GARLADOR.Date();
            this.label2 = new System.Windows.Forms.Label();
            this.grpPrintMARDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.grpTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPrintMARDetails
            // 
            this.grpPrintMARDetails.Controls.Add(this.DtpToDate);
            this.grpPrintMARDetails.Controls.Add(this.label2);
            this.grpPrintMARDetails.Controls.Add(this.linkLabel1);
            this.grpPrintMARDetails.Controls.Add(this.DtpFromDate);
            this.grpPrintMARDetails.Controls.Add(this.lblFromDate);
            this.grpPrintMARDetails.Controls.Add(this.label1);
            this.grpPrintMARDetails.Controls.Add(this.cmbSearch);
            this.grpPrintMARDetails.Controls.Add(this.btnGenReport);
            this.grpPrintMARDetails.Controls.Add(this.cmbNursingHome);
            this.grpPrintMARDetails.Controls.Add(this.btnCancel);
            this.grpPrintMARDetails.Controls.Add(this.lblHeader);
            this.grpPrintMARDetails.Controls.Add(this.lblNursingHome);
            this.grpPrintMARDetails.Controls.Add(this.txtPName);
            this.grpPrintMARDetails.Location = new System.Drawing.Point(3, 3);
            this.grpPrintMARDetails.Name = "grpPrintMARDetails";
            this.grpPrintMARDetails.Size = new System.Drawing.Size(1422, 57);
            this.grpPrintMARDetails.TabIndex = 2;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(1035, 7);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(267, 13);
            this.linkLabel1.TabIndex = 767564954;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Double click on Record to check Transaction Details...";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(905, 35);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 767564953;
            this.lblFromDate.Text = "From";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(229, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 767564952;
            this.label1.Text = "Search By ";
            // 
            // cmbSearch
            // 
            this.cmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Items.AddRange(new object[] {
            "All",
            "Patient",
            "Nurshing Home"});
            this.cmbSearch.Location = new System.Drawing.Point(292, 31);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.Size = new System.Drawing.Size(106, 21);
            this.cmbSearch.TabIndex = 1;
            this.cmbSearch.SelectedIndexChanged += new System.EventHandler(this.cmbSearch_SelectedIndexChanged);
            this.cmbSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSearch_KeyPress);
            this.cmbSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(1221, 29);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(99, 24);
            this.btnGenReport.TabIndex = 5;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(445, 31);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(445, 21);
            this.cmbNursingHome.TabIndex = 2;
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1328, 29);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(209, 19);
            this.lblHeader.TabIndex = 767564948;
            this.lblHeader.Text = "Charge Account Summary";
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Location = new System.Drawing.Point(406, 35);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(35, 13);
            this.lblNursingHome.TabIndex = 8;
            this.lblNursingHome.Text = "Name";
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(19, 1);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(1403, 308);
            this.DGVPName.TabIndex = 767564915;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(0, 0);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1422, 640);
            this.dgvSearch.TabIndex = 767564914;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvSearch);
            this.panel1.Controls.Add(this.DGVPName);
            this.panel1.Controls.Add(this.dgvSummary);
            this.panel1.Location = new System.Drawing.Point(3, 61);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1422, 640);
            this.panel1.TabIndex = 767564916;
            // 
            // dgvSummary
            // 
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Location = new System.Drawing.Point(0, 0);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Size = new System.Drawing.Size(1422, 640);
            this.dgvSummary.TabIndex = 767564916;
            this.dgvSummary.TabStop = false;
            this.dgvSummary.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellDoubleClick);
            // 
            // grpTotal
            // 
            this.grpTotal.Controls.Add(this.lbl__Note);
            this.grpTotal.Controls.Add(this.txtTotalBalance);
            this.grpTotal.Controls.Add(this.txtTotalReceived);
            this.grpTotal.Controls.Add(this.txtTotalBilled);
            this.grpTotal.Location = new System.Drawing.Point(3, 703);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(1422, 63);
            this.grpTotal.TabIndex = 767564917;
            // 
            // lbl__Note
            // 
            this.lbl__Note.AutoSize = true;
            this.lbl__Note.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl__Note.ForeColor = System.Drawing.Color.Crimson;
            this.lbl__Note.Location = new System.Drawing.Point(19, 7);
            this.lbl__Note.Name = "lbl__Note";
            this.lbl__Note.Size = new System.Drawing.Size(108, 14);
            this.lbl__Note.TabIndex = 767564921;
            this.lbl__Note.Text = "Account Summary";
            // 
            // txtTotalBalance
            // 
            this.txtTotalBalance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBalance.Location = new System.Drawing.Point(795, 27);
            this.txtTotalBalance.Multiline = true;
            this.txtTotalBalance.Name = "txtTotalBalance";
            this.txtTotalBalance.ReadOnly = true;
            this.txtTotalBalance.Size = new System.Drawing.Size(288, 27);
            this.txtTotalBalance.TabIndex = 767564920;
            this.txtTotalBalance.TabStop = false;
            // 
            // txtTotalReceived
            // 
            this.txtTotalReceived.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalReceived.Location = new System.Drawing.Point(407, 27);
            this.txtTotalReceived.Multiline = true;
            this.txtTotalReceived.Name = "txtTotalReceived";
            this.txtTotalReceived.ReadOnly = true;
            this.txtTotalReceived.Size = new System.Drawing.Size(378, 27);
            this.txtTotalReceived.TabIndex = 767564919;
            this.txtTotalReceived.TabStop = false;
            // 
            // txtTotalBilled
            // 
            this.txtTotalBilled.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBilled.Location = new System.Drawing.Point(19, 27);
            this.txtTotalBilled.Multiline = true;
            this.txtTotalBilled.Name = "txtTotalBilled";
            this.txtTotalBilled.ReadOnly = true;
            this.txtTotalBilled.Size = new System.Drawing.Size(377, 27);
            this.txtTotalBilled.TabIndex = 767564918;
            this.txtTotalBilled.TabStop = false;
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "  MMM yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(941, 31);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(110, 21);
            this.DtpFromDate.TabIndex = 3;
            this.DtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFromDate_KeyPress);
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(445, 29);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.Size = new System.Drawing.Size(445, 25);
            this.txtPName.TabIndex = 1;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "  MMM yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(1100, 31);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(110, 21);
            this.DtpToDate.TabIndex = 767564955;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(1064, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 767564956;
            this.label2.Text = "To";
            // 
            // ChgAccPaymentReceiveReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpTotal);
            this.Controls.Add(this.grpPrintMARDetails);
            this.Name = "ChgAccPaymentReceiveReport";
            this.Text = "ChgAccPaymentReceiveReport";
            this.Load += new System.EventHandler(this.ChgAccPaymentReceiveReport_Load);
            this.grpPrintMARDetails.ResumeLayout(false);
            this.grpPrintMARDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
