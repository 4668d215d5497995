/*
 * Fills a pay-by-text form either from a saved virtual payment or from a patient's record, checks
 * the entries, asks ClsGeneral to create the pay-by-text invoice, and then writes the payment into
 * Rx_VirtualPayment. The caller sets TrackingNumber and PatientID before the form is shown,
 * because Load reads them to choose its source row. A non-empty TrackingNumber makes Send update
 * that row, and an empty one makes Send insert a new row under a freshly generated number. The
 * database is written only after the invoice call succeeds, so a refused invoice leaves no row
 * behind.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.Administration
{
    /// <summary>
    /// Sends a customer a pay-by-text link for a virtual payment (VirtualPayment): the payment
    /// of TrackingNumber again, or a new one (a patient's, when PatientID is given), kept in
    /// Rx_VirtualPayment with pay mode PBT until the payment comes in.
    /// </summary>
    public partial class VirtualPaymentPBT : Form
    {
        public string TrackingNumber = "";
        public string PatientID = "";

        public VirtualPaymentPBT()
        {
            InitializeComponent();
        }

        private void VirtualPaymentPBT_Load(object sender, EventArgs e)
        {
            try
            {
                // The patient query renames its columns to the virtual-payment names and supplies
                // an empty PaymentAmount, so the same six reads below serve both sources; an empty
                // PatientID is bound as "0".
                DataTable dt = TrackingNumber != "" ? Query("select FirstName, LastName, Phone, Zip, Email, PaymentAmount from Rx_VirtualPayment where TrackingNumber = @ID", TrackingNumber)
                    : Query("select FName FirstName, LName LastName, Phone, Zip, EmailID Email, '' PaymentAmount from RX_Patient where RecordID = @ID", PatientID == "" ? "0" : PatientID);
                // When no row matches, every box stays empty for the user to type in.
                if (dt.Rows.Count == 0) return;
                txtFirstName.Text = dt.Rows[0]["FirstName"].ToString().Trim();
                txtLastName.Text = dt.Rows[0]["LastName"].ToString().Trim();
                txtPhone.Text = dt.Rows[0]["Phone"].ToString().Trim();
                txtZip.Text = dt.Rows[0]["Zip"].ToString().Trim();
                txtEmail.Text = dt.Rows[0]["Email"].ToString().Trim();
                txtAmount.Text = dt.Rows[0]["PaymentAmount"].ToString().Trim();
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Only dashes are stripped: "555-123-4567" becomes "5551234567" and passes, while
                // "(555) 123-4567" is still 13 characters long and is refused.
                string phone = txtPhone.Text.Replace("-", "").Trim();
                double amount;
                if (txtLastName.Text.Trim() == "") { Validation.v.MsgBox("Invalid Last Name."); txtLastName.Focus(); return; }
                if (phone.Length != 10 || !ClsGeneral.IsNumeric(phone)) { Validation.v.MsgBox("Invalid Phone No."); txtPhone.Focus(); return; }
                if (!double.TryParse(txtAmount.Text.Trim(), out amount) || amount <= 0) { Validation.v.MsgBox("Invalid Payment Amount."); txtAmount.Focus(); return; }
                string tracking = TrackingNumber != "" ? TrackingNumber : ClsGeneral.GenerateUniqueIntegerID().ToString();
                string log = "";
                // The amount goes out with two decimals, so 12.5 is sent as "12.50", in two places
                // after a fixed "0.00". On false, the message returned in log is shown and nothing
                // is saved.
                if (!ClsGeneral.CreatePayByTextInvoice(tracking, txtZip.Text.Trim(), phone, "0.00", amount.ToString("0.00"), amount.ToString("0.00"), ref log))
                {
                    Validation.v.MsgBox(log);
                    return;
                }
                SqlCommand cmd = new SqlCommand(TrackingNumber != ""
                    ? "update Rx_VirtualPayment set FirstName = @FirstName, LastName = @LastName, Phone = @Phone, Zip = @Zip, Email = @Email, PaymentAmount = @Amount, PayMode = 'PBT' where TrackingNumber = @TrackingNumber"
                    : "insert into Rx_VirtualPayment (PatientID, FirstName, LastName, Phone, Zip, Email, PaymentAmount, TrackingNumber, PayMode, PaymentReceived, PaymentDate, CreatedBy) "
                    + "values (@PatientID, @FirstName, @LastName, @Phone, @Zip, @Email, @Amount, @TrackingNumber, 'PBT', 0, getdate(), @CreatedBy)");
                // Both statements share one parameter set; the update names neither @PatientID nor
                // @CreatedBy, so those two count only when inserting.
                cmd.Parameters.AddWithValue("@PatientID", PatientID == "" ? "0" : PatientID);
                cmd.Parameters.AddWithValue("@FirstName", txtFirstName.Text.Trim().ToUpper());
                cmd.Parameters.AddWithValue("@LastName", txtLastName.Text.Trim().ToUpper());
                cmd.Parameters.AddWithValue("@Phone", phone);
                cmd.Parameters.AddWithValue("@Zip", txtZip.Text.Trim());
                cmd.Parameters.AddWithValue("@Email", txtEmail.Text.Trim());
                cmd.Parameters.AddWithValue("@Amount", amount);
                cmd.Parameters.AddWithValue("@TrackingNumber", tracking);
                cmd.Parameters.AddWithValue("@CreatedBy", GlobalVariables.LoggedInUserID);
                DB.GetData(cmd);
                Validation.v.MsgBox("Payment Link Sent Successfully.");
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        static DataTable Query(string sql, string id)
        {
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@ID", id);
            return DB.GetData(cmd);
        }
    }
}
