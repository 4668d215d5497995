/*
 * Shows a patient's billing addresses in a read-only grid and hands back the one chosen by
 * double-click or OK. The list is loaded when the form loads, so PatientID must be set before the
 * form is shown. Choosing an address fills BillingID, Address and Remarks and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Picks one of a patient's billing addresses (RX_Billing): the caller sets PatientID, shows the
    /// popup and, when Remarks is "Ok", reads the chosen BillingID and Address.
    /// </summary>
    public class BillingAddress : Form
    {
        public string PatientID = "";
        public string BillingID = "";
        public string Address = "";
        /// <summary>
        /// Stays empty when the form is closed without a choice.
        /// </summary>
        public string Remarks = "";
        private DataGridView dgvBilling;
        private Button btnOk;

        public BillingAddress()
        {
            Text = "Billing Address";
            Width = 640;
            Height = 320;
            StartPosition = FormStartPosition.CenterScreen;
            dgvBilling = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom };
            dgvBilling.CellDoubleClick += (s, e) => Choose();
            btnOk.Click += (s, e) => Choose();
            Controls.Add(dgvBilling);
            Controls.Add(btnOk);
            Load += BillingAddress_Load;
        }

        private void BillingAddress_Load(object sender, EventArgs e)
        {
            // Choose reads the RecordID and Address columns by name, so these aliases must stay.
            dgvBilling.DataSource = Sp.Query("select RecordID, pname as ContactName, Address, City, Zip, Phone from RX_Billing where PatientID = @PatientID order by RecordID",
                "@PatientID", PatientID);
        }

        private void Choose()
        {
            // With no row selected, for example when the list is empty, nothing is chosen and the
            // form stays open.
            if (dgvBilling.CurrentRow == null)
                return;
            BillingID = dgvBilling.CurrentRow.Cells["RecordID"].Value.ToString();
            Address = dgvBilling.CurrentRow.Cells["Address"].Value.ToString();
            Remarks = "Ok";
            Close();
        }
    }
}
