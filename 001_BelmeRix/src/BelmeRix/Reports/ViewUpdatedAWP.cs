/*
 * Shows the drugs whose server AWP differs and writes the server value for the ticked ones. The
 * caller fills dtList before showing the form. Load binds a copy of it with a ticked Select column
 * in front. Update reads that bound copy, updates each ticked drug's Drug_AWP and AWPUpdatedDate,
 * then closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.Reports
{
    /// <summary>
    /// The drugs whose AWP on the server differs from theirs (dtList: SNo, DrugID, NDC, DrugName,
    /// AcqCost, CurrentAWP, ServerAWP); Update takes the server's AWP into the checked drugs.
    /// </summary>
    public class ViewUpdatedAWP : Form
    {
        public DataTable dtList;
        private DataGridView dgvList;
        private Button btnUpdate;
        private Button btnClose;

        public ViewUpdatedAWP()
        {
            dgvList = new DataGridView();
            btnUpdate = new Button();
            btnClose = new Button();
            dgvList.SetBounds(12, 12, 660, 360);
            dgvList.AllowUserToAddRows = false;
            btnUpdate.SetBounds(516, 380, 75, 25);
            btnUpdate.Text = "&Update";
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            btnClose.SetBounds(597, 380, 75, 25);
            btnClose.Text = "&Close";
            btnClose.Click += new EventHandler(btnClose_Click);
            ClientSize = new System.Drawing.Size(684, 416);
            Controls.AddRange(new Control[] { dgvList, btnUpdate, btnClose });
            Text = "Updated AWP";
            Load += new EventHandler(ViewUpdatedAWP_Load);
        }

        private void ViewUpdatedAWP_Load(object sender, EventArgs e)
        {
            // A copy is taken so the added Select column and the user's ticks never reach the
            // caller's dtList.
            DataTable dt = dtList.Copy();
            // A bool column shows as a checkbox in the grid, and SetOrdinal(0) puts it first.
            dt.Columns.Add("Select", typeof(bool)).SetOrdinal(0);
            foreach (DataRow dr in dt.Rows)
                dr["Select"] = true;
            dgvList.DataSource = dt;
            // DrugID is only hidden, not removed; btnUpdate_Click still reads it from the bound
            // table to find the row to update.
            dgvList.Columns["DrugID"].Visible = false;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            foreach (DataRow dr in ((DataTable)dgvList.DataSource).Rows)
            {
                long id;
                // Unticked rows, and rows whose DrugID is not a whole number, are skipped with no
                // message.
                if (!(bool)dr["Select"] || !long.TryParse(dr["DrugID"].ToString(), out id))
                    continue;
                SqlCommand cmd = new SqlCommand("update rx_drug set Drug_AWP = @AWP, AWPUpdatedDate = getdate() where RecordID = @RecordID");
                // The AWP is sent as the cell's text, so SQL Server converts it to the column's
                // type.
                cmd.Parameters.AddWithValue("@AWP", dr["ServerAWP"].ToString());
                cmd.Parameters.AddWithValue("@RecordID", id);
                // Each ticked drug is updated by its own statement, one call per row.
                DB.GetData(cmd);
            }
            // The message appears even when no row was ticked and nothing was written.
            Validation.v.MsgBox("AWP updated successfully.");
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
