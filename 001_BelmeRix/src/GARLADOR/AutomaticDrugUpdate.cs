using System.Data;
using System.Data.SqlClient;

namespace GARLADOR
{
    /// <summary>Brings the pharmacy's drugs up to date from the online drug master's rows.</summary>
    public class AutomaticDrugUpdate
    {
        /// <summary>
        /// Writes a master row onto the local drug rows of its NDC: the name, the manufacturer and the
        /// prices (AWP, acquisition cost) as chosen; with addNew a drug the pharmacy lacks is added.
        /// </summary>
        public void ReteriveDrugFromMasterDB(DataTable master, DataTable local, bool updateName, bool updateManufacturer, bool updatePrice, bool addNew)
        {
            if (master == null || master.Rows.Count == 0)
            {
                return;
            }
            DataRow m = master.Rows[0];
            if (local.Rows.Count == 0 && addNew)
            {
                Run("insert into RX_Drug (Drug_Name, NDC_ProductID) values (@name, @ndc)", "@name", m["Drug_Name"], "@ndc", m["NDC_ProductID"]);
                return;
            }
            foreach (DataRow d in local.Rows)
            {
                if (updateName && master.Columns.Contains("Drug_Name"))
                {
                    Run("update RX_Drug set Drug_Name = @v where RecordID = @id", "@v", m["Drug_Name"], "@id", d["RecordID"]);
                }
                if (updateManufacturer && master.Columns.Contains("Manufacturer"))
                {
                    Run("update RX_Drug set Manufacturer = @v where RecordID = @id", "@v", m["Manufacturer"], "@id", d["RecordID"]);
                }
                if (updatePrice && master.Columns.Contains("Drug_AWP") && master.Columns.Contains("Acquisition_Cost"))
                {
                    Run("update RX_Drug set Drug_AWP = @awp, Acquisition_Cost = @acq, AWPUpdatedDate = getdate() where RecordID = @id",
                        "@awp", m["Drug_AWP"], "@acq", m["Acquisition_Cost"], "@id", d["RecordID"]);
                }
            }
        }

        static void Run(string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql);
            for (int i = 0; i < nameValues.Length; i += 2)
            {
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
            }
            BLL.DB.GetData(cmd);
        }
    }
}
