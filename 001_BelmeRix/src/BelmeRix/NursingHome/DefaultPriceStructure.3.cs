/*
 * Checks and resets the price-slab inputs of the DefaultPriceStructure form. The validation method
 * reads either the non-control or the control grid of text boxes, chosen by its flag. It walks
 * that grid in a fixed order: generic (named Pst in the non-control grid), then brand, then OTC,
 * eleven slabs each, and finally the copay box. It stops at the first box that is not numeric or
 * is negative, shows a message, puts the cursor in that box with its text selected and returns
 * false. The two CmbInitialize methods set every slab combo box of one grid back to its first
 * item, and the cancel handler closes the form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using GARLADOR.ClaimProcess;
using CysaRen;
using GARLADOR.Utils;

namespace BelmeRix.NursingHome
{
    public partial class DefaultPriceStructure : Form
    {
        /// <summary>
        /// Returns true only when all 34 boxes of the chosen grid (33 slab prices plus copay) hold
        /// a numeric, non-negative value. IsControl true checks the txtGenPrice, txtBrandPrice and
        /// txtOTCPrice boxes; false checks the txt*Pst, txt*PriceBrand and txt*PriceOTC boxes. Only
        /// the first failing box is reported, so correcting it may reveal the next failure on the
        /// following call. Zero passes because the test is strictly below 0. No upper limit and no
        /// rising order between slabs is enforced: a 0 - 1 price of 5 and a 1 - 2 price of 2 both
        /// pass.
        /// </summary>
        private bool validation(bool IsControl)
        {
           
            // The non-control and control blocks exclude each other, so one call checks one grid
            // only. Boxes of the other grid may hold any text, even empty, without affecting the
            // result.
            if(!IsControl)
            { 
            if (!GARLADOR.ClsGeneral.IsNumeric(txt1Pst.Text) || Convert.ToDouble(txt1Pst.Text) < 0)
            {
                // The message comes first, then Focus and SelectAll, so the user lands on the
                // failing box with its whole text highlighted and can retype at once. The early
                // return false leaves every later box of the grid unchecked.
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Non-Control Generic.");
                txt1Pst.Focus(); 
                txt1Pst.SelectAll();
                return false;
            }
            // Same test for the 1 - 2 slab. Each slab has its own box and its own message, so a
            // changed label must be edited in both the message and, if the box is renamed, the
            // three references in the block.
            if (!GARLADOR.ClsGeneral.IsNumeric(txt2Pst.Text) || Convert.ToDouble(txt2Pst.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Non-Control Generic.");
                txt2Pst.Focus(); txt2Pst.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt3Pst.Text) || Convert.ToDouble(txt3Pst.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Non-Control Generic.");
                txt3Pst.Focus(); txt3Pst.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt4Pst.Text) || Convert.ToDouble(txt4Pst.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Non-Control Generic.");
                txt4Pst.Focus(); txt4Pst.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt5Pst.Text) || Convert.ToDouble(txt5Pst.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Non-Control Generic.");
                txt5Pst.Focus(); txt5Pst.SelectAll();
                return false;
            }
            // The box names carry only the upper bound of a slab. Here the message calls the box
            // named 25 the 6 - 25 slab, following the 4 - 5 slab before it.
            if (!GARLADOR.ClsGeneral.IsNumeric(txt25Pst.Text) || Convert.ToDouble(txt25Pst.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Non-Control Generic.");
                txt25Pst.Focus(); txt25Pst.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt50Pst.Text) || Convert.ToDouble(txt50Pst.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Non-Control Generic.");
                txt50Pst.Focus(); txt50Pst.SelectAll();
                return false;
            }
            // From this slab on, the non-control generic box names include Price (txt100PricePst,
            // txt150PricePst, txt200PricePst, txtAbovePricePst). The lower slabs use the shorter
            // form txt1Pst through txt50Pst.
            if (!GARLADOR.ClsGeneral.IsNumeric(txt100PricePst.Text) || Convert.ToDouble(txt100PricePst.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Non-Control Generic.");
                txt100PricePst.Focus(); txt100PricePst.SelectAll();
                return false;
            }
            
            if (!GARLADOR.ClsGeneral.IsNumeric(txt150PricePst.Text) || Convert.ToDouble(txt150PricePst.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Non-Control Generic.");
                txt150PricePst.Focus(); txt150PricePst.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt200PricePst.Text) || Convert.ToDouble(txt200PricePst.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Non-Control Generic.");
                txt200PricePst.Focus(); txt200PricePst.SelectAll();
                return false;
            }
            // Last slab of the non-control generic group, with no upper bound. After it passes,
            // checking moves on to the brand boxes.
            if (!GARLADOR.ClsGeneral.IsNumeric(txtAbovePricePst.Text) || Convert.ToDouble(txtAbovePricePst.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Non-Control Generic.");
                txtAbovePricePst.Focus(); txtAbovePricePst.SelectAll();
                return false;
            }
            
            

            // Brand slabs of the non-control grid. They are checked only after all eleven generic
            // boxes have passed, in the same 0 - 1 through Above 200 order.
            if (!GARLADOR.ClsGeneral.IsNumeric(txt1PriceBrand.Text) || Convert.ToDouble(txt1PriceBrand.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Non-Control Brand.");
                txt1PriceBrand.Focus(); txt1PriceBrand.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt2PriceBrand.Text) || Convert.ToDouble(txt2PriceBrand.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Non-Control Brand.");
                txt2PriceBrand.Focus(); txt2PriceBrand.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt3PriceBrand.Text) || Convert.ToDouble(txt3PriceBrand.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Non-Control Brand.");
                txt3PriceBrand.Focus(); txt3PriceBrand.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt4PriceBrand.Text) || Convert.ToDouble(txt4PriceBrand.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Non-Control Brand.");
                txt4PriceBrand.Focus(); txt4PriceBrand.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt5PriceBrand.Text) || Convert.ToDouble(txt5PriceBrand.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Non-Control Brand.");
                txt5PriceBrand.Focus(); txt5PriceBrand.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt25PriceBrand.Text) || Convert.ToDouble(txt25PriceBrand.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Non-Control Brand.");
                txt25PriceBrand.Focus(); txt25PriceBrand.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt50PriceBrand.Text) || Convert.ToDouble(txt50PriceBrand.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 0 - 50 Slab in Non-Control Brand.");
                txt50PriceBrand.Focus(); txt50PriceBrand.SelectAll();
                return false;
            }
            // Reached only when the 0 - 1 through 26 - 50 brand boxes are all numeric and
            // non-negative.
            if (!GARLADOR.ClsGeneral.IsNumeric(txt100PriceBrand.Text) || Convert.ToDouble(txt100PriceBrand.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Non-Control Brand.");
                txt100PriceBrand.Focus(); txt100PriceBrand.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt150PriceBrand.Text) || Convert.ToDouble(txt150PriceBrand.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Non-Control Brand.");
                txt150PriceBrand.Focus(); txt150PriceBrand.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt200PriceBrand.Text) || Convert.ToDouble(txt200PriceBrand.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Non-Control Brand.");
                txt200PriceBrand.Focus(); txt200PriceBrand.SelectAll();
                return false;
            }
            // Above 200 brand slab, the last brand check. A failure here means every generic box
            // and the ten lower brand boxes already passed.
            if (!GARLADOR.ClsGeneral.IsNumeric(txtAbovePriceBrand.Text) || Convert.ToDouble(txtAbovePriceBrand.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Non-Control Brand.");
                txtAbovePriceBrand.Focus(); txtAbovePriceBrand.SelectAll();
                return false;
            }

            // OTC slabs of the non-control grid, checked third, after generic and brand. They
            // follow the same eleven-slab order and the same numeric, non-negative rule.
            if (!GARLADOR.ClsGeneral.IsNumeric(txt1PriceOTC.Text) || Convert.ToDouble(txt1PriceOTC.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Non-Control OTC.");
                txt1PriceOTC.Focus(); txt1PriceOTC.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt2PriceOTC.Text) || Convert.ToDouble(txt2PriceOTC.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in Non-Control OTC.");
                txt2PriceOTC.Focus(); txt2PriceOTC.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt3PriceOTC.Text) || Convert.ToDouble(txt3PriceOTC.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Non-Control OTC.");
                txt3PriceOTC.Focus(); txt3PriceOTC.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt4PriceOTC.Text) || Convert.ToDouble(txt4PriceOTC.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Non-Control OTC.");
                txt4PriceOTC.Focus(); txt4PriceOTC.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt5PriceOTC.Text) || Convert.ToDouble(txt5PriceOTC.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Non-Control OTC.");
                txt5PriceOTC.Focus(); txt5PriceOTC.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt25PriceOTC.Text) || Convert.ToDouble(txt25PriceOTC.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Non-Control OTC.");
                txt25PriceOTC.Focus(); txt25PriceOTC.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt50PriceOTC.Text) || Convert.ToDouble(txt50PriceOTC.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 0 - 50 Slab in Non-Control OTC.");
                txt50PriceOTC.Focus(); txt50PriceOTC.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt100PriceOTC.Text) || Convert.ToDouble(txt100PriceOTC.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Non-Control OTC.");
                txt100PriceOTC.Focus(); txt100PriceOTC.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt150PriceOTC.Text) || Convert.ToDouble(txt150PriceOTC.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Non-Control OTC.");
                txt150PriceOTC.Focus(); txt150PriceOTC.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txt200PriceOTC.Text) || Convert.ToDouble(txt200PriceOTC.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Non-Control OTC.");
                txt200PriceOTC.Focus(); txt200PriceOTC.SelectAll();
                return false;
            }
            // Last OTC slab. Once it passes, only the copay box remains in the non-control branch.
            if (!GARLADOR.ClsGeneral.IsNumeric(txtAbovePriceOTC.Text) || Convert.ToDouble(txtAbovePriceOTC.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Non-Control OTC.");
                txtAbovePriceOTC.Focus(); txtAbovePriceOTC.SelectAll();
                return false;
            }
          

          // Copay is the final check of the non-control branch, so a bad copay is reported only
          // after every one of the 33 slab prices is valid.
          if (!GARLADOR.ClsGeneral.IsNumeric(txtComayAmt.Text) || Convert.ToDouble(txtComayAmt.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Enter Valid Copay Price.");
                txtComayAmt.Focus(); txtComayAmt.SelectAll();
                return false;
            }
           
            }


              // Control grid: the same numeric, non-negative test over the txtGenPrice,
              // txtBrandPrice and txtOTCPrice boxes, eleven each, in generic, brand, OTC order,
              // then copay.
              if(IsControl)
                { 
            // Example for the control branch: with txtGenPrice1 holding a value that parses to -1,
            // the call stops here, reports the 0 - 1 Control Generic slab and returns false. In
            // that case none of the other 33 control boxes, copay included, is looked at.
            if (!GARLADOR.ClsGeneral.IsNumeric(txtGenPrice1.Text) || Convert.ToDouble(txtGenPrice1.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Control Generic.");
                txtGenPrice1.Focus(); txtGenPrice1.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtGenPrice2.Text) || Convert.ToDouble(txtGenPrice2.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in  Control Generic.");
                txtGenPrice2.Focus(); txtGenPrice2.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtGenPrice3.Text) || Convert.ToDouble(txtGenPrice3.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Control Generic.");
                txtGenPrice3.Focus(); txtGenPrice3.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtGenPrice4.Text) || Convert.ToDouble(txtGenPrice4.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Control Generic.");
                txtGenPrice4.Focus(); txtGenPrice4.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtGenPrice5.Text) || Convert.ToDouble(txtGenPrice5.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Control Generic.");
                txtGenPrice5.Focus(); txtGenPrice5.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtGenPrice25.Text) || Convert.ToDouble(txtGenPrice25.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Control Generic.");
                txtGenPrice25.Focus(); txtGenPrice25.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtGenPrice50.Text) || Convert.ToDouble(txtGenPrice50.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Control Generic.");
                txtGenPrice50.Focus(); txtGenPrice50.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtGenPrice100.Text) || Convert.ToDouble(txtGenPrice100.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Control Generic.");
                txtGenPrice100.Focus(); txtGenPrice100.SelectAll();
                return false;
            }

            if (!GARLADOR.ClsGeneral.IsNumeric(txtGenPrice150.Text) || Convert.ToDouble(txtGenPrice150.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Control Generic.");
                txtGenPrice150.Focus(); txtGenPrice150.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtGenPrice200.Text) || Convert.ToDouble(txtGenPrice200.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Control Generic.");
                txtGenPrice200.Focus(); txtGenPrice200.SelectAll();
                return false;
            }
            // Above 200 slab of the control generic group. After it passes, the control brand
            // boxes are checked.
            if (!GARLADOR.ClsGeneral.IsNumeric(txtGenPriceAbove.Text) || Convert.ToDouble(txtGenPriceAbove.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Control Generic.");
                txtGenPriceAbove.Focus(); txtGenPriceAbove.SelectAll();
                return false;
            }

            // Brand slabs of the control grid, checked only after all eleven control generic boxes
            // have passed.
            if (!GARLADOR.ClsGeneral.IsNumeric(txtBrandPrice1.Text) || Convert.ToDouble(txtBrandPrice1.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Control Brand.");
                txtBrandPrice1.Focus(); txtBrandPrice1.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtBrandPrice2.Text) || Convert.ToDouble(txtBrandPrice2.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in  Control Brand.");
                txtBrandPrice2.Focus(); txtBrandPrice2.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtBrandPrice3.Text) || Convert.ToDouble(txtBrandPrice3.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Control Brand.");
                txtBrandPrice3.Focus(); txtBrandPrice3.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtBrandPrice4.Text) || Convert.ToDouble(txtBrandPrice4.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Control Brand.");
                txtBrandPrice4.Focus(); txtBrandPrice4.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtBrandPrice5.Text) || Convert.ToDouble(txtBrandPrice5.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Control Brand.");
                txtBrandPrice5.Focus(); txtBrandPrice5.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtBrandPrice25.Text) || Convert.ToDouble(txtBrandPrice25.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Control Brand.");
                txtBrandPrice25.Focus(); txtBrandPrice25.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtBrandPrice50.Text) || Convert.ToDouble(txtBrandPrice50.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Control Brand.");
                txtBrandPrice50.Focus(); txtBrandPrice50.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtBrandPrice100.Text) || Convert.ToDouble(txtBrandPrice100.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Control Brand.");
                txtBrandPrice100.Focus(); txtBrandPrice100.SelectAll();
                return false;
            }

            if (!GARLADOR.ClsGeneral.IsNumeric(txtBrandPrice150.Text) || Convert.ToDouble(txtBrandPrice150.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Control Brand.");
                txtBrandPrice150.Focus(); txtBrandPrice150.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtBrandPrice200.Text) || Convert.ToDouble(txtBrandPrice200.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Control Brand.");
                txtBrandPrice200.Focus(); txtBrandPrice200.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtBrandPriceAbove.Text) || Convert.ToDouble(txtBrandPriceAbove.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Control Brand.");
                txtBrandPriceAbove.Focus(); txtBrandPriceAbove.SelectAll();
                return false;
            }

            // OTC slabs of the control grid, checked third, after generic and brand.
            if (!GARLADOR.ClsGeneral.IsNumeric(txtOTCPrice1.Text) || Convert.ToDouble(txtOTCPrice1.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 0 - 1 Slab in Control OTC.");
                txtOTCPrice1.Focus(); txtOTCPrice1.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtOTCPrice2.Text) || Convert.ToDouble(txtOTCPrice2.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 1 - 2 Slab in  Control OTC.");
                txtOTCPrice2.Focus(); txtOTCPrice2.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtOTCPrice3.Text) || Convert.ToDouble(txtOTCPrice3.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 2 - 3 Slab in Control OTC.");
                txtOTCPrice3.Focus(); txtOTCPrice3.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtOTCPrice4.Text) || Convert.ToDouble(txtOTCPrice4.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 3 - 4 Slab in Control OTC.");
                txtOTCPrice4.Focus(); txtOTCPrice4.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtOTCPrice5.Text) || Convert.ToDouble(txtOTCPrice5.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 4 - 5 Slab in Control OTC.");
                txtOTCPrice5.Focus(); txtOTCPrice5.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtOTCPrice25.Text) || Convert.ToDouble(txtOTCPrice25.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 6 - 25 Slab in Control OTC.");
                txtOTCPrice25.Focus(); txtOTCPrice25.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtOTCPrice50.Text) || Convert.ToDouble(txtOTCPrice50.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 26 - 50 Slab in Control OTC.");
                txtOTCPrice50.Focus(); txtOTCPrice50.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtOTCPrice100.Text) || Convert.ToDouble(txtOTCPrice100.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 50 - 100 Slab in Control OTC.");
                txtOTCPrice100.Focus(); txtOTCPrice100.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtOTCPrice150.Text) || Convert.ToDouble(txtOTCPrice150.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 100 - 150 Slab in Control OTC.");
                txtOTCPrice150.Focus(); txtOTCPrice150.SelectAll();
                return false;
            }
            if (!GARLADOR.ClsGeneral.IsNumeric(txtOTCPrice200.Text) || Convert.ToDouble(txtOTCPrice200.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of 150 - 200 Slab in Control OTC.");
                txtOTCPrice200.Focus(); txtOTCPrice200.SelectAll();
                return false;
            }
            // Last OTC slab of the control grid. Once it passes, only copay remains.
            if (!GARLADOR.ClsGeneral.IsNumeric(txtOTCPriceAbove.Text) || Convert.ToDouble(txtOTCPriceAbove.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Please Enter Valid Price of Above 200 Slab in Control OTC.");
                txtOTCPriceAbove.Focus(); txtOTCPriceAbove.SelectAll();
                return false;
            }


            // The same copay box is checked again here because the two branches never both run.
            // Whichever grid is chosen, copay is validated exactly once and always last.
            if (!GARLADOR.ClsGeneral.IsNumeric(txtComayAmt.Text) || Convert.ToDouble(txtComayAmt.Text) < 0)
            {
                GARLADOR.Validation.v.MsgBox("Enter Valid Copay Price.");
                txtComayAmt.Focus(); txtComayAmt.SelectAll();
                return false;
            }

        }



            // Reached only when every check in the chosen branch has passed. No box of that grid
            // held text that IsNumeric rejected or a value below 0.
            return true;
        }
        
        /// <summary>
        /// Close raises the form's FormClosing event, where a handler can still cancel it. This
        /// handler neither validates nor keeps anything that was entered.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Resets the 33 non-control type combo boxes (brand, generic and OTC, eleven slabs each)
        /// to their first item. Each box needs at least one item, because setting SelectedIndex to
        /// 0 on an empty ComboBox throws ArgumentOutOfRangeException. Where the index actually
        /// changes, SelectedIndexChanged fires for that box, so any handler attached to these boxes
        /// runs during the reset.
        /// </summary>
        private void CmbInitializeNonControl()
        {
            // Brand boxes are set in the order 100, 150, 200, 50, Above, then 1 through 25. The
            // order matters only if a SelectedIndexChanged handler reads another box that has not
            // been reset yet.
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

            // Generic type boxes, reset in the same slab order as the brand boxes above.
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

            // OTC type boxes, reset in the same slab order. After this line every non-control type
            // box shows item 0.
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
        /// Resets the 33 combo boxes of the control grid to their first item: generic, then brand,
        /// then OTC, each from slab 1 up to Above. The same empty-list rule applies: each box needs
        /// at least one item, or setting index 0 throws. SelectedIndexChanged fires for each box
        /// whose index actually changes.
        /// </summary>
        private void CmbInitializeControl()
        {
            // Control generic price boxes, slabs 1 through Above.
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
            // Control brand price boxes, reset only after all eleven generic boxes have been set.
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
            // Control OTC price boxes, the last group. When this method returns, every control
            // combo box is at index 0.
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

    }
}
