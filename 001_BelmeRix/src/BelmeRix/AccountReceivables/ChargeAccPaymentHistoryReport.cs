/*
 * Lists the charge-account transactions of one patient or one account group within a date range,
 * shows deleted entries for that account on request, and opens a history popup for any listed row.
 * The constructor runs the rights check before building the controls. Load fills the group list
 * and sets defaults. Generate and View Deleted resolve the chosen account into the PatientID field
 * and run queries whose rows are bound to dgvSearch with a History button column. A click on that
 * button passes the row's record id and type to ViewHistory. Every query method reads
 * cmbGroup.Visible to choose between the group tables and the patient tables.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using GlobalData;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR.Controls;

namespace BelmeRix.AccountReceivables
{
    /// <summary>
    /// The screen is built only when CheckUserRights accepts the user. Search mode, selected
    /// account and date range all live in the controls and fields below, which every handler reads.
    /// </summary>
    public class ChargeAccPaymentHistoryReport : Form
    {
        /// <summary>
        /// Holds the result of the recursive name lookup in the focus-colour handlers. Only its
        /// first element is used.
        /// </summary>
        private Control[] Allctrls;

        private Panel grpPrintMARDetails;
        private Button btnGenReport;
        private Button btnCancel;
        private Label lblHeader;
        private DataGridView DGVPName;
        private DataGridView dgvSearch;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private Label lblToDate;
        private Label lblFromDate;
        private Panel panel1;
        private Label lblPName;
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private System.Windows.Forms.Button btnViewDeleted;
        private CheckBox chkSearchFrom;
        private ComboBox cmbGroup;
        /// <summary>
        /// Rights level returned for this screen. 'FullAccess' and 'ReadOnly' are the only values
        /// that let the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Record id read from the clicked row's recordid cell and passed to ViewHistory.
        /// </summary>
        private string RecordIDHistory = "";
        /// <summary>
        /// Billing id chosen by Generate or View Deleted: either the patient search box's Tag or
        /// the selected group's RecordID. It is a field and is never cleared, so a value set by one
        /// click is still there on the next.
        /// </summary>
        private string PatientID = "";

        public ChargeAccPaymentHistoryReport()
        {
            try
            {
                // The form's Tag stores the boolean outcome of the rights check. The next line
                // unboxes it to decide whether to build the controls.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    // When access is denied, Close runs before InitializeComponent, so none of the
                    // control fields are created.
                    Close(); 
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception Ex)
            {
                // A failure in the check or while building the controls is shown to the user. It
                // is also written to the error log with the testing flag, pharmacy name,
                // application folder, version and computer name from GlobalVariables.
                GARLADOR.Validation.v.ErrorMsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPaymentHistoryReport", "ChargeAccPaymentHistoryReport", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // GetUserRights is asked for this screen's rights level by its rights code. Any
                // result other than the two accepted strings, including an empty one, shows the
                // message and denies access.
                Flag = GARLADOR.ClsGeneral.GetUserRights("486");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                if (Flag == "ReadOnly")
                {
                    // Read-only users still get the form, but disabling the form also disables
                    // every child control, so no search can be run from it.
                    Enabled = false;
                }

                return true;

            }
            catch (Exception Ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccPaymentHistoryReport", "CheckUserRights", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        private void FillGroupCombo()
        {
            try
            {
                // Only groups whose status is 1 are loaded into the combo.
                DataTable dttab = GARLADOR.BLL.DB.GetData("Select RecordID, Groupname from RX_ChargeAccountGroup where status =1");
                // A placeholder row with RecordID 0 and text 'Select Group' goes in at index 0.
                // Both button handlers treat SelectedIndex 0 as 'no group chosen', so this row
                // must stay first.
                DataRow workRow = dttab.NewRow();
                workRow[0] = "0";
                workRow[1] = "Select Group";
                dttab.Rows.InsertAt(workRow, 0);
                cmbGroup.DataSource = dttab;
                cmbGroup.DisplayMember = "GroupName";
                cmbGroup.ValueMember = "RecordID";
                // Selecting the placeholder leaves the combo meaning 'no group' until the user
                // picks a real entry.
                cmbGroup.SelectedIndex = 0;
            }
            catch (Exception Ex)
            {
                // Errors while loading groups are shown and logged, and the combo is left as it
                // was.
                GARLADOR.Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FilleCombo", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Switches the one selector slot between the patient search box and the group combo. Both
        /// sit at the same position on the panel, so visibility and z-order decide which one the
        /// user sees. cmbGroup.Visible then serves as the mode flag read by getBillingPaymentData,
        /// getDeletedData and ViewHistory.
        /// </summary>
        private void PatientOrGroup(bool showPatient)
        {
            if (showPatient)
            {
                cmbGroup.Visible = false;
                cmbGroup.SendToBack();
                txtPatienName.BringToFront();
                txtPatienName.TextBox1.Visible = true;
                // Leaving group mode resets the combo to the placeholder. Otherwise a group picked
                // earlier would still pass the SelectedIndex > 0 check in the button handlers and
                // override the patient id.
                cmbGroup.SelectedIndex = 0;
                lblPName.Text = "Patient :";
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
            }
            else
            {
                // Entering group mode clears both the Tag and the text of the patient search. This
                // makes the first condition in the button handlers fail, so only the group choice
                // counts.
                txtPatienName.TextBox1.Visible = false;
                txtPatienName.SendToBack();
                txtPatienName.Tag = "";
                txtPatienName.TextBox1.Text = "";
                cmbGroup.BringToFront();
                cmbGroup.Visible = true;
                lblPName.Text = "Group :";
                cmbGroup.Focus();
                cmbGroup.Select();
            }
        }

        private void ChgAccPaymentReceiveReport_Load(object sender, EventArgs e)
        {
            try
            {                
                // The combo must be filled first, because PatientOrGroup(true) sets its
                // SelectedIndex to 0, and that needs the placeholder row to exist.
                FillGroupCombo();
                // The check box starts unchecked, so setting it to false raises no CheckedChanged.
                // The explicit PatientOrGroup(true) call below puts the screen into patient mode
                // instead.
                chkSearchFrom.Checked = false;
                PatientOrGroup(true);
                // The default range is the month ending on the current date. For example, a
                // current date of 03/15 gives From 02/15 and To 03/15.
                DtpFromDate.Value = GlobalVariables.CurrentDate.AddMonths(-1);
                DtpToDate.Value = GlobalVariables.CurrentDate;
                // The designer wires this handler to the outer SearchCombo. This line also
                // attaches it to the inner TextBox1, so Enter pressed in that box moves focus to
                // Generate.
                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
                // Replaces the designer's 'Patient' search type for this screen.
                txtPatienName.CtrlType = "chargeAccount";
                DGVPName.Visible = false;
                // DGVPName shares panel1 and the same position with dgvSearch. It is hidden here
                // and handed to the SearchCombo as its result grid.
                txtPatienName.SetCtr = DGVPName;
                // The inner text box is stretched to the full width of the search control.
                txtPatienName.TextBox1.Width = txtPatienName.Width;
                txtPatienName.TextBox1.Focus();
            }
            catch (Exception Ex)
            {
                GARLADOR.Validation.v.MsgBox(Ex.Message);
                // Load errors are shown and logged, and the form stays open with whatever defaults
                // were already applied.
                GARLADOR.BLL.Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        // dgv setting grid view row setting like row, column, readonly true/false, 
        private void DGvSetting()
        {
            // Column names used below must match the aliases in the list queries. The
            // unconditional lookups assume columns that both getBillingPaymentData and
            // getDeletedData return, such as BillingID, Transaction Date and Perticular.
            GARLADOR.ClsGeneral.DgvSetting(this.dgvSearch, false, "", "SNo,Select");
            // Builds a new 8-point regular font that keeps the family of the grid's current
            // default font.
            dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
            // Column auto-sizing is turned off so the fixed widths set below take effect.
            dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvSearch.ReadOnly = true;
            dgvSearch.Columns["SNo"].Width = 20;
            dgvSearch.Columns["SNo"].HeaderText = "";
            // Id columns stay in the bound data but are hidden. Recordid and type are still read
            // from the row when the History button is clicked.
            dgvSearch.Columns["BillingID"].Visible = false;
            dgvSearch.Columns["ContactName"].Width = 120;
            dgvSearch.Columns["Address"].Width = 270;
            dgvSearch.Columns["Phone"].Width = 80;
            dgvSearch.Columns["PatientID"].Visible = false;
            dgvSearch.Columns["Recordid"].Visible = false;
            dgvSearch.Columns["CreatedByID"].Visible = false;
            dgvSearch.Columns["CreatedBy"].Width = 70;
            dgvSearch.Columns["ModifiedBy"].Width = 90;
            dgvSearch.Columns["ModifiedDate"].Width = 90;            
            dgvSearch.Columns["Transaction Date"].Width = 115;
            dgvSearch.Columns["Transaction Date"].HeaderText = "TransactionDate";
            // The Perticular column is shown under the header Description.
            dgvSearch.Columns["Perticular"].HeaderText = "Description";            
            dgvSearch.Columns["Perticular"].Width = 120;
            dgvSearch.Columns["Remark"].Width = 120;
            dgvSearch.Columns["AmtCredited"].Width = 80;
            dgvSearch.Columns["AmtDebited"].Width = 80;
            // These columns appear only in some result sets, so each one is checked for null
            // before use. For example, the patient deleted-list query returns no EditType column,
            // while the group one does.
            if (dgvSearch.Columns["transid"] != null)
                dgvSearch.Columns["transid"].Visible = false;
            if (dgvSearch.Columns["btnHistory"] != null)
                dgvSearch.Columns["btnHistory"].Width = 65;
            if (dgvSearch.Columns["PayMode"] != null)
                dgvSearch.Columns["PayMode"].Visible = false;
            if (dgvSearch.Columns["Pay Mode"] != null)
                dgvSearch.Columns["Pay Mode"].Width = 100;
            if (dgvSearch.Columns["EditType"] != null)
                dgvSearch.Columns["EditType"].Width = 150;
            // The type column carries 'new' or 'deleted' for the History click and is hidden from
            // view.
            if (dgvSearch.Columns["type"] != null )
            {
                dgvSearch.Columns["type"].Visible = false;
            }
        }

        // getbillingid, from date, to date for sql query 
        private void getBillingPaymentData(string PatientBillingID)
        {
            try
            {
                // A billing id that is not a whole number ends the call without a message and
                // leaves the grid as it was. Because of the parse, only the numeric value is
                // placed into the query text.
                long billingId;
                if (!long.TryParse(PatientBillingID, out billingId))
                    return;
                DataTable dttab;
                // Group mode reads rx_chargeaccgrouptransaction joined to rx_chargeaccountgroup.
                // Patient mode reads rx_chargeacctransaction joined to rx_billing. Both queries
                // return the same column aliases, so DGvSetting fits either result.
                if (cmbGroup.Visible)
                { dttab = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo'" +
                        ",B.GroupName as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address'," +
                        "b.Phone,ch.BillingId,ch.PatientID" +
                        ",ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date'" +
                        ",adm.username as 'CreatedBy','new' as 'type',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate'" +
                        ",pos.PaymentModedesc as 'Pay Mode' " +
                        " from rx_chargeaccgrouptransaction ch left join rx_chargeaccountgroup b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby " +
                        " left join rx_user adm2 on adm2.recordid = ch.modifyby " +
                        " left join pos_cashledger pos on pos.refid = ch.recordid " +
                        " where ch.billingid = " + billingId + " and convert(varchar(20),transactiondate,101) " +
                        " between convert(varchar(20),convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "'),101) and convert(varchar(20),convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'),101) order by transactiondate desc ");
                }
                else
                {
                    // Transaction dates and both picker dates are turned into mm/dd/yyyy text
                    // (style 101) before BETWEEN, so the time of day plays no part. The literal
                    // 'new' in type later sends a History click to the combined live-plus-history
                    // query. SNo numbers rows 1, 2, and so on, starting from the newest
                    // transaction.
                    dttab = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo'" +
                        ",B.Pname as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address'," +
                        "b.Phone,ch.BillingId,ch.PatientID" +
                        ",ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date'" +
                        ",adm.username as 'CreatedBy','new' as 'type',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate'" +
                        ",pos.PaymentModedesc as 'Pay Mode' " +
                        " from rx_chargeacctransaction ch left join rx_billing b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby " +
                        " left join rx_user adm2 on adm2.recordid = ch.modifyby " +
                        " left join pos_cashledger pos on pos.refid = ch.recordid " +
                        " where ch.billingid = " + billingId + " and convert(varchar(20),transactiondate,101) " +
                        " between convert(varchar(20),convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "'),101) and convert(varchar(20),convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'),101) order by transactiondate desc ");
                }
                // When rows come back, the grid is rebound and a fresh History button column is
                // appended.
                if (dttab.Rows.Count > 0)
                {
                    if (dgvSearch.Columns.Count > 0)
                    {
                        try
                        {
                            // The old button column is removed first so that rebinding does not
                            // leave two History columns. Any failure while removing it is ignored.
                            if (dgvSearch.Columns["btnHistory"] != null) dgvSearch.Columns.Remove("btnHistory");
                        }
                        catch { }
                    }
                    // Binding before adding the button column places History after all data
                    // columns.
                    dgvSearch.DataSource = dttab;
                    DataGridViewButtonColumn dgvbtnHistory = new DataGridViewButtonColumn();
                    dgvbtnHistory.HeaderText = "History";
                    dgvbtnHistory.Text = "History";
                    dgvbtnHistory.Name = "btnHistory";
                    // Every button shows the column text 'History' rather than a cell value.
                    dgvbtnHistory.UseColumnTextForButtonValue = true;
                    dgvSearch.Columns.Add(dgvbtnHistory);
                    // Styling runs last, once both the data columns and the button column exist.
                    DGvSetting();
                }
                else
                {
                    // With no rows, the grid is emptied and focus returns to the patient search
                    // box.
                    v.MsgBox("No record found..!!");
                    dgvSearch.DataSource = null;
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                    return;
                }
            }
            catch { }
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            // The patient's id comes from the search box's Tag and is used only when the box also
            // has text.
            if (txtPatienName.TextBox1.Text != "" && txtPatienName.Tag.ToString() != "")
            {
                PatientID = txtPatienName.Tag.ToString();
            }
            // A real group, meaning an index above the placeholder, overrides any patient id. In
            // group mode the patient Tag has already been cleared.
            if (cmbGroup.SelectedIndex > 0)
            {
                PatientID = cmbGroup.SelectedValue.ToString();                
            }
            // PatientID is not reset at the start of the click, so this message appears only while
            // no earlier click has set it.
            if (PatientID == "")
            {
                v.MsgBox("Invalid billing address..!!");
                // Focus goes back to whichever selector is currently visible.
                if (!cmbGroup.Visible)
                {
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                }
                else
                {
                    cmbGroup.Focus();
                    cmbGroup.Select();
                }
            }
            else
            {
                // Group ids and patient ids both travel as this one string. getBillingPaymentData
                // reads cmbGroup.Visible to decide which tables the id belongs to.
                getBillingPaymentData(PatientID);
            }
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Controls.Find with searchAllChildren set to true looks up the sender's name anywhere
            // in the form's control tree, including inside the panels. Only the first match is
            // recoloured.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Counterpart of obj_KeyDown_Leave: finds the sender the same way and applies the
            // current-control colour when it gains focus.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        //Button Report color change when button is clicked and leaved
        private void btnReport_Enter(object sender, System.EventArgs e)
        {
            // Keyboard focus reuses the hover styling, so tabbing onto a button looks the same as
            // pointing at it.
            this.btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, System.EventArgs e)
        {
            // Losing keyboard focus runs the same restyle as the mouse leaving.
            this.btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, System.EventArgs e)
        {
            // The button is restyled through EnabledButton, which is passed the button's present
            // Enabled value.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter moves focus along the entry order. Here it goes from the search
            // selector to the patient control.
            if (e.KeyChar == (char)Keys.Enter)
                txtPatienName.Focus();
        }

        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the patient name moves focus to From Date.
            if (e.KeyChar == (char)Keys.Enter)
                DtpFromDate.Focus();
        }

        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                DtpFromDate.Focus();
        }

        /// <summary>
        /// Enter in From Date moves focus to To Date.
        /// </summary>
        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                DtpToDate.Focus();
        }

        /// <summary>
        /// Enter in To Date moves focus to Generate, completing the keyboard path through the
        /// filters.
        /// </summary>
        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                btnGenReport.Focus();
        }

        /// <summary>
        /// This function will open a paymenthistory form in popup
        /// </summary>
        /// <param name="recID">Payment received record Id </param>
        /// <param name="type">type is 'new' or 'deleted', sent to function</param>
        private void ViewHistory(string recID, string type)
        {
            // A record id that is not a whole number makes the call return without a popup or a
            // message.
            long recordId;
            if (!long.TryParse(recID, out recordId))
                return;
            DataTable dttab;
            // The comparison ignores case, so 'Deleted' and 'deleted' both take this branch. Any
            // other type, including 'new', takes the combined query below.
            if (type.ToLower()== "deleted".ToLower())
            {
                // A deleted entry has no live transaction, so only its rows in
                // Rx_ChargeAccPaymentHistory with this record id are read, using the group or
                // patient joins by mode.
                if (cmbGroup.Visible)
                {
                    // ChargeAccEditType codes are mapped to readable text in EditType.
                    // TransferChargeAccount and AdjustmentChargeAcc both show as 'Adjustment
                    // ChargeAcc', and any unlisted or missing code shows as empty text.
                    dttab = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo'" +
                    ",B.GroupName as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address'," +
                    "b.Phone,ch.BillingId,ch.PatientID" +
                    ",ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date'" +
                    ",adm.username as 'CreatedBy','deleted' as 'type',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate'" +
                    ",pos.PaymentModedesc as 'Pay Mode',case isnull(ch.ChargeAccEditType,'') when 'AdjustmentChargeAcc' then 'Adjustment ChargeAcc' " +
                    "when 'TransferChargeAccount' then 'Adjustment ChargeAcc' " +
                    "when 'EditGroupChargeAcc' then 'Group ChargeAcc Edited' " +
                    "when 'EditChargeAcc' then 'ChargeAcc Edited' " +
                    "when 'DeleteGroupChargeAcc' then 'Group Acc Transaction Deleted' " +
                    "when 'DeletedAdjustmentChargeAcc' then 'Adjustment Transaction Deleted' " +
                    "when 'DeleteChargeAcc' then 'ChargeAcc Payment Deleted' " +
                    "else '' end as 'EditType' " +
                    " from Rx_ChargeAccPaymentHistory ch left join rx_chargeaccountgroup b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby " +
                    " left join rx_user adm2 on adm2.recordid = ch.modifyby " +
                    " left join pos_cashledger pos on pos.refid = ch.recordid " +
                    " where " +
                    " ch.recordid = " + recordId + " order by transactiondate desc ");
                }
                else
                {
                    dttab = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo'" +
                    ",B.Pname as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address'," +
                    "b.Phone,ch.BillingId,ch.PatientID" +
                    ",ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date'" +
                    ",adm.username as 'CreatedBy',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate'" +
                    ",pos.PaymentModedesc as 'Pay Mode' " +
                    ",case isnull(ch.ChargeAccEditType,'') when 'AdjustmentChargeAcc' then 'Adjustment ChargeAcc' " +
                    "when 'TransferChargeAccount' then 'Adjustment ChargeAcc' " +
                    "when 'EditGroupChargeAcc' then 'Group ChargeAcc Edited' " +
                    "when 'EditChargeAcc' then 'ChargeAcc Edited' " +
                    "when 'DeleteGroupChargeAcc' then 'Group Acc Transaction Deleted' " +
                    "when 'DeletedAdjustmentChargeAcc' then 'Adjustment Transaction Deleted' " +
                    "when 'DeleteChargeAcc' then 'ChargeAcc Payment Deleted' " +
                    "else '' end as 'EditType' " +
                    " from Rx_ChargeAccPaymentHistory ch left join rx_billing b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm2 on adm2.recordid = ch.modifyby " +
                    " left join rx_user adm on adm.recordid = ch.createdby " +
                    " left join pos_cashledger pos on pos.refid = ch.recordid " +
                    " where " +
                    " ch.recordid = " + recordId + " order by transactiondate desc ");
                }
            }
            else
            {
                // For a live entry, the current transaction and its history rows are joined with
                // UNION in a derived table named abc. The outer select numbers the combined rows
                // by TransID, in descending order.
                if (cmbGroup.Visible)
                {
                    // The current row gets the fixed TransID 999999999 and an empty EditType,
                    // while history rows keep their own TransID. Descending TransID order
                    // therefore puts the current row first whenever that constant is larger than
                    // the history ids. UNION also drops rows that match in every column.
                    dttab = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by TransID desc ) AS 'SNo', * from (select 999999999 TransID " +
                        ",B.GroupName as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address'," +
                        "b.Phone,ch.BillingId,ch.PatientID" +
                        ",ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date'" +
                        ",adm.username as 'CreatedBy',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate'" +
                        ",case isnull(pos.PaymentModedesc,'') when '' then 'Adjustment' when null then 'Adjustment' else pos.PaymentModedesc end as 'Pay Mode',pos.PaymentModedesc as 'PayMode','' as 'EditType' " +
                        " from rx_chargeaccgrouptransaction ch left join rx_chargeaccountgroup b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby " +
                        " left join rx_user adm2 on adm2.recordid = ch.modifyby " +
                        " left join pos_cashledger pos on pos.refid = ch.recordid " +
                        " where ch.recordid = " + recordId +
                        " union " +
                        "select TransID" +
                        ",B.GroupName as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address'," +
                        "b.Phone,ch.BillingId,ch.PatientID" +
                        ",ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date'" +
                        ",adm.username as 'CreatedBy',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate'" +
                        ",case isnull(pos.PaymentModedesc,'') when '' then 'Adjustment'when null then 'Adjustment'  else pos.PaymentModedesc end as 'Pay Mode',pos.PaymentModedesc as 'PayMode'" +
                        ",case isnull(ch.ChargeAccEditType,'') when 'AdjustmentChargeAcc' then 'Adjustment ChargeAcc' " +
                        "when 'TransferChargeAccount' then 'Adjustment ChargeAcc' " +
                        "when 'EditGroupChargeAcc' then 'Group ChargeAcc Edited' " +
                        "when 'EditChargeAcc' then 'ChargeAcc Edited' " +
                        "when 'DeleteGroupChargeAcc' then 'Group Acc Transaction Deleted' " +
                        "when 'DeletedAdjustmentChargeAcc' then 'Adjustment Transaction Deleted' " +
                        "when 'DeleteChargeAcc' then 'ChargeAcc Payment Deleted' " +
                        "else '' end as 'EditType' " +                        
                        " from Rx_ChargeAccPaymentHistory ch left join rx_chargeaccountgroup b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby " +
                        " left join rx_user adm2 on adm2.recordid = ch.modifyby " +
                        " left join pos_cashledger pos on pos.refid = ch.recordid " +
                        " where ch.recordid = " + recordId +
                        " ) abc order by TransID desc ");
                }
                else
                {
                    // Pay Mode shows 'Adjustment' when the cash ledger description is null or
                    // empty, and the description itself otherwise. PayMode keeps the raw
                    // description alongside it.
                    dttab = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by TransID desc ) AS 'SNo', * from (select 999999999 TransID" +
                        ",B.Pname as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address'," +
                        "b.Phone,ch.BillingId,ch.PatientID" +
                        ",ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date'" +
                        ",adm.username as 'CreatedBy',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate'" +
                        ",case isnull(pos.PaymentModedesc,'') when '' then 'Adjustment' when null then 'Adjustment' else pos.PaymentModedesc end as 'Pay Mode',pos.PaymentModedesc as 'PayMode','' as 'EditType'" +
                        " from Rx_Chargeacctransaction ch left join rx_billing b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby " +
                        " left join rx_user adm2 on adm2.recordid = ch.modifyby " +
                        " left join pos_cashledger pos on pos.refid = ch.recordid " +
                        " where ch.recordid = " + recordId +
                        " union " +
                        "select TransID" +
                        ",B.Pname as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address'," +
                        "b.Phone,ch.BillingId,ch.PatientID" +
                        ",ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date'" +
                        ",adm.username as 'CreatedBy',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate'" +
                        ",case isnull(pos.PaymentModedesc,'') when '' then 'Adjustment'when null then 'Adjustment'  else pos.PaymentModedesc end as 'Pay Mode',pos.PaymentModedesc as 'PayMode'" +
                        ",case isnull(ch.ChargeAccEditType,'') when 'AdjustmentChargeAcc' then 'Adjustment ChargeAcc' " +
                        "when 'TransferChargeAccount' then 'Adjustment ChargeAcc' " +
                        "when 'EditGroupChargeAcc' then 'Group ChargeAcc Edited' " +
                        "when 'EditChargeAcc' then 'ChargeAcc Edited' " +
                        "when 'DeleteGroupChargeAcc' then 'Group Acc Transaction Deleted' " +
                        "when 'DeletedAdjustmentChargeAcc' then 'Adjustment Transaction Deleted' " +
                        "when 'DeleteChargeAcc' then 'ChargeAcc Payment Deleted' " +
                        "else '' end as 'EditType' " +
                        " from Rx_ChargeAccPaymentHistory ch left join rx_billing b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby " +
                        " left join rx_user adm2 on adm2.recordid = ch.modifyby " +
                        " left join pos_cashledger pos on pos.refid = ch.recordid " +
                        " where ch.recordid = " + recordId +
                        "  ) abc order by TransID desc ");
                }
            }
            // The popup opens only for a non-empty result. The table is handed to the popup before
            // BackGroundPopup is called.
            if (dttab.Rows.Count > 0)
            {
                PopUp.PaymentHistoryPopup rem = new PopUp.PaymentHistoryPopup();
                // MDIFormSetting is applied to the new popup before its data and start position
                // are set.
                GARLADOR.ClsGeneral.MDIFormSetting(rem);
                rem.dtpaymentHistory = dttab;
                rem.StartPosition = FormStartPosition.CenterScreen;
                GARLADOR.ClsGeneral.BackGroundPopup(rem);
            }
            else
            {
                // With no rows, the user is told, and focus returns to the patient search box.
                v.MsgBox("No History found..!!");
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
            }
        }
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSearch.Rows.Count > 0)
            {
                if (e.RowIndex > -1)
                {
                    try
                    {
                        
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Function will fill the data for deleted transaction and show in grid view
        /// call function from button click
        /// </summary>
        private void getDeletedData(string PatientBillingID)
        {
            try
            {
                // The same whole-number guard as the live list: a non-numeric id returns without a
                // message.
                long billingId;
                if (!long.TryParse(PatientBillingID, out billingId))
                    return;
                // editType holds the deletion code for the current mode, so only entries marked as
                // deleted group transactions or deleted patient payments are listed.
                string editType = "";
                DataTable dttab;
                if (cmbGroup.Visible)
                {
                    editType = "DeleteGroupChargeAcc";
                    // Rows come from Rx_ChargeAccPaymentHistory in the same text-form date window
                    // as the Generate list. They are tagged 'deleted' in type, so their History
                    // click uses ViewHistory's single-table branch. The group version also returns
                    // a mapped EditType column.
                    dttab = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo'" +
                        ",B.GroupName as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address'," +
                        "b.Phone,ch.BillingId,ch.PatientID" +
                        ",ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date'" +
                        ",adm.username as 'CreatedBy','deleted' as 'type',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate'" +
                        ",pos.PaymentModedesc as 'Pay Mode',case isnull(ch.ChargeAccEditType,'') when 'AdjustmentChargeAcc' then 'Adjustment ChargeAcc' " +
                        "when 'TransferChargeAccount' then 'Adjustment ChargeAcc' " +
                        "when 'EditGroupChargeAcc' then 'Group ChargeAcc Edited' " +
                        "when 'EditChargeAcc' then 'ChargeAcc Edited' " +
                        "when 'DeleteGroupChargeAcc' then 'Group Acc Transaction Deleted' " +
                        "when 'DeletedAdjustmentChargeAcc' then 'Adjustment Transaction Deleted' " +
                        "when 'DeleteChargeAcc' then 'ChargeAcc Payment Deleted' " +
                        "else '' end as 'EditType' " +
                        " from Rx_ChargeAccPaymentHistory ch left join rx_chargeaccountgroup b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby " +
                        " left join rx_user adm2 on adm2.recordid = ch.modifyby " +
                        " left join pos_cashledger pos on pos.refid = ch.recordid " +
                        " where " +
                        " ch.billingid = " + billingId + " and ch.ChargeAccEditType = '" + editType + "' " +
                        " and convert(varchar(20),transactiondate,101) " +
                        " between convert(varchar(20),convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "'),101) and convert(varchar(20),convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'),101) order by transactiondate desc ");
                }
                else
                {
                    editType = "DeleteChargeAcc";
                    // The patient version filters on DeleteChargeAcc, joins rx_billing for name
                    // and address, and returns no EditType column.
                    dttab = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by ch.transactiondate desc ) AS 'SNo'" +
                        ",B.Pname as 'ContactName',isnull(b.Address,'') + ',' + isnull(b.city,'') + ',' + isnull( code,'') +','+ B.zip as 'Address'," +
                        "b.Phone,ch.BillingId,ch.PatientID" +
                        ",ch.Recordid,ch.Perticular,ch.AmtCredited,ch.AmtDebited,ch.Remark,ch.CreatedBy as 'CreatedByID',convert(varchar(20),transactiondate,101) as 'Transaction Date'" +
                        ",adm.username as 'CreatedBy','deleted' as 'type',adm2.Username as 'ModifiedBy',convert(varchar(20),ch.Modifieddate,101) as 'ModifiedDate'" +
                        ",pos.PaymentModedesc as 'Pay Mode' " +
                        " from Rx_ChargeAccPaymentHistory ch left join rx_billing b on ch.billingid = b.recordid left join rx_master m on b.state = m.recordid left join rx_user adm on adm.recordid = ch.createdby " +
                        " left join rx_user adm2 on adm2.recordid = ch.modifyby " +
                        " left join pos_cashledger pos on pos.refid = ch.recordid " +
                        " where " +
                        " ch.billingid = " + billingId + " and ch.ChargeAccEditType = '" + editType + "' " +
                        " and convert(varchar(20),transactiondate,101) " +
                        " between convert(varchar(20),convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "'),101) and convert(varchar(20),convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'),101) order by transactiondate desc ");
                }
                // Results are bound the same way as in getBillingPaymentData. Here the old button
                // column is looked for only when the grid already has more than one column.
                if (dttab.Rows.Count > 0)
                {
                    if (dgvSearch.Columns.Count > 1)
                    {
                        try
                        {
                            if (dgvSearch.Columns["btnHistory"] != null) dgvSearch.Columns.Remove("btnHistory");
                        }
                        catch { }
                    }
                    // Rebinding replaces the live list with the deleted entries. History is then
                    // appended after the data columns.
                    dgvSearch.DataSource = dttab;
                    DataGridViewButtonColumn dgvbtnHistory = new DataGridViewButtonColumn();
                    dgvbtnHistory.HeaderText = "History";
                    dgvbtnHistory.Text = "History";
                    dgvbtnHistory.Name = "btnHistory";
                    dgvbtnHistory.UseColumnTextForButtonValue = true;
                    dgvSearch.Columns.Add(dgvbtnHistory);
                    // Styling runs after binding. Its null checks cover the EditType column that
                    // only the group query returns.
                    DGvSetting();
                }
                else
                {
                    // With no deleted entries, the grid is emptied and focus returns to the
                    // patient box.
                    v.MsgBox("No record found..!!");
                    dgvSearch.DataSource = null;
                    txtPatienName.TextBox1.Focus();
                    txtPatienName.TextBox1.SelectAll();
                    return;
                }
            }
            catch { }
        }

        private void btnViewDeleted_Click(object sender, EventArgs e)
        {
            // Resolves the billing id exactly as btnGenReport_Click does, through the same
            // PatientID field, then lists deleted entries instead of live ones.
            if (txtPatienName.TextBox1.Text != "" && txtPatienName.Tag.ToString() != "")
            {
                PatientID = txtPatienName.Tag.ToString();
            }
            if (cmbGroup.SelectedIndex > 0)
            {
                PatientID = cmbGroup.SelectedValue.ToString();
            }
            if (PatientID == "")
            {
                // Unlike Generate, focus always returns to the patient search box here, whichever
                // mode is active.
                v.MsgBox("Invalid billing address..!!");
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
            }
            else
            {
                getDeletedData(PatientID);
            }
        }

        private void chkSearchFrom_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors PatientOrGroup step for step: checked means group mode and unchecked means
            // patient mode. After load, this handler is what changes cmbGroup.Visible and so
            // switches the tables every query uses.
            if (chkSearchFrom.Checked)
            {
                txtPatienName.TextBox1.Visible = false;
                txtPatienName.SendToBack();
                // Clearing the patient Tag and text keeps the button handlers from picking up a
                // patient chosen before the switch.
                txtPatienName.Tag = "";
                txtPatienName.TextBox1.Text = "";
                cmbGroup.BringToFront();
                cmbGroup.Visible = true;
                lblPName.Text = "Group :";
                cmbGroup.Focus();
                cmbGroup.Select();
            }
            else
            {
                cmbGroup.Visible = false;
                cmbGroup.SendToBack();
                txtPatienName.BringToFront();
                txtPatienName.TextBox1.Visible = true;
                // Resetting to the placeholder keeps a group chosen earlier from overriding a
                // patient id.
                cmbGroup.SelectedIndex = 0;
                lblPName.Text = "Patient :";
                txtPatienName.TextBox1.Focus();
                txtPatienName.TextBox1.SelectAll();
            }
        }

        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the patient search moves focus to Generate, so a search can be run from the
            // keyboard.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }
        private void ShowHistoryPopUp(string RecId)
        {
            try
            {
            }
            catch { }
        }

        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are skipped.
            if (e.RowIndex > -1)
            {
                // Only the History button column reacts. Its name is trimmed and lowercased before
                // comparison.
                if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower().Trim() == "btnhistory".ToLower())
                {
                    // The cell lookup by 'recordid' finds the Recordid column because grid column
                    // names are matched without regard to case.
                    RecordIDHistory = dgvSearch.Rows[e.RowIndex].Cells["recordid"].Value.ToString();
                    // type holds 'new' or 'deleted', taken from the list query, and chooses which
                    // history query ViewHistory runs.
                    string type = dgvSearch.Rows[e.RowIndex].Cells["type"].Value.ToString();
                    // An empty record id opens nothing.
                    if (RecordIDHistory != "")
                        ViewHistory(RecordIDHistory, type);
                }
            }       
            
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // A header click hands the grid to DgvSortingSetting, and any exception it throws
                // is ignored.
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not on the
            // finalizer path. The base class is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.chkSearchFrom = new System.Windows.Forms.CheckBox();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.btnViewDeleted = new System.Windows.Forms.Button();
            this.lblPName = new System.Windows.Forms.Label();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpPrintMARDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPrintMARDetails
            // 
            this.grpPrintMARDetails.Controls.Add(this.chkSearchFrom);
            this.grpPrintMARDetails.Controls.Add(this.cmbGroup);
            this.grpPrintMARDetails.Controls.Add(this.btnViewDeleted);
            this.grpPrintMARDetails.Controls.Add(this.lblPName);
            this.grpPrintMARDetails.Controls.Add(this.txtPatienName);
            this.grpPrintMARDetails.Controls.Add(this.DtpToDate);
            this.grpPrintMARDetails.Controls.Add(this.DtpFromDate);
            this.grpPrintMARDetails.Controls.Add(this.lblToDate);
            this.grpPrintMARDetails.Controls.Add(this.lblFromDate);
            this.grpPrintMARDetails.Controls.Add(this.btnGenReport);
            this.grpPrintMARDetails.Controls.Add(this.btnCancel);
            this.grpPrintMARDetails.Controls.Add(this.lblHeader);
            this.grpPrintMARDetails.Location = new System.Drawing.Point(3, 3);
            this.grpPrintMARDetails.Name = "grpPrintMARDetails";
            this.grpPrintMARDetails.Size = new System.Drawing.Size(1422, 80);
            this.grpPrintMARDetails.TabIndex = 2;
            // 
            // chkSearchFrom
            // 
            this.chkSearchFrom.AutoSize = true;
            this.chkSearchFrom.Location = new System.Drawing.Point(449, 42);
            this.chkSearchFrom.Name = "chkSearchFrom";
            this.chkSearchFrom.Size = new System.Drawing.Size(107, 17);
            this.chkSearchFrom.TabIndex = 767564961;
            this.chkSearchFrom.Text = "Search By Group";
            this.chkSearchFrom.UseVisualStyleBackColor = true;
            this.chkSearchFrom.CheckedChanged += new System.EventHandler(this.chkSearchFrom_CheckedChanged);
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(234, 40);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(204, 21);
            this.cmbGroup.TabIndex = 767564960;
            // 
            // btnViewDeleted
            // 
            this.btnViewDeleted.Location = new System.Drawing.Point(1019, 38);
            this.btnViewDeleted.Name = "btnViewDeleted";
            this.btnViewDeleted.Size = new System.Drawing.Size(125, 25);
            this.btnViewDeleted.TabIndex = 767564959;
            this.btnViewDeleted.Text = "View Deleted";
            this.btnViewDeleted.UseVisualStyleBackColor = true;
            this.btnViewDeleted.Click += new System.EventHandler(this.btnViewDeleted_Click);
            // 
            // lblPName
            // 
            this.lblPName.AutoSize = true;
            this.lblPName.BackColor = System.Drawing.Color.Transparent;
            this.lblPName.Location = new System.Drawing.Point(184, 44);
            this.lblPName.Name = "lblPName";
            this.lblPName.Size = new System.Drawing.Size(40, 13);
            this.lblPName.TabIndex = 767564958;
            this.lblPName.Text = "Patient";
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienName.CtrlType = "Patient";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new System.Drawing.Point(234, 40);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = " ";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.DGVPName;
            this.txtPatienName.Size = new System.Drawing.Size(204, 23);
            this.txtPatienName.TabIndex = 767564957;
            this.txtPatienName.Tag = "Recordid";
            this.txtPatienName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = 10;
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            this.txtPatienName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatienName_KeyPress);
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(0, 1);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(1422, 225);
            this.DGVPName.TabIndex = 767564915;
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(796, 40);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(110, 20);
            this.DtpToDate.TabIndex = 767564956;
            this.DtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpToDate_KeyPress);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(626, 40);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(111, 20);
            this.DtpFromDate.TabIndex = 767564955;
            this.DtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFromDate_KeyPress);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(745, 44);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 767564954;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(564, 44);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 767564953;
            this.lblFromDate.Text = "From Date";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(914, 38);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(99, 25);
            this.btnGenReport.TabIndex = 11;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1150, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 25);
            this.btnCancel.TabIndex = 15;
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
            this.lblHeader.Location = new System.Drawing.Point(3, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(262, 19);
            this.lblHeader.TabIndex = 767564948;
            this.lblHeader.Text = "Charge Account Payment History";
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(0, 1);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1422, 679);
            this.dgvSearch.TabIndex = 767564914;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvSearch);
            this.panel1.Controls.Add(this.DGVPName);
            this.panel1.Location = new System.Drawing.Point(3, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1422, 680);
            this.panel1.TabIndex = 767564916;
            // 
            // ChargeAccPaymentHistoryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpPrintMARDetails);
            this.Name = "ChargeAccPaymentHistoryReport";
            this.Text = "ChgAccPaymentReceiveReport";
            this.Load += new System.EventHandler(this.ChgAccPaymentReceiveReport_Load);
            this.grpPrintMARDetails.ResumeLayout(false);
            this.grpPrintMARDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
