/*
 * Checks and resets the controls of a WinForms dialog that holds default retail prices in eleven
 * quantity slabs for each of six categories: Non-Control Generic, Brand and OTC, and Control
 * Generic, Brand and OTC. validation walks the 66 price text boxes in a fixed order and stops at
 * the first one that is not numeric or is below zero, moving focus to it and returning false.
 * Three CmbInitialize methods put 33 combo boxes each back on their first entry. The cancel
 * handler closes the form. All of these methods share state only through the form's controls, and
 * the combo resets need each combo's item list filled beforehand.
 */
namespace BelmeRix.NursingHome
{
    using GARLADOR;
    using static GARLADOR.Validation;
    using Newtonsoft.Json;
    using System;
    using System.Drawing.Imaging;
    using System.Management;
    using System.Windows.Forms;

    public partial class DefaultRetailPriceStructure : Form
    {
        private bool validation()
        {
            if ((!ClsGeneral.IsNumeric(this.txt1Pst.Text)) || (Convert.ToDouble(this.txt1Pst.Text) < 0.0))
            {
                // The text passed to v.MsgBox names both the slab and the category, so the message
                // identifies which of the 66 boxes failed. Each later check passes its own message
                // in the same form.
                v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Non-Control Generic.");
                // Focus followed by SelectAll leaves the failing box active with its whole content
                // highlighted, so the next keystroke replaces the bad value. The same two calls
                // follow each failed check below.
                this.txt1Pst.Focus();
                this.txt1Pst.SelectAll();
                // Returning here skips every later check. Each box is checked only when all boxes
                // before it in this method have already passed.
                return false;
            }
            // The Non-Control Generic boxes are checked in slab order, smallest first. The first
            // invalid slab in that order is the one that gets focus.
            if ((!ClsGeneral.IsNumeric(this.txt2Pst.Text)) || (Convert.ToDouble(this.txt2Pst.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Non-Control Generic.");
                this.txt2Pst.Focus();
                this.txt2Pst.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt3Pst.Text)) || (Convert.ToDouble(this.txt3Pst.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Non-Control Generic.");
                this.txt3Pst.Focus();
                this.txt3Pst.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt4Pst.Text)) || (Convert.ToDouble(this.txt4Pst.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Non-Control Generic.");
                this.txt4Pst.Focus();
                this.txt4Pst.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt5Pst.Text)) || (Convert.ToDouble(this.txt5Pst.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Non-Control Generic.");
                this.txt5Pst.Focus();
                this.txt5Pst.SelectAll();
                return false;
            }
            // This is the sixth box of the group. Its message names the 6 - 25 slab, following the
            // 4 - 5 slab checked just above.
            if ((!ClsGeneral.IsNumeric(this.txt25Pst.Text)) || (Convert.ToDouble(this.txt25Pst.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Non-Control Generic.");
                this.txt25Pst.Focus();
                this.txt25Pst.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt50Pst.Text)) || (Convert.ToDouble(this.txt50Pst.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Non-Control Generic.");
                this.txt50Pst.Focus();
                this.txt50Pst.SelectAll();
                return false;
            }
            // From this slab upward the Non-Control Generic box names include "Price"
            // (txt100PricePst, txt150PricePst, txt200PricePst, txtAbovePricePst). The check itself
            // has the same shape as the ones above.
            if ((!ClsGeneral.IsNumeric(this.txt100PricePst.Text)) || (Convert.ToDouble(this.txt100PricePst.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Non-Control Generic.");
                this.txt100PricePst.Focus();
                this.txt100PricePst.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt150PricePst.Text)) || (Convert.ToDouble(this.txt150PricePst.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Non-Control Generic.");
                this.txt150PricePst.Focus();
                this.txt150PricePst.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt200PricePst.Text)) || (Convert.ToDouble(this.txt200PricePst.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Non-Control Generic.");
                this.txt200PricePst.Focus();
                this.txt200PricePst.SelectAll();
                return false;
            }
            // The open-ended top slab closes the Non-Control Generic group. After it, checking
            // moves on to the Brand boxes.
            if ((!ClsGeneral.IsNumeric(this.txtAbovePricePst.Text)) || (Convert.ToDouble(this.txtAbovePricePst.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of Above 200 Slab in Non-Control Generic.");
                this.txtAbovePricePst.Focus();
                this.txtAbovePricePst.SelectAll();
                return false;
            }
            // The Non-Control Brand group starts here with eleven boxes named txt…PriceBrand. They
            // are checked only when all eleven Non-Control Generic boxes have passed.
            if ((!ClsGeneral.IsNumeric(this.txt1PriceBrand.Text)) || (Convert.ToDouble(this.txt1PriceBrand.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Non-Control Brand.");
                this.txt1PriceBrand.Focus();
                this.txt1PriceBrand.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt2PriceBrand.Text)) || (Convert.ToDouble(this.txt2PriceBrand.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Non-Control Brand.");
                this.txt2PriceBrand.Focus();
                this.txt2PriceBrand.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt3PriceBrand.Text)) || (Convert.ToDouble(this.txt3PriceBrand.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Non-Control Brand.");
                this.txt3PriceBrand.Focus();
                this.txt3PriceBrand.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt4PriceBrand.Text)) || (Convert.ToDouble(this.txt4PriceBrand.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Non-Control Brand.");
                this.txt4PriceBrand.Focus();
                this.txt4PriceBrand.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt5PriceBrand.Text)) || (Convert.ToDouble(this.txt5PriceBrand.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Non-Control Brand.");
                this.txt5PriceBrand.Focus();
                this.txt5PriceBrand.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt25PriceBrand.Text)) || (Convert.ToDouble(this.txt25PriceBrand.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Non-Control Brand.");
                this.txt25PriceBrand.Focus();
                this.txt25PriceBrand.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt50PriceBrand.Text)) || (Convert.ToDouble(this.txt50PriceBrand.Text) < 0.0))
            {
                // This check follows the same pattern as the others. Only the slab text passed to
                // v.MsgBox changes between checks.
                v.MsgBox("Please Enter Valid Price of 0 - 50 Slab in Non-Control Brand.");
                this.txt50PriceBrand.Focus();
                this.txt50PriceBrand.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt100PriceBrand.Text)) || (Convert.ToDouble(this.txt100PriceBrand.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Non-Control Brand.");
                this.txt100PriceBrand.Focus();
                this.txt100PriceBrand.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt150PriceBrand.Text)) || (Convert.ToDouble(this.txt150PriceBrand.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Non-Control Brand.");
                this.txt150PriceBrand.Focus();
                this.txt150PriceBrand.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt200PriceBrand.Text)) || (Convert.ToDouble(this.txt200PriceBrand.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Non-Control Brand.");
                this.txt200PriceBrand.Focus();
                this.txt200PriceBrand.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtAbovePriceBrand.Text)) || (Convert.ToDouble(this.txtAbovePriceBrand.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of Above 200 Slab in Non-Control Brand.");
                this.txtAbovePriceBrand.Focus();
                this.txtAbovePriceBrand.SelectAll();
                return false;
            }
            // The Non-Control OTC group starts here with eleven boxes named txt…PriceOTC. It is
            // the last of the three Non-Control groups.
            if ((!ClsGeneral.IsNumeric(this.txt1PriceOTC.Text)) || (Convert.ToDouble(this.txt1PriceOTC.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Non-Control OTC.");
                this.txt1PriceOTC.Focus();
                this.txt1PriceOTC.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt2PriceOTC.Text)) || (Convert.ToDouble(this.txt2PriceOTC.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Non-Control OTC.");
                this.txt2PriceOTC.Focus();
                this.txt2PriceOTC.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt3PriceOTC.Text)) || (Convert.ToDouble(this.txt3PriceOTC.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Non-Control OTC.");
                this.txt3PriceOTC.Focus();
                this.txt3PriceOTC.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt4PriceOTC.Text)) || (Convert.ToDouble(this.txt4PriceOTC.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Non-Control OTC.");
                this.txt4PriceOTC.Focus();
                this.txt4PriceOTC.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt5PriceOTC.Text)) || (Convert.ToDouble(this.txt5PriceOTC.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Non-Control OTC.");
                this.txt5PriceOTC.Focus();
                this.txt5PriceOTC.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt25PriceOTC.Text)) || (Convert.ToDouble(this.txt25PriceOTC.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Non-Control OTC.");
                this.txt25PriceOTC.Focus();
                this.txt25PriceOTC.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt50PriceOTC.Text)) || (Convert.ToDouble(this.txt50PriceOTC.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 0 - 50 Slab in Non-Control OTC.");
                this.txt50PriceOTC.Focus();
                this.txt50PriceOTC.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt100PriceOTC.Text)) || (Convert.ToDouble(this.txt100PriceOTC.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Non-Control OTC.");
                this.txt100PriceOTC.Focus();
                this.txt100PriceOTC.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt150PriceOTC.Text)) || (Convert.ToDouble(this.txt150PriceOTC.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Non-Control OTC.");
                this.txt150PriceOTC.Focus();
                this.txt150PriceOTC.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txt200PriceOTC.Text)) || (Convert.ToDouble(this.txt200PriceOTC.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Non-Control OTC.");
                this.txt200PriceOTC.Focus();
                this.txt200PriceOTC.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtAbovePriceOTC.Text)) || (Convert.ToDouble(this.txtAbovePriceOTC.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of Above 200 Slab in Non-Control OTC.");
                this.txtAbovePriceOTC.Focus();
                this.txtAbovePriceOTC.SelectAll();
                return false;
            }
            // The Control groups start here, with the Control Generic boxes named txtGenPrice plus
            // a slab suffix. These are reached only when all 33 Non-Control boxes have passed.
            if ((!ClsGeneral.IsNumeric(this.txtGenPrice1.Text)) || (Convert.ToDouble(this.txtGenPrice1.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Control Generic.");
                this.txtGenPrice1.Focus();
                this.txtGenPrice1.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtGenPrice2.Text)) || (Convert.ToDouble(this.txtGenPrice2.Text) < 0.0))
            {
                // The message for this slab contains a double space before "Control". That affects
                // only the text passed to v.MsgBox, not the check.
                v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in  Control Generic.");
                this.txtGenPrice2.Focus();
                this.txtGenPrice2.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtGenPrice3.Text)) || (Convert.ToDouble(this.txtGenPrice3.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Control Generic.");
                this.txtGenPrice3.Focus();
                this.txtGenPrice3.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtGenPrice4.Text)) || (Convert.ToDouble(this.txtGenPrice4.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Control Generic.");
                this.txtGenPrice4.Focus();
                this.txtGenPrice4.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtGenPrice5.Text)) || (Convert.ToDouble(this.txtGenPrice5.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Control Generic.");
                this.txtGenPrice5.Focus();
                this.txtGenPrice5.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtGenPrice25.Text)) || (Convert.ToDouble(this.txtGenPrice25.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Control Generic.");
                this.txtGenPrice25.Focus();
                this.txtGenPrice25.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtGenPrice50.Text)) || (Convert.ToDouble(this.txtGenPrice50.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Control Generic.");
                this.txtGenPrice50.Focus();
                this.txtGenPrice50.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtGenPrice100.Text)) || (Convert.ToDouble(this.txtGenPrice100.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Control Generic.");
                this.txtGenPrice100.Focus();
                this.txtGenPrice100.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtGenPrice150.Text)) || (Convert.ToDouble(this.txtGenPrice150.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Control Generic.");
                this.txtGenPrice150.Focus();
                this.txtGenPrice150.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtGenPrice200.Text)) || (Convert.ToDouble(this.txtGenPrice200.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Control Generic.");
                this.txtGenPrice200.Focus();
                this.txtGenPrice200.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtGenPriceAbove.Text)) || (Convert.ToDouble(this.txtGenPriceAbove.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of Above 200 Slab in Control Generic.");
                this.txtGenPriceAbove.Focus();
                this.txtGenPriceAbove.SelectAll();
                return false;
            }
            // The Control Brand group uses the txtBrandPrice prefix, with the same eleven slab
            // suffixes as the Control Generic group: 1, 2, 3, 4, 5, 25, 50, 100, 150, 200 and
            // Above.
            if ((!ClsGeneral.IsNumeric(this.txtBrandPrice1.Text)) || (Convert.ToDouble(this.txtBrandPrice1.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Control Brand.");
                this.txtBrandPrice1.Focus();
                this.txtBrandPrice1.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtBrandPrice2.Text)) || (Convert.ToDouble(this.txtBrandPrice2.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in  Control Brand.");
                this.txtBrandPrice2.Focus();
                this.txtBrandPrice2.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtBrandPrice3.Text)) || (Convert.ToDouble(this.txtBrandPrice3.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Control Brand.");
                this.txtBrandPrice3.Focus();
                this.txtBrandPrice3.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtBrandPrice4.Text)) || (Convert.ToDouble(this.txtBrandPrice4.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Control Brand.");
                this.txtBrandPrice4.Focus();
                this.txtBrandPrice4.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtBrandPrice5.Text)) || (Convert.ToDouble(this.txtBrandPrice5.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Control Brand.");
                this.txtBrandPrice5.Focus();
                this.txtBrandPrice5.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtBrandPrice25.Text)) || (Convert.ToDouble(this.txtBrandPrice25.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Control Brand.");
                this.txtBrandPrice25.Focus();
                this.txtBrandPrice25.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtBrandPrice50.Text)) || (Convert.ToDouble(this.txtBrandPrice50.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Control Brand.");
                this.txtBrandPrice50.Focus();
                this.txtBrandPrice50.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtBrandPrice100.Text)) || (Convert.ToDouble(this.txtBrandPrice100.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Control Brand.");
                this.txtBrandPrice100.Focus();
                this.txtBrandPrice100.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtBrandPrice150.Text)) || (Convert.ToDouble(this.txtBrandPrice150.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Control Brand.");
                this.txtBrandPrice150.Focus();
                this.txtBrandPrice150.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtBrandPrice200.Text)) || (Convert.ToDouble(this.txtBrandPrice200.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Control Brand.");
                this.txtBrandPrice200.Focus();
                this.txtBrandPrice200.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtBrandPriceAbove.Text)) || (Convert.ToDouble(this.txtBrandPriceAbove.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of Above 200 Slab in Control Brand.");
                this.txtBrandPriceAbove.Focus();
                this.txtBrandPriceAbove.SelectAll();
                return false;
            }
            // The Control OTC group, named txtOTCPrice plus a suffix, is the sixth and final
            // group. Together the six groups make 66 checks in total.
            if ((!ClsGeneral.IsNumeric(this.txtOTCPrice1.Text)) || (Convert.ToDouble(this.txtOTCPrice1.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Control OTC.");
                this.txtOTCPrice1.Focus();
                this.txtOTCPrice1.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtOTCPrice2.Text)) || (Convert.ToDouble(this.txtOTCPrice2.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in  Control OTC.");
                this.txtOTCPrice2.Focus();
                this.txtOTCPrice2.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtOTCPrice3.Text)) || (Convert.ToDouble(this.txtOTCPrice3.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Control OTC.");
                this.txtOTCPrice3.Focus();
                this.txtOTCPrice3.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtOTCPrice4.Text)) || (Convert.ToDouble(this.txtOTCPrice4.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Control OTC.");
                this.txtOTCPrice4.Focus();
                this.txtOTCPrice4.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtOTCPrice5.Text)) || (Convert.ToDouble(this.txtOTCPrice5.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Control OTC.");
                this.txtOTCPrice5.Focus();
                this.txtOTCPrice5.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtOTCPrice25.Text)) || (Convert.ToDouble(this.txtOTCPrice25.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Control OTC.");
                this.txtOTCPrice25.Focus();
                this.txtOTCPrice25.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtOTCPrice50.Text)) || (Convert.ToDouble(this.txtOTCPrice50.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Control OTC.");
                this.txtOTCPrice50.Focus();
                this.txtOTCPrice50.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtOTCPrice100.Text)) || (Convert.ToDouble(this.txtOTCPrice100.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Control OTC.");
                this.txtOTCPrice100.Focus();
                this.txtOTCPrice100.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtOTCPrice150.Text)) || (Convert.ToDouble(this.txtOTCPrice150.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Control OTC.");
                this.txtOTCPrice150.Focus();
                this.txtOTCPrice150.SelectAll();
                return false;
            }
            if ((!ClsGeneral.IsNumeric(this.txtOTCPrice200.Text)) || (Convert.ToDouble(this.txtOTCPrice200.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Control OTC.");
                this.txtOTCPrice200.Focus();
                this.txtOTCPrice200.SelectAll();
                return false;
            }
            // This is the last check. Failing it still returns false, just like every earlier
            // check.
            if ((!ClsGeneral.IsNumeric(this.txtOTCPriceAbove.Text)) || (Convert.ToDouble(this.txtOTCPriceAbove.Text) < 0.0))
            {
                v.MsgBox("Please Enter Valid Price of Above 200 Slab in Control OTC.");
                this.txtOTCPriceAbove.Focus();
                this.txtOTCPriceAbove.SelectAll();
                return false;
            }
            // This line is reached only when none of the 66 checks returned early. That means
            // every box held text accepted by IsNumeric that parsed to a value of 0.0 or more.
            return true;
        }

        /// <summary>
        /// The Cancel button handler closes the form straight away, without running validation or
        /// reading any of the price boxes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // base.Close() is the inherited Form.Close. For a modeless form it also disposes the
            // form. For a form shown with ShowDialog it only hides it, and the caller keeps the
            // instance.
            base.Close();
        }

        /// <summary>
        /// Puts each of the 33 Non-Control combo boxes (the cmbBrandType, cmbGenericType and
        /// cmbOTCType series, each with slab suffixes 1 through Above) on its first item. Setting
        /// SelectedIndex to 0 throws ArgumentOutOfRangeException on a combo with no items, so every
        /// list must be filled before this runs.
        /// </summary>
        private void CmbInitializeNonControl()
        {
            // Setting SelectedIndex raises SelectedIndexChanged whenever the index actually
            // changes. Any handlers attached to these combos will therefore run during the reset.
            this.cmbBrandType100.SelectedIndex = 0;
            this.cmbBrandType150.SelectedIndex = 0;
            this.cmbBrandType200.SelectedIndex = 0;
            this.cmbBrandType50.SelectedIndex = 0;
            this.cmbBrandTypeAbove.SelectedIndex = 0;
            this.cmbBrandType1.SelectedIndex = 0;
            this.cmbBrandType2.SelectedIndex = 0;
            this.cmbBrandType3.SelectedIndex = 0;
            this.cmbBrandType4.SelectedIndex = 0;
            this.cmbBrandType5.SelectedIndex = 0;
            this.cmbBrandType25.SelectedIndex = 0;
            // The eleven Generic combos are reset next, in the same slab order as the Brand combos
            // above: 100, 150, 200, 50, Above, then 1 to 5 and 25.
            this.cmbGenericType100.SelectedIndex = 0;
            this.cmbGenericType150.SelectedIndex = 0;
            this.cmbGenericType200.SelectedIndex = 0;
            this.cmbGenericType50.SelectedIndex = 0;
            this.cmbGenericTypeAbove.SelectedIndex = 0;
            this.cmbGenericType1.SelectedIndex = 0;
            this.cmbGenericType2.SelectedIndex = 0;
            this.cmbGenericType3.SelectedIndex = 0;
            this.cmbGenericType4.SelectedIndex = 0;
            this.cmbGenericType5.SelectedIndex = 0;
            this.cmbGenericType25.SelectedIndex = 0;
            // The eleven OTC combos complete this method's set of 33. Each one is set to index 0,
            // like the rest.
            this.cmbOTCType100.SelectedIndex = 0;
            this.cmbOTCType150.SelectedIndex = 0;
            this.cmbOTCType200.SelectedIndex = 0;
            this.cmbOTCType50.SelectedIndex = 0;
            this.cmbOTCTypeAbove.SelectedIndex = 0;
            this.cmbOTCType1.SelectedIndex = 0;
            this.cmbOTCType2.SelectedIndex = 0;
            this.cmbOTCType3.SelectedIndex = 0;
            this.cmbOTCType4.SelectedIndex = 0;
            this.cmbOTCType5.SelectedIndex = 0;
            this.cmbOTCType25.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the 33 combos whose names have no "con" suffix (the cmbGenPrice, cmbBrandPrice
        /// and cmbOTCPrice series) to their first item. As in the other reset methods, each combo
        /// must already contain at least one item, or the assignment throws.
        /// </summary>
        private void CmbInitializeNarcotic()
        {
            // The Generic combos are reset here in ascending slab order. This method only moves
            // the selection and does not touch any text box values.
            this.cmbGenPrice1.SelectedIndex = 0;
            this.cmbGenPrice2.SelectedIndex = 0;
            this.cmbGenPrice3.SelectedIndex = 0;
            this.cmbGenPrice4.SelectedIndex = 0;
            this.cmbGenPrice5.SelectedIndex = 0;
            this.cmbGenPrice25.SelectedIndex = 0;
            this.cmbGenPrice50.SelectedIndex = 0;
            this.cmbGenPrice100.SelectedIndex = 0;
            this.cmbGenPrice150.SelectedIndex = 0;
            this.cmbGenPrice200.SelectedIndex = 0;
            this.cmbGenPriceAbove.SelectedIndex = 0;
            this.cmbBrandPrice1.SelectedIndex = 0;
            this.cmbBrandPrice2.SelectedIndex = 0;
            this.cmbBrandPrice3.SelectedIndex = 0;
            this.cmbBrandPrice4.SelectedIndex = 0;
            this.cmbBrandPrice5.SelectedIndex = 0;
            this.cmbBrandPrice25.SelectedIndex = 0;
            this.cmbBrandPrice50.SelectedIndex = 0;
            this.cmbBrandPrice100.SelectedIndex = 0;
            this.cmbBrandPrice150.SelectedIndex = 0;
            this.cmbBrandPrice200.SelectedIndex = 0;
            this.cmbBrandPriceAbove.SelectedIndex = 0;
            // The OTC series finishes this method. Any SelectedIndexChanged handlers fire once for
            // each combo whose index changes.
            this.cmbOTCPrice1.SelectedIndex = 0;
            this.cmbOTCPrice2.SelectedIndex = 0;
            this.cmbOTCPrice3.SelectedIndex = 0;
            this.cmbOTCPrice4.SelectedIndex = 0;
            this.cmbOTCPrice5.SelectedIndex = 0;
            this.cmbOTCPrice25.SelectedIndex = 0;
            this.cmbOTCPrice50.SelectedIndex = 0;
            this.cmbOTCPrice100.SelectedIndex = 0;
            this.cmbOTCPrice150.SelectedIndex = 0;
            this.cmbOTCPrice200.SelectedIndex = 0;
            this.cmbOTCPriceAbove.SelectedIndex = 0;
        }

        /// <summary>
        /// Mirrors CmbInitializeNarcotic for the 33 combos ending in "con", setting each one to
        /// index 0. It is a separate method, so calling one reset does not affect the other set of
        /// combos.
        /// </summary>
        private void CmbInitializeControlled()
        {
            // The Generic "con" combos come first, in ascending slab order, and each needs a
            // filled item list before this assignment.
            this.cmbGenPrice1con.SelectedIndex = 0;
            this.cmbGenPrice2con.SelectedIndex = 0;
            this.cmbGenPrice3con.SelectedIndex = 0;
            this.cmbGenPrice4con.SelectedIndex = 0;
            this.cmbGenPrice5con.SelectedIndex = 0;
            this.cmbGenPrice25con.SelectedIndex = 0;
            this.cmbGenPrice50con.SelectedIndex = 0;
            this.cmbGenPrice100con.SelectedIndex = 0;
            this.cmbGenPrice150con.SelectedIndex = 0;
            this.cmbGenPrice200con.SelectedIndex = 0;
            this.cmbGenPriceAbovecon.SelectedIndex = 0;
            this.cmbBrandPrice1con.SelectedIndex = 0;
            this.cmbBrandPrice2con.SelectedIndex = 0;
            this.cmbBrandPrice3con.SelectedIndex = 0;
            this.cmbBrandPrice4con.SelectedIndex = 0;
            this.cmbBrandPrice5con.SelectedIndex = 0;
            this.cmbBrandPrice25con.SelectedIndex = 0;
            this.cmbBrandPrice50con.SelectedIndex = 0;
            this.cmbBrandPrice100con.SelectedIndex = 0;
            this.cmbBrandPrice150con.SelectedIndex = 0;
            this.cmbBrandPrice200con.SelectedIndex = 0;
            this.cmbBrandPriceAbovecon.SelectedIndex = 0;
            // The OTC "con" combos follow the Generic and Brand ones. The method has no return
            // value and does no checking of its own.
            this.cmbOTCPrice1con.SelectedIndex = 0;
            this.cmbOTCPrice2con.SelectedIndex = 0;
            this.cmbOTCPrice3con.SelectedIndex = 0;
            this.cmbOTCPrice4con.SelectedIndex = 0;
            this.cmbOTCPrice5con.SelectedIndex = 0;
            this.cmbOTCPrice25con.SelectedIndex = 0;
            this.cmbOTCPrice50con.SelectedIndex = 0;
            this.cmbOTCPrice100con.SelectedIndex = 0;
            this.cmbOTCPrice150con.SelectedIndex = 0;
            this.cmbOTCPrice200con.SelectedIndex = 0;
            // This is the last combo in the Controlled set. After this line all 33 "con" combos
            // show their first item.
            this.cmbOTCPriceAbovecon.SelectedIndex = 0;
        }
    }
}
