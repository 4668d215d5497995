/*
 * Backs a pharmacy settings form. It resets fields, checks input, compares Rx number series with
 * values read from the database, drives the save sequence, and wires focus movement and grid
 * editing. Both save buttons run validate and then validatediscard, and only when both return true
 * do they call saverxprocessing(false) followed by a fixed series of Save methods. If any one of
 * those calls throws, the rest are skipped and the handler's catch takes over. Tab changes and
 * Enter keypresses move focus through the controls in a set order. The discard grid is edited
 * through cell-click, delete and data-error handlers that share the grid's bound DataTable.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;


namespace GARLADOR
{
	public partial class Miscellaneous : System.Windows.Forms.Form
	{
        /// <summary>
        /// Resets the form to its empty state. Text boxes become empty, the charge account due days
        /// box gets the default 14, and every listed combo box goes to its first item. A combo box
        /// with no items throws on SelectedIndex = 0, which ends the reset at that point. The error
        /// is then logged with the form and method names plus pharmacy, application and computer
        /// details, and shown to the user.
        /// </summary>
        private void BlankField()
        {
            try
            {
                txtARFinanceCharge.Text = "";
                txtDefaultPriceCode.Text = "";
                txtFeeForThirdParty340BRx.Text = "";
                txtInternetTransmissionWaitTime.Text = "";
                txtPriceCode.Text = "";
                txtPassword.Text = "";
                txtEmail.Text = "";
                txtCC.Text = "";
                txtBCC.Text = "";
                txtSMTPServer.Text = "";
                txtSMTPPort.Text = "";
                txtBillMessage.Text = "";
                txtChargeAccDueDays.Text = "14";
                cmbEnable.SelectedIndex = 0;
                cmbUseSignaturePaid.SelectedIndex = 0;

                cmb3rdPartyTransmission.SelectedIndex = 0;
                cmbDefaultPatientDeliveryIndicator.SelectedIndex = 0;
                cmbDefaultPatientRefillRemindIndicator.SelectedIndex = 0;

                cmbUpdateDueDateByPickupDate.SelectedIndex = 0;
                cmbDisplayBackupWarning.SelectedIndex = 0;
                cmbApplyVerificationQueue.SelectedIndex = 0;
                cmbApplyProductVerificationQueue.SelectedIndex = 0;
                cmbProductVerifyForLTCRetail.SelectedIndex = 0;
                cmbRxVerifyForLTCRetail.SelectedIndex = 0;

                cmbFaxPrintMultipleRefillRequestOn.SelectedIndex = 0;
                cmbMedicaidTransmission.SelectedIndex = 0;
                cmbUpdatePriceonlyifPriceisHigher.SelectedIndex = 0;

                cmbTextMessage.SelectedIndex = 0;

                cmbBatchTransmitInTQ.SelectedIndex = 0;

                cmbVerifyDataEntryOfBrandDrug.SelectedIndex = 0;
                cmbReimbursementOptimization.SelectedIndex = 0;
                cmbApplyRetailPriceWithLinkedDrug.SelectedIndex = 0;
                cmbHoldRxReasonMandatory.SelectedIndex = 0;

                cmbRetailBrandInVerifyQ.SelectedIndex = 0;
                cmbRetailGenericInVerifyQ.SelectedIndex = 0;
                cmbLTCBrandInVerifyQ.SelectedIndex = 0;
                cmbLTCGenericInVerifyQ.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "BlankField", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Pre-save check used by both save buttons. It returns false only when the email box is
        /// filled but the SMTP server box is blank; before returning it shows a message, switches
        /// tabControl1 to index 1 and puts the cursor in the server box. Any other exception
        /// propagates to the calling button handler, whose catch logs and shows it.
        /// </summary>
        private bool validate()
        {
            try
            {
                #region Intraction Setting
                // When cmbInvIntraction is on its first item, the dependent inventory combos are
                // forced to their first items too. This matches the disabled state that
                // cmbInvIntraction_SelectedIndexChanged gives them for any index other than 1.
                // Errors here are swallowed so they cannot block the SMTP check below.
                try
                {
                    if (cmbInvIntraction.SelectedIndex == 0)
                    {
                        cmbInvRegular.SelectedIndex = 0;
                        cmbInvC1.SelectedIndex = 0;
                        cmbInvC2.SelectedIndex = 0;
                        cmbInvC3.SelectedIndex = 0;
                        cmbInvC4.SelectedIndex = 0;
                        cmbInvC5.SelectedIndex = 0;
                        cmbInvC6.SelectedIndex = 0;
                        cmbManageInventoryOfCompoundIngredient.SelectedIndex = 0;
                    }
                }
                catch
                {
                }
                #endregion
                // Both values are trimmed first, so a server box holding only spaces counts as
                // blank. The server is only demanded when an email address is present: both blank
                // passes, and email filled with server blank fails.
                if (txtSMTPServer.Text.Trim() == "")
                {
                    if (txtEmail.Text.Trim() != "")
                    {
                        Validation.v.MsgBox("Invalid SMTPServer");
                        tabControl1.SelectedIndex = 1;
                        txtSMTPServer.Focus();
                        txtSMTPServer.Select();
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }



            return true;
        }

        /// <summary>
        /// Checks the Regular and Narcotic Rx# series typed in txtRegular and txtNarcotics against
        /// numbers already in the database. At the first one that is too low it shows a message,
        /// moves focus and returns false. An entry that ClsGeneral.IsNumeric rejects is not
        /// compared. Which bound applies depends on whether Rx_SequenceRxID has a row: if it does,
        /// that row gives the bounds; if not, and chkSequence is checked, the highest rxgroupid
        /// already in Rx_Process does.
        /// </summary>
        private bool checkSequance()
        {
            try
            {
                // Only the first row is read; its RegularRx and NarcoticRx columns are the lower
                // bounds for the two series.
                using (DataTable dtSequence = DB.GetData("select top 1 * from Rx_SequenceRxID"))
                {
                    if (dtSequence.Rows.Count > 0)
                    {
                        if (ClsGeneral.IsNumeric(txtRegular.Text))
                        {
                            // An entry below the stored value fails but an equal one passes. For
                            // example, with a stored value of 5000, 4999 is rejected and 5000 is
                            // accepted.
                            if (Convert.ToInt64(txtRegular.Text) < Convert.ToInt64(dtSequence.Rows[0]["RegularRx"].ToString()))
                            {
                                Validation.v.MsgBox("Regular Rx# series must be greater than '" + dtSequence.Rows[0]["RegularRx"].ToString() + "'").ToString();
                                txtRegular.Focus();
                                txtRegular.SelectAll();
                                return false;
                            }
                        }

                        if (ClsGeneral.IsNumeric(txtNarcotics.Text))
                        {
                            // The narcotic comparison runs only when ClsGeneral.IsInteger accepts
                            // the stored NarcoticRx text. Otherwise the narcotic entry is not
                            // checked at all.
                            if (ClsGeneral.IsInteger(dtSequence.Rows[0]["NarcoticRx"].ToString()))
                            {
                                if (Convert.ToInt64(txtNarcotics.Text) < Convert.ToInt64(dtSequence.Rows[0]["NarcoticRx"].ToString()))
                                {
                                    Validation.v.MsgBox("Narcotic Rx# series must be greater than '" + dtSequence.Rows[0]["NarcoticRx"].ToString() + "'").ToString();
                                    txtNarcotics.Focus();
                                    txtNarcotics.SelectAll();
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no stored sequence row, bounds come from existing Rx_Process data,
                        // and only when chkSequence is checked. If it is unchecked, nothing is
                        // compared and the method returns true.
                        if (chkSequence.Checked)
                        {

                            // isnull(max(...),0) makes the query return a single row holding 0
                            // when Rx_Process is empty, so any positive regular number passes
                            // then.
                            using (DataTable dtRxProcessSequence = DB.GetData("select isnull(max(rxgroupid),0) Rxgroupid from Rx_Process"))
                            {
                                if (dtRxProcessSequence.Rows.Count > 0)
                                {
                                    if (ClsGeneral.IsNumeric(txtRegular.Text))
                                    {

                                        // Here the rule is strict and the empty if-branch is the
                                        // pass case. With a highest rxgroupid of 120, an entry of
                                        // 120 fails and 121 passes.
                                        if (Convert.ToInt64(txtRegular.Text) > Convert.ToInt64(dtRxProcessSequence.Rows[0]["Rxgroupid"].ToString()))
                                        {

                                        }
                                        else
                                        {
                                            Validation.v.MsgBox("Regular Rx# series must be greater than '" + dtRxProcessSequence.Rows[0]["Rxgroupid"].ToString() + "'").ToString();
                                            txtRegular.Focus();
                                            txtRegular.SelectAll();
                                            return false;
                                        }

                                    }
                                    if (ClsGeneral.IsNumeric(txtNarcotics.Text))
                                    {
                                        // The narcotic bound is the highest rxgroupid among
                                        // Rx_Process rows whose RECORDID appears as an RXID in
                                        // rx_RXOTHER with RXcontrolClass 2 or 3. Like the regular
                                        // bound, it falls back to 0 when no row matches.
                                        using (DataTable dtRxNarcoticSequence = DB.GetData("select isnull(max(rxgroupid),0) rxgroupid from rx_process where RECORDID in   (select RXID from rx_RXOTHER where RXcontrolClass in (2,3)) "))
                                        {
                                            if (dtRxNarcoticSequence.Rows.Count > 0)
                                                if (Convert.ToInt64(txtNarcotics.Text) > Convert.ToInt64(dtRxNarcoticSequence.Rows[0]["Rxgroupid"].ToString()))
                                                {

                                                }
                                                else
                                                {
                                                    Validation.v.MsgBox("Narcotic Rx# series must be greater than '" + dtRxNarcoticSequence.Rows[0]["Rxgroupid"].ToString() + "'").ToString();
                                                    txtRegular.Focus();
                                                    txtRegular.SelectAll();
                                                    return false;
                                                }
                                        }
                                        // After the bounds pass, the two series must also differ
                                        // from each other; a regular value of 500 with a narcotic
                                        // value of 500 is rejected.
                                        if (Convert.ToInt64(txtNarcotics.Text) == Convert.ToInt64(txtRegular.Text))
                                        {
                                            Validation.v.MsgBox("'Narcotic Rx# series' must not be same as that of 'Regular Rx# series'").ToString();
                                            txtRegular.Focus();
                                            txtRegular.SelectAll();
                                            return false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return true;
        }

        /// <summary>
        /// Runs validate, then validatediscard, and both must return true before anything is
        /// written. Saving starts with saverxprocessing(false) and then calls each settings group's
        /// save method in turn, ending with saveTextMessageSetting and saveMiscellaneous.
        /// </summary>
        private void btnSave_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                if (validate())
                {
                    if (validatediscard())
                    {
                        // The wait cursor set here is put back to the default in the finally
                        // block, which also runs when a save call throws, and the form is brought
                        // to the front there.
                        this.Cursor = Cursors.WaitCursor;

                        saverxprocessing(false);
                            SaveEmarSetting();
                            SaveAutomationSetting();
                            SaveScriptProSetting();
                            SaveVividSetting();
                            SaveMOTSetting();
                            SaveNexiptelSetting();
                            SaveMedtelSetting();
                            SavePasswordTypeSetting();
                            SaveRxExpiryDateSetting();
                            SaveScanSetting();
                            SaveReportSetting();

                            saveTextMessageSetting();
                            saveMiscellaneous();
                    }
                }
            }
            catch (System.Exception es)
            {
                // A failure in any save call skips every call after it, while the calls before it
                // have already run. The exception is logged and its message shown.
                Errorlog.WriteError("Miscellaneous", "btnSave_Click", es.Message, es, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(es.Message);
            }
            finally
            {
                this.BringToFront();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks required fields in a fixed order and stops at the first problem, focusing that
        /// field and returning false. Price code, third party fee, email, password, SMTP server,
        /// SMTP port and bill message must be non-blank after trimming. A blank CC or BCC is
        /// accepted only when the user answers Yes to the warning. Any exception is shown, logged
        /// and treated as a failed check.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                if (string.IsNullOrEmpty(txtPriceCode.Text.Trim()))
                {
                    objValidation.MsgBox("Enter price code");
                    txtPriceCode.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtFeeForThirdParty340BRx.Text.Trim()))
                {
                    objValidation.MsgBox("Enter fee of third party");
                    txtFeeForThirdParty340BRx.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtEmail.Text.Trim()))
                {
                    objValidation.MsgBox("Enter email id");
                    txtEmail.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtCC.Text.Trim()))
                {
                    // Answering No keeps the user on the CC box. Yes accepts the blank and moves
                    // on to the BCC check.
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to blank CCTo ? ") == DialogResult.No)
                    {
                        txtCC.Focus();
                        return false;
                    }
                }
                if (string.IsNullOrEmpty(txtBCC.Text.Trim()))
                {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to blank BCCTo ? ") == DialogResult.No)
                    {
                        txtBCC.Focus();
                        return false;
                    }
                }

                if (string.IsNullOrEmpty(txtPassword.Text.Trim()))
                {
                    objValidation.MsgBox("Enter password");
                    txtPassword.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtSMTPServer.Text.Trim()))
                {
                    objValidation.MsgBox("Enter SMTP perver name");
                    txtSMTPServer.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtSMTPPort.Text.Trim()))
                {
                    objValidation.MsgBox("Enter SMTP port");
                    txtSMTPPort.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txtBillMessage.Text.Trim()))
                {
                    objValidation.MsgBox("Enter bill message");
                    txtBillMessage.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Miscellaneous", "ValidateForm", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Escape closes the form without running validation or any save method.
        /// </summary>
        private void Miscellaneous_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "Miscellaneous_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Closes the form; nothing entered is saved.
        /// </summary>
        private void btnClear_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Miscellaneous", "btnClear_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same validation and save chain as btnSave_Click_1, with two differences. flag
        /// is set to 1 before saving, and SaveRxExpiryDateSetting runs right after saverxprocessing
        /// instead of after SavePasswordTypeSetting.
        /// </summary>
        private void btnSaveExit_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                if (validate())
                {
                    if (validatediscard())
                    {
                        this.Cursor = Cursors.WaitCursor;
                            flag = 1;
                            saverxprocessing(false);

                            SaveRxExpiryDateSetting();
                            SaveEmarSetting();
                            SaveAutomationSetting();
                            SaveScriptProSetting();
                            SaveVividSetting();
                            SaveMOTSetting();
                            SaveNexiptelSetting();
                            SaveMedtelSetting();
                            SavePasswordTypeSetting();
                            SaveScanSetting();
                            SaveReportSetting();
                            saveTextMessageSetting();
                            saveMiscellaneous();
                    }
                }
            }
            catch (System.Exception es)
            {
                Errorlog.WriteError("Miscellaneous", "btnSave_Click", es.Message, es, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(es.Message);
            }
            finally
            {
                this.BringToFront();
                this.Cursor = Cursors.Default;
            }
        }

        private void btnDefPatientRefillReminderIndicatorUpdateAll_Click(object sender, System.EventArgs e)
        {
        }

        private void btnClear_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the backup warning combo always sends focus to the email box.
        /// </summary>
        private void cmbDisplayBackupWarning_Leave(object sender, System.EventArgs e)
        {
            txtEmail.Focus();
        }

        /// <summary>
        /// Each of the three address boxes, txtEmail, txtCC and txtBCC, is checked by
        /// objValidation.EmailValidation when focus leaves it.
        /// </summary>
        private void txtEmail_Leave(object sender, System.EventArgs e)
        {
            objValidation.EmailValidation(txtEmail);
        }

        private void txtCC_Leave(object sender, System.EventArgs e)
        {
            objValidation.EmailValidation(txtCC);
        }

        private void txtBCC_Leave(object sender, System.EventArgs e)
        {
            objValidation.EmailValidation(txtBCC);
        }

        /// <summary>
        /// Keyboard focus and mouse hover share one highlight: Enter calls this handler, and Leave
        /// calls btnSaveExit_MouseLeave. That method restores the look through
        /// ClsGeneral.EnabledButton using the button's current Enabled value. The button is taken
        /// from sender, so any button wired to these handlers behaves the same way.
        /// </summary>
        private void btnSaveExit_MouseEnter(object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSaveExit_Enter(object sender, System.EventArgs e)
        {
            btnSaveExit_MouseEnter(sender, e);
        }

        private void btnSaveExit_MouseLeave(object sender, System.EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[1] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSaveExit_Leave(object sender, System.EventArgs e)
        {
            btnSaveExit_MouseLeave(sender, e);
        }

        /// <summary>
        /// Every change of the checkbox, checking or unchecking, disables the regular, narcotic and
        /// controlled series boxes.
        /// </summary>
        private void chkSequence_CheckedChanged(object sender, System.EventArgs e)
        {
            txtNarcotics.Enabled = false;
            txtRegular.Enabled = false;
            txtControlled.Enabled = false;

        }

        /// <summary>
        /// Item 0 disables the VFI host, user name and password boxes, and item 1 enables them. Any
        /// other index, such as -1 when nothing is selected, leaves them as they are.
        /// </summary>
        private void cmbVFISetting_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbVFISetting.SelectedIndex == 0)
            {
                txtVFIPassword.Enabled = false;
                txtVFIUserName.Enabled = false;
                txtVFIHost.Enabled = false;

            }
            else if (cmbVFISetting.SelectedIndex == 1)
            {
                txtVFIPassword.Enabled = true;
                txtVFIUserName.Enabled = true;
                txtVFIHost.Enabled = true;

            }

        }



        private void cmbSMSFaci_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the bill message box moves focus to the Save button.
        /// </summary>
        private void txtBillMessage_Leave(object sender, System.EventArgs e)
        {
            btnSave.Focus();
        }

        private void cmbDrugIntraction_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void label32_Click(object sender, System.EventArgs e)
        {

        }

        private void label31_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Item 1 enables the seven inventory combos and the compound ingredient combo; any other
        /// index disables them, and errors are swallowed. validate resets these same combos to
        /// their first item when the index is 0.
        /// </summary>
        private void cmbInvIntraction_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (cmbInvIntraction.SelectedIndex == 1)
                {
                    cmbInvRegular.Enabled = true;
                    cmbInvC1.Enabled =  true;
                    cmbInvC2.Enabled =  true;
                    cmbInvC3.Enabled =  true;
                    cmbInvC4.Enabled =  true;
                    cmbInvC5.Enabled =  true;
                    cmbInvC6.Enabled = true;
                    cmbManageInventoryOfCompoundIngredient.Enabled = true;

                }
                else
                {
                    cmbInvRegular.Enabled = false;
                    cmbInvC1.Enabled = false;
                    cmbInvC2.Enabled = false;
                    cmbInvC3.Enabled = false;
                    cmbInvC4.Enabled = false;
                    cmbInvC5.Enabled = false;
                    cmbInvC6.Enabled = false;
                    cmbManageInventoryOfCompoundIngredient.Enabled = false;
                }
            }
            catch
            {

            }
        }

        private void label36_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Switching tabs puts focus on a first control of the new tab and prepares it. For tabs 0
        /// to 4, CtrlNames is set to null right before that tab's EnterControl method runs, so each
        /// such call starts from null. Tab 5 calls PasswordTypeSetting and tab 6 calls
        /// GetReportDgvSetting, without touching CtrlNames. Any other index does nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {


            if (tabControl1.SelectedIndex == 0)
            {
                cmbDrugIntraction.Focus();
                cmbDrugIntraction.SelectAll();
                CtrlNames = null;

                EnterControl();
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                cmbScanRxStatus.Focus();
                cmbScanRxStatus.SelectAll();
                CtrlNames = null;

                EnterControlModuleSetting();
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                cmbPMPDays.Focus();
                cmbPMPDays.SelectAll();
                CtrlNames = null;

                EnterControlOtherSetting();
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                cmbIsDeliveryEsign.Focus();
                cmbIsDeliveryEsign.SelectAll();
                CtrlNames = null;

                EnterControlDeliveryDevice();
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                cmbAutoReport.Focus();
                cmbAutoReport.SelectAll();
                CtrlNames = null;

                EnterControlAutoPrint();
            }
            else if (tabControl1.SelectedIndex == 5)
            {
                PasswordTypeSetting();
            }
            else if (tabControl1.SelectedIndex == 6)
            {
                GetReportDgvSetting();

            }
        }

        /// <summary>
        /// Handles clicks on dgvDiscard cells. For a data row (a header click has RowIndex -1), it
        /// starts editing the current cell, and a click on an unticked DaysafterFilldate cell ticks
        /// it.
        /// </summary>
        private void dgvTest_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {

                    // EditProgrammatically means cells enter edit mode only through BeginEdit,
                    // which is called here for the current cell.
                    dgvDiscard.EditMode = DataGridViewEditMode.EditProgrammatically;
                    dgvDiscard.CurrentCell = dgvDiscard.CurrentCell;
                    dgvDiscard.BeginEdit(true);

                    if (dgvDiscard.Columns[e.ColumnIndex].Name.ToLower() == "DaysafterFilldate".ToLower().Trim())
                    {

                        // The cell value is compared as lower-case text, so false in any letter
                        // case matches.
                        if (dgvDiscard.Rows[e.RowIndex].Cells["DaysafterFilldate"].Value.ToString().ToLower() == "false")
                        {
                            // When Days is 0 or empty, focus moves to the Days cell so a count can
                            // be entered, and the box is ticked before returning; otherwise the
                            // box is only ticked. For example, Days 0 with the box unticked gives
                            // a tick and selects Days, while Days 7 gives only the tick.
                            if ((dgvDiscard.Rows[e.RowIndex].Cells["Days"].Value.ToString().ToLower() == "0") || dgvDiscard.Rows[e.RowIndex].Cells["Days"].Value.ToString().ToLower() == "")
                            {
                                dgvDiscard.ClearSelection();

                                dgvDiscard.CurrentCell = dgvDiscard.CurrentCell = dgvDiscard.Rows[e.RowIndex].Cells["Days"];
                                dgvDiscard.Rows[e.RowIndex].Cells["Days"].Selected = true;
                                dgvDiscard.Rows[e.RowIndex].Cells["DaysafterFilldate"].Value = "true";

                                return;
                            }

                            dgvDiscard.Rows[e.RowIndex].Cells["DaysafterFilldate"].Value = "true";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, such as a null cell value reaching ToString, are shown and logged.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "DGvCompoundSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
     
        /// <summary>
        /// Formats the discard grid after each rebind. ClsGeneral.DgvSetting is given the grid and
        /// the two column lists; then the grid is made editable with only LabelName read-only,
        /// headers are renamed and widths fixed. Any error, such as a column name not found in the
        /// grid, is swallowed, and the settings after it are skipped.
        /// </summary>
        private void DgvsettingForDiscard()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDiscard, false, "Days,CotrolledRxDays", "SNo,DaysafterFilldate,ApplyOnLabel");

                dgvDiscard.ReadOnly = false;

                dgvDiscard.Columns["Days"].HeaderText = "Non-Controlled Rx Days";
                dgvDiscard.Columns["CotrolledRxDays"].HeaderText = "Controlled Rx Days";
                dgvDiscard.Columns["DaysafterFilldate"].ReadOnly = false;
                dgvDiscard.Columns["DaysafterFilldate"].HeaderText = "Days after Fill date";
                dgvDiscard.Columns["Days"].ReadOnly = false;
                dgvDiscard.Columns["CotrolledRxDays"].ReadOnly = false;
                dgvDiscard.Columns["LabelName"].ReadOnly = true;

                dgvDiscard.Columns["Days"].Width = 50;
                dgvDiscard.Columns["CotrolledRxDays"].Width = 150;
                dgvDiscard.Columns["DaysafterFilldate"].Width = 150;
                dgvDiscard.Columns["ApplyOnLabel"].Width = 150;
                dgvDiscard.Columns["LabelName"].Width = 100;

            }
            catch { }
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            AddDiscardValues();
        }

         /// <summary>
         /// Removes rows whose SNo matches DiscardUpdateID from the grid's bound DataTable,
         /// renumbers the rest and clears the entry fields. IsDiscardUpdate is set to false first,
         /// even when nothing is deleted, and ClearDiscardValues runs whenever no exception occurs.
         /// </summary>
         private void btnDeleteDiscard_Click(object sender, System.EventArgs e)
        {
            try
            {
                IsDiscardUpdate = false;
                if (dgvDiscard.DataSource != null && dgvDiscard.Rows.Count > 0)
                {
                    // The DataSource must be a DataTable; any other type throws at this cast and
                    // ends in the catch.
                    DataTable dtCompound = (DataTable)dgvDiscard.DataSource;
                    if (DiscardUpdateID != "")
                    {
                        // An empty DiscardUpdateID deletes nothing, but the renumbering below
                        // still runs.
                        for (int i = 0; i < dtCompound.Rows.Count; i++)
                        {
                            if (dtCompound.Rows[i]["SNo"].ToString().Trim() == DiscardUpdateID.Trim())
                            {
                                dtCompound.Rows.RemoveAt(i);
                            }
                        }
                    }
                    // SNo is rewritten as 1, 2, 3 in row order, so numbers stay consecutive;
                    // deleting SNo 2 from 1, 2, 3 leaves 1 and 2. The table is then rebound and
                    // the grid formatting reapplied. When the last row was removed, neither of
                    // these happens.
                    if (dtCompound.Rows.Count > 0)
                    {
                        int iSno = 1;
                        foreach (DataRow dr in dtCompound.Rows)
                        {
                            dr["SNo"] = iSno.ToString();
                            iSno += 1;
                        }

                        dgvDiscard.DataSource = dtCompound;
                        DgvsettingForDiscard();

                    }
                }
                ClearDiscardValues();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Miscelaneous", "btnDeleteDiscard_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }

        /// <summary>
        /// Raised when a typed value cannot be stored in the cell's column. The user is told, and
        /// the same cell goes back into edit mode so the value can be corrected.
        /// </summary>
        private void dgvDiscard_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            Validation.v.MsgBox("Invalid Input..!!");
            dgvDiscard.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvDiscard.CurrentCell = dgvDiscard.Rows[e.RowIndex].Cells[e.ColumnIndex];
            dgvDiscard.BeginEdit(true);
        }




        /// <summary>
        /// When the form gains focus, the refill reminder combo receives it; that combo is the
        /// start of the Enter-key chain below.
        /// </summary>
        private void Miscellaneous_Enter(object sender, EventArgs e)
        {
            cmbDefaultPatientRefillRemindIndicator.Focus();
            cmbDefaultPatientRefillRemindIndicator.Select();
        }

        /// <summary>
        /// Pressing Enter (KeyChar '\r') in each of these handlers moves focus to the next control
        /// in a fixed chain. Other keys are left to the control itself.
        /// </summary>
        private void cmbDefaultPatientRefillRemindIndicator_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbApplyVerificationQueue.Focus();
                cmbApplyVerificationQueue.Select();
            }
        }

        private void cmbApplyVerificationQueue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbSaveNofLabels.Focus();
                cmbSaveNofLabels.Select();
            }

        }

        private void cmbSaveNofLabels_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbPharmacyLog.Focus();
                cmbPharmacyLog.Select();
            }

        }

        private void cmbPharmacyLog_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDrugIntraction.Focus();
                cmbDrugIntraction.Select();
            }

        }

        private void cmbDrugIntraction_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbIsDelivery.Focus();
                cmbIsDelivery.Select();
            }

        }
       
        private void cmbIsDelivery_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbInvIntraction.Focus();
                cmbInvIntraction.Select();
            }

        }
        private void cmbInvIntraction_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbScanRxStatus.Focus();
                cmbScanRxStatus.Select();
            }

        }
        private void cmbScanRxStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbFaxImp.Focus();
                cmbFaxImp.Select();
            }

        }
        private void cmbFaxImp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkPatRemarkRx.Focus();
                chkPatRemarkRx.Select();
            }

        }
 
        private void chkPatRemarkRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                ChkPickOldPrice.Focus();
                ChkPickOldPrice.Select();
            }

        }
         
        private void ChkPickOldPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkPatRemarkPOS.Focus();
                chkPatRemarkPOS.Select();
            }

        }
        private void chkPatRemarkPOS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkSequence.Focus();
                chkSequence.Select();
            }

        }
        /// <summary>
        /// The checkbox decides the path. When it is checked, Enter goes to txtRegular and then
        /// txtNarcotics. When it is unchecked, Enter skips the series boxes and goes straight to
        /// cmbResidanceCode, which is also where txtNarcotics leads.
        /// </summary>
        private void chkSequence_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (chkSequence.Checked)
            {
                if (e.KeyChar == '\r')
                {
                    txtRegular.Focus();
                    txtRegular.Select();
                }
            }
            else
            {
                if (e.KeyChar == '\r')
                {
                    cmbResidanceCode.Focus();
                    cmbResidanceCode.Select();
                }
            }
        }
        private void txtRegular_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtNarcotics.Focus();
                txtNarcotics.Select();
            }
        }

        private void txtNarcotics_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                cmbResidanceCode.Focus();
                cmbResidanceCode.Select();
            }
        }

        private void cmbResidanceCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDeliveryLogMsg.Focus();
                cmbDeliveryLogMsg.Select();
            }
        }
        private void cmbDeliveryLogMsg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbDeliveryLogPreRx.Focus();
                cmbDeliveryLogPreRx.Select();
            }

        }
        private void cmbDeliveryLogPreRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkAutoRefill.Focus();
                chkAutoRefill.Select();
            }

        }
        /// <summary>
        /// chkAutoRefill leads to chkAutoTransmit. cmbAutoRefill below starts a separate run:
        /// cmbAllergyMandatory, then txtBillMessage.
        /// </summary>
        private void chkAutoRefill_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                chkAutoTransmit.Focus();
                chkAutoTransmit.Select();
            }
        }

        private void cmbAutoRefill_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbAllergyMandatory.Focus();
                cmbAllergyMandatory.Select();
            }

        }
        private void cmbAllergyMandatory_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtBillMessage.Focus();
                txtBillMessage.Select();
            }

        }
        /// <summary>
        /// Enter in the bill message box selects tabInterfaceSetting before focusing
        /// cmbTextMessage. When that tab was not already selected, the change also raises
        /// tabControl1_SelectedIndexChanged.
        /// </summary>
        private void txtBillMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tabControl1.SelectedTab = tabInterfaceSetting;
                cmbTextMessage.Focus();
                cmbTextMessage.Select();
            }

        }

        private void cmbSMSFaci_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSMSUserName.Focus();
                txtSMSUserName.Select();
            }

        }
        /// <summary>
        /// The mail settings chain runs txtPassword, txtSMTPServer, txtSMTPPort, txtCC, txtBCC,
        /// then cmbEnable and on to txtCMMUrl, txtCMMAPIKey and txtCMMSecretKey.
        /// </summary>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSMTPServer.Focus();
                txtSMTPServer.Select();
            }

        }
        private void txtSMTPServer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtSMTPPort.Focus();
                txtSMTPPort.Select();
            }

        }
        private void txtSMTPPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCC.Focus();
                txtCC.Select();
            }

        }
        private void txtCC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtBCC.Focus();
                txtBCC.Select();
            }

        }
         private void txtBCC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbEnable.Focus();
                cmbEnable.Select();
            }
        }
         private void cmbEnable_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCMMUrl.Focus();
                txtCMMUrl.Select();
            }
        }

        private void txtCMMUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCMMAPIKey.Focus();
                txtCMMAPIKey.Select();
            }
        }

        private void txtCMMAPIKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCMMSecretKey.Focus();
                txtCMMSecretKey.Select();
            }
        }

        /// <summary>
        /// A second run starts at txtCMMUser and goes to txtCMMPassword, then cmbVFISetting, whose
        /// selection enables or disables the VFI boxes.
        /// </summary>
        private void txtCMMUser_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCMMPassword.Focus();
                txtCMMPassword.Select();
            }
        }
        private void txtCMMPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbVFISetting.Focus();
                cmbVFISetting.Select();
            }
        }
    }
}
