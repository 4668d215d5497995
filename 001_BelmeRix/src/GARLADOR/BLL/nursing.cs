using System.Data;

namespace GARLADOR.BLL
{
    public class nursing
    {
        public int RecordID { get; set; }

        /// <summary>The nursing home's row of RX_NursingHome.</summary>
        public DataTable GetID(string recordID)
        {
            return Sp.Query("select * from RX_NursingHome where RecordID = @RecordID", "@RecordID", recordID);
        }
    }
}
