/*
 * Lets a user list, add, delete, export and email notes attached to a prescription record. On
 * load, the grid shows notes whose creation date falls between the From and To pickers, and the
 * header boxes show Rx#, patient and drug for the RxID the caller set before showing the form.
 * Clicking a grid row toggles its Select checkbox and, when checked, makes that row's RxID
 * current. Add Note then inserts or updates that Rx's note for today, and Delete removes every
 * checked row. The RxID field is the state shared by the caller, the grid click, the detail lookup
 * and the save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    public partial class RxNote : Form
    {
        #region Publics
        /// <summary>
        /// Set by the opening code before the form loads. A blank or non-numeric value means no Rx
        /// is chosen: GetRxDetail then leaves the header boxes empty and Add Note refuses to save.
        /// It is reset to "" after a save or a delete.
        /// </summary>
        public string RxID = "";
        #endregion
        #region Constructor
        /// <summary>
        /// The rights string for the given key decides three outcomes. Anything other than
        /// FullAccess or ReadOnly shows a message and closes the form. ReadOnly disables the whole
        /// form. FullAccess builds the controls.
        /// </summary>
        public RxNote()
        {
            string rights = GARLADOR.ClsGeneral.GetUserRights("295");
            if (rights != "FullAccess" && rights != "ReadOnly")
            {
                GARLADOR.Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                this.Close();
            }
            else if (rights == "ReadOnly")
            {
                this.Enabled = false;
            }
            else
            {
                this.Tag = true;
                InitializeComponent();
            }
        }
        #endregion
        #region UIEvents
        /// <summary>
        /// Both pickers start at the application's current date, so the first grid holds only notes
        /// created on that day. The detail for the caller's RxID is loaded after the grid, and it
        /// may prefill today's existing note for that Rx.
        /// </summary>
        private void RxNote_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                GetReportData();
                GetRxDetail(RxID.Trim());
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxNote", "RxNote_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                btnCancel.Focus();
                btnCancel.Select();
            }
            finally
            {
                // Runs whether or not loading failed, so the form always opens with focus in the
                // note box.
                txtNote.Focus();
                txtNote.SelectAll();
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Private Functions
        /// <summary>
        /// The query numbers rows as SNo by RecordID descending, so the newest note gets SNo 1. A
        /// left join to the Rx view keeps notes whose RxID has no matching view row; those show an
        /// empty Rx#, patient and drug. The date filter turns the creation date into style 101 text
        /// (mm/dd/yyyy) and back, which drops the time. Both ends are therefore whole days and
        /// inclusive: From and To both set to one day return every note created at any hour of that
        /// day.
        /// </summary>
        private void GetReportData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by rn.recordid desc) as 'SNo',rn.Recordid,rn.RxID,rv.Rxprintid,rv.[Patient Name] Patient,rv.Drug_Name Drug,rn.Remark, rn.Credential,convert(varchar(20),rn.createddate,101) Date from Rx_RxNotes rn left outer join rxv_process_new rv on rv.rxid=rn.rxid where (convert(datetime,convert(varchar(20),rn.createddate,101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "'))");
                if (dt.Rows.Count > 0)
                {
                    dgvList.DataSource = dt;
                    // The query returns no Select column, so the checkbox column sized on the next
                    // lines must come from this call. The other column names used below are the
                    // query's aliases, so renaming an alias breaks these lines.
                    GARLADOR.ClsGeneral.DgvSetting(dgvList, true, "", "SNo");
                    dgvList.Columns["Select"].HeaderText = "";
                    dgvList.Columns["Select"].Width = 20;
                    dgvList.Columns["SNo"].HeaderText = "";
                    dgvList.Columns["SNo"].Width = 35;
                    // Hidden but kept in the grid, because the row click reads RxID and the delete
                    // reads RecordID by name.
                    dgvList.Columns["Recordid"].Visible = false;
                    dgvList.Columns["RxID"].Visible = false;
                    dgvList.Columns["Rxprintid"].Width = 70;
                    dgvList.Columns["Rxprintid"].HeaderText = "Rx#";
                    dgvList.Columns["Patient"].Width = 120;
                    dgvList.Columns["Drug"].Width = 150;
                    dgvList.Columns["Credential"].Width = 120;
                    dgvList.Columns["Credential"].HeaderText = "User";
                    dgvList.Columns["Date"].Width = 70;
                }
                else
                {
                    // Unbinds the grid so results from an earlier date range are not left on
                    // screen.
                    dgvList.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxNote", "GetReportData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                txtNote.Focus();
                txtNote.SelectAll();
            }
        }
        /// <summary>
        /// The parameter shadows the field of the same name. The three header boxes are cleared
        /// first, so a non-numeric id, or one not found in the view, leaves them empty. For a found
        /// id they get prefixed text such as "Rx# 1234". The method then looks for a note on this
        /// Rx created today by the server's date. If one exists, its remark is loaded upper-cased
        /// so Add Note will edit it, and the credential box is emptied so the user enters theirs
        /// again. Otherwise the note box keeps whatever it held.
        /// </summary>
        private void GetRxDetail(string RxID)
        {
            try
            {
                txtRx.Text = "";
                txtPatient.Text = "";
                txtDrug.Text = "";
                if(!GARLADOR.ClsGeneral.IsNumeric(RxID.Trim())) return;
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = GARLADOR.BLL.DB.GetData("select Rxprintid,[Patient Name] Patient,Drug_Name Drug from rxv_process_new where rxid=" + RxID.Trim());
                if (dt.Rows.Count > 0)
                {
                    txtRx.Text = "Rx# " + dt.Rows[0]["Rxprintid"].ToString().Trim();
                    txtPatient.Text = "Patient : " + dt.Rows[0]["Patient"].ToString().Trim();
                    txtDrug.Text = "Drug : " + dt.Rows[0]["Drug"].ToString().Trim();
                    DataTable dtN = GARLADOR.BLL.DB.GetData("select * from Rx_RxNotes where RxID='" + RxID + "' and convert(datetime,convert(varchar(20),CreatedDate,101))=convert(datetime,convert(varchar(20),getdate(),101))");
                    if (dtN.Rows.Count > 0)
                    {
                        txtNote.Text = dtN.Rows[0]["Remark"].ToString().ToUpper().Trim();
                        txtCredential.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxNote", "GetRxDetail", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks run in this order: numeric Rx id, non-empty credential, non-empty note. Each
        /// failure shows a message, puts focus on the relevant control and returns before any
        /// database call.
        /// </summary>
        private void btnAddNote_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!GARLADOR.ClsGeneral.IsNumeric(RxID.Trim()))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Rx#.");
                    btnAddNote.Focus();
                    btnAddNote.Select();
                    return;
                }
                if (txtCredential.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid User Credential.");
                    txtCredential.Focus();
                    txtCredential.SelectAll();
                    return;
                }
                if (txtNote.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Notes.");
                    txtNote.Focus();
                    txtNote.SelectAll();
                    return;
                }
                // This keeps at most one note per Rx per server day. If none exists today a row is
                // inserted; otherwise the first matching row is overwritten.
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from Rx_RxNotes where RxID='" + RxID + "' and convert(datetime,convert(varchar(20),CreatedDate,101))=convert(datetime,convert(varchar(20),getdate(),101))");
                if (dt.Rows.Count <= 0)
                {
                    // Single quotes are stripped from the note and the credential because both are
                    // spliced into SQL text literals; for example, O'NEIL is stored as ONEIL. Both
                    // values are upper-cased, and the current RPH_RecordID fills both CreatedBy
                    // and ModifiedBy.
                    GARLADOR.BLL.DB.GetData("insert into Rx_RxNotes(RxID,Remark,Credential,CreatedBy,ModifiedBy,CreatedDate,ModifiedDate)  values('" + RxID + "','" + txtNote.Text.Replace("'", "").ToUpper().Trim() + "','" + txtCredential.Text.Replace("'", "").ToUpper().Trim() + "','" + GlobalData.GlobalVariables.RPH_RecordID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "',getdate(),getdate())");
                }
                else
                {
                    // The remark is replaced, but credentials accumulate. If the row already holds
                    // "AB" and the user enters "cd", the saved credential becomes "AB - CD". If
                    // the stored credential is empty, only the new one is kept.
                    string _CredId = txtCredential.Text.Trim();
                    if (dt.Rows[0]["Credential"].ToString().Trim() != "")
                        _CredId = dt.Rows[0]["Credential"].ToString().Trim() + " - " + _CredId;
                    GARLADOR.BLL.DB.GetData("update Rx_RxNotes set Remark='" + txtNote.Text.Replace("'", "").ToUpper().Trim() + "',Credential='" + _CredId.Replace("'", "").Trim().ToUpper() + "',ModifiedDate=getdate(),ModifiedBy='" + GlobalData.GlobalVariables.RPH_RecordID + "'  where RecordID='" + dt.Rows[0]["RecordID"].ToString().Trim() + "'");
                }
                // Clears the inputs and RxID and refreshes the grid before closing, so a
                // successful save always ends the dialog.
                txtRx.Text = ""; txtPatient.Text = ""; txtDrug.Text = ""; txtNote.Text = ""; txtCredential.Text = ""; RxID = "";
                GetReportData();
                this.Close();

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxNote", "btnAddNote_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                btnAddNote.Focus();
                btnAddNote.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so tabbing onto a button highlights it the
        /// same way as pointing at it.
        /// </summary>
        private void btnPrintLog_Enter(object sender, EventArgs e)
        {
            btnPrintLog_MouseEnter(sender, e);
        }

        private void btnPrintLog_Leave(object sender, EventArgs e)
        {
            btnPrintLog_MouseLeave(sender, e);
        }

        /// <summary>
        /// Casts the sender to Button, so this and the other three handlers can only be wired to
        /// buttons.
        /// </summary>
        private void btnPrintLog_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look according to whether it is currently enabled.
        /// </summary>
        private void btnPrintLog_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        /// <summary>
        /// Clicks on a header give an index of -1 and are ignored. A click on any cell of a row
        /// toggles that row's checkbox. An unset value converts to false, so the first click checks
        /// it. Checking a row makes its RxID current and loads its details; unchecking leaves RxID
        /// at its last value. Several rows can stay checked, and RxID follows the one checked most
        /// recently. Errors are only logged, with no message shown.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if(e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvList.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["Select"].Value);
                    if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["Select"].Value))
                    {
                        RxID = dgvList.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();
                        GetRxDetail(RxID.Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RxNote", "dgvList_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Deletes every checked row by its hidden RecordID. Each row has its own try, so a row
        /// that fails is skipped silently and the others are still deleted. The inputs are cleared
        /// and the grid requeried only if at least one delete call returned.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                bool boolrefresh = false;
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["Select"].Value))
                        {
                            GARLADOR.BLL.DB.GetData("delete from Rx_RxNotes where RecordID='" + dr.Cells["RecordID"].Value.ToString().Trim() + "'");
                            boolrefresh = true;
                        }
                    }
                    catch { }
                }
                if (boolrefresh)
                {
                    txtRx.Text = ""; txtPatient.Text = ""; txtDrug.Text = ""; txtNote.Text = ""; txtCredential.Text = ""; RxID = "";
                    GetReportData();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RxNote", "btnDelete_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Makes sure the export folder exists, then exports the grid to an .xlsx file in that
        /// folder. The file is named Rx_Note_ plus the current time to the second, with a 12-hour
        /// hour. The email popup opens only if the export actually produced a file at the expected
        /// path. The popup receives the full path and the bare file name.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string filepath;
                string filepathsolution = @"C:\GARLADORExcel";
                string strFileName;
                if(!System.IO.Directory.Exists(filepathsolution))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(filepathsolution);
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                strFileName = "Rx_Note_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss") + ".xlsx";
                while (true)
                {
                    if (System.IO.File.Exists(strFileName))
                        strFileName = "Rx_Note_"+DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss") + ".xlsx";
                    else
                        break;
                }
                filepath = filepathsolution + "\\" + strFileName;
                // An empty grid, including one unbound by GetReportData, gets a message instead of
                // an export.
                if (dgvList.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReportAtDir(dgvList, strFileName, filepathsolution, progressBar1);
                    if(System.IO.File.Exists(filepath))
                    {
                        SelectEmailPopUp frmEmailToOwner = new SelectEmailPopUp();
                        GARLADOR.ClsGeneral.MDIFormSetting(frmEmailToOwner);
                        frmEmailToOwner.FilePath = filepath.Trim();
                        frmEmailToOwner.FileName = strFileName;
                        frmEmailToOwner.txtEmail1.Focus();
                        GARLADOR.ClsGeneral.BackGroundPopup(frmEmailToOwner);
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found....");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxNote", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Unlike Email, this passes only the base name "Rx_Note"; the file's location and full
        /// name are decided by ExportReport.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReport(dgvList, "Rx_Note", progressBar1);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found....");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxNote", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Pressing Return in the note box moves on to the credential box and selects its text.
        /// </summary>
        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                txtCredential.Focus();
                txtCredential.SelectAll();
            }
        }

        /// <summary>
        /// Pressing Return here only moves focus to Add Note. The user presses again to save, so a
        /// note is not saved by accident.
        /// </summary>
        private void txtCredential_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnAddNote.Focus();
                btnAddNote.Select();
            }
        }

        /// <summary>
        /// Reruns the query for the current picker dates. It leaves RxID, the header boxes and the
        /// note box unchanged.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GetReportData();
        }
    }
}
