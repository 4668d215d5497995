using System;
using System.Data;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// A vaccination request's details: the caller sets dtPatient (the patient's row) and dtDetail
    /// (the screening questions as ColName, ColVal) and shows it.
    /// </summary>
    public class VaccEasyDetails : Form
    {
        public DataTable dtPatient;
        public DataTable dtDetail;
        private DataGridView dgvPatient;
        private DataGridView dgvDetail;

        public VaccEasyDetails()
        {
            Text = "Vaccination Details";
            ClientSize = new System.Drawing.Size(800, 560);
            dgvPatient = new DataGridView { Dock = DockStyle.Top, Height = 200, ReadOnly = true, AllowUserToAddRows = false };
            dgvDetail = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            Controls.Add(dgvDetail);
            Controls.Add(dgvPatient);
            Load += VaccEasyDetails_Load;
        }

        /// <summary>The patient's fields one a line, then the answers.</summary>
        private void VaccEasyDetails_Load(object sender, EventArgs e)
        {
            DataTable fields = new DataTable();
            fields.Columns.Add("Field");
            fields.Columns.Add("Value");
            foreach (DataColumn c in dtPatient.Columns)
                fields.Rows.Add(c.ColumnName, dtPatient.Rows[0][c].ToString());
            dgvPatient.DataSource = fields;
            dgvDetail.DataSource = dtDetail;
        }
    }
}
