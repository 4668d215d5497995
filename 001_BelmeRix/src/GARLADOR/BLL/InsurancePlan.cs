using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class InsurancePlan
    {
        public DataTable ListCombo(string patientID)
        {
            return Sp.Table("InsurancePlan_ListCombo", "@PatientID", patientID);
        }
    }
}
