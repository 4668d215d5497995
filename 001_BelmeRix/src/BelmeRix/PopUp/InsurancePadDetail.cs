/*
 * Shows, when the form loads, the accepted claim transmissions not marked reversed for the Rx
 * whose id is in RxRecordID, one grid row per claim. Each row gives the plan, BIN, PCN, COB flag,
 * billed, paid, copay, fee and cost amounts and the reimbursement basis code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.PopUp
{
    /// <summary>What each plan paid on an Rx (RxRecordID): its accepted claims that are not reversed, primary and COB, in the order billed.</summary>
    public partial class InsurancePadDetail : Form
    {
        public string RxRecordID = "";

        public InsurancePadDetail()
        {
            InitializeComponent();
        }

        private void InsurancePadDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // Left joins keep a claim even when its plan, insurance, Rx or basis row is
                // missing, with those columns null. A null IsReversed counts as not reversed. The
                // basis code comes from the rx_master row of type Basis_Of_Reimbursement whose
                // TransmitCode matches.
                SqlCommand cmd = new SqlCommand("select rx.RxPrintID Rx#, rx.Fill_Date, ins.PlanCode, ins.Plan_Bin BIN, ins.Processor_Control PCN, case act.IsCOB when 1 then 'Y' else 'N' end as 'COB', "
                    + "rx.total BilledAmt, act.AmtApprovedByIns InsPaid, act.CopayAmt Copay, act.FeesAmt Fee, act.CostAmt, m1.Code ReimbBasis, act.CreatedDate from Rx_AcceptedClaimTransmission act "
                    + "left outer join RX_InsurancePlan insp on insp.RecordID = act.PatInsPlanID left outer join RX_Insurance ins on ins.RecordID = insp.Plan_ID "
                    + "left outer join RX_Process rx on rx.RecordID = act.RxID left outer join rx_master m1 on (m1.TransmitCode = act.ReimbBasis and m1.[Type] = 'Basis_Of_Reimbursement') "
                    + "where isnull(act.IsReversed,0) != 1 and act.RxID = @RxID order by act.RecordID");
                cmd.Parameters.Add("@RxID", SqlDbType.VarChar).Value = RxRecordID;
                dgvDetail.DataSource = DB.GetData(cmd);
            }
            catch (Exception ex)
            {
                // On failure only the message is shown; the grid stays unbound and the form stays
                // open.
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
