/*
 * Shows chosen drug versions side by side. The Load handler fetches one row per version, then
 * turns them into a table with one row per name in Fields and one column per version, shown in the
 * read-only grid. The public strings must be set before the form is shown, because Load reads them
 * once. Their comma-separated positions line up with each other. Any failure, such as a
 * non-numeric id, ends in an error box before the grid is bound.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Compares the drug versions checked on DrugHistoryView field by field: selectedrecord holds
    /// their DrugEditRecordIDs (99999999 is the current RX_Drug row, others RX_Drug_History rows),
    /// recid the drug's RecordID, ModifiedBy and ModifiedDate who changed each and when, all
    /// comma-separated in the same order.
    /// </summary>
    public partial class DrugChangedHisPopUp : Form
    {
        public string selectedrecord = "";
        public string recid = "";
        public string ModifiedBy = "";
        public string ModifiedDate = "";
        /// <summary>
        /// Each name is both selected and later read back by name, so any name added must exist in
        /// RX_Drug and RX_Drug_History.
        /// </summary>
        private const string Fields = "Drug_Name,NDC_ProductID,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugImprint,Pkg_Size,Drug_AWP,Direct_Price,"
            + "Fed_Mec_Price,Acquisition_Cost,RetailCashPrice,RetailCashPrice30,RetailCashPrice60,RetailCashPrice90,RetailCashPrice120";

        public DrugChangedHisPopUp()
        {
            InitializeComponent();
        }

        private void DrugChangedHisPopUp_Load(object sender, EventArgs e)
        {
            try
            {
                string[] versions = selectedrecord.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                string[] ids = recid.Split(','), by = ModifiedBy.Split(','), dates = ModifiedDate.Split(',');
                DataTable dt = new DataTable();
                dt.Columns.Add("Field");
                DataRow[] rows = new DataRow[versions.Length];
                for (int i = 0; i < versions.Length; i++)
                {
                    bool current = versions[i].Trim() == "99999999";
                    SqlCommand cmd = new SqlCommand("select " + Fields + (current ? " from RX_Drug where RecordID = @ID" : " from RX_Drug_History where DrugEditRecordID = @ID"));
                    // The current version is looked up by the RecordID at the same position,
                    // clamped to the last one. For example, with recid "512" and three versions,
                    // position 2 still uses 512.
                    cmd.Parameters.Add("@ID", SqlDbType.BigInt).Value = Convert.ToInt64((current ? ids[Math.Min(i, ids.Length - 1)] : versions[i]).Trim());
                    DataTable version = DB.GetData(cmd);
                    // A version with no row keeps null here and shows as blank cells below.
                    rows[i] = version.Rows.Count > 0 ? version.Rows[0] : null;
                    string who = (i < by.Length ? by[i].Trim() : "") + " " + (i < dates.Length ? dates[i].Trim() : "");
                    dt.Columns.Add((current ? "Current" : "Version " + (i + 1)) + " " + who.Trim());
                }
                foreach (string field in Fields.Split(','))
                {
                    DataRow dr = dt.NewRow();
                    dr[0] = field;
                    for (int i = 0; i < rows.Length; i++)
                    {
                        // Offset by one because column 0 holds the field name.
                        dr[i + 1] = rows[i] == null ? "" : rows[i][field].ToString();
                    }
                    dt.Rows.Add(dr);
                }
                dgvCompare.DataSource = dt;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
