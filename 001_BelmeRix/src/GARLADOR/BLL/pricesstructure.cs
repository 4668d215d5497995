/*
 * Holds one nursing home's price structure as its screen fills it, and rewrites that home's rows
 * in a single SQL batch. Save first deletes the home's existing rows. It then adds one insert per
 * slab for each of six groups (non-controlled and controlled, each with generic, brand and OTC)
 * whose apply flag is set. Each insert's price and price type are read by reflection from the
 * property named by the group's prefix plus the slab suffix, so the property names and the group
 * table must stay in step. The home id and copay are shared parameters used by every inserted row.
 */
using System;
using System.Data.SqlClient;

namespace GARLADOR.BLL
{
    /// <summary>
    /// A nursing home's price structure as its screen checks it: a price and a price type for each
    /// quantity slab (1, 2, 3, 4, 5, 25, 50, 100, 150, 200, Above) of generic, brand and OTC drugs,
    /// non-controlled (PriceInAmt, BrandPriceInAmt, OTCPriceInAmt) and controlled (txtGenPrice,
    /// txtBrandPrice, txtOTCPrice); kept in NaursingPriceStructure, one row a slab.
    /// </summary>
    public class pricesstructure
    {
        /// <summary>
        /// Decides whether Save writes the three non-controlled groups (generic, brand, OTC); when
        /// false, their rows are deleted and not written again.
        /// </summary>
        public bool PriceApply { get; set; }
        /// <summary>
        /// The same switch for the three controlled groups.
        /// </summary>
        public bool PriceApplyForControlledDrug { get; set; }
        /// <summary>
        /// Save passes this through Convert.ToInt64, so null becomes 0 and text that is not a whole
        /// number throws before the batch runs.
        /// </summary>
        public string NaurseId { get; set; }
        /// <summary>
        /// Parsed as a decimal into the CopayLimit column of every written row; empty or unparsable
        /// text stores NULL.
        /// </summary>
        public string CopayAmount { get; set; }
        public string PriceSlab50 { get; set; }
        public string PriceSlab100 { get; set; }
        public string PriceSlab150 { get; set; }
        public string PriceSlab200 { get; set; }
        public string PriceSlabAbove { get; set; }
        /// <summary>
        /// Prices and types are named as a prefix plus a slab suffix (1 to 200, then Above). Save
        /// looks each one up by that exact name, for example PriceInAmt25, so renaming one makes
        /// GetProperty return null and Save throw.
        /// </summary>
        public decimal PriceInAmt1 { get; set; }
        public decimal PriceInAmt2 { get; set; }
        public decimal PriceInAmt3 { get; set; }
        public decimal PriceInAmt4 { get; set; }
        public decimal PriceInAmt5 { get; set; }
        public decimal PriceInAmt25 { get; set; }
        public decimal PriceInAmt50 { get; set; }
        public decimal PriceInAmt100 { get; set; }
        public decimal PriceInAmt150 { get; set; }
        public decimal PriceInAmt200 { get; set; }
        public decimal PriceInAmtAbove { get; set; }
        /// <summary>
        /// Price types per slab; a null type is written as an empty string, not NULL.
        /// </summary>
        public string GenericType1 { get; set; }
        public string GenericType2 { get; set; }
        public string GenericType3 { get; set; }
        public string GenericType4 { get; set; }
        public string GenericType5 { get; set; }
        public string GenericType25 { get; set; }
        public string GenericType50 { get; set; }
        public string GenericType100 { get; set; }
        public string GenericType150 { get; set; }
        public string GenericType200 { get; set; }
        public string GenericTypeAbove { get; set; }
        public decimal BrandPriceInAmt1 { get; set; }
        public decimal BrandPriceInAmt2 { get; set; }
        public decimal BrandPriceInAmt3 { get; set; }
        public decimal BrandPriceInAmt4 { get; set; }
        public decimal BrandPriceInAmt5 { get; set; }
        public decimal BrandPriceInAmt25 { get; set; }
        public decimal BrandPriceInAmt50 { get; set; }
        public decimal BrandPriceInAmt100 { get; set; }
        public decimal BrandPriceInAmt150 { get; set; }
        public decimal BrandPriceInAmt200 { get; set; }
        public decimal BrandPriceInAmtAbove { get; set; }
        public string BrandType1 { get; set; }
        public string BrandType2 { get; set; }
        public string BrandType3 { get; set; }
        public string BrandType4 { get; set; }
        public string BrandType5 { get; set; }
        public string BrandType25 { get; set; }
        public string BrandType50 { get; set; }
        public string BrandType100 { get; set; }
        public string BrandType150 { get; set; }
        public string BrandType200 { get; set; }
        public string BrandTypeAbove { get; set; }
        public decimal OTCPriceInAmt1 { get; set; }
        public decimal OTCPriceInAmt2 { get; set; }
        public decimal OTCPriceInAmt3 { get; set; }
        public decimal OTCPriceInAmt4 { get; set; }
        public decimal OTCPriceInAmt5 { get; set; }
        public decimal OTCPriceInAmt25 { get; set; }
        public decimal OTCPriceInAmt50 { get; set; }
        public decimal OTCPriceInAmt100 { get; set; }
        public decimal OTCPriceInAmt150 { get; set; }
        public decimal OTCPriceInAmt200 { get; set; }
        public decimal OTCPriceInAmtAbove { get; set; }
        public string OTCType1 { get; set; }
        public string OTCType2 { get; set; }
        public string OTCType3 { get; set; }
        public string OTCType4 { get; set; }
        public string OTCType5 { get; set; }
        public string OTCType25 { get; set; }
        public string OTCType50 { get; set; }
        public string OTCType100 { get; set; }
        public string OTCType150 { get; set; }
        public string OTCType200 { get; set; }
        public string OTCTypeAbove { get; set; }
        /// <summary>
        /// Controlled-drug prices use the txt prefixes and their types the cmb prefixes. The group
        /// table in Save pairs each prefix with Control and an AmountFor of Generic, Brand or OTC.
        /// </summary>
        public decimal txtGenPrice1 { get; set; }
        public decimal txtGenPrice2 { get; set; }
        public decimal txtGenPrice3 { get; set; }
        public decimal txtGenPrice4 { get; set; }
        public decimal txtGenPrice5 { get; set; }
        public decimal txtGenPrice25 { get; set; }
        public decimal txtGenPrice50 { get; set; }
        public decimal txtGenPrice100 { get; set; }
        public decimal txtGenPrice150 { get; set; }
        public decimal txtGenPrice200 { get; set; }
        public decimal txtGenPriceAbove { get; set; }
        public string cmbGenPrice1 { get; set; }
        public string cmbGenPrice2 { get; set; }
        public string cmbGenPrice3 { get; set; }
        public string cmbGenPrice4 { get; set; }
        public string cmbGenPrice5 { get; set; }
        public string cmbGenPrice25 { get; set; }
        public string cmbGenPrice50 { get; set; }
        public string cmbGenPrice100 { get; set; }
        public string cmbGenPrice150 { get; set; }
        public string cmbGenPrice200 { get; set; }
        public string cmbGenPriceAbove { get; set; }
        public decimal txtBrandPrice1 { get; set; }
        public decimal txtBrandPrice2 { get; set; }
        public decimal txtBrandPrice3 { get; set; }
        public decimal txtBrandPrice4 { get; set; }
        public decimal txtBrandPrice5 { get; set; }
        public decimal txtBrandPrice25 { get; set; }
        public decimal txtBrandPrice50 { get; set; }
        public decimal txtBrandPrice100 { get; set; }
        public decimal txtBrandPrice150 { get; set; }
        public decimal txtBrandPrice200 { get; set; }
        public decimal txtBrandPriceAbove { get; set; }
        public string cmbBrandPrice1 { get; set; }
        public string cmbBrandPrice2 { get; set; }
        public string cmbBrandPrice3 { get; set; }
        public string cmbBrandPrice4 { get; set; }
        public string cmbBrandPrice5 { get; set; }
        public string cmbBrandPrice25 { get; set; }
        public string cmbBrandPrice50 { get; set; }
        public string cmbBrandPrice100 { get; set; }
        public string cmbBrandPrice150 { get; set; }
        public string cmbBrandPrice200 { get; set; }
        public string cmbBrandPriceAbove { get; set; }
        public decimal txtOTCPrice1 { get; set; }
        public decimal txtOTCPrice2 { get; set; }
        public decimal txtOTCPrice3 { get; set; }
        public decimal txtOTCPrice4 { get; set; }
        public decimal txtOTCPrice5 { get; set; }
        public decimal txtOTCPrice25 { get; set; }
        public decimal txtOTCPrice50 { get; set; }
        public decimal txtOTCPrice100 { get; set; }
        public decimal txtOTCPrice150 { get; set; }
        public decimal txtOTCPrice200 { get; set; }
        public decimal txtOTCPriceAbove { get; set; }
        public string cmbOTCPrice1 { get; set; }
        public string cmbOTCPrice2 { get; set; }
        public string cmbOTCPrice3 { get; set; }
        public string cmbOTCPrice4 { get; set; }
        public string cmbOTCPrice5 { get; set; }
        public string cmbOTCPrice25 { get; set; }
        public string cmbOTCPrice50 { get; set; }
        public string cmbOTCPrice100 { get; set; }
        public string cmbOTCPrice150 { get; set; }
        public string cmbOTCPrice200 { get; set; }
        public string cmbOTCPriceAbove { get; set; }

