/*
 * Works the message layers without any screen: NCPDP claim, reversal, response and eligibility
 * building and parsing, HL7 field access, 835 remittance parsing, ASAP PDMP reports, the XML
 * prescription reader and an X12 purchase order. Most tests build a request from small DataTables,
 * parse it back with the same class's extract method and check fields of the typed segment objects
 * in the resulting ArrayList. Missing data is reported as a string starting with $HLSError$ rather
 * than as an exception. One test writes linked rows to the database and deletes them again in its
 * finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GARLADOR.ClaimProcess;
using GARLADOR.ClaimProcess.Model;
using GARLADOR.HLSeven;
using Xunit;

namespace BelmeRix.Tests
{
    public class LayersTests
    {
        /// <summary>
        /// Builds a one-row table: the first half of the arguments names the columns, the second
        /// half gives the row's values in the same order, so the count must be even; Table("NPI",
        /// "1112223334") is one NPI column holding that number.
        /// </summary>
        static DataTable Table(params string[] columnsThenValues)
        {
            var dt = new DataTable();
            int n = columnsThenValues.Length / 2;
            for (int i = 0; i < n; i++) dt.Columns.Add(columnsThenValues[i]);
            dt.Rows.Add(columnsThenValues.Skip(n).Cast<object>().ToArray());
            return dt;
        }

        /// <summary>
        /// One Rx's input as BuildRequest takes it, five tables in this order: the Rx with fill
        /// date, quantity, days, refills and amounts; the patient; the insurance plan; the drug's
        /// NDC; and the prescriber. Tests index into it, as rows[2] for the plan.
        /// </summary>
        static DataTable[] RxRows(string rxNo)
        {
            return new[]
            {
                Table("RxPrintID", "Fill_Date", "QtyFilled", "Days", "Refills", "RefillReM", "Cost", "Fees", "Total", rxNo, "2024-03-05", "30", "30", "3", "2", "12.50", "1.75", "14.25"),
                Table("FName", "LName", "DOB", "Gender", "Zip", "Ann", "O'Neil", "1980-07-09", "879", "10001"),
                Table("Plan_Bin", "Processor_Control", "CardID", "GroupNo", "610014", "PCN1", "CARD9", "GRP"),
                Table("NDC_ProductID", "0093-7180-01"),
                Table("NPI", "LName", "1234567890", "Smith")
            };
        }

        /// <summary>
        /// Goes through the parsed segments in order and returns the first non-null value of the
        /// named property, cast to string; it returns null when no segment has one.
        /// </summary>
        static string Find(ArrayList segments, string field)
        {
            foreach (object o in segments)
            {
                var p = o.GetType().GetProperty(field);
                if (p != null && p.GetValue(o, null) != null) return (string)p.GetValue(o, null);
            }
            return null;
        }

        /// <summary>
        /// A paid response, separator characters included, in the raw form ExtactResponse reads.
        /// </summary>
        const string Paid = "D0B11A011234567890     20240305" + "\x1E\x1C" + "AM20\x1C" + "F4THANK YOU" +
                            "\x1D\x1E\x1C" + "AM21\x1C" + "ANP\x1C" + "F3AUTH1" + "\x1E\x1C" + "AM23\x1C" + "F5500{\x1C" + "F91000{";

        [Fact]
        public void ClaimIsBuiltFromRxRowsAndReadBack()
        {
            var cbp = new ClaimBillingProcess(BillingType.NCPDPTransmission, "");
            // Two Rx sets are batched into one request with a single pharmacy table.
            string request = cbp.BuildRequest(new List<DataTable[]> { RxRows("100-1"), RxRows("100-2") }, Table("NPI", "1112223334"), new DataTable(), false);

            // The header starts with BIN 610014, version D0, code B1 and the PCN padded to ten
            // characters, followed by 2 for the two batched claims.
            Assert.StartsWith("610014D0B1PCN1      201", request);
            Assert.Equal("B1", cbp.TransactionHeader.TRANSACTIONCODE);
            ArrayList read = cbp.ExtactRequest(request);
            var claims = read.OfType<Claim>().ToList();
            // Claims come back in the order the Rx sets were given.
            Assert.Equal(new[] { "100-1", "100-2" }, claims.Select(c => c.PRESCRIPTIONSERVICEREFERENCENUMBER));
            // The 4-4-2 NDC 0093-7180-01 gets a leading zero on its first part and loses its
            // dashes, giving eleven digits.
            Assert.Equal("00093718001", claims[0].PRODUCTSERVICEID);
            // Quantity is sent with three implied decimals, so 30 becomes 30000.
            Assert.Equal("30000", claims[0].QUANTITYDISPENSED);
            // With Refills 3 and RefillReM 2, the expected fill number is 1.
            Assert.Equal("1", claims[0].FILLNUMBER);
            Assert.Equal("20240305", Find(read, "DATEOFSERVICE"));
            // Amounts are sent as signed overpunch, with the last digit carried in the sign
            // character: Cost 12.50 becomes 1250 and then 125{, and Total 14.25 becomes 142E.
            Assert.Equal("125{", read.OfType<Pricing>().First().INGREDIENTCOSTSUBMITTED);
            Assert.Equal("142E", read.OfType<Pricing>().First().GROSSAMOUNTDUE);
            // The apostrophe in O'Neil is dropped.
            Assert.Equal("ONeil", read.OfType<GARLADOR.ClaimProcess.Model.Patient>().Single().PATIENTLASTNAME);
            Assert.Equal("1", read.OfType<GARLADOR.ClaimProcess.Model.Patient>().Single().PATIENTGENDERCODE);
        }

        /// <summary>
        /// Runs a parameterised insert with scope_identity appended and returns the new identity as
        /// a string. Arguments alternate parameter name and value, and the loop condition skips an
        /// odd trailing name.
        /// </summary>
        static string Insert(string sql, params object[] namesAndValues)
        {
            var cmd = new System.Data.SqlClient.SqlCommand(sql + "; select scope_identity()");
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2) cmd.Parameters.AddWithValue((string)namesAndValues[i], namesAndValues[i + 1]);
            return GARLADOR.BLL.DB.GetData(cmd).Rows[0][0].ToString();
        }

        [Fact]
        public void ClaimIsBuiltFromAnRxInTheDatabase()
        {
            // Each insert returns its id so later rows can point to it: patient plan to patient
            // and plan, Rx to patient, drug, prescriber and patient plan.
            string plan = Insert("insert into Rx_Insurance (PlanCode, Plan_Bin, Processor_Control, Software_Vendor_Id) values ('LAYERS', '004336', 'ADV', 'SV1')");
            string patient = Insert("insert into Rx_Patient (FName, LName, DOB, Gender, Zip) values ('Lee', 'Layers', @dob, '880', '12207')", "@dob", new DateTime(1975, 2, 3));
            string patPlan = Insert("insert into Rx_InsurancePlan (PatientID, Plan_ID) values (@p, @i)", "@p", patient, "@i", plan);
            string drug = Insert("insert into Rx_Drug (Drug_Name, NDC_ProductID) values ('LAYERS DRUG', '00093-7180-01')");
            string prescriber = Insert("insert into Rx_Prescriber (FName, LName, NPI) values ('Ann', 'Rx', '1999999999')");
            string rx = Insert("insert into Rx_Process (RxPrintID, PatientID, DrugID, PrescriberID, InsurancePlanID, Fill_Date, Days, QtyFilled, Refills, Total) " +
                               "values ('LAYERS-1', @p, @d, @pr, @ip, @fill, 30, 60, 2, 20.5)", "@p", patient, "@d", drug, "@pr", prescriber, "@ip", patPlan, "@fill", new DateTime(2024, 5, 6));
            try
            {
                var cbp = new ClaimBillingProcess(BillingType.NCPDPTransmission, "");
                // GenerateRequest takes Rx record ids and reads the linked rows itself, so the
                // header's BIN, PCN and vendor id come from the Rx_Insurance row.
                ArrayList read = cbp.ExtactRequest(cbp.GenerateRequest(new[] { rx }));
                var header = read.OfType<RequestTransactionHeader>().Single();
                // The date of service is the fill date in yyyyMMdd form.
                Assert.Equal(new[] { "004336", "B1", "ADV", "20240506", "SV1" }, new[] { header.BINNUMBER, header.TRANSACTIONCODE, header.PROCESSORCONTROLNUMBER, header.DATEOFSERVICE, header.SOFTWAREVENDORCERTIFICATIONID });
                Claim claim = read.OfType<Claim>().Single();
                Assert.Equal("LAYERS-1", claim.PRESCRIPTIONSERVICEREFERENCENUMBER);
                // This NDC is stored already 5-4-2, so only the dashes are removed.
                Assert.Equal("00093718001", claim.PRODUCTSERVICEID);
                Assert.Equal("60000", claim.QUANTITYDISPENSED);
                // Total 20.5 becomes 2050 with two implied decimals, so the trailing zero is sent
                // as {.
                Assert.Equal("205{", read.OfType<Pricing>().Single().GROSSAMOUNTDUE);
                Assert.Equal("19750203", read.OfType<Patient>().Single().DATEOFBIRTH);
                Assert.Equal("1999999999", read.OfType<GARLADOR.ClaimProcess.Model.Prescriber>().Single().PRESCRIBERID);
                // Record id 0 matches no Rx and gives the error string.
                Assert.StartsWith("$HLSError$", cbp.GenerateRequest(new[] { "0" }));
            }
            finally
            {
                // The finally block removes every row the test inserted, found by the fixed values
                // they were given, even when an assertion above failed.
                GARLADOR.BLL.DB.GetData("delete from Rx_Process where RxPrintID = 'LAYERS-1'");
                GARLADOR.BLL.DB.GetData("delete from Rx_Patient where LName = 'Layers'");
                GARLADOR.BLL.DB.GetData("delete from Rx_Insurance where PlanCode = 'LAYERS'");
                GARLADOR.BLL.DB.GetData("delete from Rx_Drug where Drug_Name = 'LAYERS DRUG'");
                GARLADOR.BLL.DB.GetData("delete from Rx_Prescriber where NPI = '1999999999'");
                GARLADOR.BLL.DB.GetData("delete from Rx_InsurancePlan where Plan_ID = " + plan);
            }
        }

        [Fact]
        public void ClaimRequestsReportMissingData()
        {
            var cbp = new ClaimBillingProcess(BillingType.B1_Inquiry, "");
            DataTable[] rows = RxRows("1");
            // Replacing the plan table with an empty one leaves the claim with no plan.
            rows[2] = new DataTable();
            Assert.StartsWith("$HLSError$", cbp.BuildRequest(new List<DataTable[]> { rows }, new DataTable(), new DataTable(), false));
            // An empty id list, and on the next line a reversal with no original request, also
            // give the error string.
            Assert.StartsWith("$HLSError$", cbp.GenerateRequest(new string[0]));
            Assert.StartsWith("$HLSError$", cbp.CreateReverseRequest("", null, "", "1"));
        }

        [Fact]
        public void ResponseIsReadAndItsStatusDecides()
        {
            var cbp = new ClaimBillingProcess(BillingType.Socket, "");
            // The paid response parses into typed segments, and its header status is A.
            ArrayList response = cbp.ExtactResponse(Paid);
            Assert.Equal("A", response.OfType<ResponseHeader>().Single().HEADERRESPONSESTATUS);
            Assert.Equal("AUTH1", Find(response, "AUTHORIZATIONNUMBER"));
            Assert.Equal("1000{", Find(response, "TOTALAMOUNTPAID"));
            // The response is accepted when checked against code B1, and the same response is
            // refused for B2.
            Assert.True(cbp.CheckResponseStatus(response, "B1", "1", false, "1"));
            Assert.False(cbp.IsResponseAccepted(Paid, "B2", "1", false, "1"));

            // Swapping the status P for R and adding a reject count of 2 with codes 70 and 75
            // turns the paid response into a rejection.
            string rejected = Paid.Replace("ANP\x1C", "ANR\x1C" + "FA2\x1C" + "FB70\x1C" + "FB75\x1C");
            Assert.False(cbp.IsResponseAccepted(rejected, "B1", "1", false, "1"));
            // Repeated reject codes are joined with #_V_S_# into one value.
            Assert.Equal("70#_V_S_#75", Find(cbp.ExtactResponse(rejected), "REJECTCODE"));
            string msg = "";
            // WriteResponse returns the fields as text lines and sets msg from the response's
            // message field, here THANK YOU.
            Assert.Contains("ResponseStatus.REJECTCODE : 70#_V_S_#75", cbp.WriteResponse(cbp.ExtactResponse(rejected), ref msg));
            Assert.Equal("THANK YOU", msg);
        }

        [Fact]
        public void ReversalKeepsTheClaimIdentity()
        {
            var cbp = new ClaimBillingProcess(BillingType.RESTful, "");
            string b1 = cbp.BuildRequest(new List<DataTable[]> { RxRows("200-1") }, Table("NPI", "1112223334"), new DataTable(), false);
            // The reversal is made from the text of the B1 request, passed as the third argument.
            ArrayList b2 = cbp.ExtactRequest(cbp.CreateReverseRequest("", null, b1, "5"));
            Assert.Equal("B2", b2.OfType<RequestTransactionHeader>().Single().TRANSACTIONCODE);
            Claim claim = b2.OfType<Claim>().Single();
            Assert.Equal("200-1", claim.PRESCRIPTIONSERVICEREFERENCENUMBER);
            // The reversal keeps the Rx number but carries no quantity and no pricing segment.
            Assert.Null(claim.QUANTITYDISPENSED);
            Assert.Empty(b2.OfType<Pricing>());
        }

        [Fact]
        public void Hl7MessageGivesItsFields()
        {
            // Segments here end with both \r\n and \r, and both are split on.
            var m = new Hl7Message("MSH|^~\\&|Medtel||BelmeRix||20240305101500||RDE^O11|MSG42|P|2.5\r\n" +
                                   "PID|1||P77^^^MR||Doe^Jane^Q||19700101|F\r" +
                                   "OBX|1|TX|||a\\F\\b\rOBX|2|TX|||second");
            Assert.Equal("RDE^O11", m.MessageType);
            Assert.Equal("MSG42", m.ControlId);
            // MSH-1 is the field separator itself, following HL7 counting.
            Assert.Equal("|", m.Get("MSH-1"));
            // Dashes and dots both work as separators in a field path, and the third number picks
            // a component.
            Assert.Equal("Doe", m.Get("PID-5-1"));
            Assert.Equal("Jane", m.Get("PID.5.2"));
            // The \F\ escape in the text is turned back into the field separator.
            Assert.Equal("a|b", m.Get("OBX-5"));
            // OBX(2) picks the second OBX segment; a plain OBX reads the first.
            Assert.Equal("second", m.Get("OBX(2)-5"));
            // A segment the message lacks reads as an empty string, not an error.
            Assert.Equal("", m.Get("PV1-3"));
            // ToTable lists each field with its components joined by spaces.
            Assert.Contains(m.ToTable().Rows.Cast<DataRow>(), r => (string)r["Field"] == "PID-5" && (string)r["Value"] == "Doe Jane Q");
            // A lone PID segment is refused with FormatException.
            Assert.Throws<FormatException>(() => new Hl7Message("PID|1"));
        }

        [Fact]
        public void RemittanceFileIsReadIntoPayments()
        {
            // The ISA segment is fixed-width with padded fields, and it sets the element separator
            // *, the component separator : and the segment end ~.
            string isa = "ISA*00*          *00*          *ZZ*PAYER          *ZZ*PHARMACY       *240305*1015*^*00501*000000001*0*P*:~";
            string file = isa + "GS*HP*P*R*20240305*1015*1*X*005010X221A1~ST*835*0001~BPR*I*150.25*C*ACH~TRN*1*EFT123*1999999999~" +
                          "N1*PR*ACME HEALTH~N1*PE*MAIN PHARMACY*XX*1112223334~CLP*RX1001*1*20.00*15.25**MC*PCN9~CAS*PR*1*4.75~" +
                          "NM1*QC*1*DOE*JANE~SE*10*0001~GE*1*1~IEA*1*000000001~";
            // GetRequestMessage returns the segments as typed objects in an ArrayList.
            ArrayList segments = new GARLADOR.Reconcile835.Process().GetRequestMessage(file);
            Assert.Equal("150.25", segments.OfType<GARLADOR.Reconcile835.BPR>().Single().Monetary_Amount);
            // Both N1 segments, payer and payee, give their names through Payer_Name.
            Assert.Equal(new[] { "ACME HEALTH", "MAIN PHARMACY" }, segments.OfType<GARLADOR.Reconcile835.N1>().Select(n => n.Payer_Name));
            var clp = segments.OfType<GARLADOR.Reconcile835.CLP>().Single();
            Assert.Equal("RX1001", clp.Patient_Control_Number);
            Assert.Equal("15.25", clp.Claim_Payment_Amount);
            Assert.Equal("4.75", segments.OfType<GARLADOR.Reconcile835.CAS>().Single().Adjustment_Amount1);
            // Text that is not EDI gives null rather than an empty list.
            Assert.Null(new GARLADOR.Reconcile835.Process().GetRequestMessage("not an edi file"));
        }

        [Fact]
        public void PdmpReportIsWrittenAndRepliesRead()
        {
            // Builds a report from one Rx row plus patient, prescriber, drug and pharmacy tables.
            // The version, control number, the code 01 and the creation time go into the header.
            string report = GARLADOR.PMP.PMBProcess.BuildReport("4.2", "TCN1", "01", new DateTime(2024, 3, 5, 10, 15, 0), "P",
                RxRows("300-1")[0], Table("LName", "FName", "DOB", "Gender", "DOE", "JANE", "1970-01-01", "880"),
                Table("NPI", "DEA", "LName", "FName", "1234567890", "AS1234563", "SMITH", "JOHN"), Table("NDC_ProductID", "0093-7180-01"), Table("NPI", "1112223334"), new DataTable());
            var process = new GARLADOR.PMP.PMBProcess("");
            var segments = process.ExtractSegmentRequest(report, "").Cast<GARLADOR.PMP.AsapSegment>().ToList();
            // Segments come out in a fixed order, header TH first and trailer TT last.
            Assert.Equal(new[] { "TH", "IS", "PHA", "PAT", "DSP", "PRE", "TP", "TT" }, segments.Select(s => s.SegmentID));
            var dsp = segments.Single(s => s.SegmentID == "DSP");
            // Element numbers count from 1 after the segment id, so DSP01 holds the 01 passed in
            // and DSP02 the Rx number.
            Assert.Equal("01", dsp.Element(1));
            Assert.Equal("300-1", dsp.Element(2));
            // The NDC is given as eleven digits.
            Assert.Equal("00093718001", dsp.Element(8));
            Assert.Equal("F", segments.Single(s => s.SegmentID == "PAT").Element(19));
            // TT02 counts the segments, eight from TH to TT.
            Assert.Equal("8", segments.Single(s => s.SegmentID == "TT").Element(2));
            Assert.Contains("DSP02 Prescription Number : 300-1", process.WriteToText(new ArrayList(segments)));

            // Restate rewrites the header with the new control number and time and puts 02 into
            // DSP01; TT01 follows the new control number.
            string voided = GARLADOR.PMP.PMBProcess.Restate(report, "TCN2", "02", new DateTime(2024, 4, 1, 8, 0, 0));
            var again = process.ExtractSegmentRequest(voided, "").Cast<GARLADOR.PMP.AsapSegment>().ToList();
            // The header's date and time come from the DateTime, formatted as yyyyMMdd and HHmmss.
            Assert.StartsWith("TH*4.2*TCN2*01**20240401*080000*P**~~", voided);
            Assert.Equal("02", again.Single(s => s.SegmentID == "DSP").Element(1));
            Assert.Equal("TCN2", again.Single(s => s.SegmentID == "TT").Element(1));

            // With ResponseSeg the text is read as a reply header: 02 in its third element gives
            // acknowledgment A, and 03 gives R.
            var reply = process.ExtractSegmentRequest("TH*4.2*R1*02*TCN1*20240306*0900*P**~~", "ResponseSeg");
            Assert.Equal("A", ((GARLADOR.PMP.ResponseSegment)reply[0]).AcknowledgmentType);
            reply = process.ExtractSegmentRequest("TH*4.2*R1*03*TCN1*20240306*0900*P**~~", "ResponseSeg");
            Assert.Equal("R", ((GARLADOR.PMP.ResponseSegment)reply[0]).AcknowledgmentType);
        }

        [Fact]
        public void ScriptMessageIsReadIntoTables()
        {
            // A prescription message with one prescriber, one patient, one drug and no pharmacy
            // element.
            string newRx = "<Message xmlns=\"http://www.surescripts.com/messaging\"><Header><To>P1</To><From>D1</From><MessageID>M9</MessageID></Header>" +
                "<Body><NewRx><Prescriber><Identification><NPI>111</NPI><DEANumber>AB1</DEANumber></Identification><Name><LastName>Smith</LastName></Name>" +
                "<CommunicationNumbers><PrimaryTelephone><Number>5551112222</Number></PrimaryTelephone><Fax><Number>5553334444</Number></Fax></CommunicationNumbers></Prescriber>" +
                "<Patient><Name><LastName>Doe</LastName><FirstName>Jane</FirstName></Name><Address><AddressLine1>1 Main</AddressLine1><StateProvince>NY</StateProvince><PostalCode>10001</PostalCode></Address></Patient>" +
                "<MedicationPrescribed><DrugDescription>Amoxicillin 500</DrugDescription><ProductCode><Code>00093718001</Code></ProductCode><Quantity><Value>30</Value></Quantity>" +
                "<WrittenDate><Date>2024-03-01</Date></WrittenDate><Refills><Value>2</Value></Refills><Sig><SigText>1 tid</SigText></Sig></MedicationPrescribed></NewRx></Body></Message>";
            string type = "";
            DataTable h = null, f = null, pr = null, pa = null, cob = null, obs = null, drug = null, resp = null, al = null, ph = null;
            // The message type and one table per message part come back through the ref arguments.
            new GARLADOR.SurescriptXML.ReadXMLMessage().ReadXMLDataMessage(newRx, ref type, ref h, ref f, ref pr, ref pa, ref cob, ref obs, ref drug, ref resp, ref al, ref ph);
            Assert.Equal("NewRx", type);
            Assert.Equal("M9", h.Rows[0]["MessageID"]);
            // Repeated identifiers and phone numbers are joined with |, with the element names as
            // qualifiers in the same order.
            Assert.Equal("NPI|DEANumber", pr.Rows[0]["IdentQualifier"]);
            Assert.Equal("5551112222|5553334444", pr.Rows[0]["ComNumber"]);
            Assert.Equal("PrimaryTelephone|Fax", pr.Rows[0]["ComQualifier"]);
            Assert.Equal("NY", pa.Rows[0]["State"]);
            Assert.Equal("1 Main", pa.Rows[0]["Address1"]);
            Assert.Equal("00093718001", drug.Rows[0]["ProductCode"]);
            Assert.Equal("30", drug.Rows[0]["Quantity"]);
            Assert.Equal("2", drug.Rows[0]["NumberOfRefills"]);
            Assert.Equal("1 tid", drug.Rows[0]["SigText"]);
            // With no pharmacy element, the pharmacy table has no rows.
            Assert.Equal(0, ph.Rows.Count);

            string status = "";
            DataTable err = null, st = null;
            // An error message sets the status to ERROR; the code goes to st and the description
            // to err.
            new GARLADOR.SurescriptXML.ReadXMLMessage().ReadVerifyErrorStatusMessage("<Message><Body><Error><Code>900</Code><Description>Bad</Description></Error></Body></Message>", ref status, ref err, ref st);
            Assert.Equal("ERROR", status);
            Assert.Equal("900", st.Rows[0]["Code"]);
            Assert.Equal("Bad", err.Rows[0]["Description"]);
        }

        [Fact]
        public void EligibilityRequestNeedsPlanAndPharmacy()
        {
            var evp = new EligibilityVerificationProcess("");
            // With nothing set, the request is refused.
            Assert.StartsWith("$HLSError$", evp.GenerateRequest());
            evp.TransactionHeader.BINNUMBER = "610014";
            evp.TransactionHeader.SERVICEPROVIDERID = "1112223334";
            evp.Insurance.CARDHOLDERID = "CARD9";
            evp.Patient._DOB = new DateTime(1980, 7, 9);
            evp.Pharmacy.PROVIDERID = "1112223334";
            // Once BIN, provider, cardholder, birth date and pharmacy id are set, the built
            // request parses back.
            ArrayList read = evp.ExtactRequest(evp.GenerateRequest());
            Assert.Equal("E1", read.OfType<RequestTransactionHeader>().Single().TRANSACTIONCODE);
            Assert.Equal("19800709", read.OfType<GARLADOR.ClaimProcess.Model.Patient>().Single().DATEOFBIRTH);
            Assert.Equal("CARD9", read.OfType<Insurance>().Single().CARDHOLDERID);
            // The provider id qualifier comes back as 01 although only the id was set.
            Assert.Equal("01", read.OfType<Pharmacy>().Single().PROVIDERIDQUALIFIER);
        }

        [Fact]
        public void WholesalerOrderListsEachLine()
        {
            // Two order lines, the second with no item number.
            var orders = Table("NDC", "OrdQty", "ItemNo", "0093-7180-01", "3", "A1");
            orders.Rows.Add("55111-0123-05", "1", "");
            // Builds an X12 purchase order from the lines, the PO number and the account table.
            string po = new GARLADOR.Mackenson.Process("").GeneratePurchaseOrderRequest(orders, "123456789", Table("CustomerAccountNumber", "ACC7"));
            // The trailing ~ is trimmed so Split leaves no empty last entry.
            string[] segments = po.TrimEnd('~').Split('~');
            Assert.StartsWith("ISA*", segments[0]);
            Assert.Contains("BEG*00*SA*123456789**", po);
            // Each line gives a PO1 with line number, quantity, unit EA and the eleven-digit NDC.
            // VN and the item number follow only when an item number is given.
            Assert.Contains("PO1*1*3*EA***N4*00093718001*VN*A1", segments);
            Assert.Contains("PO1*2*1*EA***N4*55111012305", segments);
            // CTT counts the two lines, and SE counts the seven segments from ST to SE.
            Assert.Contains("CTT*2", segments);
            Assert.Contains("SE*7*0001", segments);
            // An order with no lines gives an empty string.
            Assert.Equal("", new GARLADOR.Mackenson.Process("").GeneratePurchaseOrderRequest(new DataTable(), "1", null));
        }
    }
}
