using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using CysaRen;
using HLSBLL;
using Spire.Pdf.Graphics;
using Spire.Pdf;
using Twilio;
using RestSharp;
using System.Security.Cryptography.X509Certificates;
using System.Net.Mail;
using Newtonsoft.Json;
using System.Linq;

namespace GARLADOR
{
    #region Class


    public partial class NursingHome : System.Windows.Forms.Form
    {
        #region "NH Control Box"
        /// <summary>
        /// Fills every price-tier box and type combo from dtPriceStr. Rows are matched on three
        /// columns: priceslab (the quantity tier), AmountFor ('Generic', 'Brand' or 'OTC') and
        /// ItemType ('NonControl' or 'Control'). Each tier gets its own try, so a failure in one
        /// tier never stops the tiers after it.
        /// </summary>
        private void LoadPriceStructure(DataTable dtPriceStr)
        {
            // A null dtPriceStr throws at .Rows here. The outer catch takes it and the method
            // returns without touching any control.
            try
            {
                // With zero rows nothing below runs. The apply checkboxes and all tier fields keep
                // whatever they showed before; they are not cleared. Clearing happens only when
                // the table has rows but lacks the row for a given field.
                if (dtPriceStr.Rows.Count > 0)
                {
                    // Own try for the two checkboxes. If the first Select throws, for example
                    // because the apply or ItemType column is missing, the Control checkbox keeps
                    // its earlier state, and the tier loading below still runs.
                    try
                    {
                        // Checked when any row of this ItemType has apply=1, whatever its tier or
                        // AmountFor. One applied Brand tier-50 row is enough to tick the box for
                        // the whole non-controlled set.
                        DataRow[] drPriceSt = dtPriceStr.Select(" apply=1 and ItemType = 'NonControl' ");
                        if (drPriceSt.Length != 0)
                            chkPriceApply.Checked = true;
                        else
                            chkPriceApply.Checked = false;

                        // The same rule, counted separately for controlled items. The two
                        // checkboxes never affect each other.
                        drPriceSt = null; drPriceSt = dtPriceStr.Select(" apply=1 and ItemType = 'Control' ");
                        if (drPriceSt.Length != 0)
                            chkControlPriceApply.Checked = true;
                        else
                            chkControlPriceApply.Checked = false;
                    }
                    catch
                    {

                    }

                    #region Price Structure Generic Type Apply Price
                    //Price Structure 1-4
                    try
                    {
                        // priceslab is compared with a quoted literal. DataTable.Select converts
                        // the literal to the column's type, so '1' matches both a string column
                        // holding "1" and a numeric column holding 1. ItemType = 'NonControl' is
                        // an equality test, so 'Control' rows never match it, and the reverse
                        // holds too.
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='1' and AmountFor = 'Generic' and ItemType = 'NonControl' ");
                        // Exactly one match fills the pair. No match and duplicates take the same
                        // path: both leave the box empty and reset the combo. For example, two
                        // rows with priceslab '1', 'Generic', 'NonControl' show an empty tier, not
                        // either price.
                        if (drPriceSt.Length == 1)
                        {
                            // DBNull in Price turns into an empty string through ToString. A
                            // stored null price therefore looks the same as a missing row, except
                            // that the combo takes PriceType instead of index 1.
                            txt1Pst.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenericType1.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt1Pst.Text = "";
                            // SelectedIndex 1 is the second combo entry, so it is the type shown
                            // for every missing tier. A combo with fewer than two items throws
                            // ArgumentOutOfRangeException. The catch then takes it, and the
                            // Control half of the same tier keeps its old values.
                            cmbGenericType1.SelectedIndex = 1;

                        }
                        // Control half of generic tier 1. It fills txtGenPrice1/cmbGenPrice1,
                        // while NonControl rows fill txt1Pst/cmbGenericType1. It runs only if the
                        // NonControl half above did not throw.
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='1' and AmountFor = 'Generic' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtGenPrice1.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenPrice1.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtGenPrice1.Text = "";
                            cmbGenPrice1.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Generic tier 2 follows the same one-row rule. NonControl fills
                    // txt2Pst/cmbGenericType2, and Control fills txtGenPrice2/cmbGenPrice2.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='2' and AmountFor = 'Generic' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt2Pst.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenericType2.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt2Pst.Text = "";
                            cmbGenericType2.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='2' and AmountFor = 'Generic' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtGenPrice2.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenPrice2.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtGenPrice2.Text = "";
                            cmbGenPrice2.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Generic tier 3. NonControl fills txt3Pst/cmbGenericType3, and Control fills
                    // txtGenPrice3/cmbGenPrice3.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='3' and AmountFor = 'Generic' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt3Pst.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenericType3.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt3Pst.Text = "";
                            cmbGenericType3.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='3' and AmountFor = 'Generic' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtGenPrice3.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenPrice3.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtGenPrice3.Text = "";
                            cmbGenPrice3.SelectedIndex = 1;

                        }

                    }
                    catch
                    {

                    }
                    // Generic tier 4. NonControl fills txt4Pst/cmbGenericType4, and Control fills
                    // txtGenPrice4/cmbGenPrice4.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='4' and AmountFor = 'Generic' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt4Pst.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenericType4.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt4Pst.Text = "";
                            cmbGenericType4.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='4' and AmountFor = 'Generic' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtGenPrice4.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenPrice4.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtGenPrice4.Text = "";
                            cmbGenPrice4.SelectedIndex = 1;

                        }

                    }
                    catch
                    {

                    }
                    // Generic tier 5 sits under the same region heading as tiers 1 to 4.
                    // NonControl fills txt5Pst/cmbGenericType5, and Control fills
                    // txtGenPrice5/cmbGenPrice5.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='5' and AmountFor = 'Generic' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt5Pst.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenericType5.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt5Pst.Text = "";
                            cmbGenericType5.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='5' and AmountFor = 'Generic' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtGenPrice5.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenPrice5.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtGenPrice5.Text = "";
                            cmbGenPrice5.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    //Price Structure 25-Above
                    try
                    {
                        // The tiers jump from 5 to 25. A row with any priceslab not listed in this
                        // method, such as 10, is never shown on this screen.
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='25' and AmountFor = 'Generic' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt25Pst.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenericType25.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt25Pst.Text = "";
                            cmbGenericType25.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='25' and AmountFor = 'Generic' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtGenPrice25.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenPrice25.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtGenPrice25.Text = "";
                            cmbGenPrice25.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Generic tier 50. NonControl fills txt50Pst/cmbGenericType50, and Control
                    // fills txtGenPrice50/cmbGenPrice50.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='50' and AmountFor = 'Generic' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt50Pst.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenericType50.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt50Pst.Text = "";
                            cmbGenericType50.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='50' and AmountFor = 'Generic' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtGenPrice50.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenPrice50.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtGenPrice50.Text = "";
                            cmbGenPrice50.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Generic tier 100. The NonControl box here is named txt100PricePst, not
                    // txt100Pst.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='100' and AmountFor = 'Generic' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt100PricePst.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenericType100.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt100PricePst.Text = "";
                            cmbGenericType100.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='100' and AmountFor = 'Generic' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtGenPrice100.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenPrice100.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtGenPrice100.Text = "";
                            cmbGenPrice100.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Generic tier 150. NonControl fills txt150PricePst/cmbGenericType150, and
                    // Control fills txtGenPrice150/cmbGenPrice150.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='150' and AmountFor = 'Generic' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt150PricePst.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenericType150.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt150PricePst.Text = "";
                            cmbGenericType150.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='150' and AmountFor = 'Generic' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtGenPrice150.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenPrice150.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtGenPrice150.Text = "";
                            cmbGenPrice150.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Generic tier 200. NonControl fills txt200PricePst/cmbGenericType200, and
                    // Control fills txtGenPrice200/cmbGenPrice200.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='200' and AmountFor = 'Generic' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt200PricePst.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenericType200.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt200PricePst.Text = "";
                            cmbGenericType200.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='200' and AmountFor = 'Generic' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtGenPrice200.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenPrice200.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtGenPrice200.Text = "";
                            cmbGenPrice200.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        // The "Above" controls read priceslab '250'. A row stored under any other
                        // top value leaves the Above fields cleared.
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='250' and AmountFor = 'Generic' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtAbovePricePst.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenericTypeAbove.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtAbovePricePst.Text = "";
                            cmbGenericTypeAbove.SelectedIndex = 1;

                        }
                        // Control half of the top generic tier, also keyed on '250'. It fills
                        // txtGenPriceAbove/cmbGenPriceAbove.
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='250' and AmountFor = 'Generic' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtGenPriceAbove.Text = drPriceSt[0]["Price"].ToString();
                            cmbGenPriceAbove.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtGenPriceAbove.Text = "";
                            cmbGenPriceAbove.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    #endregion

