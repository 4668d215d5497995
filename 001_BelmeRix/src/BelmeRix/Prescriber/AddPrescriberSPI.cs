/*
 * Lists one prescriber's SPI rows so the user can pick one. The caller sets PrescriberRecordid and
 * shows the form, and load fills the grid from RX_PrescriberSPI. A double click on a row copies
 * its SPI into SelectedSPI and closes the form, so SelectedSPI is still "" when the form is closed
 * without a pick.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.Prescriber
{
    /// <summary>
    /// The SureScript SPIs a prescriber has (RX_PrescriberSPI); a double click picks one into
    /// SelectedSPI and closes the list.
    /// </summary>
    public class AddPrescriberSPI : Form
    {
        public string PrescriberRecordid = "";
        public string SelectedSPI = "";
        public DataGridView dgvSPI;

        public AddPrescriberSPI()
        {
            dgvSPI = new DataGridView { Name = "dgvSPI", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            dgvSPI.CellDoubleClick += dgvSPI_CellDoubleClick;
            Controls.Add(dgvSPI);
            ClientSize = new System.Drawing.Size(700, 300);
            Text = "Prescriber SPI";
            Load += AddPrescriberSPI_Load;
        }

        private void AddPrescriberSPI_Load(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("select Sure_Scripts_SPI SPI, [Address], City, [State], Zip, Phone, Fax, SS_ServiceLevel ServiceLevel, SS_ActiveStartTime ActiveStart, SS_ActiveEndTime ActiveEnd from RX_PrescriberSPI where PrescriberID = @id order by RecordID");
            // A PrescriberRecordid that IsNumeric rejects is sent as 0 instead of making
            // Convert.ToInt64 throw.
            cmd.Parameters.AddWithValue("@id", GARLADOR.ClsGeneral.IsNumeric(PrescriberRecordid) ? Convert.ToInt64(PrescriberRecordid) : 0);
            dgvSPI.DataSource = DB.GetData(cmd);
            dgvSetting();
        }

        public void dgvSetting()
        {
            // The grid builds its columns from the bound table, so the width can only be set after
            // binding, and only when an SPI column exists.
            if (dgvSPI.Columns.Contains("SPI"))
                dgvSPI.Columns["SPI"].Width = 120;
        }

        private void dgvSPI_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header arrives with row index -1.
            if (e.RowIndex < 0)
                return;
            SelectedSPI = dgvSPI.Rows[e.RowIndex].Cells["SPI"].Value.ToString().Trim();
            Close();
        }
    }
}
