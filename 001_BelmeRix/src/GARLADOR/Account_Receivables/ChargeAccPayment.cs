/*
 * Loads charge-account balances into a grid, lets the user pick a row, and opens a payment dialog
 * for it. The constructor checks user rights. Load wires the patient search box and fills the
 * combos. Generate calls getdata, which runs one of three queries (invoice numbers, a patient
 * passed in from outside, or the general statement), adds last-statement columns through
 * InvoiceSettings, binds the grid and appends a Pay button column. A click on the grid, or a row
 * number typed into txtSNo, goes through GetPopup, which opens PatientPayment and reloads through
 * getdata or getRetunData once a save is reported. Edit Payment sets IsEditMode and replaces the
 * grid with the payment list for one billing ID; Cancel then returns to the statement.
 * objPatientPayment, IsEditMode, CreditCradOnFile and the chkSearch state are shared across these
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelmeRix;


namespace GARLADOR.Account_Receivables
{
    public partial class ChargeAccPayment : Form
    {
        #region Form Methods
        // Global Declaration
        Control[] Allctrls;
        string[] CtrlNames;
        // Global Declaration
        GARLADOR.BLL.AccReceivable objAccRec = new GARLADOR.BLL.AccReceivable();
        /// <summary>
        /// Used only by GetPatientType to fetch the rows for the patient type combo.
        /// </summary>
        GARLADOR.BLL.Master objMaster = new GARLADOR.BLL.Master();
        /// <summary>
        /// Holds the rights string returned by CheckUserRights. "ReadOnly" disables the whole form,
        /// and Load's finally block uses it again to disable Print.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// True while the grid shows the payment list opened by Edit Payment. Cancel reads it to go
        /// back to the statement instead of closing, and Generate resets it to false.
        /// </summary>
        public bool IsEditMode = false;
        /// <summary>
        /// Read by getdata. When true and PatientID is neither empty nor "0", the statement is
        /// loaded for that patient's billing records instead of the search box entry, and the
        /// "Record Not Found" message is suppressed.
        /// </summary>
        public bool SearchFromRx = false;
        /// <summary>
        /// Patient record ID used by the SearchFromRx branch of getdata. It is copied into
        /// txtPatienName.Tag before the billing lookup.
        /// </summary>
        public string PatientID = "";

        /// <summary>
        /// The payment dialog opened most recently by GetPopup. It stays null until the first
        /// popup, and CellClick reads its IsPaymentMade afterwards inside an empty catch.
        /// </summary>
        PatientPayment objPatientPayment;
        /// <summary>
        /// Set to 1 or 0 to match chkCreditCardOnFile and passed as the last argument to
        /// ChargeAccountStatement. Changing the checkbox takes effect only on the next getdata.
        /// </summary>
        int CreditCradOnFile = 0;


        /// <summary>
        /// The rights check runs before InitializeComponent, so a denied user gets Close called on
        /// a form whose controls were never created. Any exception is shown and written to the
        /// error log with the pharmacy and application details.
        /// </summary>
        public ChargeAccPayment()
        {
            try
            {
                // Tag keeps the boolean outcome of the check, and the next line casts it back to
                // decide between closing and building the controls.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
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
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "ChargeAccPayment", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Fetches the rights string for the rights code passed to ClsGeneral.GetUserRights. Any
        /// value other than "FullAccess" or "ReadOnly" shows the not-authorized message and returns
        /// false. "ReadOnly" disables the form but still returns true, so the form opens for
        /// viewing. An exception is logged and also returns false.
        /// </summary>
        bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("174");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Disabling the form blocks input to every child control, not only the action
                    // buttons.
                    this.Enabled = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
                return false;
            }
        }
        /// <summary>
        /// Finds the control that raised the event by name, searching nested panels as well, and
        /// gives the first match the current-control highlight. Allctrls is shared scratch storage,
        /// overwritten on every call.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of the Enter handler: finds the sender again by name and restores its normal
        /// back colour.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Sets the form's starting state: patient-search mode, grid hidden, both labels empty, and
        /// both combos filled. Load then finishes by enabling or disabling Print according to the
        /// rights flag.
        /// </summary>
        private void ChargeAccPayment_Load(object sender, EventArgs e)
        {
            try
            {
                // The SearchCombo's inner TextBox1 gets its handlers attached here at runtime.
                // This gives it the same highlight behaviour as txtSNo, and Enter in it moves
                // focus to Generate.
                txtPatienName.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
                txtPatienName.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);

                // Replaces the "patient" control type set in the designer with "ChargeAccount"
                // before the user starts searching.
                txtPatienName.CtrlType = "ChargeAccount";
                // Stretches the inner text box to the width of the composite search control.
                txtPatienName.TextBox1.Width = txtPatienName.Width;

                dgvDisplayPrint.Visible = false;
                lblPatientName.Text = "Patient : ";
                txtInvoice.Visible = false;
                txtPatienName.Visible = true;
                chkSearch.Checked = false;

                // The nursing home combo stays hidden until cmbPatientType shows "LTC".
                cmbLTCName.Visible = false;
                txtPatienName.TextBox1.Focus();

                lblTotal.Text = "";
                lblRecord.Text = "";
                GetPatientType();

                // Loads nursing homes whose Status is not '2' and places a "Select" row with value
                // "0" at the top, which getdata treats as "no home chosen".
                FillNursingCombo(cmbLTCName, GARLADOR.BLL.DB.GetData("SELECT RecordID,Nursing_HomeName FROM dbo.RX_NursingHome WHERE [Status]!='2'"), "Nursing_HomeName");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "ChargeAccPayment_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
            finally
            {
                // Runs even when loading fails, so the Print button's state always follows the
                // rights flag.
                if (Flag == "ReadOnly") { btnPrintSummary.Enabled = false; }
                else { btnPrintSummary.Enabled = true; }
            }
        }
        /// <summary>
        /// Binds a combo to dt after inserting a placeholder row at index 0 with ID "0" and text
        /// "Select". AcceptChanges marks the inserted row as unchanged. When dt is null, a
        /// two-column table holding only the placeholder is bound instead, and no DisplayMember or
        /// ValueMember is set in that branch.
        /// </summary>
        private void FillNursingCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                DataRow dr;
                if (dt != null)
                {
                    // The placeholder goes in through InsertAt(…, 0) rather than Add, so it shows
                    // first and becomes the default selection.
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
                    DataTable dt1 = null;
                    dt1 = new DataTable();

                    DataColumn dtColumn1 = new DataColumn();
                    DataColumn dtColumn2 = new DataColumn();
                    dt1.Columns.Add(dtColumn1);
                    dt1.Columns.Add(dtColumn2);

                    dr = dt1.NewRow();
                    dt1.Rows.InsertAt(dr, 0);
                    dt1.Rows[0][0] = "0";
                    dt1.Rows[0][1] = "Select";
                    dt1.AcceptChanges();
                    cmb.DataSource = dt1;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "FillNursingCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        #endregion

        #region Payment Method
        /// <summary>
        /// Leaves edit mode and reloads the statement grid through getdata. The wait cursor is
        /// reset to the arrow in finally, even when loading fails.
        /// </summary>
        private void btnGenStatement_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                IsEditMode = false;
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "btnGenStatement_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }
        /// <summary>
        /// Adds up the Balance cell of every grid row as a double and writes it with two decimals;
        /// for example, 12.5 and 7.25 give "Total Balance : $19.75". An empty grid leaves the label
        /// as it was, and a non-numeric cell drops into the catch.
        /// </summary>
        void total()
        {
            try
            {
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    double grandtotal = 0;
                    for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                    {
                        grandtotal = Convert.ToDouble(dgvDisplayPrint.Rows[i].Cells["Balance"].Value) + grandtotal;
                    }
                    lblTotal.Text = "Total Balance : $" + string.Format("{0:0.00}", grandtotal);
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "total", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Shows the nursing home combo only when the chosen patient type reads "LTC" in any letter
        /// case. Every other type, including "Select", hides it.
        /// </summary>
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbPatientType.Text.ToUpper() == "LTC")
                {
                    cmbLTCName.Visible = true;
                }
                else
                {
                    cmbLTCName.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "cmbPatientType_SelectedIndexChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Fills cmbPatientType from objMaster with a "Select"/"0" placeholder first, showing the
        /// Code column and returning RecordID as the value. A null table leaves the combo unbound.
        /// </summary>
        void GetPatientType()
        {
            try
            {
                DataRow dr;
                DataTable dt = objMaster.GetPatientType();
                if (dt != null)
                {
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();
                    cmbPatientType.DataSource = dt;
                    cmbPatientType.DisplayMember = "Code";
                    cmbPatientType.ValueMember = "RecordID";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "GetPatientType", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Cancel has two roles. In edit mode it leaves the payment list and reloads the statement
        /// grid; otherwise it closes the form. The designer also makes it the form's CancelButton.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            if (IsEditMode)
            {
                IsEditMode = false;
                getdata();
            }
            else
            {
                this.Close();
            }
        }
        /// <summary>
        /// Ticks the first cell of every row, which assumes column 0 is the checkbox column of the
        /// statement grid.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {

                foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
                {
                    row.Cells[0].Value = true;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Clears the first cell of every row, the counterpart of select-all.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {

                foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
                {
                    row.Cells[0].Value = false;
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }

        /// <summary>
        /// Adds three string columns to the table it is given, fills them for each row, and returns
        /// the same table. A row with a numeric billingID gets BillingAmount, the report date range
        /// as "MM/dd/yyyy - MM/dd/yyyy" and InvoiceNo from its latest report detail record.
        /// Non-numeric IDs, billing IDs with no detail rows, and any per-row failure leave all
        /// three blank. Calling it again on the same table throws, because the columns already
        /// exist.
        /// </summary>
        private DataTable InvoiceSettings(DataTable dtBalance)
        {

            dtBalance.Columns.Add("LastStatementBalance", typeof(string));
            dtBalance.Columns.Add("StatementDate", typeof(string));
            dtBalance.Columns.Add("BillNo", typeof(string));

            string sBillId = "";
            DataTable dt = null;

            foreach (DataRow dr in dtBalance.Rows)
            {
                try
                {
                    // ToString turns a DBNull billing ID into an empty string before the numeric
                    // check.
                    sBillId = dr["billingID"] == null ? "" : dr["billingID"].ToString();
                    if (ClsGeneral.IsNumeric(sBillId) == false)
                    {
                        dr["LastStatementBalance"] = "";
                        dr["StatementDate"] = "";
                        dr["BillNo"] = "";
                        continue;
                    }

                    // Only numeric IDs reach this concatenated query. The subquery takes the
                    // highest id per billingID and keeps only this billing ID's group, so at most
                    // one row returns; for example, detail ids 10 and 14 for billing 57 select row
                    // 14.
                    dt = GARLADOR.BLL.DB.GetData("select BillingAmount, convert(varchar(50),ReportFromDate,101) + ' - ' +  convert(varchar(50),ReportToDate,101) DateRange, InvoiceNo from rx_chargeaccountreportdetail where id in ( select max(id) from rx_chargeaccountreportdetail group by billingid having billingID = " + sBillId + ")");
                    if (dt.Rows.Count > 0)
                    {
                        dr["LastStatementBalance"] = dt.Rows[0]["BillingAmount"].ToString();
                        dr["StatementDate"] = dt.Rows[0]["DateRange"].ToString();
                        dr["BillNo"] = dt.Rows[0]["InvoiceNo"].ToString();
                    }
                    else
                    {
                        dr["LastStatementBalance"] = "";
                        dr["StatementDate"] = "";
                        dr["BillNo"] = "";
                    }
                }
                catch
                {
                    dr["LastStatementBalance"] = "";
                    dr["StatementDate"] = "";
                    dr["BillNo"] = "";
                }
            }

            return dtBalance;
        }
        /// <summary>
        /// Central loader for the statement grid. It chooses a data source from the current mode,
        /// runs every result through InvoiceSettings, rejects LTC with no home chosen, rebinds the
        /// grid with a fresh Pay column, applies the matching layout and focuses txtSNo. An empty
        /// result hides the grid and returns focus to the patient box.
        /// </summary>
        public void getdata()
        {
            try
            {
                DataTable dt = new DataTable();

                // "0" stands for no patient. A real ID is used only when the search box has text
                // and its Tag is neither empty nor "0".
                string ptid = "0";
                if ((txtPatienName.TextBox1.Text.Trim() != "") && (txtPatienName.Tag.ToString().Trim() != "") && (txtPatienName.Tag.ToString().Trim() != "0"))
                {
                    ptid = txtPatienName.Tag.ToString().Trim();
                }
                // Both combos carry the "0" placeholder from their fill methods, so an untouched
                // combo passes "0" here.
                string patienttype = cmbPatientType.SelectedValue.ToString();
                string patienttypename = cmbPatientType.Text.Trim();
                string ltcrecordid = cmbLTCName.SelectedValue.ToString();
                // The statement always covers everything from 01/01/1990 up to the application's
                // current date, formatted as MM/dd/yyyy.
                string fromdate = "01/01/1990";
                string todate = GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy");

                // Invoice mode. When the invoice box is empty, dt stays the empty table created
                // above and the result ends as "Record Not Found".
                if (chkSearch.Checked == true)
                {
                    if (txtInvoice.Text.Trim() != "")
                    {
                        // Keeps only digits and commas, so "INV 102, 205a" becomes "102,205"
                        // before it is put into the query text.
                        string invoiceList = new string(txtInvoice.Text.Trim().Where(c => char.IsDigit(c) || c == ',').ToArray());

                        // Returns invoice-shaped rows newest first, and SNo is numbered in the
                        // same order, so SNo 1 is the latest report. InvoiceNo is matched against
                        // the value column of dbo.fn_ParseDelimitedStrings called with the list
                        // and ','. A missing InvoiceNo compares as 0.
                        string SqlCommand = "select Row_Number() Over(order by ca.CreatedDate desc ) as 'SNo',p.PName as 'Patient Name',ca.PatientID,ca.billingID,convert(varchar(50),ca.CreatedDate,101) as 'Dated', ca.ReportType as 'Type',convert(varchar(50),ca.ReportFromDate,101) as 'BillDateFrom',convert(varchar(50),ca.ReportToDate,101) as 'BillDateTo', " +
                            " isnull(BillingAmount,'') as 'BillingAmount',isnull(InvoiceNo,'') as 'InvoiceNo',p.SendBillingInfoAsMail,p.EmailID from rx_chargeaccountreportdetail ca " +
                            " inner join rx_patient p  on ca.PatientID = p.RecordID " +
                            "  where isnull(InvoiceNo,0) in (SELECT [value] FROM dbo.fn_ParseDelimitedStrings((" + invoiceList + "),',')) order by ca.CreatedDate desc";
                        dt = GARLADOR.BLL.DB.GetData(SqlCommand);
                    }
                }
                else if (SearchFromRx == true && PatientID != "" && PatientID != "0")
                {
                    txtPatienName.Tag = PatientID;
                    DataTable dtbillid = GARLADOR.BLL.DB.GetData("select RecordID from rx_billing where patientid='" + txtPatienName.Tag.ToString().Trim().Replace("'", "''") + "'");
                    if (dtbillid.Rows.Count > 0)
                    {
                        ptid = "";
                        foreach (DataRow drl in dtbillid.Rows)
                        {
                            try
                            {
                                if (drl["RecordID"].ToString().Trim() != "")
                                {
                                    // Builds the list without a leading comma; for example,
                                    // RecordIDs 5, 9 and 12 become "5,9,12". Blank IDs are
                                    // skipped.
                                    if (ptid.Trim() == "") ptid = drl["RecordID"].ToString().Trim(); else ptid = ptid + "," + drl["RecordID"].ToString().Trim();
                                }
                            }
                            catch { }
                        }

                        dt = objAccRec.ChargeAccountStatement(ptid, ltcrecordid, patienttype, fromdate, todate, CreditCradOnFile).Tables[0];
                    }
                }
                else
                {
                    // General statement for the selected patient, or for ptid "0" when none is
                    // chosen, filtered by home, type, date range and the credit-card flag.
                    dt = objAccRec.ChargeAccountStatement(ptid, ltcrecordid, patienttype, fromdate, todate, CreditCradOnFile).Tables[0];
                }

                // Every branch goes through InvoiceSettings, so both grid layouts can address
                // LastStatementBalance, StatementDate and BillNo by name.
                dt = InvoiceSettings(dt);

                // LTC chosen with the "Select" home stops here with a message before the grid is
                // touched, leaving any earlier result on screen.
                if ((patienttypename.ToUpper() == "LTC") && (ltcrecordid == "0"))
                {
                    Validation.v.MsgBox("Invaild LTC");
                    cmbLTCName.Focus();
                    return;
                }

                if (dt.Rows.Count > 0)
                {
                    // Unbound button columns survive a DataSource change in a DataGridView.
                    // Removing them first stops a second btnPayment column from appearing on each
                    // reload.
                    if (dgvDisplayPrint.Columns.Count > 1)
                    {
                        if (dgvDisplayPrint.Columns["btnPayment"] != null)
                            dgvDisplayPrint.Columns.Remove("btnPayment");
                        if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                            dgvDisplayPrint.Columns.Remove("btnEditPayment");

                    }
                    dgvDisplayPrint.Visible = true;
                    dgvDisplayPrint.DataSource = dt;

                    // Added after binding, so the Pay column is always last.
                    // UseColumnTextForButtonValue shows "Pay" on every row regardless of the data.
                    DataGridViewButtonColumn button = new DataGridViewButtonColumn();
                    button.HeaderText = "Pay";
                    button.Text = "Pay";
                    button.Name = "btnPayment";
                    button.UseColumnTextForButtonValue = true;
                    dgvDisplayPrint.Columns.Add(button);
                    if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                        dgvDisplayPrint.Columns["btnEditPayment"].Visible = false;
                    // The two modes return different column sets. The invoice layout addresses
                    // Dated and BillDateFrom, while the statement layout addresses Balance,
                    // Address and Remark, so the wrong one would fail on a missing column.
                    if (chkSearch.Checked == true)
                    {
                        gridInvoicewidth();
                    }
                    else
                    {
                        gridwidth();
                        gridwidth();
                    }
                    // Locks every column except the first, leaving the checkbox editable.
                    onlyread();
                    lblRecord.Text = "Total Record : " + dt.Rows.Count.ToString();
                    // The SNo box appears and takes focus so the user can type a row number and
                    // press Enter to open that row's payment.
                    label3.Visible = true;
                    txtSNo.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    // The message is skipped when the form was opened for a patient from outside,
                    // so an empty result there only hides the grid.
                    if (SearchFromRx == false)
                        Validation.v.MsgBox("Record Not Found");
                    dt.Clear();
                    dgvDisplayPrint.Visible = false;
                    lblRecord.Text = "";
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                    label3.Visible = false;
                    txtSNo.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "getdata", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Rewrites each Balance cell as a two-decimal string; for example, "12.5" becomes "12.50".
        /// A null or non-numeric cell ends the loop in the catch.
        /// </summary>
        void format()
        {
            try
            {
                for (int i = 0; i < dgvDisplayPrint.Rows.Count; i++)
                {
                    string total = dgvDisplayPrint.Rows[i].Cells["Balance"].Value.ToString();
                    dgvDisplayPrint.Rows[i].Cells["Balance"].Value = string.Format("{0:0.00}", Convert.ToDouble(total));
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "format", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Applies the statement layout. The two column lists are passed to ClsGeneral.DgvSetting,
        /// the grid is made editable, and key columns are hidden and resized by name. A missing
        /// named column throws and skips the rest of the layout; ChargeAccGroup is the only
        /// optional one.
        /// </summary>
        void gridwidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Balance,LastStatementBalance", "SNo,Select,Remark");
                dgvDisplayPrint.ReadOnly = false;
                // Hidden columns stay in the grid, so GetPopup can still read PatientID,
                // BillingID, SendBillingInfoAsMail and EmailID from them.
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["RecordID"].Visible = false;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["Billing Type"].Visible = false;
                dgvDisplayPrint.Columns["ViewRemark"].Visible = false;

                dgvDisplayPrint.Columns["SendBillingInfoAsMail"].Visible = false;
                dgvDisplayPrint.Columns["EmailID"].Visible = false;

                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["Select"].HeaderText = "";

                dgvDisplayPrint.Columns["SNo"].Width = 25;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";

                dgvDisplayPrint.Columns["Patient Name"].Width = 140;
                dgvDisplayPrint.Columns["Patient Name"].HeaderText = "Patient";

                dgvDisplayPrint.Columns["ContactName"].Width = 140;
                dgvDisplayPrint.Columns["ContactName"].HeaderText = "Contact";

                if (dgvDisplayPrint.Columns["ChargeAccGroup"] != null)
                {
                    dgvDisplayPrint.Columns["ChargeAccGroup"].HeaderText = "Group";
                    dgvDisplayPrint.Columns["ChargeAccGroup"].Width = 140;
                }
                dgvDisplayPrint.Columns["Address"].Width = 200;
                dgvDisplayPrint.Columns["BillingType"].Width = 90;
                dgvDisplayPrint.Columns["BillingType"].HeaderText = "Type";
                dgvDisplayPrint.Columns["Remark"].Width = 40;
                dgvDisplayPrint.Columns["Description"].Width = 100;
                dgvDisplayPrint.Columns["Balance"].Width = 80;

                dgvDisplayPrint.Columns["LastStatementBalance"].Width = 150;
                dgvDisplayPrint.Columns["LastStatementBalance"].HeaderText = "Last Stat Bal";
                dgvDisplayPrint.Columns["StatementDate"].Width = 150;
                dgvDisplayPrint.Columns["StatementDate"].HeaderText = "Stat Date Range";
                dgvDisplayPrint.Columns["BillNo"].Width = 70;
                dgvDisplayPrint.Columns["BillNo"].HeaderText = "Bill No";

                dgvDisplayPrint.Columns["btnPayment"].Width = 50;

                // Passes the Address column to ClsGeneral.RemoveCommainString.
                ClsGeneral.RemoveCommainString(dgvDisplayPrint, "Address");

                // A non-empty Remark cell turns salmon. CellClick opens the remark popup only for
                // those cells.
                foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                {
                    if (dgvDisplayPrint.Rows[dr.Index].Cells["Remark"].Value.ToString().Trim() != "")
                        dgvDisplayPrint.Rows[dr.Index].Cells["Remark"].Style.BackColor = Color.Salmon;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "gridwidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Layout for the invoice search result: hides the ID and mail columns and sets headers and
        /// widths for the invoice-query columns and the three InvoiceSettings columns. As in
        /// gridwidth, the first missing column name drops into the catch.
        /// </summary>
        void gridInvoicewidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "BillingAmount", "SNo,Select");
                dgvDisplayPrint.ReadOnly = false;
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["SendBillingInfoAsMail"].Visible = false;
                dgvDisplayPrint.Columns["EmailID"].Visible = false;

                dgvDisplayPrint.Columns["SNo"].Width = 35;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";

                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["Select"].HeaderText = "";

                dgvDisplayPrint.Columns["BillNo"].HeaderText = "BillNo";
                dgvDisplayPrint.Columns["BillNo"].Width = 70;

                dgvDisplayPrint.Columns["LastStatementBalance"].HeaderText = "LastStatBal";
                dgvDisplayPrint.Columns["LastStatementBalance"].Width = 100;
                dgvDisplayPrint.Columns["StatementDate"].HeaderText = "StatDate";
                dgvDisplayPrint.Columns["StatementDate"].Width = 100;

                dgvDisplayPrint.Columns["Patient Name"].Width = 170;
                dgvDisplayPrint.Columns["Patient Name"].HeaderText = "Patient";
                dgvDisplayPrint.Columns["Dated"].Width = 120;
                dgvDisplayPrint.Columns["Type"].Width = 90;
                dgvDisplayPrint.Columns["BillDateFrom"].Width = 120;
                dgvDisplayPrint.Columns["BillDateTo"].Width = 120;
                dgvDisplayPrint.Columns["BillingAmount"].Width = 100;
                dgvDisplayPrint.Columns["InvoiceNo"].Width = 100;
                dgvDisplayPrint.Columns["btnPayment"].Width = 40;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "gridInvoicewidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Layout for the payment list returned by RXP_GetPayments. The adjusted-Rx and ID columns
        /// are hidden here but still read by GetPopup's edit branch and passed to PatientPayment.
        /// </summary>
        void gridwidthForEdit()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, false, "Amount Paid", "SNo");
                dgvDisplayPrint.ReadOnly = false;
                dgvDisplayPrint.Columns["Remark"].Visible = false;
                dgvDisplayPrint.Columns["ViewRemark"].Visible = false;
                dgvDisplayPrint.Columns["BillingID"].Visible = false;
                dgvDisplayPrint.Columns["transtype"].Visible = false;
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["RecordID"].Visible = false;
                dgvDisplayPrint.Columns["RxIDsAdjusted"].Visible = false;
                dgvDisplayPrint.Columns["RxIDsTotalAdustedAmt"].Visible = false;

                dgvDisplayPrint.Columns["SNo"].Width = 40;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Dated"].Width = 100;
                dgvDisplayPrint.Columns["Patient"].Width = 200;
                dgvDisplayPrint.Columns["RoutID"].Width = 90;
                dgvDisplayPrint.Columns["Particular"].Width = 400;
                dgvDisplayPrint.Columns["Description"].Width = 300;
                dgvDisplayPrint.Columns["Amount Paid"].Width = 120;
                dgvDisplayPrint.Columns["btnEditPayment"].Width = 60;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "gridwidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Starts at index 1, so column 0 stays editable and every later column, including the
        /// button column, becomes read-only. CellClick still fires on read-only cells, so the
        /// buttons keep working.
        /// </summary>
        void onlyread()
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
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "onlyread", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        #endregion

        #region Print Methods
        /// <summary>
        /// Gives the grid single-row selection: every checked row is cleared and the clicked row is
        /// toggled. Clicking row 5 while row 2 is checked leaves only row 5 checked. Clicking row 5
        /// again clears it in the loop and then toggles it back on, so it stays checked. Column
        /// lookups by name ignore case, so "select" finds the Select column.
        /// </summary>
        private void dgvDisplayPrint_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                    {
                        if (Convert.ToBoolean(dgvDisplayPrint.Rows[dr.Index].Cells["select"].Value) == true)
                        {
                            dgvDisplayPrint.Rows[dr.Index].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            dgvDisplayPrint.Rows[dr.Index].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            dgvDisplayPrint.Rows[dr.Index].Cells["select"].Value = false;
                        }
                    }

                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value) == true)
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }

                    // Clicking a non-empty Remark cell opens a modal popup with the patient name
                    // and the full ViewRemark text in upper case.
                    if (dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower().Trim() == "remark")
                    {
                        if (dgvDisplayPrint.Rows[e.RowIndex].Cells["Remark"].Value.ToString().Trim() != "")
                        {
                            BelmeRix.PopUp.PatientRemark frm = new BelmeRix.PopUp.PatientRemark();
                            frm.PName = dgvDisplayPrint.Rows[e.RowIndex].Cells["Patient Name"].Value.ToString().ToUpper().Trim();
                            frm.PRemark = dgvDisplayPrint.Rows[e.RowIndex].Cells["ViewRemark"].Value.ToString().ToUpper().Trim();
                            GARLADOR.ClsGeneral.MDIFormSetting(frm);
                            frm.ShowDialog();
                        }
                    }


                    // Commits the checkbox edit and recolours the SNo and Select cells before the
                    // popup opens.
                    DgvSNoChangeColor("");
                    // Passes the clicked column's name. Only Pay and Edit button columns open a
                    // payment dialog, but a returned-payment row shows its warning from any
                    // column.
                    GetPopup(dgvDisplayPrint.Columns[e.ColumnIndex].Name, e.RowIndex);

                    #region  // If some of rows bills have Make Payment the Refresh Grid Data
                    try
                    {
                        // When the dialog reports a payment, the flag is reset and the grid and
                        // both search inputs are cleared, so the user starts a fresh search.
                        // Without the reset, the next click would clear everything again.
                        if (objPatientPayment.IsPaymentMade != null && objPatientPayment.IsPaymentMade == "1")
                        {
                            objPatientPayment.IsPaymentMade = "0";
                            dgvDisplayPrint.DataSource = null;
                            dgvDisplayPrint.Visible = false;
                            txtPatienName.TextBox1.Focus();
                            txtPatienName.TextBox1.Select();
                            txtInvoice.Text = "";
                            txtInvoice.Tag = "";
                            txtPatienName.TextBox1.Text = "";
                            txtPatienName.Tag = "";
                            lblRecord.Text = "";
                        }
                    }
                    catch { }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "dgvDisplayPrint_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Commits any pending edit so each checkbox value is read in its final state, then colours
        /// the SNo and Select cells of every row. The "find" flag sets selection colours for
        /// checked rows; any other flag sets back colours. The only call here passes an empty
        /// string.
        /// </summary>
        void DgvSNoChangeColor(string flag)
        {
            dgvDisplayPrint.EndEdit();

            foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                    {
                        dr.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvDisplayPrint.EndEdit();
        }
        /// <summary>
        /// Prepares printDocument1 through ClsGeneral.DgvPrinting with the title "Charge Account
        /// Summary", then shows a new 850×600 preview at 100% zoom through BackGroundPopup. The
        /// designer's printPreviewDialog1 is not used here.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvDisplayPrint, printDocument1, "Charge Account Summary", "", "");

                PrintPreviewDialog oPreview = new PrintPreviewDialog();
                oPreview.Document = printDocument1;
                oPreview.Width = 850;
                oPreview.Height = 600;
                oPreview.PrintPreviewControl.Zoom = 1.00;
                ClsGeneral.BackGroundPopup(oPreview);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "PrintReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }

        }
        /// <summary>
        /// Print runs only when the grid has rows; otherwise the user gets a message.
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
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "btnPrintSummary_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
        }
        /// <summary>
        /// Hides one action column while the page is drawn and shows it again in finally. The
        /// else-if chain picks only the first of btnPayment, btnEditPayment and select that exists,
        /// so a statement grid hides Pay but still prints the Select column. DrawDataGridView
        /// returns true while rows remain, and HasMorePages makes PrintDocument raise this event
        /// again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                {
                    dgvDisplayPrint.Columns["btnPayment"].Visible = false;
                }
                else if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                {
                    dgvDisplayPrint.Columns["btnEditPayment"].Visible = false;
                }
                else if (dgvDisplayPrint.Columns["select"] != null)
                {
                    dgvDisplayPrint.Columns["select"].Visible = false;
                }

                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more) e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPayment", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
            finally
            {
                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                {
                    dgvDisplayPrint.Columns["btnPayment"].Visible = true;
                }
                else if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                {
                    dgvDisplayPrint.Columns["btnEditPayment"].Visible = true;
                }
                else if (dgvDisplayPrint.Columns["select"] != null)
                {
                    dgvDisplayPrint.Columns["select"].Visible = true;
                }
            }
        }
        private void btnPrintSummary_Leave(object sender, EventArgs e)
        {

        }
        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }
        #endregion



        /// <summary>
        /// Accepts only digits and control keys; Enter counts as a control key, so it gets through.
        /// On Enter with the grid visible, the typed number is checked by ClsGeneral.Search_SNo
        /// after MaxRowCount is set to the row count. The row whose SNo matches
        /// ClsGeneral.SearchSNo then gets its popup; for example, typing 3 opens the payment for
        /// SNo "3". Pay is preferred over Edit when both columns exist.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == (char)(Keys.Enter))
            {
                if ((dgvDisplayPrint.Controls.Count > 0) && (dgvDisplayPrint.Visible == true))
                {
                    ClsGeneral.MaxRowCount = dgvDisplayPrint.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo) == true)
                    {
                        foreach (DataGridViewRow dr in dgvDisplayPrint.Rows)
                        {
                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {
                                if (dgvDisplayPrint.Columns["btnPayment"] != null)
                                {
                                    GetPopup(dgvDisplayPrint.Columns["btnPayment"].Name, dr.Index);
                                }
                                else if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                                {
                                    GetPopup(dgvDisplayPrint.Columns["btnEditPayment"].Name, dr.Index);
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
                    // With no grid shown, Enter sends the user back to the patient search box.
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                }
            }
        }
        /// <summary>
        /// Routes a grid action to one of three flows. A returned payment is blocked. Pay in
        /// invoice mode uses BillingAmount as the balance, while Pay in statement mode uses
        /// Balance. Edit fills the dialog from the payment row. IsSaved is read right after
        /// BackGroundPopup returns, so that call must block until the dialog closes.
        /// </summary>
        void GetPopup(string type, int rowindex)
        {
            // The Particular column belongs to the payment list layout. Any row whose text
            // contains "returned" in any case is refused, whichever column was clicked.
            if (dgvDisplayPrint.Columns["particular"] != null && dgvDisplayPrint.Rows[rowindex].Cells["particular"].Value.ToString().ToLower().Contains("returned"))
            {
                Validation.v.MsgBox("'Payment Returned' Transaction can not be edited..!!");
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else if (chkSearch.Checked == true && type == "btnPayment")
            {
                objPatientPayment = new PatientPayment();
                objPatientPayment.PatientID = dgvDisplayPrint.Rows[rowindex].Cells["PatientID"].Value.ToString();
                objPatientPayment.BillingID = dgvDisplayPrint.Rows[rowindex].Cells["billingID"].Value.ToString();
                objPatientPayment.PName = dgvDisplayPrint.Rows[rowindex].Cells["Patient Name"].Value.ToString();
                objPatientPayment.PBalance = dgvDisplayPrint.Rows[rowindex].Cells["BillingAmount"].Value.ToString();

                // A blank SendBillingInfoAsMail is treated as "false" before conversion. Any other
                // text must parse as a boolean.
                objPatientPayment.IsMail = Convert.ToBoolean(dgvDisplayPrint.Rows[rowindex].Cells["SendBillingInfoAsMail"].Value.ToString().Trim() == "" ? "false" : dgvDisplayPrint.Rows[rowindex].Cells["SendBillingInfoAsMail"].Value.ToString());
                objPatientPayment.MailID = dgvDisplayPrint.Rows[rowindex].Cells["EmailID"].Value.ToString();

                ClsGeneral.FormSetting(objPatientPayment);
                objPatientPayment.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(objPatientPayment);
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
                if (objPatientPayment.IsSaved)
                {
                    // After a saved payment, the statement reloads so balances reflect it.
                    getdata();
                }
            }
            else if (type == "btnPayment")
            {
                objPatientPayment = new PatientPayment();
                objPatientPayment.PatientID = dgvDisplayPrint.Rows[rowindex].Cells["PatientID"].Value.ToString();
                objPatientPayment.BillingID = dgvDisplayPrint.Rows[rowindex].Cells["BillingID"].Value.ToString();
                objPatientPayment.PName = dgvDisplayPrint.Rows[rowindex].Cells["Patient Name"].Value.ToString();
                objPatientPayment.PBalance = dgvDisplayPrint.Rows[rowindex].Cells["Balance"].Value.ToString();
                objPatientPayment.IsMail = Convert.ToBoolean(dgvDisplayPrint.Rows[rowindex].Cells["SendBillingInfoAsMail"].Value.ToString().Trim() == "" ? "false" : dgvDisplayPrint.Rows[rowindex].Cells["SendBillingInfoAsMail"].Value.ToString());
                objPatientPayment.MailID = dgvDisplayPrint.Rows[rowindex].Cells["EmailID"].Value.ToString();

                ClsGeneral.FormSetting(objPatientPayment);
                objPatientPayment.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(objPatientPayment);
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
                if (objPatientPayment.IsSaved)
                {
                    getdata();
                }
            }
            else if (type == "btnEditPayment")
            {
                objPatientPayment = new PatientPayment();
                objPatientPayment.type = "EditPayment";
                // Removes the upper-case "PAYMENT BY" from the Particular text, so "PAYMENT BY
                // CHECK" becomes " CHECK" with its leading space. The replace is case-sensitive,
                // so "Payment by Cash" is left unchanged.
                objPatientPayment.Paymode = dgvDisplayPrint.Rows[rowindex].Cells["Particular"].Value.ToString().Replace("Payment by".ToUpper(), "");
                objPatientPayment.recordid = dgvDisplayPrint.Rows[rowindex].Cells["RecordId"].Value.ToString();
                objPatientPayment.PatientID = dgvDisplayPrint.Rows[rowindex].Cells["PatientID"].Value.ToString();
                objPatientPayment.BillingID = dgvDisplayPrint.Rows[rowindex].Cells["BillingID"].Value.ToString();
                objPatientPayment.PName = dgvDisplayPrint.Rows[rowindex].Cells["Patient"].Value.ToString();
                objPatientPayment.PBalance = dgvDisplayPrint.Rows[rowindex].Cells["Amount Paid"].Value.ToString();
                objPatientPayment.RxAdjusted = dgvDisplayPrint.Rows[rowindex].Cells["RxIDsAdjusted"].Value.ToString();
                objPatientPayment.PaymentDate = dgvDisplayPrint.Rows[rowindex].Cells["Dated"].Value.ToString();
                objPatientPayment.AmtAdjusted = dgvDisplayPrint.Rows[rowindex].Cells["RxIDsTotalAdustedAmt"].Value.ToString();
                ClsGeneral.FormSetting(objPatientPayment);
                objPatientPayment.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(objPatientPayment);
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
                if (objPatientPayment.IsSaved)
                {
                    // After a saved edit, the payment list reloads without the "No Record Found"
                    // message.
                    getRetunData(false);
                }

            }
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so tabbing and hovering highlight a control
        /// the same way.
        /// </summary>
        private void btnPrintSummary_Enter(object sender, EventArgs e)
        {
            btnPrintSummary_MouseEnter(sender, e);
        }
        /// <summary>
        /// Losing focus reuses the mouse-leave handler to restore the normal look.
        /// </summary>
        private void btnPrintSummary_Leave_1(object sender, EventArgs e)
        {
            btnPrintSummary_MouseLeave(sender, e);
        }
        /// <summary>
        /// Restores the button's look according to its current Enabled state.
        /// </summary>
        private void btnPrintSummary_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[1] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnPrintSummary_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Replaces the grid with the payment list for one billing ID. The statement grid has no
        /// RoutID column, so the ID comes from the checked row through ClsGeneral.GetCheckedDetail.
        /// On the payment list, row 0 supplies it, because that list was loaded for a single
        /// billing ID. An empty ID shows "No Record Selected"; an empty result shows "No Record
        /// Found" only when showmsg is true.
        /// </summary>
        void getRetunData(Boolean showmsg)
        {
            string billingid = "0";

            if (dgvDisplayPrint.Columns["RoutID"] == null)
            {
                billingid = ClsGeneral.GetCheckedDetail(dgvDisplayPrint, "select", "billingid");
            }
            else
            {
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    billingid = dgvDisplayPrint.Rows[0].Cells["billingid"].Value.ToString();
                }
            }


            if (billingid == "")
            {
                Validation.v.MsgBox("No Record Selected..");
                btnEditPayment.Focus();
                btnEditPayment.Select();
            }
            else
            {

                if (billingid.ToString() == "") billingid = "0";
                // Runs the RXP_GetPayments stored procedure with @BillingID.
                DataTable dt = GARLADOR.BLL.DB.GetData("RXP_GetPayments", "@BillingID", billingid);
                if (dt.Rows.Count > 0)
                {
                    // Same column swap as getdata: the old button columns go before rebinding, and
                    // an Edit column is appended last.
                    if (dgvDisplayPrint.Columns.Count > 1)
                    {
                        if (dgvDisplayPrint.Columns["btnPayment"] != null)
                            dgvDisplayPrint.Columns.Remove("btnPayment");
                        if (dgvDisplayPrint.Columns["btnEditPayment"] != null)
                            dgvDisplayPrint.Columns.Remove("btnEditPayment");

                    }
                    dgvDisplayPrint.Visible = true;
                    dgvDisplayPrint.DataSource = dt;

                    if (dgvDisplayPrint.Columns["btnPayment"] != null)
                        dgvDisplayPrint.Columns["btnPayment"].Visible = false;

                    DataGridViewButtonColumn button = new DataGridViewButtonColumn();
                    button.HeaderText = "Edit";
                    button.Text = "Edit";
                    button.Name = "btnEditPayment";
                    button.UseColumnTextForButtonValue = true;
                    dgvDisplayPrint.Columns.Add(button);

                    // Layout and read-only rules are applied after the Edit column exists, because
                    // gridwidthForEdit sets its width by name.
                    gridwidthForEdit();
                    onlyread();
                    lblRecord.Text = "Total Record : " + dt.Rows.Count.ToString();
                    label3.Visible = true;
                    txtSNo.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    if (showmsg)
                        Validation.v.MsgBox("No Record Found");
                }
            }

        }
        /// <summary>
        /// Edit Payment enters edit mode before loading, so Cancel returns to the statement even if
        /// the load shows a message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            IsEditMode = true;
            getRetunData(true);
        }
        /// <summary>
        /// Commits a pending checkbox edit, then exports the grid under the name
        /// "ChargeAccountPayment" with progressBar1 passed to ClsGeneral.ExportReport. The cursor
        /// is reset in finally.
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
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Charge Account Payment", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                                                    GlobalData.GlobalVariables.PharmacyName,
                                                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
     
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Escape closes the form, whatever it is showing.
        /// </summary>
        private void ChargeAccPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.Close();
            }
        }



        /// <summary>
        /// Enter only moves focus to Generate and does not run it; a second Enter then presses the
        /// focused button.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
                btnGenStatement.Focus();
        }

        /// <summary>
        /// Switches the search input. Invoice mode clears the patient text and sets Tag to 0, so
        /// getdata falls back to patient "0". Patient mode clears the invoice text. Only the label,
        /// visibility and focus change, and the grid keeps its current rows.
        /// </summary>
        private void chkSearch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSearch.Checked == true)
            {
                lblPatientName.Text = "Invoice No : ";
                txtInvoice.Visible = true;
                txtPatienName.Visible = false;
                txtPatienName.TextBox1.Text = "";
                txtPatienName.Tag = 0;
                txtInvoice.Focus();
                txtInvoice.SelectAll();
            }
            else
            {
                lblPatientName.Text = "Patient : ";
                txtInvoice.Visible = false;
                txtPatienName.Visible = true;
                txtInvoice.Text = "";
                txtPatienName.Focus();
                txtPatienName.TextBox1.SelectAll();
            }
        }

        /// <summary>
        /// Enter in the invoice box moves focus to Generate, as in the patient box.
        /// </summary>
        private void txtInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Enter))
                btnGenStatement.Focus();
        }

        /// <summary>
        /// Maps the checkbox to 1 or 0 for ChargeAccountStatement. The grid is not reloaded until
        /// Generate is pressed.
        /// </summary>
        private void chkCreditCardOnFile_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCreditCardOnFile.Checked == true)
            {
                CreditCradOnFile = 1;
            }
            else
            {
                CreditCradOnFile = 0;
            }
        }

        /// <summary>
        /// Header clicks go to ClsGeneral.DgvSortingSetting, and any failure there is ignored.
        /// </summary>
        private void dgvDisplayPrint_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDisplayPrint);
            }
            catch { }
        }
    }
}
