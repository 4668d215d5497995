/*
 * Shows one drug's price-change history in the list popup's grid, newest first and numbered, with
 * the drug name in the header. DrugID, DrugName and CreatedDate must be set before the popup
 * loads, since Load reads them once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The price changes the drug database brought to one drug (Rx_DrugPriceChangedHistory of
    /// DrugID), of the day CreatedDate names ("" for every day).
    /// </summary>
    public class MedispanPriceUpdate : Inventory.ListPopup
    {
        public string DrugID = "";
        public string DrugName = "";
        public string CreatedDate = "";

        public MedispanPriceUpdate()
            : base("Drug Database Price Update")
        {
            Load += new EventHandler(MedispanPriceUpdate_Load);
        }

        private void MedispanPriceUpdate_Load(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("select row_number() over (order by CreatedDate desc) as SNo, PriceType, NDC, OldAWP, OldAWPDate, NewAWP, NewAWPDate, " +
                "PriceChangedBy, CreatedDate from Rx_DrugPriceChangedHistory where DrugID = @DrugID and (@Date = '' or convert(varchar(10),CreatedDate,101) = @Date) " +
                "order by CreatedDate desc");
            long id;
            // A DrugID that does not parse leaves id at 0, so the query asks for DrugID 0.
            long.TryParse(DrugID, out id);
            DateTime date;
            cmd.Parameters.AddWithValue("@DrugID", id.ToString());
            // The date becomes MM/dd/yyyy text to match convert style 101 in the query, so a value
            // carrying a time of day still matches every row of that day; empty or unparseable
            // text sends "", meaning every day.
            cmd.Parameters.AddWithValue("@Date", DateTime.TryParse(CreatedDate, out date) ? date.ToString("MM/dd/yyyy") : "");
            dgvList.DataSource = DB.GetData(cmd);
            lblHeader.Text = "Drug : " + DrugName;
        }
    }
}
