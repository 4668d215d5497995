/*
 * Holds the segments of an NCPDP eligibility check for the caller to fill. It writes them as one
 * request: the header, the insurance and patient segments at header level, and the pharmacy as the
 * single transaction. Replies are read through NcpdpCodec in response mode, as claim responses
 * are.
 */
using System.Collections;
using GARLADOR.ClaimProcess.Model;

namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// An NCPDP D.0 eligibility verification (E1): the caller fills the segments, GenerateRequest
    /// writes them; the reply is read like a claim response.
    /// </summary>
    public class EligibilityVerificationProcess
    {
        public string ConnectionString { get; private set; }
        public RequestTransactionHeader TransactionHeader { get; set; }
        public Insurance Insurance { get; set; }
        public Model.Patient Patient { get; set; }
        public Pharmacy Pharmacy { get; set; }

        public EligibilityVerificationProcess(string connectionString)
        {
            ConnectionString = connectionString;
            TransactionHeader = new RequestTransactionHeader { TRANSACTIONCODE = "E1" };
            Insurance = new Insurance();
            Patient = new Model.Patient();
            Pharmacy = new Pharmacy();
        }

        /// <summary>The E1 request, or "$HLSError$: ..." when a field the header needs is missing.</summary>
        public string GenerateRequest()
        {
            // The BIN and then the pharmacy NPI are checked, and a missing one returns an error
            // before anything is changed.
            if (string.IsNullOrEmpty(TransactionHeader.BINNUMBER)) return "$HLSError$: BIN number of the plan is missing";
            if (string.IsNullOrEmpty(TransactionHeader.SERVICEPROVIDERID)) return "$HLSError$: NPI of the pharmacy is missing";
            // The code and the count are forced on every call, overriding anything the caller set.
            TransactionHeader.TRANSACTIONCODE = "E1";
            TransactionHeader.TRANSACTIONCOUNT = "1";
            // The qualifier defaults to "01" only when the caller gave a provider id but no
            // qualifier.
            if (string.IsNullOrEmpty(Pharmacy.PROVIDERIDQUALIFIER) && !string.IsNullOrEmpty(Pharmacy.PROVIDERID)) Pharmacy.PROVIDERIDQUALIFIER = "01";
            return NcpdpCodec.WriteRequest(TransactionHeader, new object[] { Insurance, Patient }, new[] { new object[] { Pharmacy } });
        }

        public ArrayList ExtactRequest(string request)
        {
            return NcpdpCodec.ReadAll(request, false);
        }

        public ArrayList ExtactResponse(string response)
        {
            return NcpdpCodec.ReadAll(response, true);
        }
    }
}
