using System;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.RxProcess
{
    /// <summary>The filled Rxs still waiting for their product (the drug in the vial) to be verified.</summary>
    public class ProductVerificationQ : Form
    {
        public DataGridView dgvList;

        public ProductVerificationQ()
        {
            dgvList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "dgvList" };
            Controls.Add(dgvList);
            ClientSize = new Size(900, 400);
            Text = "Product Verification Q";
            dgvList.DataSource = Sp.Query("select p.RecordID, p.RxPrintID [Rx#], pt.PName [Patient], d.Drug_Name [Drug], p.QtyFilled [Qty], p.Fill_Date [FillDate] "
                + "from RX_Process p left join RX_Patient pt on pt.RecordID = p.PatientID left join RX_Drug d on d.RecordID = p.DrugID "
                + "where p.Fill_Date is not null and p.ProductVerifiedDate is null and isnull(p.Status, 1) <> 0 order by p.Fill_Date");
        }

        /// <summary>Hides the id column and marks the Rxs filled before today.</summary>
        public void SetColColor()
        {
            if (dgvList.Columns.Contains("RecordID"))
                dgvList.Columns["RecordID"].Visible = false;
            foreach (DataGridViewRow r in dgvList.Rows)
                if (r.Cells["FillDate"].Value is DateTime && (DateTime)r.Cells["FillDate"].Value < DateTime.Today)
                    r.DefaultCellStyle.BackColor = Color.LightPink;
        }
    }
}
