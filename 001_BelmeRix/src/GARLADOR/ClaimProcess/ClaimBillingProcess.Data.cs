/*
 * Turns stored prescription data into NCPDP billing requests and sends them to the claim switch.
 * GenerateRequest loads five tables for each Rx (Rx, patient, plan joined with its payer, drug,
 * prescriber) through Row and Plan and hands them to BuildRequest. The segment builders there read
 * single fields through Field and encode them with Date, Amount and Money before NcpdpCodec writes
 * the text. CreateCOBRequest instead rereads an earlier request and its response and rewrites them
 * for the next payer. Both set the shared TransactionHeader property before writing, so it holds
 * the header of the last request built. Failures come back as strings starting with "$HLSError$"
 * rather than as exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GARLADOR.ClaimProcess.Model;

namespace GARLADOR.ClaimProcess
{
    using Patient = GARLADOR.ClaimProcess.Model.Patient;

    public partial class ClaimBillingProcess
    {
        /// <summary>
        /// Every segment builder below does its lookups and text cleanup through this one instance.
        /// </summary>
        readonly General _General = new General();

        /// <summary>
        /// A claim to the next payer: the previous request, sent to the new plan, with a COB
        /// segment carrying what the previous payer paid (from its response). part "HeaderOnly"
        /// gives the header and header-level segments with "$NO$" as the transaction count,
        /// "ClaimsOnly" the transaction part alone, anything else the whole request.
        /// </summary>
        public string CreateCOBRequest(string connectionString, DataTable dtMaster, string rxId, string claimTransId, string newPatInsPlanId, string previousRequest, string previousResponse, string part)
        {
            // Read gives the header part at index 0 (the header object first, then the
            // header-level segments) and one list per transaction after it. Fewer than two parts
            // means there is no transaction to copy.
            List<ArrayList> request = NcpdpCodec.Read(previousRequest, false);
            if (request.Count < 2) return "$HLSError$:Previous claim request not found";
            var header = (RequestTransactionHeader)request[0][0];
            // Falls back to an empty Insurance so the plan fields below can still be set when the
            // old request's header part had none.
            var insurance = request[0].OfType<Insurance>().FirstOrDefault() ?? new Insurance();
            var plan = ReadPlan(newPatInsPlanId);
            // Taken before the header gets the new plan's BIN, so the COB segment names the payer
            // that answered first.
            var previousPayer = header.BINNUMBER;
            // When the new plan id finds no row, the header and insurance keep the previous
            // payer's values.
            if (plan != null)
            {
                header.BINNUMBER = plan["Plan_Bin"];
                header.PROCESSORCONTROLNUMBER = plan["Processor_Control"];
                insurance.CARDHOLDERID = plan["CardID"];
                insurance.GROUPID = plan["GroupNo"];
                insurance.PERSONCODE = plan["PersonCode"];
            }
            // Kept on the instance, as BuildRequest does, so callers can read the header of the
            // last request built.
            TransactionHeader = header;
            ArrayList response = ExtactResponse(previousResponse);
            var pricing = response.OfType<ResponsePricing>().FirstOrDefault() ?? new ResponsePricing();
            var status = response.OfType<ResponseStatus>().FirstOrDefault() ?? new ResponseStatus();
            // Only status "R" counts as a rejection. Any other status, or no status segment at
            // all, is reported as paid, with amounts.
            bool rejected = (status.TRANSACTIONRESPONSESTATUS ?? "").Trim() == "R";
            var cob = new Coordination_Of_Benefits_Other_Payments
            {
                COORDINATIONOFBENEFITSOTHERPAYMENTSCOUNT = "1",
                OTHERPAYERCOVERAGETYPE = "01",
                OTHERPAYERIDQUALIFIER = "03",
                OTHERPAYERID = previousPayer,
                OTHERPAYERDATE = header.DATEOFSERVICE,
                INTERNALCONTROLNUMBER = status.INTERNALCONTROLNUMBER
            };
            if (rejected)
            {
                cob.OTHERPAYERREJECTCOUNT = "1";
                // Repeated reject codes come joined by NcpdpCodec.ValueSeparator. Only the first
                // is sent, which matches the reject count of 1.
                cob.OTHERPAYERREJECTCODE = (status.REJECTCODE ?? "").Split(new[] { NcpdpCodec.ValueSeparator }, StringSplitOptions.None)[0];
            }
            else
            {
                cob.OTHERPAYERAMOUNTPAIDCOUNT = "1";
                cob.OTHERPAYERAMOUNTPAIDQUALIFIER = "07";
                // Both amounts are copied as text straight from the response's pricing segment,
                // without going through Money.
                cob.OTHERPAYERAMOUNTPAID = pricing.TOTALAMOUNTPAID;
                cob.OTHERPAYERPATIENTRESPONSIBILITYAMOUNTCOUNT = "1";
                cob.OTHERPAYERPATIENTRESPONSIBILITYAMOUNTQUALIFIER = "06";
                cob.OTHERPAYERPATIENTRESPONSIBILITYAMOUNT = pricing.PATIENTPAYAMOUNT;
            }
            var transaction = new List<object>();
            // Only the first transaction of the previous request is carried over.
            foreach (object o in request[1])
            {
                // Any COB segment of the previous request is dropped, so the new one is the only
                // COB segment after the claim.
                if (o is Coordination_Of_Benefits_Other_Payments) continue;
                // The other coverage code becomes 3 after a rejection and 2 after a payment. The
                // new COB segment is placed right after the claim.
                if (o is Claim) ((Claim)o).OTHERCOVERAGECODE = rejected ? "3" : "2";
                transaction.Add(o);
                if (o is Claim) transaction.Add(cob);
            }
            // Skip(1) leaves out the header object itself. The Select puts the updated insurance
            // object wherever the header part held one.
            string full = NcpdpCodec.WriteRequest(header, request[0].Cast<object>().Skip(1).Select(o => o is Insurance ? insurance : o), new[] { transaction });
            // The transaction part starts at the first group separator. Splitting there gives the
            // header and claims parts that callers can ask for separately.
            int groupAt = full.IndexOf(NcpdpCodec.GS);
            if (part == "ClaimsOnly") return full.Substring(groupAt);
            if (part == "HeaderOnly")
            {
                string head = full.Substring(0, groupAt);
                // Replaces the single character at index 20 of the header text with the "$NO$"
                // marker and keeps the rest as written.
                return head.Substring(0, 20) + "$NO$" + head.Substring(21);
            }
            return full;
        }

        /// <summary>
        /// A billing request (B1) for up to four Rx of one patient and plan, read from the
        /// database. Failure comes back as "$HLSError$: ...".
        /// </summary>
        public string GenerateRequest(string[] rxIds, bool isCOBSegment = false)
        {
            // An empty selection or more than four Rx is refused before any database read.
            if (rxIds == null || rxIds.Length == 0) return "$HLSError$: No Rx selected";
            if (rxIds.Length > 4) return "$HLSError$: At most 4 Rx go in one claim";
            var rows = new List<DataTable[]>();
            foreach (string rxId in rxIds)
            {
                // An Rx id that finds no row stops the whole request. Missing patient and plan
                // rows are checked later, in BuildRequest.
                DataTable rx = Row("select * from Rx_Process where RecordID = @id", rxId);
                if (rx.Rows.Count == 0) return "$HLSError$: Rx not found";
                // The five tables go in this fixed order because BuildRequest reads them back by
                // index 0 to 4.
                rows.Add(new[] { rx, Row("select * from Rx_Patient where RecordID = @id", Field(rx, "PatientID")), Plan(Field(rx, "InsurancePlanId")),
                                 Row("select * from Rx_Drug where RecordID = @id", Field(rx, "DrugId")), Row("select * from Rx_Prescriber where RecordID = @id", Field(rx, "PrescriberId")) });
            }
            // The pharmacy and master tables are read without an id, so Row binds no parameter for
            // these queries.
            return BuildRequest(rows, Row("select top 1 * from Rx_Pharmacy", null), Row("select * from Rx_Master", null), isCOBSegment);
        }

        /// <summary>
        /// The B1 request of the given Rx rows (each: Rx, patient, plan with its payer, drug,
        /// prescriber): header and patient/insurance segments from the first Rx, then one
        /// transaction (claim, pricing, prescriber) per Rx.
        /// </summary>
        public string BuildRequest(IList<DataTable[]> rxRows, DataTable pharmacy, DataTable master, bool isCOBSegment)
        {
            object[] headerSegments = null;
            var transactions = new List<object[]>();
            foreach (DataTable[] r in rxRows)
            {
                DataTable rx = r[0], patient = r[1], plan = r[2], drug = r[3], prescriber = r[4];
                // Checked for every Rx, although only the first Rx's patient and plan feed the
                // header and the header-level segments.
                if (patient.Rows.Count == 0 || plan.Rows.Count == 0) return "$HLSError$: Patient or insurance plan of the Rx not found";
                // Built once, from the first Rx, so all transactions share its plan, pharmacy and
                // fill date. The count is the number of Rx, for example "3" for three rows.
                if (headerSegments == null)
                {
                    TransactionHeader = new RequestTransactionHeader
                    {
                        BINNUMBER = Field(plan, "Plan_Bin"),
                        TRANSACTIONCODE = "B1",
                        PROCESSORCONTROLNUMBER = Field(plan, "Processor_Control"),
                        TRANSACTIONCOUNT = rxRows.Count.ToString(),
                        SERVICEPROVIDERID = Field(pharmacy, "NPI"),
                        DATEOFSERVICE = Date(Field(rx, "Fill_Date")),
                        SOFTWAREVENDORCERTIFICATIONID = Field(plan, "Software_Vendor_Id")
                    };
                    headerSegments = new object[] { InsuranceOf(plan, master), PatientOf(patient, master) };
                }
                // One transaction per Rx, in input order, each holding a claim, a pricing and a
                // prescriber segment.
                transactions.Add(new object[] { ClaimOf(rx, drug, master, isCOBSegment), PricingOf(rx), PrescriberOf(prescriber) });
            }
            // A plan row without a matching payer in the left join leaves Plan_Bin empty and stops
            // here. With an empty rxRows no header is built, so this check runs on whatever
            // TransactionHeader already holds.
            if (string.IsNullOrEmpty(TransactionHeader.BINNUMBER)) return "$HLSError$: BIN number of the plan is missing";
            return NcpdpCodec.WriteRequest(TransactionHeader, headerSegments, transactions);
        }

        Insurance InsuranceOf(DataTable plan, DataTable master)
        {
            return new Insurance
            {
                CARDHOLDERID = Field(plan, "CardID"),
                GROUPID = Field(plan, "GroupNo"),
                PERSONCODE = Field(plan, "PersonCode"),
                PATIENTRELATIONSHIPCODE = _General.SearchDataField(master, "RecordID", Field(plan, "Relation"), "TransmitCode", "0"),
                HOMEPLAN = Field(plan, "Home_Plan"),
                PLANID = Field(plan, "PatientPlanCode"),
                MEDIGAPID = Field(plan, "MedigapID"),
                MEDICAIDIDNUMBER = Field(plan, "MedicadId")
            };
        }

        Model.Patient PatientOf(DataTable patient, DataTable master)
        {
            // Only the stored gender value "879" gives code "1"; any other value, empty included,
            // gives "2". Codes such as state and residence go through SearchDataField against the
            // master table's RecordID and TransmitCode columns.
            return new Model.Patient
            {
                DATEOFBIRTH = Date(Field(patient, "DOB")),
                PATIENTGENDERCODE = Field(patient, "Gender") == "879" ? "1" : "2",
                PATIENTFIRSTNAME = _General.RemoveSpecialCharac(Field(patient, "FName"), 12),
                PATIENTLASTNAME = _General.RemoveSpecialCharac(Field(patient, "LName"), 15),
                PATIENTSTREETADDRESS = _General.RemoveSpecialCharac(Field(patient, "Address"), 30),
                PATIENTCITYADDRESS = Field(patient, "City"),
                PATIENTSTATEPROVINCEADDRESS = _General.SearchDataField(master, "RecordID", Field(patient, "State"), "TransmitCode", ""),
                PATIENTZIPPOSTALZONE = Field(patient, "Zip"),
                PATIENTPHONENUMBER = Field(patient, "Phone").Replace("-", ""),
                PLACEOFSERVICE = _General.SearchDataField(master, "RecordID", Field(patient, "LocationCode"), "TransmitCode", "1"),
                PATIENTRESIDENCE = _General.SearchDataField(master, "RecordID", Field(patient, "Residence"), "TransmitCode", "1")
            };
        }

        Claim ClaimOf(DataTable rx, DataTable drug, DataTable master, bool isCOB)
        {
            // TryParse leaves unparseable refill counts at 0. The fill number is refills minus
            // remaining, floored at 0: 5 authorized with 3 left gives fill 2, and 2 with 4 left
            // gives 0.
            int refills, remaining;
            int.TryParse(Field(rx, "Refills"), out refills);
            int.TryParse(Field(rx, "RefillReM"), out remaining);
            // The NDC loses its dashes before AddStringToLeft is given 11 and "0". The quantity
            // goes through Amount with three implied decimals, so "30" is sent as 30000. A COB
            // claim forces other coverage code "2".
            return new Claim
            {
                PRESCRIPTIONSERVICEREFERENCENUMBERQUALIFIER = "1",
                PRESCRIPTIONSERVICEREFERENCENUMBER = Field(rx, "RxPrintID"),
                PRODUCTSERVICEIDQUALIFIER = "03",
                PRODUCTSERVICEID = _General.AddStringToLeft(Field(drug, "NDC_ProductID").Replace("-", ""), 11, "0"),
                QUANTITYDISPENSED = Amount(Field(rx, "QtyFilled"), 3),
                FILLNUMBER = Math.Max(0, refills - remaining).ToString(),
                DAYSSUPPLY = Field(rx, "Days"),
                COMPOUNDCODE = "1",
                DISPENSEASWRITTENDAWPRODUCTSELECTIONCODE = _General.SearchDataField(master, "RecordID", Field(rx, "DAW"), "TransmitCode", "0"),
                DATEPRESCRIPTIONWRITTEN = Date(Field(rx, "Written_Date")),
                NUMBEROFREFILLSAUTHORIZED = refills.ToString(),
                PRESCRIPTIONORIGINCODE = _General.SearchDataField(master, "RecordID", Field(rx, "Rx_Origin"), "TransmitCode", "0"),
                OTHERCOVERAGECODE = isCOB ? "2" : Field(rx, "Other_cov_Code")
            };
        }

        Pricing PricingOf(DataTable rx)
        {
            // The Rx total feeds both the usual-and-customary charge and the gross amount due.
            // Every amount here is Money-encoded.
            return new Pricing
            {
                INGREDIENTCOSTSUBMITTED = Money(Field(rx, "Cost")),
                DISPENSINGFEESUBMITTED = Money(Field(rx, "Fees")),
                USUALANDCUSTOMARYCHARGE = Money(Field(rx, "Total")),
                GROSSAMOUNTDUE = Money(Field(rx, "Total")),
                BASISOFCOSTDETERMINATION = "01"
            };
        }

        Prescriber PrescriberOf(DataTable prescriber)
        {
            return new Prescriber
            {
                PRESCRIBERIDQUALIFIER = "01",
                PRESCRIBERID = Field(prescriber, "NPI"),
                PRESCRIBERLASTNAME = _General.RemoveSpecialCharac(Field(prescriber, "LName"), 15),
                PRESCRIBERFIRSTNAME = _General.RemoveSpecialCharac(Field(prescriber, "FName"), 12)
            };
        }

        // The patient's plan (rx_insuranceplan) with its payer's BIN, PCN and vendor id (rx_insurance).
        DataTable Plan(string patInsPlanId)
        {
            // The left join keeps the plan row even without a matching payer; the BIN, PCN and
            // vendor id columns then have no value.
            return Row("select ip.*, ins.Plan_Bin, ins.Processor_Control, ins.Software_Vendor_Id from Rx_InsurancePlan ip " +
                       "left join Rx_Insurance ins on ins.RecordID = ip.Plan_ID where ip.RecordID = @id", patInsPlanId);
        }

        Dictionary<string, string> ReadPlan(string patInsPlanId)
        {
            DataTable plan = Plan(patInsPlanId);
            // Null tells CreateCOBRequest to keep the previous payer's values.
            if (plan.Rows.Count == 0) return null;
            // Only the five fields that the COB rewrite replaces are kept.
            return new[] { "Plan_Bin", "Processor_Control", "CardID", "GroupNo", "PersonCode" }.ToDictionary(c => c, c => Field(plan, c));
        }

        static DataTable Row(string sql, string id)
        {
            var cmd = new SqlCommand(sql);
            // Without an id no parameter is added, which fits the queries here that have no @id.
            if (id != null) cmd.Parameters.AddWithValue("@id", id);
            // Returning an empty table in place of a null result lets callers test Rows.Count
            // without a null check.
            return GARLADOR.BLL.DB.GetData(cmd) ?? new DataTable();
        }

        string Field(DataTable dt, string column)
        {
            return _General.GetDataField(dt, column, 0);
        }

        // Dates go as CCYYMMDD; amounts and quantities without the decimal point (implied decimals).
        static string Date(string value)
        {
            DateTime d;
            // Anything DateTime.TryParse rejects, the empty string included, becomes an empty
            // string.
            return DateTime.TryParse(value, out d) ? d.ToString("yyyyMMdd") : "";
        }

        static string Amount(string value, int decimals)
        {
            decimal d;
            decimal.TryParse(value, out d);
            // Scales by 10 to the given power and rounds, with Math.Round's default sending
            // midpoints to the even value. For example, "2.5" with 3 decimals gives 2500, and
            // unparseable text parses as 0 and gives "0".
            return ((long)Math.Round(d * (decimal)Math.Pow(10, decimals))).ToString();
        }

        // Money fields are signed: the last digit carries the sign ("{ABCDEFGHI" for +0..9, "}JKLMNOPQR" for -0..9).
        static string Money(string value)
        {
            string digits = Amount(value, 2);
            bool negative = digits.StartsWith("-");
            digits = digits.TrimStart('-');
            // For example, "12.34" becomes 1234 from Amount, and its last digit 4, positive, maps
            // to 'D', giving "123D". "-0.5" becomes -50, whose last digit 0, negative, gives "5}".
            // Empty input gives "0" and so "{".
            int last = digits[digits.Length - 1] - '0';
            return digits.Substring(0, digits.Length - 1) + (negative ? "}JKLMNOPQR" : "{ABCDEFGHI")[last];
        }

        /// <summary>Sends a request to the claim switch and gives back its reply (or "$HLSError$: ..." when none came).</summary>
        public string Transmit(string request)
        {
            string reply;
            try
            {
                // Any exception from the switch client becomes an error string instead of leaving
                // this method.
                reply = new eClaimTrans.SecureTrans.claimData().getData(request);
            }
            catch (Exception ex)
            {
                return "$HLSError$: " + ex.Message;
            }
            // A null or empty reply is reported as an error; any other reply is trimmed before it
            // is returned.
            return string.IsNullOrEmpty(reply) ? "$HLSError$: No reply from the claim switch" : reply.Trim();
        }
    }
}
