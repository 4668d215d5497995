using System;
using System.Windows.Forms;

namespace BelmeRix.Inventory
{
    /// <summary>
    /// The plain layout the price and invoice update lists share: a header line, a read-only grid of
    /// the rows their Load fills, and a Close button.
    /// </summary>
    public abstract class ListPopup : Form
    {
        protected Label lblHeader;
        protected DataGridView dgvList;
        private Button btnClose;

        protected ListPopup(string text)
        {
            lblHeader = new Label();
            dgvList = new DataGridView();
            btnClose = new Button();
            lblHeader.SetBounds(12, 9, 760, 20);
            dgvList.SetBounds(12, 32, 760, 400);
            dgvList.ReadOnly = true;
            dgvList.AllowUserToAddRows = false;
            btnClose.SetBounds(697, 440, 75, 25);
            btnClose.Text = "&Close";
            btnClose.Click += new EventHandler(btnClose_Click);
            ClientSize = new System.Drawing.Size(784, 476);
            Controls.AddRange(new Control[] { lblHeader, dgvList, btnClose });
            Text = text;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
