/*
 * Builds a side-by-side table of patient versions. The table has one row per field in Fields and
 * one column per entry in selectedrecord. Each version is read with its own query: the current
 * RX_Patient row uses the first recid, and a history row uses its EditPatientID. Column headers
 * come from the matching ModifiedDate entry. All three comma lists must be set before the form
 * loads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.Patients
{
    /// <summary>
    /// Compares the patient versions checked on PatientChangeHistory field by field: selectedrecord
    /// holds their EditPatientIDs (99999999 is the current RX_Patient row, others RX_Patient_History
    /// rows), recid the patient's RecordID and ModifiedDate their dates, all comma-separated.
    /// </summary>
    public class PatientChangeHistoryPopup : Form
    {
        public string selectedrecord = "";
        public string recid = "";
        public string ModifiedDate = "";
        public DataGridView dgvHistory;
        /// <summary>
        /// This one list drives both the SELECT and the row order, so each name must exist in both
        /// RX_Patient and RX_Patient_History.
        /// </summary>
        private const string Fields = "PName,Address,City,State,Zip,Suspended,Phone,Work_Phone,Cell_Phone,ChargeAccount,DOB,SocialSecurityNo,SocialSecNo,PatientType,NursingID,Delivery,RefiilRemind,Status,EmailID";

        public PatientChangeHistoryPopup()
        {
            Text = "Patient Change History";
            Width = 700;
            Height = 500;
            dgvHistory = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            Button btnClose = new Button { Text = "Close", Dock = DockStyle.Bottom };
            btnClose.Click += (s, e) => Close();
            Controls.Add(dgvHistory);
            Controls.Add(btnClose);
            Load += (s, e) => GetData();
        }

        private void GetData()
        {
            // RemoveEmptyEntries drops blank items, so "5,,7" yields two versions; the dates are
            // split without that option.
            string[] versions = selectedrecord.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            string[] dates = ModifiedDate.Split(',');
            DataTable dt = new DataTable();
            dt.Columns.Add("Field");
            DataRow[] rows = new DataRow[versions.Length];
            for (int i = 0; i < versions.Length; i++)
            {
                SqlCommand cmd = versions[i].Trim() == "99999999"
                    ? new SqlCommand("select " + Fields + " from RX_Patient where RecordID = @RecordID")
                    : new SqlCommand("select " + Fields + " from RX_Patient_History where EditPatientID = @RecordID");
                // The current version is looked up by the first entry of recid; history versions
                // are looked up by their own id.
                cmd.Parameters.AddWithValue("@RecordID", Convert.ToInt64(versions[i].Trim() == "99999999" ? recid.Split(',')[0] : versions[i]));
                DataTable version = DB.GetData(cmd);
                // A version whose query returns no row is stored as null and shows as a blank
                // column.
                rows[i] = version.Rows.Count > 0 ? version.Rows[0] : null;
                // The "(i)" suffix keeps the headers unique, since a DataTable rejects a repeated
                // column name. Two versions from the same date get "d (0)" and "d (1)". When a
                // date is missing, the version id is used instead.
                dt.Columns.Add(versions[i].Trim() == "99999999" ? "Current" : (i < dates.Length ? dates[i] : versions[i]) + " (" + i + ")");
            }
            // The data is transposed here: each field becomes a row. Version i fills column i + 1,
            // because column 0 holds the field name.
            foreach (string field in Fields.Split(','))
            {
                DataRow dr = dt.NewRow();
                dr[0] = field;
                for (int i = 0; i < rows.Length; i++)
                {
                    // A null database value turns into "" through ToString, just like a missing
                    // version.
                    dr[i + 1] = rows[i] == null ? "" : rows[i][field].ToString();
                }
                dt.Rows.Add(dr);
            }
            dgvHistory.DataSource = dt;
        }
    }
}
