/*
 * Loads the saved default retail pricing settings into the form when it opens. The four combo
 * initializers run first, then four queries each read one row of RetailDefaultPriceStructure, one
 * per item type ('noncontrol', 'Control', 'Controlled', 'Compound'). Each row fills its own set of
 * controls. Each set has a calculation-type combo and a price text box for Brand, Generic and OTC
 * at eleven tiers (1, 2, 3, 4, 5, 25, 50, 100, 150, 200 and Above), which makes 66 values per item
 * type. When an item type has no row, its initializer runs again instead. One try block covers all
 * four loads, and any exception is shown to the user and written to the error log.
 */
using GARLADOR.BLL;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GlobalData;

namespace BelmeRix.NursingHome
{
    public partial class DefaultRetailPriceStructure : Form
    {
        /// <summary>
        /// Form Load handler and the only member in this part of the class. It reads the database
        /// directly through DB.GetData and writes straight into the designer controls, so the
        /// column names used here must match the table exactly. A missing column throws, ends the
        /// handler and leaves the remaining item types unloaded. It returns nothing and saves
        /// nothing; it only fills controls, so editing a field here has no effect until some other
        /// code writes it back.
        /// </summary>
        private void DefaultRetailPriceStructure_Load(object sender, EventArgs e)
        {
            // A single try spans all four sections, so their order matters. If the 'noncontrol'
            // section throws, the 'Control', 'Controlled' and 'Compound' sections never run, and
            // their controls keep whatever the initializers set.
            try
            {
                // The four initializers run before any query. The values loaded below are
                // therefore applied on top of whatever they set, rather than being overwritten by
                // them.
                CmbInitializeNonControl();
                CmbInitializeNarcotic();
                CmbInitializeControlled();
                CmbInitializeCompound();

                // Top 1 returns at most one row. With no ORDER BY, if several rows share this
                // itemtype, the database chooses which one is returned. An empty table is handled
                // by the else branch below.
                DataTable dt = DB.GetData("Select Top 1 * from RetailDefaultPriceStructure where itemtype='noncontrol'");
                // Rows.Count is 0 when no 'noncontrol' row exists. In that case none of the
                // controls in this block are touched.
                if (dt.Rows.Count > 0)
                {
                    // A column that is DBNull turns into an empty string through ToString(). After
                    // trimming, an empty or all-space value falls back to "Amount". A stored value
                    // with trailing spaces, such as "Amount   ", is trimmed and shown as "Amount".
                    // The same pattern repeats for tiers 1 to 25.
                    cmbBrandType1.Text = dt.Rows[0]["1BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1BrandType"].ToString().Trim();
                    cmbBrandType2.Text = dt.Rows[0]["2BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2BrandType"].ToString().Trim();
                    cmbBrandType3.Text = dt.Rows[0]["3BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3BrandType"].ToString().Trim();
                    cmbBrandType4.Text = dt.Rows[0]["4BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4BrandType"].ToString().Trim();
                    cmbBrandType5.Text = dt.Rows[0]["5BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5BrandType"].ToString().Trim();
                    cmbBrandType25.Text = dt.Rows[0]["25BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25BrandType"].ToString().Trim();
                    // Unlike tiers 1 to 25, the 100, 150, 200, 50 and Above brand types are
                    // assigned as stored. They get no trim and no "Amount" fallback, so a DBNull
                    // column shows as an empty combo text, and padding spaces are kept.
                    cmbBrandType100.Text = dt.Rows[0]["100BrandType"].ToString();
                    cmbBrandType150.Text = dt.Rows[0]["150BrandType"].ToString();
                    cmbBrandType200.Text = dt.Rows[0]["200BrandType"].ToString();
                    cmbBrandType50.Text = dt.Rows[0]["50BrandType"].ToString();
                    cmbBrandTypeAbove.Text = dt.Rows[0]["AboveBrandType"].ToString();
                    // The Generic types follow the same split as Brand. Tiers 1 to 25 are trimmed
                    // and default to "Amount" when blank.
                    cmbGenericType1.Text = dt.Rows[0]["1GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1GenericType"].ToString().Trim();
                    cmbGenericType2.Text = dt.Rows[0]["2GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2GenericType"].ToString().Trim();
                    cmbGenericType3.Text = dt.Rows[0]["3GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3GenericType"].ToString().Trim();
                    cmbGenericType4.Text = dt.Rows[0]["4GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4GenericType"].ToString().Trim();
                    cmbGenericType5.Text = dt.Rows[0]["5GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5GenericType"].ToString().Trim();
                    cmbGenericType25.Text = dt.Rows[0]["25GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25GenericType"].ToString().Trim();
                    // Generic tiers 100, 150, 200, 50 and Above are copied raw, exactly like their
                    // Brand counterparts above. A blank column leaves the combo text empty.
                    cmbGenericType100.Text = dt.Rows[0]["100GenericType"].ToString();
                    cmbGenericType150.Text = dt.Rows[0]["150GenericType"].ToString();
                    cmbGenericType200.Text = dt.Rows[0]["200GenericType"].ToString();
                    cmbGenericType50.Text = dt.Rows[0]["50GenericType"].ToString();
                    cmbGenericTypeAbove.Text = dt.Rows[0]["AboveGenericType"].ToString();
                    // OTC tiers 1 to 25 use the trimmed value, with "Amount" as the fallback when
                    // the column is blank or DBNull.
                    cmbOTCType1.Text = dt.Rows[0]["1OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1OTCType"].ToString().Trim();
                    cmbOTCType2.Text = dt.Rows[0]["2OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2OTCType"].ToString().Trim();
                    cmbOTCType3.Text = dt.Rows[0]["3OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3OTCType"].ToString().Trim();
                    cmbOTCType4.Text = dt.Rows[0]["4OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4OTCType"].ToString().Trim();
                    cmbOTCType5.Text = dt.Rows[0]["5OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5OTCType"].ToString().Trim();
                    cmbOTCType25.Text = dt.Rows[0]["25OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25OTCType"].ToString().Trim();
                    // For the OTC group only, the higher tiers (100, 150, 200, 50 and Above) do
                    // get a trim and a fallback. Their fallback is the literal "Precentage", not
                    // "Amount". If code elsewhere compares this combo text, it must match that
                    // exact spelling.
                    cmbOTCType100.Text = dt.Rows[0]["100OTCType"].ToString().Trim() == "" ? "Precentage" : dt.Rows[0]["100OTCType"].ToString().Trim();
                    cmbOTCType150.Text = dt.Rows[0]["150OTCType"].ToString().Trim() == "" ? "Precentage" : dt.Rows[0]["150OTCType"].ToString().Trim();
                    cmbOTCType200.Text = dt.Rows[0]["200OTCType"].ToString().Trim() == "" ? "Precentage" : dt.Rows[0]["200OTCType"].ToString().Trim();
                    cmbOTCType50.Text = dt.Rows[0]["50OTCType"].ToString().Trim() == "" ? "Precentage" : dt.Rows[0]["50OTCType"].ToString().Trim();
                    cmbOTCTypeAbove.Text = dt.Rows[0]["AboveOTCType"].ToString().Trim() == "" ? "Precentage" : dt.Rows[0]["AboveOTCType"].ToString().Trim();
                    // Price columns are shown as their raw ToString() text. The Brand and Generic
                    // price boxes are not trimmed, and a DBNull price shows as an empty box.
                    txt1PriceBrand.Text = dt.Rows[0]["1BrandPrice"].ToString();
                    txt2PriceBrand.Text = dt.Rows[0]["2BrandPrice"].ToString();
                    txt3PriceBrand.Text = dt.Rows[0]["3BrandPrice"].ToString();
                    txt4PriceBrand.Text = dt.Rows[0]["4BrandPrice"].ToString();
                    txt5PriceBrand.Text = dt.Rows[0]["5BrandPrice"].ToString();
                    txt25PriceBrand.Text = dt.Rows[0]["25BrandPrice"].ToString();
                    txt100PriceBrand.Text = dt.Rows[0]["100BrandPrice"].ToString();
                    txt150PriceBrand.Text = dt.Rows[0]["150BrandPrice"].ToString();
                    txt200PriceBrand.Text = dt.Rows[0]["200BrandPrice"].ToString();
                    txt50PriceBrand.Text = dt.Rows[0]["50BrandPrice"].ToString();
                    txtAbovePriceBrand.Text = dt.Rows[0]["AboveBrandPrice"].ToString();
                    // The Generic prices for the non-controlled type go into the txt…Pst boxes,
                    // not into boxes named Generic. The pairing here is column nGenericPrice to
                    // txtnPst, so the names alone are not a reliable guide.
                    txt1Pst.Text = dt.Rows[0]["1GenericPrice"].ToString();
                    txt2Pst.Text = dt.Rows[0]["2GenericPrice"].ToString();
                    txt3Pst.Text = dt.Rows[0]["3GenericPrice"].ToString();
                    txt4Pst.Text = dt.Rows[0]["4GenericPrice"].ToString();
                    txt5Pst.Text = dt.Rows[0]["5GenericPrice"].ToString();
                    txt25Pst.Text = dt.Rows[0]["25GenericPrice"].ToString();
                    // The 50 tier is loaded before 100 here; the order of these assignments has no
                    // effect on the result. The 100, 150, 200 and Above Generic prices go into the
                    // txt…PricePst boxes.
                    txt50Pst.Text = dt.Rows[0]["50GenericPrice"].ToString();
                    txt100PricePst.Text = dt.Rows[0]["100GenericPrice"].ToString();
                    txt150PricePst.Text = dt.Rows[0]["150GenericPrice"].ToString();
                    txt200PricePst.Text = dt.Rows[0]["200GenericPrice"].ToString();
                    txtAbovePricePst.Text = dt.Rows[0]["AboveGenericPrice"].ToString();
                    // OTC prices are trimmed before display, unlike the Brand and Generic prices
                    // above. Padding stored in these columns therefore does not reach the text
                    // boxes.
                    txt1PriceOTC.Text = dt.Rows[0]["1OTCPrice"].ToString().Trim();
                    txt2PriceOTC.Text = dt.Rows[0]["2OTCPrice"].ToString().Trim();
                    txt3PriceOTC.Text = dt.Rows[0]["3OTCPrice"].ToString().Trim();
                    txt4PriceOTC.Text = dt.Rows[0]["4OTCPrice"].ToString().Trim();
                    txt5PriceOTC.Text = dt.Rows[0]["5OTCPrice"].ToString().Trim();
                    txt25PriceOTC.Text = dt.Rows[0]["25OTCPrice"].ToString().Trim();
                    txt50PriceOTC.Text = dt.Rows[0]["50OTCPrice"].ToString().Trim();
                    txt100PriceOTC.Text = dt.Rows[0]["100OTCPrice"].ToString().Trim();
                    txt150PriceOTC.Text = dt.Rows[0]["150OTCPrice"].ToString().Trim();
                    txt200PriceOTC.Text = dt.Rows[0]["200OTCPrice"].ToString().Trim();
                    txtAbovePriceOTC.Text = dt.Rows[0]["AboveOTCPrice"].ToString().Trim();
                    // CopayLimit is read only from the 'noncontrol' row. None of the other three
                    // item types fill a copay field, so txtComayAmt reflects this row alone.
                    txtComayAmt.Text = dt.Rows[0]["CopayLimit"].ToString();
                }
                else
                {
                    // This is reached only when no 'noncontrol' row exists. It calls the
                    // initializer a second time, after the call at the top, so the controls are
                    // left in the state that initializer produces.
                    CmbInitializeNonControl();
                }

                // The same variable is reused for each item type, replacing the previous table.
                // This query selects the 'Control' row.
                dt = DB.GetData("Select Top 1 * from RetailDefaultPriceStructure where itemtype='Control'");
                // The 'Control' row fills the cmbBrandPrice, cmbGenPrice and cmbOTCPrice controls,
                // along with their txt counterparts. If no row exists, the else branch calls
                // CmbInitializeNarcotic rather than an initializer named for Control.
                if (dt.Rows.Count > 0)
                {
                    // In this section every type combo, at all eleven tiers, falls back to
                    // "Amount" when the trimmed column is empty or DBNull. There is no
                    // "Precentage" default here, unlike the OTC tiers of the non-controlled
                    // section.
                    cmbBrandPrice1.Text = dt.Rows[0]["1BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1BrandType"].ToString().Trim();
                    cmbBrandPrice2.Text = dt.Rows[0]["2BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2BrandType"].ToString().Trim();
                    cmbBrandPrice3.Text = dt.Rows[0]["3BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3BrandType"].ToString().Trim();
                    cmbBrandPrice4.Text = dt.Rows[0]["4BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4BrandType"].ToString().Trim();
                    cmbBrandPrice5.Text = dt.Rows[0]["5BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5BrandType"].ToString().Trim();
                    cmbBrandPrice25.Text = dt.Rows[0]["25BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25BrandType"].ToString().Trim();
                    // From the 50 tier up, the blank check uses the trimmed value, but the value
                    // assigned is not trimmed. For example, "Amount  " passes the check and is
                    // shown with its trailing spaces, while "   " becomes "Amount".
                    cmbBrandPrice50.Text = dt.Rows[0]["50BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["50BrandType"].ToString();
                    cmbBrandPrice100.Text = dt.Rows[0]["100BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["100BrandType"].ToString();
                    cmbBrandPrice150.Text = dt.Rows[0]["150BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["150BrandType"].ToString();
                    cmbBrandPrice200.Text = dt.Rows[0]["200BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["200BrandType"].ToString();
                    cmbBrandPriceAbove.Text = dt.Rows[0]["AboveBrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["AboveBrandType"].ToString();
                    // Generic types for tiers 1 to 25 are trimmed both in the check and in the
                    // value assigned.
                    cmbGenPrice1.Text = dt.Rows[0]["1GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1GenericType"].ToString().Trim();
                    cmbGenPrice2.Text = dt.Rows[0]["2GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2GenericType"].ToString().Trim();
                    cmbGenPrice3.Text = dt.Rows[0]["3GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3GenericType"].ToString().Trim();
                    cmbGenPrice4.Text = dt.Rows[0]["4GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4GenericType"].ToString().Trim();
                    cmbGenPrice5.Text = dt.Rows[0]["5GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5GenericType"].ToString().Trim();
                    cmbGenPrice25.Text = dt.Rows[0]["25GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25GenericType"].ToString().Trim();
                    // As with Brand, Generic tiers 50 and above test the trimmed value but assign
                    // the untrimmed one.
                    cmbGenPrice50.Text = dt.Rows[0]["50GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["50GenericType"].ToString();
                    cmbGenPrice100.Text = dt.Rows[0]["100GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["100GenericType"].ToString();
                    cmbGenPrice150.Text = dt.Rows[0]["150GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["150GenericType"].ToString();
                    cmbGenPrice200.Text = dt.Rows[0]["200GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["200GenericType"].ToString();
                    cmbGenPriceAbove.Text = dt.Rows[0]["AboveGenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["AboveGenericType"].ToString();
                    // All eleven OTC types are trimmed in both the check and the assignment, with
                    // "Amount" as the default.
                    cmbOTCPrice1.Text = dt.Rows[0]["1OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1OTCType"].ToString().Trim();
                    cmbOTCPrice2.Text = dt.Rows[0]["2OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2OTCType"].ToString().Trim();
                    cmbOTCPrice3.Text = dt.Rows[0]["3OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3OTCType"].ToString().Trim();
                    cmbOTCPrice4.Text = dt.Rows[0]["4OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4OTCType"].ToString().Trim();
                    cmbOTCPrice5.Text = dt.Rows[0]["5OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5OTCType"].ToString().Trim();
                    cmbOTCPrice25.Text = dt.Rows[0]["25OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25OTCType"].ToString().Trim();
                    cmbOTCPrice50.Text = dt.Rows[0]["50OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["50OTCType"].ToString().Trim();
                    cmbOTCPrice100.Text = dt.Rows[0]["100OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["100OTCType"].ToString().Trim();
                    cmbOTCPrice150.Text = dt.Rows[0]["150OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["150OTCType"].ToString().Trim();
                    cmbOTCPrice200.Text = dt.Rows[0]["200OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["200OTCType"].ToString().Trim();
                    cmbOTCPriceAbove.Text = dt.Rows[0]["AboveOTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["AboveOTCType"].ToString().Trim();
                    // Brand prices are copied as their raw text, with no trim, and a DBNull value
                    // becomes an empty box. Tiers run 1, 2, 3, 4, 5, 25, 50, 100, 150, 200 and
                    // Above, the same keys as the type columns.
                    txtBrandPrice1.Text = dt.Rows[0]["1BrandPrice"].ToString();
                    txtBrandPrice2.Text = dt.Rows[0]["2BrandPrice"].ToString();
                    txtBrandPrice3.Text = dt.Rows[0]["3BrandPrice"].ToString();
                    txtBrandPrice4.Text = dt.Rows[0]["4BrandPrice"].ToString();
                    txtBrandPrice5.Text = dt.Rows[0]["5BrandPrice"].ToString();
                    txtBrandPrice25.Text = dt.Rows[0]["25BrandPrice"].ToString();
                    txtBrandPrice50.Text = dt.Rows[0]["50BrandPrice"].ToString();
                    txtBrandPrice100.Text = dt.Rows[0]["100BrandPrice"].ToString();
                    txtBrandPrice150.Text = dt.Rows[0]["150BrandPrice"].ToString();
                    txtBrandPrice200.Text = dt.Rows[0]["200BrandPrice"].ToString();
                    txtBrandPriceAbove.Text = dt.Rows[0]["AboveBrandPrice"].ToString();
                    // Generic prices for this item type use the txtGenPrice boxes, again without
                    // trimming.
                    txtGenPrice1.Text = dt.Rows[0]["1GenericPrice"].ToString();
                    txtGenPrice2.Text = dt.Rows[0]["2GenericPrice"].ToString();
                    txtGenPrice3.Text = dt.Rows[0]["3GenericPrice"].ToString();
                    txtGenPrice4.Text = dt.Rows[0]["4GenericPrice"].ToString();
                    txtGenPrice5.Text = dt.Rows[0]["5GenericPrice"].ToString();
                    txtGenPrice25.Text = dt.Rows[0]["25GenericPrice"].ToString();
                    txtGenPrice50.Text = dt.Rows[0]["50GenericPrice"].ToString();
                    txtGenPrice100.Text = dt.Rows[0]["100GenericPrice"].ToString();
                    txtGenPrice150.Text = dt.Rows[0]["150GenericPrice"].ToString();
                    txtGenPrice200.Text = dt.Rows[0]["200GenericPrice"].ToString();
                    txtGenPriceAbove.Text = dt.Rows[0]["AboveGenericPrice"].ToString();
                    // OTC prices are trimmed before display, as in the non-controlled section.
                    txtOTCPrice1.Text = dt.Rows[0]["1OTCPrice"].ToString().Trim();
                    txtOTCPrice2.Text = dt.Rows[0]["2OTCPrice"].ToString().Trim();
                    txtOTCPrice3.Text = dt.Rows[0]["3OTCPrice"].ToString().Trim();
                    txtOTCPrice4.Text = dt.Rows[0]["4OTCPrice"].ToString().Trim();
                    txtOTCPrice5.Text = dt.Rows[0]["5OTCPrice"].ToString().Trim();
                    txtOTCPrice25.Text = dt.Rows[0]["25OTCPrice"].ToString().Trim();
                    txtOTCPrice50.Text = dt.Rows[0]["50OTCPrice"].ToString().Trim();
                    txtOTCPrice100.Text = dt.Rows[0]["100OTCPrice"].ToString().Trim();
                    txtOTCPrice150.Text = dt.Rows[0]["150OTCPrice"].ToString().Trim();
                    txtOTCPrice200.Text = dt.Rows[0]["200OTCPrice"].ToString().Trim();
                    txtOTCPriceAbove.Text = dt.Rows[0]["AboveOTCPrice"].ToString().Trim();
                }
                else
                {
                    // This runs only when the table has no 'Control' row. It calls the same
                    // initializer used at the top of the handler, for the cmbBrandPrice,
                    // cmbGenPrice and cmbOTCPrice set.
                    CmbInitializeNarcotic();
                }

                // This query selects the 'Controlled' row, which fills the controls whose names
                // end in "con". The query text differs from the previous one only in the itemtype
                // literal.
                dt = DB.GetData("Select Top 1 * from RetailDefaultPriceStructure where itemtype='Controlled'");
                if (dt.Rows.Count > 0)
                {
                    // Type combos follow the 'Control' rules. A blank or DBNull value becomes
                    // "Amount", and tiers 1 to 25 are trimmed.
                    cmbBrandPrice1con.Text = dt.Rows[0]["1BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1BrandType"].ToString().Trim();
                    cmbBrandPrice2con.Text = dt.Rows[0]["2BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2BrandType"].ToString().Trim();
                    cmbBrandPrice3con.Text = dt.Rows[0]["3BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3BrandType"].ToString().Trim();
                    cmbBrandPrice4con.Text = dt.Rows[0]["4BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4BrandType"].ToString().Trim();
                    cmbBrandPrice5con.Text = dt.Rows[0]["5BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5BrandType"].ToString().Trim();
                    cmbBrandPrice25con.Text = dt.Rows[0]["25BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25BrandType"].ToString().Trim();
                    // For tiers 50 and above, the trimmed value is tested but the untrimmed value
                    // is assigned, the same as in the 'Control' section.
                    cmbBrandPrice50con.Text = dt.Rows[0]["50BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["50BrandType"].ToString();
                    cmbBrandPrice100con.Text = dt.Rows[0]["100BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["100BrandType"].ToString();
                    cmbBrandPrice150con.Text = dt.Rows[0]["150BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["150BrandType"].ToString();
                    cmbBrandPrice200con.Text = dt.Rows[0]["200BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["200BrandType"].ToString();
                    cmbBrandPriceAbovecon.Text = dt.Rows[0]["AboveBrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["AboveBrandType"].ToString();
                    // Generic types for the "con" controls are trimmed for tiers 1 to 25.
                    cmbGenPrice1con.Text = dt.Rows[0]["1GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1GenericType"].ToString().Trim();
                    cmbGenPrice2con.Text = dt.Rows[0]["2GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2GenericType"].ToString().Trim();
                    cmbGenPrice3con.Text = dt.Rows[0]["3GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3GenericType"].ToString().Trim();
                    cmbGenPrice4con.Text = dt.Rows[0]["4GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4GenericType"].ToString().Trim();
                    cmbGenPrice5con.Text = dt.Rows[0]["5GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5GenericType"].ToString().Trim();
                    cmbGenPrice25con.Text = dt.Rows[0]["25GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25GenericType"].ToString().Trim();
                    // Generic tiers 50 and above keep any padding in the stored value and fall
                    // back to "Amount" only when the value is blank.
                    cmbGenPrice50con.Text = dt.Rows[0]["50GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["50GenericType"].ToString();
                    cmbGenPrice100con.Text = dt.Rows[0]["100GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["100GenericType"].ToString();
                    cmbGenPrice150con.Text = dt.Rows[0]["150GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["150GenericType"].ToString();
                    cmbGenPrice200con.Text = dt.Rows[0]["200GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["200GenericType"].ToString();
                    cmbGenPriceAbovecon.Text = dt.Rows[0]["AboveGenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["AboveGenericType"].ToString();
                    // All OTC types for this item type are trimmed and default to "Amount".
                    cmbOTCPrice1con.Text = dt.Rows[0]["1OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1OTCType"].ToString().Trim();
                    cmbOTCPrice2con.Text = dt.Rows[0]["2OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2OTCType"].ToString().Trim();
                    cmbOTCPrice3con.Text = dt.Rows[0]["3OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3OTCType"].ToString().Trim();
                    cmbOTCPrice4con.Text = dt.Rows[0]["4OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4OTCType"].ToString().Trim();
                    cmbOTCPrice5con.Text = dt.Rows[0]["5OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5OTCType"].ToString().Trim();
                    cmbOTCPrice25con.Text = dt.Rows[0]["25OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25OTCType"].ToString().Trim();
                    cmbOTCPrice50con.Text = dt.Rows[0]["50OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["50OTCType"].ToString().Trim();
                    cmbOTCPrice100con.Text = dt.Rows[0]["100OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["100OTCType"].ToString().Trim();
                    cmbOTCPrice150con.Text = dt.Rows[0]["150OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["150OTCType"].ToString().Trim();
                    cmbOTCPrice200con.Text = dt.Rows[0]["200OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["200OTCType"].ToString().Trim();
                    cmbOTCPriceAbovecon.Text = dt.Rows[0]["AboveOTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["AboveOTCType"].ToString().Trim();
                    // Brand prices are raw column text, so any stored padding or an empty DBNull
                    // value is shown as it is.
                    txtBrandPrice1con.Text = dt.Rows[0]["1BrandPrice"].ToString();
                    txtBrandPrice2con.Text = dt.Rows[0]["2BrandPrice"].ToString();
                    txtBrandPrice3con.Text = dt.Rows[0]["3BrandPrice"].ToString();
                    txtBrandPrice4con.Text = dt.Rows[0]["4BrandPrice"].ToString();
                    txtBrandPrice5con.Text = dt.Rows[0]["5BrandPrice"].ToString();
                    txtBrandPrice25con.Text = dt.Rows[0]["25BrandPrice"].ToString();
                    txtBrandPrice50con.Text = dt.Rows[0]["50BrandPrice"].ToString();
                    txtBrandPrice100con.Text = dt.Rows[0]["100BrandPrice"].ToString();
                    txtBrandPrice150con.Text = dt.Rows[0]["150BrandPrice"].ToString();
                    txtBrandPrice200con.Text = dt.Rows[0]["200BrandPrice"].ToString();
                    txtBrandPriceAbovecon.Text = dt.Rows[0]["AboveBrandPrice"].ToString();
                    // Generic prices are also copied without trimming.
                    txtGenPrice1con.Text = dt.Rows[0]["1GenericPrice"].ToString();
                    txtGenPrice2con.Text = dt.Rows[0]["2GenericPrice"].ToString();
                    txtGenPrice3con.Text = dt.Rows[0]["3GenericPrice"].ToString();
                    txtGenPrice4con.Text = dt.Rows[0]["4GenericPrice"].ToString();
                    txtGenPrice5con.Text = dt.Rows[0]["5GenericPrice"].ToString();
                    txtGenPrice25con.Text = dt.Rows[0]["25GenericPrice"].ToString();
                    txtGenPrice50con.Text = dt.Rows[0]["50GenericPrice"].ToString();
                    txtGenPrice100con.Text = dt.Rows[0]["100GenericPrice"].ToString();
                    txtGenPrice150con.Text = dt.Rows[0]["150GenericPrice"].ToString();
                    txtGenPrice200con.Text = dt.Rows[0]["200GenericPrice"].ToString();
                    txtGenPriceAbovecon.Text = dt.Rows[0]["AboveGenericPrice"].ToString();
                    // OTC prices are trimmed, matching the other sections.
                    txtOTCPrice1con.Text = dt.Rows[0]["1OTCPrice"].ToString().Trim();
                    txtOTCPrice2con.Text = dt.Rows[0]["2OTCPrice"].ToString().Trim();
                    txtOTCPrice3con.Text = dt.Rows[0]["3OTCPrice"].ToString().Trim();
                    txtOTCPrice4con.Text = dt.Rows[0]["4OTCPrice"].ToString().Trim();
                    txtOTCPrice5con.Text = dt.Rows[0]["5OTCPrice"].ToString().Trim();
                    txtOTCPrice25con.Text = dt.Rows[0]["25OTCPrice"].ToString().Trim();
                    txtOTCPrice50con.Text = dt.Rows[0]["50OTCPrice"].ToString().Trim();
                    txtOTCPrice100con.Text = dt.Rows[0]["100OTCPrice"].ToString().Trim();
                    txtOTCPrice150con.Text = dt.Rows[0]["150OTCPrice"].ToString().Trim();
                    txtOTCPrice200con.Text = dt.Rows[0]["200OTCPrice"].ToString().Trim();
                    txtOTCPriceAbovecon.Text = dt.Rows[0]["AboveOTCPrice"].ToString().Trim();
                }
                else
                {
                    // This is reached only when no 'Controlled' row exists, and it repeats the
                    // initializer call made at the top for the "con" controls.
                    CmbInitializeControlled();
                }

                // This last query selects the 'Compound' row, which fills the controls whose names
                // end in "com". It runs only if the three earlier sections completed without
                // throwing.
                dt = DB.GetData("Select Top 1 * from RetailDefaultPriceStructure where itemtype='Compound'");
                if (dt.Rows.Count > 0)
                {
                    // Type combos fall back to "Amount" when blank. Tiers 1 to 25 are trimmed in
                    // both the check and the assignment.
                    cmbBrandPrice1com.Text = dt.Rows[0]["1BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1BrandType"].ToString().Trim();
                    cmbBrandPrice2com.Text = dt.Rows[0]["2BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2BrandType"].ToString().Trim();
                    cmbBrandPrice3com.Text = dt.Rows[0]["3BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3BrandType"].ToString().Trim();
                    cmbBrandPrice4com.Text = dt.Rows[0]["4BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4BrandType"].ToString().Trim();
                    cmbBrandPrice5com.Text = dt.Rows[0]["5BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5BrandType"].ToString().Trim();
                    cmbBrandPrice25com.Text = dt.Rows[0]["25BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25BrandType"].ToString().Trim();
                    // For tiers 50 and above, only the blank check is trimmed, so stored padding
                    // is kept in the combo text.
                    cmbBrandPrice50com.Text = dt.Rows[0]["50BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["50BrandType"].ToString();
                    cmbBrandPrice100com.Text = dt.Rows[0]["100BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["100BrandType"].ToString();
                    cmbBrandPrice150com.Text = dt.Rows[0]["150BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["150BrandType"].ToString();
                    cmbBrandPrice200com.Text = dt.Rows[0]["200BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["200BrandType"].ToString();
                    cmbBrandPriceAbovecom.Text = dt.Rows[0]["AboveBrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["AboveBrandType"].ToString();
                    // Generic types for the "com" controls use a trimmed value for tiers 1 to 25.
                    cmbGenPrice1com.Text = dt.Rows[0]["1GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1GenericType"].ToString().Trim();
                    cmbGenPrice2com.Text = dt.Rows[0]["2GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2GenericType"].ToString().Trim();
                    cmbGenPrice3com.Text = dt.Rows[0]["3GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3GenericType"].ToString().Trim();
                    cmbGenPrice4com.Text = dt.Rows[0]["4GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4GenericType"].ToString().Trim();
                    cmbGenPrice5com.Text = dt.Rows[0]["5GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5GenericType"].ToString().Trim();
                    cmbGenPrice25com.Text = dt.Rows[0]["25GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25GenericType"].ToString().Trim();
                    // Generic tiers 50 and above keep the untrimmed value unless it is blank, in
                    // which case they show "Amount".
                    cmbGenPrice50com.Text = dt.Rows[0]["50GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["50GenericType"].ToString();
                    cmbGenPrice100com.Text = dt.Rows[0]["100GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["100GenericType"].ToString();
                    cmbGenPrice150com.Text = dt.Rows[0]["150GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["150GenericType"].ToString();
                    cmbGenPrice200com.Text = dt.Rows[0]["200GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["200GenericType"].ToString();
                    cmbGenPriceAbovecom.Text = dt.Rows[0]["AboveGenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["AboveGenericType"].ToString();
                    // All eleven OTC types are trimmed, with "Amount" as the default.
                    cmbOTCPrice1com.Text = dt.Rows[0]["1OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1OTCType"].ToString().Trim();
                    cmbOTCPrice2com.Text = dt.Rows[0]["2OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2OTCType"].ToString().Trim();
                    cmbOTCPrice3com.Text = dt.Rows[0]["3OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3OTCType"].ToString().Trim();
                    cmbOTCPrice4com.Text = dt.Rows[0]["4OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4OTCType"].ToString().Trim();
                    cmbOTCPrice5com.Text = dt.Rows[0]["5OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5OTCType"].ToString().Trim();
                    cmbOTCPrice25com.Text = dt.Rows[0]["25OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25OTCType"].ToString().Trim();
                    cmbOTCPrice50com.Text = dt.Rows[0]["50OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["50OTCType"].ToString().Trim();
                    cmbOTCPrice100com.Text = dt.Rows[0]["100OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["100OTCType"].ToString().Trim();
                    cmbOTCPrice150com.Text = dt.Rows[0]["150OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["150OTCType"].ToString().Trim();
                    cmbOTCPrice200com.Text = dt.Rows[0]["200OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["200OTCType"].ToString().Trim();
                    cmbOTCPriceAbovecom.Text = dt.Rows[0]["AboveOTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["AboveOTCType"].ToString().Trim();
                    // Brand prices are copied as raw text with no trim.
                    txtBrandPrice1com.Text = dt.Rows[0]["1BrandPrice"].ToString();
                    txtBrandPrice2com.Text = dt.Rows[0]["2BrandPrice"].ToString();
                    txtBrandPrice3com.Text = dt.Rows[0]["3BrandPrice"].ToString();
                    txtBrandPrice4com.Text = dt.Rows[0]["4BrandPrice"].ToString();
                    txtBrandPrice5com.Text = dt.Rows[0]["5BrandPrice"].ToString();
                    txtBrandPrice25com.Text = dt.Rows[0]["25BrandPrice"].ToString();
                    txtBrandPrice50com.Text = dt.Rows[0]["50BrandPrice"].ToString();
                    txtBrandPrice100com.Text = dt.Rows[0]["100BrandPrice"].ToString();
                    txtBrandPrice150com.Text = dt.Rows[0]["150BrandPrice"].ToString();
                    txtBrandPrice200com.Text = dt.Rows[0]["200BrandPrice"].ToString();
                    txtBrandPriceAbovecom.Text = dt.Rows[0]["AboveBrandPrice"].ToString();
                    // Generic prices are copied as raw text with no trim.
                    txtGenPrice1com.Text = dt.Rows[0]["1GenericPrice"].ToString();
                    txtGenPrice2com.Text = dt.Rows[0]["2GenericPrice"].ToString();
                    txtGenPrice3com.Text = dt.Rows[0]["3GenericPrice"].ToString();
                    txtGenPrice4com.Text = dt.Rows[0]["4GenericPrice"].ToString();
                    txtGenPrice5com.Text = dt.Rows[0]["5GenericPrice"].ToString();
                    txtGenPrice25com.Text = dt.Rows[0]["25GenericPrice"].ToString();
                    txtGenPrice50com.Text = dt.Rows[0]["50GenericPrice"].ToString();
                    txtGenPrice100com.Text = dt.Rows[0]["100GenericPrice"].ToString();
                    txtGenPrice150com.Text = dt.Rows[0]["150GenericPrice"].ToString();
                    txtGenPrice200com.Text = dt.Rows[0]["200GenericPrice"].ToString();
                    txtGenPriceAbovecom.Text = dt.Rows[0]["AboveGenericPrice"].ToString();
                    // OTC prices are trimmed before display.
                    txtOTCPrice1com.Text = dt.Rows[0]["1OTCPrice"].ToString().Trim();
                    txtOTCPrice2com.Text = dt.Rows[0]["2OTCPrice"].ToString().Trim();
                    txtOTCPrice3com.Text = dt.Rows[0]["3OTCPrice"].ToString().Trim();
                    txtOTCPrice4com.Text = dt.Rows[0]["4OTCPrice"].ToString().Trim();
                    txtOTCPrice5com.Text = dt.Rows[0]["5OTCPrice"].ToString().Trim();
                    txtOTCPrice25com.Text = dt.Rows[0]["25OTCPrice"].ToString().Trim();
                    txtOTCPrice50com.Text = dt.Rows[0]["50OTCPrice"].ToString().Trim();
                    txtOTCPrice100com.Text = dt.Rows[0]["100OTCPrice"].ToString().Trim();
                    txtOTCPrice150com.Text = dt.Rows[0]["150OTCPrice"].ToString().Trim();
                    txtOTCPrice200com.Text = dt.Rows[0]["200OTCPrice"].ToString().Trim();
                    txtOTCPriceAbovecom.Text = dt.Rows[0]["AboveOTCPrice"].ToString().Trim();
                }
                else
                {
                    // With no 'Compound' row, the matching initializer runs again, and the "com"
                    // controls keep what it sets.
                    CmbInitializeCompound();
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is shown to the user. Controls filled before the failure
                // keep their loaded values, and later sections stay as their initializers left
                // them.
                v.MsgBox(ex.Message);
                // The full exception is written to the error log along with the testing flag, the
                // pharmacy name and a context string. That string joins the application folder,
                // version and computer name with " -  " separators.
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
    }
}
