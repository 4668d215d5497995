using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>A claim transmission of an Rx (queue, result, authorization) and the transmit queues.</summary>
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

        /// <summary>The claims that can be reversed, found by the given way ("ReversalbyPatientName": a patient id).</summary>
        public DataTable GetAllReversalTransmission(string searchBy, string value)
        {
            return Sp.Table("GetAllReversalTransmission", "@SearchBy", searchBy, "@Value", value);
        }

        /// <summary>The Rx's patient (PatientID, PName) and billing data.</summary>
        public DataTable GetDataByRxID(string rxID)
        {
            return Sp.Table("GetDataByRxID", "@RxID", rxID);
        }

        /// <summary>Records the claim transmission (its id and authorization number) against the Rx.</summary>
        public void UpdateClaimTransID(RxTransmission transmission, string claimTransRecordID, string rphID)
        {
            Sp.Save("UpdateClaimTransID", transmission, "@ClaimTransRecordID", claimTransRecordID);
        }

        /// <summary>Queues the Rx for transmission; "Success" or the error.</summary>
        public string AddRxTransmission(RxTransmission transmission)
        {
            return Sp.Save("AddRxTransmission", transmission);
        }

        /// <summary>The transmission queue; condition is the screen's extra filter on Rxv.</summary>
        public DataSet GetAllTransmission(string queue, string condition)
        {
            return Sp.Set("GetAllTransmission", "@Queue", queue, "@Condition", condition);
        }

        /// <summary>Records the result (status) of one Rx of a multi-Rx claim.</summary>
        public void UpdateClaimMultipleTransmissionID(string checkedRecordIDs, string rxID, string status, string recordID, string userID, string isReversal, string rphID)
        {
            Sp.Table("UpdateClaimMultipleTransmissionID", "@CheckedRecordIDs", checkedRecordIDs, "@RxID", rxID, "@Status", status, "@RecordID", recordID,
                "@UserID", userID, "@IsReversal", isReversal, "@RPHID", rphID);
        }

        /// <summary>The transmitted claims found by the given way ("ReversalbyRxId": an Rx number).</summary>
        public DataSet GetAllTransmitQ(string searchBy, string rxNo, string patientID)
        {
            return Sp.Set("GetAllTransmitQ", "@SearchBy", searchBy, "@RxNo", rxNo, "@PatientID", patientID);
        }
    }
}
