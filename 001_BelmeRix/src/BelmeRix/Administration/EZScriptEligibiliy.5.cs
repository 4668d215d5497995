/*
 * Plain classes that mirror the shape of an eligibility or coverage reply. A top-level envelope
 * holds status strings and a list of data entries, and each entry pairs patient records with
 * drug-code and result lists. Patients in turn carry zip-code and insurance lists. There is no
 * logic here, and every scalar is a string, so any numeric, date or yes/no reading is left to the
 * code that uses these classes.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    public partial class EZScriptEligibiliy : Form
    {
    }

    /// <summary>
    /// Envelope for an eligibility reply; success, errors and credits_used are strings rather than
    /// bool or number, so callers must parse them.
    /// </summary>
    public class PatientEligibility
    {
        public string success { get; set; }
        public string message { get; set; }
        public string errors { get; set; }
        public string credits_used { get; set; }
        /// <summary>
        /// A public field rather than a property, unlike the scalars above, and it stays null until
        /// something assigns it.
        /// </summary>
        public List<data> data;
    }
    /// <summary>
    /// Has the same members as PatientEligibility, so either class can hold the same reply shape.
    /// </summary>
    public class PatientCoverage
    {
        public string success { get; set; }
        public string message { get; set; }
        public string errors { get; set; }
        public string credits_used { get; set; }
        public List<data> data;
    }
    //  ---------------------------------  //
    public class data
    {
        public List<patient> patient;
        public List<dataResult> dataResult;
    }
    /// <summary>
    /// Keeps ndc entries and result entries in two separate lists, and nothing here links a given
    /// ndc to a given result by position or key.
    /// </summary>
    public class dataResult
    {
        public List<ndc> ndc;
        public List<result> result;
    }
    public class ndc
    {
        public string code { get; set; }
        public string quantity { get; set; }
        public string days_supply { get; set; }
    }
    public class result
    {
        public List<additional_information> additional_information;
        public string error { get; set; }
        public string patient_pay_amount { get; set; }
        public string amount_of_copay { get; set; }
        public string amount_of_coinsurance { get; set; }
        public List<status> status;
        public string air { get; set; }
        public string cog { get; set; }
        public string is_aberrant { get; set; }
        public string copay_card { get; set; }
        public string rejection { get; set; }
    }
    public class status
    {
        public string code { get; set; }
        public string description { get; set; }
    }
    public class additional_information
    {
        public string msg { get; set; }
    }
    public class patient
    {
        public string first_name { get; set; }
        public string last_name { get; set; }
        public string gender { get; set; }
        public string dob { get; set; }
        public string ssn { get; set; }
        /// <summary>
        /// These are lists rather than single values, so one patient can carry several zip and
        /// insurance entries.
        /// </summary>
        public List<zipCode> zip;
        public List<insurances> ins;
    }
    public class zipCode
    {
        public string zip { get; set; }
        public string city { get; set; }
        public string state_id { get; set; }
        public string state_name { get; set; }
    }

    public class insurancesList
    {
        /// <summary>
        /// Backing field for the insurance property; the getter and setter pass the same list
        /// reference through without copying it.
        /// </summary>
        List<insurances> ins;
        public List<insurances> insurance
        {
            get
            {
                return ins;
            }
            set
            {
                ins = value;
            }
        }
    }
    public class insurances
    {
        public string benefit_effective_date { get; set; }
        public string benefit_end_date { get; set; }
        public string cardholder_id { get; set; }
        public string coverage_type { get; set; }
        public string help_desk_telephone_number { get; set; }
        public string payer_id { get; set; }
        public string payer_id_qualifier { get; set; }
        public string patient_relationship_code { get; set; }
        public string person_code { get; set; }
        public string processor_control_number { get; set; }
        public string group_id { get; set; }
        public string plan_name { get; set; }
        public string processor { get; set; }
        public string is_medicare { get; set; }
        public string is_manual { get; set; }
    }
}
