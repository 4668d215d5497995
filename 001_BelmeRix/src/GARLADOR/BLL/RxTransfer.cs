using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class RxTransfer
    {
        /// <summary>
        /// Transfers the Rx out to another pharmacy (all refills or the given quantity); returns "1"
        /// when done, with the new (transferred) Rx's id.
        /// </summary>
        public string TransferOutRx(string rxID, string transferQty, string isAllRefills, string userID, string pharmacyID, string userRemarks, string rph,
            string lastPharmacyQtyFilled, string rphID, out string newRecordID)
        {
            DataTable dt = Sp.Table("TransferOutRx", "@RxID", rxID, "@TransferQty", transferQty, "@IsAllRefills", isAllRefills, "@UserID", userID, "@PharmacyID", pharmacyID,
                "@UserRemarks", userRemarks, "@RPH", rph, "@LastPharmacyQtyFilled", lastPharmacyQtyFilled, "@RPHID", rphID);
            newRecordID = dt.Rows.Count > 0 ? dt.Rows[0]["NewRecordID"].ToString() : "0";
            return dt.Rows.Count > 0 ? dt.Rows[0]["Result"].ToString() : "0";
        }
    }
}
