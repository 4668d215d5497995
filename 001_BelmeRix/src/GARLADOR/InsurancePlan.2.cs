/*
 * Event handlers for a Windows Forms screen that adds, edits, deletes, lists, prints and exports
 * insurance plan records, and shows recent dispensing history for a plan. The form moves between
 * add, edit and display modes through AddBtnSetting, EditBtnSetting and DisplayBtnSetting, which
 * show or hide the entry panel and the list panel and highlight the active mode button. The
 * selected record travels through the shared GlobalVariables.InsuranceRID: a grid click or a
 * serial-number lookup sets it, edit mode loads from it, and delete reads it. Pressing Enter in an
 * entry control moves focus along a fixed field order that ends at the Save button. Most handlers
 * catch exceptions, log them with Errorlog.WriteError and show the message to the user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;
using GlobalData;
using GARLADOR.ClaimProcess;

namespace GARLADOR
{
    public partial class InsurancePlan : Form
    {
        /// <summary>
        /// Saves and closes the form, but only when the Add or Edit radio button is checked and
        /// both ValidateInsurance and saveinsurance return true; any failed step leaves the form
        /// open with its data intact.
        /// </summary>
        private void btnInsPlanSaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (rdbInsPlanAdd.Checked | rdbInsPlanEdit.Checked)
                {
                    if (ValidateInsurance())
                    {
                        if (saveinsurance())
                        {
                            this.Close();
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("Check add/edit radio button.");
                }
            }
            catch (Exception ex)
            {
                // The log entry carries the form name, the handler name, the exception, the
                // testing flag, the pharmacy name, and one string of application folder, version
                // and computer name; the other handlers log in the same shape.
                Errorlog.WriteError("InsurancePlan",
                      "btnInsPlanSaveExit_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Resets the form to a blank add-mode entry with the cursor in the plan code box.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {

                BlankField();
                // AddBtnSetting also checks the Add radio button and hides the list panel, so a
                // clear always leaves the form in add mode even if it was in edit mode.
                AddBtnSetting();
                txtInsPlanCode.Text = "";
                txtInsPlanCode.Focus();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                    "btnClear_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

            }
        }
        /// <summary>
        /// Marks the selected plan as deleted by changing its status rather than removing the row,
        /// after the user confirms.
        /// </summary>
        private void btnInsPlanDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The plan code box must hold text and the record number box must be non-blank
                // before the confirmation prompt appears.
                if (txtInsPlanCode.Text != "" & txtInsPlanCode.Text != null)
                {
                    if (txtInsPlanRec.Text.Trim() != "")
                    {
                        if (objValidation.MsgBoxDelete() == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The record ID comes from the shared GlobalVariables.InsuranceRID,
                            // which was set when the plan was picked from the grid or by serial
                            // number, not from the text boxes; Convert.ToInt64 throws on a
                            // non-numeric value, which the catch below reports.
                            objInsurance.RecordID = Convert.ToInt64(GlobalVariables.InsuranceRID);
                            // The status is sent as a numeric string taken from the Status.Delete
                            // enum member.
                            objInsurance.Status = Status.Delete.GetHashCode().ToString();
                            string result = objInsurance.UpdateStatus(objInsurance);
                            // UpdateStatus reports success by returning the text of
                            // Result.Success; any other returned text is shown to the user as the
                            // error.
                            if (result == Result.Success.ToString())
                            {
                                Validation.v.MsgBox("Record deleted successfully.");

                                BlankField();
                            }
                            else
                            {
                                Validation.v.MsgBox(string.IsNullOrEmpty(result) ? "Unknown Error" : result);
                            }
                        }
                    }
                    // The list is reloaded and the radio selection moved to display after the
                    // block above, whether the user answered Yes, answered No or the record number
                    // was blank.
                    dt = objInsurance.List();
                    rdbInsPlanDisplay.Checked = true;
                }
                else
                {
                    Validation.v.MsgBox("Invaild plan to delete");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                      "btnInsPlanDelete_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Clears the shared selected-record ID before closing, so code that reads
        /// GlobalVariables.InsuranceRID afterwards does not pick up this form's last selection.
        /// </summary>
        private void btnInsPlanCancel_Click(object sender, EventArgs e)
        {
            GlobalVariables.InsuranceRID = "";
            this.Close();
        }
        /// <summary>
        /// Opens the vendor lookup form as a popup and copies the chosen vendor ID into the vendor
        /// box once the popup call returns.
        /// </summary>
        private void btnsearchiconInsPlanSWVendorId_Click_1(object sender, EventArgs e)
        {
            try
            {
                objVender = new SwVender();
                ClsGeneral.MDIFormSetting(objVender);
                objVender.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(objVender);
                // An empty SWVendorId means nothing was picked, so the box keeps its current value
                // instead of being blanked.
                if (objVender.SWVendorId != "")
                {
                    txtInsPlanSWVendorId.Text = objVender.SWVendorId;
                }
                this.txtInsPlanSWVendorId.Focus();
                this.txtInsPlanSWVendorId.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                  "btnsearchiconInsPlanSWVendorId_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Builds a print preview of the search grid with the title "Insurance Plan" and shows it
        /// in an 850 by 600 window at desktop position (800, 80) at 100 percent zoom.
        /// </summary>
        private void PrintData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count != 0)
                {
                    // DgvPrinting prepares printDocument1 from the grid; the page drawing then
                    // happens in printDocument1_PrintPage.
                    ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Insurance Plan", "", "");
                    PrintPreviewDialog objp = new PrintPreviewDialog();

                    objp.Document = this.printDocument1;
                    objp.Width = 850;
                    objp.Height = 600;
                    objp.SetDesktopLocation(800, 80);
                    objp.PrintPreviewControl.Zoom = 1.0;
                    ClsGeneral.BackGroundPopup(objp);
                }
                else
                {
                    Validation.v.MsgBox("Select print data");
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                        "PrintData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Draws one page of the grid each time the print document asks for a page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // DrawDataGridView returns true while rows remain, and setting HasMorePages makes
                // the print document raise this event again for the next page; leaving it false
                // ends the job after the current page.
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsurancePlan",
                       "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Puts the form into add mode: the Add button is highlighted, Edit is disabled until a
        /// record is picked, the fields are blanked, and Save, Save and Exit, Clear and Cancel are
        /// shown while Delete stays hidden.
        /// </summary>
        private void AddBtnSetting()
        {
            try
            {
                rdbInsPlanAdd.Checked = true;

                //-------------------------------Changed the Back Colour of cmddisplay button in add button click-------------
                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnEdit.Enabled = false;

                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                BlankField();
                // Showing pnlButton also shows the insurance and miscellaneous group boxes through
                // pnlButton_VisibleChanged.
                pnlButton.Visible = true;
                btnInsPlanSave.Visible = true;
                btnInsPlanSaveExit.Visible = true;
                btnClear.Visible = true;
                btnInsPlanCancel.Visible = true;
                btnInsPlanDelete.Visible = false;

                pnlList.Visible = false;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                        "AddBtnSetting", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// Puts the form into edit mode by highlighting Edit, hiding the list and showing the entry
        /// panel; unlike add mode it does not blank the fields or check a radio button, so the
        /// loaded record stays on screen.
        /// </summary>
        private void EditBtnSetting()
        {
            try
            {

                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.LightBlue;

                pnlList.Visible = false;
                txtInsPlanCode.Focus();
                pnlButton.Visible = true;
                rdbInsPlanEdit.Enabled = true;
                txtInsPlanCode.Focus();
                txtInsPlanCode.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                           "EditBtnSetting", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// Puts the form into display mode: the list panel is shown, the entry panel and with it
        /// both group boxes are hidden, and the search box gets focus.
        /// </summary>
        private void DisplayBtnSetting()
        {
            try
            {
                rdbInsPlanDisplay.Checked = true;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                btnDisplay.BackColor = Color.LightBlue;

                btnEdit.Enabled = false;

                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnDisplay);

                pnlList.Visible = true;
                txtSearch.TextBox1.Focus();
                pnlButton.Visible = false;
                // The result grid is shown only when it already has rows, so an empty search
                // leaves no blank grid on screen.
                if (dgvSearch.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                }
                else
                {
                    dgvSearch.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                           "DisplayBtnSetting", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// Enters add mode and then sets the starting values of a new plan: Active checked,
        /// 10-digit format unchecked and residence code checked.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddBtnSetting();
                // These defaults are set after AddBtnSetting so the blanking done inside it runs
                // first and cannot undo them.
                ChkActive.Checked = true;
                chkApply10DigitFormat.Checked = false;
                chkResidanceCode.Checked = true;
                txtInsPlanCode.Focus();
                txtInsPlanCode.SelectAll();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                         "btnAdd_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Switches to edit mode and then calls GetID for the record selected in
        /// GlobalVariables.InsuranceRID.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                EditBtnSetting();
                GetID();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                         "btnEdit_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// The search text is cleared before display mode is entered, so each visit to the list
        /// starts from an empty search.
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                txtSearch.TextBox1.Text = "";
                DisplayBtnSetting();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                           "btnDisplay_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Runs a plan search from the search box; a blank entry shows a message and hides the
        /// serial-number label and box instead of searching.
        /// </summary>
        private void btnsearchiconPFSearch_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (txtSearch.TextBox1.Text.Trim() == "" | txtSearch.TextBox1.Text.Trim() == null)
                {
                    Validation.v.MsgBox("Invaild plan code");
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.SelectAll();
                    label66.Visible = false;
                    txtSNo.Visible = false;
                }
                else
                {
                    // The search itself is done by txtPSearch_LostFocus, called directly here
                    // rather than through a focus change.
                    txtPSearch_LostFocus();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                            "btnsearchiconPFSearch_Click_1", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// Fills the search grid with every plan through BindGridDisplayAll, showing the wait
        /// cursor while it runs.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                BindGridDisplayAll();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsurancePlan",
                         "btnDisplayAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Printing is only attempted when the search grid has at least one row; PrintData checks
        /// the row count again itself.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintData();
                }
                else
                {
                    Validation.v.MsgBox("Invaild select data");
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsurancePlan",
                           "btnPrint_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Opens the clicked plan in edit mode.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The header row has index -1 and is ignored, and so are clicks in the first
                // column, since both conditions use strict comparisons.
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    // The grid's hidden RecordID column becomes the shared selection that later
                    // edits, saves and deletes act on.
                    GlobalVariables.InsuranceRID = dgvSearch["RecordID", e.RowIndex].Value.ToString();

                    GetDatabyBlank();
                    btnEdit.Enabled = true;
                    // All three mode buttons are enabled and Edit is marked selected before
                    // btnEdit_Click runs EditBtnSetting and GetID for the chosen record.
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit }, true);
                    ClsGeneral.SelectedButton(btnEdit);
                    btnEdit_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsurancePlan",
                             "dgvSearch_CellClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }



        }
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// When focus leaves the Close button it wraps back to the Add button, so tabbing cycles
        /// through the form's buttons.
        /// </summary>
        private void btnClose_Leave(object sender, EventArgs e)
        {
            btnAdd.Focus();
            btnAdd.Select();
        }
        /// <summary>
        /// Lets the user pick a listed plan by typing its serial number and pressing Enter.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks every key that is neither a digit nor a control character; Backspace and
            // Enter (character 13) are control characters and still pass.
            e.Handled = !char.IsDigit(e.KeyChar) & !char.IsControl(e.KeyChar);
            if (e.KeyChar == 13)
            {
                // The lookup only runs while the grid is visible and has child controls; otherwise
                // focus goes back to the search box.
                if (dgvSearch.Controls.Count > 0 && dgvSearch.Visible == true)
                {
                    // MaxRowCount is set before Search_SNo so the typed number can be checked
                    // against the grid's row count.
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dr in dgvSearch.Rows)
                        {
                            // Rows are matched by comparing the SNo cell text with
                            // ClsGeneral.SearchSNo, so typing 3 selects the row whose SNo column
                            // reads "3", and the loop stops at the first match.
                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {
                                GlobalVariables.InsuranceRID = dr.Cells["RecordID"].Value.ToString();
                                GetDatabyBlank();
                                EditBtnSetting();
                                // This follows the same steps as a grid cell click: set the shared
                                // record ID, load the record, enter edit mode, then call GetID.
                                GetID();
                                break;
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
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.SelectAll();
                }
            }
        }
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto or off the Display All
        /// button changes its look the same way the mouse does.
        /// </summary>
        private void btnDisplayAll_Enter(object sender, EventArgs e)
        {

            btnDisplayAll_MouseEnter(sender, e);
        }
        private void btnDisplayAll_Leave(object sender, EventArgs e)
        {

            btnDisplayAll_MouseLeave(sender, e);
        }
        private void btnDisplayAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            // Re-applying the button's own Enabled state restores its normal enabled or disabled
            // styling after the hover highlight.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Exports the search grid through ClsGeneral.ExportReport under the name
        /// "InsurancePlanReprot", reporting progress on progressBar1; the success message appears
        /// only when the export returns true.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvSearch, "InsurancePlanReprot", progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.ToString());
                Errorlog.WriteError("Insurance Plan Reprot",
                         "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // The cursor is restored in finally so it returns to normal after both a
                // successful and a failed export.
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// When the list holds exactly one row, the serial-number box is pre-filled with 1 so
        /// pressing Enter selects that row at once.
        /// </summary>
        private void txtSNo_Enter(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count == 1)
                {
                    txtSNo.Text = "1";
                }
            }
            catch { }
        }

        /// <summary>
        /// Enter (character 13) starts the entry order here: plan code, plan name, phone, alternate
        /// phone, fax, email, BIN, processor code, multiple-claim transmit, group number, card ID.
        /// </summary>
        private void txtInsPlanCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtPlanName.Focus();
                txtPlanName.Select();
            }
        }

        private void txtPlanName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtInsPlanPhone.Focus();
                txtInsPlanPhone.Select();
            }
        }

        private void txtInsPlanPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtInsPlanAltPhone.Focus();
                txtInsPlanAltPhone.Select();
            }
        }

        private void txtInsPlanAltPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtInsPlanFax.Focus();
                txtInsPlanFax.Select();
            }
        }
        private void txtInsPlanFax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtInsPlanEmailId.Focus();
                txtInsPlanEmailId.Select();
            }
        }
        private void txtInsPlanEmailId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtInsPlanBin.Focus();
                txtInsPlanBin.Select();
            }
        }
        private void txtInsPlanBin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtInsPlanProcessorCode.Focus();
                txtInsPlanProcessorCode.Select();
            }
        }
        private void txtInsPlanProcessorCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbInsPlanMulClaimTransmitt.Focus();
                cmbInsPlanMulClaimTransmitt.Select();
            }
        }
        /// <summary>
        /// After the multiple-claim transmit list, Enter moves to the group number box.
        /// </summary>
        private void cmbInsPlanMulClaimTransmitt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtGroupNo.Focus();
                txtGroupNo.Select();
            }
        }

        private void txtGroupNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtCardID.Focus();
                txtCardID.Select();
            }
        }

        private void cmbInsPlanProvIdQualifier_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbInsPlan340B.Focus();
                cmbInsPlan340B.Select();
            }
        }
        /// <summary>
        /// From the 340B list, Enter goes to the vendor search button rather than the vendor ID
        /// box, so the next Enter lands on the search button.
        /// </summary>
        private void cmbInsPlan340B_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnsearchiconInsPlanSWVendorId.Focus();
                btnsearchiconInsPlanSWVendorId.Select();
            }
        }
        /// <summary>
        /// From the vendor ID box, Enter moves to the NCPDP version list and then on to the
        /// Medicaid fields.
        /// </summary>
        private void txtInsPlanSWVendorId_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbInsPlanNcPDPVersion.Focus();
                cmbInsPlanNcPDPVersion.Select();
            }
        }

        private void cmbInsPlanNcPDPVersion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtMedicaidSubrogationInternalControlNo.Focus();
                txtMedicaidSubrogationInternalControlNo.Select();
            }
        }

        private void txtMedicaidSubrogationInternalControlNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtMedicaidAgencyNo.Focus();
                txtMedicaidAgencyNo.Select();
            }
        }
        /// <summary>
        /// After the Medicaid agency number, Enter moves to the Active check box, then residence
        /// code, then remark.
        /// </summary>
        private void txtMedicaidAgencyNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                ChkActive.Focus();
                ChkActive.Select();
            }
        }
        private void ChkActive_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkResidanceCode.Focus();
                chkResidanceCode.Select();
            }
        }
        private void chkResidanceCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtInsPlanRemark.Focus();
                txtInsPlanRemark.Select();
            }
        }
        /// <summary>
        /// Enter on the remark box, the last entry field, moves focus to Save without saving; the
        /// user must still press Save.
        /// </summary>
        private void txtInsPlanRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnInsPlanSave.Focus();
                btnInsPlanSave.Select();
            }
        }
        /// <summary>
        /// Enter in the search box moves focus to the search button instead of running the search
        /// directly.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnsearchiconPFSearch.Focus();
                btnsearchiconPFSearch.Select();
            }
        }
        /// <summary>
        /// Key value 27 is Escape, which closes the form.
        /// </summary>
        private void InsurancePlan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Header clicks re-apply the shared grid sorting settings; any error is ignored, so a
        /// failed sort leaves the grid as it was.
        /// </summary>
        private void dgvInsSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvInsSearch);
            }
            catch { }
        }
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }
        /// <summary>
        /// Enter steps through the fee fields: dispense fee, generic fee, usual and customary
        /// charge for brand, then for generic, then the provider ID qualifier list.
        /// </summary>
        private void txtDispenseFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtGenericFee.Focus();
                txtGenericFee.Select();
            }
        }
        /// <summary>
        /// SelectAll highlights the whole amount, so typing in the next fee box replaces it instead
        /// of adding to it.
        /// </summary>
        private void txtGenericFee_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtUsualandCustomaryChargeforBrand.Focus();
                txtUsualandCustomaryChargeforBrand.SelectAll();
            }
        }

        private void txtUsualandCustomaryChargeforBrand_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtUsualandCustomaryChargeforGeneric.Focus();
                txtUsualandCustomaryChargeforGeneric.SelectAll();
            }
        }

        /// <summary>
        /// After the last fee field, Enter moves to the provider ID qualifier list, which leads on
        /// to the 340B list.
        /// </summary>
        private void txtUsualandCustomaryChargeforGeneric_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbInsPlanProvIdQualifier.Focus();
                cmbInsPlanProvIdQualifier.Select();
            }
        }
        private void grpInsuranceInfo_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Makes both group boxes follow the entry panel, so any mode method that shows or hides
        /// pnlButton shows or hides the entry fields with it.
        /// </summary>
        private void pnlButton_VisibleChanged(object sender, EventArgs e)
        {
            grpInsuranceInfo.Visible = pnlButton.Visible;
            grpMiscellaneous.Visible = pnlButton.Visible;
        }

        /// <summary>
        /// Loads the selected plan's dispensing history when the second tab (index 1) is opened;
        /// any failure is ignored and the grid keeps its previous contents.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    // History is only loaded when the record number box holds a number greater
                    // than zero, so an unsaved or blank plan triggers no query.
                    if (ClsGeneral.IsNumeric(txtInsPlanRec.Text.Trim()))
                    {
                        if (Convert.ToDouble(txtInsPlanRec.Text.Trim()) > 0)
                        {
                            // The query lists fills whose status is in the listed set and whose
                            // fill date, with its time dropped, falls on or after the same
                            // calendar day two years ago; for example, opened on 10 March it
                            // includes fills from 10 March two years earlier. The filter matches
                            // the typed record ID against RX_Insurance.RecordID, reached through
                            // each fill's RX_InsurancePlan.Plan_ID. Rows are numbered newest first
                            // as SNo. PatPaid is the Rx total when a fill has no plan and the
                            // copay otherwise; InsPaid is zero without a plan and ApprovedByIns
                            // with one; Cost is Total without a plan and the Rx total with one.
                            DataTable dt = DB.GetData("select Row_Number() Over(order by FillDate desc ) as 'SNo',RxID,Rx#,FillDate,Patient,PatientType,GroupNo,Drug_Name 'Drug',Qty,PatPaid,InsPaid,Cost,NetCost AcqCost, EstDIR,EstDIRGP GP,Prescriber from ( select p.Recordid RxID,p.RxPrintID as 'Rx#',dbo.fn_GetNetCost(p.Recordid) NetCost, dbo.fn_GetDIRFee(p.Recordid) EstDIR,dbo.fn_GetDIRFeeGP(p.Recordid) EstDIRGP, p.Fill_Date as 'FillDate', pt.pname as 'Patient',m1.Code PatientType,ins.GroupNo,p.Drug_Name, cast(ROUND(convert(money,isnull(p.QtyFilled,'0.00')),2) as float) as 'Qty', p.AcqCost, case isnull(p.InsurancePlanId,0) when 0 then convert(varchar(50),CAST(p.rxtotal as decimal(38, 2))) else cast(convert(money,isnull(p.Copay,0)) as decimal(10,2)) end as 'PatPaid', case isnull(p.InsurancePlanId,0) when 0 then CAST('0.00' as decimal(10, 2)) else convert(varchar(50),CAST(convert(money,isnull(p.ApprovedByIns,0)) as decimal(38, 2))) end as 'InsPaid',  case isnull(p.InsurancePlanId,0) when 0 then CAST(p.Total as decimal(38, 2)) else CAST(convert(money,isnull(p.rxtotal,0)) as decimal(38, 2)) end as 'Cost', pr.PrescriberName as 'Prescriber'  from rxv_process p left join rx_prescriber pr on pr.recordid=p.prescriberid  left join rx_patient pt on pt.recordid=p.patientid   LEFT JOIN dbo.RX_InsurancePlan ins ON ins.RecordID = isnull(p.InsurancePlanId,0) LEFT JOIN dbo.RX_Insurance pl ON pl.RecordID = ins.Plan_ID left outer join RX_Master m1 on m1.RecordID=pt.PatientType where p.RxStatus in (1,3,5,8,9,10,13) and convert(datetime, convert(varchar(15),p.Fill_date,101)) >= CONVERT(DATETIME,convert(varchar(20),DATEADD(yy, -2, getdate()),101)) and pl.RecordID='" + Convert.ToInt64(txtInsPlanRec.Text.Trim()) + "')abc order by FillDate  desc");
                            // The grid is only rebound when the query returns rows; an empty
                            // result leaves whatever the grid showed before.
                            if (dt.Rows.Count > 0)
                            {
                                dgvDispenseHistory.DataSource = dt;
                                // DgvSetting is given the money and quantity columns and the SNo
                                // column before the widths, headers and formats below are set.
                                ClsGeneral.DgvSetting(dgvDispenseHistory, false, "Qty,AcqCost,PatPaid,InsPaid,Cost,EstDIR,GP", "SNo");

                                dgvDispenseHistory.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                                dgvDispenseHistory.DefaultCellStyle.Font = new Font(dgvDispenseHistory.DefaultCellStyle.Font.FontFamily, 8.0f, FontStyle.Regular);
                                dgvDispenseHistory.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                                // RxID is hidden but stays in the data source; SNo gets a blank
                                // header, and Cost is shown with the header "Total".
                                dgvDispenseHistory.Columns["RxID"].Visible = false;
                                dgvDispenseHistory.Columns["SNo"].Width = 35;
                                dgvDispenseHistory.Columns["SNo"].HeaderText = "";
                                dgvDispenseHistory.Columns["Rx#"].Width = 75;
                                dgvDispenseHistory.Columns["FillDate"].Width = 75;
                                dgvDispenseHistory.Columns["Patient"].Width = 130;
                                dgvDispenseHistory.Columns["PatientType"].Width = 90;
                                dgvDispenseHistory.Columns["GroupNo"].Width = 80;
                                dgvDispenseHistory.Columns["Drug"].Width = 400;
                                dgvDispenseHistory.Columns["Qty"].Width = 45;
                                dgvDispenseHistory.Columns["AcqCost"].Width = 65;
                                dgvDispenseHistory.Columns["PatPaid"].Width = 60;
                                dgvDispenseHistory.Columns["InsPaid"].Width = 60;
                                dgvDispenseHistory.Columns["Cost"].Width = 60;
                                dgvDispenseHistory.Columns["Cost"].HeaderText = "Total";
                                dgvDispenseHistory.Columns["EstDIR"].Width = 45;
                                dgvDispenseHistory.Columns["GP"].Width = 60;
                                dgvDispenseHistory.Columns["Prescriber"].Width = 120;

                                // The format "0.00##" shows at least two and at most four decimal
                                // places, so 3.5 displays as 3.50 and 1.23456 as 1.2346.
                                dgvDispenseHistory.Columns["Qty"].DefaultCellStyle.Format = "0.00##";
                                dgvDispenseHistory.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                                dgvDispenseHistory.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                                dgvDispenseHistory.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
                                dgvDispenseHistory.Columns["Cost"].DefaultCellStyle.Format = "0.00##";
                                dgvDispenseHistory.Columns["GP"].DefaultCellStyle.Format = "0.00##";
                            }
                        }
                    }
                }
            }
            catch { }
        }
    }
}
