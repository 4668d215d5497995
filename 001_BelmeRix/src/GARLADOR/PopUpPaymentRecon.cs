/*
 * Records a manual payment reconciliation for the Rx the caller chose. The caller fills
 * SelectedRxID and SelectedRecordID with comma lists and puts the expected total in txtTotalAmt.
 * Save needs a numeric amount received. For each Rx it then writes a payment row with that Rx's
 * share, sets the status, and logs a transaction; after that it marks each listed claim. Run wraps
 * every statement in a parameterised command with @id bound to the Rx or claim id, and Status
 * tells the caller whether any Rx was processed.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Reconciles the chosen paid Rx by hand: the amount received and its check number are
    /// recorded per Rx (Rx_ReconsilePayment, each Rx its paid share), their accepted claims (SelectedRecordID) marked
    /// reconciled and the Rx set to status 13, as an 835 file does. Status is 1 when saved.
    /// </summary>
    public class PopUpPaymentRecon : Form
    {
        public string SelectedRxID = "";
        public string SelectedRecordID = "";
        public int Status;
        public Label lblTotalRx = new Label { Location = new System.Drawing.Point(130, 12), Size = new System.Drawing.Size(120, 20) };
        public TextBox txtTotalAmt = new TextBox { Location = new System.Drawing.Point(130, 40), Size = new System.Drawing.Size(120, 20), ReadOnly = true };
        public TextBox txtActualAmount = new TextBox { Location = new System.Drawing.Point(130, 68), Size = new System.Drawing.Size(120, 20) };
        public TextBox txtCheckNo = new TextBox { Location = new System.Drawing.Point(130, 96), Size = new System.Drawing.Size(120, 20) };
        readonly Button btnSave = new Button { Location = new System.Drawing.Point(94, 130), Size = new System.Drawing.Size(75, 28), Text = "&Save" };
        readonly Button btnCancel = new Button { Location = new System.Drawing.Point(175, 130), Size = new System.Drawing.Size(75, 28), Text = "&Cancel" };

        public PopUpPaymentRecon()
        {
            this.ClientSize = new System.Drawing.Size(264, 170);
            string[] labels = { "Total Rx", "Total Amount", "Actual Amount", "Check #" };
            for (int i = 0; i < labels.Length; i++)
                this.Controls.Add(new Label { Text = labels[i], Location = new System.Drawing.Point(12, 12 + 28 * i), Size = new System.Drawing.Size(110, 20) });
            this.Controls.AddRange(new Control[] { lblTotalRx, txtTotalAmt, txtActualAmount, txtCheckNo, btnSave, btnCancel });
            this.Text = "Payment Reconciliation";
            btnSave.Click += btnSave_Click;
            btnCancel.Click += (s, e) => this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal actual;
            // Only the amount received is checked. An unreadable total is not an error and is left
            // at 0.
            if (!decimal.TryParse(txtActualAmount.Text, out actual))
            {
                MessageBox.Show("Please enter the amount received..!!", this.Text);
                return;
            }
            var rxIds = Ids(SelectedRxID);
            decimal total;
            // A blank or invalid total becomes 0, which turns off the scaling below.
            decimal.TryParse(txtTotalAmt.Text, out total);
            foreach (string rxId in rxIds)
            {
                // Each Rx gets its paid amount, scaled when the amount received differs from the total.
                decimal paid;
                // Reads ApprovedByIns of the Rx. A missing row or a null value leaves paid at 0.
                decimal.TryParse(Convert.ToString(Run("select ApprovedByIns from Rx_Process where RecordID = @id", rxId).Rows.Cast<System.Data.DataRow>().Select(r => r[0]).FirstOrDefault()), out paid);
                // Share = paid × actual / total, rounded to 2 places. With total 200, actual 150
                // and paid 80, the row gets 60.00. When total is 0, the paid amount is stored as
                // it is. The extra parameters follow the id as name/value pairs.
                Run("insert into Rx_ReconsilePayment (CreatedDate, Amount, RxID, CheckNo, CretedBy) values (getdate(), @amount, @id, @check, @user)",
                    rxId, "@amount", Math.Round(total == 0 ? paid : paid * actual / total, 2).ToString(), "@check", txtCheckNo.Text.Trim(), "@user", GlobalData.GlobalVariables.LoggedInUserID);
                Run("update Rx_Process set RxStatus = '13' where RecordID = @id", rxId);
                // Each Rx also gets a ttransactions row with TransID 49 and the current user and
                // pharmacist ids.
                Run("insert into ttransactions (RefID, TransID, [Desc], CreatedDate, CreatedBy, rphid) values (@id, '49', 'Rx Reconciled', getdate(), @user, @rph)",
                    rxId, "@user", GlobalData.GlobalVariables.LoggedInUserID, "@rph", GlobalData.GlobalVariables.RPH_RecordID);
            }
            // Claims are marked only after all Rx. Every statement runs on its own, so a failure
            // part way leaves the earlier rows written.
            foreach (string recordId in Ids(SelectedRecordID))
                Run("update Rx_AcceptedClaimTransmission set ReconcileStatus = '1' where RecordID = @id", recordId);
            // Status is 1 only when at least one Rx id was given, and the form closes either way.
            Status = rxIds.Length > 0 ? 1 : 0;
            this.Close();
        }

        // The ids of a comma list, without blanks and the closing "0" some lists carry.
        static string[] Ids(string list)
        {
            // For example, "5, 7,,0" gives 5 and 7. A null list gives no ids.
            return (list ?? "").Split(',').Select(i => i.Trim()).Where(i => i != "" && i != "0").ToArray();
        }

        static System.Data.DataTable Run(string sql, string id, params string[] namesAndValues)
        {
            var cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@id", id);
            // Names and values are read two at a time. An odd trailing name is ignored and a null
            // value becomes an empty string.
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2) cmd.Parameters.AddWithValue(namesAndValues[i], namesAndValues[i + 1] ?? "");
            return GARLADOR.BLL.DB.GetData(cmd);
        }
    }
}
