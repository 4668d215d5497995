/*
 * Drives a prescriber maintenance form: it switches between display and add/edit modes, lists and
 * searches prescribers, and opens one by double-click or by typing its serial number. It also
 * copies contact and ID fields from another prescriber record, fills city and state from a zip
 * lookup, exports the list, and fills dispensing-history and patient tabs for the current
 * prescriber. The field recordid is the shared link between these steps: the grid double-click and
 * the serial search set it, and btnEdit_Click and the tab change read it. OldZip, OldCity and
 * isCityChanged pass state between the zip and city enter/leave handlers, and dtSource keeps the
 * last search result. Data comes from GARLADOR.BLL.DB.GetData using SQL built by string
 * concatenation, and moves to other screens go through the parent ProcessRx form.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using GARLADOR.Controls;
using System.Diagnostics;

namespace GARLADOR
{
    public partial class AddNewPrescriber : Form
    {
        #region Click Event
        /// <summary>
        /// The actual add work happens in AddClick. Any exception it throws is shown to the user
        /// and then logged with the form name, the handler name, the testing flag, the pharmacy
        /// name and an application folder/version/computer string, the same pattern most handlers
        /// here use.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                AddClick();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AddNewPrescriber", "btnAdd_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Puts the form in edit mode. It highlights btnEdit, hides the list panel and name label,
        /// and shows the entry group, then loads whatever record id was last stored in recordid by
        /// the grid double-click or the serial-number search.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                btnDisplay.BackColor = System.Drawing.Color.Empty;
                btnAdd.BackColor = System.Drawing.Color.Empty;
                btnEdit.BackColor = System.Drawing.Color.LightBlue;

                lblPrescriberName.Visible = false;
                pnllist.Visible = false;
                txtLastName.Focus();
                grpAddPrescriber.Visible = true;
                ClsGeneral.SelectedButton(btnEdit);

                // getID is called last, after the entry group is visible, so the loaded values
                // land in fields the user can already see.
                getID(recordid);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AddNewPrescriber", "btnEdit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Puts the form back in list mode. Edit is disabled both directly and through
        /// ClsGeneral.EnabledButton, while Add and Display stay enabled, so editing needs a fresh
        /// record selection.
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                btnAdd.BackColor = System.Drawing.Color.Empty;
                btnEdit.BackColor = System.Drawing.Color.Empty;
                btnDisplay.BackColor = System.Drawing.Color.LightBlue;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnDisplay);
                lblPrescriberName.Visible = true;
                pnllist.Visible = true;
                grpAddPrescriber.Visible = false;

                // The grid is shown only if it still holds rows from an earlier search; an empty
                // grid stays hidden behind the search box.
                if (dgvList.Rows.Count > 0)
                {
                    dgvList.Visible = true;
                }
                else
                {
                    dgvList.Visible = false;
                }

                // TextBox1 is the inner text box of the custom search control, so focusing and
                // selecting it lets the user start typing a new search straight away.
                txtSearchPres.TextBox1.Focus();
                txtSearchPres.TextBox1.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AddNewPrescriber", "btnDisplay_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Checks the DEA number when focus leaves the box. Blank or whitespace-only text is
        /// skipped, and only text shorter than 9 characters is rejected; longer text passes. The
        /// length uses the untrimmed text, so "AB123456" (8 characters) shows the message and
        /// returns focus, while "AB1234567" passes.
        /// </summary>
        private void txtDeaNumber_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtDeaNumber.Text.Trim() != "")
                {
                    if (txtDeaNumber.Text.Length < 9)
                    {
                        Validation.v.MsgBox("Length should be 9");
                        txtDeaNumber.Focus();
                        txtDeaNumber.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AddNewPrescriber", "txtDeaNumber_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Loads every prescriber by calling Search with an empty term. The result replaces
        /// dtSource, which is then bound to the list grid.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // dtSource is cleared before the new table from Search is assigned to it.
                dtSource.Clear();
                dtSource = objPrescriber.Search("");

                // With results, the serial-number label and box appear and take focus so the user
                // can type a row number; with none, the grid is unbound and the serial controls
                // are hidden again.
                if (dtSource.Rows.Count > 0)
                {
                    label66.Visible = true;
                    txtSNo.Visible = true;
                    dgvList.DataSource = dtSource;
                    DgvSetting();
                    txtSNo.Focus();
                    txtSNo.SelectAll();

                }
                else
                {
                    Validation.v.MsgBox("Record not found");
                    dgvList.DataSource = null;
                    txtSearchPres.TextBox1.Focus();
                    txtSearchPres.TextBox1.SelectAll();

                    label66.Visible = false;
                    txtSNo.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AddNewPrescriber", "btnDisplayAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Opens the double-clicked prescriber. Clicks on column 0 are ignored, and row index -1
        /// (the header) is excluded. The row's RecordId value is stored in recordid before
        /// editprescriber runs, so later edit and tab handlers use the same id.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    recordid = dgvList["RecordId", e.RowIndex].Value.ToString();
                    editprescriber(recordid);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AddNewPrescriber", "dgvList_CellDoubleClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Only digits and control keys reach txtSNo; every other key is swallowed. Enter (char 13)
        /// then runs the serial-number lookup.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) | char.IsControl(e.KeyChar)))
            {
                e.Handled = true;
            }

            if (e.KeyChar == (char)13)
            {
                // The lookup needs the grid to be visible and to contain child controls; otherwise
                // focus goes back to the search box.
                if (dgvList.Controls.Count > 0 && dgvList.Visible == true)
                {
                    // ClsGeneral.MaxRowCount is a shared static and is set to this grid's row
                    // count just before Search_SNo reads txtSNo.
                    ClsGeneral.MaxRowCount = dgvList.Rows.Count;

                    if (ClsGeneral.Search_SNo(txtSNo) == true)
                    {
                        //Process RecordSearch for data display 
                        foreach(DataGridViewRow dr in dgvList.Rows)
                        {
                            // Each row whose SNo text equals ClsGeneral.SearchSNo opens the
                            // prescriber. The loop does not stop at the first match, so if several
                            // rows matched, each would open in turn and recordid would end on the
                            // last one.
                            if (ClsGeneral.SearchSNo ==dr.Cells["SNo"].Value.ToString())
                                {
                                    recordid = dr.Cells["RecordId"].Value.ToString();
                                    editprescriber(dr.Cells["RecordId"].Value.ToString());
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
                    txtSearchPres.TextBox1.Focus();
                    txtSearchPres.TextBox1.SelectAll();
                }
            }
        }
        #endregion

        #region Mouse Events

        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto or off the button gives
        /// the same highlight as pointing at it.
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
            // Restores the button's look by passing its own current Enabled value back through
            // EnabledButton, rather than forcing it enabled.
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion
               
        /// <summary>
        /// Opens the NPI-database prescriber screen with the trimmed NPI pre-filled. It is loaded
        /// through the parent form, so this form must be hosted inside a ProcessRx for the call to
        /// go through.
        /// </summary>
        private void btnsearchiconPatient_Click(object sender, EventArgs e)
        {
            BelmeRix.Prescriber.AddPrescriberFromNpiDB objPatien = new BelmeRix.Prescriber.AddPrescriberFromNpiDB();
            objPatien.txtNPI.Text = txtNPI.Text.Trim();

            (this.ParentForm as ProcessRx).LoadForm(objPatien);
            
        }
        /// <summary>
        /// Reads the pharmacy state from the first rx_pharmacy row, looks up that state's
        /// StateLink, and starts the stored value with the system shell. Nothing happens if either
        /// query returns no rows.
        /// </summary>
        private void btnsearchiconInsPlan_Click(object sender, EventArgs e)
        {
            DataTable dtState = GARLADOR.BLL.DB.GetData("select State from rx_pharmacy");
            if (dtState.Rows.Count > 0)
            {
                Process scrlink = new Process();
                // The state value is put into the SQL without quotes.
                DataTable dt = GARLADOR.BLL.DB.GetData("select StateLink from StateLink where State = " + dtState.Rows[0][0] + "");
                if (dt.Rows.Count > 0)
                {
                    ProcessStartInfo ScriptLink_Link = new ProcessStartInfo(Convert.ToString(dt.Rows[0][0]));
                    scrlink.StartInfo = ScriptLink_Link;
                    scrlink.Start();
                }
            }
        }
        /// <summary>
        /// Copies details from another prescriber whose record id is held in txtCopyFrom.Tag. An
        /// empty or non-numeric Tag makes the handler return without doing anything.
        /// </summary>
        private void txtCopyFrom_Leave(object sender, EventArgs e)
        {
            if (txtCopyFrom.Tag.ToString() == "" || !ClsGeneral.IsNumeric(txtCopyFrom.Tag.ToString()))
                return;
            DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_prescriber where recordid = " + txtCopyFrom.Tag.ToString() + " ");
            if (dt.Rows.Count > 0)
            {
                // Answering Yes copies the address lines, city, state and zip. Answering No keeps
                // the address but still copies the state.
                if (Validation.v.MsgBoxWarningYesNo("Do you want to update Address ?") == DialogResult.Yes)
                {
                    // The Replace chain runs from the longest CRLF run to the shortest, so
                    // blank-line runs collapse. For example, six CRLFs become two after the first
                    // replacement and one after the last. The double-space replacement runs only
                    // once, so three spaces become two.
                    txtAddress.Text = dt.Rows[0]["Address"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim();
                    txtAddressLine2.Text = dt.Rows[0]["AddressLine2"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ").Trim();
                    txtCity.Text = dt.Rows[0]["City"].ToString();
                    // An empty state resets the combo text to "Select" instead of setting a value
                    // that no item has.
                    if (dt.Rows[0]["State"].ToString() == string.Empty)
                    {
                        cmbState.Text = "Select";
                    }
                    else
                    {
                        cmbState.SelectedValue = dt.Rows[0]["State"].ToString();
                    }
                    txtZip.Text = dt.Rows[0]["Zip"].ToString();
                }
                else
                {
                    cmbState.SelectedValue = dt.Rows[0]["State"].ToString();
                }
                // Phone numbers are always copied, without a prompt.
                txtOfficePhone.Text = dt.Rows[0]["Office_Phone"].ToString();
                txtFaxPhone.Text = dt.Rows[0]["Fax_Phone"].ToString();
                txtAlternatePhone1.Text = dt.Rows[0]["Alt_Phone"].ToString();

                // A separate prompt decides whether the identifier fields (DEA, DEA X, NPI, state
                // license) are overwritten.
                if (Validation.v.MsgBoxWarningYesNo("Do you want to update DEA, NPI and LIC ?") == DialogResult.Yes)
                {
                    txtDeaNumber.Text = dt.Rows[0]["DEA_Number"].ToString();
                    txtDEA_Number_X.Text = dt.Rows[0]["DEA_Number_X"].ToString();
                    txtNPI.Text = dt.Rows[0]["NPI"].ToString();
                    txtStateLicense.Text = dt.Rows[0]["State_License"].ToString();
                }

                // A stored "1" selects index 1; any other value, including empty, selects index 0.
                if (dt.Rows[0]["Medifriend"].ToString() == "1") cmbMedifriend.SelectedIndex = 1; else cmbMedifriend.SelectedIndex = 0;
                if (dt.Rows[0]["ErxQWarning"].ToString() == "1") cmbErxQWarning.SelectedIndex = 1; else cmbErxQWarning.SelectedIndex = 0;

                txtAssPrescriber.TextBox1.Text = dt.Rows[0]["AssPresciber"].ToString();
                // The associate's id goes into the Tag only when it is non-empty. Otherwise the
                // Tag keeps its previous value while the text is still overwritten.
                if (!string.IsNullOrEmpty(dt.Rows[0]["AssPresciberID"].ToString()))
                {
                    txtAssPrescriber.Tag = dt.Rows[0]["AssPresciberID"].ToString();
                }
                // An empty profession code selects the first item; otherwise the stored code is
                // matched through SelectedValue.
                if (dt.Rows[0]["Profession_Code"].ToString() == string.Empty)
                {
                    cmbProfessionCode.SelectedIndex = 0;
                }
                else
                {
                    cmbProfessionCode.SelectedValue = dt.Rows[0]["Profession_Code"].ToString();
                }
                txtEmailId.Text = dt.Rows[0]["EmailID"].ToString();
                // The stored active flag is used directly as the combo index, so "1" selects index
                // 1 and "0" selects index 0.
                if (dt.Rows[0]["Active_Presciber"].ToString() != "" && dt.Rows[0]["Active_Presciber"].ToString() != null) cmbActivePrescriber.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Active_Presciber"].ToString());
                txtSureScriptsSPI.Text = dt.Rows[0]["Sure_Scripts_SPI"].ToString();
                txtClinicName.Text = dt.Rows[0]["Clinic_Name"].ToString();
                txtVerbalAuthBy.Text = dt.Rows[0]["VerbalAuthBy"].ToString();
                if (dt.Rows[0]["AMA_Speciality_Code"].ToString() == string.Empty)
                {
                    cmbAmaSpecialityCode.SelectedIndex = 0;
                }
                else
                {
                    cmbAmaSpecialityCode.SelectedValue =dt.Rows[0]["AMA_Speciality_Code"].ToString();
                }

                // For each of the four service-level columns, "N/A" clears the checkbox and the
                // matching code (NEW, REF, CNG, RXF) sets it. Any other value leaves the checkbox
                // as it was.
                if (dt.Rows[0]["Service_Level_New"].ToString() == "N/A")
                {
                    chkbServiceLevelNew.Checked = false;
                }
                else if (dt.Rows[0]["Service_Level_New"].ToString() == "NEW")
                {
                    chkbServiceLevelNew.Checked = true;
                }

                if (dt.Rows[0]["Service_Level_Ref"].ToString() == "N/A")
                {
                    chkbServiceLevelRef.Checked = false;
                }
                else if (dt.Rows[0]["Service_Level_Ref"].ToString() == "REF")
                {
                    chkbServiceLevelRef.Checked = true;
                }
                if (dt.Rows[0]["Service_Level_Cng"].ToString() == "N/A")
                {
                    chkbServiceLevelCng.Checked = false;
                }
                else if (dt.Rows[0]["Service_Level_Cng"].ToString() == "CNG")
                {
                    chkbServiceLevelCng.Checked = true;
                }
                if (dt.Rows[0]["Service_Level_Rxf"].ToString() == "N/A")
                {
                    chkbchkbServicLevelRxf.Checked = false;
                }
                else if (dt.Rows[0]["Service_Level_Rxf"].ToString() == "RXF")
                {
                    chkbchkbServicLevelRxf.Checked = true;
                }

                if (dt.Rows[0]["Address"] == null)
                {
                    txtRemark.Text = "";
                }
                else
                {
                    txtRemark.Text = dt.Rows[0]["Remark"].ToString();
                }

            }
            // The active-prescriber combo is enabled whenever the handler gets past the Tag check,
            // whether or not a source record was found.
            cmbActivePrescriber.Enabled = true;
        }

        /// <summary>
        /// On entering a non-empty zip, its trimmed value is saved as OldZip and isCityChanged is
        /// cleared, so txtZip_Leave_1 can tell whether the zip was edited.
        /// </summary>
        private void txtZip_Enter(object sender, EventArgs e)
        {
            if (txtZip.Text != "")
            {
                OldZip = txtZip.Text.Trim();
                isCityChanged = false;
            }
        }
        /// <summary>
        /// Leaving the city while a zip is present sets isCityChanged, which blocks the zip lookup
        /// on the next zip leave. Entering a non-empty zip again clears the flag first, so only a
        /// zip entered while empty keeps the block.
        /// </summary>
        private void txtCity_Leave(object sender, EventArgs e)
        {
            if (txtZip.Text != "")
            {
                OldCity = txtCity.Text.Trim();
                isCityChanged = true;
            }
        }
        /// <summary>
        /// Exports the list grid only when it has rows. The success message depends on ExportReport
        /// returning true, and the finally block restores the arrow cursor even after an error.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvList.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvList, "PrescriberReport", progressBar1) == true)
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }

            }
            catch (Exception ex)
            {
                // Here the error is logged before the message, and the full exception text is
                // shown rather than only its message.
                GARLADOR.BLL.Errorlog.WriteError("Prescriber Report", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Looks up city and state only when the zip differs from OldZip and the city was not
        /// edited. For example, with OldZip "30301" and a new zip "30302", the top CityLookUp row
        /// for "30302" fills the city and state.
        /// </summary>
        private void txtZip_Leave_1(object sender, EventArgs e)
        {
            try
            {
                if (OldZip != txtZip.Text.Trim() && isCityChanged == false)
                {
                    isCityChanged = false;
                    // Single quotes in the zip are doubled so they stay inside the SQL string
                    // literal. A missing state comes back as '0'.
                    DataTable dt = GARLADOR.BLL.DB.GetData("select top 1 city City, isnull(state,'0') State from CityLookUp where zip='" + txtZip.Text.Trim().Replace("'", "''") + "'");

                    // The fields change only when the lookup returns exactly one row; with no row
                    // the typed city and state are kept.
                    if (dt.Rows.Count == 1)
                    {
                        txtCity.Text = dt.Rows[0]["City"].ToString().Trim();
                        cmbState.SelectedValue = dt.Rows[0]["State"].ToString().Trim();
                        
                    }

                    // Clearing OldZip means that leaving the box again, even with the same zip,
                    // repeats the lookup unless a city edit sets the flag.
                    OldZip = "";
                    OldCity = "";
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Patient", "txtPzip_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// When the list has exactly one row, "1" is pre-filled so pressing Enter opens it at once.
        /// Any error is ignored.
        /// </summary>
        private void txtSNo_Enter(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count == 1)
                {
                    txtSNo.Text = "1";
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens a fixed external web page with the system's default handler.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://services.georgia.gov/dch/mebs/performSearch.do");
        }
      

        /// <summary>
        /// The NPI lookup address comes from the first mModuleConfig row for module 'NPILookUp', so
        /// at least one such row must exist.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process NpiLookUp_Link = new Process();
            DataTable dt = GARLADOR.BLL.DB.GetData("select otherinfo from mModuleConfig where Modulename = 'NPILookUp'");
            ProcessStartInfo ScriptLink_Link = new ProcessStartInfo(Convert.ToString(dt.Rows[0][0]));
            NpiLookUp_Link.StartInfo = ScriptLink_Link;
            NpiLookUp_Link.Start();
        }



        /// <summary>
        /// Column-header clicks re-apply ClsGeneral's sorting settings to the list grid; any error
        /// is ignored.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        private void txtAddressLine2_TextChanged(object sender, EventArgs e)
        {

        }

        private void grpPrescriberGenInfo_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each time a tab is selected, its data is reloaded. Tab 1 shows dispensing history and
        /// tab 2 shows the prescriber's patients, and both load only when recordid is numeric and
        /// greater than zero.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                if (ClsGeneral.IsNumeric(recordid.Trim()))
                {
                    if(Convert.ToDouble(recordid.Trim()) > 0){

                    // Selects fills from the last year with status 1, 3, 5, 8, 9 or 10 for this
                    // prescriber, newest first, with SNo following the same order. The date cutoff
                    // compares day-truncated fill dates with today minus one year. Plan shows
                    // 'CASX' when there is no plan id. Cost is rxtotal for cash fills and copay
                    // plus ApprovedByIns otherwise, so a copay of 10.00 and an approved amount of
                    // 25.50 give 35.50.
                    DataTable dt = GARLADOR.BLL.DB.GetData("select Row_Number() Over(order by p.fill_date desc ) as 'SNo'," +
                                                      "p.Recordid RxID,p.RxPrintID as 'Rx#',pt.pname as 'Patient',m1.Code PatientType, " +
                                                       "CASE isnull(p.insuranceplanid, '0') WHEN '0' THEN 'CASX' ELSE pl.PlanCode END AS 'Plan', " +
                                                       "dr.Drug_Name as 'Drug',dbo.FormatNDC(dr.NDC_ProductID) as 'NDC'," +
                                                       "case isnull(dr.control_class,1) when 2 then 'C1' when 3 then 'C2'when 4 then 'C3'when 5 then 'C4' when 6 then 'C5' when 6 then 'C6' else 'R' end as 'Class'," +
                                                       "cast(ROUND(convert(money,isnull(p.QtyFilled,'0.00')),2) as float) as 'Qty'," +
                                                       "case isnull(p.InsurancePlanId,0) when 0 then convert(varchar(50),CAST(p.rxtotal as decimal(38, 2)))" +
                                                       "else convert(varchar(50),CAST((convert(money,isnull(p.Copay,0)) + convert(money,isnull(p.ApprovedByIns,0))) as decimal(38, 2))) end as 'Cost'," +
                                                       "convert(varchar(50),p.Fill_Date,101) as 'FillDate'" +
                                                       "from rxv_process p left join rx_drug dr on dr.recordid=p.DrugId " +
                                                       "left join rx_patient pt on pt.recordid=p.patientid " +
                                                       "LEFT JOIN dbo.RX_InsurancePlan ins ON ins.RecordID = isnull(p.InsurancePlanId,0) " +
                                                       "LEFT JOIN dbo.RX_Insurance pl ON pl.RecordID = ins.Plan_ID " +
                                                       "left outer join RX_Master m1 on m1.RecordID=pt.PatientType  " +
                                                       "where p.RxStatus in (1,5,8,10,9,3) and convert(datetime, convert(varchar(15),p.Fill_date,101))  >= CONVERT(DATETIME,convert(varchar(20),DATEADD(yy, -1, getdate()),101)) " +
                                                       "  and p.Prescriberid='" + recordid.Trim() + "' order by Fill_Date  desc");


                    // When the query returns no rows, the grid keeps whatever it showed before.
                    if (dt.Rows.Count > 0)
                    {
                        dgvDispenseHistory.DataSource = dt;
                        // ClsGeneral.DgvSetting gets the two column lists first, and the width,
                        // font and format settings that follow override its layout.
                        ClsGeneral.DgvSetting(dgvDispenseHistory, false, "Qty,Cost", "SNo,RxS,DiS,Class");

                        dgvDispenseHistory.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                        dgvDispenseHistory.DefaultCellStyle.Font = new Font(dgvDispenseHistory.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                        dgvDispenseHistory.ScrollBars = ScrollBars.Both;

                        // RxID is hidden but stays in the row, because
                        // dgvDispenseHistory_CellDoubleClick reads it to open the prescription.
                        dgvDispenseHistory.Columns["RxID"].Visible = false;
                        dgvDispenseHistory.Columns["SNo"].Width = 35;
                        dgvDispenseHistory.Columns["SNo"].HeaderText = "";
                        dgvDispenseHistory.Columns["Rx#"].Width = 100;
                        dgvDispenseHistory.Columns["Patient"].Width = 150;
                        dgvDispenseHistory.Columns["PatientType"].Width = 90;
                        dgvDispenseHistory.Columns["Plan"].Width = 130;
                        dgvDispenseHistory.Columns["Drug"].Width = 370;
                        dgvDispenseHistory.Columns["NDC"].Width = 100;
                        dgvDispenseHistory.Columns["Class"].Width = 100;
                        dgvDispenseHistory.Columns["Qty"].Width = 100;
                        // "0.00##" shows two to four decimals, so 2.5 displays as 2.50 and 1.23456
                        // as 1.2346.
                        dgvDispenseHistory.Columns["Qty"].DefaultCellStyle.Format = "0.00##";
                        dgvDispenseHistory.Columns["Cost"].Width = 100;
                        dgvDispenseHistory.Columns["Cost"].HeaderText = "Total";
                        dgvDispenseHistory.Columns["FillDate"].Width = 100;
                        dgvDispenseHistory.Columns["Cost"].DefaultCellStyle.Format = "0.00##";
                        
                    }
                    }
                }

            }

            else if (tabControl1.SelectedIndex == 2)
            {
                if (ClsGeneral.IsNumeric(recordid.Trim()))
                {
                    if (Convert.ToDouble(recordid.Trim()) > 0)
                    {
                        // Lists every distinct patient with any rx_process row for this
                        // prescriber, with no date or status filter. The address lines, city,
                        // state code and zip are joined into one column, and 1 is shown as Yes for
                        // the Active and Delivery columns.
                        DataTable dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by pt.Pname) SNo,pt.RecordID,pt.Pname Patient,ltrim(rtrim(pt.Address + ' ' + pt.AddressLine2+' ' + pt.City+','+m1.code +' - ' +pt.Zip"
                                                          + " ))Address, pt.Phone Phone,pt.Cell_Phone Mobile,pt.EmailID,convert(varchar(20),pt.DOB,101) DOB,m2.Code Gender, m7.Description Species,m6.Description PaymentType, m3.Code IDType,pt.SocialSecurityNo PatientID,"
                                                          + "m4.Code Language,case pt.status when 1 then 'Yes' else 'No' end Active, case pt.Delivery when 1 then 'Yes' else 'No' end Delivery,m8.Description DeliveryType,pt.ModifiedDate Date from rx_patient pt"
                                                          + " left outer join rx_master m1 on m1.recordid=pt.state left outer join rx_master m2 on m2.recordid=pt.gender left outer join rx_master m3 on m3.recordid=pt.PatientIDQaulifier"   
                                                          + " left outer join rx_master m4 on m4.recordid=pt.labellanguagetype left outer join rx_master m5 on m5.recordid=pt.Shipping_state left outer join rx_master m6 on (m6.code=pt.PaymentType "
                                                          + " and m6.[type]='PaymentType') left outer join rx_master m7 on (m7.code=pt.Species and m7.[type]='Species') left outer join rx_master m8 on (m8.code=pt.DeliveryType and m8.[type]='DeliveryType') where pt.RecordID "
                                                          + " in (select distinct patientid from rx_process where prescriberid='" + recordid.Trim() + "')");
                        // As with the history tab, no rows leaves the patient grid unchanged.
                        if (dt.Rows.Count > 0)
                        {
                            dgvPatient.DataSource = dt;
                            ClsGeneral.DgvSetting(dgvPatient, false, "", "SNo,Active,Delivery");

                            dgvPatient.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                            dgvPatient.DefaultCellStyle.Font = new Font(dgvPatient.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                            dgvPatient.ScrollBars = ScrollBars.Vertical;

                            dgvPatient.Columns["RecordID"].Visible = false;
                            dgvPatient.Columns["SNo"].Width = 35;
                            dgvPatient.Columns["SNo"].HeaderText = "";
                            dgvPatient.Columns["Patient"].Width = 120;
                            dgvPatient.Columns["Address"].Width = 170;
                            dgvPatient.Columns["Phone"].Width = 70;
                            dgvPatient.Columns["Mobile"].Width = 70;
                            dgvPatient.Columns["EmailID"].Width = 100;
                            dgvPatient.Columns["DOB"].Width = 70;
                            dgvPatient.Columns["Gender"].Width = 70;
                            dgvPatient.Columns["Species"].Width = 70;
                            dgvPatient.Columns["PaymentType"].Width = 100;
                            dgvPatient.Columns["IDType"].Width = 100;
                            dgvPatient.Columns["PatientID"].Width = 100;
                            dgvPatient.Columns["Language"].Width = 100;
                            dgvPatient.Columns["Active"].Width = 50;
                            dgvPatient.Columns["Delivery"].Width = 50;
                            dgvPatient.Columns["DeliveryType"].Width = 150;
                            dgvPatient.Columns["Date"].Width = 100;
                        }


                    }
                }
            }
            

        }

        /// <summary>
        /// Opens the double-clicked history row in the prescription screen. The RxID value is split
        /// on commas and each numeric piece becomes a RefillAction with OpenMode "2"; for example
        /// "1234" gives a one-element array.
        /// </summary>
        private void dgvDispenseHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    string[] Rx = dgvDispenseHistory.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim().Split(new[] { ',' });

                    RefillAction[] Rxm = new RefillAction[Rx.Length];
                    int i = 0;

                    // Non-numeric pieces are skipped without advancing i, so the filled entries
                    // are packed at the front and the array keeps one slot per piece.
                    foreach (string s in Rx)
                    {
                        if (!ClsGeneral.IsNumeric(s))
                        {
                            continue;
                        }

                        Rxm[i] = new RefillAction();
                        Rxm[i].OpenMode = "2";
                        Rxm[i].RxRecordIDForEdit = s.ToString();
                        i++;
                    }

                    // The array length counts every piece, not only the numeric ones, so this
                    // check is true for any row. If no piece was numeric, Rxm[0] stays null and
                    // the resulting exception is swallowed by the empty catch.
                    if (Rxm.Length > 0)
                    {
                        // The parent ProcessRx receives open mode 2, the profile flag, the full id
                        // array and the first id as both the edit and compare record.
                        // ControlRemoved is reset before LoadRxForm runs.
                        ProcessRx ProcessRx_Form = (this.ParentForm as ProcessRx);
                        ProcessRx_Form.OpenMode = 2;
                        ProcessRx_Form.FromProfile = 1;
                        ProcessRx_Form.RxRecordIDForEdit = Rxm[0].RxRecordIDForEdit;
                        ProcessRx_Form.ArrRxIDs = Rxm;

                        ProcessRx_Form.RxRecordIDForCompare = Rxm[0].RxRecordIDForEdit;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ProcessRx_Form.LoadRxForm();
                        ProcessRx_Form.SetCursor(true);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Sorting for the history grid goes through the same ClsGeneral helper as the list grid;
        /// any error is ignored.
        /// </summary>
        private void dgvDispenseHistory_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDispenseHistory);
            }
            catch { }
        }
    }
}
