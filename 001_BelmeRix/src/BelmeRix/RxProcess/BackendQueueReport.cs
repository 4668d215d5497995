/*
 * Backs a report form that lists backend queue entries created within a chosen date range and lets
 * the user mark chosen entries as deleted with a reason. The constructor checks user rights before
 * it builds any controls. Load fills the reason list, sets both dates to the current date and runs
 * the same query as the Generate button. Rows are chosen by clicking cells or with the select-all
 * buttons, which keep each row's Select value and the colour of its Select and SNo cells in step.
 * Delete reads those values, updates each chosen record and then regenerates the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.RxProcess
{
    public partial class BackendQueueReport : Form
    {
        /// <summary>
        /// Holds the rights string returned for this screen; only "FullAccess" and "ReadOnly" let
        /// the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Shared scratch array for the focus-colour handlers; each Enter or Leave call overwrites
        /// it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// The rights check runs before InitializeComponent, so when access is refused the form
        /// closes without its controls ever being created. The result is kept in Tag.
        /// </summary>
        public BackendQueueReport()
        {
            try
            {
                Tag = CheckUserRights();
                if (!(bool)Tag)
                    Close();
                else
                    InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("BackendQueueReport", "BackendQueueReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Returns true for "FullAccess" or "ReadOnly" and false for any other value or any
        /// exception, showing a message in both refusal cases.
        /// </summary>
        private bool CheckUserRights()
        {
            #region Check User Rights
            try
            {
                Flag = ClsGeneral.GetUserRights("439");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                // Read-only users get the whole form disabled, so every button and the grid stop
                // taking input, while the report can still be shown.
                if (Flag == "ReadOnly")
                {
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("BackendQueueReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
            #endregion
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto a button highlights it
        /// the same way hovering does.
        /// </summary>
        private void btnLogin_Enter(object sender, EventArgs e)
        {
            btnLogin_MouseEnter(sender, e);
        }
        private void btnLogin_Leave(object sender, EventArgs e)
        {
            btnLogin_MouseLeave(sender, e);
        }
        private void btnLogin_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Restores the button's normal look according to its current Enabled state rather than
        /// forcing it enabled.
        /// </summary>
        private void btnLogin_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)(sender) }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Looks the sender up by name across all nested controls and colours the first match as
        /// the current control.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Mirror of the Enter handler: the same name lookup, but it resets the control's colour
        /// when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
  
        /// <summary>
        /// Called once when the form loads; it ends by running Generate so the grid opens already
        /// filled for today.
        /// </summary>
        private void BackendQueueReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Only reasons flagged both active and as deletion reasons are loaded. If none
                // come back, the combo keeps the fixed items set in the designer.
                System.Data.DataTable dtRsnD = DB.GetData("select RecordID,Reason from Rx_BackendReason where ISNULL(Active,0)=1 and isnull(DeletedReason,0)=1 ");
                if (dtRsnD.Rows.Count > 0)
                {
                    // A placeholder row with RecordID 0 goes at index 0, so a fresh form shows "--
                    // Select --" and Delete can reject index 0 as no reason chosen.
                    System.Data.DataRow dr = dtRsnD.NewRow();
                    dr["RecordID"] = "0";
                    dr["Reason"] = "-- Select --";
                    dtRsnD.Rows.InsertAt(dr, 0);
                    // Commits the inserted row so the table holds no pending changes before it is
                    // bound to the combo.
                    dtRsnD.AcceptChanges();
                    cmbReason.DataSource = dtRsnD;
                    cmbReason.ValueMember = "RecordID";
                    cmbReason.DisplayMember = "Reason";
                    cmbReason.SelectedIndex = 0;
                }
                // Both dates start on the current date, so the first report covers only entries
                // created today.
                DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate;
                DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                btnGenerate_Click(sender, e);
            }
            catch
            { }
        }
        /// <summary>
        /// Exports only when the grid has rows, passing the progress bar to the shared export
        /// routine. The wait cursor is reset in finally whether or not the export fails.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvRefillStatus.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvRefillStatus, "BackendQueue", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found");
                }                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("BackendQueueReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Also called from Load and after a successful delete, so any change to the query or
        /// column setup affects all three paths.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;                
                // The checkbox switches the report between live entries (IsDeleted 0, with null
                // counted as 0) and deleted ones (IsDeleted 1).
                string deleted = "0";
                if (chkDeleted.Checked)
                    deleted = "1";

                // CreatedDate is cut to its date part with style 101, so the range is inclusive by
                // whole days. With From and To both on the same day, an entry created late that
                // evening still matches. SNo numbers rows newest first, and Reason joins the
                // looked-up reason name with the entry's own text, trimmed and upper-cased.
                System.Data.DataTable dt = DB.GetData("select ROW_NUMBER() over(order by bq.CreatedDate desc) as 'SNo',bq.RecordID,bq.RxID,rx.RxPrintID, rx.PName,rx.Drug_Name,dbo.FormatNDC(rx.NDC_ProductID) NDC_ProductID,rx.QtyFilled,rx.Refills_Display Ref, rx.Days,rx.Fill_Date,case isnull(rx.AutoRefill,0) when 1 then 'Y' else 'N' end as 'AutoRef',rx.RxS, ltrim(rtrim(upper(isnull(br.Reason,'') + ' ' + isnull(bq.Reason,'')))) Reason,convert(varchar(20),bq.CreatedDate,101) CreatedDate,  u1.Rph_Initials Initials,br1.Reason DeletedReason from Rx_BackendQueue bq left outer join Rxv_Process_New rx on rx.rxid=bq.RxID left outer join RX_User u1 on u1.RecordID=bq.CreatedBy  left outer join RX_backendreason br on br.RecordID=bq.reasonid left outer join RX_backendreason br1 on br1.RecordID=bq.DeletedReasonID where CONVERT(datetime,convert(varchar(20),bq.CreatedDate,101)) between CONVERT(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and CONVERT(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "') and ISNULL(bq.IsDeleted,0)='" + deleted + "' order by bq.CreatedDate desc");
                if (dt.Rows.Count > 0)
                {
                    dgvRefillStatus.DataSource = dt;
                    // The query returns no Select column, so the lines below that set the Select
                    // width and header rely on the grid having one after this call.
                    ClsGeneral.DgvSetting(dgvRefillStatus, true, "QtyFilled,Ref,Days", "SNo,Select,AutoRef,RxS");
                    dgvRefillStatus.DefaultCellStyle.Font = new Font(dgvRefillStatus.DefaultCellStyle.Font.FontFamily, 8F, FontStyle.Regular);
                    dgvRefillStatus.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    dgvRefillStatus.ReadOnly = true;
                    dgvRefillStatus.Columns["RecordID"].Visible = false;
                    dgvRefillStatus.Columns["RxID"].Visible = false;
                    dgvRefillStatus.Columns["Select"].Width = 20;
                    dgvRefillStatus.Columns["Select"].HeaderText = "";
                    dgvRefillStatus.Columns["SNo"].Width = 35;
                    dgvRefillStatus.Columns["SNo"].HeaderText = "";
                    dgvRefillStatus.Columns["RxPrintID"].Width = 90;
                    dgvRefillStatus.Columns["RxPrintID"].HeaderText = "Rx#";
                    dgvRefillStatus.Columns["PName"].Width = 180;
                    dgvRefillStatus.Columns["PName"].HeaderText = "Patient";
                    dgvRefillStatus.Columns["Drug_Name"].Width = 280;
                    dgvRefillStatus.Columns["Drug_Name"].HeaderText = "Drug";
                    dgvRefillStatus.Columns["NDC_ProductID"].Width = 90;
                    dgvRefillStatus.Columns["NDC_ProductID"].HeaderText = "NDC";
                    dgvRefillStatus.Columns["QtyFilled"].Width = 40;
                    dgvRefillStatus.Columns["QtyFilled"].HeaderText = "Qty";
                    dgvRefillStatus.Columns["Ref"].Width = 40;
                    dgvRefillStatus.Columns["Days"].Width = 40;   
                    dgvRefillStatus.Columns["Fill_Date"].Width = 90;
                    dgvRefillStatus.Columns["Fill_Date"].HeaderText = "FillDate";
                    dgvRefillStatus.Columns["AutoRef"].Width = 55;
                    dgvRefillStatus.Columns["RxS"].Width = 50;
                    dgvRefillStatus.Columns["CreatedDate"].Width = 100;
                    dgvRefillStatus.Columns["CreatedDate"].HeaderText = "Date";
                    dgvRefillStatus.Columns["Initials"].Width = 50;
                    dgvRefillStatus.Columns["Initials"].HeaderText = "User";
                    // When deleted entries are shown, Reason shrinks from 250 to 170 to make room
                    // for the 120-wide DeletedReason column.
                    if (chkDeleted.Checked)
                    {
                        dgvRefillStatus.Columns["Reason"].Width = 170;
                        dgvRefillStatus.Columns["DeletedReason"].Visible = true;
                        dgvRefillStatus.Columns["DeletedReason"].Width = 120;
                    }
                    else
                    {
                        dgvRefillStatus.Columns["Reason"].Width = 250;
                        dgvRefillStatus.Columns["DeletedReason"].Visible = false;
                    }
                                        
                }
                else
                {
                    // An empty result clears the grid, so rows from an earlier search never stay
                    // on screen under new dates.
                    Validation.v.MsgBox("No Record Found");
                    dgvRefillStatus.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("BackendQueueReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                 // Focus ends on the To date, because Select is called after From gets focus.
                 Cursor.Current = Cursors.Arrow;
                DtpFromDate.Focus();
                DtpToDate.Select();
            }
        }

        /// <summary>
        /// Marks every chosen row as deleted with the reason picked in the combo, then regenerates
        /// the report.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                bool success = false;
                // Index 0 is the placeholder and -1 means nothing is chosen; both stop the delete
                // before any row is touched.
                if (cmbReason.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Invalid Deleted Reason.");
                    cmbReason.Focus();
                    cmbReason.SelectAll();
                    return;
                }
                // Each row has its own try, so a row that throws is skipped and the loop goes on
                // with the rest.
                foreach (DataGridViewRow dr in dgvRefillStatus.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["Select"].Value))
                        {
                            // Rows whose RecordID is not numeric are skipped, which keeps
                            // non-numeric values out of the update.
                            if (ClsGeneral.IsNumeric(dr.Cells["RecordID"].Value.ToString()))
                            {
                                // The row is kept and flagged through IsDeleted and
                                // DeletedReasonID rather than removed, which is why the Deleted
                                // checkbox can list it again later.
                                DB.GetData("update Rx_BackendQueue set IsDeleted=1,DeletedReasonID='" + Convert.ToInt64(cmbReason.SelectedValue) + "' where recordid=" + Convert.ToInt64(dr.Cells["RecordID"].Value));
                                success = true;
                            } 
                        } 
                    }
                    catch { }
                }
                // success is true if at least one update ran. For example, with three rows ticked
                // and all three updated, the grid reloads, and while Deleted is unchecked those
                // three rows no longer appear.
                if (success)
                {
                    btnGenerate_Click(sender, e);
                }
                else
                {
                    Validation.v.MsgBox("No Record Selected");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("BackendQueueReport", "btnDelete_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnDelete.Focus();
                btnDelete.Select();
            }
        }
        /// <summary>
        /// A click on any data cell toggles that row's selection, not only a click in the Select
        /// column.
        /// </summary>
        private void dgvRefillStatus_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report a row or column index of -1 and are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvRefillStatus.Rows[e.RowIndex].Cells["select"].Value);
                    // After the toggle, every row is recoloured from its Select value, so the
                    // Select and SNo cell colours always match what Delete will act on.
                    foreach (DataGridViewRow dr in dgvRefillStatus.Rows)
                    {
                        try
                        {
                            if (Convert.ToBoolean(dr.Cells["select"].Value) == false)
                            {
                                dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                                dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            }
                            else
                            {
                                dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                                dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Ticks every row and gives it the selected colour, the same state a cell click gives one
        /// row.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvRefillStatus.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("BackendQueueReport", "btnSelect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Clears every row and resets its colour, so Delete will report that no record is
        /// selected.
        /// </summary>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvRefillStatus.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("BackendQueueReport", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }        
    }
}
