using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>A merge of two patient records, with the user who made it.</summary>
    public class MergePatient
    {
        public string FromPatientID { get; set; }
        public string ToPatientID { get; set; }
        public string PatientName { get; set; }
        public string Address { get; set; }
        public string UserID { get; set; }
        public string RPHID { get; set; }

        /// <summary>Moves everything of FromPatientID to ToPatientID; true when done.</summary>
        public bool UpdateMergePatient(MergePatient merge)
        {
            return Sp.Save("UpdateMergePatient", merge) == "Success";
        }
    }
}
