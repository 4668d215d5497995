/*
 * Builds a real-time benefit request (RxBenefitRequest) from patient, drug, plan and prescriber
 * records looked up by RecordID, and turns Error or Status replies into display text.
 * CreateSendRTBPxmlMessage loads each record with Row, then reads fields through f, which yields
 * "" for a missing row or column. Because of that, an unknown id produces empty elements instead
 * of an error. Reply reading is delegated to ReadXMLMessage.ReadVerifyErrorStatusMessage.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml.Linq;
using GARLADOR.BLL;

namespace GARLADOR.SurescriptXML
{
    /// <summary>
    /// Real-time prescription benefit (RTPB) check: the request for a patient's drug, quantity and
    /// days under a plan, and the reading of the reply.
    /// </summary>
    public class RealTimeBenifitProgram
    {
        static readonly XNamespace Ns = "http://www.surescripts.com/messaging";
        public string ConnectionString { get; private set; }

        public RealTimeBenifitProgram(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// The four ids are RecordIDs of Rx_Patient, Rx_Drug, Rx_InsurancePlan and Rx_Prescriber;
        /// quantity and days are written into the message as given, without checks.
        /// </summary>
        public string CreateSendRTBPxmlMessage(string relatesToMessageId, string patientId, string drugId, string insuranceId, string messageId,
            string pharmacyNCPDP, string prescriberId, string quantity, string days, string rphId)
        {
            DataTable patient = Row("select * from Rx_Patient where RecordID = @id", patientId);
            DataTable drug = Row("select * from Rx_Drug where RecordID = @id", drugId);
            // The left join keeps a plan whose Plan_ID matches no Rx_Insurance row, and its BIN
            // and processor control then come out empty; the BIN is also used as the header's To.
            DataTable plan = Row("select ip.*, ins.Plan_Bin, ins.Processor_Control from Rx_InsurancePlan ip left join Rx_Insurance ins on ins.RecordID = ip.Plan_ID where ip.RecordID = @id", insuranceId);
            DataTable prescriber = Row("select * from Rx_Prescriber where RecordID = @id", prescriberId);
            // f returns the trimmed value of column c on the first row, or "" when the table has
            // no rows or lacks the column.
            Func<DataTable, string, string> f = (t, c) => t.Rows.Count > 0 && t.Columns.Contains(c) ? t.Rows[0][c].ToString().Trim() : "";
            DateTime dob;
            // An empty or unparseable DOB leaves dob at DateTime.MinValue, which writes an empty
            // Date element below.
            DateTime.TryParse(f(patient, "DOB"), out dob);
            // The NDC loses its dashes, so "12345-6789-01" is sent as "12345678901".
            var message = new XElement(Ns + "Message",
                new XElement(Ns + "Header", new XElement(Ns + "To", f(plan, "Plan_Bin")), new XElement(Ns + "From", pharmacyNCPDP),
                    new XElement(Ns + "MessageID", messageId), new XElement(Ns + "RelatesToMessageID", relatesToMessageId),
                    new XElement(Ns + "SentTime", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fZ"))),
                new XElement(Ns + "Body", new XElement(Ns + "RxBenefitRequest",
                    new XElement(Ns + "BenefitsCoordination", new XElement(Ns + "PayerIdentification", new XElement(Ns + "BINLocationNumber", f(plan, "Plan_Bin")),
                        new XElement(Ns + "ProcessorIdentificationNumber", f(plan, "Processor_Control"))),
                        new XElement(Ns + "CardholderID", f(plan, "CardID")), new XElement(Ns + "GroupID", f(plan, "GroupNo"))),
                    new XElement(Ns + "Patient", new XElement(Ns + "Name", new XElement(Ns + "LastName", f(patient, "LName")), new XElement(Ns + "FirstName", f(patient, "FName"))),
                        new XElement(Ns + "DateOfBirth", new XElement(Ns + "Date", dob == DateTime.MinValue ? "" : dob.ToString("yyyy-MM-dd"))),
                        new XElement(Ns + "Address", new XElement(Ns + "PostalCode", f(patient, "Zip")))),
                    new XElement(Ns + "Pharmacy", new XElement(Ns + "Identification", new XElement(Ns + "NCPDPID", pharmacyNCPDP))),
                    new XElement(Ns + "Prescriber", new XElement(Ns + "Identification", new XElement(Ns + "NPI", f(prescriber, "NPI"))),
                        new XElement(Ns + "Name", new XElement(Ns + "LastName", f(prescriber, "LName")))),
                    new XElement(Ns + "MedicationRequested", new XElement(Ns + "DrugDescription", f(drug, "Drug_Name")),
                        new XElement(Ns + "ProductCode", new XElement(Ns + "Code", f(drug, "NDC_ProductID").Replace("-", "")), new XElement(Ns + "Qualifier", "ND")),
                        new XElement(Ns + "Quantity", new XElement(Ns + "Value", quantity)), new XElement(Ns + "DaysSupply", days)))));
            // The request is returned as a single unindented line.
            return message.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// For an Error or Status reply: isError true and its code and description as text.
        /// Otherwise the reply itself, for the screen to lay out.
        /// </summary>
        public string ReadVerifyErrorStatusMessage(string reply, ref bool isError)
        {
            string status = "";
            DataTable error = null, statusTable = null;
            new ReadXMLMessage().ReadVerifyErrorStatusMessage(reply, ref status, ref error, ref statusTable);
            // Any reply other than ERROR or STATUS, including VERIFY, is returned unchanged, and
            // isError keeps whatever value the caller passed in.
            if (status != "ERROR" && status != "STATUS") return reply;
            // A Status reply is also flagged as an error for the caller.
            isError = true;
            DataRow r = statusTable.Rows.Count > 0 ? statusTable.Rows[0] : null;
            // The parts are joined with <br/> for HTML display, giving status, code, description
            // and free text; with no row only the status word is returned.
            return r == null ? status : status + " " + r["Code"] + "<br/>" + r["Description"] + "<br/>" + r["FreeText"];
        }

        static DataTable Row(string sql, string id)
        {
            var cmd = new SqlCommand(sql);
            // A null id is sent as an empty string parameter.
            cmd.Parameters.AddWithValue("@id", id ?? "");
            return DB.GetData(cmd);
        }
    }
}
