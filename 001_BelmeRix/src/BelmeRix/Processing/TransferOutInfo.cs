/*
 * Shows every column of the one rx_transferin row whose RecordID is TransferRecordID, in a
 * read-only grid that fills the form. The query runs once, on Load, so TransferRecordID must be
 * set before the form is shown.
 */
using System;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.Processing
{
    /// <summary>The details of an Rx's transfer out (TransferRecordID, an rx_transferin row): where to, when, how much.</summary>
    public class TransferOutInfo : Form
    {
        public string TransferRecordID = "";
        public DataGridView dgvList;

        public TransferOutInfo()
        {
            dgvList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "dgvList" };
            Controls.Add(dgvList);
            ClientSize = new System.Drawing.Size(600, 200);
            Text = "Transfer Out Info";
            Load += new EventHandler(TransferOutInfo_Load);
        }

        private void TransferOutInfo_Load(object sender, EventArgs e)
        {
            dgvList.DataSource = Sp.Query("select * from rx_transferin where RecordID = @ID", "@ID", Sp.Id(TransferRecordID));
        }
    }
}
