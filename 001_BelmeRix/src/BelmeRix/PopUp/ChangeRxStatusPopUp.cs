/*
 * Changes the status of one prescription record, looked up by RxID. On load it reads the record's
 * current status from rx_process. For status 7, 2, 4 or 6 it shows amount boxes; for status 3 it
 * shows a grid of accepted claims that are not yet reversed. On Save it either passes the amounts
 * to Rxprocessing.ChangeRxStatus, or reverses the ticked claims and sets status 7 once no accepted
 * claim is left. Load builds the CtrlNames order and wires the key handlers before loading data,
 * so the Tab, Shift+Tab and Enter navigation in ProcessCmdKey, SetFocus and GetFocusOnNextControl
 * has its list. A successful change sets isSaved and GlobalVariables.RxStatusChanged and closes
 * the form.
 */
#region using

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;

#endregion

namespace BelmeRix.PopUp
{
    public partial class ChangeRxStatusPopUp : Form
    {
        #region Constructor

        public ChangeRxStatusPopUp()
        {
            Tag = true;
            InitializeComponent();
        }

        #endregion

        #region Declaration

        /// <summary>
        /// Filled in btnSave_Click from the Recordid column of rx_process; it is the numeric key
        /// used by the claim and update queries, not the search text held in RxID.
        /// </summary>
        public string RxRecordid = "";
        /// <summary>
        /// Status row for RxID. LoadData reads it, and btnSave_Click reloads it, so the save
        /// decision is made on the status stored at that moment rather than the one shown on load.
        /// </summary>
        private DataTable dtStatus;
        /// <summary>
        /// Accepted, unreversed claims for the record; used as the grid's DataSource when the
        /// current status is 3.
        /// </summary>
        private DataTable dtClaim;
        /// <summary>
        /// Must be set by the caller before the form loads: LoadData returns at once when it is
        /// empty, leaving the combo unbound and both panels in their designer state.
        /// </summary>
        public string RxID = "";
        /// <summary>
        /// Becomes true only after a status change is written, so the caller can tell a save from a
        /// cancel or Escape.
        /// </summary>
        public bool isSaved = false;
        /// <summary>
        /// Shared scratch result of Controls.Find. Every navigation helper overwrites it, so its
        /// contents are only valid right after the Find in the same method.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Focus order for Tab, Shift+Tab and Enter, set in EnterChange. Index positions in this
        /// array drive ProcessCmdKey, findPreviouscontrolIndex and GetFocusOnNextControl.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Never assigned in this class, so it stays empty and the mandatory-combo branch in
        /// obj_KeyDown is never taken.
        /// </summary>
        private string MandatioryCtlNameLocal = "";

        #endregion

        #region Event

        #region Form Events

