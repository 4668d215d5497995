using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class RxTransfer
    {
        public string TransferOutRx(string drugname, string transfer_Qty, string isAllRefills, string userRID, string pharmacyId, string userRemarks, string rPH, string lASTPHARMACYQTYFILLED, string rPH_RecordID, out string newRecordID)
        {
            newRecordID = default(string);
            return Sp.Value("TransferOutRx", "@Drugname", drugname, "@Transfer_Qty", transfer_Qty, "@IsAllRefills", isAllRefills, "@UserRID", userRID, "@PharmacyId", pharmacyId, "@UserRemarks", userRemarks, "@RPH", rPH, "@LASTPHARMACYQTYFILLED", lASTPHARMACYQTYFILLED, "@RPH_RecordID", rPH_RecordID);
        }
    }
}
