/*
 * Handles what the user does on the refill grid. A right-click on certain cells opens a detail
 * dialog or marks a refill group as handled. Buttons delete refill settings, start quick refills,
 * or pass checked rows to the parent ProcessRx form so it can create new prescriptions. Checked
 * rows are gathered from the grid's "select" column as a comma-separated list of record ids, and
 * that list drives the delete, quick-refill and new-Rx steps. The handlers share form-level fields
 * such as selectedRecord, parentrxid, arrRx, frmRx and dSRxList with the rest of the class. Most
 * handlers log any failure, show it in a message box and return focus to txtSNo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using System.Collections.Generic;
using BelmeRix.Processing;
using BelmeRix.PopUp;
using GlobalData;
using GARLADOR;

namespace GARLADOR
{
    public partial class Refills : Form
    {
        /// <summary>
        /// Handles right-clicks on the grid. It hit-tests the click point and branches on the
        /// clicked column's name, so the same gesture opens different dialogs depending on the
        /// column. Left and middle clicks fall through and do nothing.
        /// </summary>
        void dgvPatient_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The button name is lowercased before comparing, so only MouseButtons.Right
                // matches: "Right" becomes "right".
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hInfo = dgvPatient.HitTest(e.X, e.Y);
                    // A click on the row-header area gives ColumnIndex -1, and returning here
                    // keeps Columns from being indexed with -1.
                    if (hInfo.ColumnIndex == -1) { return; }
                    if (dgvPatient.Columns[hInfo.ColumnIndex].Name == "RxPrintID")
                    {
                        // The value is kept in the form-level field parentrxid before
                        // DisplayRefill runs, so other members of the class can read it.
                        parentrxid = dgvPatient.Rows[hInfo.RowIndex].Cells["parentrxid"].Value.ToString();
                        // The matching DtRefills rows are marked and the grid row is dimmed only
                        // when DisplayRefill returns true.
                        if (DisplayRefill() == true)
                        {
                            DataRow[] dtrRef;
                            // The id is appended without quotes, so ParentRxid is compared as a
                            // number, for example "ParentRxid = 1024".
                            dtrRef = DtRefills.Select("ParentRxid = " + dgvPatient.Rows[hInfo.RowIndex].Cells["ParentRxid"].Value.ToString());
                            foreach (DataRow dr in dtrRef)
                            {
                                dr["Status"] = "0";
                                // AcceptChanges commits each Status change at once, so the edited
                                // rows end up Unchanged and nothing is left pending in DtRefills.
                                DtRefills.AcceptChanges();
                            }
                            // The row is greyed in both its normal and selected styles, so it
                            // looks dimmed even while highlighted. Setting BackColor to Empty lets
                            // the grid's inherited background show through.
                            this.dgvPatient.Rows[hInfo.RowIndex].DefaultCellStyle.SelectionForeColor = Color.DarkGray;
                            this.dgvPatient.Rows[hInfo.RowIndex].DefaultCellStyle.ForeColor = Color.DarkGray;
                            this.dgvPatient.Rows[hInfo.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
                        }
                    }
                    else if (dgvPatient.Columns[hInfo.ColumnIndex].Name == "DrugName")
                    {
                        DisplayDrugUses(dgvPatient.Rows[hInfo.RowIndex].Cells["drugid"].Value.ToString());
                    }
                    else if (dgvPatient.Columns[hInfo.ColumnIndex].Name == "MAR" 
                        && dgvPatient.Rows[hInfo.RowIndex].Cells["MAR"].Value.ToString() == "YES")
                    {
                        // The MAR cell must read exactly "YES", and this comparison is
                        // case-sensitive, unlike the other column checks.
                        DisplayMARTiming(dgvPatient.Rows[hInfo.RowIndex].Cells["rxid"].Value.ToString());
                    }
                    else if (dgvPatient.Columns[hInfo.ColumnIndex].Name == "Prescriber")
                    {
                        DisplayPrescriberInfo(dgvPatient.Rows[hInfo.RowIndex].Cells["PrescriberId"].Value.ToString());
                    }
                    else if (dgvPatient.Columns[hInfo.ColumnIndex].Name.ToLower() == "RxS".ToLower()
                        || dgvPatient.Columns[hInfo.ColumnIndex].Name.ToLower() == "Dis".ToLower())
                    {

                        // Either the RxS or the Dis cell reading "T-O" (any case) qualifies. The
                        // record id for the dialog comes from the RxS cell's Tag, not its Value.
                        if (dgvPatient.Rows[hInfo.RowIndex].Cells["RxS"].Value.ToString().ToLower() == "T-O".ToLower() 
                            || dgvPatient.Rows[hInfo.RowIndex].Cells["Dis"].Value.ToString().ToLower() == "T-O".ToLower())
                        {
                            DisplayTransferOutInfo(dgvPatient.Rows[hInfo.RowIndex].Cells["RxS"].Tag.ToString());
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "dgvPatient_MouseClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        #region "Display Rx Transfer Out Info"

        /// <summary>
        /// Shows the transfer-out dialog modally for one record id. An empty id skips the dialog.
        /// The finally block resets the cursor to the arrow whether or not the dialog opened.
        /// </summary>
        private void DisplayTransferOutInfo(string TransferRecordID)
        {
            try
            {
                if (TransferRecordID != "")
                {
                    TransferOutInfo OTI = new TransferOutInfo();
                    OTI.TransferRecordID = TransferRecordID.Trim();
                    // The MDI form settings are applied before ShowDialog, so they are in place
                    // when the dialog first appears.
                    ClsGeneral.MDIFormSetting(OTI);
                    OTI.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "DisplayTransferOutInfo", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                Cursor = Cursors.Arrow;

            }

        }
        #endregion
        /// <summary>
        /// Looks up a state's code in the master table by recordid and formats it as a separator
        /// fragment. A matching code "TX" gives ", TX - ". Non-numeric input, no match, or any
        /// exception gives " - ". The lookup result is stored in the form-level field drMaster,
        /// which each call overwrites.
        /// </summary>
        private string getState(DataTable dtMaster, string state)
        {
            // Checking for a number before building the filter also means only digits are placed
            // inside the quoted recordid value.
            if (ClsGeneral.IsNumeric(state) == false) return " - ";
            try
            {
                drMaster = dtMaster.Select("recordid='" + state + "'");
                if (drMaster.Length > 0)
                {
                    return (", " + drMaster[0]["code"].ToString() + " - ");
                }
                else
                {
                    return " - ";
                }
            }
            catch
            {
                return " - ";
            }
        }
        /// <summary>
        /// Collects the ids of the checked rows and passes them to QuickRefillSettings. If nothing
        /// is checked, it shows a warning and returns focus to txtSNo.
        /// </summary>
        private void btnQuickRefill_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                selectedRecord2 = "";
                string sRecordIDs = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                // Picks whichever list is non-empty. When both are non-empty they are joined with
                // a comma: "5,7" and "9" give "5,7,9".
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    sRecordIDs = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    sRecordIDs = selectedRecord;
                }
                else
                {
                    sRecordIDs = selectedRecord + "," + selectedRecord2;
                }
                QuickRefillSettings(sRecordIDs);
            }
            catch (Exception ex)
            {
                // The error log records this failure under the label "BtnRefill_Click_1", so log
                // searches for this button should use that label.
                Errorlog.WriteError("Refills", "BtnRefill_Click_1", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Builds a barcode control 62 pixels high with header and footer shown, and saves it as
        /// "&lt;barcode&gt;.jpg" using a relative path, so the file lands in the current working
        /// directory. It returns true on success; any exception is rethrown to the caller.
        /// </summary>
        private bool GenerateBarCode(string barcode)
        {
            try
            {
                BarCodeCtrl bcode = new BarCodeCtrl();
                bcode.Height = 62;
                bcode.BarCode = barcode;
                bcode.HeaderText = "";
                bcode.LeftMargin = 0;
                bcode.TopMargin = 0;
                bcode.ShowHeader = true;
                bcode.ShowFooter = true;
                bcode.SaveImage(barcode + ".jpg");
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Runs one automatic refill for rxid. The quantity is the smaller of the remaining
        /// quantity from RXP_RefillCalculate and the last filled quantity, so a remaining "90.00"
        /// (trimmed to "90") with a last fill of 30 yields 30. The days value comes from RefillReM.
        /// A barcode image named after a 12-digit id is saved before DB.AutoRefillProcess runs. If
        /// the procedure returns no rows, nothing is processed but the method still returns true.
        /// </summary>
        private bool AutoRefill(string rxid, string parentrxid)
        {
            try
            {

                string sqtyReM = "calculate";
                // Convert.ToInt64 requires parentrxid to be numeric, so a non-numeric value throws
                // FormatException before the query runs.
                DataTable dt = DB.GetData("select top 1 qtyfilled from rx_process where parentrxid=" + Convert.ToInt64(parentrxid) + " order by recordid desc ");
                string qtyfilled = ClsGeneral.GetDataField(dt, "qtyfilled", 0);
                string daysReM = "0";
                // Takes the first 12 characters of the generated integer id. Substring throws if
                // the id has fewer than 12 digits.
                string uniqueNo = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 12);
                string randomNo = ClsGeneral.GenerateUniqueStringId();
                DataTable dtreminder = DB.GetData("RXP_RefillCalculate", "@ParentRxID", parentrxid);
                if (dtreminder.Rows.Count > 0)
                {
                    sqtyReM = dtreminder.Rows[0]["qtyReM"].ToString().Replace(".00", "");
                    // Convert.ToDecimal throws on a non-numeric string, and that exception reaches
                    // AutoRefill's caller.
                    if ((Convert.ToDecimal(qtyfilled) < Convert.ToDecimal(sqtyReM)))
                    {
                        sqtyReM = qtyfilled;
                    }
                    daysReM = dtreminder.Rows[0]["RefillReM"].ToString();
                    if (GenerateBarCode(uniqueNo) == true)
                    {
                        DB.AutoRefillProcess(rxid, daysReM, sqtyReM, uniqueNo, randomNo, GlobalVariables.UserRID, GlobalVariables.TechName, 1, "0", 0, DateTime.Now.Date, GlobalVariables.RPH_RecordID);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// After the user confirms that the selected Rxs will be deactivated, this builds one
        /// RefillAction per numeric checked id with OpenMode "3". It then hands the array to the
        /// parent ProcessRx form, which loads the Rx form in open mode 3.
        /// </summary>
        private void btnNewRx_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                selectedRecord2 = "";

                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    Newstr = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    Newstr = selectedRecord;
                }
                else
                {
                    Newstr = selectedRecord + "," + selectedRecord2;
                }

                // Going past this point requires selectedRecord itself to be non-empty, not just
                // the combined Newstr.
                if (selectedRecord == "") { return; }

                if (Validation.v.MsgBoxWarningYesNo("Generating New Rx#, would De-Activate the selected RXs..!!\r\n\r\n do you want to continue ?") == DialogResult.No)
                {
                    return;
                }
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                // The array is sized to every split entry. Entries that are not numbers are
                // skipped, which leaves unused slots at the end: "5,x,7" gives length 3 with slots
                // 0 and 1 filled.
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string rxID in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(rxID))
                    {
                        continue;
                    }
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "3";
                    arrRx[i].RxRecordIDForEdit = rxID;
                    i++;
                }
                if (arrRx.Length > 0)
                {
                    // The parent form is cast to ProcessRx and cached in frmRx. The cast throws
                    // InvalidCastException if the form is hosted by another parent.
                    if (frmRx == null) frmRx = (ProcessRx)ParentForm;
                    frmRx.OpenMode = 3;
                    frmRx.FromProfile = 1;
                    // The first action's id serves as both the edit id and the compare id.
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "btnNewRx_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// When the grid holds exactly one row, entering the serial-number box fills in "1". Any
        /// exception is ignored.
        /// </summary>
        private void txtSNo_Enter(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvPatient.Rows.Count == 1)
                {
                    this.txtSNo.Text = "1";

                }
            }
            catch { }
        }
        /// <summary>
        /// Does two jobs depending on the Delete button's caption. First it stamps every Rx_Refill
        /// row that has no MachineKey with this machine's hard-disk id. With the caption "Delete",
        /// it removes refill settings for the checked ids and recolors the rows. Otherwise it puts
        /// the checked rows' Rx print ids into the search box and searches by Rx id again.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Single quotes in the id are doubled so the value stays inside the SQL string
                // literal. This update runs on every click, before either branch.
                GARLADOR.BLL.DB.GetData(" Update Rx_Refill set MachineKey='" + Convert.ToString(GlobalVariables.harddiskid).Replace("'", "''") + "' where  isnull(MachineKey,'')= '';");

                if (btnDelete.Text == "Delete")
                {
                    selectedRecord = "";
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                    selectedRecord2 = "";
                    string sRecordIDs = "";

                    if (selectedRecord == "" && selectedRecord2 == "")
                    {
                        Validation.v.MsgBox("No Record Selected..!!");
                        txtSNo.Focus();
                        txtSNo.Select();
                        return;
                    }
                    if (selectedRecord == "" && selectedRecord2 != "")
                    {
                        sRecordIDs = selectedRecord2;
                    }
                    else if (selectedRecord != "" && selectedRecord2 == "")
                    {
                        sRecordIDs = selectedRecord;
                    }
                    else
                    {
                        sRecordIDs = selectedRecord + "," + selectedRecord2;
                    }
                    DeleteRefillSettings(sRecordIDs);

                    // Colors are reapplied after DeleteRefillSettings has reloaded the grid
                    // through getdata.
                    ChangeRstateColor(false);
                }
                else
                {
                    if (dgvPatient.Rows.Count == 0) return;


                    // IscheckedOn is true while the checkbox is set in code, and is cleared again
                    // before the change handler is called directly below.
                    IscheckedOn = true;
                    chkSearchByRxID.Checked = true;
                    txtPName.TextBox1.Text = "";
                    for (int i = 0; i <= dgvPatient.Rows.Count - 1; i = i + 1)
                    {
                        try
                        {
                            // Casting a null Select cell to bool throws, and the inner catch skips
                            // that row, so never-touched rows count as unchecked.
                            if ((bool)(dgvPatient.Rows[i].Cells["Select"].Value) == true)
                            {

                                // Each print id is added with a leading space and a trailing
                                // comma. Rows 101 and 205 give " 101, 205,", and the last comma is
                                // removed further down.
                                txtPName.TextBox1.Text = txtPName.TextBox1.Text + " " + dgvPatient.Rows[i].Cells["rxPrintID"].Value.ToString() + ",";

                            }
                        }
                        catch { }
                    }
                    if (txtPName.TextBox1.Text != "")
                    {
                        // The list is cleared and the grid unbound before the search runs, so that
                        // only the search can fill dSRxList again.
                        dSRxList = null;
                        txtPName.TextBox1.Text = txtPName.TextBox1.Text.Remove(txtPName.TextBox1.Text.Length - 1);
                        dgvPatient.DataSource = dSRxList;
                        btnSearch_Click(sender, e);

                    }

                    ResetGrid(dgvPatient);
                    IscheckedOn = false;
                    chkSearchByRxID_CheckedChanged(sender, e);
                    // If the search leaves dSRxList null, the method returns here and the grid's
                    // visibility stays as it was.
                    if (dSRxList == null) return;
                    dgvPatient.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "btnAdd_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Deletes the Rx_Refill rows for each id in a comma-separated list. Entries that
        /// long.TryParse rejects are skipped, and surrounding spaces are allowed, so "12,x, 15"
        /// deletes 12 and 15. It then reloads through getdata and selects the search text.
        /// </summary>
        public void DeleteRefillSettings(string Newstr)
        {
            try
            {
                string[] rxid = Newstr.Split(',');
                foreach (string rx in rxid)
                {
                    long rxNumber;
                    if (!long.TryParse(rx, out rxNumber)) continue;
                    DB.GetData("Delete from Rx_Refill where RxID =" + rxNumber);
                }
                getdata();
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "DeleteRefillSettings", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        private void Refills_Load(object sender, EventArgs e)
        {
            // Stretches the wrapped inner TextBox to the full width of its container control.
            this.txtPName.TextBox1.Width = this.txtPName.Width;
        }
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace pass through. Enter counts as a
            // control character, so it is not blocked, and its branch does nothing.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == (char)Keys.Enter)
            {

            }
        }
        private void dgvPatient_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Applies the grid's sort settings on a header click and ignores any error.
                ClsGeneral.DgvSortingSetting(dgvPatient);
            }
            catch { }
        }
        /// <summary>
        /// Opens the refill reminder form inside the parent ProcessRx form, which requires that
        /// parent type.
        /// </summary>
        private void btnRefillReminder_Click(object sender, EventArgs e)
        {
            ((ProcessRx)this.ParentForm).LoadForm(new RefillReminder());
        }
        /// <summary>
        /// Disposes the designer-created components only when called with disposing true, then
        /// passes control to the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
