/*
 * Shows one auto-billed invoice. On load it reads the invoice's Rx_AutoBillRx row, with the
 * patient's name, into a three-line header. It then binds the RX_Process rows whose AutoBilledID
 * is InvoiceID to the grid, in RecordID order. InvoiceID must be set before the form loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.Profile
{
    /// <summary>
    /// The billing report of one auto-billed invoice, opened from AutoBilledRxReport: the
    /// invoice's carrier and patient above, its Rxs (RxID, comma-separated) below.
    /// </summary>
    public class AutoBillReport : Form
    {
        public string PatientID = "";
        public string RxID = "";
        public string InvoiceID = "";
        public Label lblInvoice = new Label();
        public DataGridView dgvRx = new DataGridView();

        public AutoBillReport()
        {
            Text = "Auto Bill Report";
            ClientSize = new System.Drawing.Size(800, 500);
            lblInvoice.Dock = DockStyle.Top;
            lblInvoice.Height = 60;
            dgvRx.Dock = DockStyle.Fill;
            dgvRx.ReadOnly = true;
            dgvRx.AllowUserToAddRows = false;
            // The grid is added before the label so docking places the label at the top first and
            // the grid fills only the space below it. Added the other way round, the grid's top
            // rows would lie under the label.
            Controls.Add(dgvRx);
            Controls.Add(lblInvoice);
            Load += AutoBillReport_Load;
        }

        private void AutoBillReport_Load(object sender, EventArgs e)
        {
            try
            {
                SqlCommand invoice = new SqlCommand("select pt.PName, ab.CarrierName, ab.CarrierAddress, ab.Policy, ab.GroupNo from Rx_AutoBillRx ab left outer join RX_Patient pt on pt.RecordID = ab.PatientID where ab.RecordID = @InvoiceID");
                invoice.Parameters.AddWithValue("@InvoiceID", InvoiceID);
                DataTable dt = DB.GetData(invoice);
                // When no invoice row is found, the header stays empty but the grid is still
                // filled.
                if (dt.Rows.Count > 0)
                    lblInvoice.Text = "Invoice# " + InvoiceID + "   Patient: " + dt.Rows[0]["PName"] + Environment.NewLine + "Carrier: " + dt.Rows[0]["CarrierName"] + ", "
                        + dt.Rows[0]["CarrierAddress"] + Environment.NewLine + "Policy: " + dt.Rows[0]["Policy"] + "   Group#: " + dt.Rows[0]["GroupNo"];
                SqlCommand rxs = new SqlCommand("select RxPrintID as 'Rx#', Fill_Date, QtyFilled, Days from RX_Process where AutoBilledID = @InvoiceID order by RecordID");
                rxs.Parameters.AddWithValue("@InvoiceID", InvoiceID);
                dgvRx.DataSource = DB.GetData(rxs);
            }
            catch (Exception ex)
            {
                // Errors are only logged, with no message to the user, who sees the form with
                // whatever was filled before the failure.
                Errorlog.WriteError("AutoBillReport", "AutoBillReport_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName);
            }
        }
    }
}
