/*
 * A payment popup that writes one credit row to a charge account's transactions. The caller sets
 * the public fields and shows the form. Load displays the name and balance; for an edit it fills
 * in the amount and pay mode. Save checks the amount, then chooses the group or patient table and
 * an update or an insert from type. After the write it sets IsSaved and IsPaymentMade, which the
 * caller can read once the form closes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using GlobalData;

namespace GARLADOR.Account_Receivables
{
    /// <summary>
    /// The charge account payment popup: takes a payment (or edits one) of a patient's or a group's
    /// billing account and writes it as a credit on the account's transactions.
    /// </summary>
    public class PatientPayment : Form
    {
        public string PatientID = "";
        public string BillingID = "";
        public string PName = "";
        public string PBalance = "";
        /// <summary>
        /// If type contains "edit" in any case, the form edits a row. If it starts with lower-case
        /// "group", the group table is used; this check is case-sensitive, so "groupedit" edits the
        /// group table while "GroupEdit" edits the patient table.
        /// </summary>
        public string type = "";
        public string Paymode = "";
        /// <summary>
        /// The RecordID of the row an edit rewrites; it is not read when inserting.
        /// </summary>
        public string recordid = "";
        public string PaymentDate = "";
        public string RxAdjusted = "";
        public string AmtAdjusted = "";
        public string MailID = "";
        public bool IsMail = false;
        public string SelectedPatientForGroupPament = "";
        public bool IsFromGroupPayment = false;
        public string BalanceTillDate = "";
        public string IsPaymentMade = "0";
        public bool IsSaved = false;

        public GARLADOR.Controls.NumGARLADORCtrl txtPaymentAmt = new GARLADOR.Controls.NumGARLADORCtrl();
        public ComboBox cmbPayMode = new ComboBox();
        private Label lblPatient = new Label();
        private Button btnSave = new Button();
        private Button btnCancel = new Button();

        public PatientPayment()
        {
            Text = "Payment";
            ClientSize = new System.Drawing.Size(360, 150);
            lblPatient.SetBounds(12, 12, 330, 20);
            txtPaymentAmt.SetBounds(12, 40, 150, 25);
            cmbPayMode.SetBounds(180, 40, 160, 25);
            cmbPayMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPayMode.Items.AddRange(new object[] { "CASH", "CHECK", "CREDIT CARD" });
            cmbPayMode.SelectedIndex = 0;
            btnSave.SetBounds(180, 100, 75, 28);
            btnSave.Text = "Save";
            btnSave.Click += btnSave_Click;
            btnCancel.SetBounds(265, 100, 75, 28);
            btnCancel.Text = "Cancel";
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { lblPatient, txtPaymentAmt, cmbPayMode, btnSave, btnCancel });
            Load += PatientPayment_Load;
        }

        private void PatientPayment_Load(object sender, EventArgs e)
        {
            lblPatient.Text = PName + "   Balance: " + PBalance;
            if (type.ToLower().Contains("edit"))
            {
                // For an edit, PBalance holds the existing payment amount, so the caller must put
                // that amount there, not the account balance.
                txtPaymentAmt.textBox1.Text = PBalance;
                // A pay mode not in the list leaves the constructor's default, CASH, selected.
                int i = cmbPayMode.FindStringExact(Paymode.Trim().ToUpper());
                if (i >= 0)
                {
                    cmbPayMode.SelectedIndex = i;
                }
            }
        }

        public void btnSave_Click(object sender, EventArgs e)
        {
            decimal amount;
            // The amount must parse and be above zero. Input such as "0", "-5" or "abc" shows the
            // message and keeps the form open.
            if (!decimal.TryParse(txtPaymentAmt.textBox1.Text.Trim(), out amount) || amount <= 0)
            {
                Validation.v.MsgBox("Please enter the payment amount..!!");
                return;
            }
            // A group's payment goes to the group's transactions, a patient's to the patient's.
            string table = type.StartsWith("group") ? "RX_ChargeAccGroupTransaction" : "RX_ChargeAccTransaction";
            SqlCommand cmd = new SqlCommand();
            if (type.ToLower().Contains("edit"))
            {
                // An edit changes only the amount and the particular; the date, billing account
                // and patient stay as they were.
                cmd.CommandText = "update " + table + " set AmtCredited = @amt, Perticular = @perticular where RecordID = @id";
                cmd.Parameters.AddWithValue("@id", recordid);
            }
            else
            {
                // A new row has a debit of 0 and a credit of the amount. Status '1' keeps it
                // visible to the statement screen's filter, and both dates take the server's
                // clock.
                cmd.CommandText = "insert into " + table + " (BillingID, PatientID, Perticular, TransactionDate, AmtDebited, AmtCredited, [Status], CreatedDate, Transtype, CreatedBy) "
                    + "values (@billing, @patient, @perticular, getdate(), 0, @amt, '1', getdate(), 'Payment', @user)";
                cmd.Parameters.AddWithValue("@billing", BillingID);
                cmd.Parameters.AddWithValue("@patient", PatientID);
                cmd.Parameters.AddWithValue("@user", GlobalVariables.LoggedInUserID);
            }
            cmd.Parameters.AddWithValue("@amt", amount);
            // For example "PAYMENT BY CHECK"; the statement screen shows this text as the
            // Particular.
            cmd.Parameters.AddWithValue("@perticular", "PAYMENT BY " + cmbPayMode.Text);
            GARLADOR.BLL.DB.GetData(cmd);
            // Both flags are set only after the write returns, so a caller that sees them set
            // knows the row was written.
            IsSaved = true;
            IsPaymentMade = "1";
            Close();
        }
    }
}
