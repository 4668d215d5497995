using System;
using System.Collections.Generic;
using System.Linq;

namespace GARLADOR.PMP
{
    /// <summary>
    /// One segment of an ASAP prescription-monitoring file: its id (TH, IS, PHA, PAT, DSP, PRE,
    /// TP, TT) and its elements, written "ID*element*element...~".
    /// </summary>
    public class AsapSegment
    {
        public string SegmentID { get; set; }
        public string[] Elements { get; set; }

        public AsapSegment(string id, params string[] elements)
        {
            SegmentID = id;
            Elements = elements.Select(e => (e ?? "").Trim()).ToArray();
        }

        /// <summary>Element n as the standard numbers it (DSP02 is Element(2)); "" when absent.</summary>
        public string Element(int n)
        {
            return n >= 1 && n <= Elements.Length ? Elements[n - 1] : "";
        }

        public override string ToString()
        {
            return SegmentID + "*" + string.Join("*", Elements) + "~";
        }

        // The names of the elements the report shows, per segment.
        internal static readonly Dictionary<string, string[]> Names = new Dictionary<string, string[]>
        {
            { "TH", new[] { "Version/Release", "Transaction Control Number", "Transaction Type", "Response ID", "Creation Date", "Creation Time", "File Type", "Routing Number", "Segment Terminator" } },
            { "IS", new[] { "Information Source ID", "Information Source Name", "Message" } },
            { "PHA", new[] { "National Provider ID", "NCPDP/NABP Provider ID", "DEA Number", "Pharmacy Name", "Address 1", "Address 2", "City", "State", "Zip", "Phone", "Contact Name", "Chain Site ID" } },
            { "PAT", new[] { "Jurisdiction ID Qualifier", "ID Qualifier", "Patient ID", "Additional ID Qualifier", "Additional Patient ID", "Additional ID Jurisdiction", "Last Name", "First Name", "Middle Name", "Name Prefix", "Name Suffix", "Address 1", "Address 2", "City", "State", "Zip", "Phone", "Date of Birth", "Gender", "Species", "Location Code", "Country" } },
            { "DSP", new[] { "Reporting Status", "Prescription Number", "Date Written", "Refills Authorized", "Date Filled", "Refill Number", "Product ID Qualifier", "Product ID", "Quantity Dispensed", "Days Supply", "Dosage Units Code", "Transmission Form of Rx Origin", "Partial Fill Indicator", "Pharmacist NPI", "Pharmacist State License", "Payment Type", "Date Sold" } },
            { "PRE", new[] { "National Provider ID", "DEA Number", "DEA Suffix", "State License", "Last Name", "First Name", "Middle Name" } },
            { "TP", new[] { "Detail Segment Count" } },
            { "TT", new[] { "Transaction Control Number", "Segment Count" } }
        };
    }

    /// <summary>
    /// The header (TH) of a state's reply file. Its transaction type 02 acknowledges the file
    /// ("A"), 03 reports an error receiving it ("R").
    /// </summary>
    public class ResponseSegment : AsapSegment
    {
        public ResponseSegment(params string[] elements) : base("TH", elements)
        {
        }

        public string TransactionControlNumber { get { return Element(2); } }
        public string ResponseID { get { return Element(4); } }
        public string AcknowledgmentType { get { return Element(3) == "02" ? "A" : Element(3) == "03" ? "R" : Element(3); } }
    }
}
