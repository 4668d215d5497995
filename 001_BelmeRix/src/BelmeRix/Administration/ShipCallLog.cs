/*
 * Shows the call entries stored in Rx_ShipCallLog for one order and lets the user add, edit or
 * delete them. On load it fills the message combo with active text messages, then loads the
 * order's calls into the grid. Clicking a grid row stores that row's RecordID in RecIDRemarks and
 * copies its text into the box, so the next Add updates that record instead of inserting a new
 * one. After each save, clear or delete, the grid is reloaded and AddsettingRemarks puts the form
 * back into insert mode. The caller must set OrderID before the form loads, because every query
 * filters on it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    public partial class ShipCallLog : Form
    {
        public ShipCallLog()
        {
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// The order whose calls are listed and saved. If it is left empty, the queries match rows
        /// whose OrderID is ''.
        /// </summary>
        public string OrderID = "";
        /// <summary>
        /// Decides what AddCallLog does: "" or "0" means insert; any other value is the RecordID to
        /// update. Row clicks set it, and AddsettingRemarks resets it.
        /// </summary>
        string RecIDRemarks = "";
        /// <summary>
        /// Only tells whether any row is checked. The delete loop reads the checkboxes again by
        /// itself.
        /// </summary>
        string selectedRecord = "";

        /// <summary>
        /// Loads the order's calls, newest first. SNo is numbered over the same descending date, so
        /// row 1 is the latest call. The Select column is not in the query, so the width lines
        /// depend on DgvSetting having added it; if it is missing, the indexer throws and the catch
        /// shows the message.
        /// </summary>
        private void GetCallsData(string OrderID)
        {
            try
            {
                // Single quotes are doubled so OrderID stays one SQL string literal; null becomes
                // empty.
                System.Data.DataTable dtCallsLog = GARLADOR.BLL.DB.GetData("select Row_number() over(order by scl.CallDate desc) as 'SNo',scl.RecordID,scl.CallDesc,u1.UserName CallBy,scl.CallDate from Rx_ShipCallLog scl left outer join rx_user u1 on u1.Recordid=scl.CallBy where scl.OrderID = '" + (OrderID ?? "").Replace("'", "''") + "' order by scl.CallDate desc ");
                if (dtCallsLog != null)
                {
                    if (dtCallsLog.Rows.Count >= 0)
                    {
                        dgvRemarks.DataSource = dtCallsLog;
                        GARLADOR.ClsGeneral.DgvSetting(dgvRemarks, true, "", "Select,SNo");
                        dgvRemarks.DefaultCellStyle.Font = new Font(dgvRemarks.DefaultCellStyle.Font.FontFamily, 8F, FontStyle.Regular);
                        dgvRemarks.Columns["Recordid"].Visible = false;
                        dgvRemarks.Columns["SNo"].Width = 25; dgvRemarks.Columns["SNo"].HeaderText = "";
                        dgvRemarks.Columns["Select"].Width = 20; dgvRemarks.Columns["Select"].HeaderText = "";
                        dgvRemarks.Columns["CallDesc"].Width = 300;
                        dgvRemarks.Columns["CallBy"].Width = 100;
                        dgvRemarks.Columns["CallDate"].Width = 90; dgvRemarks.Columns["CallDate"].HeaderText = "Date";
                    }
                }
                // Runs after every reload, so any pending edit is dropped and the next Add
                // inserts.
                AddsettingRemarks();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Builds the list of ready-made messages. A placeholder row with RecordID "0" is put at
        /// index 0, so index 0 means nothing has been chosen. Any failure is swallowed and leaves
        /// the combo unfilled.
        /// </summary>
        private void LoadTextMessages()
        {
            try
            {
                DataTable dData = GARLADOR.BLL.DB.GetData("select RecordID,TextMessage from Rx_TextMessagesMaster where Active=1 order by TextMessage");
                if (dData != null)
                {
                    DataRow dr = dData.NewRow();
                    dr["RecordID"] = "0";
                    dr["TextMessage"] = "Select Messages";
                    dData.Rows.InsertAt(dr, 0);
                    dData.AcceptChanges();

                    this.cmbMessageType.DataSource = dData;
                    // ValueMember is the message text, so SelectedValue returns the text itself,
                    // not its RecordID.
                    this.cmbMessageType.ValueMember = "TextMessage";
                    this.cmbMessageType.DisplayMember = "TextMessage";

                    // Choosing index 0 lands on the placeholder, which the change handler ignores,
                    // so the text box is not overwritten.
                    this.cmbMessageType.SelectedIndex = 0;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Fills the message combo before the grid. The grid load ends with AddsettingRemarks,
        /// which leaves an empty box in insert mode.
        /// </summary>
        private void HoldRx_Load(object sender, EventArgs e)
        {
            try
            {
                LoadTextMessages();
                GetCallsData(OrderID);

                // To edit the selected text
                txtCalls.Focus();
                txtCalls.SelectAll();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Every keystroke is passed on to the base handling unchanged.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Finds the sender by name in all nested controls and recolors the first match. Allctrls
        /// is only a shared scratch field.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Sends keyboard focus to the mouse hover handlers, so a focused button looks the same as
        /// a hovered one.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look based on whether it is currently enabled.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }


        /// <summary>
        /// Refuses blank text. If RecIDRemarks holds an ID, that row is updated; otherwise a new
        /// row is inserted. Example: after clicking the row with RecordID 15, RecIDRemarks is "15",
        /// so the update runs where RecordID='15'. An update also sets CallBy to the current user
        /// and CallDate to GETDATE(). GetData is used here for statements that return no rows.
        /// </summary>
        private void AddCallLog()
        {
            try
            {
                if (txtCalls.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid calls details.");
                    txtCalls.Focus();
                    txtCalls.SelectAll();
                    return;
                }

                if (RecIDRemarks.Trim() != "" && RecIDRemarks.Trim() != "0")
                {
                    GARLADOR.BLL.DB.GetData("update Rx_ShipCallLog set OrderID='" + OrderID.Replace("'", "''").Trim() + "',CallDesc='" + txtCalls.Text.Replace("'", "''").Trim() + "',CallBy='" + GlobalData.GlobalVariables.LoggedInUserID + "',CallDate=GETDATE() where RecordID='" + RecIDRemarks.Trim().Replace("'", "''") + "'");
                }
                else
                {
                    GARLADOR.BLL.DB.GetData("insert into Rx_ShipCallLog(OrderID,CallDesc,CallBy,CallDate) values('" + OrderID.Replace("'", "''").Trim() + "','" + txtCalls.Text.Replace("'", "''").Trim() + "','" + GlobalData.GlobalVariables.LoggedInUserID + "',GETDATE())");
                }
                GetCallsData(OrderID);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Puts the form into insert mode: empty text, "Add" caption, RecIDRemarks "0", and focus
        /// in the box.
        /// </summary>
        private void AddsettingRemarks()
        {
            try
            {
                txtCalls.Text = "";
                btnRemarkAdd.Text = "Add";
                RecIDRemarks = "0";
                txtCalls.Focus();
                txtCalls.Select();
            }
            catch
            {
            }
        }
        private void btnRemarkAddtoGrid_Click(object sender, EventArgs e)
        {
            AddCallLog();
        }

        private void btnRemarkClear_Click(object sender, EventArgs e)
        {
            try
            {
                txtCalls.Text = "";
                // Set to "" here, then AddsettingRemarks changes it to "0"; both values mean
                // insert.
                RecIDRemarks = "";
                AddsettingRemarks();
                GetCallsData(OrderID);
            }
            catch
            {

            }
        }
        /// <summary>
        /// GetCheckedDetail only checks that some row is ticked. The loop then deletes each ticked
        /// row by its numeric RecordID, one at a time.
        /// </summary>
        private void btnRemarkDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvRemarks.Rows.Count > 0)
                {
                    selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgvRemarks, "select", "recordid");
                    if (selectedRecord == "")
                    {
                        GARLADOR.Validation.v.MsgBox("Please Select a Record to Delete..!!");
                        return;
                    }

                    for (int i = 0; i < dgvRemarks.Rows.Count; i++)
                    {
                        string Recordddd = ""; Recordddd = dgvRemarks["recordid", i].Value.ToString();
                        if ((bool)(dgvRemarks["Select", i].FormattedValue) == true)
                        {
                            try
                            {
                                long recordNumber;
                                // A non-numeric RecordID is skipped. A failed delete is swallowed,
                                // so the loop goes on with the remaining rows.
                                if (long.TryParse(Recordddd.Trim(), out recordNumber))
                                    GARLADOR.BLL.DB.GetData("delete from Rx_ShipCallLog where recordid = " + recordNumber);
                            }
                            catch { }
                        }
                    }
                    AddsettingRemarks();
                    GetCallsData(OrderID);
                }
            }
            catch (Exception ex)
            {
                // Errors here are written to the error log and not shown to the user.
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); 
            }
        }

        /// <summary>
        /// Clicking any cell of a data row loads that row for editing and also toggles its Select
        /// checkbox. A second click unticks the row but keeps Update mode. Header clicks (RowIndex
        /// -1) are ignored.
        /// </summary>
        private void dgvRemarks_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    RecIDRemarks = dgvRemarks.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                    btnRemarkAdd.Text = "Update";
                    dgvRemarks.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRemarks.Rows[e.RowIndex].Cells["select"].Value);
                    txtCalls.Text = dgvRemarks.Rows[e.RowIndex].Cells["CallDesc"].Value.ToString();

                    // The selection color of the Select and SNo cells shows whether the row is now
                    // ticked.
                    if (Convert.ToBoolean(dgvRemarks.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvRemarks.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvRemarks.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvRemarks.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvRemarks.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); 
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Choosing a message replaces whatever was typed in the box. The index 0 placeholder is
        /// ignored.
        /// </summary>
        private void cmbMessageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbMessageType.SelectedIndex > 0)
                {
                    txtCalls.Text = cmbMessageType.SelectedValue.ToString().Trim();
                }
            }
            catch
            {
            }
        }
    }
}
