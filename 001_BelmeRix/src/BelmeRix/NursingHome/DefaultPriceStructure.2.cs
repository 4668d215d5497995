/*
 * Saves the form's non-control drug price structure. It always writes one row to
 * DefaultPriceStructure holding a price and type for each quantity tier of Generic, Brand and OTC
 * items, plus a copay limit. When asked, it also spreads the same values into
 * NaursingPriceStructure as one row per tier, category and nursing home. SaveNonControl reads the
 * text boxes and combo boxes directly and builds SQL by string concatenation. It runs that SQL
 * through DB, then reports success, or reports and logs the exception.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using GARLADOR.Utils;
using System.Data.OleDb;
using System.Data;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GlobalData;
using System.Linq;



namespace BelmeRix.NursingHome
{
    public partial class DefaultPriceStructure : Form
    {
        /// <summary>
        /// ApplyToAll picks the path. When false, only the default row is rewritten. When true, the
        /// per-home table is also rebuilt for every nursing home the status query returns. Each
        /// value is used as typed, passed through SqlText or SqlNumber, and no value is parsed or
        /// range-checked in this method.
        /// </summary>
        private void SaveNonControl(bool ApplyToAll)
        {
            // Everything up to the success message sits in one try, so an exception from any query
            // or statement skips the message and lands in the catch.
            try
            {
                // strQuery first holds only the ApplyToAllNewLTC flag: '1' when chkPriceApply is
                // checked, '0' otherwise. The next assignment reads this value into the VALUES
                // list before replacing the variable with the full SQL text.
                string strQuery = "0";
                if (chkPriceApply.Checked)
                    strQuery = "1";

                // Two-statement batch: delete the existing NonControl default row, then insert a
                // new one with RecordID fixed at 1, so a save replaces the earlier row rather than
                // adding to it. Columns and values must match pair for pair. Their order is
                // Generic 50 to Above, Brand 50 to Above, copay, ApplyToAllNursingHome, OTC 50 to
                // Above, then Generic, Brand and OTC for tiers 1 to 25. Every value here is quoted
                // text via SqlText, and ApplyToAllNursingHome is written as 'false' whatever
                // ApplyToAll is.
                strQuery = "Delete from DefaultPriceStructure where itemtype='NonControl';" +
                                   "   insert into DefaultPriceStructure(ApplyToAllNewLTC,RecordID,ItemType,[50GenericPrice],[50GenericType],[100GenericPrice],[100GenericType],[150GenericPrice],[150GenericType],[200GenericPrice],[200GenericType],[AboveGenericPrice],[AboveGenericType], " +
                                "[50BrandPrice],[50BrandType],[100BrandPrice],[100BrandType],[150BrandPrice],[150BrandType],[200BrandPrice],[200BrandType],[AboveBrandPrice],[AboveBrandType], CopayLimit,ApplyToAllNursingHome, " +
                                " [50OTCPrice],[50OTCType],[100OTCPrice],[100OTCType],[150OTCPrice],[150OTCType],[200OTCPrice],[200OTCType],[AboveOTCPrice],[AboveOTCType], " +
                                " [1GenericPrice],[1GenericType],[2GenericPrice],[2GenericType],[3GenericPrice],[3GenericType],[4GenericPrice],[4GenericType],[5GenericPrice],[5GenericType],[25GenericPrice],[25GenericType], " +
                                " [1BrandPrice],[1BrandType],[2BrandPrice],[2BrandType],[3BrandPrice],[3BrandType],[4BrandPrice],[4BrandType],[5BrandPrice],[5BrandType],[25BrandPrice],[25BrandType], " +
                                " [1OTCPrice],[1OTCType],[2OTCPrice],[2OTCType],[3OTCPrice],[3OTCType],[4OTCPrice],[4OTCType],[5OTCPrice],[5OTCType],[25OTCPrice],[25OTCType]) " +
                                " values('" + strQuery + "',1,'NonControl','" + SqlText(txt50Pst.Text) + "' ,'" + SqlText(cmbGenericType50.Text) + "', '" + SqlText(txt100PricePst.Text) + "' ,'" + SqlText(cmbGenericType100.Text) + "'," +
                                "'" + SqlText(txt150PricePst.Text) + "','" + SqlText(cmbGenericType150.Text) + "','" + SqlText(txt200PricePst.Text) + "','" + SqlText(cmbGenericType200.Text) + "','" + SqlText(txtAbovePricePst.Text) + "','" + SqlText(cmbGenericTypeAbove.Text) + "'," +

                                "'" + SqlText(txt50PriceBrand.Text) + "','" + SqlText(cmbBrandType50.Text) + "','" + SqlText(txt100PriceBrand.Text) + "','" + SqlText(cmbBrandType100.Text) + "'," +
                                "'" + SqlText(txt150PriceBrand.Text) + "','" + SqlText(cmbBrandType150.Text) + "','" + SqlText(txt200PriceBrand.Text) + "','" + SqlText(cmbBrandType200.Text) + "','" + SqlText(txtAbovePriceBrand.Text) + "','" + SqlText(cmbBrandTypeAbove.Text) + "'," +
                                "'" + SqlText(txtComayAmt.Text) + "' , 'false'," +

                                "'" + SqlText(txt50PriceOTC.Text) + "','" + SqlText(cmbOTCType50.Text) + "','" + SqlText(txt100PriceOTC.Text) + "','" + SqlText(cmbOTCType100.Text) + "'," +
                                "'" + SqlText(txt150PriceOTC.Text) + "','" + SqlText(cmbOTCType150.Text) + "','" + SqlText(txt200PriceOTC.Text) + "','" + SqlText(cmbOTCType200.Text) + "','" + SqlText(txtAbovePriceOTC.Text) + "','" + SqlText(cmbOTCTypeAbove.Text) + "'," +

                                "'" + SqlText(txt1Pst.Text) + "','" + SqlText(cmbGenericType1.Text) + "','" + SqlText(txt2Pst.Text) + "','" + SqlText(cmbGenericType2.Text) + "','" + SqlText(txt3Pst.Text) + "','" + SqlText(cmbGenericType3.Text) + "'," + "'" + SqlText(txt4Pst.Text) + "','" + SqlText(cmbGenericType4.Text) + "','" + SqlText(txt5Pst.Text) + "','" + SqlText(cmbGenericType5.Text) + "','" + SqlText(txt25Pst.Text) + "','" + SqlText(cmbGenericType25.Text) + "'," +

                                "'" + SqlText(txt1PriceBrand.Text) + "','" + SqlText(cmbBrandType1.Text) + "','" + SqlText(txt2PriceBrand.Text) + "','" + SqlText(cmbBrandType2.Text) + "','" + SqlText(txt3PriceBrand.Text) + "','" + SqlText(cmbBrandType3.Text) + "'," + "'" + SqlText(txt4PriceBrand.Text) + "','" + SqlText(cmbBrandType4.Text) + "','" + SqlText(txt5PriceBrand.Text) + "','" + SqlText(cmbBrandType5.Text) + "','" + SqlText(txt25PriceBrand.Text) + "','" + SqlText(cmbBrandType25.Text) + "'," +

                                "'" + SqlText(txt1PriceOTC.Text) + "','" + SqlText(cmbOTCType1.Text) + "','" + SqlText(txt2PriceOTC.Text) + "','" + SqlText(cmbOTCType2.Text) + "','" + SqlText(txt3PriceOTC.Text) + "','" + SqlText(cmbOTCType3.Text) + "'," +
                                "'" + SqlText(txt4PriceOTC.Text) + "','" + SqlText(cmbOTCType4.Text) + "','" + SqlText(txt5PriceOTC.Text) + "','" + SqlText(cmbOTCType5.Text) + "','" + SqlText(txt25PriceOTC.Text) + "','" + SqlText(cmbOTCType25.Text) + "');";

                // In this branch the per-home inserts are appended to the same string, so the
                // default row's delete and insert are sent together with the first home's rows.
                if (ApplyToAll)
                {
                    // The delete has no home filter, so it removes NonControl rows for every home,
                    // including any the status query below leaves out. It runs before the loop, so
                    // repeated saves do not stack duplicate tier rows.
                    DB.GetData("delete from NaursingPriceStructure where itemtype='NonControl'");

                    // Written into each per-home row's apply flag, in contrast to the 'false'
                    // stored on the default row.
                    string ApplyToAllNursingHome = "1";
                    // Homes whose Status is '2' are excluded; only the first column, recordID, is
                    // used later, as DrNursingID[0].
                    DataTable DTNursingID = DB.GetData("Select recordID from RX_NursingHome where Status!='2'");
                    // One database call per home: each pass appends that home's inserts, executes
                    // them, then clears the string.
                    foreach (DataRow DrNursingID in DTNursingID.Rows)
                    {
                        // Appends 33 inserts per home: 11 tiers (1, 2, 3, 4, 5, 25, 50, 100, 150,
                        // 200 and '250') for each of Generic, Brand and OTC. The Above price and
                        // type are stored under tier '250'. The inserts name no columns, so each
                        // value list must follow the table's own column order: home id, tier,
                        // price, type, category, apply flag, copay, item type. Prices and copay go
                        // through SqlNumber unquoted; types go through SqlText quoted. For
                        // example, three homes give 99 rows.
                        strQuery = strQuery + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'1',  " + SqlNumber(txt1Pst.Text) + ", '" + SqlText(cmbGenericType1.Text) + "','Generic', '" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'2',  " + SqlNumber(txt2Pst.Text) + ", '" + SqlText(cmbGenericType2.Text) + "','Generic', '" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'3',  " + SqlNumber(txt3Pst.Text) + ", '" + SqlText(cmbGenericType3.Text) + "','Generic', '" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'4',  " + SqlNumber(txt4Pst.Text) + ", '" + SqlText(cmbGenericType4.Text) + "','Generic', '" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'5',  " + SqlNumber(txt5Pst.Text) + ", '" + SqlText(cmbGenericType5.Text) + "','Generic', '" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'25',  " + SqlNumber(txt25Pst.Text) + ", '" + SqlText(cmbGenericType25.Text) + "','Generic', '" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'50', " + SqlNumber(txt50Pst.Text) + ", '" + SqlText(cmbGenericType50.Text) + "','Generic', '" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'100',  " + SqlNumber(txt100PricePst.Text) + ", '" + SqlText(cmbGenericType100.Text) + "','Generic', '" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'150', " + SqlNumber(txt150PricePst.Text) + ", '" + SqlText(cmbGenericType150.Text) + "','Generic', '" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'200', " + SqlNumber(txt200PricePst.Text) + ", '" + SqlText(cmbGenericType200.Text) + "','Generic' ,'" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'250', " + SqlNumber(txtAbovePricePst.Text) + ", '" + SqlText(cmbGenericTypeAbove.Text) + "','Generic','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'1', " + SqlNumber(txt1PriceBrand.Text) + ", '" + SqlText(cmbBrandType1.Text) + "','Brand','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'2', " + SqlNumber(txt2PriceBrand.Text) + ", '" + SqlText(cmbBrandType2.Text) + "','Brand','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'3', " + SqlNumber(txt3PriceBrand.Text) + ", '" + SqlText(cmbBrandType3.Text) + "','Brand','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'4', " + SqlNumber(txt4PriceBrand.Text) + ", '" + SqlText(cmbBrandType4.Text) + "','Brand','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'5', " + SqlNumber(txt5PriceBrand.Text) + ", '" + SqlText(cmbBrandType5.Text) + "','Brand','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'25', " + SqlNumber(txt25PriceBrand.Text) + ", '" + SqlText(cmbBrandType25.Text) + "','Brand','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'50', " + SqlNumber(txt50PriceBrand.Text) + ", '" + SqlText(cmbBrandType50.Text) + "','Brand','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'100', " + SqlNumber(txt100PriceBrand.Text) + ", '" + SqlText(cmbBrandType100.Text) + "','Brand','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'150', " + SqlNumber(txt150PriceBrand.Text) + ", '" + SqlText(cmbBrandType150.Text) + "','Brand','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'200', " + SqlNumber(txt200PriceBrand.Text) + ", '" + SqlText(cmbBrandType200.Text) + "','Brand' ,'" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'250', " + SqlNumber(txtAbovePriceBrand.Text) + ", '" + SqlText(cmbBrandTypeAbove.Text) + "','Brand','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'1', " + SqlNumber(txt1PriceOTC.Text) + ", '" + SqlText(cmbOTCType1.Text) + "','OTC','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'2', " + SqlNumber(txt2PriceOTC.Text) + ", '" + SqlText(cmbOTCType2.Text) + "','OTC','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'3', " + SqlNumber(txt3PriceOTC.Text) + ", '" + SqlText(cmbOTCType3.Text) + "','OTC','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'4', " + SqlNumber(txt4PriceOTC.Text) + ", '" + SqlText(cmbOTCType4.Text) + "','OTC','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'5', " + SqlNumber(txt5PriceOTC.Text) + ", '" + SqlText(cmbOTCType5.Text) + "','OTC','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'25', " + SqlNumber(txt25PriceOTC.Text) + ", '" + SqlText(cmbOTCType25.Text) + "','OTC','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'50', " + SqlNumber(txt50PriceOTC.Text) + ", '" + SqlText(cmbOTCType50.Text) + "','OTC','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'100', " + SqlNumber(txt100PriceOTC.Text) + ", '" + SqlText(cmbOTCType100.Text) + "','OTC','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'150', " + SqlNumber(txt150PriceOTC.Text) + ", '" + SqlText(cmbOTCType150.Text) + "','OTC','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'200', " + SqlNumber(txt200PriceOTC.Text) + ", '" + SqlText(cmbOTCType200.Text) + "','OTC' ,'" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');"
                             + " insert into NaursingPriceStructure values(" + DrNursingID[0] + ",'250', " + SqlNumber(txtAbovePriceOTC.Text) + ", '" + SqlText(cmbOTCTypeAbove.Text) + "','OTC','" + ApplyToAllNursingHome + "'," + SqlNumber(txtComayAmt.Text) + ",'NonControl');";

                        // On the first pass strQuery still begins with the DefaultPriceStructure
                        // delete and insert, so those run in this call along with the first home's
                        // 33 inserts.
                        DB.ExecuteQuery(strQuery);
                        // Cleared so the next home's batch holds only its own inserts, and the
                        // default row is not deleted and re-inserted once per home.
                        strQuery = "";
                    }

                }
                else
                {
                    // Runs only the default-row delete and insert; NaursingPriceStructure is not
                    // touched on this path.
                    DB.ExecuteQuery(strQuery);
                }

                // Reached only after every batch executed above has returned without throwing.
                v.MsgBox("Ltc Price Structure for non-control Drug saved Successfully");
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                // Logs under this class and method name with the testing flag, pharmacy name, and
                // a context string joining application folder, version and computer name with " -
                // ". No transaction is opened in this method, so batches already executed for
                // earlier homes stay applied when a later one fails.
                Errorlog.WriteError("DefaultPriceStructure", "SaveNonControl", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }
    }
}
