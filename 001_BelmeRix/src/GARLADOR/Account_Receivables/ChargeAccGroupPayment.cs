/*
 * Shows the open balances of a charge-account group up to a chosen date and records, edits or
 * deletes the group's payments, with print and Excel export of the grid. The flow starts when Load
 * fills the group combo. Generate then calls getdata, which binds the statement to dgvDisplayPrint
 * and works out the totals. The Payment button sums the checked rows and opens a PatientPayment
 * dialog. Edit Payment calls getRetunData, which rebinds the same grid to the group's payment list
 * and adds an Edit button column. Cell clicks and the sequence box route to GetPopup, and the
 * grid, totalbalance and objPatientPayment are shared across these steps, so a statement must be
 * loaded before paying or listing payments.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System.Collections.Generic;

#endregion

namespace GARLADOR.Account_Receivables
{
    /// <summary>
    /// The form runs its user-rights check in the constructor before any control exists. One grid
    /// is reused for two views: the balance statement and the list of recorded payments. Columns
    /// are looked up by name throughout, so each view depends on the column names returned by its
    /// query.
    /// </summary>
    public class ChargeAccGroupPayment : Form
    {
        /// <summary>
        /// Holds the result of the most recent Controls.Find in the Enter and Leave handlers and is
        /// overwritten on every focus change.
        /// </summary>
        private Control[] Allctrls;
        private string[] CtrlNames;
        /// <summary>
        /// Created new each time a payment or edit dialog opens. Its IsSaved flag is read after the
        /// dialog closes to decide whether the screen is reset.
        /// </summary>
        private PatientPayment objPatientPayment;

        #region Var

        /// <summary>
        /// Provides the group statement through ChargeAccountGroupStatementForPayment, called from
        /// getdata.
        /// </summary>
        private readonly AccReceivable objAccRec = new AccReceivable();

        private readonly Master objMaster = new Master();
        private Panel grpDetails;
        private Button btnPrintSummary;
        private Label lblGroupName;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private PrintPreviewDialog printPreviewDialog1;
        private Button btnCancel;
        private Button btnGenStatement;
        /// <summary>
        /// Shows either the statement (Select, SNo, TotalDue, Remark…) or the payment list (Amount
        /// Paid, Particular, btnEditPayment…), depending on which method last bound it.
        /// </summary>
        private DataGridView dgvDisplayPrint;
        private Label lblRecord;
        private ToolTip toolTip1;
        private Label label3;
        /// <summary>
        /// Sequence-number box, shown only while a grid is loaded. Pressing Enter in it opens the
        /// payment or edit dialog for the row whose SNo matches.
        /// </summary>
        private TextBox txtSNo;
        private Label label2;
        private Button btnEditPayment;
        private Button btnExport;
        /// <summary>
        /// Access level returned by CheckUserRights: "FullAccess" or "ReadOnly" after a successful
        /// check. Load reads it again to decide whether printing is allowed.
        /// </summary>
        public string Flag = "";
        private ProgressBar progressBar1;
        private Button btnPayment;
        private Label lblTotalBalance;
        /// <summary>
        /// Bound to the active groups with a placeholder row at index 0 whose value is "0". Every
        /// method that needs a group treats index 0 as no selection.
        /// </summary>
        private ComboBox cmbGroup;
        private Label lblTotalPayment;
        private Label lblTotalDue;
        /// <summary>
        /// Enabled while no statement is loaded and disabled once one is shown, the reverse of the
        /// Payment button.
        /// </summary>
        private Button btnDeletepayment;
        private Label label10;
        /// <summary>
        /// Statement cut-off date. Load sets it to the last day of the previous month, and it is
        /// passed to the statement and the payment dialog as MM/dd/yyyy.
        /// </summary>
        private Date dtpTillDate;
        private DataGridView DGVsearchDrug;
        /// <summary>
        /// Items are, by index, 0 "Selection Option", 1 "Select All", 2 "Select Non-Zero Balance"
        /// and 3 "Unselect All". The handler maps them to checkbox states on the grid.
        /// </summary>
        private ComboBox cmbSelectionMode;

        /// <summary>
        /// Sum of TotalDue over the loaded statement rows, reduced by the group's recorded
        /// payments. For example, dues of 120 and 80 with 50 paid give 150. The value is passed to
        /// the payment dialog as PBalance.
        /// </summary>
        double totalbalance = 0;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor

        /// <summary>
        /// The rights result goes into Tag before InitializeComponent runs. On a denial the form
        /// closes without ever building its controls, and an exception is shown and logged instead
        /// of propagating.
        /// </summary>
        public ChargeAccGroupPayment()
        {
            try
            {
                Tag = CheckUserRights();
                if (((bool)Tag == false))
                {
                    Close();
                    return;
                }
                // Runs only after the rights check passes, so a denied user never gets the form's
                // controls or event wiring.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "ChargeAccGroupPayment", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Looks up permission code "478" through ClsGeneral.GetUserRights and accepts only
        /// "FullAccess" or "ReadOnly"; any other value shows a message and returns false. ReadOnly
        /// still returns true, but it disables the form itself. Because this runs before
        /// InitializeComponent, every control added later sits inside a disabled form. An exception
        /// also returns false, so the constructor closes the form.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("478");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Finds the control that raised Enter by its name, searching nested containers, and gives
        /// the first match the highlight colour used for the focused field.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Mirror of the Enter handler: the control losing focus gets its normal background back.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion

        #region Functions

        /// <summary>
        /// Quotes a value for inline SQL by wrapping it in single quotes and doubling any quote
        /// inside it, so O'Neil becomes 'O''Neil'. Convert.ToString turns null into an empty
        /// string, which yields ''.
        /// </summary>
        private static string SqlValue(object value)
        {
            return "'" + Convert.ToString(value).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Sets the screen to its empty state. Setting SelectionMode to index 0 raises its change
        /// handler, which unselects every grid row (none at this point). FilleCombo then binds the
        /// groups and selects the placeholder.
        /// </summary>
        private void ChargeAccPayment_Load(object sender, EventArgs e)
        {
            try
            {
                cmbSelectionMode.SelectedIndex = 0;

                // Takes the first of the current month and steps back one day. A current date in
                // mid-March therefore yields the last day of February.
                dtpTillDate.Value = new DateTime(GlobalVariables.CurrentDate.Year, GlobalVariables.CurrentDate.Month, 1).AddDays(-1);
                lblTotalPayment.Text = "";
                lblTotalBalance.Text = "";
                lblTotalDue.Text = "";
                dgvDisplayPrint.Visible = false;
                lblGroupName.Text = "Group : ";
                FilleCombo();
                cmbGroup.Focus();
                cmbGroup.SelectAll();
                lblRecord.Text = "";
                // Payment stays off until a real group is picked (cmbGroup_SelectedIndexChanged)
                // or a statement loads.
                btnPayment.Enabled = false;
                btnDeletepayment.Enabled = true;
                ClsGeneral.EnabledButton(btnPayment, false);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "ChargeAccPayment_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs even if loading failed, so the Print button always follows the user's
                // access level: off for ReadOnly, on otherwise.
                if (Flag == "ReadOnly")
                {
                    btnPrintSummary.Enabled = false;
                }
                else
                {
                    btnPrintSummary.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loads groups whose status is 1 and inserts a placeholder row (id "0", "Select Group") at
        /// the top. getdata rejects the placeholder by its index.
        /// </summary>
        private void FilleCombo()
        {
            try
            {
                DataTable dt;
                dt = DB.GetData("Select RecordID, Groupname from RX_ChargeAccountGroup where status =1");

                DataRow dr;
                dr = dt.NewRow();
                dr[0] = "0";
                dr[1] = "Select Group";
                dt.Rows.InsertAt(dr, 0);

                // Assigning DataSource can raise SelectedIndexChanged. The explicit SelectedIndex
                // = 0 afterwards leaves the placeholder selected and Payment disabled.
                cmbGroup.DataSource = dt;
                cmbGroup.DisplayMember = "GroupName";
                cmbGroup.ValueMember = "RecordID";
                cmbGroup.SelectedIndex = 0;
                cmbGroup.Focus();
                cmbGroup.Select();

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FilleCombo", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Binds a combo with a "Select" row of value "0" inserted at the top. AcceptChanges marks
        /// that row as unchanged in the table. With a null table it builds a two-column table
        /// holding only the placeholder and sets no DisplayMember or ValueMember.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                DataRow dr;
                if (dt != null)
                {
                    dr = dt.NewRow();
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
                    DataTable newDT = null;
                    newDT = new DataTable();
                    DataColumn newDC = new DataColumn();
                    DataColumn newDC1 = new DataColumn();
                    newDT.Columns.Add(newDC);
                    newDT.Columns.Add(newDC1);

                    dr = newDT.NewRow();
                    newDT.Rows.InsertAt(dr, 0);
                    newDT.Rows[0][0] = "0";
                    newDT.Rows[0][1] = "Select";
                    newDT.AcceptChanges();
                    cmb.DataSource = newDT;

                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "FillNursingCombo", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Shows a wait cursor around getdata, and the finally block restores it even if the load
        /// fails.
        /// </summary>
        private void btnGenStatement_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "btnGenStatement_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Ticks the first grid column on every row. It does not recolour the Select and SNo cells
        /// the way selallNexIPTel does.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                    dr.Cells[0].Value = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "btnSelectAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Clears the first grid column on every row, also without recolouring.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                    dr.Cells[0].Value = false;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "btnSelectAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Builds the statement view. It rejects the placeholder group, asks objAccRec for the
        /// statement up to the cut-off date, and on any rows enables Payment and disables Delete.
        /// It then binds the grid, sums TotalDue into totalbalance, subtracts the group's paid
        /// total, and lays out the columns. With no rows it clears the totals, hides the grid and
        /// the sequence box, and returns focus to the group combo.
        /// </summary>
        private void getdata()
        {
            try
            {
                DataTable dt = new DataTable();
            
                DataSet ds = new DataSet();
                string ChargeAccGroupId = "0";
                // Index 0 is the "Select Group" placeholder, so a real group starts at index 1.
                if (cmbGroup.SelectedIndex > 0)
                {
                    ChargeAccGroupId = cmbGroup.SelectedValue.ToString().Trim();
                }
                else
                {
                    v.MsgBox("Invalid Group...");
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                    return;
                }
                
                // The date goes in as text in MM/dd/yyyy form, and the group id as the combo's
                // RecordID value.
                dt = objAccRec.ChargeAccountGroupStatementForPayment(dtpTillDate.Value.ToString("MM/dd/yyyy"), ChargeAccGroupId);

                if ((dt.Rows.Count > 0))
                {
                    btnPayment.Enabled = true;
                    btnDeletepayment.Enabled = false;
                    ClsGeneral.EnabledButton(btnPayment, true);
                    dgvDisplayPrint.Visible = true;
                    dgvDisplayPrint.DataSource = dt;
                    // Reset before summing so a second Generate does not add to the previous
                    // total.
                    totalbalance = 0;
                    foreach (DataGridViewRow r in dgvDisplayPrint.Rows)
                    {
                        // Cells whose TotalDue text is not numeric add 0. For example, 120.50,
                        // 79.50 and "abc" give 200.
                        if (r.Cells["TotalDue"].Value != null)
                        {

                            { totalbalance += ClsGeneral.IsNumeric(r.Cells["TotalDue"].Value.ToString()) ? Convert.ToDouble(r.Cells["TotalDue"].Value.ToString()) : Convert.ToDouble("0");
                            }
                        }
                    }
                    lblTotalBalance.Text = "Total Balance : " + string.Format("{0:0.00}", Convert.ToDouble(totalbalance));
                    // SUM over the group's transactions with status '1', using the selected group
                    // id as BillingID. With no matching rows SUM yields NULL. That reads as an
                    // empty string, so the next branch is skipped and the Payment and Due labels
                    // keep their earlier text.
                    DataTable dtch1 = DB.GetData("select sum(convert(money,isnull(amtcredited,0))) as 'AmountPaid' from rx_chargeaccgrouptransaction where  BillingID=" + SqlValue(cmbGroup.SelectedValue.ToString()) + " and status = '1' ");
                    if ((dtch1.Rows.Count > 0))
                    {
                        if (dtch1.Rows[0]["AmountPaid"].ToString() != "")
                        {
                            lblTotalPayment.Text = "Total Payment Received : " + string.Format("{0:0.00}", Convert.ToDouble(dtch1.Rows[0]["AmountPaid"].ToString()));
                            // Subtracts the paid total from the statement total. For example, 200
                            // − 50 leaves 150, which is shown as Total Amount Due and passed on
                            // later as PBalance.
                            totalbalance -= Convert.ToDouble(ClsGeneral.IsNumeric(dtch1.Rows[0]["AmountPaid"].ToString().Trim()) == true ? dtch1.Rows[0]["AmountPaid"].ToString().Trim() : "0");
                            lblTotalDue.Text = "Total Amount Due : " + string.Format("{0:0.00}", Convert.ToDouble(totalbalance));
                        }
                    }

                    if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                        dgvDisplayPrint.Columns["btnEditPayment"].Visible = false;

                    gridwidth();
                   
                    // Leaves only column 0 editable, so the user can tick rows but not change
                    // amounts.
                    onlyread();
                    lblRecord.Text = "Total Record : " + dt.Rows.Count.ToString();
                    label3.Visible = true;
                    txtSNo.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    lblTotalPayment.Text = "";
                    lblTotalBalance.Text = "";
                    lblTotalDue.Text = "";
                    btnPayment.Enabled = false;
                    btnDeletepayment.Enabled = true;
                    ClsGeneral.EnabledButton(btnPayment, false);
                    v.MsgBox("Record Not Found..!!");
                    dt.Clear();
                    dgvDisplayPrint.Visible = false;
                    lblRecord.Text = "";
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                    label3.Visible = false;
                    txtSNo.Visible = false;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "getdata", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Rewrites Balance and TotalDue in every row as two-decimal text, so 12.5 becomes "12.50".
        /// A null or non-numeric cell throws, and the catch stops the loop at that row.
        /// </summary>
        private void format()
        {
            try
            {
                for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                {
                    string b = dgvDisplayPrint.Rows[i].Cells["Balance"].Value.ToString();
                    dgvDisplayPrint.Rows[i].Cells["Balance"].Value = string.Format("{0:0.00}", Convert.ToDouble(b));
                    string dr = dgvDisplayPrint.Rows[i].Cells["TotalDue"].Value.ToString();
                    dgvDisplayPrint.Rows[i].Cells["TotalDue"].Value = string.Format("{0:0.00}", Convert.ToDouble(dr));
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "format", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Applies the statement layout. It needs columns named Balance, RecordID, GroupID,
        /// BillingID, "Billing Type", BillingType, ViewRemark, Select, SNo, "Patient Name",
        /// ContactName, Address, Remark and TotalDue. The first missing name throws into the catch,
        /// which skips every setting after it.
        /// </summary>
        private void gridwidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Balance,TotalDue", "SNo,Select,Remark");
                dgvDisplayPrint.ReadOnly = false;
                dgvDisplayPrint.Columns["Balance"].Visible = false;

                dgvDisplayPrint.Columns["RecordID"].Visible = false;
                dgvDisplayPrint.Columns["GroupID"].Visible = false;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["Billing Type"].Visible = false;
                dgvDisplayPrint.Columns["ViewRemark"].Visible = false;

                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["Select"].HeaderText = "";
                dgvDisplayPrint.Columns["SNo"].Width = 35;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Patient Name"].Width = 200;
                dgvDisplayPrint.Columns["ContactName"].Width = 200;
                dgvDisplayPrint.Columns["Address"].Width = 350;

                dgvDisplayPrint.Columns["BillingType"].Width = 100;
            
                dgvDisplayPrint.Columns["Remark"].Width = 60;
                dgvDisplayPrint.Columns["TotalDue"].Width = 110;
                // "0.00##" shows at least two and at most four decimals, so 12.5 displays as 12.50
                // and 12.34567 as 12.3457.
                dgvDisplayPrint.Columns["Balance"].DefaultCellStyle.Format = "0.00##";
                dgvDisplayPrint.Columns["TotalDue"].DefaultCellStyle.Format = "0.00##";
                ClsGeneral.RemoveCommainString(dgvDisplayPrint, "Address");

                // Rows with remark text get a salmon Remark cell, which marks the cells that open
                // the remark popup on click.
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    if (dgvDisplayPrint.Rows[dr.Index].Cells["Remark"].Value.ToString().Trim() != "")
                        dgvDisplayPrint.Rows[dr.Index].Cells["Remark"].Style.BackColor = System.Drawing.Color.Salmon;
                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "gridwidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Applies the payment-list layout after getRetunData has bound the payments and added the
        /// Edit column. It needs Select, SNo, GroupName, ContactPerson, Dated, Particular, "Amount
        /// Paid", RoutID, PatientID, transtype, BillingID, RecordID, Remark and btnEditPayment. A
        /// missing one skips the remaining settings.
        /// </summary>
        private void gridwidthForEdit()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Amount Paid", "SNo");
                dgvDisplayPrint.ReadOnly = false;
                dgvDisplayPrint.Columns["Remark"].Visible = false;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["transtype"].Visible = false;
                dgvDisplayPrint.Columns["RecordID"].Visible = false;

                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["Select"].HeaderText = "";
                dgvDisplayPrint.Columns["SNo"].Width = 35;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["GroupName"].Width = 200;
                dgvDisplayPrint.Columns["ContactPerson"].Width = 150;
                dgvDisplayPrint.Columns["Dated"].Width = 70;
                dgvDisplayPrint.Columns["Particular"].Width = 500;
                dgvDisplayPrint.Columns["Amount Paid"].Width = 120;
                dgvDisplayPrint.Columns["RoutID"].Width = 100;
                dgvDisplayPrint.Columns["btnEditPayment"].Width = 40;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "gridwidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Starts at index 1, so column 0 stays editable. The Select checkbox only works when it is
        /// the first column.
        /// </summary>
        private void onlyread()
        {
            try
            {
                for (int i = 1; i < dgvDisplayPrint.Columns.Count; i++)
                {
                    dgvDisplayPrint.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "onlyread", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Header clicks (row -1) do nothing. On a Remark cell with text it first shows the patient
        /// remark popup. Every row click then goes to GetPopup, toggles that row's Select flag and
        /// recolours Select and SNo on all rows. In the payment view, GetPopup's
        /// returned-transaction checks come before the column-name test, so clicking any cell of
        /// such a row shows its message. Exceptions are swallowed.
        /// </summary>
        private void dgvDisplayPrint_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    if (dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower().Trim() == "remark")
                    {
                        if (dgvDisplayPrint.Rows[e.RowIndex].Cells["Remark"].Value.ToString().Trim() != "")
                        {
                            BelmeRix.PopUp.PatientRemark Popup = new BelmeRix.PopUp.PatientRemark();
                            Popup.PName = dgvDisplayPrint.Rows[e.RowIndex].Cells["Patient Name"].Value.ToString().ToUpper().Trim();
                            // The popup shows ViewRemark, a hidden column, while the visible
                            // Remark column is what triggers it.
                            Popup.PRemark = dgvDisplayPrint.Rows[e.RowIndex].Cells["ViewRemark"].Value.ToString().ToUpper().Trim();
                            Popup.PatientID = dgvDisplayPrint.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().Trim();
                            ClsGeneral.MDIFormSetting(Popup);
                            Popup.ShowDialog();
                        }
                    }
                    GetPopup(dgvDisplayPrint.Columns[e.ColumnIndex].Name, e.RowIndex);
                    // Convert.ToBoolean treats a null cell as false, so the first click on an
                    // untouched row checks it.
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value);
                    foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                  {
                      if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                      {
                          dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                          dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                      }
                      else
                      {
                          dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                          dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                      }
                  }                 
                }
            }
            catch 
            {

            }
        }


        /// <summary>
        /// Commits any pending checkbox edit and then colours Select and SNo by checked state. With
        /// flag "find", checked rows get the colour as their selection colours; otherwise it is
        /// applied as the normal back colour.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvDisplayPrint.EndEdit();
            foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvDisplayPrint.EndEdit();
        }
        /// <summary>
        /// ClsGeneral.DgvPrinting prepares printDocument1 from the grid under the title "Charge
        /// Account Summary". A new preview dialog, not the designer's printPreviewDialog1, is then
        /// sized to 850×600 at 100% zoom and shown through BackGroundPopup.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvDisplayPrint, printDocument1, "Charge Account Summary", "", "");

                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = printDocument1;
                ppd.Width = 850;
                ppd.Height = 600;
                ppd.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(ppd);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "PrintReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Prints only when the grid has rows; otherwise it shows "Record Not Found".
        /// </summary>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "btnPrintSummary_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Called once per page. A btnPayment column is hidden while the shared grid printer draws,
        /// and the finally block sets it visible again. HasMorePages is set when the printer
        /// reports more rows, which makes the document raise this event for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                    dgvDisplayPrint.Columns["btnPayment"].Visible = false;

                bool bContinue = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bContinue)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroupPayment", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally {
                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                    dgvDisplayPrint.Columns["btnPayment"].Visible = true;
            }
        }

        private void btnPrintSummary_Leave(object sender, EventArgs e)
        {
        }

        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Blocks every key except digits and control characters. On Enter (code 13) it validates
        /// the number through ClsGeneral.Search_SNo against the grid's row count, then opens the
        /// payment or edit dialog for the row whose SNo equals the validated value. It uses
        /// whichever of the btnPayment or btnEditPayment columns exists.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
            // Enter is a control character, so it is not suppressed and reaches the check below.
            if (e.KeyChar == (char)13)
            {
                if (dgvDisplayPrint.Controls.Count > 0 && dgvDisplayPrint.Visible)
                {
                    // Search_SNo reads this bound to reject numbers beyond the last row.
                    ClsGeneral.MaxRowCount = dgvDisplayPrint.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dgv in dgvDisplayPrint.Rows)
                        {
                            if (ClsGeneral.SearchSNo == dgv.Cells["SNo"].Value.ToString())
                            {
                                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                                {
                                    GetPopup(dgvDisplayPrint.Columns["btnPayment"].Name, dgv.Index);
                                }
                                else if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                                {
                                    GetPopup(dgvDisplayPrint.Columns["btnEditPayment"].Name, dgv.Index);
                                }
                                txtSNo.Focus();
                                txtSNo.SelectAll();
                            }
                        }
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                }
                else
                {
                    // With no visible grid, Enter sends the user back to choose a group.
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                }
            }
        }

        /// <summary>
        /// Routes a row action by column name. Rows whose transtype is "2", or whose Particular
        /// contains "returned" in any case, are refused first. "btnPayment" opens a single-patient
        /// group payment. "btnEditPayment" opens the edit dialog for that payment row. Any other
        /// name does nothing, so a plain cell click passes through harmlessly.
        /// </summary>
        private void GetPopup(string type, int rowindex)
        {
            if (dgvDisplayPrint.Columns["transtype"] != null && dgvDisplayPrint.Rows[rowindex].Cells["transtype"].Value.ToString() == "2")
            {
                v.MsgBox("'Credit Card Returned' Transaction can not be edited..!!");
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else if (dgvDisplayPrint.Columns["particular"] != null && dgvDisplayPrint.Rows[rowindex].Cells["particular"].Value.ToString().ToLower().Contains("returned"))
            {
                v.MsgBox("'Payment Returned' Transaction can not be edited..!!");
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else if (type == "btnPayment")
            {
                objPatientPayment = new PatientPayment();
                // The patient comes from the row, but BillingID and the displayed name come from
                // the selected group, and the balance passed is the whole group's totalbalance.
                objPatientPayment.PatientID = dgvDisplayPrint.Rows[rowindex].Cells["PatientID"].Value.ToString();
                objPatientPayment.BillingID = cmbGroup.SelectedValue.ToString().Trim();
                objPatientPayment.PName = cmbGroup.Text.ToString().Trim();
                objPatientPayment.type = "groupPayment";
                objPatientPayment.PBalance = totalbalance.ToString();
                ClsGeneral.FormSetting(objPatientPayment);
                objPatientPayment.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(objPatientPayment);
                cmbGroup.Focus();
                cmbGroup.SelectAll();
                // After a save the statement is reloaded, and then the screen is cleared back to
                // the placeholder group, so the reload's grid is hidden at once.
                if (objPatientPayment.IsSaved == true)
                {
                    getdata();
                    lblTotalPayment.Text = "";
                    lblTotalBalance.Text = "";
                    lblTotalDue.Text = "";
                    btnPayment.Enabled = false;
                    btnDeletepayment.Enabled = true;
                    ClsGeneral.EnabledButton(btnPayment, false);
                    dgvDisplayPrint.Visible = false;
                    lblRecord.Text = "";
                    dgvDisplayPrint.DataSource = null;
                    cmbGroup.SelectedValue = "0";
                    cmbGroup.SelectedIndex = 0;
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                }
            }
            else if (type == "btnEditPayment")
            {
                objPatientPayment = new PatientPayment();
                // Removes the upper-case prefix "PAYMENT BY" with a case-sensitive match. "PAYMENT
                // BY CHECK" becomes " CHECK", while "Payment by Check" stays unchanged.
                objPatientPayment.Paymode = dgvDisplayPrint.Rows[rowindex].Cells["Particular"].Value.ToString().Replace("Payment by".ToUpper(), "");
                // Any mode containing "credit", in any case, is refused here and must be changed
                // from POS.
                if (objPatientPayment.Paymode.ToLower().Contains("credit"))
                {
                    v.MsgBox("'Credit card' transactions can only be edited from POS..!!");
                    btnEditPayment.Focus();
                    ClsGeneral.SelectedButton(btnEditPayment);
                }
                else
                {
                    objPatientPayment.recordid = dgvDisplayPrint.Rows[rowindex].Cells["RecordId"].Value.ToString();
                    objPatientPayment.type = "groupeditPayment";
                    objPatientPayment.BillingID = dgvDisplayPrint.Rows[rowindex].Cells["BillingID"].Value.ToString();
                    objPatientPayment.PName = cmbGroup.Text.ToString().Trim();
                    objPatientPayment.PatientID = dgvDisplayPrint.Rows[rowindex].Cells["PatientID"].Value.ToString();
                    // For an edit, PBalance carries the amount of the payment being edited, not an
                    // outstanding balance.
                    objPatientPayment.PBalance = dgvDisplayPrint.Rows[rowindex].Cells["Amount Paid"].Value.ToString();
                    objPatientPayment.PaymentDate = dgvDisplayPrint.Rows[rowindex].Cells["Dated"].Value.ToString();
                    ClsGeneral.FormSetting(objPatientPayment);
                    objPatientPayment.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(objPatientPayment);
                    cmbGroup.Focus();
                    cmbGroup.SelectAll();
                    if (objPatientPayment.IsSaved == true)
                    {
                        // Reloads the payment list without a "No Record Found" message, then
                        // clears the grid and resets the group, so the user starts again from
                        // group selection.
                        getRetunData(false);
                        lblTotalPayment.Text = "";
                        lblTotalBalance.Text = "";
                        lblTotalDue.Text = "";
                        dgvDisplayPrint.DataSource = null;
                        // Both the value "0" and index 0 point at the placeholder row, and the
                        // index assignment raises the handler that disables Payment.
                        cmbGroup.SelectedValue = "0";
                        btnPayment.Enabled = false;
                        btnDeletepayment.Enabled = true;
                        ClsGeneral.EnabledButton(btnPayment, false);
                        dgvDisplayPrint.Visible = false;
                        lblRecord.Text = "";
                        cmbGroup.SelectedIndex = 0;
                        cmbGroup.Focus();
                        cmbGroup.SelectAll();
                    }
                }
            }
        }
        
        /// <summary>
        /// Gives keyboard focus the same highlight as a mouse hover.
        /// </summary>
        private void btnPrintSummary_Enter(object sender, EventArgs e)
        {
            btnPrintSummary_MouseEnter(sender, e);
        }

        /// <summary>
        /// Removing focus restores the button's look, the same as the mouse leaving.
        /// </summary>
        private void btnPrintSummary_Leave_1(object sender, EventArgs e)
        {
            btnPrintSummary_MouseLeave(sender, e);
        }

        private void btnPrintSummary_MouseLeave(object sender, EventArgs e)
        {
            // Passing the button's own Enabled state redraws it in its current enabled or disabled
            // style, which drops the hover highlight.
            ClsGeneral.EnabledButton((Button)sender, ((Button)sender).Enabled);
        }

        private void btnPrintSummary_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect(((Button)sender));
        }
        private void getRetunData(bool showmsg)
        {
            btnPayment.Enabled = false;
            btnDeletepayment.Enabled = true;
            ClsGeneral.EnabledButton(btnPayment, false);
            string billingid = "0";
            if (dgvDisplayPrint.Rows.Count > 0)
            {
                // Reads the group from the currently bound rows, so the statement must already be
                // loaded. All its rows belong to one group.
                billingid = dgvDisplayPrint.Rows[0].Cells["GroupId"].Value.ToString();
            }

            if (billingid == "")
            {
                v.MsgBox("No Record Selected..");
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else
            {
                if (billingid == "")
                    billingid = "0";

                DataTable dtgetpayment = DB.GetData("RXP_GetGroupPayments", "@BillingID", billingid);
                if ((dtgetpayment.Rows.Count > 0))
                {
                    // Manually added columns survive a rebind, so the old button and checkbox
                    // columns are removed first. gridwidthForEdit and onlyread then look up a
                    // Select column, which must come from the procedure's result.
                    if (dgvDisplayPrint.Columns.Count > 1)
                    {
                        if (dgvDisplayPrint.Columns["btnPayment"] != null)
                            dgvDisplayPrint.Columns.Remove("btnPayment");
                        if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                            dgvDisplayPrint.Columns.Remove("btnEditPayment");
                        if (dgvDisplayPrint.Columns["Select"] != null)
                            dgvDisplayPrint.Columns.Remove("Select");
                    }
                    dgvDisplayPrint.Visible = true;
                    dgvDisplayPrint.DataSource = dtgetpayment;

                    if (dgvDisplayPrint.Columns["btnPayment"] != null)
                        dgvDisplayPrint.Columns["btnPayment"].Visible = false;

                    // The Edit column is added only if absent, so repeated loads never stack
                    // duplicate buttons. UseColumnTextForButtonValue shows "Edit" on every row.
                    if (dgvDisplayPrint.Columns["btnEditPayment"] == null)
                    {
                        DataGridViewButtonColumn btn = new DataGridViewButtonColumn();
                        btn.HeaderText = "Edit";
                        btn.Text = "Edit";
                        btn.Name = "btnEditPayment";
                        btn.UseColumnTextForButtonValue = true;
                        dgvDisplayPrint.Columns.Add(btn);
                    }
                    gridwidthForEdit();

                    onlyread();
                    lblRecord.Text = "Total Record : " + dtgetpayment.Rows.Count.ToString();
                    label3.Visible = true;
                    txtSNo.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    if (showmsg)
                        v.MsgBox("No Record Found");
                    dgvDisplayPrint.Visible = false;
                }


            }
        }

        /// <summary>
        /// Click handler of the Edit Payment button. It loads the payment list and reports an empty
        /// result; exceptions are swallowed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                getRetunData(true);

                
            }
            catch { }
        }

        /// <summary>
        /// EndEdit commits a half-finished checkbox edit before ClsGeneral.ExportReport writes the
        /// grid as "ChargeAccountPayment" and reports progress on progressBar1.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                dgvDisplayPrint.EndEdit();
                Cursor.Current = Cursors.WaitCursor;
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvDisplayPrint, "ChargeAccountPayment", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Charge Account Payment", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Key code 27 is Escape and closes the form.
        /// </summary>
        private void ChargeAccPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                Close();
            }
        }

        /// <summary>
        /// Enter moves focus to the Generate button.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                btnGenStatement.Focus();
        }

        /// <summary>
        /// Enter moves focus to the Generate button.
        /// </summary>
        private void txtInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                btnGenStatement.Focus();
        }

        /// <summary>
        /// Pays for the ticked statement rows together. ClsGeneral.GetCheckedRxID collects their
        /// BillingID values, and nothing selected shows a message. Their TotalDue values are summed
        /// into the dialog's amount box, which is then disabled so the amount cannot be typed over.
        /// After a save the screen is cleared without reloading the statement.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            if (dgvDisplayPrint.Rows.Count > 0)
            {
                string billingid = (ClsGeneral.GetCheckedRxID(dgvDisplayPrint, "select", "BillingID"));
                if (billingid == "")
                {
                    v.MsgBox("No Record Selected");
                    btnEditPayment.Focus();
                }
               
                else
                {

                    double totalamtdue = 0;
                    foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                    {
                        // A row whose Select or TotalDue cell is null throws inside this try and
                        // is skipped rather than ending the loop.
                        try
                        {
                            if (Convert.ToBoolean(dr.Cells["Select"].Value.ToString().Trim()) == true)
                            {
                                if (ClsGeneral.IsNumeric(dr.Cells["TotalDue"].Value.ToString().Trim()) == true)
                                {
                                    // Only ticked rows with numeric dues count. Ticked rows at 100
                                    // and 25.50 put 125.5 in the payment amount.
                                    totalamtdue += Convert.ToDouble(dr.Cells["TotalDue"].Value.ToString().Trim());

                                }
                            }
                        }
                        catch { }
                    }

                        objPatientPayment = new PatientPayment();
                        objPatientPayment.BillingID = cmbGroup.SelectedValue.ToString().Trim();
                        objPatientPayment.PName = cmbGroup.Text.ToString().Trim();
                        objPatientPayment.SelectedPatientForGroupPament = billingid;
                        objPatientPayment.IsFromGroupPayment = true;
                        objPatientPayment.type = "groupPayment";
                        // PBalance is the group-wide balance from getdata, while the amount box
                        // holds only the selected rows' sum.
                        objPatientPayment.PBalance = totalbalance.ToString();
                        objPatientPayment.txtPaymentAmt.textBox1.Enabled = false;
                        objPatientPayment.txtPaymentAmt.textBox1.Text = totalamtdue.ToString();
                        // Same cut-off date and MM/dd/yyyy format that produced the statement.
                        objPatientPayment.BalanceTillDate = dtpTillDate.Value.ToString("MM/dd/yyyy");
                        ClsGeneral.FormSetting(objPatientPayment);
                        objPatientPayment.FormBorderStyle = FormBorderStyle.Fixed3D;
                        ClsGeneral.BackGroundPopup(objPatientPayment);
                        cmbGroup.Focus();
                        cmbGroup.SelectAll();
                        if (objPatientPayment.IsSaved == true)
                        {
                            lblTotalPayment.Text = "";
                            lblTotalBalance.Text = "";
                            lblTotalDue.Text = "";
                            btnPayment.Enabled = false;
                            btnDeletepayment.Enabled = true;
                            ClsGeneral.EnabledButton(btnPayment, false);
                            dgvDisplayPrint.Visible = false;
                            lblRecord.Text = "";
                            cmbGroup.SelectedIndex = 0;
                            cmbGroup.Focus();
                            cmbGroup.SelectAll();
                        }
                    }
                }
            
        }

        /// <summary>
        /// Any change first disables Payment and enables Delete. A real group (index above 0)
        /// reverses both, so Payment can be clicked before Generate. btnPayment_Click then finds no
        /// rows and does nothing.
        /// </summary>
        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnPayment.Enabled = false;
            btnDeletepayment.Enabled = true;
            ClsGeneral.EnabledButton(btnPayment, false);
            if (cmbGroup.SelectedIndex > 0)
            {
                btnPayment.Enabled = true;
                btnDeletepayment.Enabled = false;
                ClsGeneral.EnabledButton(btnPayment, true);
            }
        }

        /// <summary>
        /// Deletes every ticked payment row. For each row it copies the transaction into
        /// Rx_ChargeAccPaymentHistory tagged 'DeleteGroupChargeAcc' and deletes the transaction by
        /// recordid. If POS_CashLedger has entries whose refid is that record, it deletes those as
        /// well and logs a POS_tTransation row naming the deleted amount. Each statement runs on
        /// its own, and a failure skips the rest for that row but keeps what already ran. The list
        /// is then reloaded and success is reported.
        /// </summary>
        private void btnDeletepayment_Click(object sender, EventArgs e)
        {
            string Recordid = (ClsGeneral.GetCheckedDetail(dgvDisplayPrint, "select", "recordid"));
            if (Recordid == "")
            {
                v.MsgBox("Invalid record selected..!!");
                btnGenStatement.Focus();
                return;
            }
            else if (dgvDisplayPrint.Rows.Count > 0)
            {
                    foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                        {
                            try
                            {
                                DB.GetData("INSERT INTO dbo.Rx_ChargeAccPaymentHistory(ChargeAccEditType,recordid,RxID,BillingID,PatientID,Perticular,TransactionDate,AmtDebited,AmtCredited,Remark,[Status],"
                                            + "CreatedDate,Isreturned,Transtype,createdBy) select 'DeleteGroupChargeAcc',recordid,RxID,BillingID,PatientID,Perticular,TransactionDate,AmtDebited,AmtCredited,Remark,[Status],"
                                            + "CreatedDate,Isreturned,Transtype,CreatedBy from rx_chargeaccgrouptransaction where recordid = " + SqlValue(dr.Cells["recordid"].Value.ToString()) ?? "");
                                DB.GetData("delete from RX_ChargeAccTransaction where recordid = " + SqlValue(dr.Cells["recordid"].Value.ToString()) ?? "");
                                  DataTable dtposid = DB.GetData("select recordid from POS_CashLedger where refid = " + SqlValue(dr.Cells["recordid"].Value.ToString()) ?? "");
                                  if ((dtposid.Rows.Count > 0))
                                  {
                                      try
                                      {
                                          DB.GetData("delete from POS_CashLedger where refid = " + SqlValue(dr.Cells["recordid"].Value.ToString()) ?? "");
                                          // Finds the POS transaction that references the first
                                          // cash-ledger id found. No match throws at Rows[0], and
                                          // the inner catch skips the log insert.
                                          DataTable dttblId = DB.GetData("select recordid from POS_tTransation where refid = " + SqlValue(dtposid.Rows[0]["recordid"].ToString()) ?? "");
                                          // The description embeds the row's "Amount Paid" text
                                          // with quotes doubled, and the creator and RPh ids come
                                          // from GlobalVariables.
                                          DB.GetData("  insert into POS_tTransation(TransationId,   RefID, Description,CreateDate,CreateBy,RphID)values (15,"
                                                                   + "" + SqlValue(dttblId.Rows[0]["recordid"].ToString()) + ",'Group Charge Account Payment Deleted of Amount: " + dr.Cells["Amount Paid"].Value.ToString().Replace("'", "''") + "',getdate()," + SqlValue(GlobalVariables.UserRID) + "," + SqlValue(GlobalVariables.RPH_RecordID) + ")  ");
                                      }
                                      catch { }
                                  }
                            }
                            catch { }
                        }
                    }

                    // Refreshes the payment list silently. The success message follows even if
                    // individual rows failed, because their errors were swallowed.
                    getRetunData(false);
                    v.MsgBox("Payment Deleted Successfully.");
            }
            else
            {
                v.MsgBox("Invalid record selected..!!");
                btnGenStatement.Focus();
                return;
            }
        }

        /// <summary>
        /// Delegates header-click sorting to ClsGeneral.DgvSortingSetting and ignores any error.
        /// </summary>
        private void dgvDisplayPrint_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDisplayPrint);
            }
            catch { }
        }

        #region Checkbox selection case
        /// <summary>
        /// Sets every row's Select flag to Mysel and colours the Select and SNo cells to match, so
        /// the checkboxes and highlight never disagree.
        /// </summary>
        private void selallNexIPTel(bool Mysel)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    dr.Cells["Select"].Value = Mysel;                   
                    dr.Cells["select"].Style.BackColor = Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("HL7IncomingMsgQueue", "selall", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            selallNexIPTel(true);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            selallNexIPTel(false);
        }

        /// <summary>
        /// Index 1 ticks all rows. Index 2 ticks only rows whose TotalDue is numeric and above
        /// zero, so 15.75 is ticked while 0.00, -3 and text are not. Index 0 or 3 unticks all rows,
        /// which means Load's reset to index 0 also clears any selection.
        /// </summary>
        private void cmbSelectionMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbSelectionMode.SelectedIndex == 1)
                    selallNexIPTel(true);
                else if (cmbSelectionMode.SelectedIndex == 2)
                {
                    bool Isevent = false;
                    foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                    {
                        try
                        {
                            Isevent = false;
                            if (ClsGeneral.IsNumeric(dr.Cells["TotalDue"].Value.ToString().ToLower().Trim()))
                            {
                                // Decimal is used here, while the summing code uses double; it
                                // only matters for the comparison with zero.
                                if (Convert.ToDecimal(dr.Cells["TotalDue"].Value.ToString().Trim()) > 0) Isevent = true;
                            }
                            dr.Cells["Select"].Value = Isevent;

                            dr.Cells["select"].Style.BackColor = Isevent ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                            dr.Cells["SNo"].Style.BackColor = Isevent ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                        }
                        catch { }
                    }
                }
                else
                    selallNexIPTel(false);
            }
            catch { }
        }
        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer's component container, which holds toolTip1, then lets the base
        /// form release its controls.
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
        /// Builds the controls and wires their events. Edit Payment's Click goes to button1_Click,
        /// and Export's Leave goes to the empty btnPrintSummary_Leave. CancelButton is btnCancel,
        /// so Escape closes the form through it. The grid has TabStop off, so Tab moves between the
        /// combos, buttons and sequence box but skips the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChargeAccGroupPayment));
            this.grpDetails = new System.Windows.Forms.Panel();
            this.cmbSelectionMode = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpTillDate = new Date();
            this.btnDeletepayment = new System.Windows.Forms.Button();
            this.lblTotalDue = new System.Windows.Forms.Label();
            this.lblTotalBalance = new System.Windows.Forms.Label();
            this.lblTotalPayment = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.btnPayment = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnEditPayment = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.dgvDisplayPrint = new System.Windows.Forms.DataGridView();
            this.lblRecord = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenStatement = new System.Windows.Forms.Button();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.cmbSelectionMode);
            this.grpDetails.Controls.Add(this.label10);
            this.grpDetails.Controls.Add(this.dtpTillDate);
            this.grpDetails.Controls.Add(this.btnDeletepayment);
            this.grpDetails.Controls.Add(this.lblTotalDue);
            this.grpDetails.Controls.Add(this.lblTotalBalance);
            this.grpDetails.Controls.Add(this.lblTotalPayment);
            this.grpDetails.Controls.Add(this.cmbGroup);
            this.grpDetails.Controls.Add(this.btnPayment);
            this.grpDetails.Controls.Add(this.progressBar1);
            this.grpDetails.Controls.Add(this.btnExport);
            this.grpDetails.Controls.Add(this.btnEditPayment);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.txtSNo);
            this.grpDetails.Controls.Add(this.lblRecord);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Controls.Add(this.btnGenStatement);
            this.grpDetails.Controls.Add(this.btnPrintSummary);
            this.grpDetails.Controls.Add(this.lblGroupName);
            this.grpDetails.Controls.Add(this.dgvDisplayPrint);
            this.grpDetails.Location = new System.Drawing.Point(4, 4);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1420, 762);
            this.grpDetails.TabIndex = 29;
            // 
            // cmbSelectionMode
            // 
            this.cmbSelectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectionMode.FormattingEnabled = true;
            this.cmbSelectionMode.Items.AddRange(new object[] {
            "Selection Option",
            "Select All",
            "Select Non-Zero Balance",
            "Unselect All"});
            this.cmbSelectionMode.Location = new System.Drawing.Point(546, 39);
            this.cmbSelectionMode.Name = "cmbSelectionMode";
            this.cmbSelectionMode.Size = new System.Drawing.Size(207, 21);
            this.cmbSelectionMode.TabIndex = 767564975;
            this.cmbSelectionMode.SelectedIndexChanged += new System.EventHandler(this.cmbSelectionMode_SelectedIndexChanged);
            this.cmbSelectionMode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectionMode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(323, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(98, 14);
            this.label10.TabIndex = 767564974;
            this.label10.Text = "Balance Till Date ";
            // 
            // dtpTillDate
            // 
            this.dtpTillDate.CustomFormat = "MM/dd/yyyy";
            this.dtpTillDate.Direction = "right";
            this.dtpTillDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTillDate.Location = new System.Drawing.Point(429, 39);
            this.dtpTillDate.Name = "dtpTillDate";
            this.dtpTillDate.Size = new System.Drawing.Size(111, 20);
            this.dtpTillDate.TabIndex = 767564973;
            // 
            // btnDeletepayment
            // 
            this.btnDeletepayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDeletepayment.Location = new System.Drawing.Point(1241, 36);
            this.btnDeletepayment.Name = "btnDeletepayment";
            this.btnDeletepayment.Size = new System.Drawing.Size(84, 26);
            this.btnDeletepayment.TabIndex = 7;
            this.btnDeletepayment.Text = "Delete";
            this.btnDeletepayment.UseVisualStyleBackColor = true;
            this.btnDeletepayment.Click += new System.EventHandler(this.btnDeletepayment_Click);
            // 
            // lblTotalDue
            // 
            this.lblTotalDue.AutoSize = true;
            this.lblTotalDue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalDue.Location = new System.Drawing.Point(705, 740);
            this.lblTotalDue.Name = "lblTotalDue";
            this.lblTotalDue.Size = new System.Drawing.Size(57, 14);
            this.lblTotalDue.TabIndex = 767564948;
            this.lblTotalDue.Text = "Total Due";
            // 
            // lblTotalBalance
            // 
            this.lblTotalBalance.AutoSize = true;
            this.lblTotalBalance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBalance.Location = new System.Drawing.Point(436, 740);
            this.lblTotalBalance.Name = "lblTotalBalance";
            this.lblTotalBalance.Size = new System.Drawing.Size(78, 14);
            this.lblTotalBalance.TabIndex = 564268;
            this.lblTotalBalance.Text = "Total Balance";
            // 
            // lblTotalPayment
            // 
            this.lblTotalPayment.AutoSize = true;
            this.lblTotalPayment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPayment.Location = new System.Drawing.Point(161, 740);
            this.lblTotalPayment.Name = "lblTotalPayment";
            this.lblTotalPayment.Size = new System.Drawing.Size(55, 14);
            this.lblTotalPayment.TabIndex = 564269;
            this.lblTotalPayment.Text = "Payment";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(60, 39);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(256, 21);
            this.cmbGroup.TabIndex = 1;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged);
            this.cmbGroup.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGroup.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnPayment
            // 
            this.btnPayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPayment.Location = new System.Drawing.Point(1043, 36);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(87, 26);
            this.btnPayment.TabIndex = 5;
            this.btnPayment.Text = "&Payment";
            this.toolTip1.SetToolTip(this.btnPayment, "Payment\r\nAlt +E");
            this.btnPayment.UseVisualStyleBackColor = true;
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            this.btnPayment.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnPayment.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnPayment.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnPayment.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(429, 11);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(505, 12);
            this.progressBar1.TabIndex = 767564943;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(948, 36);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 26);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseCompatibleTextRendering = true;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintSummary_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // btnEditPayment
            // 
            this.btnEditPayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEditPayment.Location = new System.Drawing.Point(1135, 36);
            this.btnEditPayment.Name = "btnEditPayment";
            this.btnEditPayment.Size = new System.Drawing.Size(101, 26);
            this.btnEditPayment.TabIndex = 6;
            this.btnEditPayment.Text = "&Edit Payment";
            this.toolTip1.SetToolTip(this.btnEditPayment, "Edit Payment\r\nAlt +E");
            this.btnEditPayment.UseVisualStyleBackColor = true;
            this.btnEditPayment.Click += new System.EventHandler(this.button1_Click);
            this.btnEditPayment.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnEditPayment.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnEditPayment.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnEditPayment.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(231, 18);
            this.label2.TabIndex = 767564940;
            this.label2.Text = "Charge Account Group Payment";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1332, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 767564939;
            this.label3.Text = "Seq";
            this.label3.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1364, 3);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(53, 20);
            this.txtSNo.TabIndex = 9;
            this.txtSNo.Visible = false;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvDisplayPrint
            // 
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.Location = new System.Drawing.Point(2, 67);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new System.Drawing.Size(1418, 664);
            this.dgvDisplayPrint.TabIndex = 564269;
            this.dgvDisplayPrint.TabStop = false;
            this.dgvDisplayPrint.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellClick_1);
            this.dgvDisplayPrint.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDisplayPrint_ColumnHeaderMouseClick);
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecord.ForeColor = System.Drawing.Color.Blue;
            this.lblRecord.Location = new System.Drawing.Point(957, 11);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(48, 15);
            this.lblRecord.TabIndex = 564268;
            this.lblRecord.Text = "Record";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1330, 36);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt +C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // btnGenStatement
            // 
            this.btnGenStatement.Location = new System.Drawing.Point(759, 36);
            this.btnGenStatement.Name = "btnGenStatement";
            this.btnGenStatement.Size = new System.Drawing.Size(88, 26);
            this.btnGenStatement.TabIndex = 2;
            this.btnGenStatement.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenStatement, "Generate Statement\r\nAlt + G");
            this.btnGenStatement.UseCompatibleTextRendering = true;
            this.btnGenStatement.UseVisualStyleBackColor = true;
            this.btnGenStatement.Click += new System.EventHandler(this.btnGenStatement_Click_1);
            this.btnGenStatement.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnGenStatement.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnGenStatement.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnGenStatement.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(852, 36);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(91, 26);
            this.btnPrintSummary.TabIndex = 3;
            this.btnPrintSummary.Text = "Print";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Screen\r\nAlt + P");
            this.btnPrintSummary.UseCompatibleTextRendering = true;
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGroupName.Location = new System.Drawing.Point(9, 42);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(47, 15);
            this.lblGroupName.TabIndex = 1;
            this.lblGroupName.Text = "Group :";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(110, 71);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(1314, 475);
            this.DGVsearchDrug.TabIndex = 564267;
            this.DGVsearchDrug.Visible = false;
            // 
            // ChargeAccGroupPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.grpDetails);
            this.Name = "ChargeAccGroupPayment";
            this.Text = "Charge Account Group Payment";
            this.Load += new System.EventHandler(this.ChargeAccPayment_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChargeAccPayment_KeyPress);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
