/*
 * Lists prescriptions of control class 2 whose fill date is later than the server's current time,
 * earliest fill first, in a read-only grid filling the window. The query runs on Load, so
 * PatientID must be set before the form is shown. A numeric PatientID goes through Sp.Id to filter
 * by patient. Any other value sends 0, which the where clause reads as every patient. After
 * binding, the id column is hidden.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    /// <summary>The future-dated narcotic Rxs (control class 2, fill date after today), of one patient when PatientID is set.</summary>
    public class FutureNarcoticRx : Form
    {
        public string PatientID = "";
        public DataGridView dgvList;

        public FutureNarcoticRx()
        {
            dgvList = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, Name = "dgvList" };
            Controls.Add(dgvList);
            ClientSize = new System.Drawing.Size(900, 400);
            Text = "Future Narcotic Rx";
            Load += new EventHandler(FutureNarcoticRx_Load);
        }

        private void FutureNarcoticRx_Load(object sender, EventArgs e)
        {
            // getdate() carries the time of day, so a class 2 fill dated later today still
            // appears.
            dgvList.DataSource = Sp.Query("select p.RecordID, p.RxPrintID [Rx#], pt.PName [Patient], d.Drug_Name [Drug], p.Fill_Date [FillDate], p.QtyFilled [Qty] "
                + "from RX_Process p join Rx_RxOther o on o.RxID = p.RecordID left join RX_Patient pt on pt.RecordID = p.PatientID "
                + "left join RX_Drug d on d.RecordID = p.DrugID where o.RxControlClass = 2 and p.Fill_Date > getdate() "
                + "and (@PatientID = 0 or p.PatientID = @PatientID) order by p.Fill_Date", "@PatientID", ClsGeneral.IsNumeric(PatientID) ? Sp.Id(PatientID) : 0L);
            dgvSetting();
        }

        /// <summary>Hides the id column of the list.</summary>
        public void dgvSetting()
        {
            // The check keeps the lookup from failing if the bound table has no such column.
            if (dgvList.Columns.Contains("RecordID"))
                dgvList.Columns["RecordID"].Visible = false;
        }
    }
}
