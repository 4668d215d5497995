using System.Data;

namespace GARLADOR.BLL
{
    public class Patients
    {
        /// <summary>The patient's row of rx_patient.</summary>
        public DataTable GetID(string patientID)
        {
            return Sp.Query("select * from rx_patient where RecordID = @RecordID", "@RecordID", patientID);
        }
    }
}
