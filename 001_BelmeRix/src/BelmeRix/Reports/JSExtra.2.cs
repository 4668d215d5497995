/*
 * Plain property bags for the patient and prescriber of a read prescription. Every field is a
 * string, dob, zip and phone included, and no value is parsed or checked here.
 */
namespace BelmeRix.Reports
{
    /// <summary>The patient of a read prescription (PrescriptionData.patient), as the reader's JSON names its fields.</summary>
    public class Patient
    {
        public string firstname { get; set; }
        public string lastname { get; set; }
        /// <summary>
        /// Kept as text in whatever date format the source used; nothing here converts it to a
        /// DateTime.
        /// </summary>
        public string dob { get; set; }
        public string gender { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string phone { get; set; }
    }

    /// <summary>The prescriber of a read prescription (PrescriptionData.prescriber).</summary>
    public class Prescriber
    {
        public string firstname { get; set; }
        public string lastname { get; set; }
        /// <summary>
        /// The identifiers are kept as strings, so leading zeros and letters survive exactly as
        /// read.
        /// </summary>
        public string npi { get; set; }
        public string dea { get; set; }
        public string spi { get; set; }
        public string statelic { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string zip { get; set; }
        public string phone { get; set; }
        public string fax { get; set; }
    }
}
