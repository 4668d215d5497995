/*
 * Records or removes a shipping payment for one tracking number. The caller fills the public
 * fields before the form loads, since Load reads TrackingNumber and PaymentAmount. Load prefills
 * the amount and date from an existing pos_cashledger row keyed by the tracking number, and
 * enables Delete only when such a row exists. Payment checks the amount and mode and, for
 * charge-account patients, writes account entries. It then inserts the ledger row, flags the
 * RX_Process rows, writes one audit row per process row and may text the patient. Delete removes
 * that data again, and the caller reads IsSuccess after the form closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static GARLADOR.Validation;
using System.Data.SqlClient;
using GARLADOR.BLL;
using GlobalData;
using GARLADOR;
using GARLADOR.ClaimProcess;

namespace BelmeRix.Administration
{
    public partial class ShippingPayment : Form
    {
        /// <summary>
        /// Scratch result of the last Controls.Find made by the focus handlers. Only its first
        /// element is used.
        /// </summary>
        private Control[] Allctrls;
        public ShippingPayment()
        {
            this.Tag = true;
            InitializeComponent();
        }
        
        public string ShippingCost = "";
        public string TrackingNumber = "";
        public string PatientID = "";
        public string PaymentAmount = "";
        public string Provider = "";
        /// <summary>
        /// Set true only after a payment or delete finishes. Load sets it back to false.
        /// </summary>
        public bool IsSuccess = false;

        /// <summary>
        /// Searches nested containers by the sender's name, because the combo sits inside panel2.
        /// The first match is highlighted, and nothing happens when no control matches.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Keyboard focus reuses the hover handlers, so a tabbed-to button looks the same as a
        /// hovered one.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            this.btnReport_MouseEnter(sender, e);
        }
        private void btnReport_Leave(object sender, EventArgs e)
        {
            this.btnReport_MouseLeave(sender, e);
        }
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Restores the button's normal look according to whether it is enabled.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void ShippingPayment_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer wires the composite control, and this also wires its inner textbox.
                // Pressing Enter while typing the amount therefore moves focus on to the mode
                // combo.
                txtPaymentAmt.textBox1.KeyPress += new KeyPressEventHandler(txtPaymentAmt_KeyPress);


                dtpPaymentDate.Value = GlobalVariables.CurrentDate;
                txtPaymentAmt.textBox1.Text = PaymentAmount;
                // Delete stays disabled unless a ledger row for this tracking number is found
                // below.
                btnDelete.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { this.btnDelete }, false);
                // ItemDesc holds the tracking number, which is the same key Payment writes and
                // Delete removes. When a row exists, its first Credit and CreatedDate replace the
                // defaults. A date that fails to convert jumps to the empty catch and skips the
                // remaining steps, including the mode preselection.
                DataTable dt = DB.GetData("select * from pos_cashledger where ItemDesc='" + TrackingNumber.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    txtPaymentAmt.textBox1.Text = dt.Rows[0]["Credit"].ToString().Trim();
                    dtpPaymentDate.Value = Convert.ToDateTime(dt.Rows[0]["CreatedDate"].ToString().Trim());
                    btnDelete.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { this.btnDelete }, true);
                }
                IsSuccess = false;
                // Index 3 is "Terminal2" in the designer's item list (0 Select, 1 CASH, 2 CHEQUE,
                // 3 Terminal2), so that mode is preselected.
                cmbPMode.SelectedIndex = 3; cmbPMode.Focus(); cmbPMode.SelectAll();
            }
            catch
            {

            }
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {
                // The amount must be numeric and not negative, so zero is accepted. On failure
                // focus returns to the amount text.
                if (!GARLADOR.ClsGeneral.IsNumeric(txtPaymentAmt.textBox1.Text.Trim()))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Payment Amount.");
                    this.txtPaymentAmt.textBox1.Focus();
                    this.txtPaymentAmt.textBox1.SelectAll();
                    return;
                }
                else if (Convert.ToDouble(txtPaymentAmt.textBox1.Text.Trim()) < 0.00)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Payment Amount.");
                    this.txtPaymentAmt.textBox1.Focus();
                    this.txtPaymentAmt.textBox1.SelectAll();
                    return;
                }
                else if (cmbPMode.SelectedIndex > 0)
                {
                    // Maps the combo text to the stored mode string. CASH stays "CASH", CHEQUE
                    // becomes "Cheque", and Terminal2, Virtual Terminal and ChargeAccount keep
                    // their text.
                    string PMode = "CASH";
                    if (cmbPMode.Text.Trim() == "CHEQUE" || cmbPMode.Text.Trim() == "CREDIT CARD" || cmbPMode.Text.Trim() == "BAD DEBT" || cmbPMode.Text.Trim() == "Terminal2" || cmbPMode.Text.Trim() == "Virtual Terminal" || cmbPMode.Text.Trim() == "ChargeAccount")
                    {
                        PMode = "Cheque";
                        if (cmbPMode.Text.Trim() == "CHEQUE")
                        {
                            PMode = "Cheque";
                        }
                        else if (cmbPMode.Text.Trim() == "CREDIT CARD")
                        {
                            PMode = "CreditCard";
                        }
                        else if (cmbPMode.Text.Trim() == "BAD DEBT")
                        {
                            PMode = "BadDebt";
                        }
                        else if (cmbPMode.Text.Trim() == "Terminal2")
                        {
                            PMode = "Terminal2";
                        }
                        else if (cmbPMode.Text.Trim() == "Virtual Terminal")
                        {
                            PMode = "Virtual Terminal";
                        }
                        else if (cmbPMode.Text.Trim() == "ChargeAccount")
                        {
                            PMode = "ChargeAccount";
                        }
                    }
                    // Empty when the patient has no active billing row. Otherwise it is the first
                    // row after sorting by isnull(IsPrimary,0) ascending, so rows with a null or 0
                    // IsPrimary come before rows with 1.
                    string BillingID = "";
                    PaymentAmount = txtPaymentAmt.textBox1.Text.Trim();
                    // A non-empty result marks the patient as a charge-account patient, which
                    // drives the three steps that follow.
                    DataTable dtChargeAcc_pt = DB.GetData("select recordid from rx_patient where RecordID='" + PatientID.Replace("'", "''") + "' and ChargeAccount=1 ");
                    DataTable dtb2 = DB.GetData("select RecordID from rx_billing where PatientID='" + PatientID.Replace("'", "''") + "' and Status=1 order by isnull(IsPrimary,0)");
                    if (dtb2.Rows.Count > 0)
                        BillingID = dtb2.Rows[0]["RecordID"].ToString().Trim();

                    // The ChargeAccount mode is compared case-insensitively and is refused for
                    // patients without a charge account.
                    if (cmbPMode.Text.Trim().ToLower() == "ChargeAccount".ToLower())
                        if (dtChargeAcc_pt.Rows.Count <= 0)
                        {
                            GARLADOR.Validation.v.MsgBox("Invalid Payment Type." + "\r\n" + "Since this patient is not in charge account");
                            cmbPMode.Focus();
                            cmbPMode.SelectAll();
                            return;
                        }

                    // For charge-account patients, a positive ShippingCost is debited whatever the
                    // mode, dated with the picker value. Remark holds the tracking number, which
                    // Delete later matches. Any failure here is ignored so the payment continues.
                    try
                    {
                        if (dtChargeAcc_pt.Rows.Count > 0)
                        {
                            if (Convert.ToDouble(ShippingCost.Trim()) > 0)
                            {
                                DB.GetData("insert into RX_ChargeAccTransaction(BillingID,Status,IsPayment,perticular,Remark,AmtDebited,AmtCredited, TransactionDate,CreatedDate,createdBy,PatientId)  values('" + BillingID.ToString().Replace("'", "''") + "','1','0','Shipping Cost for Tracking No : " + TrackingNumber.Replace("'", "''") + "','" + TrackingNumber.Replace("'", "''").Trim() + "','" + ShippingCost.Trim().Replace("'", "''") + "','0.00','" + this.dtpPaymentDate.Value + "','" + this.dtpPaymentDate.Value + "','" + GlobalVariables.LoggedInUserID + "','" + PatientID.ToString().Replace("'", "''") + "')");
                            }
                        }
                    }
                    catch
                    {

                    }
                    // Charge-account patients paying by another mode also get a credit through
                    // AccReceivable. Example: ShippingCost 12.50 paid as CASH 12.50 gives a 12.50
                    // debit and passes 12.50 as AmountCredited. Paid as ChargeAccount, only the
                    // 12.50 debit is written.
                    if (cmbPMode.Text.Trim().ToLower() != "ChargeAccount".ToLower())
                        if (dtChargeAcc_pt.Rows.Count > 0)
                        {
                            try
                            {
                                AccReceivable objAcc = new AccReceivable();
                                objAcc.RxID_Adjusted = "";
                                objAcc.RxIDsTotalAdustedAmt = "";
                                objAcc.AmountUnAdjusted = "0";
                                objAcc.AmountCredited = PaymentAmount;
                                objAcc.Perticular = "Payment by ".ToUpper() + PMode;
                                objAcc.PatientId = PatientID;
                                objAcc.PayRemark = "Shipping Payment for Tracking No : " + TrackingNumber.Replace("'", "''");
                                // PayDate is the global current date, not the picker value used
                                // for the ledger row.
                                objAcc.PayDate = GlobalData.GlobalVariables.CurrentDate.ToString();
                                objAcc.Paymode = PMode;
                                objAcc.BillingID = BillingID;
                                objAcc.CreatedBy = GlobalData.GlobalVariables.UserRID;
                                objAcc.CreditCardTransInfo = "";
                                objAcc.CCRouteID = "";
                                objAcc.Patientpayment(objAcc, "", GlobalData.GlobalVariables.RPH_RecordID);
                            }
                            catch
                            {

                            }
                        }
                    // This row is what Load finds on reopening and what Delete removes, matched
                    // through ItemDesc equal to the tracking number.
                    DB.GetData("Insert into pos_cashledger (RefID,Description,ItemDesc,PaymentModeDesc,Debit,Credit,Remark,CreatedDate,CreatedBy )  values('" + PatientID.Replace("'", "''") + "',16,'" + TrackingNumber.Replace("'", "''") + "','" + PMode + "','0.00','" + PaymentAmount.Replace("'", "''") + "','Shipping Payment','" + dtpPaymentDate.Value.ToString() + "','" + GlobalData.GlobalVariables.LoggedInUserID + "')");
                    // Also clears nimblerx and AlbenorUpload. The delete path resets only
                    // PBTPayment and ShippingPayMode.
                    DB.GetData("update RX_Process set nimblerx=0,AlbenorUpload=0,PBTPayment=1,ShippingPayMode='" + PMode + "' where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "'");
                    // Writes one audit row for each RX_Process row sharing the tracking number,
                    // with quotes stripped from the text. Each insert fails on its own without
                    // stopping the others.
                    DataTable dtRPs = DB.GetData("select Recordid from RX_Process where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "'");
                    foreach (DataRow dr in dtRPs.Rows)
                    {
                        try
                        {
                            DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(63,'" + dr["Recordid"].ToString().Trim() + "','Shipping Payment - " + TrackingNumber.Replace("'", "") + "'," + "getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                        }
                        catch
                        {
                        }
                    }
                    // Runs before the success message, and the method swallows its own errors, so
                    // a texting problem does not stop the save.
                    SendTrackingTextToPatient(TrackingNumber);
                    GARLADOR.Validation.v.MsgBox("Payment Saved Successfully.");
                    IsSuccess = true;
                    this.Close();
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Payment Mode.");
                    cmbPMode.Focus();
                    cmbPMode.SelectAll();
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any error before this point shows its message and leaves the form open with
                // IsSuccess still false. No transaction wraps the statements, so those already
                // executed stay in place.
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Texts the tracking number to the patient only when SendTrackingInfoAuto is "1" and the
        /// number is not empty. When the SMS facility is off it shows a message instead. The query
        /// keeps patients with SMS=1 linked through RX_Process to this tracking number and uses the
        /// first row. The text depends on Provider, trimmed and upper-cased, matched against three
        /// carrier names. Any other provider returns silently. The finally block restores the
        /// cursor on every return path.
        /// </summary>
        private void SendTrackingTextToPatient(string TrackingNumber)
        {
            try
            {
                try
                {
                    if (GlobalVariables.SendTrackingInfoAuto != "1")
                        return;
                    if (TrackingNumber == "")
                        return;

                    if (!GlobalData.GlobalVariables.SMSFacility)
                    {
                        GARLADOR.Validation.v.MsgBox("Send text facility is disabled..!!");
                        return;
                    }

                    DataTable dt = DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where isnull(SMS,0)=1 and RecordID in (select distinct patientid from RX_Process where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "')");
                    string LName = "";
                    string FName = "";
                    string Phone = "";
                    if (dt.Rows.Count > 0)
                    {
                        LName = dt.Rows[0]["LName"].ToString().Trim().Replace("'", "");
                        FName = dt.Rows[0]["FName"].ToString().Trim().Replace("'", "");
                        // Hyphens are removed from the phone number, so a number made only of
                        // hyphens counts as missing.
                        Phone = dt.Rows[0]["Phone"].ToString().Trim().Replace("-", "");

                        if (Phone.Replace("-", "").Trim() == "")
                        {
                            GARLADOR.Validation.v.MsgBox("Patient Shipping Phone is not found in patient master - shipping info tab.");
                            return;
                        }

                        string smsText = "";
                        if (Provider.ToUpper().Trim() == "UPS")
                        {
                            smsText = "Dear Customer, You can track your " + GlobalData.GlobalVariables.PharmacyName + " order with Tracking No " + TrackingNumber + " on the following link https://www.ups.com/track?loc=en_US&tracknum=" + TrackingNumber + "&requester=UPSHome/trackdetails Thank you";
                        }
                        else if (Provider.ToUpper().Trim() == "USPS")
                        {
                            smsText = "Dear Customer, You can track your " + GlobalData.GlobalVariables.PharmacyName + " order with Tracking No " + TrackingNumber + " on the following link https://tools.usps.com/go/TrackConfirmAction_input?origTrackNum=" + TrackingNumber + " Thank you";
                        }
                        else if (Provider.ToUpper().Trim() == "FEDEX")
                        {
                            smsText = "Dear Customer, You can track your " + GlobalData.GlobalVariables.PharmacyName + " order with Tracking No " + TrackingNumber + " on the following link https://www.fedex.com/en-in/tracking.html Thank you";
                        }
                        else
                            return; 

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        ClsGeneral.SendGeneralTextMessageManually(LName, FName, Phone.Replace("-", "").Trim(), "9", smsText);
                    }
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// The Enter key (char 13) moves focus along amount, mode, date and Payment button; this
        /// step goes from the mode to the date.
        /// </summary>
        private void cmbPMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    this.dtpPaymentDate.Focus();
                    this.dtpPaymentDate.Select();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter on the date moves focus to the Payment button.
        /// </summary>
        private void dtpPaymentDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    this.btnPayment.Focus();
                    this.btnPayment.Select();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Enter on the amount moves focus to the mode combo.
        /// </summary>
        private void txtPaymentAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    this.cmbPMode.Focus();
                    this.cmbPMode.Select();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Brackets the LIKE wildcards so they match literally, for example "AB_1%" becomes
        /// "AB[_]1[%]". "[" is replaced first so the brackets added afterwards are not escaped
        /// again.
        /// </summary>
        private static string EscapeLikePattern(string value)
        {
            return value.Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]");
        }

        /// <summary>
        /// Undoes a payment by tracking number. It removes the ledger rows, clears PBTPayment and
        /// ShippingPayMode, writes one audit row per process row, then removes the matching
        /// charge-account transactions.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DB.GetData("delete from pos_cashledger where ItemDesc='" + TrackingNumber.Replace("'", "''") + "'");
                DB.GetData("update RX_Process set PBTPayment=0,ShippingPayMode='' where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "'");
                DataTable dtRPs = DB.GetData("select Recordid from RX_Process where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "'");
                foreach (DataRow dr in dtRPs.Rows)
                {
                    try
                    {
                        DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(64,'" + dr["Recordid"].ToString().Trim() + "','Shipping Payment Deleted - " + TrackingNumber.Replace("'", "") + "'," + "getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                    }
                    catch
                    {
                    }
                }
                // Matches any charge-account transaction whose Remark contains the tracking number
                // anywhere, with no patient filter. The quotes are doubled after the LIKE
                // escaping, so the pattern stays a single SQL string.
                DB.GetData("delete from RX_ChargeAccTransaction where Remark like '%" + EscapeLikePattern(TrackingNumber).Replace("'", "''") + "%'");
                GARLADOR.Validation.v.MsgBox("Payment Deleted Successfully.");
                IsSuccess = true;
                this.Close();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
    }
}
