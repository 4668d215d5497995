using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class RxCob
    {
        public string RxID { get; set; }
        public string InsurancePlanId { get; set; }
        public string ClaimTransmitID { get; set; }
        public string InternalControlNo { get; set; }
        public string IsReversed { get; set; }
        public string IsRejected { get; set; }
        public string OP_Coverage_Type { get; set; }
        public string OP_Id_Qualifier { get; set; }
        public string OP_Id { get; set; }
        public string Status { get; set; }
        public string IsClaimAcceptedUpdated { get; set; }
        public string IsCob { get; set; }
        public string CreatedBy { get; set; }
        public string AuthorizationNo { get; set; }
        public string Fees { get; set; }
        public string Cost { get; set; }
        public string Copay { get; set; }
        public string ApprovedByInsAmt { get; set; }
        public string ReimbBasis { get; set; }
        public DataTable arrCOBDetail { get; set; }

        public void Process(string rPH_RecordID, ArrayList arrCob, string rxId)
        {
            Sp.Table("RxCob_Process", "@RPH_RecordID", rPH_RecordID, "@ArrCob", arrCob, "@RxId", rxId);
        }

        public void ProcessCOB(string rPH_RecordID, ArrayList arrCob, string rxId)
        {
            Sp.Table("ProcessCOB", "@RPH_RecordID", rPH_RecordID, "@ArrCob", arrCob, "@RxId", rxId);
        }
    }
}
