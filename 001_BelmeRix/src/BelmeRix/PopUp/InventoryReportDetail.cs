using System;
using System.Data;
using System.Windows.Forms;

namespace BelmeRix.PopUp
{
    /// <summary>The rows behind a line of an inventory or purchase report: the caller sets dt and shows it.</summary>
    public partial class InventoryReportDetail : Form
    {
        public DataTable dt = new DataTable();

        public InventoryReportDetail()
        {
            InitializeComponent();
        }

        private void InventoryReportDetail_Load(object sender, EventArgs e)
        {
            dgvDetail.DataSource = dt;
            lblCount.Text = "Total Records : " + dt.Rows.Count;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
