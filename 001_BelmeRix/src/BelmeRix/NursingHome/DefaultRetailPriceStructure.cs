/*
 * Saves the price settings entered on this form into two tables, replacing each table's contents
 * on every save. Save first builds a batch that empties RetailDefaultPriceStructure and writes
 * four wide rows, one per item type, and hands it to DB.ExecuteQuery. It then builds a second
 * batch that empties RetailPriceStructure and writes one narrow row per tier, category and item
 * type. SqlText escapes every text value, and SqlNumber renders the prices for the second batch.
 * An optional rx_patient update is issued between the two batches, and the form closes only when
 * no step throws.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace BelmeRix.NursingHome
{
    public partial class DefaultRetailPriceStructure : Form
    {
        /// <summary>
        /// Turns a control's text into the body of a single-quoted SQL string literal; the callers
        /// in Save add the surrounding quotes themselves. Each single quote is doubled and no other
        /// character is touched, so O'Neil becomes O''Neil and Smith stays Smith. The first batch
        /// in Save passes every one of its values, including prices, through this method. In the
        /// second batch it handles every type choice and acts as the fallback inside SqlNumber.
        /// </summary>
        private static string SqlText(string value)
        {
            // The null check matters because calling Replace on null would throw. With the check,
            // a null value becomes an empty body, which is written as '' once the caller adds the
            // quotes.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Renders a price for the second batch in Save, where the price slot in each insert has no
        /// quotes of its own. If the trimmed text parses as a decimal, the number is written bare
        /// in invariant form. Otherwise the untrimmed text is escaped and wrapped in quotes, and
        /// the database decides whether it fits the column. For example, " 12.5 " gives 12.5, "-3"
        /// gives -3, "1,250.50" gives 1250.50, "abc" gives 'abc' in quotes, and null gives ''.
        /// </summary>
        private static string SqlNumber(string value)
        {
            // Receives the parsed value; it is read only when TryParse reports success.
            decimal number;
            // The null test runs first because Trim on null would throw. NumberStyles.Number
            // accepts surrounding white space, a leading or trailing sign, a decimal point and
            // thousands separators. It does not accept exponents or currency symbols, so 1e3 and
            // $5 go to the quoted branch. Invariant culture fixes the decimal point as a period
            // and the group separator as a comma on any machine. Decimal keeps trailing zeros, so
            // 5.00 is written as 5.00, not 5.
            if (value != null && decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            // This is the fallback for text that is not a plain decimal. The text is not trimmed
            // here, so surrounding spaces survive inside the quotes. For example, " n/a " is
            // written as ' n/a ', and an empty box or null is written as ''.
            return "'" + SqlText(value) + "'";
        }

        /// <summary>
        /// Writes both price tables from what the form's text boxes and combo boxes hold at the
        /// moment of the call. Text boxes supply each tier's price and combo boxes the matching
        /// type. The single box txtComayAmt feeds CopayLimit on all four wide rows. ApplyToAll only
        /// decides whether the rx_patient update is issued. It is not stored in either table, since
        /// ApplyToAllNursingHome is always the literal 'false'. Control names mark the item type:
        /// Pst, PriceBrand and PriceOTC for NonControl; GenPrice, BrandPrice and OTCPrice for
        /// Control; the same with con for Controlled and com for Compound.
        /// </summary>
        private void Save(bool ApplyToAll)
        {
            // Building the strings, every database call and the success message all sit inside
            // this try, so an exception from any of them goes to the catch below. The first batch
            // is handed off before the second is even built. A failure after that point therefore
            // happens after the first call has already returned.
            try
            {


                // First batch: a delete that empties RetailDefaultPriceStructure, then four
                // inserts that share one 70-column list. RecordID 1 is NonControl, 2 is Control, 3
                // is Controlled and 4 is Compound. Values are matched to columns purely by
                // position. Adding or moving a column means editing the column list and the value
                // list of all four inserts in the same place. Every value is a quoted SqlText
                // string, so prices are stored as text such as '12.5'. Column names that begin
                // with a digit must be bracketed in T-SQL. The delete runs first, so the batch
                // leaves only these four rows.
                string sql = "Delete from RetailDefaultPriceStructure; " +
                   "insert into RetailDefaultPriceStructure(RecordID,ItemType," +
                    "[50GenericPrice],[50GenericType],[100GenericPrice],[100GenericType]," +
                    "[150GenericPrice],[150GenericType],[200GenericPrice],[200GenericType]," +
                    "[AboveGenericPrice],[AboveGenericType], [50BrandPrice],[50BrandType]," +
                    "[100BrandPrice],[100BrandType],[150BrandPrice],[150BrandType]," +
                    "[200BrandPrice],[200BrandType],[AboveBrandPrice],[AboveBrandType], " +
                    "CopayLimit,ApplyToAllNursingHome, [50OTCPrice],[50OTCType],[100OTCPrice],[100OTCType]," +
                    "[150OTCPrice],[150OTCType],[200OTCPrice],[200OTCType],[AboveOTCPrice],[AboveOTCType], " +


                    "[1GenericPrice],[1GenericType],[2GenericPrice],[2GenericType]," +
                    "[3GenericPrice],[3GenericType],[4GenericPrice],[4GenericType]," +
                    "[5GenericPrice],[5GenericType],[25GenericPrice],[25GenericType], " +

                    "[1BrandPrice],[1BrandType],[2BrandPrice],[2BrandType]," +
                    "[3BrandPrice],[3BrandType],[4BrandPrice],[4BrandType]," +
                    "[5BrandPrice],[5BrandType],[25BrandPrice],[25BrandType]," +


                    "[1OTCPrice],[1OTCType],[2OTCPrice],[2OTCType],[3OTCPrice],[3OTCType]," +
                    "[4OTCPrice],[4OTCType],[5OTCPrice],[5OTCType],[25OTCPrice],[25OTCType])" +
                    "values(1,'NonControl','" + SqlText(txt50Pst.Text) + "' ,'" + SqlText(cmbGenericType50.Text) +
                    "', '" + SqlText(txt100PricePst.Text) + "' ,'" + SqlText(cmbGenericType100.Text) + "','" + SqlText(txt150PricePst.Text) +
                    "','" + SqlText(cmbGenericType150.Text) + "','" + SqlText(txt200PricePst.Text) + "','" + SqlText(cmbGenericType200.Text) +
                    "','" + SqlText(txtAbovePricePst.Text) + "','" + SqlText(cmbGenericTypeAbove.Text) + "','" + SqlText(txt50PriceBrand.Text) +
                    "','" + SqlText(cmbBrandType50.Text) + "','" + SqlText(txt100PriceBrand.Text) + "','" + SqlText(cmbBrandType100.Text) +
                    "','" + SqlText(txt150PriceBrand.Text) + "','" + SqlText(cmbBrandType150.Text) + "','" + SqlText(txt200PriceBrand.Text) +
                    "','" + SqlText(cmbBrandType200.Text) + "','" + SqlText(txtAbovePriceBrand.Text) + "','" + SqlText(cmbBrandTypeAbove.Text) +
                    "','" + SqlText(txtComayAmt.Text) + "' , 'false','" + SqlText(txt50PriceOTC.Text) + "','" + SqlText(cmbOTCType50.Text) +
                    "','" + SqlText(txt100PriceOTC.Text) + "','" + SqlText(cmbOTCType100.Text) + "','" + SqlText(txt150PriceOTC.Text) +
                    "','" + SqlText(cmbOTCType150.Text) + "','" + SqlText(txt200PriceOTC.Text) + "','" + SqlText(cmbOTCType200.Text) +
                    "','" + SqlText(txtAbovePriceOTC.Text) + "','" + SqlText(cmbOTCTypeAbove.Text) +

                    "','" + SqlText(txt1Pst.Text) + "','" + SqlText(cmbGenericType1.Text) +
                    "', '" + SqlText(txt2Pst.Text) + "' ,'" + SqlText(cmbGenericType2.Text) + "','" + SqlText(txt3Pst.Text) +
                    "','" + SqlText(cmbGenericType3.Text) + "','" + SqlText(txt4Pst.Text) + "','" + SqlText(cmbGenericType4.Text) +
                    "','" + SqlText(txt5Pst.Text) + "','" + SqlText(cmbGenericType5.Text) + "','" + SqlText(txt25Pst.Text) + "','" + SqlText(cmbGenericType25.Text) + "', " +
                    "'" + SqlText(txt1PriceBrand.Text) + "','" + SqlText(cmbBrandType1.Text) + "','" + SqlText(txt2PriceBrand.Text) +
                    "','" + SqlText(cmbBrandType2.Text) + "','" + SqlText(txt3PriceBrand.Text) + "','" + SqlText(cmbBrandType3.Text) +
                    "','" + SqlText(txt4PriceBrand.Text) + "','" + SqlText(cmbBrandType4.Text) + "','" + SqlText(txt5PriceBrand.Text) + "','" + SqlText(cmbBrandType5.Text) +
                    "','" + SqlText(txt25PriceBrand.Text) + "','" + SqlText(cmbBrandType25.Text) + "', " +

                    "'" + SqlText(txt1PriceOTC.Text) + "','" + SqlText(cmbOTCType1.Text) + "','" + SqlText(txt2PriceOTC.Text) +
                    "','" + SqlText(cmbOTCType2.Text) + "','" + SqlText(txt3PriceOTC.Text) + "','" + SqlText(cmbOTCType3.Text) +
                    "','" + SqlText(txt4PriceOTC.Text) + "','" + SqlText(cmbOTCType4.Text) + "','" + SqlText(txt5PriceOTC.Text) +
                    "','" + SqlText(cmbOTCType5.Text) + "','" + SqlText(txt25PriceOTC.Text) + "','" + SqlText(cmbOTCType25.Text) + "');" +
                    // Controled ************************************************
                    "  insert into RetailDefaultPriceStructure(RecordID,ItemType," +
                    "[50GenericPrice],[50GenericType],[100GenericPrice],[100GenericType]," +
                    "[150GenericPrice],[150GenericType],[200GenericPrice],[200GenericType]," +
                    "[AboveGenericPrice],[AboveGenericType], [50BrandPrice],[50BrandType]," +
                    "[100BrandPrice],[100BrandType],[150BrandPrice],[150BrandType]," +
                    "[200BrandPrice],[200BrandType],[AboveBrandPrice],[AboveBrandType], " +
                    "CopayLimit,ApplyToAllNursingHome, [50OTCPrice],[50OTCType],[100OTCPrice],[100OTCType]," +
                    "[150OTCPrice],[150OTCType],[200OTCPrice],[200OTCType],[AboveOTCPrice],[AboveOTCType], " +


                    "[1GenericPrice],[1GenericType],[2GenericPrice],[2GenericType]," +
                    "[3GenericPrice],[3GenericType],[4GenericPrice],[4GenericType]," +
                    "[5GenericPrice],[5GenericType],[25GenericPrice],[25GenericType], " +

                    "[1BrandPrice],[1BrandType],[2BrandPrice],[2BrandType]," +
                    "[3BrandPrice],[3BrandType],[4BrandPrice],[4BrandType]," +
                    "[5BrandPrice],[5BrandType],[25BrandPrice],[25BrandType]," +


                    "[1OTCPrice],[1OTCType],[2OTCPrice],[2OTCType],[3OTCPrice],[3OTCType]," +
                    "[4OTCPrice],[4OTCType],[5OTCPrice],[5OTCType],[25OTCPrice],[25OTCType])" +
                    "values(2,'Control','" + SqlText(txtGenPrice50.Text) + "' ,'" + SqlText(cmbGenPrice50.Text) +
                    "', '" + SqlText(txtGenPrice100.Text) + "' ,'" + SqlText(cmbGenPrice100.Text) + "','" + SqlText(txtGenPrice150.Text) +
                    "','" + SqlText(cmbGenPrice150.Text) + "','" + SqlText(txtGenPrice200.Text) + "','" + SqlText(cmbGenPrice200.Text) +
                    "','" + SqlText(txtGenPriceAbove.Text) + "','" + SqlText(cmbGenPriceAbove.Text) + "','" + SqlText(txtBrandPrice50.Text) +
                    "','" + SqlText(cmbBrandPrice50.Text) + "','" + SqlText(txtBrandPrice100.Text) + "','" + SqlText(cmbBrandPrice100.Text) +
                    "','" + SqlText(txtBrandPrice150.Text) + "','" + SqlText(cmbBrandPrice150.Text) + "','" + SqlText(txtBrandPrice200.Text) +
                    "','" + SqlText(cmbBrandPrice200.Text) + "','" + SqlText(txtBrandPriceAbove.Text) + "','" + SqlText(cmbBrandPriceAbove.Text) +
                    "','" + SqlText(txtComayAmt.Text) + "' , 'false','" + SqlText(txtOTCPrice50.Text) + "','" + SqlText(cmbOTCPrice50.Text) +
                    "','" + SqlText(txtOTCPrice100.Text) + "','" + SqlText(cmbOTCPrice100.Text) + "','" + SqlText(txtOTCPrice150.Text) +
                    "','" + SqlText(cmbOTCPrice150.Text) + "','" + SqlText(txtOTCPrice200.Text) + "','" + SqlText(cmbOTCPrice200.Text) +
                    "','" + SqlText(txtOTCPriceAbove.Text) + "','" + SqlText(cmbOTCPriceAbove.Text) +

                    "','" + SqlText(txtGenPrice1.Text) + "','" + SqlText(cmbGenPrice1.Text) +
                    "', '" + SqlText(txtGenPrice2.Text) + "' ,'" + SqlText(cmbGenPrice2.Text) + "','" + SqlText(txtGenPrice3.Text) +
                    "','" + SqlText(cmbGenPrice3.Text) + "','" + SqlText(txtGenPrice4.Text) + "','" + SqlText(cmbGenPrice4.Text) +
                    "','" + SqlText(txtGenPrice5.Text) + "','" + SqlText(cmbGenPrice5.Text) + "','" + SqlText(txtGenPrice25.Text) + "','" + SqlText(cmbGenPrice25.Text) + "', " +
                    "'" + SqlText(txtBrandPrice1.Text) + "','" + SqlText(cmbBrandPrice1.Text) + "','" + SqlText(txtBrandPrice2.Text) +
                    "','" + SqlText(cmbBrandPrice2.Text) + "','" + SqlText(txtBrandPrice3.Text) + "','" + SqlText(cmbBrandPrice3.Text) +
                    "','" + SqlText(txtBrandPrice4.Text) + "','" + SqlText(cmbBrandPrice4.Text) + "','" + SqlText(txtBrandPrice5.Text) + "','" + SqlText(cmbBrandPrice5.Text) +
                    "','" + SqlText(txtBrandPrice25.Text) + "','" + SqlText(cmbBrandPrice25.Text) + "', " +

                    "'" + SqlText(txtOTCPrice1.Text) + "','" + SqlText(cmbOTCPrice1.Text) + "','" + SqlText(txtOTCPrice2.Text) +
                    "','" + SqlText(cmbOTCPrice2.Text) + "','" + SqlText(txtOTCPrice3.Text) + "','" + SqlText(cmbOTCPrice3.Text) +
                    "','" + SqlText(txtOTCPrice4.Text) + "','" + SqlText(cmbOTCPrice4.Text) + "','" + SqlText(txtOTCPrice5.Text) +
                    "','" + SqlText(cmbOTCPrice5.Text) + "','" + SqlText(txtOTCPrice25.Text) + "','" + SqlText(cmbOTCPrice25.Text) + "');" +
                    // Controlled ***************************************************
                    "  insert into RetailDefaultPriceStructure(RecordID,ItemType," +
                    "[50GenericPrice],[50GenericType],[100GenericPrice],[100GenericType]," +
                    "[150GenericPrice],[150GenericType],[200GenericPrice],[200GenericType]," +
                    "[AboveGenericPrice],[AboveGenericType], [50BrandPrice],[50BrandType]," +
                    "[100BrandPrice],[100BrandType],[150BrandPrice],[150BrandType]," +
                    "[200BrandPrice],[200BrandType],[AboveBrandPrice],[AboveBrandType], " +
                    "CopayLimit,ApplyToAllNursingHome, [50OTCPrice],[50OTCType],[100OTCPrice],[100OTCType]," +
                    "[150OTCPrice],[150OTCType],[200OTCPrice],[200OTCType],[AboveOTCPrice],[AboveOTCType], " +


                    "[1GenericPrice],[1GenericType],[2GenericPrice],[2GenericType]," +
                    "[3GenericPrice],[3GenericType],[4GenericPrice],[4GenericType]," +
                    "[5GenericPrice],[5GenericType],[25GenericPrice],[25GenericType], " +

                    "[1BrandPrice],[1BrandType],[2BrandPrice],[2BrandType]," +
                    "[3BrandPrice],[3BrandType],[4BrandPrice],[4BrandType]," +
                    "[5BrandPrice],[5BrandType],[25BrandPrice],[25BrandType]," +


                    "[1OTCPrice],[1OTCType],[2OTCPrice],[2OTCType],[3OTCPrice],[3OTCType]," +
                    "[4OTCPrice],[4OTCType],[5OTCPrice],[5OTCType],[25OTCPrice],[25OTCType])" +
                    "values(3,'Controlled','" + SqlText(txtGenPrice50con.Text) + "' ,'" + SqlText(cmbGenPrice50con.Text) +
                    "', '" + SqlText(txtGenPrice100con.Text) + "' ,'" + SqlText(cmbGenPrice100con.Text) + "','" + SqlText(txtGenPrice150con.Text) +
                    "','" + SqlText(cmbGenPrice150con.Text) + "','" + SqlText(txtGenPrice200con.Text) + "','" + SqlText(cmbGenPrice200con.Text) +
                    "','" + SqlText(txtGenPriceAbovecon.Text) + "','" + SqlText(cmbGenPriceAbovecon.Text) + "','" + SqlText(txtBrandPrice50con.Text) +
                    "','" + SqlText(cmbBrandPrice50con.Text) + "','" + SqlText(txtBrandPrice100con.Text) + "','" + SqlText(cmbBrandPrice100con.Text) +
                    "','" + SqlText(txtBrandPrice150con.Text) + "','" + SqlText(cmbBrandPrice150con.Text) + "','" + SqlText(txtBrandPrice200con.Text) +
                    "','" + SqlText(cmbBrandPrice200con.Text) + "','" + SqlText(txtBrandPriceAbovecon.Text) + "','" + SqlText(cmbBrandPriceAbovecon.Text) +
                    "','" + SqlText(txtComayAmt.Text) + "' , 'false','" + SqlText(txtOTCPrice50con.Text) + "','" + SqlText(cmbOTCPrice50con.Text) +
                    "','" + SqlText(txtOTCPrice100con.Text) + "','" + SqlText(cmbOTCPrice100con.Text) + "','" + SqlText(txtOTCPrice150con.Text) +
                    "','" + SqlText(cmbOTCPrice150con.Text) + "','" + SqlText(txtOTCPrice200con.Text) + "','" + SqlText(cmbOTCPrice200con.Text) +
                    "','" + SqlText(txtOTCPriceAbovecon.Text) + "','" + SqlText(cmbOTCPriceAbovecon.Text) +

                    "','" + SqlText(txtGenPrice1con.Text) + "','" + SqlText(cmbGenPrice1con.Text) +
                    "', '" + SqlText(txtGenPrice2con.Text) + "' ,'" + SqlText(cmbGenPrice2con.Text) + "','" + SqlText(txtGenPrice3con.Text) +
                    "','" + SqlText(cmbGenPrice3con.Text) + "','" + SqlText(txtGenPrice4con.Text) + "','" + SqlText(cmbGenPrice4con.Text) +
                    "','" + SqlText(txtGenPrice5con.Text) + "','" + SqlText(cmbGenPrice5con.Text) + "','" + SqlText(txtGenPrice25con.Text) + "','" + SqlText(cmbGenPrice25con.Text) + "', " +
                    "'" + SqlText(txtBrandPrice1con.Text) + "','" + SqlText(cmbBrandPrice1con.Text) + "','" + SqlText(txtBrandPrice2con.Text) +
                    "','" + SqlText(cmbBrandPrice2con.Text) + "','" + SqlText(txtBrandPrice3con.Text) + "','" + SqlText(cmbBrandPrice3con.Text) +
                    "','" + SqlText(txtBrandPrice4con.Text) + "','" + SqlText(cmbBrandPrice4con.Text) + "','" + SqlText(txtBrandPrice5con.Text) + "','" + SqlText(cmbBrandPrice5con.Text) +
                    "','" + SqlText(txtBrandPrice25con.Text) + "','" + SqlText(cmbBrandPrice25con.Text) + "', " +

                    "'" + SqlText(txtOTCPrice1con.Text) + "','" + SqlText(cmbOTCPrice1con.Text) + "','" + SqlText(txtOTCPrice2con.Text) +
                    "','" + SqlText(cmbOTCPrice2con.Text) + "','" + SqlText(txtOTCPrice3con.Text) + "','" + SqlText(cmbOTCPrice3con.Text) +
                    "','" + SqlText(txtOTCPrice4con.Text) + "','" + SqlText(cmbOTCPrice4con.Text) + "','" + SqlText(txtOTCPrice5con.Text) +
                    "','" + SqlText(cmbOTCPrice5con.Text) + "','" + SqlText(txtOTCPrice25con.Text) + "','" + SqlText(cmbOTCPrice25con.Text) + "');" +
                     // Compound *****************************************************
                    "  insert into RetailDefaultPriceStructure(RecordID,ItemType," +
                    "[50GenericPrice],[50GenericType],[100GenericPrice],[100GenericType]," +
                    "[150GenericPrice],[150GenericType],[200GenericPrice],[200GenericType]," +
                    "[AboveGenericPrice],[AboveGenericType], [50BrandPrice],[50BrandType]," +
                    "[100BrandPrice],[100BrandType],[150BrandPrice],[150BrandType]," +
                    "[200BrandPrice],[200BrandType],[AboveBrandPrice],[AboveBrandType], " +
                    "CopayLimit,ApplyToAllNursingHome, [50OTCPrice],[50OTCType],[100OTCPrice],[100OTCType]," +
                    "[150OTCPrice],[150OTCType],[200OTCPrice],[200OTCType],[AboveOTCPrice],[AboveOTCType], " +


                    "[1GenericPrice],[1GenericType],[2GenericPrice],[2GenericType]," +
                    "[3GenericPrice],[3GenericType],[4GenericPrice],[4GenericType]," +
                    "[5GenericPrice],[5GenericType],[25GenericPrice],[25GenericType], " +

                    "[1BrandPrice],[1BrandType],[2BrandPrice],[2BrandType]," +
                    "[3BrandPrice],[3BrandType],[4BrandPrice],[4BrandType]," +
                    "[5BrandPrice],[5BrandType],[25BrandPrice],[25BrandType]," +


                    "[1OTCPrice],[1OTCType],[2OTCPrice],[2OTCType],[3OTCPrice],[3OTCType]," +
                    "[4OTCPrice],[4OTCType],[5OTCPrice],[5OTCType],[25OTCPrice],[25OTCType])" +
                    "values(4,'Compound','" + SqlText(txtGenPrice50com.Text) + "' ,'" + SqlText(cmbGenPrice50com.Text) +
                    "', '" + SqlText(txtGenPrice100com.Text) + "' ,'" + SqlText(cmbGenPrice100com.Text) + "','" + SqlText(txtGenPrice150com.Text) +
                    "','" + SqlText(cmbGenPrice150com.Text) + "','" + SqlText(txtGenPrice200com.Text) + "','" + SqlText(cmbGenPrice200com.Text) +
                    "','" + SqlText(txtGenPriceAbovecom.Text) + "','" + SqlText(cmbGenPriceAbovecom.Text) + "','" + SqlText(txtBrandPrice50com.Text) +
                    "','" + SqlText(cmbBrandPrice50com.Text) + "','" + SqlText(txtBrandPrice100com.Text) + "','" + SqlText(cmbBrandPrice100com.Text) +
                    "','" + SqlText(txtBrandPrice150com.Text) + "','" + SqlText(cmbBrandPrice150com.Text) + "','" + SqlText(txtBrandPrice200com.Text) +
                    "','" + SqlText(cmbBrandPrice200com.Text) + "','" + SqlText(txtBrandPriceAbovecom.Text) + "','" + SqlText(cmbBrandPriceAbovecom.Text) +
                    "','" + SqlText(txtComayAmt.Text) + "' , 'false','" + SqlText(txtOTCPrice50com.Text) + "','" + SqlText(cmbOTCPrice50com.Text) +
                    "','" + SqlText(txtOTCPrice100com.Text) + "','" + SqlText(cmbOTCPrice100com.Text) + "','" + SqlText(txtOTCPrice150com.Text) +
                    "','" + SqlText(cmbOTCPrice150com.Text) + "','" + SqlText(txtOTCPrice200com.Text) + "','" + SqlText(cmbOTCPrice200com.Text) +
                    "','" + SqlText(txtOTCPriceAbovecom.Text) + "','" + SqlText(cmbOTCPriceAbovecom.Text) +

                    "','" + SqlText(txtGenPrice1com.Text) + "','" + SqlText(cmbGenPrice1com.Text) +
                    "', '" + SqlText(txtGenPrice2com.Text) + "' ,'" + SqlText(cmbGenPrice2com.Text) + "','" + SqlText(txtGenPrice3com.Text) +
                    "','" + SqlText(cmbGenPrice3com.Text) + "','" + SqlText(txtGenPrice4com.Text) + "','" + SqlText(cmbGenPrice4com.Text) +
                    "','" + SqlText(txtGenPrice5com.Text) + "','" + SqlText(cmbGenPrice5com.Text) + "','" + SqlText(txtGenPrice25com.Text) + "','" + SqlText(cmbGenPrice25com.Text) + "', " +
                    "'" + SqlText(txtBrandPrice1com.Text) + "','" + SqlText(cmbBrandPrice1com.Text) + "','" + SqlText(txtBrandPrice2com.Text) +
                    "','" + SqlText(cmbBrandPrice2com.Text) + "','" + SqlText(txtBrandPrice3com.Text) + "','" + SqlText(cmbBrandPrice3com.Text) +
                    "','" + SqlText(txtBrandPrice4com.Text) + "','" + SqlText(cmbBrandPrice4com.Text) + "','" + SqlText(txtBrandPrice5com.Text) + "','" + SqlText(cmbBrandPrice5com.Text) +
                    "','" + SqlText(txtBrandPrice25com.Text) + "','" + SqlText(cmbBrandPrice25com.Text) + "', " +

                    "'" + SqlText(txtOTCPrice1com.Text) + "','" + SqlText(cmbOTCPrice1com.Text) + "','" + SqlText(txtOTCPrice2com.Text) +
                    "','" + SqlText(cmbOTCPrice2com.Text) + "','" + SqlText(txtOTCPrice3com.Text) + "','" + SqlText(cmbOTCPrice3com.Text) +
                    "','" + SqlText(txtOTCPrice4com.Text) + "','" + SqlText(cmbOTCPrice4com.Text) + "','" + SqlText(txtOTCPrice5com.Text) +
                    "','" + SqlText(cmbOTCPrice5com.Text) + "','" + SqlText(txtOTCPrice25com.Text) + "','" + SqlText(cmbOTCPrice25com.Text) + "');";

                // The first batch is handed to DB.ExecuteQuery as one string on its own call. This
                // call completes before the second batch is built, before the optional rx_patient
                // update, and before the second call.
                GARLADOR.BLL.DB.ExecuteQuery(sql);

                // Second batch: a delete that empties RetailPriceStructure, then 132 inserts. Each
                // pairs one of 11 tiers (1, 2, 3, 4, 5, 25, 50, 100, 150, 200, 250) with one of 3
                // categories (Generic, Brand, OTC) and one of 4 item types. No columns are named,
                // so each row's five values must follow the table's column order: tier text, price
                // from SqlNumber, type from SqlText, category, item type. The form's Above boxes
                // are stored under tier '250'.
                sql = "delete from RetailPriceStructure; " +
                "insert into RetailPriceStructure values('1',  " + SqlNumber(txt1Pst.Text) + ", '" + SqlText(cmbGenericType1.Text) + "','Generic', 'NonControl');" +
                "insert into RetailPriceStructure values('2',  " + SqlNumber(txt2Pst.Text) + ", '" + SqlText(cmbGenericType2.Text) + "','Generic', 'NonControl');" +
                "insert into RetailPriceStructure values('3',  " + SqlNumber(txt3Pst.Text) + ", '" + SqlText(cmbGenericType3.Text) + "','Generic', 'NonControl');" +
                "insert into RetailPriceStructure values('4',  " + SqlNumber(txt4Pst.Text) + ", '" + SqlText(cmbGenericType4.Text) + "','Generic', 'NonControl');" +
                "insert into RetailPriceStructure values('5',  " + SqlNumber(txt5Pst.Text) + ", '" + SqlText(cmbGenericType5.Text) + "','Generic', 'NonControl');" +
                "insert into RetailPriceStructure values('25',  " + SqlNumber(txt25Pst.Text) + ", '" + SqlText(cmbGenericType25.Text) + "','Generic', 'NonControl');" +
                "insert into RetailPriceStructure values('50', " + SqlNumber(txt50Pst.Text) + ", '" + SqlText(cmbGenericType50.Text) + "','Generic', 'NonControl');" +
                "insert into RetailPriceStructure values('100',  " + SqlNumber(txt100PricePst.Text) + ", '" + SqlText(cmbGenericType100.Text) + "','Generic', 'NonControl');" +
                                 "insert into RetailPriceStructure values('150', " + SqlNumber(txt150PricePst.Text) + ", '" + SqlText(cmbGenericType150.Text) + "','Generic', 'NonControl');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txt200PricePst.Text) + ", '" + SqlText(cmbGenericType200.Text) + "','Generic' ,'NonControl');" +
                                                "insert into RetailPriceStructure values('250', " + SqlNumber(txtAbovePricePst.Text) + ", '" + SqlText(cmbGenericTypeAbove.Text) + "','Generic','NonControl');" +
                           "insert into RetailPriceStructure values('1', " + SqlNumber(txt1PriceBrand.Text) + ", '" + SqlText(cmbBrandType1.Text) + "','Brand','NonControl');" +
                                                "insert into RetailPriceStructure values('2', " + SqlNumber(txt2PriceBrand.Text) + ", '" + SqlText(cmbBrandType2.Text) + "','Brand','NonControl');" +
                                                "insert into RetailPriceStructure values('3', " + SqlNumber(txt3PriceBrand.Text) + ", '" + SqlText(cmbBrandType3.Text) + "','Brand','NonControl');" +
                                                "insert into RetailPriceStructure values('4', " + SqlNumber(txt4PriceBrand.Text) + ", '" + SqlText(cmbBrandType4.Text) + "','Brand','NonControl');" +
                                                "insert into RetailPriceStructure values('5', " + SqlNumber(txt5PriceBrand.Text) + ", '" + SqlText(cmbBrandType5.Text) + "','Brand','NonControl');" +
                                                "insert into RetailPriceStructure values('25', " + SqlNumber(txt25PriceBrand.Text) + ", '" + SqlText(cmbBrandType25.Text) + "','Brand','NonControl');" +
                                                "insert into RetailPriceStructure values('50', " + SqlNumber(txt50PriceBrand.Text) + ", '" + SqlText(cmbBrandType50.Text) + "','Brand','NonControl');" +
                                   "insert into RetailPriceStructure values('100', " + SqlNumber(txt100PriceBrand.Text) + ", '" + SqlText(cmbBrandType100.Text) + "','Brand','NonControl');" +
                                                "insert into RetailPriceStructure values('150', " + SqlNumber(txt150PriceBrand.Text) + ", '" + SqlText(cmbBrandType150.Text) + "','Brand','NonControl');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txt200PriceBrand.Text) + ", '" + SqlText(cmbBrandType200.Text) + "','Brand' ,'NonControl');" +
                                                                "insert into RetailPriceStructure values('250', " + SqlNumber(txtAbovePriceBrand.Text) + ", '" + SqlText(cmbBrandTypeAbove.Text) + "','Brand','NonControl');" +
                           "insert into RetailPriceStructure values('1', " + SqlNumber(txt1PriceOTC.Text) + ", '" + SqlText(cmbOTCType1.Text) + "','OTC','NonControl');" +
                                                "insert into RetailPriceStructure values('2', " + SqlNumber(txt2PriceOTC.Text) + ", '" + SqlText(cmbOTCType2.Text) + "','OTC','NonControl');" +
                                                "insert into RetailPriceStructure values('3', " + SqlNumber(txt3PriceOTC.Text) + ", '" + SqlText(cmbOTCType3.Text) + "','OTC','NonControl');" +
                                                "insert into RetailPriceStructure values('4', " + SqlNumber(txt4PriceOTC.Text) + ", '" + SqlText(cmbOTCType4.Text) + "','OTC','NonControl');" +
                                                "insert into RetailPriceStructure values('5', " + SqlNumber(txt5PriceOTC.Text) + ", '" + SqlText(cmbOTCType5.Text) + "','OTC','NonControl');" +
                                                "insert into RetailPriceStructure values('25', " + SqlNumber(txt25PriceOTC.Text) + ", '" + SqlText(cmbOTCType25.Text) + "','OTC','NonControl');" +
                                                "insert into RetailPriceStructure values('50',  " + SqlNumber(txt50PriceOTC.Text) + ", '" + SqlText(cmbOTCType50.Text) + "','OTC','NonControl');" +
                                                "insert into RetailPriceStructure values('100', " + SqlNumber(txt100PriceOTC.Text) + ", '" + SqlText(cmbOTCType100.Text) + "','OTC','NonControl');" +
                                                "insert into RetailPriceStructure values('150', " + SqlNumber(txt150PriceOTC.Text) + ", '" + SqlText(cmbOTCType150.Text) + "','OTC','NonControl');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txt200PriceOTC.Text) + ", '" + SqlText(cmbOTCType200.Text) + "','OTC' ,'NonControl');" +
                           "insert into RetailPriceStructure values('250', " + SqlNumber(txtAbovePriceOTC.Text) + ", '" + SqlText(cmbOTCTypeAbove.Text) + "','OTC','NonControl');" +
                // Controled ************************************************************
                           "insert into RetailPriceStructure values('1',  " + SqlNumber(txtGenPrice1.Text) + ", '" + SqlText(cmbGenPrice1.Text) + "','Generic', 'Control');" +
                                                "insert into RetailPriceStructure values('2',  " + SqlNumber(txtGenPrice2.Text) + ", '" + SqlText(cmbGenPrice2.Text) + "','Generic', 'Control');" +
                                                "insert into RetailPriceStructure values('3',  " + SqlNumber(txtGenPrice3.Text) + ", '" + SqlText(cmbGenPrice3.Text) + "','Generic', 'Control');" +
                                                "insert into RetailPriceStructure values('4',  " + SqlNumber(txtGenPrice4.Text) + ", '" + SqlText(cmbGenPrice4.Text) + "','Generic', 'Control');" +
                                                "insert into RetailPriceStructure values('5',  " + SqlNumber(txtGenPrice5.Text) + ", '" + SqlText(cmbGenPrice5.Text) + "','Generic', 'Control');" +
                                                "insert into RetailPriceStructure values('25',  " + SqlNumber(txtGenPrice25.Text) + ", '" + SqlText(cmbGenPrice25.Text) + "','Generic', 'Control');" +
                                   "insert into RetailPriceStructure values('50', " + SqlNumber(txtGenPrice50.Text) + ", '" + SqlText(cmbGenPrice50.Text) + "','Generic', 'Control');" +
                           "insert into RetailPriceStructure values('100',  " + SqlNumber(txtGenPrice100.Text) + ", '" + SqlText(cmbGenPrice100.Text) + "','Generic', 'Control');" +
                                                "insert into RetailPriceStructure values('150', " + SqlNumber(txtGenPrice150.Text) + ", '" + SqlText(cmbGenPrice150.Text) + "','Generic', 'Control');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txtGenPrice200.Text) + ", '" + SqlText(cmbGenPrice200.Text) + "','Generic' ,'Control');" +
                           "insert into RetailPriceStructure values('250', " + SqlNumber(txtGenPriceAbove.Text) + ", '" + SqlText(cmbGenPriceAbove.Text) + "','Generic','Control');" +
                           "insert into RetailPriceStructure values('1', " + SqlNumber(txtBrandPrice1.Text) + ", '" + SqlText(cmbBrandPrice1.Text) + "','Brand','Control');" +
                                                "insert into RetailPriceStructure values('2', " + SqlNumber(txtBrandPrice2.Text) + ", '" + SqlText(cmbBrandPrice2.Text) + "','Brand','Control');" +
                                                "insert into RetailPriceStructure values('3', " + SqlNumber(txtBrandPrice3.Text) + ", '" + SqlText(cmbBrandPrice3.Text) + "','Brand','Control');" +
                                                "insert into RetailPriceStructure values('4', " + SqlNumber(txtBrandPrice4.Text) + ", '" + SqlText(cmbBrandPrice4.Text) + "','Brand','Control');" +
                                                "insert into RetailPriceStructure values('5', " + SqlNumber(txtBrandPrice5.Text) + ", '" + SqlText(cmbBrandPrice5.Text) + "','Brand','Control');" +
                                                "insert into RetailPriceStructure values('25', " + SqlNumber(txtBrandPrice25.Text) + ", '" + SqlText(cmbBrandPrice25.Text) + "','Brand','Control');" +
                                                "insert into RetailPriceStructure values('50', " + SqlNumber(txtBrandPrice50.Text) + ", '" + SqlText(cmbBrandPrice50.Text) + "','Brand','Control');" +
                                   "insert into RetailPriceStructure values('100', " + SqlNumber(txtBrandPrice100.Text) + ", '" + SqlText(cmbBrandPrice100.Text) + "','Brand','Control');" +
                                                "insert into RetailPriceStructure values('150', " + SqlNumber(txtBrandPrice150.Text) + ", '" + SqlText(cmbBrandPrice150.Text) + "','Brand','Control');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txtBrandPrice200.Text) + ", '" + SqlText(cmbBrandPrice200.Text) + "','Brand' ,'Control');" +
                                                                "insert into RetailPriceStructure values('250', " + SqlNumber(txtBrandPriceAbove.Text) + ", '" + SqlText(cmbBrandPriceAbove.Text) + "','Brand','Control');" +
                           "insert into RetailPriceStructure values('1', " + SqlNumber(txtOTCPrice1.Text) + ", '" + SqlText(cmbOTCPrice1.Text) + "','OTC','Control');" +
                                                "insert into RetailPriceStructure values('2', " + SqlNumber(txtOTCPrice2.Text) + ", '" + SqlText(cmbOTCPrice2.Text) + "','OTC','Control');" +
                                                "insert into RetailPriceStructure values('3', " + SqlNumber(txtOTCPrice3.Text) + ", '" + SqlText(cmbOTCPrice3.Text) + "','OTC','Control');" +
                                                "insert into RetailPriceStructure values('4', " + SqlNumber(txtOTCPrice4.Text) + ", '" + SqlText(cmbOTCPrice4.Text) + "','OTC','Control');" +
                                                "insert into RetailPriceStructure values('5', " + SqlNumber(txtOTCPrice5.Text) + ", '" + SqlText(cmbOTCPrice5.Text) + "','OTC','Control');" +
                                                "insert into RetailPriceStructure values('25', " + SqlNumber(txtOTCPrice25.Text) + ", '" + SqlText(cmbOTCPrice25.Text) + "','OTC','Control');" +
                                                "insert into RetailPriceStructure values('50', " + SqlNumber(txtOTCPrice50.Text) + ", '" + SqlText(cmbOTCPrice50.Text) + "','OTC','Control');" +
                                   "insert into RetailPriceStructure values('100', " + SqlNumber(txtOTCPrice100.Text) + ", '" + SqlText(cmbOTCPrice100.Text) + "','OTC','Control');" +
                                                "insert into RetailPriceStructure values('150', " + SqlNumber(txtOTCPrice150.Text) + ", '" + SqlText(cmbOTCPrice150.Text) + "','OTC','Control');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txtOTCPrice200.Text) + ", '" + SqlText(cmbOTCPrice200.Text) + "','OTC' ,'Control');" +
                           "insert into RetailPriceStructure values('250', " + SqlNumber(txtOTCPriceAbove.Text) + ", '" + SqlText(cmbOTCPriceAbove.Text) + "','OTC','Control'); " +
                           // Controlled ***********************************************************
                           "insert into RetailPriceStructure values('1',  " + SqlNumber(txtGenPrice1con.Text) + ", '" + SqlText(cmbGenPrice1con.Text) + "','Generic', 'Controlled');" +
                                                "insert into RetailPriceStructure values('2',  " + SqlNumber(txtGenPrice2con.Text) + ", '" + SqlText(cmbGenPrice2con.Text) + "','Generic', 'Controlled');" +
                                                "insert into RetailPriceStructure values('3',  " + SqlNumber(txtGenPrice3con.Text) + ", '" + SqlText(cmbGenPrice3con.Text) + "','Generic', 'Controlled');" +
                                                "insert into RetailPriceStructure values('4',  " + SqlNumber(txtGenPrice4con.Text) + ", '" + SqlText(cmbGenPrice4con.Text) + "','Generic', 'Controlled');" +
                                                "insert into RetailPriceStructure values('5',  " + SqlNumber(txtGenPrice5con.Text) + ", '" + SqlText(cmbGenPrice5con.Text) + "','Generic', 'Controlled');" +
                                                "insert into RetailPriceStructure values('25',  " + SqlNumber(txtGenPrice25con.Text) + ", '" + SqlText(cmbGenPrice25con.Text) + "','Generic', 'Controlled');" +
                                   "insert into RetailPriceStructure values('50', " + SqlNumber(txtGenPrice50con.Text) + ", '" + SqlText(cmbGenPrice50con.Text) + "','Generic', 'Controlled');" +
                           "insert into RetailPriceStructure values('100',  " + SqlNumber(txtGenPrice100con.Text) + ", '" + SqlText(cmbGenPrice100con.Text) + "','Generic', 'Controlled');" +
                                                "insert into RetailPriceStructure values('150', " + SqlNumber(txtGenPrice150con.Text) + ", '" + SqlText(cmbGenPrice150con.Text) + "','Generic', 'Controlled');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txtGenPrice200con.Text) + ", '" + SqlText(cmbGenPrice200con.Text) + "','Generic' ,'Controlled');" +
                           "insert into RetailPriceStructure values('250', " + SqlNumber(txtGenPriceAbovecon.Text) + ", '" + SqlText(cmbGenPriceAbovecon.Text) + "','Generic','Controlled');" +
                           "insert into RetailPriceStructure values('1', " + SqlNumber(txtBrandPrice1con.Text) + ", '" + SqlText(cmbBrandPrice1con.Text) + "','Brand','Controlled');" +
                                                "insert into RetailPriceStructure values('2', " + SqlNumber(txtBrandPrice2con.Text) + ", '" + SqlText(cmbBrandPrice2con.Text) + "','Brand','Controlled');" +
                                                "insert into RetailPriceStructure values('3', " + SqlNumber(txtBrandPrice3con.Text) + ", '" + SqlText(cmbBrandPrice3con.Text) + "','Brand','Controlled');" +
                                                "insert into RetailPriceStructure values('4', " + SqlNumber(txtBrandPrice4con.Text) + ", '" + SqlText(cmbBrandPrice4con.Text) + "','Brand','Controlled');" +
                                                "insert into RetailPriceStructure values('5', " + SqlNumber(txtBrandPrice5con.Text) + ", '" + SqlText(cmbBrandPrice5con.Text) + "','Brand','Controlled');" +
                                                "insert into RetailPriceStructure values('25', " + SqlNumber(txtBrandPrice25con.Text) + ", '" + SqlText(cmbBrandPrice25con.Text) + "','Brand','Controlled');" +
                                                "insert into RetailPriceStructure values('50', " + SqlNumber(txtBrandPrice50con.Text) + ", '" + SqlText(cmbBrandPrice50con.Text) + "','Brand','Controlled');" +
                                   "insert into RetailPriceStructure values('100', " + SqlNumber(txtBrandPrice100con.Text) + ", '" + SqlText(cmbBrandPrice100con.Text) + "','Brand','Controlled');" +
                                                "insert into RetailPriceStructure values('150', " + SqlNumber(txtBrandPrice150con.Text) + ", '" + SqlText(cmbBrandPrice150con.Text) + "','Brand','Controlled');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txtBrandPrice200con.Text) + ", '" + SqlText(cmbBrandPrice200con.Text) + "','Brand' ,'Controlled');" +
                                                                "insert into RetailPriceStructure values('250', " + SqlNumber(txtBrandPriceAbovecon.Text) + ", '" + SqlText(cmbBrandPriceAbovecon.Text) + "','Brand','Controlled');" +
                           "insert into RetailPriceStructure values('1', " + SqlNumber(txtOTCPrice1con.Text) + ", '" + SqlText(cmbOTCPrice1con.Text) + "','OTC','Controlled');" +
                                                "insert into RetailPriceStructure values('2', " + SqlNumber(txtOTCPrice2con.Text) + ", '" + SqlText(cmbOTCPrice2con.Text) + "','OTC','Controlled');" +
                                                "insert into RetailPriceStructure values('3', " + SqlNumber(txtOTCPrice3con.Text) + ", '" + SqlText(cmbOTCPrice3con.Text) + "','OTC','Controlled');" +
                                                "insert into RetailPriceStructure values('4', " + SqlNumber(txtOTCPrice4con.Text) + ", '" + SqlText(cmbOTCPrice4con.Text) + "','OTC','Controlled');" +
                                                "insert into RetailPriceStructure values('5', " + SqlNumber(txtOTCPrice5con.Text) + ", '" + SqlText(cmbOTCPrice5con.Text) + "','OTC','Controlled');" +
                                                "insert into RetailPriceStructure values('25', " + SqlNumber(txtOTCPrice25con.Text) + ", '" + SqlText(cmbOTCPrice25con.Text) + "','OTC','Controlled');" +
                                                "insert into RetailPriceStructure values('50', " + SqlNumber(txtOTCPrice50con.Text) + ", '" + SqlText(cmbOTCPrice50con.Text) + "','OTC','Controlled');" +
                                   "insert into RetailPriceStructure values('100', " + SqlNumber(txtOTCPrice100con.Text) + ", '" + SqlText(cmbOTCPrice100con.Text) + "','OTC','Controlled');" +
                                                "insert into RetailPriceStructure values('150', " + SqlNumber(txtOTCPrice150con.Text) + ", '" + SqlText(cmbOTCPrice150con.Text) + "','OTC','Controlled');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txtOTCPrice200con.Text) + ", '" + SqlText(cmbOTCPrice200con.Text) + "','OTC' ,'Controlled');" +
                           "insert into RetailPriceStructure values('250', " + SqlNumber(txtOTCPriceAbovecon.Text) + ", '" + SqlText(cmbOTCPriceAbovecon.Text) + "','OTC','Controlled'); " +
                           // Compound ************************************************************
                           "insert into RetailPriceStructure values('1',  " + SqlNumber(txtGenPrice1com.Text) + ", '" + SqlText(cmbGenPrice1com.Text) + "','Generic', 'Compound');" +
                                                "insert into RetailPriceStructure values('2',  " + SqlNumber(txtGenPrice2com.Text) + ", '" + SqlText(cmbGenPrice2com.Text) + "','Generic', 'Compound');" +
                                                "insert into RetailPriceStructure values('3',  " + SqlNumber(txtGenPrice3com.Text) + ", '" + SqlText(cmbGenPrice3com.Text) + "','Generic', 'Compound');" +
                                                "insert into RetailPriceStructure values('4',  " + SqlNumber(txtGenPrice4com.Text) + ", '" + SqlText(cmbGenPrice4com.Text) + "','Generic', 'Compound');" +
                                                "insert into RetailPriceStructure values('5',  " + SqlNumber(txtGenPrice5com.Text) + ", '" + SqlText(cmbGenPrice5com.Text) + "','Generic', 'Compound');" +
                                                "insert into RetailPriceStructure values('25',  " + SqlNumber(txtGenPrice25com.Text) + ", '" + SqlText(cmbGenPrice25com.Text) + "','Generic', 'Compound');" +
                                   "insert into RetailPriceStructure values('50', " + SqlNumber(txtGenPrice50com.Text) + ", '" + SqlText(cmbGenPrice50com.Text) + "','Generic', 'Compound');" +
                           "insert into RetailPriceStructure values('100',  " + SqlNumber(txtGenPrice100com.Text) + ", '" + SqlText(cmbGenPrice100com.Text) + "','Generic', 'Compound');" +
                                                "insert into RetailPriceStructure values('150', " + SqlNumber(txtGenPrice150com.Text) + ", '" + SqlText(cmbGenPrice150com.Text) + "','Generic', 'Compound');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txtGenPrice200com.Text) + ", '" + SqlText(cmbGenPrice200com.Text) + "','Generic' ,'Compound');" +
                           "insert into RetailPriceStructure values('250', " + SqlNumber(txtGenPriceAbovecom.Text) + ", '" + SqlText(cmbGenPriceAbovecom.Text) + "','Generic','Compound');" +
                           "insert into RetailPriceStructure values('1', " + SqlNumber(txtBrandPrice1com.Text) + ", '" + SqlText(cmbBrandPrice1com.Text) + "','Brand','Compound');" +
                                                "insert into RetailPriceStructure values('2', " + SqlNumber(txtBrandPrice2com.Text) + ", '" + SqlText(cmbBrandPrice2com.Text) + "','Brand','Compound');" +
                                                "insert into RetailPriceStructure values('3', " + SqlNumber(txtBrandPrice3com.Text) + ", '" + SqlText(cmbBrandPrice3com.Text) + "','Brand','Compound');" +
                                                "insert into RetailPriceStructure values('4', " + SqlNumber(txtBrandPrice4com.Text) + ", '" + SqlText(cmbBrandPrice4com.Text) + "','Brand','Compound');" +
                                                "insert into RetailPriceStructure values('5', " + SqlNumber(txtBrandPrice5com.Text) + ", '" + SqlText(cmbBrandPrice5com.Text) + "','Brand','Compound');" +
                                                "insert into RetailPriceStructure values('25', " + SqlNumber(txtBrandPrice25com.Text) + ", '" + SqlText(cmbBrandPrice25com.Text) + "','Brand','Compound');" +
                                                "insert into RetailPriceStructure values('50', " + SqlNumber(txtBrandPrice50com.Text) + ", '" + SqlText(cmbBrandPrice50com.Text) + "','Brand','Compound');" +
                                   "insert into RetailPriceStructure values('100', " + SqlNumber(txtBrandPrice100com.Text) + ", '" + SqlText(cmbBrandPrice100com.Text) + "','Brand','Compound');" +
                                                "insert into RetailPriceStructure values('150', " + SqlNumber(txtBrandPrice150com.Text) + ", '" + SqlText(cmbBrandPrice150com.Text) + "','Brand','Compound');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txtBrandPrice200com.Text) + ", '" + SqlText(cmbBrandPrice200com.Text) + "','Brand' ,'Compound');" +
                                                                "insert into RetailPriceStructure values('250', " + SqlNumber(txtBrandPriceAbovecom.Text) + ", '" + SqlText(cmbBrandPriceAbovecom.Text) + "','Brand','Compound');" +
                           "insert into RetailPriceStructure values('1', " + SqlNumber(txtOTCPrice1com.Text) + ", '" + SqlText(cmbOTCPrice1com.Text) + "','OTC','Compound');" +
                                                "insert into RetailPriceStructure values('2', " + SqlNumber(txtOTCPrice2com.Text) + ", '" + SqlText(cmbOTCPrice2com.Text) + "','OTC','Compound');" +
                                                "insert into RetailPriceStructure values('3', " + SqlNumber(txtOTCPrice3com.Text) + ", '" + SqlText(cmbOTCPrice3com.Text) + "','OTC','Compound');" +
                                                "insert into RetailPriceStructure values('4', " + SqlNumber(txtOTCPrice4com.Text) + ", '" + SqlText(cmbOTCPrice4com.Text) + "','OTC','Compound');" +
                                                "insert into RetailPriceStructure values('5', " + SqlNumber(txtOTCPrice5com.Text) + ", '" + SqlText(cmbOTCPrice5com.Text) + "','OTC','Compound');" +
                                                "insert into RetailPriceStructure values('25', " + SqlNumber(txtOTCPrice25com.Text) + ", '" + SqlText(cmbOTCPrice25com.Text) + "','OTC','Compound');" +
                                                "insert into RetailPriceStructure values('50', " + SqlNumber(txtOTCPrice50com.Text) + ", '" + SqlText(cmbOTCPrice50com.Text) + "','OTC','Compound');" +
                                   "insert into RetailPriceStructure values('100', " + SqlNumber(txtOTCPrice100com.Text) + ", '" + SqlText(cmbOTCPrice100com.Text) + "','OTC','Compound');" +
                                                "insert into RetailPriceStructure values('150', " + SqlNumber(txtOTCPrice150com.Text) + ", '" + SqlText(cmbOTCPrice150com.Text) + "','OTC','Compound');" +
                                                "insert into RetailPriceStructure values('200', " + SqlNumber(txtOTCPrice200com.Text) + ", '" + SqlText(cmbOTCPrice200com.Text) + "','OTC' ,'Compound');" +
                           "insert into RetailPriceStructure values('250', " + SqlNumber(txtOTCPriceAbovecom.Text) + ", '" + SqlText(cmbOTCPriceAbovecom.Text) + "','OTC','Compound');";

                // Runs only when the caller passes true. It sets ApplyPriceStructure to 1 on every
                // rx_patient row whose nursingid is 0, through a separate GetData call. This
                // happens after the first table has been written and before the second batch is
                // handed off.
                if (ApplyToAll == true)
                    GARLADOR.BLL.DB.GetData("update rx_patient set ApplyPriceStructure=1 where nursingid=0");

                // Each row of this batch comes from the same controls as the wide rows. For
                // example, with 12.5 in txt50Pst and Fixed in cmbGenericType50, this batch
                // contains values('50', 12.5, 'Fixed','Generic', 'NonControl'), while the first
                // batch stored the price as '12.5'. With n/a in that price box, the row instead
                // contains 'n/a' in quotes in the price position.
                GARLADOR.BLL.DB.ExecuteQuery(sql);

                // Reached only if both ExecuteQuery calls, and the rx_patient update when
                // requested, return without throwing. The success text is then passed to v.MsgBox.
                GARLADOR.Validation.v.MsgBox("Retail Price Structure Save Successfully");

                // Close runs only on this success path. On any exception the catch skips it, and
                // the form keeps everything the user typed, so the values can be changed and Save
                // called again.
                Close();
            }
            catch (Exception err)
            {
                // The exception's message is passed to v.MsgBox, and then the exception is logged.
                // The catch does not rethrow, so Save returns normally on failure too. Afterward,
                // the visible difference between the two outcomes is whether Close ran.
                GARLADOR.Validation.v.MsgBox(err.Message);
                // The log call is tagged with DefaultRetail and Save as its source and method. It
                // carries the message and the full exception, the testing flag and the pharmacy
                // name. It also passes one string that joins the application folder, version and
                // computer name with " -  " between them. All of these are read from
                // GlobalData.GlobalVariables as they stand when the failure occurs.
                GARLADOR.BLL.Errorlog.WriteError("DefaultRetail", "Save", err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
    }
}
