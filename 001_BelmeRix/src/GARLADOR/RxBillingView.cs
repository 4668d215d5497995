/*
 * Lists a patient's Rxs, newest fill first, whose copay (or total when copay is null) is above
 * zero. The caller sets recordid before load and fills the top label itself.
 */
using System;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>The patient's (recordid) Rxs with a balance left to pay; __lblTotalBalance shows the overdue total the profile passes.</summary>
    public class RxBillingView : Form
    {
        public string recordid = "";
        public Label __lblTotalBalance;
        public DataGridView dgvList;

        public RxBillingView()
        {
            __lblTotalBalance = new Label { Dock = DockStyle.Top, Name = "__lblTotalBalance" };
            dgvList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "dgvList" };
            Controls.Add(dgvList);
            Controls.Add(__lblTotalBalance);
            ClientSize = new System.Drawing.Size(800, 400);
            Text = "Rx Billing";
            Load += new EventHandler(RxBillingView_Load);
        }

        private void RxBillingView_Load(object sender, EventArgs e)
        {
            // A copay of 0 with a total of 25 is left out, since coalesce stops at the non-null 0;
            // the left join keeps Rxs whose drug row is gone, with an empty Drug.
            dgvList.DataSource = Sp.Query("select p.RxPrintID [Rx#], p.Fill_Date [FillDate], d.Drug_Name [Drug], p.Copay, p.Total from RX_Process p "
                + "left join RX_Drug d on d.RecordID = p.DrugID where p.PatientID = @ID and coalesce(p.Copay, p.Total, 0) > 0 order by p.Fill_Date desc",
                "@ID", Sp.Id(recordid));
        }
    }
}
