using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class RxTransmission
    {
        public string Status { get; set; }
        public string RxID { get; set; }
        public int RecordId { get; set; }
        public string ClaimTransID { get; set; }
        public string AuthorizationNo { get; set; }
        public string CreatedBy { get; set; }
        public string RPHID { get; set; }
        public string PatientName { get; set; }
        public string DrugName { get; set; }

        public DataTable GetAllReversalTransmission(string reversalbyPatientName, string p2)
        {
            return Sp.Table("GetAllReversalTransmission", "@ReversalbyPatientName", reversalbyPatientName, "@P2", p2);
        }

        public DataTable GetDataByRxID(string p1)
        {
            return Sp.Table("GetDataByRxID", "@P1", p1);
        }

        public void UpdateClaimTransID(RxTransmission objRxTransmission, string claimTransRecordid, string rPH_RecordID)
        {
            Sp.Save("UpdateClaimTransID", objRxTransmission, "@ClaimTransRecordid", claimTransRecordid, "@RPH_RecordID", rPH_RecordID);
        }

        public string AddRxTransmission(RxTransmission rxTransmission)
        {
            return Sp.Save("AddRxTransmission", rxTransmission);
        }

        public DataSet GetAllTransmission(string transmission, string patientType)
        {
            return Sp.Set("GetAllTransmission", "@Transmission", transmission, "@PatientType", patientType);
        }

        public void UpdateClaimMultipleTransmissionID(string strcheckedRecordID, string rxID, string status, string recordID, string userRID, string p6, string rPH_RecordID)
        {
            Sp.Table("UpdateClaimMultipleTransmissionID", "@StrcheckedRecordID", strcheckedRecordID, "@RxID", rxID, "@Status", status, "@RecordID", recordID, "@UserRID", userRID, "@P6", p6, "@RPH_RecordID", rPH_RecordID);
        }

        public DataSet GetAllTransmitQ(string reversalbyRxId, string rxNo, string p3)
        {
            return Sp.Set("GetAllTransmitQ", "@ReversalbyRxId", reversalbyRxId, "@RxNo", rxNo, "@P3", p3);
        }
    }
}
