using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// The patient screen as its callers open it: the patient of an Rx (PatIDFromRx, FromRx "Add")
    /// or a patient sent from the portal (FromPortalData with its row in dtPortalData). It shows
    /// that patient's fields.
    /// </summary>
    public class Patient : Form
    {
        public string FromRx = "";
        public string PatIDFromRx = "";
        public bool FromPortalData = false;
        public DataTable dtPortalData;
        private DataGridView dgvPatient;

        public Patient()
        {
            Text = "Patient";
            Width = 600;
            Height = 500;
            dgvPatient = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            Controls.Add(dgvPatient);
            Load += Patient_Load;
        }

        private void Patient_Load(object sender, EventArgs e)
        {
            DataTable dt = FromPortalData ? dtPortalData : new Patients().GetID(PatIDFromRx);
            DataTable fields = new DataTable();
            fields.Columns.Add("Field");
            fields.Columns.Add("Value");
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataColumn c in dt.Columns)
                    fields.Rows.Add(c.ColumnName, dt.Rows[0][c].ToString());
            }
            dgvPatient.DataSource = fields;
        }
    }
}
