/*
 * Looks up the change history of a prescription by its Rx number, shows the history rows in
 * dgvSearchRx and lets the user tick rows to compare, export or print. The constructor checks the
 * user's rights first and builds the controls only if access is granted. The Load handler creates
 * the Rxprocessing object that the search needs, then runs a search on its own when the caller has
 * set RxRecordidID or GlobalVariables.RxID. Clicking a row toggles its Select check box, and
 * Compare passes the TransId, Recordid, ModifiedBy and ModifiedDate of the checked rows to a
 * popup. Shared Enter/Leave and mouse handlers give every button and the search box the same
 * highlight styling.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Linq;
using System.Drawing.Printing;
using System.ComponentModel;
using BelmeRix.RxProcess;
using GlobalData;

namespace GARLADOR.RxProcess
{
    public partial class CheckRxHistory : Form
    {

        /// <summary>
        /// Scratch array reused by the focus colour handlers to hold the result of Controls.Find.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Result of the last search; it becomes the DataSource of dgvSearchRx, so its column names
        /// decide what DgvWidth can address.
        /// </summary>
        DataTable DtSearchRx;
        /// <summary>
        /// Created in the Load handler, so a search only works after Load has run.
        /// </summary>
        Rxprocessing objRx;
        /// <summary>
        /// Public fields are set by the caller before the form is shown; RxRecordidID, when not
        /// empty and not "0", is searched for automatically on load.
        /// </summary>
        public string RxNo = "";
        public string Flag = "";
        public string selectedRecordID = "";
        public string RxRecordidID = "";

        public CheckRxHistory()
        {
            // Tag keeps the rights result so the caller can read it; when it is false the form
            // closes and InitializeComponent is never called.
            this.Tag = CheckUserRights();
            if (!((bool)this.Tag))
            {
                this.Close();
            }
            else
            {
                InitializeComponent();
            }
        }

        /// <summary>
        /// Check the permission of user .
        /// If User does not have a permission to view this Form , It will be return False , otherwise user will be return True.
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            // Only the strings "FullAccess" and "ReadOnly" grant access; any other value,
            // including an empty one, is refused with a message.
            Flag = ClsGeneral.GetUserRights("474");
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            else
            {
                if (Flag == "ReadOnly")
                {
                    // Disabling the form also disables all of its child controls.
                    this.Enabled = false;
                }
                return true;
            }
        }

        /// <summary>
        /// To set the Color of control on Enter Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up again by its Name across all nested controls and colours the
            // first match.
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// To set the Color of control on Leave Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Must run after dgvSearchRx is bound, because every line addresses a column by name and
        /// fails if the search result lacks that column.
        /// </summary>
        private void DgvWidth()
        {
            ClsGeneral.DgvSetting(dgvSearchRx, true);
            dgvSearchRx.Columns["RecordId"].Visible = false;
            // The Select column is made editable so its check box can be toggled, and its header
            // is shortened to fit the 25-pixel width set below.
            dgvSearchRx.Columns["select"].ReadOnly = false;
            dgvSearchRx.Columns["select"].HeaderText = "Sel";
            dgvSearchRx.Columns["SNo"].Visible = false;
            dgvSearchRx.Columns["Select"].Width = 25;
            dgvSearchRx.Columns["Rx#"].Width = 45;
            dgvSearchRx.Columns["FillDate"].Width = 55;
            dgvSearchRx.Columns["DrugName"].Width = 150;
            dgvSearchRx.Columns["Patient"].Width = 90;
            dgvSearchRx.Columns["TransID"].Visible = false;
            dgvSearchRx.Columns["ModifiedDate"].Width = 65;
            dgvSearchRx.Columns["ModifiedBy"].Width = 70;
            dgvSearchRx.Columns["RxInactiveStatus"].Width = 30;
            dgvSearchRx.Columns["RxInactiveReason"].Width = 80;
            dgvSearchRx.Columns["RxInactiveStatus"].HeaderText = "Active";
            dgvSearchRx.Columns["RxInactiveReason"].HeaderText = "Reason";
            dgvSearchRx.Columns["Prescriber"].Width = 70;
            dgvSearchRx.Columns["RxS"].Width = 30;
            dgvSearchRx.Columns["DisP"].Width = 30;

        }
        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Hyphens are removed only for the numeric check. For example, "12-345" becomes
                // "12345" and passes, while an empty box or letters are rejected.
                if (string.IsNullOrEmpty(txtSearchRx.Text.Trim()) || (!ClsGeneral.IsNumeric(txtSearchRx.Text.Replace("-", ""))))
                {
                    Validation.v.MsgBox("Invaild Rx #");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                // Unbinds the old result before querying, so a failed or empty search does not
                // leave the previous rows bound.
                dgvSearchRx.DataSource = null;

                DataSet ds = new DataSet();
                // The text is passed as typed, hyphens included.
                DtSearchRx = objRx.CheckRxHistory(txtSearchRx.Text.ToString());

                // With rows: show and bind the grid, size its columns, then disable Print and Back
                // and enable Search and Close, which ClsGeneral.EnabledButton also restyles.
                if (DtSearchRx.Rows.Count > 0)
                {
                    dgvSearchRx.Visible = true;
                    dgvSearchRx.DataSource = DtSearchRx;
                    DgvWidth();
                    txtSerialNo1.Focus();
                    txtSerialNo1.SelectAll();
                    btnPrint.Enabled = false;
                    btnBack.Enabled = false;
                    // Keeps the current font family but fixes the size at 8 points.
                    dgvSearchRx.DefaultCellStyle.Font = new Font(dgvSearchRx.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnPrint, btnBack }, false);
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnSearchRx, btnClose }, true);
                }
                else
                {
                    Validation.v.MsgBox("No record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "btnSearchRx_Click", ex.Message, ex, GlobalVariables.IsTesting,GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void SearchRxHistory_Load(object sender, EventArgs e)
        {
            try
            {
                objRx = new Rxprocessing();
                // RxRecordidID takes precedence over GlobalVariables.RxID, and "0" counts as no
                // value in both checks.
                if (RxRecordidID != "" && RxRecordidID != "0")
                {
                    txtSearchRx.Text = RxRecordidID;
                    btnSearchRx_Click(btnSearchRx,new EventArgs());
                }
                else if (GlobalVariables.RxID != "" && GlobalVariables.RxID != "0")
                {
                    // GlobalVariables.RxID is a Recordid, so it is first mapped to the printed Rx
                    // number that the search box expects; single quotes are doubled in the value.
                    DataTable dt = DB.GetData("Select RxPrintId from Rx_process where Recordid = '" + (GlobalVariables.RxID ?? "").Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        txtSearchRx.Text = dt.Rows[0]["RxPrintId"].ToString();
                        btnSearchRx_Click(btnSearchRx, new EventArgs());
                    }
                }
                // Cleared after any automatic search, so no double-click selection carries over
                // from an earlier showing.
                selectedRecordID = "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "ProcessRx_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs even after an error, so the user can always type a new Rx number straight
                // away.
                txtSearchRx.Focus();
                txtSearchRx.SelectAll();

            }
        }

        /// <summary>
        /// Looks up the status by GlobalVariables.RxID when that is set, otherwise by the printed
        /// Rx number in the search box. If neither is set the table stays empty and the buttons
        /// keep their current state.
        /// </summary>
        private void showChangeStatusButton()
        {
            DataTable result = new DataTable();

            if (GlobalVariables.RxID != "")
            {
                result = DB.GetData("select Recordid,RxStatus from rx_process where recordid='" + GlobalVariables.RxID.Trim().Replace("'", "''") + "'");
            }
            else if (txtSearchRx.Text.ToString().Trim() != "")
            {
                result = DB.GetData("select Recordid,RxStatus from rx_process where RxPrintID='" + txtSearchRx.Text.ToString().Trim().Replace("'", "''") + "'");
            }
            if (result.Rows.Count > 0)
            {
                // Compare and Back are enabled only when the trimmed status of the first returned
                // row is one of these codes; any other status disables both.
                string[] RxStatus = { "3", "7", "4", "2", "6" };
                if(!RxStatus.Contains(result.Rows[0]["RxStatus"].ToString().Trim()))
                {
                    btnCompare.Enabled = false;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnCompare,btnBack }, false);
                }
                else
                {
                    btnCompare.Enabled = true;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnCompare, btnBack }, true);
                }
            }
        }


        /// <summary>
        /// Hides the RecordID column; a missing column is logged and reported instead of thrown.
        /// </summary>
        private void DgVisible() //for hiding RecordID of dgv.
        {
            try
            {
                dgvSearchRx.Columns["RecordID"].Visible = false;
                
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "DgVisible", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// A header double-click gives RowIndex -1 and is ignored; otherwise the row's Recordid is
        /// kept in selectedRecordID.
        /// </summary>
        private void dgvSearchRx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                try
                {
                    selectedRecordID = dgvSearchRx.Rows[e.RowIndex].Cells["Recordid"].Value.ToString();
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    Validation.v.MsgBox(ex.Message);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Prints dgvHistory, not the search grid; DgvPrinting prepares the printer state that
        /// printDocument1_PrintPage later draws from.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvHistory.Rows.Count > 0)
                {
                    ClsGeneral.DgvPrinting(dgvHistory, printDocument1, "Rx# History Report");
                    PrintPreviewDialog pp = new PrintPreviewDialog();
                    pp.Document = printDocument1;
                    pp.Width = 850;    // default window size
                    pp.Height = 600;  // default window size
                    pp.PrintPreviewControl.Zoom = 1.0;
                    ClsGeneral.BackGroundPopup(pp);
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("No Record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "btnPrint_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //For row width out of page
            try
            {
                // DrawDataGridView returns true while rows remain, and setting HasMorePages makes
                // PrintDocument raise PrintPage again for the next page.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchRxHistory", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same
        /// as hovering over it.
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
        /// Reapplies the button's current enabled state, which restores its normal, non-hover
        /// style.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Returns from the history grid to the search grid and disables Back until it is enabled
        /// again.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            btnBack.Enabled = false;
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnBack }, false);
            dgvSearchRx.Visible = true;
            dgvHistory.Visible = false;
            txtSearchRx.Focus();
            txtSearchRx.SelectAll();
        }

        private void txtSerialNo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace and Enter reach the text box.
            e.Handled = !Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar);
            if (e.KeyChar == 13)
            {
                // The history grid must be visible and have child controls; otherwise Enter only
                // reselects the text.
                if (dgvHistory.Controls.Count > 0 && dgvHistory.Visible == true)
                {
                    // Set before Search_SNo is called, together with the text box.
                    ClsGeneral.MaxRowCount = dgvHistory.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSerialNo1))
                    {
                        // Each row whose SNo equals the searched number and whose claimid is not
                        // empty opens a response report, so duplicate SNo values open more than
                        // one.
                        foreach (DataGridViewRow c in dgvHistory.Rows)
                        {
                            if (ClsGeneral.SearchSNo == c.Cells["SNo"].Value.ToString())
                            {
                                if (c.Cells["SNo"].Value.ToString() != "")
                                {
                                    var ClamID = dgvHistory.Rows[c.Index].Cells["claimid"].Value.ToString();
                                    if (dgvHistory.Rows[c.Index].Cells["claimid"].Value.ToString() != "")
                                    {
                                        ShowResponseReport(ClamID);
                                    }
                                }
                            }
                        }
                        txtSerialNo1.Focus();
                        txtSerialNo1.SelectAll();
                    }
                }
                else
                {
                    txtSerialNo1.Focus();
                    txtSerialNo1.SelectAll();
                }
            }
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        private void dgvHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }			        
        /// <summary>
        /// Hides the print-queue button and button2/button3 and shows the return button, then
        /// returns without opening anything when GlobalVariables.RxID is empty. The form is opened
        /// inside the parent ProcessRx only when the claim row exists.
        /// </summary>
        public void ShowResponseReport(string ClamID)
        {
            var ClaimResponseForm = new ShowResponse2();
            ClaimResponseForm.btnSendToPrintQueue.Visible = false;
            ClaimResponseForm.button2.Visible = false;
            ClaimResponseForm.button3.Visible = false;
            ClaimResponseForm.btnReturnToRx.Visible = true;
            if (GlobalVariables.RxID == "")
                return;
            ClaimResponseForm.Rxid = GlobalVariables.RxID;
            ClaimResponseForm.IsFromUnBilledForm = true;
            DataTable ClaimTable = DB.GetData("select * from rx_claimtransmission where recordid= '" + (ClamID ?? "").Replace("'", "''") + "'");
            if (ClaimTable.Rows.Count > 0)
            {
                ClaimResponseForm.ClaimIDs = ClaimTable.Rows[0]["RecordID"].ToString();
                ((ProcessRx)(this.ParentForm)).LoadForm(ClaimResponseForm);
            }           
        }

    
        /// <summary>
        /// Exports the search grid, not the history grid, and shows progress in progressBar1; the
        /// finally block always restores the cursor.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearchRx.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSearchRx, "SearchRxHistory", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SearchRxHistory", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        private void dgvSearchRx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Any data cell toggles the row's Select check box. A null value converts to
                    // false, so the first click checks the row.
                    dgvSearchRx.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvSearchRx.Rows[e.RowIndex].Cells["Select"].Value);
                }
            }
            catch(Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sizes the dgvHistory columns and, like DgvWidth, needs those named columns to exist once
        /// it is bound.
        /// </summary>
        private void GridWidth()
        {
            ClsGeneral.DgvSetting(dgvHistory, false);
            dgvHistory.Columns["Field1"].Width = 50;
            dgvHistory.Columns["Field2"].Width = 50;
            dgvHistory.Columns["Value1"].Width = 50;
            dgvHistory.Columns["Value2"].Width = 50;
            dgvHistory.Columns["BlankC"].Width = 50;
        }

        private void btnCompare_Click(object sender, EventArgs e)
        {
            RxChangedHisPopUp RxChangedHisPopUp = new RxChangedHisPopUp();
            // Each call reads one column from the rows whose "select" cell is checked, so all four
            // values describe the same ticked rows.
            RxChangedHisPopUp.selectedrecord = ClsGeneral.GetCheckedDetail(dgvSearchRx, "select", "TransId");
            RxChangedHisPopUp.recid= ClsGeneral.GetCheckedDetail(dgvSearchRx, "select", "Recordid");
            RxChangedHisPopUp.ModifiedBy = ClsGeneral.GetCheckedDetail(dgvSearchRx, "select", "ModifiedBy");
            RxChangedHisPopUp.ModifiedDate = ClsGeneral.GetCheckedDetail(dgvSearchRx, "select", "ModifiedDate");
        
            ClsGeneral.FormSetting(RxChangedHisPopUp);
            ClsGeneral.BackGroundPopup(RxChangedHisPopUp);
        }

        private void txtSearchRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (13) moves focus to the Search button instead of searching; the search itself
            // runs only from that button's Click.
            if (e.KeyChar == 13)
            {
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
        }

        #region Shortcuts
        private void CheckRxHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, and it closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }

        }
        #endregion
        #region Sorting
        private void dgvSearchRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting goes through ClsGeneral, and any failure is ignored so a header click
                // never interrupts the user.
                ClsGeneral.DgvSortingSetting(dgvSearchRx);
            }
            catch
            {

            }
        }

        private void dgvHistory_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvHistory);
            }
            catch
            {

            }
        }
        #endregion
        
    }
}