        /// <summary>
        /// EnterChange must run first: it fills CtrlNames, which ProcessCmdKey iterates on every
        /// Tab key. Focus then goes to the status combo.
        /// </summary>
        private void ChangeRxStatusPopUp_Load(object sender, EventArgs e)
        {
            EnterChange();
            LoadData();
            this.cmbChangeStatus.Focus();
            this.cmbChangeStatus.SelectAll();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Binds the target-status combo, then picks one of two layouts from the record's current
        /// status. Any failure, including a non-numeric fee or cost, is logged and shown instead of
        /// being thrown.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // With no RxID there is nothing to look up, so the combo stays unbound and no
                // layout is chosen.
                if (RxID == "") { return; }
                // Only statuses 3 and 7 are offered as targets.
                DataTable r = DB.GetData("select ID,Status from mRxStatus where id in (3,7)");
                // The placeholder row with ID "0" is inserted at index 0 before binding, so
                // SelectedIndex 0 shows --Select--. btnSave_Click rejects the value "0".
                DataRow d = r.NewRow();
                d["ID"] = "0";
                d["Status"] = "--Select--";
                r.Rows.InsertAt(d, 0);
                cmbChangeStatus.DataSource = r;
                cmbChangeStatus.ValueMember = "ID";
                cmbChangeStatus.DisplayMember = "Status";
                lbl__Rx.Text = RxID.Trim();
                // Dashes are stripped and single quotes doubled before RxID goes into the SQL
                // text, so "12-345" is searched as "12345". Only the first returned row is used
                // below.
                dtStatus = DB.GetData("select Recordid,RxStatus,mRxStatus.status,Copay,ApprovedByIns,DispenseFees,IngredientCost from rx_process left join mRxStatus on mRxStatus.ID=rx_process.rxstatus where RxSearchID='" + RxID.Trim().Replace("-","").Replace("'", "''") + "'");
                if (dtStatus.Rows.Count > 0)
                {
                    // This is a substring test on the comma list, not an exact lookup; "7" or "4"
                    // match. Exact-match checking is done later in btnSave_Click.
                    if ("7,2,4,6".Contains(dtStatus.Rows[0]["RxStatus"].ToString().Trim()))
                    {
                        dgvRefills.Visible = false;
                        btnSelectAll.Visible = false;
                        pnlCopay.Visible = true;
                        lbl__Status.Text = dtStatus.Rows[0]["status"].ToString().Trim();
                        cmbChangeStatus.SelectedIndex = 0;
                        // Copay and insurance amounts always start at 0.00 and must be typed in.
                        // Fees and cost come from the stored row; a blank value becomes 0.00, and
                        // "4.5" is shown as "4.50".
                        txtCopayAmt.Text = "0.00";
                        txtInsApprovedAmt.Text = "0.00";
                        txtDispenseFees.Text = string.Format("{0:0.00}", Convert.ToDecimal(dtStatus.Rows[0]["DispenseFees"].ToString().Trim() == "" ? "0.00" : dtStatus.Rows[0]["DispenseFees"].ToString().Trim()));
                        txtIngredientCost.Text = string.Format("{0:0.00}", Convert.ToDecimal(dtStatus.Rows[0]["IngredientCost"].ToString().Trim() == "" ? "0.00" : dtStatus.Rows[0]["IngredientCost"].ToString().Trim()));
                    }
                    else if ("3".Contains(dtStatus.Rows[0]["RxStatus"].ToString().Trim()))
                    {
                        // Status 3 uses the claim-grid layout instead. Any other status leaves the
                        // panel and grid as the designer set them.
                        getClaimData(dtStatus.Rows[0]["Recordid"].ToString().Trim());
                    }
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChangeRxStatus", "ChangeRxStatusPopUp_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Switches to the grid layout and loads the record's accepted claims that are not marked
        /// reversed and whose claim transmission is of type B1. Recordid is the rx_process key,
        /// matched against the rxid column of the accepted-claims table.
        /// </summary>
        private void getClaimData(string Recordid)
        {
            dgvRefills.Visible = true;
            pnlCopay.Visible = false;
            btnSelectAll.Visible = true;
            lbl__Status.Text = dtStatus.Rows[0]["status"].ToString().Trim();
            cmbChangeStatus.SelectedIndex = 0;
            // SNo numbers rows in AC.Recordid order. Each amount is converted to money and then to
            // text, so a null becomes "0.00" and the grid shows text columns.
            dtClaim = DB.GetData("" +
                "select Row_number() over (order by AC.Recordid) as 'SNo', AC.RxID,AC.RecordID,AC.ClaimTransmitID,I.PlanCode [PLAN]," +
                "convert(varchar(25),convert(money,isnull(AC.AmtApprovedByIns,'0.00'))) as 'AmtApprovedByIns'," +
                "convert(varchar(25),convert(money,isnull(AC.CopayAmt,'0.00'))) as 'CopayAmt'," +
                "convert(varchar(25),convert(money,isnull(AC.FeesAmt,'0.00'))) as 'FeesAmt'," +
                "convert(varchar(25),convert(money,isnull(AC.CostAmt,'0.00'))) as 'CostAmt'," +
                "convert(varchar(25),convert(money,isnull(AC.TotalClaimAmt,'0.00'))) as 'TotalClaimAmt' " +
                "from rx_acceptedclaimtransmission AC " +
                "left join rx_claimtransmission CL on CL.recordid = AC.ClaimTransmitID " +
                "left join rx_insuranceplan RXP on RXP.recordid = CL.PatInsPlanID " +
                "left join rx_insurance I on I.recordid = RXP.Plan_ID " +
                "where AC.isreversed=0 and CL.TransactionType ='B1' and AC.rxid='" + Recordid + "'");

            // The grid is formatted only when there are rows. With none, the grid is cleared and a
            // message is shown, but the grid stays visible and empty.
            if (dtClaim.Rows.Count > 0)
            {
                dgvRefills.DataSource = dtClaim;
                DgvWidthSetting();
                dgvRefills.Visible = true;
            }
            else
            {
                dgvRefills.DataSource = null;
                Validation.v.MsgBox("No Claim For Reverse.");
            }
        }

        /// <summary>
        /// Applies shared grid styling, then hides the key columns and sets widths and headers. The
        /// hidden RxID, RecordID and ClaimTransmitID values are still read by btnSave_Click for
        /// each ticked row.
        /// </summary>
        public void DgvWidthSetting()
        {
            try
            {
                // The claim query has no Select column. The lines that follow need one to exist
                // after this call; if it is missing, the exception is logged and shown.
                ClsGeneral.DgvSetting(dgvRefills, true, "", "SNo");
                dgvRefills.Columns["RxID"].Visible = false;
                dgvRefills.Columns["RecordID"].Visible = false;
                dgvRefills.Columns["ClaimTransmitID"].Visible = false;
                dgvRefills.Columns["SNo"].Width = 15;
                dgvRefills.Columns["SNo"].HeaderText = "";
                dgvRefills.Columns["Select"].Width = 20;
                dgvRefills.Columns["Select"].HeaderText = "";
                dgvRefills.Columns["AmtApprovedByIns"].Width = 60;
                dgvRefills.Columns["AmtApprovedByIns"].HeaderText = "Ins Approved";
                dgvRefills.Columns["CopayAmt"].Width = 40;
                dgvRefills.Columns["CopayAmt"].HeaderText = "Copay";
                dgvRefills.Columns["FeesAmt"].Width = 40;
                dgvRefills.Columns["FeesAmt"].HeaderText = "Fees";
                dgvRefills.Columns["CostAmt"].Width = 40;
                dgvRefills.Columns["CostAmt"].HeaderText = "Cost";
                dgvRefills.Columns["TotalClaimAmt"].Width = 120;
                dgvRefills.Columns["TotalClaimAmt"].HeaderText = "Total";
                // The Select column is left editable while the rest of the grid stays read-only.
                // Ticking is toggled in dgvRefills_CellClick.
                dgvRefills.Columns["Select"].ReadOnly = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "DgvWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Re-reads the status and allows a change only from 3, 7, 4, 2 or 6, using exact string
        /// matches here. Any other status returns silently. Both branches need a chosen target
        /// other than the placeholder "0" and different from the current status.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string Rx_Actual_Status = "", Change_Rx_Status_To = "";
            dtStatus = DB.GetData("select Recordid,RxStatus,mRxStatus.status,Copay,ApprovedByIns,DispenseFees,IngredientCost from rx_process left join mRxStatus on mRxStatus.ID=rx_process.rxstatus where RxSearchID='" + RxID.Trim().Replace("-", "").Replace("'", "''") + "'");
            if (dtStatus.Rows.Count > 0)
            {
                Rx_Actual_Status = dtStatus.Rows[0]["RxStatus"].ToString().Trim();
                // Unlike the substring tests elsewhere, this uses LINQ Contains on an array, so
                // only whole values match.
                if ((new string[] { "3", "7", "4", "2", "6" }).Contains(Rx_Actual_Status))
                {
                    Change_Rx_Status_To = cmbChangeStatus.SelectedValue.ToString().Trim();
                    if (Change_Rx_Status_To == "0")
                    {
                        Validation.v.MsgBox("Invalid RxStatus..!!");
                        cmbChangeStatus.Focus();
                        cmbChangeStatus.Select();
                        return;
                    }
                    // Choosing the status the record already has gets the same "Invalid RxStatus"
                    // message as choosing the placeholder.
                    if (Rx_Actual_Status != Change_Rx_Status_To)
                    {
                        RxRecordid = dtStatus.Rows[0]["Recordid"].ToString().Trim();
                        // Amount branch. Each box that ClsGeneral.IsNumeric rejects is replaced by
                        // "0.00" before conversion, so Convert.ToDecimal receives only text that
                        // passed that check.
                        if ("7,4,2,6".Contains(Rx_Actual_Status))
                        {
                            string Dispense = "";
                            string Ingredient = "";
                            string Copay = "";
                            string Insamt = "";
                            Copay = ClsGeneral.IsNumeric(txtCopayAmt.Text.Trim()) ? txtCopayAmt.Text.Trim() : "0.00";
                            Insamt = ClsGeneral.IsNumeric(txtInsApprovedAmt.Text.Trim()) ? txtInsApprovedAmt.Text.Trim() : "0.00";
                            Dispense = ClsGeneral.IsNumeric(txtDispenseFees.Text.Trim()) ? txtDispenseFees.Text.Trim() : "0.00";
                            Ingredient = ClsGeneral.IsNumeric(txtIngredientCost.Text.Trim()) ? txtIngredientCost.Text.Trim() : "0.00";
                            // Copay plus insurance amount must be above zero. For example, 0.00 +
                            // 0.00 is refused and focus goes to the insurance box, while 5.00 +
                            // 0.00 passes. Fees and cost are not checked.
                            if ((Convert.ToDecimal(Copay) + Convert.ToDecimal(Insamt)) <= 0)
                            {
                                Validation.v.MsgBox("Invalid Insurance Approved Amount..!!");
                                txtInsApprovedAmt.Focus();
                                txtInsApprovedAmt.Select();
                                return;
                            }
                            var RPH = new Rxprocessing();
                            // Hands the pharmacist ID, record key, chosen target status, the four
                            // amounts and the user ID to Rxprocessing. The success message that
                            // follows is the same whichever target was chosen.
                            RPH.ChangeRxStatus(GlobalVariables.RPH_RecordID.Trim(), RxRecordid, Change_Rx_Status_To, Copay, Insamt, Dispense, Ingredient, GlobalVariables.UserRID);
                            isSaved = true;
                            Validation.v.MsgBox("Rx# Status Changed successfully to 'transmission accepted'");
                            GlobalVariables.RxStatusChanged = 1;
                            Close();
                        }
                        else if (Rx_Actual_Status == "3")
                        {
                            DataTable dt = DB.GetData("select count(*) from rx_acceptedclaimtransmission where isreversed=0 and rxid='" + RxRecordid + "'");
                            if (dt.Rows[0][0].ToString().Trim() == "0")
                            {
                                Validation.v.MsgBox("Rx# Status Change not allowed,\r\n\r\nSince it contain no accepted transmission.");
                                cmbChangeStatus.Focus();
                                cmbChangeStatus.Select();
                                return;
                            }
                            int c = 0;
                            // Each ticked row is reversed on its own, in grid order.
                            // FormattedValue of the check cell is cast to bool, so an unset cell
                            // reads as false. The counter rises even if ChangeRxToIsReverse caught
                            // an error.
                            foreach (DataGridViewRow Row in dgvRefills.Rows)
                            {
                                if ((bool)Row.Cells["Select"].FormattedValue)
                                {
                                    ChangeRxToIsReverse(Row.Cells["RxID"].Value.ToString().Trim(), Row.Cells["RecordID"].Value.ToString().Trim(), Row.Cells["ClaimTransmitID"].Value.ToString().Trim());
                                    c += 1;
                                }
                            }
                            // After the reversals the claims are counted again. The record moves
                            // to status 7, with a transaction of ID 44, only when none are left
                            // unreversed, whatever target was picked in the combo. If some remain,
                            // the form stays open with no message.
                            if (c > 0)
                            {
                                dt = DB.GetData("select count(*) from rx_acceptedclaimtransmission where isreversed=0 and rxid='" + RxRecordid + "'");
                                if (Convert.ToInt64(dt.Rows[0][0].ToString().Trim()) <= 0)
                                {
                                    DB.GetData("update Rx_Process set RxStatus=7 where Rx_Process.recordid=" + RxRecordid);
                                    DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + GlobalVariables.RPH_RecordID + "', 44," + RxRecordid + ",'Transmission Accepted To Unbilled',getdate()," + GlobalVariables.UserRID + ")");
                                    isSaved = true;
                                    Validation.v.MsgBox("Rx# Status Changed successfully to 'Unbilled'");
                                    GlobalVariables.RxStatusChanged = 1;
                                    Close();
                                }
                            }
                            else
                            {
                                // Reached when the grid has rows but none is ticked, or when the
                                // grid is empty.
                                Validation.v.MsgBox("No Record Selected");
                                cmbChangeStatus.Focus();
                                cmbChangeStatus.Select();
                            }
                        }
                        else
                        {
                            Validation.v.MsgBox("Rx# with current status '" + dtStatus.Rows[0]["Status"].ToString().Trim() + "' is not allowed to change..!!");
                            cmbChangeStatus.Focus();
                            cmbChangeStatus.Select();
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("Invalid RxStatus..!!");
                        cmbChangeStatus.Focus();
                        cmbChangeStatus.Select();
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ChangeRxToIsReverse(string RecordID, string ClaimRecordID, string ClaimID)
        {
            try
            {
                // The audit row (transaction ID 45) is written first, then both claim tables are
                // flagged by the same ClaimID, then SetCopaytoChargeAccount runs for the rx with
                // the current date as MM/dd/yyyy.
                DB.GetData("Insert into ttransactions (rphid,TransID,RefID,ClaimID,[Desc],CreatedDate,CreatedBy) values('" + GlobalVariables.RPH_RecordID + "', 45," + RecordID + ",'" + ClaimID + "','Reversed Manually',getdate()," + GlobalVariables.UserRID + ")");
                DB.GetData("update rx_acceptedclaimtransmission set IsReversed='1' where ClaimTransmitID='" + ClaimID + "'");
                DB.GetData("update rx_claimtransmission set IsReversed='1' where RecordID='" + ClaimID + "'");
                // The stored-procedure call takes its parameters as name/value pairs after the
                // procedure name.
                DB.GetData("SetCopaytoChargeAccount", "@Rxid", RecordID, "@Currentdate", GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));
            }
            catch (Exception ex)
            {
                // Errors are shown and logged but not rethrown, so btnSave_Click carries on with
                // the next ticked row.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeRxStatus", "ChangeRxToIsReverse", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// A click on any cell of a data row flips that row's Select tick. Header clicks have
        /// RowIndex -1 and are ignored.
        /// </summary>
        private void dgvRefills_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                // Convert.ToBoolean turns a null cell into false, so the first click on a fresh
                // row sets it to true.
                dgvRefills.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRefills.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvRefills.Rows[e.RowIndex].Cells["select"].Value))
                {
                    // Selection colours are set for the clicked row, then DgvSNoChangeColor
                    // repaints the normal back colour of every row from its current tick.
                    dgvRefills.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvRefills.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvRefills.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvRefills.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// Repaints the Select and SNo cells of all rows from their tick values. EndEdit before and
        /// after commits any pending cell edit, so the values read and written are the committed
        /// ones.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvRefills.EndEdit();
            foreach (DataGridViewRow r in dgvRefills.Rows)
            {
                // The "find" path colours selection colours for ticked rows; in this class it is
                // only called with "".
                if (flag == "find")
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvRefills.EndEdit();
        }

        /// <summary>
        /// Ticks every row and paints its Select and SNo cells. Rows that are already ticked stay
        /// ticked, and nothing is ever unticked here.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow Row in dgvRefills.Rows)
                {
                    Row.Cells["Select"].Value = true;
                    Row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    Row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChangeRxStatus", "btnSelectAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #endregion

        #region Button Event

        /// <summary>
        /// Keyboard focus on a button reuses the hover look, so tabbing and mouse hover show the
        /// same highlight.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the look ClsGeneral.EnabledButton gives the button for its current Enabled
        /// state.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        #region KeyDown Event

        /// <summary>
        /// Wires every control named in CtrlNames into the custom Enter-key navigation. Each name
        /// must match a control on the form, because Allctrls[0] is read before the length check.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string str in CtrlNames)
                {
                    Allctrls = Controls.Find(str, true);

                    // Buttons and names starting with "tab" keep their own behaviour and get no
                    // KeyDown hook.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn") { continue; }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab") { continue; }

                    // Controls.Find searches child containers too, so a name is wired only when
                    // exactly one control carries it.
                    if (Allctrls.Length == 1)
                    {
                        // TabStop is turned off on each wired control, so focus order comes from
                        // CtrlNames through ProcessCmdKey. Text boxes also get upper-case input
                        // and the focus colour handlers.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += obj_KeyDown_Enter;
                            Allctrls[0].Leave += obj_KeyDown_Leave;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            // The combo box gets only the KeyDown hook here; its Enter and Leave
                            // colour handlers are attached in the designer.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].Enter += obj_KeyDown_Enter;
                            Allctrls[0].Leave += obj_KeyDown_Leave;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += obj_KeyDown;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += obj_KeyDown;
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += obj_KeyDown;
                            ((Date)Allctrls[0]).TabStop = false;
                        }
                        else { }
                    }
                    else { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Looks the sender up again by name and highlights it through ClsGeneral while it has
        /// focus.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Reverses the highlight when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Moves focus to the control after str by sending a synthetic Enter key from str to
        /// obj_KeyDown. Name prefixes are checked before type names. A control of an unlisted type
        /// gets nothing.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);

                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // Composite controls send the key from their inner text box, because
                    // obj_KeyDown resolves them through the sender's Parent.
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Replaces default key handling with the CtrlNames order. Only messages 256 or 260 are
        /// examined, and keys are matched by their Keys.ToString text. Other messages go to the
        /// base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int j = 0;

            if ((msg.Msg == 256) || (msg.Msg == 260))
            {
                // Shift+Tab. If the active control is not in CtrlNames the key is still consumed
                // and focus does not move.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if ((ActiveControl != null) && (str.Equals(ActiveControl.Name)))
                        {
                            // -1 means the first entry is the target and is focused directly. -2
                            // or lower means the search ran past the start, so focus wraps to the
                            // last entry. Any other j is two before the target, and SetFocus on it
                            // advances by one.
                            j = findPreviouscontrolIndex(i);
                            if (j == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else
                                if (j <= -2)
                                {
                                    setctrlfocus(Controls.Find(CtrlNames[(CtrlNames.Length - 1)], true)[0]);
                                }
                                else
                                {
                                    SetFocus(CtrlNames[j]);
                                }
                            return true;
                        }
                        i++;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if ((ActiveControl != null) && (str.Equals(ActiveControl.Name)))
                        {
                            if (i == CtrlNames.Length - 1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }
                        i++;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    if (dgvRefills.Rows.Count > 0)
                    {
                        if (dgvRefills.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvRefills.FirstDisplayedScrollingRowIndex >= dgvRefills.Rows.Count - 1)
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = dgvRefills.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = dgvRefills.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    if (dgvRefills.Rows.Count > 0)
                    {
                        if (dgvRefills.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = dgvRefills.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvRefills.FirstDisplayedScrollingRowIndex >= dgvRefills.Rows.Count - 1)
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = dgvRefills.Rows.Count - 1;
                        }
                        else
                        {
                            dgvRefills.FirstDisplayedScrollingRowIndex = dgvRefills.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    Close();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks back from currentIndex past hidden or disabled entries and returns an index two
        /// before the target. For example, from btnSave (6) with btnSelectAll hidden, it recurses
        /// to 5, finds txtIngredientCost visible and returns 3; SetFocus(txtDispenseFees) then
        /// advances to txtIngredientCost.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // Reaching index 0 yields -2, which ProcessCmdKey treats as wrap to the last
                // entry. Index 1 with a visible entry 0 yields -1, which focuses entry 0.
                return currentIndex - 2;
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // A tab page as the previous entry moves its TabControl back one page, and
                        // the search continues further back.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }
        /// <summary>
        /// Upper-cases the sender's text and puts the caret at the end, so typing continues after
        /// the last character. Setting Text raises TextChanged again, and that second pass finds
        /// the text already upper-case.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Focuses the next visible, enabled entry after CurrentCtrl. When the next entry is
        /// hidden, CurrentCtrl takes its name and the outer loop goes on, so the following entry is
        /// tried when the loop reaches it.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int j = 0;

                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        // Past the end of CtrlNames nothing is focused. Wrapping to the start is
                        // done only by the Tab handler.
                        j = i + 1;
                        if (CtrlNames.Length <= j) { return; }
                        Allctrls = Controls.Find(CtrlNames[j], true);
                        if (Allctrls[0].Name.Contains("tb")) { continue; }
                        for (;;)
                        {
                            j++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // For example, with the amount panel shown, Enter on
                                // txtIngredientCost finds btnSelectAll hidden, so CurrentCtrl
                                // becomes btnSelectAll and btnSave gets focus on the next pass.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMPSendedReport", "GetFocusOnNextControl", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Composite controls receive focus on their inner text box. Every other type is focused
        /// directly.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }
        /// <summary>
        /// Acts only on the Enter key and chooses which name to advance from. Inner boxes of
        /// composite controls use their parent's name, since only the parent appears in CtrlNames.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).GetType().ToString() == "System.Windows.Forms.ComboBox")
                    {
                        // MandatioryCtlNameLocal stays empty, so "".Contains(name) is false and
                        // the combo always advances with GetFocusOnNextControl.
                        if (MandatioryCtlNameLocal.Trim().ToLower().Contains(((Control)sender).Name.ToLower().Trim()))
                        {
                            if ((((ComboBox)sender).SelectedValue != null || ((ComboBox)sender).SelectedValue.ToString().Trim() != "") || (((ComboBox)sender).SelectedValue.ToString() == "0"))
                            {
                                if (!((ComboBox)sender).DroppedDown)
                                {
                                    ((ComboBox)sender).DroppedDown = true;
                                    ((ComboBox)sender).Focus();
                                    ((ComboBox)sender).SelectAll();
                                    e.Handled = true;
                                    return;
                                }
                            }
                            else
                            {
                                GetFocusOnNextControl(((Control)sender).Name);
                            }
                        }
                        else
                        {
                            GetFocusOnNextControl(((Control)sender).Name);
                        }
                    }
                    else
                    {
                        // Inside a search combo, Enter moves on only when its SetCtr is not
                        // visible; otherwise the key stays with that control.
                        if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                            {
                                GetFocusOnNextControl(((Control)sender).Parent.Name);
                            }
                        }
                        else
                        {
                            GetFocusOnNextControl(((Control)sender).Name);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMPSendedReport", "obj_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion
        #region Enter Change Method
        /// <summary>
        /// Sets the focus order used by all navigation helpers, then wires the listed controls.
        /// Reordering this array changes both Tab and Enter order. Every name must exist on the
        /// form.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                CtrlNames = new string[] {    
                    "cmbChangeStatus",
                    "txtCopayAmt",                    
                    "txtInsApprovedAmt",    
                    "txtDispenseFees",
                    "txtIngredientCost",
                    "btnSelectAll",
                    "btnSave", 
                    "btnCancel" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PMPSendedReport", "EnterChange", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #endregion

        private void cmbChangeStatus_Enter(object sender, EventArgs e)
        {

        }


    }
}
