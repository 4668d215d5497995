/*
 * Handles part of the settings form: text-message, fax, shipping, translation, transmission, Kare
 * portal and OTC inventory options. Values are read from controls and written into settings tables
 * as SQL strings passed to DB.GetData. saveTextMessageSetting checks each ticked message type
 * before one UPDATE of rx_smssetting. GetTextMessageSetting blanks every control and then refills
 * them from the first row of Rx_SMSSetting, so the two must agree on column names and on the
 * "1"/"0" flag encoding. Several handlers copy what they save into GlobalVariables so the running
 * program sees the change without a reload. Selection-change handlers only toggle which credential
 * boxes are enabled, while the button handlers run bulk updates on patients or POS items after a
 * yes/no prompt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;
using System.Data.SqlClient;
using Spire.Pdf;
using GARLADOR.Reconcile835;

namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        #region Save Setting

        /// <summary>
        /// Checks the form in a fixed order and stops at the first failure. It shows a message,
        /// then focuses and selects the offending box so the user can retype it. Settings are
        /// written only when every check passes. Any exception, including one from the update, is
        /// caught and dropped without a message, and GlobalVariables.SMSFacility then keeps its old
        /// value because it is assigned after the update.
        /// </summary>
        private void saveTextMessageSetting()
        {
            try
            {
                if (chkSMSWillCallRxs.Checked == true && txtSMSWillCallRxs.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Will Call Rx's Text Message.");
                    txtSMSWillCallRxs.Focus();
                    txtSMSWillCallRxs.SelectAll();
                    return;
                }

                // Auto-send from VQ is checked against the same will-call text box, so turning it
                // on with that box empty is refused even when the will-call checkbox is off.
                if (chkAutoSendFromVQ.Checked == true && txtSMSWillCallRxs.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Will Call Rx's Text Message.");
                    txtSMSWillCallRxs.Focus();
                    txtSMSWillCallRxs.SelectAll();
                    return;
                }

                if (chkSMSBirthdayMessages.Checked == true && txtSMSBirthdayMessage.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Birthday Text Message.");
                    txtSMSBirthdayMessage.Focus();
                    txtSMSBirthdayMessage.SelectAll();
                    return;
                }

                if (chkSMSPromotionalMessage.Checked == true && txtSMSPromotionalMessage.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Promotional Text Message.");
                    txtSMSPromotionalMessage.Focus();
                    txtSMSPromotionalMessage.SelectAll();
                    return;
                }

                if (chkSMSNewPatient.Checked == true && txtSMSNewPatient.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid New Patient Text Message.");
                    txtSMSNewPatient.Focus();
                    txtSMSNewPatient.SelectAll();
                    return;
                }
                if (chkTransferOutMessage.Checked == true && txtTransferOutMessage.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Transferout Text Message.");
                    txtTransferOutMessage.Focus();
                    txtTransferOutMessage.SelectAll();
                    return;
                }
                // Customer review needs both its message text and a usable days-after-fill count.
                if (chkCustomerReview.Checked == true)
                {
                    if (txtCustomerReview.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Customer Review Text Message.");
                        txtCustomerReview.Focus();
                        txtCustomerReview.SelectAll();
                        return;
                    }
                    // Two checks on the day count: IsNumeric rejects text that is not a number,
                    // then the comparison below rejects zero and negatives. So "0" or "-3" that
                    // get past the first check still fail, while "7" passes both.
                    if (ClsGeneral.IsNumeric(txtDaysAfterFill.Text.Trim()) == false)
                    {
                        Validation.v.MsgBox("Invalid No of Days After Fill Text Message.");
                        txtDaysAfterFill.Focus();
                        txtDaysAfterFill.SelectAll();
                        return;
                    }
                    if (Convert.ToDouble(txtDaysAfterFill.Text.Trim()) <= 0)
                    {
                        Validation.v.MsgBox("Invalid No of Days After Fill Text Message.");
                        txtDaysAfterFill.Focus();
                        txtDaysAfterFill.SelectAll();
                        return;
                    }
                }

                // Transfer out hours are checked here apart from the message text checked earlier
                // for the same checkbox. There are three steps: empty, not numeric, then zero or
                // less. For example, an empty box stops at the first step and "24" passes all
                // three.
                if (chkTransferOutMessage.Checked == true)
                {
                    if (txtTransferOutHours.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Transfer Out Hours to send transfer out message.");
                        txtTransferOutHours.Focus();
                        txtTransferOutHours.SelectAll();
                        return;
                    }
                    if (ClsGeneral.IsNumeric(txtTransferOutHours.Text.Trim()) == false)
                    {
                        Validation.v.MsgBox("Invalid Transfer Out Hours to send transfer out message.");
                        txtTransferOutHours.Focus();
                        txtTransferOutHours.SelectAll();
                        return;
                    }
                    if (Convert.ToDouble(txtTransferOutHours.Text.Trim()) <= 0)
                    {
                        Validation.v.MsgBox("Invalid Transfer Out Hours to send transfer out message.");
                        txtTransferOutHours.Focus();
                        txtTransferOutHours.SelectAll();
                        return;
                    }
                }

                // The eRx on hold and auto-transfer texts are required only when their own
                // checkboxes are ticked.
                if (chkIseRxOnHoldAutoSaved.Checked == true && txteRxOnHoldAutoSaved.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid eRx on hold auto saved Text Message.");
                    txteRxOnHoldAutoSaved.Focus();
                    txteRxOnHoldAutoSaved.SelectAll();
                    return;
                }

                if (chkIsAutoTransferOutMessage.Checked == true && txtAutoTransferOutMessage.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Auto transfer eRx to portal Text Message.");
                    txtAutoTransferOutMessage.Focus();
                    txtAutoTransferOutMessage.SelectAll();
                    return;
                }

                // Writes every setting in one statement with no WHERE clause, so every row of
                // rx_smssetting gets the same values, while loading reads only the first row. Free
                // text has each single quote doubled so it stays inside its quoted SQL literal,
                // e.g. can't is sent as can''t. Checkboxes become "1" or "0", combo boxes are
                // stored by selected index, and the schedule date uses MM/dd/yyyy. The will-call
                // text fills both WillCallRx and RxReadyToPickup. The transfer out text fills both
                // TransferoutMessage and TransferoutMessageDefault.
                DB.GetData("update rx_smssetting set TextMessageServiceName='" + cmbTextMessageServiceName.SelectedIndex.ToString().Trim() + "', RingRxUserName='" + txtRingRxUserName.Text.Replace("'", "''").Trim() + "', RingRxPassword='" + txtRingRxPassword.Text.Replace("'", "''").Trim() + "', RingRxPhoneNo='" + txtRingRxPhoneNo.Text.Replace("'", "''").Trim() + "', Active ='" + cmbTextMessage.SelectedIndex.ToString().Trim() + "', UserName ='" + txtSMSUserName.Text.Replace("'", "''").Trim() + "', SMSPhoneNo ='" + txtSMSPhoneNo.Text.Replace("'", "''").Trim() + "', APIKey ='" + txtSMSApiKey.Text.Replace("'", "''").Trim() + "', Url ='" + txtSMSURL.Text.Replace("'", "''").Trim() + "', WillCallRx ='" + txtSMSWillCallRxs.Text.Replace("'", "''").Trim() + "', SMSPrintQText ='" + txtSMSPrintQText.Text.Replace("'", "''").Trim() + "', IsWillCallRx ='" + (chkSMSWillCallRxs.Checked == true ? "1" : "0") + "', AutoSendFromVQ ='" + (chkAutoSendFromVQ.Checked == true ? "1" : "0") + "', BirthdayMessage ='" + txtSMSBirthdayMessage.Text.Replace("'", "''").Trim() + "', IsBirthdayMessage ='" + (chkSMSBirthdayMessages.Checked == true ? "1" : "0") + "', PromotionalMessage ='" + txtSMSPromotionalMessage.Text.Replace("'", "''").Trim() + "', IsPromotionalMessage ='" + (chkSMSPromotionalMessage.Checked == true ? "1" : "0") + "', PromotionalMessageSchedule ='" + dtpFrom.Value.ToString("MM/dd/yyyy") + "', NewPatient ='" + txtSMSNewPatient.Text.Replace("'", "''").Trim() + "', TransferoutMessage ='" + txtTransferOutMessage.Text.Replace("'", "''").Trim() + "', TransferoutMessageDefault ='" + txtTransferOutMessage.Text.Replace("'", "''").Trim() + "', IsTransferoutMessage ='" + (chkTransferOutMessage.Checked == true ? "1" : "0") + "', IsNewPatient ='" + (chkSMSNewPatient.Checked == true ? "1" : "0") + "', NoRefillsInRefillReminder ='" + txtSMSNoRefillsInRefillReminder.Text.Replace("'", "''").Trim() + "', RefillDueInRefillReminder ='" + txtSMSRefillDueInRefillReminder.Text.Replace("'", "''").Trim() + "', IsRefillDueInRefillReminder ='" + (chkSMSRefillDueInRefillReminder.Checked == true ? "1" : "0") + "', IsNoRefillInRefillReminder ='" + (chkSMSNoRefillsInRefillReminder.Checked == true ? "1" : "0") + "', MissingPatient ='" + txtSMSMissingPatient.Text.Replace("'", "''").Trim() + "', ChargeAccOverdueReminder ='" + txtChargeAccOverdueReminder.Text.Replace("'", "''").Trim() + "', ChargeAccOverdueReminderEmail ='" + txtChargeAccOverdueReminderEmail.Text.Replace("'", "''").Trim() + "', RxReadyToPickup ='" + txtSMSWillCallRxs.Text.Replace("'", "''").Trim() + "', CustomerReview ='" + txtCustomerReview.Text.Replace("'", "''").Trim() + "', DaysAfterFill ='" + txtDaysAfterFill.Text.Replace("'", "''").Trim() + "', TransferOutHours ='" + txtTransferOutHours.Text.Replace("'", "''").Trim() + "', IsCustomerReview ='" + (chkCustomerReview.Checked == true ? "1" : "0") + "', IseRxOnHoldAutoSaved ='" + (chkIseRxOnHoldAutoSaved.Checked == true ? "1" : "0") + "', eRxOnHoldAutoSaved ='" + txteRxOnHoldAutoSaved.Text.Replace("'", "''").Trim() + "', IsAutoTransferOutMessage ='" + (chkIsAutoTransferOutMessage.Checked == true ? "1" : "0") + "', AutoTransferOutMessage ='" + txtAutoTransferOutMessage.Text.Replace("'", "''").Trim() + "', ModifiedDate =getdate(), ModifiedBy='" + GlobalVariables.LoggedInUserID + "'");
                // Index 1 of cmbTextMessage means active; index 0, or "-1" when nothing is
                // selected, turns the flag off.
                GlobalVariables.SMSFacility = cmbTextMessage.SelectedIndex.ToString().Trim() == "1" ? true : false;
            }
            catch
            { }
        }
        #endregion Save Setting

        #region Get Setting
        /// <summary>
        /// Blanks every control first, so if the table has no row, the form shows defaults instead
        /// of values left from an earlier load. If an exception stops loading partway, the form is
        /// left partly filled. dtpFrom is not reset here, so it keeps its current value when the
        /// stored schedule is missing or can't be parsed. Exceptions are swallowed without a
        /// message.
        /// </summary>
        private void GetTextMessageSetting()
        {
            try
            {
                // Index 0 of both combos is the fallback kept when no settings row exists.
                cmbTextMessage.SelectedIndex = 0;
                cmbTextMessageServiceName.SelectedIndex = 0;
                txtSMSUserName.Text = "";
                txtSMSPhoneNo.Text = "";
                txtSMSApiKey.Text = "";
                txtSMSURL.Text = "";
                txtSMSPrintQText.Text = "";
                txtSMSWillCallRxs.Text = "";
                chkSMSWillCallRxs.Checked = false;
                chkAutoSendFromVQ.Checked = false;
                txtSMSBirthdayMessage.Text = "";
                chkSMSBirthdayMessages.Checked = false;
                txtSMSPromotionalMessage.Text = "";
                chkSMSPromotionalMessage.Checked = false;
                txtSMSNewPatient.Text = "";
                chkSMSNewPatient.Checked = false;
                txtTransferOutMessage.Text = "";
                chkTransferOutMessage.Checked = false;
                txtSMSNoRefillsInRefillReminder.Text = "";
                txtSMSRefillDueInRefillReminder.Text = "";
                chkSMSRefillDueInRefillReminder.Checked = false;
                chkSMSNoRefillsInRefillReminder.Checked = false;
                txtSMSMissingPatient.Text = "";
                txtChargeAccOverdueReminder.Text = "";
                txtChargeAccOverdueReminderEmail.Text = "";
                txtCustomerReview.Text = "";
                txtDaysAfterFill.Text = "";
                chkCustomerReview.Checked = false;
                txtTransferOutHours.Text = "";
                txteRxOnHoldAutoSaved.Text = "";
                chkIseRxOnHoldAutoSaved.Checked = false;
                txtAutoTransferOutMessage.Text = "";
                chkIsAutoTransferOutMessage.Checked = false;
                txtRingRxUserName.Text = "";
                txtRingRxPassword.Text = "";
                txtRingRxPhoneNo.Text = "";
                // Only the first row is read. Flags are compared as trimmed text against "1", so
                // NULL, "0" or any other value leaves the checkbox unticked.
                DataTable dt = DB.GetData("select * from Rx_SMSSetting");
                if (dt.Rows.Count > 0)
                {
                    // A stored value that is not an integer falls back to index 0 instead of
                    // stopping the whole load. An integer outside the combo's item range also
                    // throws and lands in the same fallback.
                    try
                    {
                        cmbTextMessageServiceName.SelectedIndex = Convert.ToInt32(dt.Rows[0]["TextMessageServiceName"].ToString().Trim());
                    }
                    catch
                    {
                        cmbTextMessageServiceName.SelectedIndex = 0;
                    }

                    // Sets the global flag from the stored value the same way saving does, so
                    // loading also refreshes the running program's SMS state.
                    GlobalVariables.SMSFacility = dt.Rows[0]["Active"].ToString().Trim() == "1" ? true : false;
                    if (dt.Rows[0]["Active"].ToString().Trim() == "1")
                    {
                        cmbTextMessage.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbTextMessage.SelectedIndex = 0;
                    }
                    txtSMSUserName.Text = dt.Rows[0]["UserName"].ToString().Trim();
                    txtSMSPhoneNo.Text = dt.Rows[0]["SMSPhoneNo"].ToString().Trim();
                    txtSMSApiKey.Text = dt.Rows[0]["APIKey"].ToString().Trim();
                    txtSMSURL.Text = dt.Rows[0]["Url"].ToString().Trim();
                    txtSMSPrintQText.Text = dt.Rows[0]["SMSPrintQText"].ToString().Trim();
                    txtSMSWillCallRxs.Text = dt.Rows[0]["WillCallRx"].ToString().Trim();
                    // Each if/else sets the checkbox both ways explicitly, matching only an exact
                    // trimmed "1".
                    if (dt.Rows[0]["IsWillCallRx"].ToString().Trim() == "1")
                    {
                        chkSMSWillCallRxs.Checked = true;
                    }
                    else
                    {
                        chkSMSWillCallRxs.Checked = false;
                    }

                    if (dt.Rows[0]["AutoSendFromVQ"].ToString().Trim() == "1")
                    {
                        chkAutoSendFromVQ.Checked = true;
                    }
                    else
                    {
                        chkAutoSendFromVQ.Checked = false;
                    }

                    txtSMSBirthdayMessage.Text = dt.Rows[0]["BirthdayMessage"].ToString().Trim();
                    if (dt.Rows[0]["IsBirthdayMessage"].ToString().Trim() == "1")
                    {
                        chkSMSBirthdayMessages.Checked = true;
                    }
                    else
                    {
                        chkSMSBirthdayMessages.Checked = false;
                    }
                    txtSMSPromotionalMessage.Text = dt.Rows[0]["PromotionalMessage"].ToString().Trim();
                    if (dt.Rows[0]["IsPromotionalMessage"].ToString().Trim() == "1")
                    {
                        chkSMSPromotionalMessage.Checked = true;
                    }
                    else
                    {
                        chkSMSPromotionalMessage.Checked = false;
                    }
                    // The schedule was saved as MM/dd/yyyy; an empty or unparsable value is
                    // ignored and the picker keeps its previous date.
                    try
                    {
                        dtpFrom.Value = Convert.ToDateTime(dt.Rows[0]["PromotionalMessageSchedule"].ToString().Trim());
                    }
                    catch
                    {
                    }
                    txtSMSNewPatient.Text = dt.Rows[0]["NewPatient"].ToString().Trim();
                    if (dt.Rows[0]["IsNewPatient"].ToString().Trim() == "1")
                    {
                        chkSMSNewPatient.Checked = true;
                    }
                    else
                    {
                        chkSMSNewPatient.Checked = false;
                    }
                    // The transfer out box is filled from TransferoutMessageDefault, not
                    // TransferoutMessage; saving writes the same text to both columns.
                    txtTransferOutMessage.Text = dt.Rows[0]["TransferoutMessageDefault"].ToString().Trim();
                    if (dt.Rows[0]["IsTransferoutMessage"].ToString().Trim() == "1")
                    {
                        chkTransferOutMessage.Checked = true;
                    }
                    else
                    {
                        chkTransferOutMessage.Checked = false;
                    }
                    txtSMSNoRefillsInRefillReminder.Text = dt.Rows[0]["NoRefillsInRefillReminder"].ToString().Trim();
                    txtSMSRefillDueInRefillReminder.Text = dt.Rows[0]["RefillDueInRefillReminder"].ToString().Trim();
                    if (dt.Rows[0]["IsRefillDueInRefillReminder"].ToString().Trim() == "1")
                    {
                        chkSMSRefillDueInRefillReminder.Checked = true;
                    }
                    else
                    {
                        chkSMSRefillDueInRefillReminder.Checked = false;
                    }
                    if (dt.Rows[0]["IsNoRefillInRefillReminder"].ToString().Trim() == "1")
                    {
                        chkSMSNoRefillsInRefillReminder.Checked = true;
                    }
                    else
                    {
                        chkSMSNoRefillsInRefillReminder.Checked = false;
                    }
                    txtSMSMissingPatient.Text = dt.Rows[0]["MissingPatient"].ToString().Trim();
                    txtChargeAccOverdueReminder.Text = dt.Rows[0]["ChargeAccOverdueReminder"].ToString().Trim();
                    txtChargeAccOverdueReminderEmail.Text = dt.Rows[0]["ChargeAccOverdueReminderEmail"].ToString().Trim();
                    txtCustomerReview.Text = dt.Rows[0]["CustomerReview"].ToString().Trim();
                    txtDaysAfterFill.Text = dt.Rows[0]["DaysAfterFill"].ToString().Trim();
                    txtTransferOutHours.Text = dt.Rows[0]["TransferOutHours"].ToString().Trim();
                    if (dt.Rows[0]["IsCustomerReview"].ToString().Trim() == "1")
                    {
                        chkCustomerReview.Checked = true;
                    }
                    else
                    {
                        chkCustomerReview.Checked = false;
                    }
                    if (dt.Rows[0]["IseRxOnHoldAutoSaved"].ToString().Trim() == "1")
                    {
                        chkIseRxOnHoldAutoSaved.Checked = true;
                    }
                    else
                    {
                        chkIseRxOnHoldAutoSaved.Checked = false;
                    }
                    txteRxOnHoldAutoSaved.Text = dt.Rows[0]["eRxOnHoldAutoSaved"].ToString().Trim();
                    if (dt.Rows[0]["IsAutoTransferOutMessage"].ToString().Trim() == "1")
                    {
                        chkIsAutoTransferOutMessage.Checked = true;
                    }
                    else
                    {
                        chkIsAutoTransferOutMessage.Checked = false;
                    }
                    txtAutoTransferOutMessage.Text = dt.Rows[0]["AutoTransferOutMessage"].ToString().Trim();
                    // RingRx credentials are loaded whichever service is selected; which set of
                    // boxes is editable is decided by cmbTextMessageServiceName's index.
                    txtRingRxUserName.Text = dt.Rows[0]["RingRxUserName"].ToString().Trim();
                    txtRingRxPassword.Text = dt.Rows[0]["RingRxPassword"].ToString().Trim();
                    txtRingRxPhoneNo.Text = dt.Rows[0]["RingRxPhoneNo"].ToString().Trim();
                }
            }
            catch
            { }
        }

        #endregion Get Setting

        private void txtSMSPromotionalMessage_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches text messaging on or off for every patient whose PatientType is 233, or who has
        /// no PatientType, since isnull maps NULL to 233. The direction follows cmbTextMessage:
        /// index 0 clears SMS, index 1 sets it, and any other index does nothing. Nothing changes
        /// unless the user answers Yes, and a database error is shown as a message.
        /// </summary>
        private void btnSMSRetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbTextMessage.SelectedIndex == 0)
                {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to Stop Send Text for All Retail Patient ? ") == DialogResult.Yes)
                    {
                        DB.GetData("update rx_patient set SMS=0 where isnull(PatientType,233)=233");
                        Validation.v.MsgBox("All Retail Patient removed From Send Text Functionality successfully.");
                    }
                }
                else if (cmbTextMessage.SelectedIndex == 1)
                {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to Start Send Text for All Retail Patient ? ") == DialogResult.Yes)
                    {
                        DB.GetData("update rx_patient set SMS=1 where isnull(PatientType,233)=233");
                        Validation.v.MsgBox("All Retail Patient Added For Send Text Functionality successfully.");
                    }
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Same as the retail button but for PatientType 234. Because NULL is mapped to 233,
        /// patients without a type are never touched here.
        /// </summary>
        private void btnSMSLTC_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbTextMessage.SelectedIndex == 0)
                {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to Stop Send Text for All LTC Patient ? ") == DialogResult.Yes)
                    {
                        DB.GetData("update rx_patient set SMS=0 where isnull(PatientType,233)=234");
                        Validation.v.MsgBox("All LTC Patient removed From Send Text Functionality successfully.");
                    }
                }
                else if (cmbTextMessage.SelectedIndex == 1)
                {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to Start Send Text for All LTC Patient ? ") == DialogResult.Yes)
                    {
                        DB.GetData("update rx_patient set SMS=1 where isnull(PatientType,233)=234");
                        Validation.v.MsgBox("All LTC Patient Added For Send Text Functionality successfully.");
                    }
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Character 13 is the carriage return sent by Enter; pressing it moves focus on to the API
        /// key box.
        /// </summary>
        private void txtSMSPhoneNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtSMSApiKey.Focus();
                txtSMSApiKey.Select();
            }
        }

        /// <summary>
        /// Enables only the credential boxes for the chosen fax service. Index 0 disables all four,
        /// index 1 enables the three Concord fields, and index 2 enables only the Nexiptel API key.
        /// Any other index, such as -1 when nothing is selected, leaves the enabled states as they
        /// were.
        /// </summary>
        private void cmbFaxServiceName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbFaxServiceName.SelectedIndex == 0)
                {
                    txtConcordUserID.Enabled = false;
                    txtConcordPassword.Enabled = false;
                    txtConcordFaxNo.Enabled = false;
                    txtNexiptelFaxApiKey.Enabled = false;
                }
                else if (cmbFaxServiceName.SelectedIndex == 1)
                {
                    txtConcordUserID.Enabled = true;
                    txtConcordPassword.Enabled = true;
                    txtConcordFaxNo.Enabled = true;
                    txtNexiptelFaxApiKey.Enabled = false;
                }
                else if (cmbFaxServiceName.SelectedIndex == 2)
                {
                    txtConcordUserID.Enabled = false;
                    txtConcordPassword.Enabled = false;
                    txtConcordFaxNo.Enabled = false;
                    txtNexiptelFaxApiKey.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Index 1 enables only the Shippo token; every other index, including -1, enables the four
        /// UPS fields and disables the token.
        /// </summary>
        private void cmbShippingCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbShippingCompany.SelectedIndex == 1)
                {
                    txtUPSAccessLicenseNumber.Enabled = false;
                    txtUPSUserId.Enabled = false;
                    txtUPSPassword.Enabled = false;
                    txtUPSShipperNumber.Enabled = false;
                    txtShippoAccessToken.Enabled = true;
                }
                else
                {
                    txtUPSAccessLicenseNumber.Enabled = true;
                    txtUPSUserId.Enabled = true;
                    txtUPSPassword.Enabled = true;
                    txtUPSShipperNumber.Enabled = true;
                    txtShippoAccessToken.Enabled = false;
                }
            }
            catch { }
        }

        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label269_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes every row of rx_AutoReportPrintSettings with no confirmation, then calls
        /// GetAutoReportPrintSetting. There is no try/catch here, so a database exception
        /// propagates out of this handler.
        /// </summary>
        private void btnResetAllReportSetting_Click(object sender, EventArgs e)
        {
            DB.GetData("delete from rx_AutoReportPrintSettings");
            GetAutoReportPrintSetting();
        }

        /// <summary>
        /// Runs two server-side cursor batches after a yes/no prompt. The outer finally restores
        /// the arrow cursor and returns focus to the button in every case: the user declined, the
        /// batches succeeded, or the inner catch showed an error.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to set Negative QOH OTC Item to Zero QOH ? ") == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // First pass: calls POSP_UpdateQTYInHand once for each POS_OneclickItem
                        // row. It runs before the second pass so the filter there sees whatever
                        // this procedure leaves in qty_in_hand.
                        DB.GetData("declare @recordid bigint DECLARE Cursor_UpdateQOH CURSOR FOR select recordid from POS_OneclickItem  BEGIN OPEN Cursor_UpdateQOH ; FETCH NEXT FROM Cursor_UpdateQOH INTO @recordid ;  WHILE @@FETCH_STATUS = 0 BEGIN exec dbo.POSP_UpdateQTYInHand @recordid FETCH NEXT FROM Cursor_UpdateQOH INTO @recordid ;  END  CLOSE Cursor_UpdateQOH ;  DEALLOCATE Cursor_UpdateQOH ; end ");
                        // Second pass: picks only items whose qty_in_hand, with NULL read as '0'
                        // and converted to money, is below zero. For example, -2 is picked while 0
                        // and 5 are skipped. For each item it calls POSP_Audit with the item id,
                        // its current quantity text, 0 and fixed labels, all sharing one
                        // @currentdate captured before the loop. It then calls
                        // POSP_UpdateQTYInHand again for that item.
                        DB.GetData("declare @currentdate datetime set @currentdate = GETDATE() declare @DrugID bigint declare @QOH varchar(50) DECLARE Cursor_UpdateQOH CURSOR FOR select recordid, qty_in_hand QOH from POS_OneclickItem where CONVERT(money, ISNULL(qty_in_hand, '0')) < 0 BEGIN OPEN Cursor_UpdateQOH ; FETCH NEXT FROM Cursor_UpdateQOH INTO @DrugID, @QOH; WHILE @@FETCH_STATUS = 0 BEGIN exec dbo.POSP_Audit 'ADMIN','1',@DrugID,@QOH,0,'Audit Qty From Rx Settings','Audit','1',0,0,@currentdate,'' exec dbo.POSP_UpdateQTYInHand @DrugID FETCH NEXT FROM Cursor_UpdateQOH INTO @DrugID, @QOH; END CLOSE Cursor_UpdateQOH; DEALLOCATE Cursor_UpdateQOH; end ");
                        Validation.v.MsgBox("OTC Item QOH Updated Successfully.");
                    }
                }
                catch (Exception Ex)
                {
                    Validation.v.MsgBox(Ex.Message);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                button15.Focus();
                button15.Select();
            }
        }

        private void button14_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to set All OTC Item QOH to Zero QOH ? ") == DialogResult.Yes)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Same first pass as the negative-only button.
                        DB.GetData("declare @recordid bigint DECLARE Cursor_UpdateQOH CURSOR FOR select recordid from POS_OneclickItem  BEGIN OPEN Cursor_UpdateQOH ; FETCH NEXT FROM Cursor_UpdateQOH INTO @recordid ;  WHILE @@FETCH_STATUS = 0 BEGIN exec dbo.POSP_UpdateQTYInHand @recordid FETCH NEXT FROM Cursor_UpdateQOH INTO @recordid ;  END  CLOSE Cursor_UpdateQOH ;  DEALLOCATE Cursor_UpdateQOH ; end ");
                        // Differs from the negative-only button only in the filter, != 0. So -2
                        // and 5 are both audited, while 0 and NULL (read as 0) are skipped.
                        DB.GetData("declare @currentdate datetime set @currentdate = GETDATE() declare @DrugID bigint declare @QOH varchar(50) DECLARE Cursor_UpdateQOH CURSOR FOR select recordid, qty_in_hand QOH from POS_OneclickItem where CONVERT(money, ISNULL(qty_in_hand, '0'))!= 0 BEGIN OPEN Cursor_UpdateQOH ; FETCH NEXT FROM Cursor_UpdateQOH INTO @DrugID, @QOH; WHILE @@FETCH_STATUS = 0 BEGIN exec dbo.POSP_Audit 'ADMIN','1',@DrugID,@QOH,0,'Audit Qty From Rx Settings','Audit','1',0,0,@currentdate,'' exec dbo.POSP_UpdateQTYInHand @DrugID FETCH NEXT FROM Cursor_UpdateQOH INTO @DrugID, @QOH; END CLOSE Cursor_UpdateQOH; DEALLOCATE Cursor_UpdateQOH; end ");
                        Validation.v.MsgBox("OTC Item QOH Updated Successfully.");
                    }
                }
                catch (Exception Ex)
                {
                    Validation.v.MsgBox(Ex.Message);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                button14.Focus();
                button14.Select();
            }
        }

        /// <summary>
        /// Copies this computer's name and harddiskid from GlobalVariables into the service PC
        /// boxes; nothing is saved to the database here.
        /// </summary>
        private void btnAutoPrintIncommingFaxSelectPC_Click(object sender, EventArgs e)
        {
            txtAutoRunningServicePCName.Text = GlobalVariables.ComputerName;
            txtAutoRunningServicePCID.Text = GlobalVariables.harddiskid;
        }

        /// <summary>
        /// Turns the translation checkboxes into "0"/"1" strings and writes them, with the API key,
        /// to Rx_CloudBackupSetting. It then copies the same values into GlobalVariables so the
        /// running program uses them straight away.
        /// </summary>
        private void button9_Click_1(object sender, EventArgs e)
        {
            try
            {
                string GooleTranslater = "0";
                string TranslatePatientEducation = "0";
                string TranslateLabelWarning = "0";
                string TranslateTextMessage = "0";
                if (chkGoogleTranslator.Checked == true)
                    GooleTranslater = "1";

                if (chkTranslateLabelWarning.Checked == true)
                    TranslateLabelWarning = "1";

                if (chkTranslateTextMessage.Checked == true)
                    TranslateTextMessage = "1";

                // No WHERE clause, so every row of Rx_CloudBackupSetting is updated. The key is
                // quote-doubled for the SQL literal, while the global below receives the plain
                // trimmed text.
                DB.GetData("update Rx_CloudBackupSetting set TranslateTextMessage='" + TranslateTextMessage + "',TranslatePatientEducation='" + TranslatePatientEducation + "',TranslateLabelWarning='" + TranslateLabelWarning + "',GooleTranslater='" + GooleTranslater + "',GooleTranslaterKey='" + txtGoogleAPIKey.Text.Replace("'", "''").Trim() + "'");
                GlobalVariables.TranslateTextMessage = TranslateTextMessage;
                GlobalVariables.TranslatePatientEducation = TranslatePatientEducation;
                GlobalVariables.TranslateLabelWarning = TranslateLabelWarning;
                GlobalVariables.GooleTranslater = GooleTranslater;
                GlobalVariables.GooleTranslaterKey = txtGoogleAPIKey.Text.Trim();
                Validation.v.MsgBox("Google API Key Updated successfully.");
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
            }
        }

        private void btnUpdateTransmissionService_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo's text, not its index, is stored. With no WHERE clause every
                // RX_Printing row gets it, which is what the message calls applying to all PCs.
                DB.GetData("update RX_Printing set ActiveTransmission='" + cmbActiveTransmission.Text.Replace("'", "''").Trim() + "'");
                GlobalVariables.ActiveTransmission = cmbActiveTransmission.Text.Trim();
                Validation.v.MsgBox("Transmission service updated successfully to all pc's.");
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
            }
        }

        private void label298_Click(object sender, EventArgs e)
        {
        }

        private void label318_Click(object sender, EventArgs e)
        {
        }

        private void chkTranslateTextMessage_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches the text-message credential boxes by cmbTextMessageServiceName. Index 0 enables
        /// the user name, phone, API key and URL boxes and disables the three RingRx boxes. Index 1
        /// does the reverse, and any other index changes nothing.
        /// </summary>
        private void comboBox6_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (cmbTextMessageServiceName.SelectedIndex == 0)
                {
                    txtSMSUserName.Enabled = true;
                    txtSMSPhoneNo.Enabled = true;
                    txtSMSApiKey.Enabled = true;
                    txtSMSURL.Enabled = true;
                    txtRingRxUserName.Enabled = false;
                    txtRingRxPassword.Enabled = false;
                    txtRingRxPhoneNo.Enabled = false;
                }
                else if (cmbTextMessageServiceName.SelectedIndex == 1)
                {
                    txtSMSUserName.Enabled = false;
                    txtSMSPhoneNo.Enabled = false;
                    txtSMSApiKey.Enabled = false;
                    txtSMSURL.Enabled = false;
                    txtRingRxUserName.Enabled = true;
                    txtRingRxPassword.Enabled = true;
                    txtRingRxPhoneNo.Enabled = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Saves the Kare portal settings without applying the discount card to patients.
        /// </summary>
        private void btnSaveKarePortalSetting_Click(object sender, EventArgs e)
        {
            SaveKareRxSetting(false);
        }

        /// <summary>
        /// Writes the OHM credentials, the insurance flag and the four discount card fields to
        /// every RX_Pharmacy row, then copies the three OHM values into GlobalVariables. When
        /// ApplyAllPatient is true it also calls AddKareDiscountCardInPatient, and the success
        /// message says so. Any exception is shown as a message. The update runs first, so a
        /// failure in AddKareDiscountCardInPatient comes after the pharmacy settings are already
        /// saved.
        /// </summary>
        private void SaveKareRxSetting(bool ApplyAllPatient)
        {
            try
            {
                string SendInsuranceInfoInKareTransfer = "0";
                if (chkSendInsuranceInfoInKareTransfer.Checked == true)
                    SendInsuranceInfoInKareTransfer = "1";

                DB.GetData("update RX_Pharmacy set OHMUser='" + txtOHMUser.Text.Replace("'", "''").Trim() + "', OHMPassword='" + txtOHMPassword.Text.Replace("'", "''").Trim() + "', OHMUrl='" + txtOHMUrl.Text.Replace("'", "''").Trim() + "', SendInsuranceInfoInKareTransfer='" + SendInsuranceInfoInKareTransfer + "', KareDiscountCardBIN='" + txtKareDiscountCardBIN.Text.Replace("'", "''").Trim() + "', KareDiscountCardPCN='" + txtKareDiscountCardPCN.Text.Replace("'", "''").Trim() + "', KareDiscountCardCardID='" + txtKareDiscountCardCardID.Text.Replace("'", "''").Trim() + "', KareDiscountCardGroupNo='" + txtKareDiscountCardGroupNo.Text.Replace("'", "''").Trim() + "' ");
                // The globals receive the quote-doubled text, the same form that was placed in the
                // SQL.
                GlobalVariables.OHMUser = txtOHMUser.Text.Replace("'", "''").Trim();
                GlobalVariables.OHMPassword = txtOHMPassword.Text.Replace("'", "''").Trim();
                GlobalVariables.OHMUrl = txtOHMUrl.Text.Replace("'", "''").Trim();
                if (ApplyAllPatient == true)
                {
                    AddKareDiscountCardInPatient();
                    Validation.v.MsgBox("Kare Rx Portal Setting's Updated successfully and Kare Discount card saved in all patient successfully.");
                }
                else
                {
                    Validation.v.MsgBox("Kare Rx Portal Setting's Updated successfully.");
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
            }
        }
    }
}
