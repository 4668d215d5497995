/*
 * Holds one other payer's result for an Rx, with its amounts and flags kept as strings, plus its
 * detail rows; the class also writes whole sets of them. Process clears the Rx's Rx_CobDetail and
 * Rx_Cob rows, then ProcessCOB inserts each RxCob followed by its detail rows.
 */
using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>An other payer's (COB) result for an Rx, with its amount rows (RxCobDetail).</summary>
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
        public RxCobDetail[] arrCOBDetail { get; set; }

        /// <summary>Replaces the Rx's other-payer (COB) rows with those in cobs.</summary>
        public void Process(string rphID, ArrayList cobs, string rxID)
        {
            Sp.Query("delete from Rx_CobDetail where RxID = @RxID", "@RxID", rxID);
            // Detail rows are removed before their parent rows; with an empty cobs list the Rx
            // ends with no other-payer rows at all.
            Sp.Query("delete from Rx_Cob where RxID = @RxID", "@RxID", rxID);
            ProcessCOB(rphID, cobs, rxID);
        }

        /// <summary>Adds the other-payer rows in cobs (Rx_Cob) and their detail rows (Rx_CobDetail).</summary>
        public void ProcessCOB(string rphID, ArrayList cobs, string rxID)
        {
            // Each element is cast to RxCob, so cobs must hold only RxCob objects; a null list or
            // a null element throws.
            foreach (RxCob cob in cobs)
            {
                // Stamps the caller's object, so every row lands on rxID whatever RxID it carried.
                cob.RxID = rxID;
                Sp.Insert("Rx_Cob", cob);
                if (cob.arrCOBDetail == null)
                    continue;
                foreach (RxCobDetail detail in cob.arrCOBDetail)
                {
                    if (detail != null)
                        Sp.Insert("Rx_CobDetail", detail);
                }
            }
        }
    }
}
