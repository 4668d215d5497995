/*
 * Holds the two fixed-width message headers and a date view of the patient's birth date. Each
 * header pairs its properties with Widths_ through Values_, and NcpdpCodec relies on that pairing.
 * WriteHeader pads or cuts each Values_ entry to the width at the same index. Read slices the text
 * at those widths and assigns the trimmed pieces back through Values_.
 */
using System;

namespace GARLADOR.ClaimProcess.Model
{
    /// <summary>
    /// The fixed-width header of an NCPDP D.0 request (56 characters).
    /// </summary>
    public class RequestTransactionHeader
    {
        public string BINNUMBER { get; set; }
        /// <summary>
        /// These defaults mean a new header writes "D0", "1" and "01" unless the caller overwrites
        /// them.
        /// </summary>
        public string VERSIONRELEASENUMBER { get; set; } = "D0";
        public string TRANSACTIONCODE { get; set; }
        public string PROCESSORCONTROLNUMBER { get; set; }
        public string TRANSACTIONCOUNT { get; set; } = "1";
        public string SERVICEPROVIDERIDQUALIFIER { get; set; } = "01";
        public string SERVICEPROVIDERID { get; set; }
        public string DATEOFSERVICE { get; set; }
        public string SOFTWAREVENDORCERTIFICATIONID { get; set; }

        /// <summary>
        /// The widths sum to 56. Index i is the width of Values_[i], so a field added to Values_
        /// needs its width here at the same position.
        /// </summary>
        internal static readonly int[] Widths_ = { 6, 2, 2, 10, 1, 2, 15, 8, 10 };

        internal string[] Values_
        {
            get { return new[] { BINNUMBER, VERSIONRELEASENUMBER, TRANSACTIONCODE, PROCESSORCONTROLNUMBER, TRANSACTIONCOUNT, SERVICEPROVIDERIDQUALIFIER, SERVICEPROVIDERID, DATEOFSERVICE, SOFTWAREVENDORCERTIFICATIONID }; }
            set
            {
                // The setter needs at least nine entries in the getter's order; a shorter array
                // throws IndexOutOfRangeException.
                BINNUMBER = value[0]; VERSIONRELEASENUMBER = value[1]; TRANSACTIONCODE = value[2]; PROCESSORCONTROLNUMBER = value[3]; TRANSACTIONCOUNT = value[4];
                SERVICEPROVIDERIDQUALIFIER = value[5]; SERVICEPROVIDERID = value[6]; DATEOFSERVICE = value[7]; SOFTWAREVENDORCERTIFICATIONID = value[8];
            }
        }
    }

    /// <summary>
    /// The fixed-width header of an NCPDP D.0 response (31 characters).
    /// </summary>
    public class ResponseHeader
    {
        public string VERSIONRELEASENUMBER { get; set; }
        public string TRANSACTIONCODE { get; set; }
        public string TRANSACTIONCOUNT { get; set; }
        public string HEADERRESPONSESTATUS { get; set; }
        public string SERVICEPROVIDERIDQUALIFIER { get; set; }
        public string SERVICEPROVIDERID { get; set; }
        public string DATEOFSERVICE { get; set; }

        /// <summary>
        /// The widths sum to 31, the length Read slices off the front of a response.
        /// </summary>
        internal static readonly int[] Widths_ = { 2, 2, 1, 1, 2, 15, 8 };

        internal string[] Values_
        {
            get { return new[] { VERSIONRELEASENUMBER, TRANSACTIONCODE, TRANSACTIONCOUNT, HEADERRESPONSESTATUS, SERVICEPROVIDERIDQUALIFIER, SERVICEPROVIDERID, DATEOFSERVICE }; }
            set
            {
                // The setter needs at least seven entries in the same order as Widths_.
                VERSIONRELEASENUMBER = value[0]; TRANSACTIONCODE = value[1]; TRANSACTIONCOUNT = value[2]; HEADERRESPONSESTATUS = value[3];
                SERVICEPROVIDERIDQUALIFIER = value[4]; SERVICEPROVIDERID = value[5]; DATEOFSERVICE = value[6];
            }
        }
    }

    public partial class Patient
    {
        /// <summary>Date of birth as a date; sets DATEOFBIRTH (CCYYMMDD).</summary>
        public DateTime _DOB
        {
            // Null, or text not exactly in yyyyMMdd form, yields DateTime.MinValue. For example,
            // "19800215" gives 15 Feb 1980, while "" gives MinValue.
            get { DateTime d; return DateTime.TryParseExact(DATEOFBIRTH, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out d) ? d : DateTime.MinValue; }
            // Writes eight digits and drops the time of day, so 15 Feb 1980 10:30 becomes
            // "19800215".
            set { DATEOFBIRTH = value.ToString("yyyyMMdd"); }
        }
    }
}
