/*
 * Lists wholesaler price-file rows, filtered by drug, day and update flag, in the grid of the
 * shared ListPopup layout. The Load handler turns the four public fields into SQL parameters,
 * fills the grid through DB.GetData and writes a header naming the drug and date. Each filter
 * turns itself off inside the SQL when its parameter holds the neutral value.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Inventory
{
    /// <summary>
    /// The wholesalers' price file rows (sup_vendordrugpricedetail) of one drug (DrugID, matched
    /// by its NDC) or of all drugs, of the day CreatedDate names ("" for every day), either
    /// taken into the drug master (IsUpdated "1"), not yet taken ("0") or both ("").
    /// </summary>
    public class AutoVendorDrugPriceUpdate : ListPopup
    {
        /// <summary>
        /// Load reads these fields, so the caller sets them after construction and before showing
        /// the form.
        /// </summary>
        public string DrugID = "";
        public string DrugName = "";
        public string CreatedDate = "";
        public string IsUpdated = "";

        public AutoVendorDrugPriceUpdate()
            : base("Wholesaler Drug Price Update")
        {
            Load += new EventHandler(AutoVendorDrugPriceUpdate_Load);
        }

        private void AutoVendorDrugPriceUpdate_Load(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("select row_number() over (order by p.CreatedDate desc) as SNo, isnull(v.VendorName,'') as VendorName, p.VendorItemNumber as ItemNo, " +
                "p.NDC, p.UPC, p.DrugName as Drug, p.Pack, p.Size, p.UnitOfMeasure as UOM, p.OldAWP, p.AWP, p.OldAcqCost, p.AcqCost, " +
                "case isnull(p.updated,0) when 0 then 'N' else 'Y' end as Updated, p.CreatedDate as Date from sup_vendordrugpricedetail p " +
                "left join rx_vendor v on v.VendorAccNo = p.VendorAccNo where (@DrugID = 0 or replace(p.NDC,'-','') in " +
                "(select replace(NDC_ProductID,'-','') from rx_drug where RecordID = @DrugID)) and (@Date = '' or convert(varchar(10),p.CreatedDate,101) = @Date) " +
                "and (@Updated = '' or isnull(p.updated,0) = @UpdatedFlag) order by p.CreatedDate desc");
            long id;
            // TryParse leaves id at 0 for "" or non-numeric text, which the query reads as all
            // drugs.
            long.TryParse(DrugID, out id);
            DateTime date;
            cmd.Parameters.AddWithValue("@DrugID", id);
            // An unparsable CreatedDate gives "", which applies no date filter. A parsed date is
            // written with two-digit month and day to match the SQL conversion.
            cmd.Parameters.AddWithValue("@Date", DateTime.TryParse(CreatedDate, out date) ? date.ToString("MM/dd/yyyy") : "");
            cmd.Parameters.AddWithValue("@Updated", IsUpdated);
            // @Updated only decides whether to filter at all; @UpdatedFlag carries the bit
            // compared, so any value other than "1" (such as "0") selects rows not yet taken.
            cmd.Parameters.AddWithValue("@UpdatedFlag", IsUpdated == "1" ? 1 : 0);
            dgvList.DataSource = DB.GetData(cmd);
            lblHeader.Text = (DrugName == "" ? "All Drugs" : "Drug : " + DrugName) + (CreatedDate == "" ? "" : "    Date : " + CreatedDate);
        }
    }
}
