using System.Data;
using System.Linq;
using System.Xml.Linq;

namespace GARLADOR.SurescriptXML
{
    /// <summary>
    /// Reads SureScripts SCRIPT messages (NewRx, RxRenewalResponse, RxChangeResponse, CancelRx ...,
    /// Status, Error, Verify) into the tables the e-prescribing screens show.
    /// </summary>
    public class ReadXMLMessage
    {
        /// <summary>
        /// msgType gets the body's message name; each table gets one row from its part of the
        /// message (none when the message has no such part).
        /// </summary>
        public void ReadXMLDataMessage(string xml, ref string msgType, ref DataTable header, ref DataTable facility, ref DataTable prescriber,
            ref DataTable patient, ref DataTable cob, ref DataTable observation, ref DataTable drug, ref DataTable response,
            ref DataTable allergy, ref DataTable pharmacy)
        {
            XElement root = XmlTables.Parse(xml);
            XElement body = XmlTables.Find(root, "Body");
            XElement message = body == null ? null : body.Elements().FirstOrDefault();
            msgType = message == null ? "" : message.Name.LocalName;
            header = XmlTables.Table(XmlTables.Find(root, "Header"), "To", "From", "MessageID", "RelatesToMessageID", "SentTime", "PrescriberOrderNumber",
                "RxReferenceNumber", "DigitalSignatureIndicator", "DigestValue", "SignatureValue", "X509Data");
            facility = XmlTables.Table(XmlTables.Find(message, "Facility"), "OrganizationName", "Address1", "Address2", "City", "State", "ZipCode", "IdentQualifier", "IdentNumber", "ComQualifier", "ComNumber");
            prescriber = XmlTables.Table(XmlTables.Find(message, "Prescriber"), Party);
            patient = XmlTables.Table(XmlTables.Find(message, "Patient"), Party.Concat(new[] { "DOB", "Gender" }).ToArray());
            cob = XmlTables.Table(XmlTables.Find(message, "BenefitsCoordination"), "PayerName", "CardholderID", "GroupID", "IdentQualifier", "IdentNumber");
            observation = XmlTables.Table(XmlTables.Find(message, "Observation"), "ObservationNotes");
            drug = XmlTables.Table(XmlTables.Find(message, "MedicationPrescribed", "MedicationDispensed", "MedicationRequested"), "DrugDescription", "ProductCode",
                "ProductQualifier", "StrengthValue", "StrengthForm", "DEASchedule", "Quantity", "CodeListQualifier", "QuantityUnitOfMeasure", "DaysSupply",
                "Substitutions", "NumberOfRefills", "WrittenDate", "LastFillDate", "EffectiveDate", "Note", "SigText", "DiagnosisCode", "PriorAuthorization",
                "DrugCoverageStatusCode", "DoNotFill", "RxFillIndicator", "DeliveryRequest", "DeliveryLocation");
            response = ResponseTable(XmlTables.Find(message, "Response"));
            allergy = XmlTables.Table(XmlTables.Find(message, "AllergyOrAdverseEvent", "Allergy"), "SourceOfInformation", "EffectiveDate", "DrugProductCoded", "ReactionCoded");
            pharmacy = XmlTables.Table(XmlTables.Find(message, "Pharmacy"), "OrganizationName", "Address1", "Address2", "City", "State", "ZipCode", "IdentQualifier", "IdentNumber", "ComQualifier", "ComNumber");
        }

        static readonly string[] Party = { "LastName", "FirstName", "MiddleName", "ClinicName", "Address1", "Address2", "City", "State", "ZipCode", "IdentQualifier", "IdentNumber", "ComQualifier", "ComNumber" };

        // Response holds one of Approved, Denied, ApprovedWithChanges, Replace ...: its name is the ResponseType.
        static DataTable ResponseTable(XElement response)
        {
            DataTable dt = XmlTables.Table(response, "ResponseType", "ReasonCode", "Note");
            if (response != null && response.Elements().Any()) dt.Rows[0]["ResponseType"] = response.Elements().First().Name.LocalName;
            return dt;
        }

        /// <summary>
        /// Reads a Status, Error or Verify reply: status gets "STATUS", "ERROR" or "VERIFY"; dtStatus
        /// one row of Code, DescriptionCode, Description and FreeText; dtError the same for an Error.
        /// </summary>
        public void ReadVerifyErrorStatusMessage(string xml, ref string status, ref DataTable dtError, ref DataTable dtStatus)
        {
            XElement root = XmlTables.Parse(xml);
            XElement body = XmlTables.Find(root, "Body");
            XElement message = body == null ? null : body.Elements().FirstOrDefault();
            status = message == null ? "" : message.Name.LocalName.ToUpper();
            string[] columns = { "Code", "DescriptionCode", "Description", "FreeText" };
            XElement part = message == null ? null : (status == "VERIFY" ? XmlTables.Find(message, "VerifyStatus") ?? message : message);
            dtStatus = XmlTables.Table(part, columns);
            dtError = XmlTables.Table(status == "ERROR" ? part : null, columns);
        }
    }
}
