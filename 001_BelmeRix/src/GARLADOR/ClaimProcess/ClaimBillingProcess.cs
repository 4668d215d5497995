using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using GARLADOR.ClaimProcess.Model;

namespace GARLADOR.ClaimProcess
{
    /// <summary>How a claim reaches the switch, or what it is built for.</summary>
    public enum BillingType
    {
        RealTime,
        RESTful,
        Socket,
        NCPDPTransmission,
        B1_Inquiry,
        OutboundClaim,
        NetRx,
        REJECTAPPROVECLAIMFROMTRANSMISSION
    }

    /// <summary>
    /// Builds NCPDP D.0 billing (B1), reversal (B2) and COB requests and reads the switch's
    /// responses into segment objects (see NcpdpCodec).
    /// </summary>
    public partial class ClaimBillingProcess
    {
        public BillingType BillingType { get; private set; }
        public string ConnectionString { get; private set; }
        public RequestTransactionHeader TransactionHeader { get; set; }

        public ClaimBillingProcess(BillingType billingType, string connectionString)
        {
            BillingType = billingType;
            ConnectionString = connectionString;
            TransactionHeader = new RequestTransactionHeader { TRANSACTIONCODE = "B1" };
        }

        public ArrayList ExtactRequest(string request)
        {
            return NcpdpCodec.ReadAll(request, false);
        }

        public ArrayList ExtactResponse(string response)
        {
            return NcpdpCodec.ReadAll(response, true);
        }

        /// <summary>
        /// The read segments as text, one "Segment.FIELD : value" line each; repeated values stay
        /// joined by "#_V_S_#". msg gets the response message (segment 20), if any.
        /// </summary>
        public string WriteResponse(ArrayList segments, ref string msg)
        {
            var sb = new StringBuilder();
            foreach (object o in segments ?? new ArrayList())
                foreach (var p in o.GetType().GetProperties().Where(p => !p.Name.Contains("_") && p.PropertyType == typeof(string)))
                {
                    string v = p.GetValue(o, null) as string;
                    if (string.IsNullOrEmpty(v)) continue;
                    sb.Append(o.GetType().Name).Append('.').Append(p.Name).Append(" : ").Append(v.Trim()).Append("\r\n");
                    if (o is ResponseMessage) msg = v.Trim();
                }
            return sb.ToString();
        }

        /// <summary>
        /// True when the header was accepted and every transaction status is a paid/captured one
        /// (B1: P, D, C, Q) or an approved one (B2, E1: A, S).
        /// </summary>
        public bool CheckResponseStatus(ArrayList response, string transactionCode, string rxId, bool isCOB, string planId)
        {
            if (response == null || response.Count == 0) return false;
            var header = response.OfType<ResponseHeader>().FirstOrDefault();
            if (header != null && header.HEADERRESPONSESTATUS != "A") return false;
            var statuses = response.OfType<ResponseStatus>().Select(s => (s.TRANSACTIONRESPONSESTATUS ?? "").Trim().ToUpper()).ToList();
            string ok = (transactionCode ?? "").ToUpper() == "B1" ? "PDCQ" : "AS";
            return statuses.Count > 0 && statuses.All(s => s.Length == 1 && ok.Contains(s));
        }

        public bool IsResponseAccepted(string response, string transactionCode, string rxId, bool isCOB, string planId)
        {
            return CheckResponseStatus(ExtactResponse(response), transactionCode, rxId, isCOB, planId);
        }

        /// <summary>
        /// A reversal (B2) of a sent claim: the original header with code B2 and count 1, its
        /// insurance segment and, from its first transaction, the claim's identifying fields.
        /// </summary>
        public string CreateReverseRequest(string connectionString, DataTable dtMaster, string request, string claimTransId)
        {
            List<ArrayList> parts = NcpdpCodec.Read(request, false);
            if (parts.Count == 0) return "$HLSError$:Original claim request not found";
            var header = (RequestTransactionHeader)parts[0][0];
            header.TRANSACTIONCODE = "B2";
            header.TRANSACTIONCOUNT = "1";
            TransactionHeader = header;
            var claim = parts.Skip(1).SelectMany(p => p.OfType<Claim>()).FirstOrDefault();
            if (claim == null) return "$HLSError$:Original claim request has no claim segment";
            var reversal = new Claim
            {
                PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER = claim.PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER,
                PRESCRIPTIONSERVICEREFERENCENUMBER = claim.PRESCRIPTIONSERVICEREFERENCENUMBER,
                PRODUCTSERVICEIDQUALIFIER = claim.PRODUCTSERVICEIDQUALIFIER,
                PRODUCTSERVICEID = claim.PRODUCTSERVICEID,
                FILLNUMBER = claim.FILLNUMBER,
                OTHERCOVERAGECODE = claim.OTHERCOVERAGECODE
            };
            return NcpdpCodec.WriteRequest(header, parts[0].OfType<Insurance>().Cast<object>(), new[] { new object[] { reversal } });
        }
    }
}
