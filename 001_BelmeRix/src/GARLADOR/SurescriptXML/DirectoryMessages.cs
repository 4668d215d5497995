/*
 * Builds SureScripts directory request XML as strings and reads the directory's replies into
 * tables. On the sending side, GetProviderLocation and GetPharmacy return "" for a null or empty
 * id and otherwise pass a body element to Message. UpdatePharmacy returns "" when Rx_Pharmacy has
 * no row and otherwise also passes its body to Message. Message wraps the body in the envelope and
 * takes the From account from the first ss_setting row. On the reading side, XmlTables parses the
 * reply, the first child of Body names the status, and the header and the found entry become
 * one-row tables.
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
    /// Requests to the SureScripts directory: a prescriber's location by SPI, a pharmacy by its
    /// NCPDP id, and the update of this pharmacy's entry. "" when the data they need is missing.
    /// </summary>
    public class SendDirecotoryMessage
    {
        /// <summary>
        /// Every element is built in this namespace, so LINQ to XML writes it once as the default
        /// xmlns on the root Message and the children carry no prefix.
        /// </summary>
        static readonly XNamespace Ns = "http://www.surescripts.com/messaging";
        public string ConnectionString { get; private set; }

        public SendDirecotoryMessage(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string GetProviderLocation(string spi, string messageId)
        {
            // A null or empty SPI gives "" without touching the database, so a caller has to treat
            // "" as nothing to send.
            if (string.IsNullOrEmpty(spi)) return "";
            return Message(messageId, new XElement(Ns + "GetProviderLocation", new XElement(Ns + "DirectoryInformation", new XElement(Ns + "SPI", spi))));
        }

        public string GetPharmacy(string ncpdpId, string messageId)
        {
            if (string.IsNullOrEmpty(ncpdpId)) return "";
            return Message(messageId, new XElement(Ns + "GetOrganization", new XElement(Ns + "Organization", new XElement(Ns + "Identification", new XElement(Ns + "NCPDPID", ncpdpId)))));
        }

        /// <summary>The pharmacy's own entry (Rx_Pharmacy) sent as an organization update.</summary>
        public string UpdatePharmacy(string messageId)
        {
            // Only the first row returned is used, and no order is given, so the code assumes the
            // table holds a single pharmacy.
            DataTable ph = DB.GetData(new SqlCommand("select top 1 * from Rx_Pharmacy"));
            if (ph.Rows.Count == 0) return "";
            // f returns the trimmed value of column c on that row, or "" when the table has no
            // such column, so a missing column gives an empty element instead of an exception; a
            // DBNull value also becomes "".
            Func<string, string> f = c => ph.Columns.Contains(c) ? ph.Rows[0][c].ToString().Trim() : "";
            var state = new SqlCommand("select Code from Rx_Master where RecordID = @id");
            // The pharmacy's State column holds an Rx_Master RecordID, and StateProvince gets that
            // master row's Code, or "" when no row matches.
            state.Parameters.AddWithValue("@id", f("State"));
            DataTable st = DB.GetData(state);
            // Dashes are stripped from phone and fax, so "555-123-4567" is sent as "5551234567".
            return Message(messageId, new XElement(Ns + "UpdateOrganization", new XElement(Ns + "Organization",
                new XElement(Ns + "Identification", new XElement(Ns + "NCPDPID", f("NCPDP")), new XElement(Ns + "NPI", f("NPI"))),
                new XElement(Ns + "OrganizationName", f("Name")),
                new XElement(Ns + "Address", new XElement(Ns + "AddressLine1", f("Address")), new XElement(Ns + "City", f("City")),
                    new XElement(Ns + "StateProvince", st.Rows.Count > 0 ? st.Rows[0][0].ToString().Trim() : ""), new XElement(Ns + "PostalCode", f("Zip"))),
                new XElement(Ns + "CommunicationNumbers", new XElement(Ns + "PrimaryTelephone", new XElement(Ns + "Number", f("Phone").Replace("-", ""))),
                    new XElement(Ns + "Fax", new XElement(Ns + "Number", f("Fax").Replace("-", "")))))));
        }

        // The envelope: from the directory account of ss_setting (production when SS_Live is 1).
        string Message(string messageId, XElement body)
        {
            // With no ss_setting row the From element is left empty rather than failing.
            DataTable s = DB.GetData(new SqlCommand("select top 1 * from ss_setting"));
            string from = "";
            if (s.Rows.Count > 0)
                from = s.Rows[0][s.Rows[0]["SS_Live"].ToString().Trim() == "1" ? "Production_Directory_UserName" : "Stagging_Directory_UserName"].ToString().Trim();
            // SentTime is the current UTC time with one fractional second digit and a trailing Z.
            var message = new XElement(Ns + "Message", new XAttribute("version", "006"), new XAttribute("release", "001"),
                new XElement(Ns + "Header", new XElement(Ns + "To", "SSDR61"), new XElement(Ns + "From", from),
                    new XElement(Ns + "MessageID", messageId), new XElement(Ns + "SentTime", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fZ"))),
                new XElement(Ns + "Body", body));
            // DisableFormatting writes the whole message on one line without indentation.
            return message.ToString(SaveOptions.DisableFormatting);
        }
    }

    /// <summary>Reads the directory's replies into tables.</summary>
    public class ReadDirecotoryMessage
    {
        /// <summary>
        /// These are the minimum columns of the body table; XmlTables.Table adds a column for any
        /// other leaf it finds.
        /// </summary>
        static readonly string[] Entry = { "OrganizationName", "LastName", "FirstName", "Address1", "Address2", "City", "State", "ZipCode",
            "IdentQualifier", "IdentNumber", "ComQualifier", "ComNumber", "ServiceLevel", "ActiveStartTime", "ActiveEndTime" };

        /// <summary>status gets the reply's message name; dtHeader its header, dtBody the location found.</summary>
        public void ReadGetProviderLocationXMLResponse(string xml, ref string status, ref DataTable dtHeader, ref DataTable dtBody)
        {
            // Parse strips namespaces, so the Find calls below match plain local names such as
            // "Body".
            XElement root = XmlTables.Parse(xml);
            XElement body = XmlTables.Find(root, "Body");
            XElement message = body == null ? null : body.Elements().FirstOrDefault();
            status = message == null ? "" : message.Name.LocalName;
            dtHeader = XmlTables.Table(XmlTables.Find(root, "Header"), "To", "From", "MessageID", "RelatesToMessageID", "SentTime");
            // For an Error reply, or a reply without a body message, dtBody keeps the Entry
            // columns but has no row.
            dtBody = XmlTables.Table(message == null || status == "Error" ? null : message, Entry);
        }

        /// <summary>respXml gets the reply's message name; dtResp its header, dtOrg the organization found.</summary>
        public void GetOrganizationResponseXML(string xml, ref string respXml, ref DataTable dtResp, ref DataTable dtOrg)
        {
            // An organization reply is read exactly like a provider-location reply, with the same
            // header columns and Entry columns.
            ReadGetProviderLocationXMLResponse(xml, ref respXml, ref dtResp, ref dtOrg);
        }
    }
}
