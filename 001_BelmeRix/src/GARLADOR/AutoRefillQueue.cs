using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// The automatic refill queue the unbilled queue opens for its other billing issues: the Rxs
    /// queued for automatic refill with their status (Rx_AutoRefillQueue), and the Rxs due for
    /// refill within the coming week.
    /// </summary>
    public class AutoRefillQueue : Form
    {
        /// <summary>False when the screen can't be shown.</summary>
        public bool Val = true;
        public bool FromUnbilledQueue;
        public DataGridView dgvRefillStatus;
        public DataGridView dgvFutureRefillStatus;

        public AutoRefillQueue()
        {
            Text = "Auto Refill Queue";
            ClientSize = new Size(1000, 600);
            dgvRefillStatus = new DataGridView { Dock = DockStyle.Top, Height = 300 };
            dgvFutureRefillStatus = new DataGridView { Dock = DockStyle.Fill };
            Controls.Add(dgvFutureRefillStatus);
            Controls.Add(dgvRefillStatus);
            dgvRefillStatus.DataSource = DB.GetData("select q.RecordID, p.RxPrintID [Rx#], pt.PName [Patient], d.Drug_Name [Drug], q.[Status], q.ProcessedDate, q.Remarks " +
                "from Rx_AutoRefillQueue q left join RX_Process p on p.RecordID = q.RxID left join RX_Patient pt on pt.RecordID = p.PatientID " +
                "left join RX_Drug d on d.RecordID = p.DrugID order by q.RecordID desc");
            dgvFutureRefillStatus.DataSource = new Rxprocessing().AutoRefillQueue(GlobalData.GlobalVariables.CurrentDate.AddDays(7).ToShortDateString());
        }

        /// <summary>The queue's grid setting; a processed entry (status 2) shows green, a failed one (3) red.</summary>
        public void color(DataGridView dgv)
        {
            ClsGeneral.DgvSetting(dgv, true);
            foreach (DataGridViewRow r in dgv.Rows)
            {
                string status = Convert.ToString(r.Cells["Status"].Value);
                r.DefaultCellStyle.BackColor = status == "2" ? Color.LightGreen : status == "3" ? Color.LightSalmon : Color.White;
            }
        }

        /// <summary>The due refills' grid setting.</summary>
        public void colorDgvSettingForFuture(DataGridView dgv)
        {
            ClsGeneral.DgvSetting(dgv, true, "Qty,Total,Copay", "SNo,RxS,Dis");
        }
    }
}
