/*
 * Shows the Rx of a sent PDMP submission in a grid with a tick column, and writes revise or void
 * report files for the ticked rows. The caller must set RxId, IsDeletedRx and isrevered before the
 * form loads, because the Load handler reads them to choose the query and to enable the buttons.
 * Revise sends status "01" and Void sends "02" to Generate. Generate reads the PDMP version
 * setting once, asks PMBProcess for one file per ticked row in PMPSendManually.PdmpDirectory, and
 * sets IsResult for the caller to read after the form closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR.PMP
{
    /// <summary>
    /// The Rx of a sent PDMP file (RxId: their ids, comma-separated), from which revise or void
    /// reports are made for the ticked ones; with IsDeletedRx, the reported Rx that were deleted
    /// since, to void. IsResult tells the caller that reports were made.
    /// </summary>
    public class PMPAllRxIdRecord : Form
    {
        public string TransControlNo = "";
        public string RxId = "";
        public bool isrevered;
        public bool IsDeletedRx;
        public bool IsResult;
        readonly DataGridView dgvRx = new DataGridView { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(560, 300), AllowUserToAddRows = false };
        readonly Button btnRevise = new Button { Location = new System.Drawing.Point(335, 320), Size = new System.Drawing.Size(75, 28), Text = "&Revise" };
        readonly Button btnVoid = new Button { Location = new System.Drawing.Point(416, 320), Size = new System.Drawing.Size(75, 28), Text = "&Void" };
        readonly Button btnClose = new Button { Location = new System.Drawing.Point(497, 320), Size = new System.Drawing.Size(75, 28), Text = "&Close" };

        public PMPAllRxIdRecord()
        {
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Controls.AddRange(new Control[] { dgvRx, btnRevise, btnVoid, btnClose });
            this.Text = "PDMP Report Rx";
            this.Load += PMPAllRxIdRecord_Load;
            btnRevise.Click += (s, e) => Generate("01");
            btnVoid.Click += (s, e) => Generate("02");
            btnClose.Click += (s, e) => this.Close();
        }

        private void PMPAllRxIdRecord_Load(object sender, EventArgs e)
        {
            // Blanks and spaces are dropped, so " 12, ,15" gives the ids 12 and 15. A null RxId
            // gives an empty list.
            var ids = (RxId ?? "").Split(',').Select(i => i.Trim()).Where(i => i != "").ToList();
            // With IsDeletedRx the ids are ignored. The query then takes sent, not reversed
            // RX_PMPProcess rows whose RxID is no longer in Rx_Process, and fills the print id and
            // fill date columns with empty text. Otherwise each id gets its own parameter name
            // (@id0, @id1, …). With no ids, DefaultIfEmpty makes the clause "in (null)", which
            // matches no row and avoids an empty "in ()".
            var cmd = new System.Data.SqlClient.SqlCommand(IsDeletedRx
                ? "select distinct RxID, '' as RxPrintID, '' as Fill_Date from RX_PMPProcess where IsSent = 1 and IsReveresed = 0 and RxID not in (select RecordID from Rx_Process)"
                : "select RecordID as RxID, RxPrintID, Fill_Date from Rx_Process where RecordID in (" + string.Join(",", ids.Select((i, n) => "@id" + n).DefaultIfEmpty("null")) + ")");
            // Parameters are added only for the Rx_Process query, using the same names that were
            // built above.
            for (int n = 0; n < ids.Count && !IsDeletedRx; n++) cmd.Parameters.AddWithValue("@id" + n, ids[n]);
            DataTable dt = GARLADOR.BLL.DB.GetData(cmd);
            // The bool Select column is moved to position 0 so the grid shows it first as a check
            // box. Generate reads it back by name.
            dt.Columns.Add("Select", typeof(bool)).SetOrdinal(0);
            // Every row is set to false so that the (bool) cast in Generate never meets DBNull.
            foreach (DataRow r in dt.Rows) r["Select"] = false;
            dgvRx.DataSource = dt;
            // Revise needs an Rx that still exists in Rx_Process, so it stays off for the deleted
            // list. When isrevered is set, both buttons are off.
            btnRevise.Enabled = !isrevered && !IsDeletedRx;
            btnVoid.Enabled = !isrevered;
        }

        // Reports of the ticked Rx into the PDMP folder, in the version the pharmacy set.
        private void Generate(string status)
        {
            try
            {
                // The version stays empty when the settings table has no row or no PDMPVersion
                // column.
                DataTable setting = GARLADOR.BLL.DB.GetData("select top 1 * from RX_PhrmRxProsessing");
                string version = setting.Rows.Count > 0 && setting.Columns.Contains("PDMPVersion") ? setting.Rows[0]["PDMPVersion"].ToString().Trim() : "";
                var process = new PMBProcess("");
                // The tick state is read from the bound DataTable, not from the grid cells.
                foreach (DataRow r in ((DataTable)dgvRx.DataSource).Rows.Cast<DataRow>().Where(r => (bool)r["Select"]))
                {
                    // The name starts as today's date and is passed by ref, so the PMBProcess call
                    // can change it for each file.
                    string fileName = DateTime.Now.ToString("yyyyMMdd");
                    long id = Convert.ToInt64(r["RxID"]);
                    if (status == "01") process.GenerateReverseRequest(version, id, ref fileName, PMPSendManually.PdmpDirectory, true);
                    else process.GenerateVoidRequest(version, id, ref fileName, PMPSendManually.PdmpDirectory, true, false);
                    // IsResult stays true once any row has been processed, even if a later row
                    // throws.
                    IsResult = true;
                }
                if (IsResult) MessageBox.Show("PDMP reports made in " + PMPSendManually.PdmpDirectory, this.Text);
            }
            catch (Exception ex)
            {
                // An exception stops the loop at that row, and files already written for earlier
                // rows stay in the folder.
                MessageBox.Show(ex.Message, this.Text);
            }
        }
    }
}
