using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>The code lists of rx_master (one [type] per list: states, DUR codes, price codes ...).</summary>
    public class Master
    {
        /// <summary>The active entries of one list.</summary>
        public DataTable List(string masterType)
        {
            return Sp.Query("select RecordID, Code, Description, TransmitCode from rx_master where [type] = @Type and isnull(Status, 0) = 1 order by Code",
                "@Type", masterType);
        }

        /// <summary>The active entries of one list whose code starts with the text.</summary>
        public DataTable Search(string code, string masterType)
        {
            return Sp.Query("select RecordID, Code, Description from rx_master where [type] = @Type and isnull(Status, 0) = 1 and Code like @Code order by Code",
                "@Type", masterType, "@Code", code + "%");
        }

        /// <summary>Patient types: id, then name.</summary>
        public DataTable GetPatientType()
        {
            return List("Patient_Type");
        }
    }
}