        /// <summary>
        /// Slab suffixes in the order the rows are inserted. They complete the property names and,
        /// except for Above, are written as the priceslab text.
        /// </summary>
        private static readonly string[] Slabs = { "1", "2", "3", "4", "5", "25", "50", "100", "150", "200", "Above" };

        /// <summary>
        /// Writes the home's rows again: the non-controlled slabs when PriceApply, the controlled ones
        /// when PriceApplyForControlledDrug ("Above" is slab 250, as the default price structure stores it).
        /// </summary>
        public void Save()
        {
            // The delete leads the batch, so the home's rows are replaced rather than added to;
            // with both apply flags false, the batch is only this delete.
            string sql = "delete from NaursingPriceStructure where NaursingID = @ID;";
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@ID", Convert.ToInt64(NaurseId));
            decimal copay;
            // One shared copay parameter is reused by every insert.
            cmd.Parameters.AddWithValue("@Copay", decimal.TryParse(CopayAmount, out copay) ? (object)copay : DBNull.Value);
            // Each row holds ItemType, AmountFor, the price property prefix and the price-type
            // property prefix. With both flags set, 6 groups × 11 slabs gives 66 inserts.
            string[,] groups = { { "NonControl", "Generic", "PriceInAmt", "GenericType" }, { "NonControl", "Brand", "BrandPriceInAmt", "BrandType" },
                { "NonControl", "OTC", "OTCPriceInAmt", "OTCType" }, { "Control", "Generic", "txtGenPrice", "cmbGenPrice" },
                { "Control", "Brand", "txtBrandPrice", "cmbBrandPrice" }, { "Control", "OTC", "txtOTCPrice", "cmbOTCPrice" } };
            for (int g = 0; g < groups.GetLength(0); g++)
            {
                // Column 0 picks which apply flag governs the group.
                if (!(groups[g, 0] == "NonControl" ? PriceApply : PriceApplyForControlledDrug))
                {
                    continue;
                }
                foreach (string slab in Slabs)
                {
                    // Names stay unique because each slab adds two parameters. @ID and @Copay make
                    // the count 2, so the first slab uses @p2 and @p2t, the next @p4 and @p4t, and
                    // so on.
                    string p = "@p" + cmd.Parameters.Count;
                    // Slab text and group words come only from the fixed arrays and are inlined;
                    // Above is stored as slab 250, and apply is always 1.
                    sql += " insert into NaursingPriceStructure (NaursingID, priceslab, Price, PriceType, AmountFor, apply, CopayLimit, ItemType) values (@ID, '"
                        + (slab == "Above" ? "250" : slab) + "', " + p + ", " + p + "t, '" + groups[g, 1] + "', 1, @Copay, '" + groups[g, 0] + "');";
                    // The price comes from the decimal property; for example, prefix
                    // BrandPriceInAmt with slab Above reads BrandPriceInAmtAbove.
                    cmd.Parameters.AddWithValue(p, GetType().GetProperty(groups[g, 2] + slab).GetValue(this));
                    cmd.Parameters.AddWithValue(p + "t", GetType().GetProperty(groups[g, 3] + slab).GetValue(this) ?? "");
                }
            }
            cmd.CommandText = sql;
            // The delete and every insert go to the database as one command through DB.GetData.
            DB.GetData(cmd);
        }
    }
}
