using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class MergePatient
    {
        public string FromPatientID { get; set; }
        public string ToPatientID { get; set; }
        public string PatientName { get; set; }
        public string Address { get; set; }
        public string UserID { get; set; }
        public string RPHID { get; set; }

        public bool UpdateMergePatient(MergePatient mergePatient)
        {
            return Sp.Save("UpdateMergePatient", mergePatient) == "Success";
        }
    }
}
