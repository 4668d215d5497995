/*
 * Shows a picker window of the software vendor ids already stored on insurance rows. The grid is
 * built in code and filled when the form loads. A double click or Enter stores the first cell of
 * the row in SWVendorId and closes the form; Escape closes it without a pick.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Picks a software vendor certification id (the ones the plans already use) for the insurance plan
    /// screen: a double click or Enter on a row sets SWVendorId and closes; "" when nothing was picked.
    /// </summary>
    public class SwVender : Form
    {
        /// <summary>
        /// Stays "" when the window closes without a pick, so callers read it after the form
        /// closes.
        /// </summary>
        public string SWVendorId = "";
        private DataGridView dgvVendor;

        public SwVender()
        {
            dgvVendor = new DataGridView();
            dgvVendor.Name = "dgvVendor";
            dgvVendor.Dock = DockStyle.Fill;
            dgvVendor.ReadOnly = true;
            // Without the new-row placeholder, every row in the grid is a stored vendor id.
            dgvVendor.AllowUserToAddRows = false;
            dgvVendor.RowHeadersVisible = false;
            dgvVendor.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvVendor.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvVendor.CellDoubleClick += new DataGridViewCellEventHandler(dgvVendor_CellDoubleClick);
            dgvVendor.KeyDown += new KeyEventHandler(dgvVendor_KeyDown);
            Controls.Add(dgvVendor);
            Text = "Software Vendor Id";
            ClientSize = new System.Drawing.Size(300, 250);
            StartPosition = FormStartPosition.CenterScreen;
            // KeyPreview lets the form receive key presses first, while Enter and Escape are still
            // handled in the grid's KeyDown.
            KeyPreview = true;
            Load += new EventHandler(SwVender_Load);
        }

        private void SwVender_Load(object sender, EventArgs e)
        {
            // Null and empty ids are excluded and duplicates are collapsed, giving one sorted
            // column headed "Vendor Id".
            dgvVendor.DataSource = GARLADOR.BLL.DB.GetData("select distinct Software_Vendor_Id as [Vendor Id] from rx_insurance where isnull(Software_Vendor_Id, '') <> '' order by Software_Vendor_Id");
        }

        private void dgvVendor_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header arrives with RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            SWVendorId = dgvVendor.Rows[e.RowIndex].Cells[0].Value.ToString().Trim();
            Close();
        }

        private void dgvVendor_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the double-click handler on the current row; Escape closes and leaves
            // SWVendorId unchanged.
            if (e.KeyCode == Keys.Enter && dgvVendor.CurrentRow != null)
                dgvVendor_CellDoubleClick(sender, new DataGridViewCellEventArgs(0, dgvVendor.CurrentRow.Index));
            else if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
