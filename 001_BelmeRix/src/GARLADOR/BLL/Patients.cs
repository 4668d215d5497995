using System.Data;

namespace GARLADOR.BLL
{
    public class Patients
    {
        /// <summary>The patient's row of rx_patient, with the name of its nursing home (LTC).</summary>
        public DataTable GetID(string patientID)
        {
            return Sp.Query("select p.*, isnull(nh.Nursing_HomeName, '') LTC from rx_patient p left join RX_NursingHome nh on nh.RecordID = p.NursingID where p.RecordID = @RecordID", "@RecordID", Sp.Id(patientID));
        }
    }
}
