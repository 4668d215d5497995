/*
 * Plain data holders for prescription details with no logic or validation: PrescriptionData groups
 * a patient, a prescriber and a list of Medication entries, while Pharmacy, Prescription and
 * Medication hold only string properties.
 */
using System.Collections.Generic;
using System.Web;

namespace BelmeRix.Reports
{
    public class PrescriptionData
    {
        public Patient patient { get; set; }
        public Prescriber prescriber { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until assigned; code that enumerates it must allow
        /// for that.
        /// </summary>
        public List<Medication> Medication { get; set; }
    }
    
    public class Pharmacy
    {
        public string name { get; set; }
        public string phone { get; set; }
        public string address { get; set; }
    }

    public class Prescription
    {
        public string type { get; set; }
        public string message_id { get; set; }
        public string pres_order_number { get; set; }
        /// <summary>
        /// Both timestamps are kept as plain text; nothing here converts between them or checks
        /// their format.
        /// </summary>
        public string utc_datetime { get; set; }
        public string local_datetime { get; set; }
        public string written_date { get; set; }
        public string effective_date { get; set; }
    }

    /// <summary>
    /// Every field is a string, including quantity, refills and days_supply, so no numeric range or
    /// format is enforced; parsing falls to whoever reads them.
    /// </summary>
    public class Medication
    {
        public string rxno { get; set; }
        public string drug_name { get; set; }
        public string strength { get; set; }
        public string ndc { get; set; }
        public string quantity { get; set; }
        public string quantity_qualifier { get; set; }
        public string refills { get; set; }
        public string days_supply { get; set; }
        public string daw { get; set; }
        public string uom { get; set; }
        public string directions { get; set; }
        public string note { get; set; }
        public string rxtype { get; set; }
        public string reason { get; set; }
        public string refillallowed { get; set; }
        public string written { get; set; }
    }
}
