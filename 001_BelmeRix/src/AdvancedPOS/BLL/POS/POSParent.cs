using System;
using GARLADOR.BLL;

namespace AdvancedPOS.BLL.POS
{
    /// <summary>The point of sale's side of an Rx: a sale given back when its claim is reversed.</summary>
    public class POSParent
    {
        private DateTime businessDate;

        public POSParent(DateTime businessDate)
        {
            this.businessDate = businessDate;
        }

        /// <summary>
        /// Records the return of the Rx's POS sale (amount, reason) on the business date; to the
        /// charge account when isReturnToChargeAccount is "1".
        /// </summary>
        public void updatePOSData(string rxID, string transactionID, int userID, decimal amount, string reason, string isReturnToChargeAccount, string remarks, string rphID)
        {
            DB.GetData("POS_ReturnRx", "@RxID", rxID, "@TransactionID", transactionID, "@UserID", userID, "@Amount", amount, "@Reason", reason,
                "@IsReturnToChargeAccount", isReturnToChargeAccount, "@Remarks", remarks, "@RPHID", rphID, "@BusinessDate", businessDate);
        }
    }
}
