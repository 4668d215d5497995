/*
 * Keeps the list of active stored text messages. Load fills the grid, Add inserts the trimmed
 * message as active, and Delete sets the selected row's Active to 0. Each change then reloads the
 * grid, so it again shows only Active=1 rows sorted by text.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The stored text messages (Rx_TextMessagesMaster) the communication screens offer: adds one,
    /// or takes the selected one off the list (Active 0).
    /// </summary>
    public partial class AddDefaultMessages : Form
    {
        public AddDefaultMessages()
        {
            InitializeComponent();
        }

        private void AddDefaultMessages_Load(object sender, EventArgs e)
        {
            LoadMessages();
        }

        private void LoadMessages()
        {
            dgvMessages.DataSource = DB.GetData("select RecordID, TextMessage from Rx_TextMessagesMaster where Active=1 order by TextMessage");
            // RecordID stays in the grid, hidden, because Delete reads the selected row's RecordID
            // cell; dropping it from the query would break Delete.
            dgvMessages.Columns["RecordID"].Visible = false;
            dgvMessages.Columns["TextMessage"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A message of only spaces is refused; otherwise the trimmed text is stored, e.g. "
            // Ready  " becomes "Ready".
            if (txtMessage.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Message.");
                txtMessage.Focus();
                return;
            }
            SqlCommand cmd = new SqlCommand("insert into Rx_TextMessagesMaster (TextMessage, Active) values (@TextMessage, 1)");
            cmd.Parameters.AddWithValue("@TextMessage", txtMessage.Text.Trim());
            DB.GetData(cmd);
            txtMessage.Text = "";
            LoadMessages();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, so Delete stops here instead of
            // reading a cell.
            if (dgvMessages.CurrentRow == null)
            {
                Validation.v.MsgBox("No Record Selected.");
                return;
            }
            // The row is kept in the table; with Active set to 0 it falls out of LoadMessages'
            // Active=1 query.
            SqlCommand cmd = new SqlCommand("update Rx_TextMessagesMaster set Active=0 where RecordID = @RecordID");
            cmd.Parameters.AddWithValue("@RecordID", dgvMessages.CurrentRow.Cells["RecordID"].Value);
            DB.GetData(cmd);
            LoadMessages();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
