using System.Data;
using System.Data.SqlClient;
using GARLADOR.ClaimProcess;

namespace GARLADOR.BLL
{
    /// <summary>Claims of a batch of Rxs sent one by one without showing the switch's replies.</summary>
    public class RxBatchRefill
    {
        /// <summary>
        /// Sends the Rx's claim (B1): it is recorded in Rx_ClaimTransmission with the reply, and
        /// the Rx's transmission updated as accepted ("2", billed) or rejected ("4"). False when no
        /// request could be built or the switch gave no reply. The RSI settings serve the RSI
        /// program's switch only.
        /// </summary>
        public bool BatchTransmission(string UserID, string RSIFilePath, string RSISetting, string RxID, string ConnectionString,
            bool SureScriptClientEnabledOnly, string ActiveTransmission)
        {
            ClaimBillingProcess cbp = new ClaimBillingProcess(BillingType.NCPDPTransmission, ConnectionString);
            string request = cbp.GenerateRequest(new[] { RxID });
            if (request.ToLower().Contains("$hlserror$"))
                return false;
            DataTable rx = new RxTransmission().GetDataByRxID(RxID);
            string planId = ClsGeneral.GetDataField(rx, "InsurancePlanID");
            string claimId = new DB().RXP_Insert_ClaimTranmission(ActiveTransmission, 0, "B1", ClsGeneral.GetDataField(rx, "PatientID"), planId, RxID, "1",
                RxID, request, request, null, ClsGeneral.GetDataField(rx, "PName"), UserID, GlobalData.GlobalVariables.RPH_RecordID);
            string response = cbp.Transmit(request);
            if (response.ToLower().Contains("$hlserror$"))
                return false;
            bool accepted = cbp.IsResponseAccepted(response, "B1", RxID, false, planId);
            SqlCommand cmd = new SqlCommand("update Rx_ClaimTransmission set Response = @Response, IsClaimAccepted = @Accepted where RecordID = @RecordID");
            cmd.Parameters.AddWithValue("@Response", response);
            cmd.Parameters.AddWithValue("@Accepted", accepted ? 1 : 0);
            cmd.Parameters.AddWithValue("@RecordID", Sp.Id(claimId));
            DB.GetData(cmd);
            RxTransmission transmission = new RxTransmission { Status = accepted ? "2" : "4", RxID = RxID, ClaimTransID = claimId, CreatedBy = UserID,
                RPHID = GlobalData.GlobalVariables.RPH_RecordID };
            transmission.UpdateClaimTransID(transmission, "0", transmission.RPHID);
            return true;
        }

        /// <summary>
        /// Fills the Rx's next refill on fillDate (the profile's Refill and Transmit Q); Message says what
        /// was done. False when it has no refill left.
        /// </summary>
        public bool BatchRefillProcess(string RPHID, string RxID, string RxPrintID, int Status, System.DateTime FillDate, out string Message)
        {
            DataTable rx = Sp.Query("select Refills, QtyFilled from RX_Process where RecordID = @ID", "@ID", Sp.Id(RxID));
            if (rx.Rows.Count == 0 || !(System.Convert.ToDecimal("0" + rx.Rows[0]["Refills"]) > 0))
            {
                Message = "no refill remaining";
                return false;
            }
            DataTable filled = DB.AutoRefillProcess(RxID, (System.Convert.ToDecimal(rx.Rows[0]["Refills"]) - 1).ToString(), rx.Rows[0]["QtyFilled"].ToString(),
                DB.GetUniqueKey(), DB.GetUniqueKey(), GlobalData.GlobalVariables.LoggedInUserID, GlobalData.GlobalVariables.RPHName, 1, Status.ToString(), 0, FillDate, RPHID);
            Message = filled.Rows.Count > 0 ? "refilled, saved in transmit q" : "not refilled";
            return filled.Rows.Count > 0;
        }
    }
}
