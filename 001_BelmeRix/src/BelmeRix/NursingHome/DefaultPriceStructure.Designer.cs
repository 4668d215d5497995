using System;
using System.Data;
using System.Windows.Forms;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;

namespace BelmeRix.NursingHome
{
    partial class DefaultPriceStructure
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private void DefaultPriceStructure_Load(object sender, EventArgs e)
        {
            try
            {
                CmbInitializeNonControl();
                CmbInitializeControl();
                chkPriceApply.Checked = false;
                DataTable dt = DB.GetData("Select Top 1 * from DefaultPriceStructure where itemtype='noncontrol'");
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["ApplyToAllNewLTC"].ToString().Trim() == "1")
                        chkPriceApply.Checked = true;
                    cmbBrandType1.Text = dt.Rows[0]["1BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1BrandType"].ToString().Trim();
                    cmbBrandType2.Text = dt.Rows[0]["2BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2BrandType"].ToString().Trim(); cmbBrandType3.Text = dt.Rows[0]["3BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3BrandType"].ToString().Trim(); cmbBrandType4.Text = dt.Rows[0]["4BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4BrandType"].ToString().Trim(); cmbBrandType5.Text = dt.Rows[0]["5BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5BrandType"].ToString().Trim(); cmbBrandType25.Text = dt.Rows[0]["25BrandType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25BrandType"].ToString().Trim(); cmbBrandType100.Text = (dt.Rows[0]["100BrandType"].ToString()); cmbBrandType150.Text = (dt.Rows[0]["150BrandType"].ToString()); cmbBrandType200.Text = (dt.Rows[0]["200BrandType"].ToString()); cmbBrandType50.Text = (dt.Rows[0]["50BrandType"].ToString()); cmbBrandTypeAbove.Text = (dt.Rows[0]["AboveBrandType"].ToString());
                    cmbGenericType1.Text = dt.Rows[0]["1GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1GenericType"].ToString().Trim(); cmbGenericType2.Text = dt.Rows[0]["2GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2GenericType"].ToString().Trim(); cmbGenericType3.Text = dt.Rows[0]["3GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3GenericType"].ToString().Trim(); cmbGenericType4.Text = dt.Rows[0]["4GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4GenericType"].ToString().Trim(); cmbGenericType5.Text = dt.Rows[0]["5GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5GenericType"].ToString().Trim(); cmbGenericType25.Text = dt.Rows[0]["25GenericType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25GenericType"].ToString().Trim(); cmbGenericType100.Text = (dt.Rows[0]["100GenericType"].ToString()); cmbGenericType150.Text = (dt.Rows[0]["150GenericType"].ToString()); cmbGenericType200.Text = (dt.Rows[0]["200GenericType"].ToString()); cmbGenericType50.Text = (dt.Rows[0]["50GenericType"].ToString()); cmbGenericTypeAbove.Text = (dt.Rows[0]["AboveGenericType"].ToString());
                    cmbOTCType1.Text = dt.Rows[0]["1OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["1OTCType"].ToString().Trim();
                    cmbOTCType2.Text = dt.Rows[0]["2OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["2OTCType"].ToString().Trim(); cmbOTCType3.Text = dt.Rows[0]["3OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["3OTCType"].ToString().Trim(); cmbOTCType4.Text = dt.Rows[0]["4OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["4OTCType"].ToString().Trim(); cmbOTCType5.Text = dt.Rows[0]["5OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["5OTCType"].ToString().Trim(); cmbOTCType25.Text = dt.Rows[0]["25OTCType"].ToString().Trim() == "" ? "Amount" : dt.Rows[0]["25OTCType"].ToString().Trim(); cmbOTCType100.Text = dt.Rows[0]["100OTCType"].ToString().Trim() == "" ? "Precentage" : dt.Rows[0]["100OTCType"].ToString().Trim(); cmbOTCType150.Text = dt.Rows[0]["150OTCType"].ToString().Trim() == "" ? "Precentage" : dt.Rows[0]["150OTCType"].ToString().Trim(); cmbOTCType200.Text = dt.Rows[0]["200OTCType"].ToString().Trim() == "" ? "Precentage" : dt.Rows[0]["200OTCType"].ToString().Trim(); cmbOTCType50.Text = dt.Rows[0]["50OTCType"].ToString().Trim() == "" ? "Precentage" : dt.Rows[0]["50OTCType"].ToString().Trim(); cmbOTCTypeAbove.Text = dt.Rows[0]["AboveOTCType"].ToString().Trim() == "" ? "Precentage" : dt.Rows[0]["AboveOTCType"].ToString().Trim();

                    txt1PriceBrand.Text = (dt.Rows[0]["1BrandPrice"].ToString()); txt2PriceBrand.Text = (dt.Rows[0]["2BrandPrice"].ToString()); txt3PriceBrand.Text = (dt.Rows[0]["3BrandPrice"].ToString()); txt4PriceBrand.Text = (dt.Rows[0]["4BrandPrice"].ToString()); txt5PriceBrand.Text = (dt.Rows[0]["5BrandPrice"].ToString()); txt25PriceBrand.Text = (dt.Rows[0]["25BrandPrice"].ToString()); txt100PriceBrand.Text = (dt.Rows[0]["100BrandPrice"].ToString()); txt150PriceBrand.Text = (dt.Rows[0]["150BrandPrice"].ToString()); txt200PriceBrand.Text = (dt.Rows[0]["200BrandPrice"].ToString()); txt50PriceBrand.Text = (dt.Rows[0]["50BrandPrice"].ToString()); txtAbovePriceBrand.Text = (dt.Rows[0]["AboveBrandPrice"].ToString());
                    txt1Pst.Text = (dt.Rows[0]["1GenericPrice"].ToString()); txt2Pst.Text = (dt.Rows[0]["2GenericPrice"].ToString()); txt3Pst.Text = (dt.Rows[0]["3GenericPrice"].ToString()); txt4Pst.Text = (dt.Rows[0]["4GenericPrice"].ToString()); txt5Pst.Text = (dt.Rows[0]["5GenericPrice"].ToString()); txt25Pst.Text = (dt.Rows[0]["25GenericPrice"].ToString()); txt50Pst.Text = (dt.Rows[0]["50GenericPrice"].ToString()); txt100PricePst.Text = (dt.Rows[0]["100GenericPrice"].ToString()); txt150PricePst.Text = (dt.Rows[0]["150GenericPrice"].ToString()); txt200PricePst.Text = (dt.Rows[0]["200GenericPrice"].ToString()); txtAbovePricePst.Text = (dt.Rows[0]["AboveGenericPrice"].ToString());
                    txt1PriceOTC.Text = dt.Rows[0]["1OTCPrice"].ToString().Trim(); txt2PriceOTC.Text = dt.Rows[0]["2OTCPrice"].ToString().Trim(); txt3PriceOTC.Text = dt.Rows[0]["3OTCPrice"].ToString().Trim(); txt4PriceOTC.Text = dt.Rows[0]["4OTCPrice"].ToString().Trim(); txt5PriceOTC.Text = dt.Rows[0]["5OTCPrice"].ToString().Trim(); txt25PriceOTC.Text = dt.Rows[0]["25OTCPrice"].ToString().Trim(); txt50PriceOTC.Text = dt.Rows[0]["50OTCPrice"].ToString().Trim(); txt100PriceOTC.Text = dt.Rows[0]["100OTCPrice"].ToString().Trim(); txt150PriceOTC.Text = dt.Rows[0]["150OTCPrice"].ToString().Trim(); txt200PriceOTC.Text = dt.Rows[0]["200OTCPrice"].ToString().Trim(); txtAbovePriceOTC.Text = dt.Rows[0]["AboveOTCPrice"].ToString().Trim();
                    txtComayAmt.Text = dt.Rows[0]["CopayLimit"].ToString();
                }
                else
                {
                    CmbInitializeNonControl();
                }

                DataTable dtC = DB.GetData("Select Top 1 * from DefaultPriceStructure where itemtype='Control'");
                if (dtC.Rows.Count > 0)
                {
                    if (dtC.Rows[0]["ApplyToAllNewLTC"].ToString().Trim() == "1")
                        chkPriceApply.Checked = true;
                    cmbBrandPrice1.Text = dtC.Rows[0]["1BrandType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["1BrandType"].ToString().Trim();
                    cmbBrandPrice2.Text = dtC.Rows[0]["2BrandType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["2BrandType"].ToString().Trim(); cmbBrandPrice3.Text = dtC.Rows[0]["3BrandType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["3BrandType"].ToString().Trim(); cmbBrandPrice4.Text = dtC.Rows[0]["4BrandType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["4BrandType"].ToString().Trim(); cmbBrandPrice5.Text = dtC.Rows[0]["5BrandType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["5BrandType"].ToString().Trim(); cmbBrandPrice25.Text = dtC.Rows[0]["25BrandType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["25BrandType"].ToString().Trim(); cmbBrandPrice50.Text = dtC.Rows[0]["50BrandType"].ToString().Trim() == "" ? "Amount" : (dtC.Rows[0]["50BrandType"].ToString()); cmbBrandPrice100.Text = dtC.Rows[0]["100BrandType"].ToString().Trim() == "" ? "Amount" : (dtC.Rows[0]["100BrandType"].ToString()); cmbBrandPrice150.Text = dtC.Rows[0]["150BrandType"].ToString().Trim() == "" ? "Amount" : (dtC.Rows[0]["150BrandType"].ToString()); cmbBrandPrice200.Text = dtC.Rows[0]["200BrandType"].ToString().Trim() == "" ? "Amount" : (dtC.Rows[0]["200BrandType"].ToString()); cmbBrandPriceAbove.Text = dtC.Rows[0]["AboveBrandType"].ToString().Trim() == "" ? "Amount" : (dtC.Rows[0]["AboveBrandType"].ToString());
                    cmbGenPrice1.Text = dtC.Rows[0]["1GenericType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["1GenericType"].ToString().Trim(); cmbGenPrice2.Text = dtC.Rows[0]["2GenericType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["2GenericType"].ToString().Trim(); cmbGenPrice3.Text = dtC.Rows[0]["3GenericType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["3GenericType"].ToString().Trim(); cmbGenPrice4.Text = dtC.Rows[0]["4GenericType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["4GenericType"].ToString().Trim(); cmbGenPrice5.Text = dtC.Rows[0]["5GenericType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["5GenericType"].ToString().Trim(); cmbGenPrice25.Text = dtC.Rows[0]["25GenericType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["25GenericType"].ToString().Trim(); cmbGenPrice50.Text = dtC.Rows[0]["50GenericType"].ToString().Trim() == "" ? "Amount" : (dtC.Rows[0]["50GenericType"].ToString()); cmbGenPrice100.Text = dtC.Rows[0]["100GenericType"].ToString().Trim() == "" ? "Amount" : (dtC.Rows[0]["100GenericType"].ToString()); cmbGenPrice150.Text = dtC.Rows[0]["150GenericType"].ToString().Trim() == "" ? "Amount" : (dtC.Rows[0]["150GenericType"].ToString()); cmbGenPrice200.Text = dtC.Rows[0]["200GenericType"].ToString().Trim() == "" ? "Amount" : (dtC.Rows[0]["200GenericType"].ToString()); cmbGenPriceAbove.Text = dtC.Rows[0]["AboveGenericType"].ToString().Trim() == "" ? "Amount" : (dtC.Rows[0]["AboveGenericType"].ToString());
                    cmbOTCPrice1.Text = dtC.Rows[0]["1OTCType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["1OTCType"].ToString().Trim(); cmbOTCPrice2.Text = dtC.Rows[0]["2OTCType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["2OTCType"].ToString().Trim(); cmbOTCPrice3.Text = dtC.Rows[0]["3OTCType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["3OTCType"].ToString().Trim(); cmbOTCPrice4.Text = dtC.Rows[0]["4OTCType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["4OTCType"].ToString().Trim(); cmbOTCPrice5.Text = dtC.Rows[0]["5OTCType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["5OTCType"].ToString().Trim(); cmbOTCPrice25.Text = dtC.Rows[0]["25OTCType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["25OTCType"].ToString().Trim(); cmbOTCPrice50.Text = dtC.Rows[0]["50OTCType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["50OTCType"].ToString().Trim(); cmbOTCPrice100.Text = dtC.Rows[0]["100OTCType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["100OTCType"].ToString().Trim(); cmbOTCPrice150.Text = dtC.Rows[0]["150OTCType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["150OTCType"].ToString().Trim(); cmbOTCPrice200.Text = dtC.Rows[0]["200OTCType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["200OTCType"].ToString().Trim(); cmbOTCPriceAbove.Text = dtC.Rows[0]["AboveOTCType"].ToString().Trim() == "" ? "Amount" : dtC.Rows[0]["AboveOTCType"].ToString().Trim();

                    txtBrandPrice1.Text = (dtC.Rows[0]["1BrandPrice"].ToString()); txtBrandPrice2.Text = (dtC.Rows[0]["2BrandPrice"].ToString()); txtBrandPrice3.Text = (dtC.Rows[0]["3BrandPrice"].ToString()); txtBrandPrice4.Text = (dtC.Rows[0]["4BrandPrice"].ToString()); txtBrandPrice5.Text = (dtC.Rows[0]["5BrandPrice"].ToString()); txtBrandPrice25.Text = (dtC.Rows[0]["25BrandPrice"].ToString()); txtBrandPrice50.Text = (dtC.Rows[0]["50BrandPrice"].ToString()); txtBrandPrice100.Text = (dtC.Rows[0]["100BrandPrice"].ToString()); txtBrandPrice150.Text = (dtC.Rows[0]["150BrandPrice"].ToString()); txtBrandPrice200.Text = (dtC.Rows[0]["200BrandPrice"].ToString()); txtBrandPriceAbove.Text = (dtC.Rows[0]["AboveBrandPrice"].ToString());
                    txtGenPrice1.Text = (dtC.Rows[0]["1GenericPrice"].ToString()); txtGenPrice2.Text = (dtC.Rows[0]["2GenericPrice"].ToString()); txtGenPrice3.Text = (dtC.Rows[0]["3GenericPrice"].ToString()); txtGenPrice4.Text = (dtC.Rows[0]["4GenericPrice"].ToString()); txtGenPrice5.Text = (dtC.Rows[0]["5GenericPrice"].ToString()); txtGenPrice25.Text = (dtC.Rows[0]["25GenericPrice"].ToString()); txtGenPrice50.Text = (dtC.Rows[0]["50GenericPrice"].ToString()); txtGenPrice100.Text = (dtC.Rows[0]["100GenericPrice"].ToString()); txtGenPrice150.Text = (dtC.Rows[0]["150GenericPrice"].ToString()); txtGenPrice200.Text = (dtC.Rows[0]["200GenericPrice"].ToString()); txtGenPriceAbove.Text = (dtC.Rows[0]["AboveGenericPrice"].ToString());
                    txtOTCPrice1.Text = dtC.Rows[0]["1OTCPrice"].ToString().Trim(); txtOTCPrice2.Text = dtC.Rows[0]["2OTCPrice"].ToString().Trim(); txtOTCPrice3.Text = dtC.Rows[0]["3OTCPrice"].ToString().Trim(); txtOTCPrice4.Text = dtC.Rows[0]["4OTCPrice"].ToString().Trim(); txtOTCPrice5.Text = dtC.Rows[0]["5OTCPrice"].ToString().Trim(); txtOTCPrice25.Text = dtC.Rows[0]["25OTCPrice"].ToString().Trim(); txtOTCPrice50.Text = dtC.Rows[0]["50OTCPrice"].ToString().Trim(); txtOTCPrice100.Text = dtC.Rows[0]["100OTCPrice"].ToString().Trim(); txtOTCPrice150.Text = dtC.Rows[0]["150OTCPrice"].ToString().Trim(); txtOTCPrice200.Text = dtC.Rows[0]["200OTCPrice"].ToString().Trim(); txtOTCPriceAbove.Text = dtC.Rows[0]["AboveOTCPrice"].ToString().Trim();
                }
                else
                {
                    CmbInitializeControl();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrintQueue", "Save", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        private void DefaultPriceStructure_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
        private void btnApplyToAll_Click(object sender, EventArgs e)
        {
            if (validation(false))
            {
                SaveNonControl(true);
            }
        }
        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnSaveControl_Click(object sender, EventArgs e)
        {
            if (validation(true))
            {
                SaveControl(false);
            }
        }
        private void btnSaveAllControl_Click(object sender, EventArgs e)
        {
            if (validation(true))
            {
                SaveControl(true);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
