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

        /// <summary>The master row of one NDC.</summary>
        public DataTable GetDrugByNDC(string ndc)
        {
            return GetDrugInfo("'" + ndc.Replace("'", "''").Trim() + "'");
        }

        /// <summary>Adds a master row as a new active drug of the pharmacy; gives back its record id.</summary>
        public string InsertDrug(DataRow m)
        {
            SqlCommand cmd = new SqlCommand("insert into RX_Drug (Drug_Name, NDC_ProductID, Manufacturer, Pkg_Size, Drug_AWP, Acquisition_Cost, AWPUpdatedDate, Active_Drug, Created_Date) " +
                "values (@name, @ndc, @mfg, @pkg, @awp, @acq, getdate(), 1, getdate()); select scope_identity();");
            foreach (string[] p in new[] { new[] { "@name", "Drug_Name" }, new[] { "@ndc", "NDC_ProductID" }, new[] { "@mfg", "Manufacturer" },
                new[] { "@pkg", "Pkg_Size" }, new[] { "@awp", "Drug_AWP" }, new[] { "@acq", "Acquisition_Cost" } })
            {
                cmd.Parameters.AddWithValue(p[0], m.Table.Columns.Contains(p[1]) ? m[p[1]] : System.DBNull.Value);
            }
            DataTable dt = BLL.DB.GetData(cmd);
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : "0";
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
