using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class Patients
    {
        public DataTable GetID(string patientID)
        {
            return Sp.Table("Patients_GetID", "@PatientID", patientID);
        }
    }
}
