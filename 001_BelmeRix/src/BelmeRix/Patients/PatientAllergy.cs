/*
 * Shows, adds and deletes one patient's allergies. GetData loads the list at Load and again after
 * each change, so the grid always reflects the table and carries fresh RecordIDs. Add inserts the
 * typed text as a text allergy; Delete removes the row under the cursor by its RecordID. PatientID
 * must be set before the form loads and must be numeric, because every query converts it with
 * Convert.ToInt64.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.Patients
{
    /// <summary>
    /// One patient's allergies (Rx_PatientAlergyMaster), opened from the allergy list, the patient
    /// management program and the Rx screen with PatientID set: a typed allergy is added as a text
    /// allergy (AlergyType 3); the chosen row is deleted.
    /// </summary>
    public class PatientAllergy : Form
    {
        public string PatientID = "";
        public DataGridView dgvAllergy;
        public TextBox txtAllergy;
        public Button btnAdd;
        public Button btnDelete;
        public Button btnClose;

        public PatientAllergy()
        {
            Text = "Patient Allergy";
            Width = 520;
            Height = 400;
            // Full-row selection makes CurrentRow the allergy the user clicked, which Delete
            // relies on.
            dgvAllergy = new DataGridView { Left = 10, Top = 10, Width = 485, Height = 270, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            txtAllergy = new TextBox { Left = 10, Top = 290, Width = 320 };
            btnAdd = new Button { Text = "Add", Left = 340, Top = 288, Width = 75 };
            btnDelete = new Button { Text = "Delete", Left = 420, Top = 288, Width = 75 };
            btnClose = new Button { Text = "Close", Left = 420, Top = 320, Width = 75 };
            btnAdd.Click += btnAdd_Click;
            btnDelete.Click += btnDelete_Click;
            btnClose.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { dgvAllergy, txtAllergy, btnAdd, btnDelete, btnClose });
            Load += (s, e) => GetData();
        }

        private void GetData()
        {
            // Type 1 shows as 'Allergy', type 2 as 'Drug' and any other value as 'Text'. Only type
            // 2 joins rx_drug, so coalesce gives the drug name for drug rows and AlergyText for
            // the rest. A drug row whose drug is missing also falls back to AlergyText. Rows are
            // ordered by RecordID, which keeps them in entry order.
            SqlCommand cmd = new SqlCommand("select ra.RecordID, case ra.AlergyType when 1 then 'Allergy' when 2 then 'Drug' else 'Text' end AllergyType, coalesce(d.Drug_Name, ra.AlergyText) Allergy from Rx_PatientAlergyMaster ra left join rx_drug d on ra.AlergyType = 2 and d.RecordID = ra.AlergyID where ra.PatientID = @PatientID order by ra.RecordID");
            cmd.Parameters.AddWithValue("@PatientID", Convert.ToInt64(PatientID));
            dgvAllergy.DataSource = DB.GetData(cmd);
            // RecordID stays in the grid, only hidden, because Delete reads it from the current
            // row.
            dgvAllergy.Columns["RecordID"].Visible = false;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text inserts nothing and returns focus to the box.
            if (txtAllergy.Text.Trim() == "")
            {
                txtAllergy.Focus();
                return;
            }
            // A text allergy refers to no master record, so AlergyID is written as 0.
            SqlCommand cmd = new SqlCommand("insert into Rx_PatientAlergyMaster (PatientID, AlergyID, AlergyType, AlergyText) values (@PatientID, 0, 3, @AlergyText)");
            cmd.Parameters.AddWithValue("@PatientID", Convert.ToInt64(PatientID));
            cmd.Parameters.AddWithValue("@AlergyText", txtAllergy.Text.Trim());
            DB.GetData(cmd);
            txtAllergy.Clear();
            GetData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, so nothing is deleted.
            if (dgvAllergy.CurrentRow == null)
            {
                return;
            }
            SqlCommand cmd = new SqlCommand("delete from Rx_PatientAlergyMaster where RecordID = @RecordID");
            // The row is deleted at once, with no confirmation, and the list is then reloaded.
            cmd.Parameters.AddWithValue("@RecordID", Convert.ToInt64(dgvAllergy.CurrentRow.Cells["RecordID"].Value));
            DB.GetData(cmd);
            GetData();
        }
    }
}
