/*
 * Shows the caller's dtOrder in a read-only grid where one whole row can be selected, and hands
 * back that row's RecordID in SelectedPatientID. Double-clicking a cell and the Select button take
 * the same path; Cancel or closing the window leave SelectedPatientID as it was. dtOrder is bound
 * on Load, so it must be set before the form is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// When the Rxs shipped in one parcel belong to several patients (dtOrder, one row a patient),
    /// the user picks the patient it goes to: SelectedPatientID, empty when none is picked.
    /// </summary>
    public class ShippingPatientSelection : Form
    {
        public DataTable dtOrder;
        public string SelectedPatientID = "";
        private DataGridView dgvPatient;
        private Button btnSelect;
        private Button btnCancel;

        public ShippingPatientSelection()
        {
            dgvPatient = new DataGridView { Location = new Point(12, 12), Size = new Size(760, 300), AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            btnSelect = new Button { Location = new Point(542, 320), Size = new Size(110, 27), Text = "&Select" };
            btnCancel = new Button { Location = new Point(662, 320), Size = new Size(110, 27), Text = "&Cancel" };
            dgvPatient.CellDoubleClick += (s, e) => btnSelect_Click(s, e);
            btnSelect.Click += btnSelect_Click;
            btnCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { dgvPatient, btnSelect, btnCancel });
            ClientSize = new Size(784, 360);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ship To Patient";
            // Binding waits for Load because the caller sets dtOrder after construction.
            Load += (s, e) => dgvPatient.DataSource = dtOrder;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // With no current row, e.g. an empty table, the click does nothing and the form stays
            // open.
            if (dgvPatient.CurrentRow == null) return;
            // dtOrder must have a RecordID column; its value is trimmed before it is handed back.
            SelectedPatientID = dgvPatient.CurrentRow.Cells["RecordID"].Value.ToString().Trim();
            Close();
        }
    }
}
