/*
 * Lists the PDMP reports sent for one Rx in a read-only grid. On load it reads the RX_PMPProcess
 * rows for RxID, joins RX_User to get the sender's name, and binds the table straight to
 * dgvHistory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.PopUp
{
    /// <summary>The PDMP reports sent for an Rx (RX_PMPProcess), newest first: new, revised or void, by whom and when.</summary>
    public partial class PdmpSentHistory : Form
    {
        public string RxID = "";

        public PdmpSentHistory()
        {
            InitializeComponent();
        }

        private void PdmpSentHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // TYPE 04 shows as Void, 05 as Revised, and any other code as New. The left join
                // keeps a row whose CreatedBy matches no user, with SentBy left empty. Ordering by
                // RecordId descending puts the newest report first.
                SqlCommand cmd = new SqlCommand("select RxPrintId RxNo, TransControlNo, case [TYPE] when '04' then 'Void' when '05' then 'Revised' else 'New' end TransType, u1.Username SentBy, RX_PMPProcess.CreatedDate SentDate "
                    + "from RX_PMPProcess left outer join RX_User u1 on u1.RecordID = RX_PMPProcess.CreatedBy where RXID = @RxID order by RX_PMPProcess.RecordId desc");
                cmd.Parameters.Add("@RxID", SqlDbType.VarChar).Value = RxID;
                dgvHistory.DataSource = DB.GetData(cmd);
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
