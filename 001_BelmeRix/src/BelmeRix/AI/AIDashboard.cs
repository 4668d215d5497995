using System.Windows.Forms;

namespace BelmeRix.AI
{
    /// <summary>
    /// The main window's "AI Dashboard" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class AIDashboard : Form
    {
        public DataGridView dgvAllowed;
        public DataGridView dgvNotAllowed;

        public AIDashboard()
        {
            dgvAllowed = new DataGridView { Name = "dgvAllowed", Dock = DockStyle.Top, Height = 200, ReadOnly = true, AllowUserToAddRows = false };
            dgvNotAllowed = new DataGridView { Name = "dgvNotAllowed", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Controls.Add(dgvNotAllowed);
            Controls.Add(dgvAllowed);
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "AI Dashboard";
        }

        /// <summary>The grid's look as the other lists have it.</summary>
        public void dgvSetting(DataGridView dgv)
        {
            GARLADOR.ClsGeneral.DgvSetting(dgv, false);
        }
    }
}
