using System.Data;
using System.Data.SqlClient;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// The online drug master: reads drugs' rows from the program's web service (the shared drug
    /// database) and links a saved drug to its interaction id (GCN_SEQNO).
    /// </summary>
    public class GARLADORDrugDBService
    {
        BelmeRix.GARLADORWebRef.GARLADORWebService web = new BelmeRix.GARLADORWebRef.GARLADORWebService();

        /// <summary>The master rows of the given NDC list (quoted, ready for an "in (...)").</summary>
        public DataTable GetDrugInfo(string ndcList)
        {
            return web.GetDrugData(ClsGeneral.EncodePassword("select * from RX_Drug where replace(NDC_ProductID,'-','') in (" + ndcList.Replace("-", "") + ")"),
                GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
        }

        /// <summary>A compound has no master row: its own record id stands as its interaction id.</summary>
        public void UpdateLexiID(string drugId, bool isCompound)
        {
            if (!isCompound)
            {
                return;
            }
            SqlCommand cmd = new SqlCommand("update RX_Drug set GCN_SEQNO = @id where RecordID = @id");
            cmd.Parameters.AddWithValue("@id", long.Parse(drugId));
            BLL.DB.GetData(cmd);
        }
    }
}
