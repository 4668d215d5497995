/*
 * Looks up claim records for one Rx number, lists them in a grid, and opens a request/response
 * view for the row the user picks. Access is checked in the constructor before any control is
 * built. A row can be picked three ways: by clicking it, which also ticks its Select box; by
 * typing its serial number and pressing Enter; or by ticking it and pressing View
 * Request/Response. Each path ends in showResponse. selectedRecordID is the state these paths
 * share, and showResponse reads the Rx#, Drug and Patient cells from that row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GARLADOR.BLL;

using GlobalData;

namespace GARLADOR
{
    public partial class ViewRequestResponse : Form
    {
        /// <summary>
        /// Rights string from GetUserRights; only "FullAccess" and "ReadOnly" let the form open.
        /// </summary>
        public string Flag = "";
        DataTable Dt = null;
        /// <summary>
        /// A row index into dgvSearchRx, not a record ID; showResponse reads its Rx#, Drug and
        /// Patient cells from this row.
        /// </summary>
        public int selectedRecordID;
        private Rxprocessing objRx = new Rxprocessing();
        RequestResponseView frmobj;
        Control[] Allctrls;

        public ViewRequestResponse()
        {
            // The rights check runs before InitializeComponent, so when it fails, Close is called
            // on a form that has no controls yet.
            this.Tag = CheckUserRights();
            if ((bool)this.Tag == false)
            {
                this.Close(); 
            }
            else
            {
                InitializeComponent();
                txtSearchRx.Focus();
                txtSearchRx.Select();

            }
        }
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("241");
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Read-only users still get the form, but with the whole form disabled.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception Exc)
            {
                Validation.v.ErrorMsgBox(Exc.Message);
                // Any failure during the check counts as no access.
                Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", Exc.Message, Exc, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }
        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                // Hyphens are stripped before the numeric check and again for the query, so
                // "12-345" is searched as 12345.
                if (ClsGeneral.IsNumeric(txtSearchRx.Text.Replace("-", "")) == false)
                {
                    Validation.v.ErrorMsgBox("Invalid Rx#..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.Text = string.Empty;
                    txtSearchRx.Select();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                dgvSearchRx.Visible = true;
                // The old result is unbound first, so a failed or empty search leaves the grid
                // blank rather than showing the previous Rx.
                dgvSearchRx.DataSource = null;
                Dt = objRx.GetRxClaimdata(txtSearchRx.Text.Replace("-", "").ToString());

                // An empty result shows a message and clears the Rx box.
                if (Dt.Rows.Count <= 0)
                {
                    Validation.v.ErrorMsgBox("No record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    txtSearchRx.Text = string.Empty;
                    return;
                }
                // The table must be bound before DgVisible and DgvWidth, since both address
                // columns by name. A missing column throws, is logged, and skips the remaining
                // settings in that method.
                dgvSearchRx.DataSource = Dt;
                DgVisible();
                DgvWidth();
                // Focus moves to the serial box so the user can pick a row by its SNo next.
                txtSerialNo1.Focus();
                txtSerialNo1.SelectAll();

            }
            catch (Exception Exc)
            {
                Errorlog.WriteError("SearchRxHistory", "btnSearchRx_Click", Exc.Message, Exc, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(Exc.Message);
            }
        }

        private void DgVisible()
        {
            try
            {
                dgvSearchRx.Columns["RecordId"].Visible = false;
            }
            catch (Exception Exc)
            {
                Errorlog.WriteError("SearchRxHistory", "DgVisible", Exc.Message, Exc, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(Exc.Message);
            }
        }

        private void DgvWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearchRx, true, "Copay,InsPaid", "SNo,Rx#,Dated");
                
                dgvSearchRx.DefaultCellStyle.Font = new Font(dgvSearchRx.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                // The select column is made editable here and serves as the tick box that
                // GetCheckedDetail later reads as "Select".
                dgvSearchRx.Columns["select"].HeaderText = "";
                dgvSearchRx.Columns["select"].Width = 20;
                dgvSearchRx.Columns["select"].ReadOnly = false;

                dgvSearchRx.Columns["SNo"].Width = 30;
                dgvSearchRx.Columns["Dated"].Width = 90;
                dgvSearchRx.Columns["Rx#"].Width = 55;
                dgvSearchRx.Columns["Patient"].Width = 130;
                dgvSearchRx.Columns["SNo"].HeaderText = "";
                dgvSearchRx.Columns["ClaimTransmitId"].Visible = false;
                dgvSearchRx.Columns["Drug"].Width = 180;
                dgvSearchRx.Columns["PLan"].Width = 80;
                dgvSearchRx.Columns["IsPaid"].Width = 40;
                dgvSearchRx.Columns["IsCOB"].Width = 40;
                dgvSearchRx.Columns["Auth#"].Width = 82;
                dgvSearchRx.Columns["Copay"].Width = 45;
                dgvSearchRx.Columns["InsPaid"].Width = 48;
            }
            catch (Exception Exc)
            {
                Errorlog.WriteError("SearchRxHistory", "DgvWidth", Exc.Message, Exc, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(Exc.Message);

            }
        }

        private void txtSerialNo1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys reach the box; Enter is a control key, so it passes
            // through and triggers the lookup below.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
            if (e.KeyChar == 13)
            {
                if (dgvSearchRx.Controls.Count > 0 && dgvSearchRx.Visible == true)
                {
                    // MaxRowCount is set from the grid before Search_SNo runs on the typed text.
                    // When Search_SNo accepts it, the rows are scanned for an SNo equal to
                    // ClsGeneral.SearchSNo.
                    ClsGeneral.MaxRowCount = dgvSearchRx.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSerialNo1) == true)
                    {
                        foreach (DataGridViewRow dr in dgvSearchRx.Rows)
                        {
                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {
                                if (dr.Cells["SNo"].Value.ToString() != "")
                                {
                                    // The first match with a non-empty SNo becomes the selected
                                    // row and its RecordID is shown; with no match, the typed
                                    // number is just reselected.
                                    selectedRecordID = dr.Index;
                                    showResponse(dgvSearchRx.Rows[dr.Index].Cells["RecordID"].Value.ToString());
                                    return;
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnResponse_Click(object sender, EventArgs e)
        {
            try
            {
                
                if (dgvSearchRx.Rows.Count <= 0)
                {
                    dgvSearchRx.DataSource = null;
                    Validation.v.ErrorMsgBox("No record found..!!");
                    return;
                }

                // GetCheckedDetail gives the first ticked row's RecordID, or "0" when no row is
                // ticked. selectedRecordID is not set here; it relies on CellClick having set it
                // together with the tick, so the row shown is the one last clicked.
                string recordID = GetCheckedDetail("RecordID").Replace(",0", "");
                if (recordID == "0")
                {
                    Validation.v.ErrorMsgBox("No record selected..!!");
                    return;
                }
                showResponse(recordID);
            }
            catch (Exception Exc)
            {
                Errorlog.WriteError("ChargeAccountPayHistory", "btnPrintSummary_Click", Exc.Message, Exc, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(Exc.Message);
            }
        }
        public void showResponse(string claimTransmitID)
        {
            frmobj = new RequestResponseView();
            frmobj.ClaimID = claimTransmitID;
            // The detail cells come from row selectedRecordID, not from the row matching
            // claimTransmitID, so callers set that index first.
            frmobj.RxId = dgvSearchRx.Rows[selectedRecordID].Cells["Rx#"].Value.ToString();
            frmobj.DrugName = dgvSearchRx.Rows[selectedRecordID].Cells["Drug"].Value.ToString();
            frmobj.PatientName = dgvSearchRx.Rows[selectedRecordID].Cells["Patient"].Value.ToString();

            // The form must be hosted inside a ProcessRx parent, which is handed the new view;
            // ControlRemoved is reset just before that.
            GlobalVariables.ControlRemoved = false;
            ((ProcessRx)this.ParentForm).LoadForm(frmobj);
            txtSerialNo1.Focus();
            txtSerialNo1.SelectAll();
        }
        private void dgvSearchRx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with row index -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            // Every tick is cleared before the clicked row is ticked, so clicks leave at most one
            // row ticked.
            foreach (DataGridViewRow d in dgvSearchRx.Rows)
            {
                dgvSearchRx.Rows[d.Index].Cells["Select"].Value = false;
            }
            dgvSearchRx.Rows[e.RowIndex].Cells["Select"].Value = true;
            selectedRecordID = e.RowIndex;
        }

        private void dgvSearchRx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Double-click skips the tick and opens the row directly.
            selectedRecordID = e.RowIndex;
            showResponse(dgvSearchRx.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
        }

        private void ViewRequestResponse_Load(object sender, EventArgs e)
        {
            try
            {
                txtSearchRx.Focus();
                txtSearchRx.SelectAll();
            }
            catch (Exception Exc)
            {
                Errorlog.WriteError("ViewRequestResponse", "ViewRequestResponse_Load", Exc.Message, Exc, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(Exc.Message);
            }
        }

        private string GetCheckedDetail( string field)
        {
            try
            {
                for (int i = 0; i <= dgvSearchRx.Rows.Count - 1; i++)
                {
                    // FormattedValue is cast to bool, and rows are scanned from the top, so the
                    // first ticked row wins.
                    if ((bool)dgvSearchRx.Rows[i].Cells["Select"].FormattedValue == true)
                    {
                      return dgvSearchRx.Rows[i].Cells["RecordID"].Value.ToString();
                    }
                }
                return "0";
            }
            catch (Exception Exc)
            {
                // Errors go back to btnResponse_Click, which logs them.
                throw Exc;
            }
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so tabbing to a button looks the same as
        /// hovering over it.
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

        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the button's look according to its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The sender is found again by name anywhere in the form, and only the first match is
            // recolored.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if(Allctrls.Length!= 0)
            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {

            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void txtSearchRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the Search Rx button rather than searching at once.
            if (e.KeyChar == 13)
            {
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
        }

        private void ViewRequestResponse_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void dgvSearchRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting errors are ignored, so a header click never shows an error.
                ClsGeneral.DgvSortingSetting(dgvSearchRx);
            }
            catch
            {
               
            } 
        }

    }
}
