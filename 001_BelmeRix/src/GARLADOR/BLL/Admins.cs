/*
 * Reads every user's id and name, sorted by user name.
 */
using System.Data;

namespace GARLADOR.BLL
{
    public class Admins
    {
        /// <summary>The program's users (RecordID, UserName).</summary>
        public DataTable List()
        {
            return Sp.Query("select RecordID, UserName from rx_user order by UserName");
        }
    }
}