                    #region Price Structure Brand Type Apply Price
                    //Price Structure 1-4
                    try
                    {
                        // The Brand section repeats the generic pattern. NonControl rows fill
                        // txtNPriceBrand/cmbBrandTypeN, and Control rows fill
                        // txtBrandPriceN/cmbBrandPriceN.
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='1' and AmountFor = 'Brand' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt1PriceBrand.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandType1.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt1PriceBrand.Text = "";
                            cmbBrandType1.SelectedIndex = 1;

                        }
                        // Control half of Brand tier 1. It runs only when the NonControl half
                        // above completed without an exception.
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='1' and AmountFor = 'Brand' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtBrandPrice1.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandPrice1.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtBrandPrice1.Text = "";
                            cmbBrandPrice1.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Brand tier 2. The same single-row rule applies, and the same reset to combo
                    // index 1 when the row is missing or duplicated.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='2' and AmountFor = 'Brand' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt2PriceBrand.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandType2.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt2PriceBrand.Text = "";
                            cmbBrandType2.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='2' and AmountFor = 'Brand' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtBrandPrice2.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandPrice2.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtBrandPrice2.Text = "";
                            cmbBrandPrice2.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Brand tier 3. NonControl fills txt3PriceBrand/cmbBrandType3, and Control
                    // fills txtBrandPrice3/cmbBrandPrice3.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='3' and AmountFor = 'Brand' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt3PriceBrand.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandType3.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt3PriceBrand.Text = "";
                            cmbBrandType3.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='3' and AmountFor = 'Brand' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtBrandPrice3.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandPrice3.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtBrandPrice3.Text = "";
                            cmbBrandPrice3.SelectedIndex = 1;

                        }

                    }
                    catch
                    {

                    }
                    // Brand tier 4. NonControl fills txt4PriceBrand/cmbBrandType4, and Control
                    // fills txtBrandPrice4/cmbBrandPrice4.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='4' and AmountFor = 'Brand' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt4PriceBrand.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandType4.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt4PriceBrand.Text = "";
                            cmbBrandType4.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='4' and AmountFor = 'Brand' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtBrandPrice4.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandPrice4.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtBrandPrice4.Text = "";
                            cmbBrandPrice4.SelectedIndex = 1;

                        }

                    }
                    catch
                    {

                    }
                    // Brand tier 5 is also loaded here, after tiers 1 to 4.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='5' and AmountFor = 'Brand' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt5PriceBrand.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandType5.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt5PriceBrand.Text = "";
                            cmbBrandType5.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='5' and AmountFor = 'Brand' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtBrandPrice5.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandPrice5.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtBrandPrice5.Text = "";
                            cmbBrandPrice5.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    //Price Structure 25-Above
                    try
                    {
                        // Brand tier 25 is the first tier after 5. Brand has no tiers between 5
                        // and 25.
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='25' and AmountFor = 'Brand' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt25PriceBrand.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandType25.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt25PriceBrand.Text = "";
                            cmbBrandType25.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='25' and AmountFor = 'Brand' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtBrandPrice25.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandPrice25.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtBrandPrice25.Text = "";
                            cmbBrandPrice25.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Brand tier 50. NonControl fills txt50PriceBrand/cmbBrandType50, and Control
                    // fills txtBrandPrice50/cmbBrandPrice50.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='50' and AmountFor = 'Brand' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt50PriceBrand.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandType50.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt50PriceBrand.Text = "";
                            cmbBrandType50.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='50' and AmountFor = 'Brand' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtBrandPrice50.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandPrice50.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtBrandPrice50.Text = "";
                            cmbBrandPrice50.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Brand tier 100. NonControl fills txt100PriceBrand/cmbBrandType100, and
                    // Control fills txtBrandPrice100/cmbBrandPrice100.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='100' and AmountFor = 'Brand' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt100PriceBrand.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandType100.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt100PriceBrand.Text = "";
                            cmbBrandType100.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='100' and AmountFor = 'Brand' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtBrandPrice100.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandPrice100.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtBrandPrice100.Text = "";
                            cmbBrandPrice100.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Brand tier 150. NonControl fills txt150PriceBrand/cmbBrandType150, and
                    // Control fills txtBrandPrice150/cmbBrandPrice150.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='150' and AmountFor = 'Brand' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt150PriceBrand.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandType150.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt150PriceBrand.Text = "";
                            cmbBrandType150.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='150' and AmountFor = 'Brand' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtBrandPrice150.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandPrice150.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtBrandPrice150.Text = "";
                            cmbBrandPrice150.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // Brand tier 200. NonControl fills txt200PriceBrand/cmbBrandType200, and
                    // Control fills txtBrandPrice200/cmbBrandPrice200.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='200' and AmountFor = 'Brand' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt200PriceBrand.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandType200.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt200PriceBrand.Text = "";
                            cmbBrandType200.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='200' and AmountFor = 'Brand' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtBrandPrice200.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandPrice200.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtBrandPrice200.Text = "";
                            cmbBrandPrice200.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        // The Brand "Above" controls are also keyed on priceslab '250'. Both
                        // halves must use the same value as the generic and OTC Above tiers for
                        // the three sections to line up.
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='250' and AmountFor = 'Brand' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtAbovePriceBrand.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandTypeAbove.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtAbovePriceBrand.Text = "";
                            cmbBrandTypeAbove.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='250' and AmountFor = 'Brand' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtBrandPriceAbove.Text = drPriceSt[0]["Price"].ToString();
                            cmbBrandPriceAbove.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtBrandPriceAbove.Text = "";
                            cmbBrandPriceAbove.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    #endregion

                    #region Price Structure OTC Type Apply Price
                    //Price Structure 1-4
                    try
                    {
                        // The OTC section repeats the pattern with AmountFor = 'OTC'. NonControl
                        // rows fill txtNPriceOTC/cmbOTCTypeN, and Control rows fill
                        // txtOTCPriceN/cmbOTCPriceN.
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='1' and AmountFor = 'OTC' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt1PriceOTC.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCType1.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt1PriceOTC.Text = "";
                            cmbOTCType1.SelectedIndex = 1;

                        }
                        // Control half of OTC tier 1. Its result does not depend on
                        // chkControlPriceApply; the fields fill even when that box is unchecked.
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='1' and AmountFor = 'OTC' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtOTCPrice1.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCPrice1.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtOTCPrice1.Text = "";
                            cmbOTCPrice1.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // OTC tier 2. Exactly one matching row fills the pair; otherwise the box is
                    // emptied and the combo goes to index 1.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='2' and AmountFor = 'OTC' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt2PriceOTC.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCType2.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt2PriceOTC.Text = "";
                            cmbOTCType2.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='2' and AmountFor = 'OTC' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtOTCPrice2.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCPrice2.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtOTCPrice2.Text = "";
                            cmbOTCPrice2.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // OTC tier 3. NonControl fills txt3PriceOTC/cmbOTCType3, and Control fills
                    // txtOTCPrice3/cmbOTCPrice3.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='3' and AmountFor = 'OTC' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt3PriceOTC.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCType3.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt3PriceOTC.Text = "";
                            cmbOTCType3.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='3' and AmountFor = 'OTC' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtOTCPrice3.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCPrice3.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtOTCPrice3.Text = "";
                            cmbOTCPrice3.SelectedIndex = 1;

                        }

                    }
                    catch
                    {

                    }
                    // OTC tier 4. NonControl fills txt4PriceOTC/cmbOTCType4, and Control fills
                    // txtOTCPrice4/cmbOTCPrice4.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='4' and AmountFor = 'OTC' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt4PriceOTC.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCType4.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt4PriceOTC.Text = "";
                            cmbOTCType4.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='4' and AmountFor = 'OTC' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtOTCPrice4.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCPrice4.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtOTCPrice4.Text = "";
                            cmbOTCPrice4.SelectedIndex = 1;

                        }

                    }
                    catch
                    {

                    }
                    // OTC tier 5. NonControl fills txt5PriceOTC/cmbOTCType5, and Control fills
                    // txtOTCPrice5/cmbOTCPrice5.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='5' and AmountFor = 'OTC' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt5PriceOTC.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCType5.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt5PriceOTC.Text = "";
                            cmbOTCType5.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='5' and AmountFor = 'OTC' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtOTCPrice5.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCPrice5.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtOTCPrice5.Text = "";
                            cmbOTCPrice5.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    //Price Structure 25-Above
                    try
                    {
                        // OTC tier 25. The same one-row rule applies as for tier 25 in the generic
                        // and Brand sections.
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='25' and AmountFor = 'OTC' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt25PriceOTC.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCType25.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt25PriceOTC.Text = "";
                            cmbOTCType25.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='25' and AmountFor = 'OTC' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtOTCPrice25.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCPrice25.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtOTCPrice25.Text = "";
                            cmbOTCPrice25.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // OTC tier 50. NonControl fills txt50PriceOTC/cmbOTCType50, and Control fills
                    // txtOTCPrice50/cmbOTCPrice50.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='50' and AmountFor = 'OTC' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt50PriceOTC.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCType50.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt50PriceOTC.Text = "";
                            cmbOTCType50.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='50' and AmountFor = 'OTC' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtOTCPrice50.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCPrice50.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtOTCPrice50.Text = "";
                            cmbOTCPrice50.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // OTC tier 100. NonControl fills txt100PriceOTC/cmbOTCType100, and Control
                    // fills txtOTCPrice100/cmbOTCPrice100.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='100' and AmountFor = 'OTC' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt100PriceOTC.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCType100.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt100PriceOTC.Text = "";
                            cmbOTCType100.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='100' and AmountFor = 'OTC' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtOTCPrice100.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCPrice100.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtOTCPrice100.Text = "";
                            cmbOTCPrice100.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // OTC tier 150. NonControl fills txt150PriceOTC/cmbOTCType150, and Control
                    // fills txtOTCPrice150/cmbOTCPrice150.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='150' and AmountFor = 'OTC' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt150PriceOTC.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCType150.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt150PriceOTC.Text = "";
                            cmbOTCType150.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='150' and AmountFor = 'OTC' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtOTCPrice150.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCPrice150.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtOTCPrice150.Text = "";
                            cmbOTCPrice150.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    // OTC tier 200. NonControl fills txt200PriceOTC/cmbOTCType200, and Control
                    // fills txtOTCPrice200/cmbOTCPrice200.
                    try
                    {
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='200' and AmountFor = 'OTC' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txt200PriceOTC.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCType200.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txt200PriceOTC.Text = "";
                            cmbOTCType200.SelectedIndex = 1;

                        }
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='200' and AmountFor = 'OTC' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtOTCPrice200.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCPrice200.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtOTCPrice200.Text = "";
                            cmbOTCPrice200.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    try
                    {
                        // The OTC "Above" tier reads priceslab '250', the last tier loaded. If any
                        // earlier tier throws, this tier still runs because every tier has its own
                        // try.
                        DataRow[] drPriceSt = dtPriceStr.Select("priceslab ='250' and AmountFor = 'OTC' and ItemType = 'NonControl' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtAbovePriceOTC.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCTypeAbove.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtAbovePriceOTC.Text = "";
                            cmbOTCTypeAbove.SelectedIndex = 1;

                        }
                        // The OTC Control Above tier is the final lookup. After it, every tier
                        // control has either been filled, been cleared, or, where its tier threw,
                        // kept its earlier value.
                        drPriceSt = null; drPriceSt = dtPriceStr.Select("priceslab ='250' and AmountFor = 'OTC' and ItemType = 'Control' ");
                        if (drPriceSt.Length == 1)
                        {
                            txtOTCPriceAbove.Text = drPriceSt[0]["Price"].ToString();
                            cmbOTCPriceAbove.Text = drPriceSt[0]["PriceType"].ToString();
                        }
                        else
                        {
                            txtOTCPriceAbove.Text = "";
                            cmbOTCPriceAbove.SelectedIndex = 1;

                        }
                    }
                    catch
                    {

                    }
                    #endregion
                }
            }
            catch
            {

            }
        }
        #endregion
    }
    #endregion
}
