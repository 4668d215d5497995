/*
 * Looks up the transaction history of an Rx number and shows it in dgvHistory, with actions that
 * open claim, status, PA request, PDMP and comparison views. SearchRxHistory_Load picks one of two
 * modes: a deleted-Rx history when isDeleted is set, otherwise a search on RxNo or the typed
 * number. Searches go through objRx, and the first returned Recordid is handed to GetRxHistory,
 * which binds the grid and lets DgvHisWidth size and colour it. fillCmbRxFamily lists related and
 * deleted Rx numbers, and choosing one reloads the history. Popups are hosted by casting
 * ParentForm to ProcessRx, and objRx must be created in Load before any search handler runs.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARLADOR.BLL;
using System.Drawing.Printing;
using System.Drawing;
using System.Linq;
using BelmeRix.PopUp;
using GARLADOR.Inventory;
using AdvancedPOS.BLL;
using BelmeRix.RxProcess;
using GlobalData;
namespace GARLADOR.RxProcess
{
    public partial class SearchRxHistory : Form
    {
        /// <summary>
        /// Scratch array that both focus handlers overwrite with the result of a recursive
        /// Controls.Find by name.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Set by the caller before the form loads. When non-empty, Load puts it in the textbox and
        /// searches it automatically; in deleted mode it is the id passed straight to GetRxHistory.
        /// </summary>
        public string RxNo = "";
        /// <summary>
        /// Receives the rights string from ClsGeneral.GetUserRights; only "FullAccess" and
        /// "ReadOnly" let the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Result of the last search. Its first row supplies the Recordid whose history is shown,
        /// and also the Rx#, Drug and Patient values sent to the claim request view, whichever
        /// history row is clicked.
        /// </summary>
        DataTable DtSearchRx;
        /// <summary>
        /// Created in SearchRxHistory_Load, so the search, status and history handlers all depend
        /// on Load having run first.
        /// </summary>
        GARLADOR.BLL.Rxprocessing objRx;
        /// <summary>
        /// Data source of cmbRxFamily; row 0 is always the "--Select--" placeholder inserted by
        /// fillCmbRxFamily.
        /// </summary>
        DataTable dtRxFamily;
        /// <summary>
        /// Holds the last RequestResponseView opened from a Claim Req/Res cell click.
        /// </summary>
        private RequestResponseView frmobj;
        /// <summary>
        /// The rights check runs before InitializeComponent. When it fails, Close is called and the
        /// designer controls are never created; Tag keeps the boolean result of the check.
        /// </summary>
        public SearchRxHistory()
        {
            Tag = CheckUserRights(); if (!(bool)Tag)
            {
                Close();
            }
            else
            {
                InitializeComponent();
            }
        }
        /// <summary>
        /// Returns true for FullAccess or ReadOnly. Any other value shows the message and returns
        /// false.
        /// </summary>
        bool CheckUserRights()
        {
            Flag = ClsGeneral.GetUserRights("234"); if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            else
            {
                if (Flag == "ReadOnly")
                {
                    // For ReadOnly the whole form is disabled, which in WinForms also disables
                    // every child control, so the user can view the screen but not act on it.
                    Enabled = false;
                }
                return true;
            }
        }
        /// <summary>
        /// Highlights the control that gained focus. Controls.Find searches nested containers such
        /// as groupBox1 and may return several matches; only the first is coloured.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal back colour on the control that lost focus, using the same lookup as
        /// the Enter handler.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find((sender as Control).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Validates the typed number, searches it, refreshes the family list, and shows the
        /// history of the first match.
        /// </summary>
        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Dashes are removed only for the numeric test, so "12-345" passes as "12345",
                // while blank text or "12a" is rejected before any database call.
                if (string.IsNullOrEmpty(txtSearchRx.Text.Trim()) || !ClsGeneral.IsNumeric(txtSearchRx.Text.Replace("-", "")))
                {
                    Validation.v.MsgBox("Invaild Rx #");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                dgvSearchRx.DataSource = null;
                // Removes the " Deleted" suffix that fillCmbRxFamily appends to deleted entries
                // before the number is passed to SearchRxHistory.
                DtSearchRx = objRx.SearchRxHistory(txtSearchRx.Text.ToString().Replace("Deleted", "").Trim());
                // Runs before the row-count check, so the family list follows the typed number
                // even when the search returns nothing.
                fillCmbRxFamily();
                if (DtSearchRx.Rows.Count > 0)
                {
                    dgvSearchRx.Visible = false;
                    // Only the first row's Recordid is used. Any further matches in DtSearchRx are
                    // not shown by this handler.
                    GetRxHistory(DtSearchRx.Rows[0]["Recordid"].ToString().Trim(), false);
                    txtSerialNo1.Focus();
                    txtSerialNo1.SelectAll();
                    dgvHistory.Visible = true;
                    // These run after GetRxHistory has enabled Print and Back, so after a fresh
                    // search Print, Export and Back end up disabled.
                    btnPrint.Enabled = false;
                    btnBack.Enabled = false;
                    dgvSearchRx.DefaultCellStyle.Font = new Font(dgvSearchRx.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                    ClsGeneral.EnabledButton(new Button[] { btnPrint, btnExport, btnBack }, false);
                    ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnClose }, true);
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
                // Every catch in this form logs the error with the pharmacy and application
                // details and then shows the message text.
                Errorlog.WriteError("SearchRxHistory", "btnSearchRx_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Fills cmbRxFamily with every rx_process record in the same rxgroupid as the searched
        /// number, plus that group's deleted records from RX_History labelled with a " Deleted"
        /// suffix. The union is sorted by label. Blank text leaves the combo unchanged.
        /// </summary>
        private void fillCmbRxFamily()
        {
            if (txtSearchRx.Text.ToString() != "")
            {
                String rxno = txtSearchRx.Text.Replace("-", "").Trim();
                if (rxno == "")// skipping blank Rx #
                    return;
                // For example, "12345 Deleted" becomes "12345"; the D test only decides whether
                // the replace runs at all.
                if (rxno.Contains("D"))
                {
                    rxno = rxno.Replace("Deleted", "").Trim();
                }
                // Single quotes are doubled before the number is inserted, so a quote in the text
                // stays part of the string literal.
                String sql = "SELECT a.RecordID, a.RxPrintID FROM " +
                    "(select RecordID,RxPrintID from rx_process " +
                    "where rxgroupid in (select rxgroupid from rx_process where RxSearchID='" + rxno.Replace("-", "").Replace("'", "''") + "')) a " +
                    " union " +
                    " SELECT b.RecordID, b.RxPrintID FROM ( " +
	                "select RecordID as 'RecordID',RxPrintID + ' Deleted' as 'RxPrintID' from RX_History where transid " +
                    " in ( select transid from rxv_deletedrxreport " +
                    " where rxgroupid in (select rxgroupid from rx_process " +
                    "where RxSearchID='" + rxno.Replace("-", "").Replace("'", "''") + "') and [Desc]='Rx Deleted'  ) " +
                    ") b order by RxPrintID";
                dtRxFamily = DB.GetData(sql);
                // The placeholder row has value "0" and sits at index 0, and
                // cmbRxFamily_SelectedIndexChanged skips index 0.
                DataRow dr = dtRxFamily.NewRow();
                dr["RecordID"] = "0";
                dr["RxPrintID"] = "--Select--";
                dtRxFamily.Rows.InsertAt(dr, 0);
                cmbRxFamily.DataSource = dtRxFamily;
                cmbRxFamily.ValueMember = "RecordID";
                cmbRxFamily.DisplayMember = "RxPrintID";
                cmbRxFamily.Visible = true;
                // Enabling the combo changes where Enter in txtSearchRx moves focus, because
                // txtSearchRx_KeyPress checks cmbRxFamily.Enabled.
                cmbRxFamily.Enabled = true;
            }
        }
        /// <summary>
        /// Search and status buttons start enabled, objRx is created, and both grids are hidden.
        /// The method then loads either deleted history or a normal search. The finally block
        /// always leaves Print and Back disabled and Search and Cancel enabled.
        /// </summary>
        private void SearchRxHistory_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    btnSearchRx.Enabled = true;
                    btnChangeRxStatus.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnChangeRxStatus }, true);
                    selectedRecordID = "";
                    objRx = new Rxprocessing();
                    dgvHistory.Visible = false;
                    dgvSearchRx.Visible = false;
                    // Any non-empty isDeleted selects deleted mode, in which searching and status
                    // changes are disabled.
                    if (isDeleted != "")
                    {
                        btnSearchRx.Enabled = false;
                        btnChangeRxStatus.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnChangeRxStatus }, false);
                        txtSearchRx.Text = RxNo.Trim();
                        // The DeletedRxHistory result is used here only as a row-count check;
                        // GetRxHistory is given RxNo itself rather than a row's id.
                        DtSearchRx = objRx.DeletedRxHistory(txtSearchRx.Text.ToString());
                        if (DtSearchRx.Rows.Count > 0)
                        {
                            GetRxHistory(RxNo.Trim(), true);
                        }
                        // Returning inside the try still runs the finally block, but it skips the
                        // family combo fill that non-deleted mode performs.
                        return;
                    }

                    GlobalData.GlobalVariables.IsAddButton = false;
                    if (RxNo != "")
                    {
                        txtSearchRx.Text = RxNo.Trim();
                    }
                    if (txtSearchRx.Text.Trim() != "")
                    {
                        // Sets the PA Request and Change Rx Status buttons from the database
                        // before the history is loaded.
                        showChangeStatusButton();
                        dgvSearchRx.DataSource = null;
                        DtSearchRx = objRx.SearchRxHistory(txtSearchRx.Text.ToString());
                        dgvSearchRx.Visible = false;
                        if (DtSearchRx.Rows.Count > 0)
                        {
                            GetRxHistory(DtSearchRx.Rows[0]["Recordid"].ToString().Trim(), false);
                        }
                    }
                    else
                    {
                        ClsGeneral.DgvSetting(dgvSearchRx);
                        dgvSearchRx.DefaultCellStyle.Font = new Font(dgvSearchRx.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                        txtSearchRx.Focus();
                        txtSearchRx.Select();
                    }
                    // Clears the search grid's binding when it holds no rows.
                    if (!(dgvSearchRx.Rows.Count > 0))
                    {
                        dgvSearchRx.DataSource = null;
                    }
                    // Does nothing when the textbox is empty, so an empty start leaves the family
                    // combo disabled.
                    fillCmbRxFamily();
                }
                catch (Exception ex)
                {
                    Errorlog.WriteError("SearchRxHistory", "ProcessRx_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    Validation.v.MsgBox(ex.Message);
                }
            }
            finally
            {
                btnPrint.Enabled = false;
                btnBack.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnPrint, btnBack }, false);
                ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnClose }, true);
            }
        }
        /// <summary>
        /// Marks history rows that have a claim with View and Claim Req/Res text and red cells. Any
        /// non-empty claimid qualifies here, so "0" is marked, whereas DgvHisWidth marks only
        /// numeric non-zero ids.
        /// </summary>
        public void fillGridColor()
        {
            foreach (DataGridViewRow row in dgvHistory.Rows)
            {
                if (dgvHistory.Rows[row.Index].Cells["claimid"].Value.ToString() != "")
                {
                    dgvHistory.Rows[row.Index].Cells["Claim Response"].Value = "View";
                    dgvHistory.Rows[row.Index].Cells["Claim Req/Res"].Value = "Claim Req/Res";
                    dgvHistory.Rows[row.Index].Cells["Claim Response"].Style.BackColor = Color.Red;
                    dgvHistory.Rows[row.Index].Cells["Claim Req/Res"].Style.BackColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// Turns on PA Request when Rx_CMMPARequest holds a row for the searched Rx's record.
        /// Change Rx Status is allowed only when the Rx's RxStatus is one of the six listed codes.
        /// </summary>
        private void showChangeStatusButton()
        {
            try
            {
                // The text is cleaned of dashes and " Deleted" and converted to bigint inside SQL.
                // Text that does not convert raises a database error, which lands in the catch
                // below.
                DataTable dtPARequestA = DB.GetData("select * from Rx_CMMPARequest where isnull(RxID,0) in (select Recordid from rx_process where RxSearchID =convert(bigint,'" + txtSearchRx.Text.Replace("-", "").Replace("Deleted", "").Trim().Replace("'", "''") + "'))");
                if (dtPARequestA.Rows.Count > 0)
                {
                    btnPARequest.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPARequest }, true);
                }
                else
                {
                    btnPARequest.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPARequest }, false);
                }
                DataTable dt = new DataTable();
                // A non-empty GlobalVariables.RxID takes precedence over the textbox, and its
                // record is matched by recordid rather than by RxPrintID.
                if (GlobalVariables.RxID != "")
                {
                    dt = DB.GetData("select Recordid,RxStatus from rx_process where recordid='" + GlobalVariables.RxID.Trim().Replace("'", "''") + "'");
                }
                else if (txtSearchRx.Text.ToString().Trim() != "")
                {
                    dt = DB.GetData("select Recordid,RxStatus from rx_process where RxPrintID='" + txtSearchRx.Text.ToString().Trim().Replace("'", "''") + "'");
                }
                // When no row is found, both buttons keep whatever state they already had.
                if (dt.Rows.Count > 0)
                {
                    string[] array = { "3", "7", "4", "2", "6", "13" };
                    if (!array.Contains(dt.Rows[0]["RxStatus"].ToString().Trim()))
                    {
                        btnChangeRxStatus.Enabled = false;
                        ClsGeneral.EnabledButton(new Button[] { btnChangeRxStatus, btnBack }, false);
                    }
                    else
                    {
                        btnChangeRxStatus.Enabled = true;
                        ClsGeneral.EnabledButton(new Button[] { btnChangeRxStatus, btnBack }, true);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "showChangeStatusButton", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Hides the RecordID column of the search grid. If the column is missing, the error is
        /// logged and shown.
        /// </summary>
        private void DgVisible()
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
        /// Applies fixed widths to the search grid's columns. A missing column throws at that line,
        /// so the remaining widths are skipped and the error is logged.
        /// </summary>
        private void DgvWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearchRx, false, "", "SNo");
                dgvSearchRx.DefaultCellStyle.Font = new Font(dgvSearchRx.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvSearchRx.Columns["SNo"].HeaderText = "";
                dgvSearchRx.Columns["SNo"].Width = 25;
                dgvSearchRx.Columns["Rx#"].Width = 60;
                dgvSearchRx.Columns["FillDate"].Width = 70;
                dgvSearchRx.Columns["Patient"].Width = 120;
                dgvSearchRx.Columns["DOB"].Width = 70;
                dgvSearchRx.Columns["Drug"].Width = 120;
                dgvSearchRx.Columns["Address"].Width = 120;
                dgvSearchRx.Columns["Phone#"].Width = 50;
                dgvSearchRx.Columns["City"].Width = 50;
                dgvSearchRx.Columns["State"].Width = 50;
                dgvSearchRx.Columns["Zip"].Width = 50;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "DgvWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Record id of the row last double-clicked in dgvSearchRx; Load resets it to empty.
        /// </summary>
        public string selectedRecordID = "";
        /// <summary>
        /// Loads the active, not deleted, history of the double-clicked search row.
        /// </summary>
        private void dgvSearchRx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                selectedRecordID = dgvSearchRx.Rows[e.RowIndex].Cells["Recordid"].Value.ToString();

                GetRxHistory(selectedRecordID,false);// getting History in separate Method
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// History table currently bound to dgvHistory; it is replaced on every GetRxHistory call.
        /// </summary>
        DataTable Dt = null;
        /// <summary>
        /// Set by the caller before the form loads; any non-empty value switches Load to deleted-Rx
        /// mode.
        /// </summary>
        public string isDeleted = "";
        /// <summary>
        /// Chooses the deleted or the active history source by the flag. When rows come back it
        /// binds them, adds three display columns, formats the grid and enables the toolbar; with
        /// no rows it shows a message and switches back to the search grid.
        /// </summary>
        private void GetRxHistory(string id,bool IsDeletedHistory)
        {
            try
            {
                if (IsDeletedHistory)
                {
                    Dt = objRx.GetDeletedHistory(id);
                }
                else
                {
                    Dt = objRx.GetHistory(id);
                }
                if (Dt.Rows.Count > 0)
                {
                    // The textbox is overwritten with the history's Rx#, so later status, PA, PDMP
                    // and compare actions use this number rather than the text the user typed.
                    txtSearchRx.Text = Dt.Rows[0]["Rx#"].ToString();
                    dgvHistory.DataSource = Dt;
                    // The columns are added after binding. The grid is bound to Dt, so the new
                    // columns appear in it, and DgvHisWidth and the claim click handlers look them
                    // up by name.
                    Dt.Columns.Add("Claim Req/Res", typeof(string));
                    Dt.Columns.Add("Claim", typeof(string));
                    Dt.Columns.Add("Claim Response", typeof(string));
                    DgvHisWidth();
                    dgvHistory.Visible = true;
                    dgvSearchRx.Visible = false;
                    btnPrint.Enabled = true;
                    btnBack.Enabled = true;
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnClose, btnPrint, btnExport, btnBack }, true);
                }
                else
                {
                    Validation.v.MsgBox("Record not found");
                    dgvHistory.Visible = false;
                    dgvSearchRx.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Returns early when there are no rows. Otherwise it applies the grid setting, hides
        /// ClaimID, sets widths and headers, and colours each row.
        /// </summary>
        public void DgvHisWidth()
        {
            if (dgvHistory == null || !(dgvHistory.Rows.Count > 0))
                return;
            try
            {
                ClsGeneral.DgvSetting(dgvHistory, false, "Rx#", "SNo,Claim Response,Claim Req/Res");
                dgvHistory.Columns["ClaimID"].Visible = false;
                dgvHistory.Columns["SNo"].Width = 25;
                dgvHistory.Columns["SNo"].HeaderText = "";
                // Fill_Date has its own empty catch, so a history without that column still gets
                // formatted. Any other missing named column throws to the outer catch, which skips
                // the remaining widths and the row colouring.
                try { dgvHistory.Columns["Fill_Date"].Width = 75; } catch {
                }
                dgvHistory.Columns["Rx#"].Width = 70;
                dgvHistory.Columns["Dated"].Width = 100;
                dgvHistory.Columns["User"].Width = 90;
                dgvHistory.Columns["RPH"].Width = 90;
                dgvHistory.Columns["Description"].Width = 150;
                dgvHistory.Columns["Details"].Width = 350;
                
                // InsPlan is optional; it is resized and retitled "Plan" only when present.
                if (dgvHistory.Columns["InsPlan"] != null)
                {
                    dgvHistory.Columns["InsPlan"].Width = 100;
                    dgvHistory.Columns["InsPlan"].HeaderText = "Plan";
                }
                dgvHistory.Columns["Claim Req/Res"].Width = 70;
                dgvHistory.Columns["Claim Req/Res"].HeaderText = "Claim";
                dgvHistory.Columns["Claim"].Width = 5;
                dgvHistory.Columns["Claim"].HeaderText = "";
                dgvHistory.Columns["Claim Response"].Width = 70;
                dgvHistory.Columns["Claim Response"].HeaderText = "Response";
                // Each row has its own try, so one row with a null cell does not stop the others
                // from being coloured.
                foreach (DataGridViewRow row in dgvHistory.Rows)
                {
                    try
                    {
                        // A claimid of "1520" gets red View and Claim Req/Res cells; "0", blank or
                        // non-numeric ids are left plain.
                        if (ClsGeneral.IsNumeric(row.Cells["claimid"].Value.ToString()))
                        {
                            if (Convert.ToDouble(row.Cells["claimid"].Value.ToString()) != 0)
                            {
                                row.Cells["Claim Response"].Value = "View";
                                row.Cells["Claim Req/Res"].Value = "Claim Req/Res";
                                row.Cells["Claim Response"].Style.BackColor = Color.Red;
                                row.Cells["Claim Req/Res"].Style.BackColor = Color.Red;
                            }
                        }
                        // Matching is case-insensitive, so any description containing "Accepted"
                        // turns the whole row light green.
                        if (row.Cells["Description"].Value.ToString().ToLower().Trim().Contains("accepted"))
                        {
                            row.DefaultCellStyle.BackColor = Color.LightGreen;
                        }
                        
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "DgvWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Refuses to print an empty history. Otherwise ClsGeneral.DgvPrinting prepares
        /// printDocument1 from dgvHistory and a fixed-size preview at 100% zoom is shown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!(dgvHistory.Rows.Count > 0))
                {
                    Validation.v.MsgBox("No Record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                ClsGeneral.DgvPrinting(dgvHistory, printDocument1, "Rx# History Report", "", "");
                PrintPreviewDialog obPPD = new PrintPreviewDialog();
                obPPD.Document = printDocument1;
                obPPD.Width = 850;
                obPPD.Height = 600;
                obPPD.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(obPPD);
                txtSearchRx.Focus();
                txtSearchRx.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "btnPrint_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Draws one page per call. While DrawDataGridView returns true, HasMorePages makes
        /// PrintDocument raise this event again for the next page, so the printer must first be
        /// prepared by DgvPrinting in btnPrint_Click.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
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
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button highlights it
        /// the same way a pointer does.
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
            ClsGeneral.MouseHoverSelect(sender as Button);
        }
        /// <summary>
        /// Restores the button's normal look by re-applying its current Enabled state, which keeps
        /// disabled buttons looking disabled.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { sender as Button }, (sender as Button).Enabled);
        }
        /// <summary>
        /// Returns from the history view to the search grid and disables Back until another history
        /// is shown.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            btnBack.Enabled = false;
            ClsGeneral.EnabledButton(new Button[] { btnBack }, false);
            dgvSearchRx.Visible = true;
            dgvHistory.Visible = false;
            txtSearchRx.Focus();
            txtSearchRx.SelectAll();
        }
        /// <summary>
        /// Accepts only digits and control keys. On Enter, it finds the history row whose SNo
        /// equals the number ClsGeneral.Search_SNo accepted and opens that row's claim response
        /// when the row has a claimid.
        /// </summary>
        private void txtSerialNo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == (char)13)
            {
                if (dgvHistory.Controls.Count > 0 && dgvHistory.Visible)
                {
                    // MaxRowCount is set to the history row count before Search_SNo is called, and
                    // the matched number is then read from ClsGeneral.SearchSNo.
                    ClsGeneral.MaxRowCount = dgvHistory.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSerialNo1))
                    {
                        foreach (DataGridViewRow row in dgvHistory.Rows)
                        {
                            // The comparison is on strings, so typing "3" matches the row whose
                            // SNo cell holds "3".
                            if (ClsGeneral.SearchSNo == row.Cells["SNo"].Value.ToString())
                            {
                                if (row.Cells["SNo"].Value.ToString() != "")
                                {
                                    string id = dgvHistory.Rows[row.Index].Cells["claimid"].Value.ToString();//Claim ID
                                    if (dgvHistory.Rows[row.Index].Cells["claimid"].Value.ToString() != "")
                                    {
                                        ShowResponseReport(id);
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
        /// <summary>
        /// Ignores header clicks, where an index is -1, and rows whose claimid is not numeric.
        /// Otherwise the column decides the action: Response opens the claim response, Claim
        /// Req/Res opens the request/response view, and any other column shows the claim's
        /// reimbursement basis.
        /// </summary>
        private void dgvHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                string id = dgvHistory.Rows[e.RowIndex].Cells["claimid"].Value.ToString();
                if (ClsGeneral.IsNumeric(id))
                {
                    if (dgvHistory.Columns[e.ColumnIndex].Name == "Claim Response")
                    {
                        ShowResponseReport(id);
                    }
                    else if (dgvHistory.Columns[e.ColumnIndex].Name == "Claim Req/Res")
                    {
                        frmobj = new RequestResponseView();
                        frmobj.ClaimID = id;
                        // These values come from the first row of DtSearchRx, the last search
                        // result, not from the clicked history row.
                        frmobj.RxId = DtSearchRx.Rows[0]["Rx#"].ToString();
                        frmobj.DrugName = DtSearchRx.Rows[0]["Drug"].ToString();
                        frmobj.PatientName = DtSearchRx.Rows[0]["Patient"].ToString();
                        // Cleared before each LoadForm call, as every popup launch in this form
                        // does.
                        GlobalVariables.ControlRemoved = false;
                        (ParentForm as ProcessRx).LoadForm(frmobj);
                    }
                    else if (dgvHistory.Columns[e.ColumnIndex].Name != "Claim Response" && dgvHistory.Columns[e.ColumnIndex].Name != "Claim Req/Res")
                    {
                        // Maps the accepted claim's numeric ReimbBasis to its code through
                        // rx_master rows of type 'Basis_Of_Reimbursement'. A message appears only
                        // when that code is non-blank.
                        DataTable dtResponse = DB.GetData("select isnull(m1.Code,'') ReimbBasis from Rx_AcceptedClaimTransmission B "
                            + "left outer join rx_master m1 on (convert(int,m1.Transmitcode)=B.ReimbBasis and m1.[type]='Basis_Of_Reimbursement') where B.ClaimTransmitID='" + id.Replace("'", "''") + "'");
                        if (dtResponse.Rows.Count > 0)
                        {
                            if (dtResponse.Rows[0]["ReimbBasis"].ToString().Trim() != "")
                            {
                                Validation.v.MsgBox("REIMBURSEMENT BASIS\r\n\r\n" + dtResponse.Rows[0]["ReimbBasis"].ToString().Trim());
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Configures a ShowResponse2 with its print-queue buttons hidden, then looks up the claim
        /// transmission by record id. If a row is found, it sets the Rx id, the claim id and the
        /// COB flag ("1" means true) and hosts the form in ProcessRx; with no row, nothing is
        /// shown.
        /// </summary>
        public void ShowResponseReport(string ClamID)
        {
            ShowResponse2 objfrm = new ShowResponse2();
            objfrm.btnSendToPrintQueue.Visible = false;
            objfrm.button2.Visible = false;
            objfrm.button3.Visible = false;
            objfrm.btnReturnToRx.Visible = true;
            objfrm.IsFromUnBilledForm = true;
            DataTable dtData = DB.GetData("select rxid,RecordID,isCob from rx_claimtransmission where recordid='" + (ClamID ?? "").Trim().Replace("'", "''") + "'");
            if (dtData.Rows.Count > 0)
            {
                objfrm.Rxid = dtData.Rows[0]["rxid"].ToString();
                objfrm.ClaimIDs = dtData.Rows[0]["RecordID"].ToString();
                objfrm.IsCOB = dtData.Rows[0]["isCob"].ToString() == "1" ? true : false;
                objfrm.mdiparent = ParentForm as ProcessRx;
                (ParentForm as ProcessRx).LoadForm(objfrm);
            }
        }
        /// <summary>
        /// Index 0 is the placeholder and is ignored. A label containing "Deleted" loads deleted
        /// history by that entry's RecordID and disables searching and status changes; any other
        /// label loads active history and re-enables them.
        /// </summary>
        private void cmbRxFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRxFamily.SelectedIndex != 0)
            {
                // The label, including any " Deleted" suffix, goes into the textbox, and
                // GetRxHistory then replaces it with the history's Rx# when rows are found.
                txtSearchRx.Text = cmbRxFamily.Text.Trim();
                if (cmbRxFamily.Text.Contains("Deleted"))
                {
                    btnSearchRx.Enabled = false;
                    btnChangeRxStatus.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnChangeRxStatus }, false);
                    GetRxHistory(cmbRxFamily.SelectedValue.ToString(), true);
                }
                else
                {
                    btnSearchRx.Enabled = true;
                    btnChangeRxStatus.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnSearchRx, btnChangeRxStatus }, true);
                    GetRxHistory(cmbRxFamily.SelectedValue.ToString(), false);
                    // Runs after GetRxHistory so the button check uses the Rx# just written into
                    // the textbox.
                    showChangeStatusButton();
                }
            }
        }
        /// <summary>
        /// Reused across clicks; resp is reset to false before each verification and after each
        /// status change.
        /// </summary>
        VerifyCredential objVerifyCredential = new VerifyCredential();
        /// <summary>
        /// Requires a loaded history and a verified password. When the Rx has status '13', it
        /// offers to cancel the reconcile; otherwise it opens ChangeRxStatusPopUp and reloads the
        /// history if the popup saved.
        /// </summary>
        private void btnChangeRxStatus_Click(object sender, EventArgs e)
        {
            if (dgvHistory.Rows.Count > 0)
            {
                objVerifyCredential.resp = false;
                objVerifyCredential.UserType = "14";
                ClsGeneral.FormSetting(objVerifyCredential); objVerifyCredential.lblVerify____________.Text = "To Change Rx Status. Verify password";
                ClsGeneral.BackGroundPopup(objVerifyCredential);
                // resp is read once BackGroundPopup returns. It was set false just before, so an
                // earlier success does not carry over.
                if (objVerifyCredential.resp)
                {
                    DataTable dtStatus = new DataTable();
                    if (txtSearchRx.Text.ToString().Trim() != "")
                    {
                        dtStatus = DB.GetData("select Recordid,RxStatus from rx_process where RxStatus='13' and RxPrintID='" + txtSearchRx.Text.ToString().Trim().Replace("'", "''") + "'");
                        if (dtStatus.Rows.Count>0)
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Do you want to Cancel Paid By Insurance Reconcile ?") == DialogResult.Yes)
                            {
                                // Runs the stored procedure with the Rx record id as @RxID; its
                                // returned table is not used.
                                DB.GetData("RXP_PaymentReconsileCancel", "@RxID", dtStatus.Rows[0]["Recordid"].ToString().Trim());
                                Validation.v.MsgBox("Paid By Insurance Reconcile cancelled successfullly");
                                btnClose.Focus();
                                btnClose.Select();
                            }
                        }
                        else
                        {
                        bool IsAllowToChangeStatus = false;
                        IsAllowToChangeStatus = true;
                        if (IsAllowToChangeStatus)
                        {
                            BelmeRix.PopUp.ChangeRxStatusPopUp objRxChangeStatusPopUp = new BelmeRix.PopUp.ChangeRxStatusPopUp();
                            objRxChangeStatusPopUp.RxID = txtSearchRx.Text.ToString().Trim();
                            GlobalVariables.ControlRemoved = false;
                            (ParentForm as ProcessRx).LoadForm(objRxChangeStatusPopUp);
                            // isSaved is read after LoadForm returns, and the history is reloaded
                            // so the grid shows the new status.
                            if (objRxChangeStatusPopUp.isSaved)
                            {
                                DtSearchRx = objRx.SearchRxHistory(txtSearchRx.Text.ToString());
                                if (DtSearchRx.Rows.Count > 0)
                                {
                                    GetRxHistory(DtSearchRx.Rows[0]["Recordid"].ToString().Trim(), false);
                                }
                            }
                            objVerifyCredential.resp = false;
                        }
                     }
                    }
                    else
                    {
                        bool IsAllowToChangeStatus = false; 
                        IsAllowToChangeStatus = true;
                        BelmeRix.PopUp.ChangeRxStatusPopUp objRxChangeStatusPopUp = new BelmeRix.PopUp.ChangeRxStatusPopUp();
                        objRxChangeStatusPopUp.RxID = txtSearchRx.Text.ToString().Trim();
                        GlobalVariables.ControlRemoved = false;
                        (ParentForm as ProcessRx).LoadForm(objRxChangeStatusPopUp);
                        if (objRxChangeStatusPopUp.isSaved)
                        {
                            DtSearchRx = objRx.SearchRxHistory(txtSearchRx.Text.ToString());
                            if (DtSearchRx.Rows.Count > 0)
                            {
                                GetRxHistory(DtSearchRx.Rows[0]["Recordid"].ToString().Trim(), false);
                            }
                        }
                        objVerifyCredential.resp = false;
                    }
                }
            }
            else
            {
                Validation.v.MsgBox("Record Not Found..!!");
                txtSearchRx.Focus();
            }
        }
        /// <summary>
        /// Exports the history grid through ClsGeneral.ExportReport, passing progressBar1, and
        /// restores the default cursor in the finally block.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvHistory.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvHistory, "SearchRxHistory", progressBar1);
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
            finally { Cursor.Current = Cursors.Default; }
        }
        /// <summary>
        /// Enter only moves focus, to the family combo when it is enabled or else to Search Rx; it
        /// does not start a search.
        /// </summary>
        private void txtSearchRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                if (cmbRxFamily.Enabled)
                {
                    cmbRxFamily.Focus();
                    cmbRxFamily.Select();
                }
                else
                {
                    btnSearchRx.Focus();
                    btnSearchRx.Select();
                }
            }
        }
        /// <summary>
        /// Enter in the family combo moves focus to Search Rx.
        /// </summary>
        private void cmbRxFamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
        }
        /// <summary>
        /// Key value 27 is Escape, which closes the form.
        /// </summary>
        private void SearchRxHistory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                Close();
            }
        }
        /// <summary>
        /// Opens the PA request report for the Rx# in the textbox; blank text does nothing.
        /// </summary>
        private void btnPARequest_Click(object sender, EventArgs e)
        {
            if (txtSearchRx.Text.Trim() != "")
            {
                BelmeRix.RxProcess.PARequestReport objPARequestReport = new BelmeRix.RxProcess.PARequestReport();
                objPARequestReport.RxPrintidID = txtSearchRx.Text.Trim();
                GlobalVariables.ControlRemoved = false;
                (ParentForm as ProcessRx).LoadForm(objPARequestReport);
            }
        }
        //Compare with Rx History
        private void btnCompare_Click(object sender, EventArgs e)
        {
            // Opens CheckRxHistory for the textbox's Rx#; any exception is swallowed without a
            // message.
            try
            {
                CheckRxHistory objCheckRxHistory = new CheckRxHistory();
                objCheckRxHistory.RxRecordidID = txtSearchRx.Text.Trim();
                GlobalVariables.ControlRemoved = false;
                (ParentForm as ProcessRx).LoadForm(objCheckRxHistory);
            }
            catch { }
        }

        /// <summary>
        /// Column header clicks hand the grid to ClsGeneral.DgvSortingSetting, and any error there
        /// is ignored.
        /// </summary>
        private void dgvHistory_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvHistory);
            }
            catch { }
        }

        private void dgvSearchRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearchRx);
            }
            catch { }
        }

        /// <summary>
        /// Looks up the Rx by RxPrintID, then checks for RX_PMPProcess rows for its record, newest
        /// first. The popup opens only when such rows exist and receives only the record id; an
        /// unknown Rx number does nothing and errors are ignored.
        /// </summary>
        private void btnPdmp_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtSearchRx.Text.ToString().Trim() != "")
                {
                    DataTable dtStatus = DB.GetData("select Recordid,RxStatus from rx_process where RxPrintID='" + txtSearchRx.Text.ToString().Trim().Replace("'", "''") + "'");
                    if (dtStatus.Rows.Count > 0)
                    {
                        // The query labels TYPE '04' as Void, '05' as Revised and every other type
                        // as New; here it serves only as an existence check.
                        DataTable dtPdmp = DB.GetData("select RxPrintId RxNo,TransControlNo,case [TYPE] when '04' then 'Void' when '05' then 'Revised' else 'New' end TransType,u1.Username SentBy,RX_PMPProcess.CreatedDate SentDate from RX_PMPProcess left outer join RX_User u1 on u1.RecordID=RX_PMPProcess.CreatedBy where RXID='" + dtStatus.Rows[0]["Recordid"].ToString().Trim().Replace("'", "''") + "' order by RX_PMPProcess.RecordId desc");
                        if (dtPdmp.Rows.Count > 0)
                        {
                            BelmeRix.PopUp.PdmpSentHistory objPdmpsenthistory = new BelmeRix.PopUp.PdmpSentHistory();
                            objPdmpsenthistory.RxID = dtStatus.Rows[0]["Recordid"].ToString().Trim();
                            GlobalVariables.ControlRemoved = false;
                            ClsGeneral.BackGroundPopup(objPdmpsenthistory);
                        }
                        else
                        {
                            Validation.v.MsgBox("No record found.");
                        }
                    }
                }
            }
            catch { }
        }
    }
}
