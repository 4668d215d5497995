/*
 * Records a card payment whose approval number the user types, after confirming the amount. For a
 * virtual payment, the Rx_VirtualPayment row with this TrackingNumber is updated, or a new one is
 * inserted with the patient's name and contact details copied from RX_Patient. Otherwise a credit
 * row goes into pos_cashledger and every RX_Process row with the tracking number is marked paid by
 * card, both in one batch. Callers set the public fields before showing the form and read
 * IsSuccess after it closes.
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
    /// Takes a card payment on the pharmacy's card terminal for a shipment (TrackingNumber,
    /// ShippingOrderQ / ShippoShippingQ) or a virtual payment (FromVirtualPayment) and keeps it:
    /// a shipment's in the cash ledger and on its Rx, a virtual payment's in Rx_VirtualPayment.
    /// IsSuccess tells the caller it was saved.
    /// </summary>
    public partial class ShippingCreditCardPayment : Form
    {
        public string TrackingNumber = "";
        /// <summary>
        /// Defaults to "0"; it becomes the ledger's RefID and, for a new virtual payment, its
        /// PatientID column.
        /// </summary>
        public string PatientID = "0";
        /// <summary>
        /// Only prefills the amount box; the saved amount is what the box holds when Payment is
        /// clicked.
        /// </summary>
        public string PaymentAmount = "";
        public string Provider = "";
        public bool FromVirtualPayment = false;
        /// <summary>
        /// Set only after the write returns; Cancel or a failed save leave it false.
        /// </summary>
        public bool IsSuccess = false;

        public ShippingCreditCardPayment()
        {
            InitializeComponent();
        }

        private void ShippingCreditCardPayment_Load(object sender, EventArgs e)
        {
            // The provider is shown in brackets only when given, e.g. "Tracking No : 123 (UPS)".
            lblTracking.Text = "Tracking No : " + TrackingNumber + (Provider != "" ? " (" + Provider + ")" : "");
            txtAmount.Text = PaymentAmount;
        }

        private void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {
                double amount;
                // Refuses text that does not parse and any amount of zero or less; the parsed
                // double is what gets saved.
                if (!double.TryParse(txtAmount.Text.Trim(), out amount) || amount <= 0) { Validation.v.MsgBox("Invalid Payment Amount."); txtAmount.Focus(); return; }
                if (txtApproval.Text.Trim() == "") { Validation.v.MsgBox("Invalid Approval No."); txtApproval.Focus(); return; }
                SqlCommand cmd;
                if (FromVirtualPayment)
                {
                    // Whether a row already exists for this tracking number decides update or
                    // insert, so paying again overwrites that row rather than adding a second one.
                    bool known = Query("select RecordID from Rx_VirtualPayment where TrackingNumber = @ID", TrackingNumber).Rows.Count > 0;
                    DataTable pt = Query("select FName, LName, Phone, Zip, EmailID from RX_Patient where RecordID = @ID", PatientID);
                    cmd = new SqlCommand(known
                        ? "update Rx_VirtualPayment set PaymentAmount = @Amount, PayMode = 'CreditCard', PaymentReceived = 1, PaymentDate = getdate(), ApprovalNo = @Approval where TrackingNumber = @TrackingNumber"
                        : "insert into Rx_VirtualPayment (PatientID, FirstName, LastName, Phone, Zip, Email, PaymentAmount, TrackingNumber, PayMode, PaymentReceived, PaymentDate, ApprovalNo, CreatedBy) "
                        + "values (@PatientID, @FirstName, @LastName, @Phone, @Zip, @Email, @Amount, @TrackingNumber, 'CreditCard', 1, getdate(), @Approval, @CreatedBy)");
                    // The five patient columns feed the insert's parameters pairwise; with no
                    // patient row each gets "", and the update text does not use them.
                    string[] cols = { "FName", "LName", "Phone", "Zip", "EmailID" }, names = { "@FirstName", "@LastName", "@Phone", "@Zip", "@Email" };
                    for (int i = 0; i < cols.Length; i++)
                        cmd.Parameters.AddWithValue(names[i], pt.Rows.Count > 0 ? pt.Rows[0][cols[i]].ToString().Trim() : "");
                }
                else
                {
                    // The ledger row carries the amount as Credit with Debit 0, Description 16 and
                    // the approval number as Remark; the update clears nimblerx and AlbenorUpload
                    // and sets PBTPayment on every Rx under the tracking number.
                    cmd = new SqlCommand("insert into pos_cashledger (RefID, Description, ItemDesc, PaymentModeDesc, Debit, Credit, Remark, CreatedDate, CreatedBy) "
                        + "values (@PatientID, 16, @TrackingNumber, 'CreditCard', 0, @Amount, @Approval, getdate(), @CreatedBy); "
                        + "update RX_Process set nimblerx = 0, AlbenorUpload = 0, PBTPayment = 1, ShippingPayMode = 'CreditCard' where TrackingNumber = @TrackingNumber");
                }
                // These five parameters serve whichever SQL text the branch above chose.
                cmd.Parameters.AddWithValue("@PatientID", PatientID);
                cmd.Parameters.AddWithValue("@Amount", amount);
                cmd.Parameters.AddWithValue("@TrackingNumber", TrackingNumber);
                cmd.Parameters.AddWithValue("@Approval", txtApproval.Text.Trim());
                cmd.Parameters.AddWithValue("@CreatedBy", GlobalVariables.LoggedInUserID);
                // GetData runs the write; any SQL error lands in the catch, leaving IsSuccess
                // false and the form open.
                DB.GetData(cmd);
                IsSuccess = true;
                Validation.v.MsgBox("Payment Saved Successfully.");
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
