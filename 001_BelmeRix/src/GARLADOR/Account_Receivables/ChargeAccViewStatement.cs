/*
 * Shows, read-only, a patient's active charge account transactions between two dates. The caller
 * fills the public string fields before showing the form. Load checks the patient id, writes a
 * header line and runs one parameterised query. The grid is bound directly to the query's table.
 * Escape closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR.Account_Receivables
{
    /// <summary>
    /// A patient's charge account transactions (charges and payments) of the statement's date range,
    /// opened from the statement list with the patient, billing account, balance and dates.
    /// </summary>
    public class ChargeAccViewStatement : Form
    {
        public string PatientID = "";
        public string BillingID = "";
        /// <summary>
        /// Shown in the header as given; it is not recomputed from the rows.
        /// </summary>
        public string total = "";
        public string PatientName = "";
        /// <summary>
        /// fromDate and toDate are parsed with Convert.ToDateTime under the current culture; an
        /// unparsable value throws inside Load's try and is reported, leaving the grid empty.
        /// </summary>
        public string fromDate = "";
        public string toDate = "";
        public string BillDate = "";
        public string PhAddressID = "";
        private Label lblPatient;
        private DataGridView dgvTransaction;

        public ChargeAccViewStatement()
        {
            lblPatient = new Label();
            lblPatient.Name = "lblPatient";
            lblPatient.Dock = DockStyle.Top;
            lblPatient.Height = 24;
            dgvTransaction = new DataGridView();
            dgvTransaction.Name = "dgvTransaction";
            dgvTransaction.Dock = DockStyle.Fill;
            dgvTransaction.ReadOnly = true;
            dgvTransaction.AllowUserToAddRows = false;
            dgvTransaction.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Controls.Add(dgvTransaction);
            // The grid is added first, so it is docked last and its Fill takes only the space left
            // below the top label.
            Controls.Add(lblPatient);
            Text = "Charge Account Statement";
            ClientSize = new System.Drawing.Size(800, 450);
            // Lets the form see Escape even while the grid has focus.
            KeyPreview = true;
            Load += new EventHandler(ChargeAccViewStatement_Load);
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private void ChargeAccViewStatement_Load(object sender, EventArgs e)
        {
            // A non-numeric id, including the default empty string, leaves the form blank with no
            // message.
            if (!ClsGeneral.IsNumeric(PatientID))
                return;
            try
            {
                lblPatient.Text = PatientName + "   " + fromDate + " - " + toDate + "   Balance : " + total;
                // A null Status counts as active. The upper bound is the day after toDate,
                // compared with <, so every time on toDate is included: for toDate 03/31, a 03/31
                // 17:30 entry passes because it is before 04/01 00:00.
                SqlCommand cmd = new SqlCommand("select convert(varchar(10), TransactionDate, 101) as [Date], Perticular as [Particular], AmtDebited as [Charges], AmtCredited as [Payment], Remark as [Remark] " +
                    "from RX_ChargeAccTransaction where PatientID = @PatientID and isnull(Status, '1') = '1' and TransactionDate >= @From and TransactionDate < dateadd(day, 1, @To) order by TransactionDate");
                cmd.Parameters.AddWithValue("@PatientID", Convert.ToInt64(PatientID));
                cmd.Parameters.AddWithValue("@From", Convert.ToDateTime(fromDate));
                cmd.Parameters.AddWithValue("@To", Convert.ToDateTime(toDate));
                dgvTransaction.DataSource = DB.GetData(cmd);
            }
            catch (Exception ex)
            {
                // Failures are both shown to the user and logged with the pharmacy and machine
                // details.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccViewStatement", "ChargeAccViewStatement_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
    }
}
