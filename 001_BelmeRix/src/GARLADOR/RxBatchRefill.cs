using System;
using System.Data;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    /// <summary>Refills an Rx in one step (the profile's Refill and Transmit Q).</summary>
    public class RxBatchRefill
    {
        /// <summary>Fills the Rx's next refill on fillDate; Message says what was done. False when it has no refill left.</summary>
        public bool BatchRefillProcess(string rphID, string rxID, string rxPrintID, int status, DateTime fillDate, out string Message)
        {
            DataTable dtRx = Sp.Query("select Refills, QtyFilled from RX_Process where RecordID = @ID", "@ID", Sp.Id(rxID));
            if (dtRx.Rows.Count == 0 || !(Convert.ToDecimal("0" + dtRx.Rows[0]["Refills"]) > 0))
            {
                Message = "no refill remaining";
                return false;
            }
            DataTable dtNew = DB.AutoRefillProcess(rxID, (Convert.ToDecimal(dtRx.Rows[0]["Refills"]) - 1).ToString(), dtRx.Rows[0]["QtyFilled"].ToString(),
                DB.GetUniqueKey(), DB.GetUniqueKey(), GlobalVariables.LoggedInUserID, GlobalVariables.RPHName, 1, status.ToString(), 0, fillDate, rphID);
            Message = dtNew.Rows.Count > 0 ? "refilled, saved in transmit q" : "not refilled";
            return dtNew.Rows.Count > 0;
        }
    }
}
