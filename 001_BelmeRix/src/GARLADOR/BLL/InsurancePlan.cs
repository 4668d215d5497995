using System.Data;

namespace GARLADOR.BLL
{
    public class InsurancePlan
    {
        /// <summary>The patient's plans: the patient-plan id, then the plan code.</summary>
        public DataTable ListCombo(string patientID)
        {
            return Sp.Query("select IP.RecordID, I.PlanCode, I.PlanName from rx_insuranceplan IP join rx_insurance I on I.RecordID = IP.Plan_ID where IP.PatientID = @PatientID order by I.PlanCode",
                "@PatientID", patientID);
        }
    }
}
