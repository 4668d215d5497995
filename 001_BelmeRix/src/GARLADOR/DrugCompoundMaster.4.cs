/*
 * Loads a stored drug record into the form's controls, applies lookup values passed through shared
 * globals, totals compound ingredient costs, and copies and compresses a drug image. getData reads
 * the main row through objDrug.GetID and a brand-drug lookup through DB.GetData. It holds Fromload
 * at "1" while the fields are filled, then hands off to displayCmpDetail and
 * displayDrugCompDetailCost. setPotentialUnitCode consumes values left in GlobalVariables and
 * clears each one it applies, so a value is used once. SaveImage copies the file at ImgPath into
 * the Images folder under a tick-based name, then writes a JPEG re-encoded through
 * CompressAndSaveImage and GetCodecInfo and returns that second file's name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using GARLADOR.BLL;
using GARLADOR.Utils;
using System.IO;
using GlobalData;
using CysaRen;
using System.Threading;
using GARLADOR.Controls;
using System.Data.Sql;

namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        /// <summary>
        /// In add mode (rdbDrugAdd checked), any non-empty dosage form, potential unit code and
        /// drug name in GlobalVariables are copied into their text boxes, and each global is
        /// emptied after use. In any other mode only the dosage form and unit code are applied, and
        /// only when the global NDC matches the product ID. _DrugName is not consumed there.
        /// Globals that fail the NDC match stay set for a later call.
        /// </summary>
        void setPotentialUnitCode()
        {
            if (rdbDrugAdd.Checked == true)
            {
                if (GlobalVariables.DrugDosageFormCode != "")
                {
                    txtDrugDosageForm.Text = GlobalVariables.DrugDosageFormCode;
                    GlobalVariables.DrugDosageFormCode = "";
                }
                if (GlobalVariables.DrugPotentialUnitCode != "")
                {
                    txtPotUnitCode.Text = GlobalVariables.DrugPotentialUnitCode;
                    GlobalVariables.DrugPotentialUnitCode = "";
                }
                if (GlobalVariables._DrugName != "")
                {
                    txtFormulaName.Text = GlobalVariables._DrugName;
                    GlobalVariables._DrugName = "";
                }
            }
            else
            {
                // The hyphens are stripped from the product ID before comparing, so a global NDC
                // of "12345678901" matches a box showing "12345-6789-01". The global value itself
                // is only trimmed.
                if (GlobalVariables._DrugNDC != "" && GlobalVariables._DrugNDC.Trim() == txtDIProductID.Text.Trim().Replace("-", ""))
                {
                    if (GlobalVariables.DrugDosageFormCode != "")
                    {
                        txtDrugDosageForm.Text = GlobalVariables.DrugDosageFormCode;
                        GlobalVariables.DrugDosageFormCode = "";
                    }
                }
                if (GlobalVariables._DrugNDC != "" && GlobalVariables._DrugNDC.Trim() == txtDIProductID.Text.Trim().Replace("-", ""))
                {
                    if (GlobalVariables.DrugPotentialUnitCode != "")
                    {
                        txtPotUnitCode.Text = GlobalVariables.DrugPotentialUnitCode;
                        GlobalVariables.DrugPotentialUnitCode = "";
                    }
                }
            }
            // The NDC global is cleared on every path, so a later call cannot match on it again
            // until it is set afresh.
            GlobalVariables._DrugNDC = "";

        }
        /// <summary>
        /// Does nothing for a null or blank id. A non-numeric id makes Convert.ToInt64 throw, and
        /// the catch below reports that error.
        /// </summary>
        public void getData(string drugid)
        {
            if (drugid == null)
            {
                return;
            }
            else
            {
                if (drugid.Trim() == "")
                {
                    return;
                }
            }

            try
            {
                // Fromload stays "1" while the controls are being filled. The finally block resets
                // it to "0" even when loading throws.
                Fromload = "1";
                // The form is blanked and the price chart cleared before filling. If no row is
                // found, the form is left empty and the compound detail is not loaded.
                BlankField();
                clearPriceChart();
                cmbDIDrugType.SelectedIndex = 0;
                lblDIListPriceUpdate.Visible = true;
                LexiDrugId = "";
                LexiGenProductId = "";
                long drugRecordId = Convert.ToInt64(drugid);
                DataTable dt = objDrug.GetID(drugRecordId);

                // Two result sets are joined with UNION ALL. The first gives the brand names
                // linked to this record through RX_GenDrugBrand. The second gives at most one
                // active, non-generic drug_type '1' drug that shares Lexi_Genproduct_ID,
                // drugstrength and Unit_Of_Measure with this record, and only when this record is
                // generic with a non-zero Lexi_Genproduct_ID.
                string cmdtxt = @"select  isnull(D.Drug_Name,'') as  'BrandDrug' from RX_GenDrugBrand G left join rx_drug D on D.Recordid=G.Drugid where refrecordid ='"+drugRecordId+ "' union all "+
                                 " select * from " +
                                 " (select top 1 isnull(Drug_Name,'') as  'BrandDrug'   from rx_drug where isnull(active_drug,0)=1 and Lexi_Genproduct_ID in (select isnull(Lexi_Genproduct_ID,0) as 'Lexi_Genproduct_ID' from rx_drug  where recordid ='" + drugRecordId + "' and isnull(Lexi_Genproduct_ID,0) !=0 and isnull(Generic_Drug,0)=1) "+
                                 " and isnull(drugstrength,'') !='' and  drugstrength in (select isnull(drugstrength,'') as 'drugstrength' from rx_drug  where recordid ='" + drugRecordId + "' and isnull(Generic_Drug,0)=1) and  Unit_Of_Measure in "+
                                 " (select isnull(Unit_Of_Measure,0) as 'Unit_Of_Measure' from rx_drug  where recordid ='" + drugRecordId + "' and isnull(Generic_Drug,0)=1) and isnull(Generic_Drug,0)=0 and isnull(drug_type,'0')='1') abc ";
                DataTable dtbranddrug = DB.GetData(cmdtxt);
                // Only the first returned row is checked. The red label appears only when that
                // name is non-blank; otherwise the label is hidden and emptied.
                if (dtbranddrug.Rows.Count > 0)
                {
                    if (dtbranddrug.Rows[0]["BrandDrug"].ToString().Trim() != "")
                    {
                        //changes add on 2nd JAN-2016
                        lblBrandDrug.Visible = true;
                        lblBrandDrug.Text = "Brand Drug : "+dtbranddrug.Rows[0]["BrandDrug"].ToString().ToUpper().Trim();
                        lblBrandDrug.BackColor = Color.Red; 
                    }
                    else
                    {
                        lblBrandDrug.Visible = false;
                        lblBrandDrug.Text = "";
                    }
                }
                else
                {
                    lblBrandDrug.Visible = false;
                    lblBrandDrug.Text = "";
                }
                // Every field below is taken from the first row that GetID returned.
                if (dt.Rows.Count > 0)
                {
                    txtDIRec.Text = drugid.ToString();
                    txtAbbreIngredient.Text = dt.Rows[0]["AbbreviatedIngredient"].ToString();
                    txtFormulaName.Text = dt.Rows[0]["Drug_Name"].ToString();
                    
                    // A parent id that is non-empty and not "0" is stored in the search box Tag
                    // and in PreviousParentDrug. The box shows the parent's name only if that
                    // record can still be read.
                    if (dt.Rows[0]["ParentDrugID"] != null && dt.Rows[0]["ParentDrugID"].ToString() != "0" && dt.Rows[0]["ParentDrugID"].ToString() != "")
                    {
                        //bind the parent drug combo
                        DataTable drg = DB.GetData("select drug_name from rx_drug where recordid = " + Convert.ToInt64(dt.Rows[0]["ParentDrugID"].ToString()));
                        this.txtSearchParentDrug.Tag = dt.Rows[0]["ParentDrugID"].ToString();
                        PreviousParentDrug = dt.Rows[0]["ParentDrugID"].ToString();
                        if (drg != null && drg.Rows.Count > 0)
                        {
                            txtSearchParentDrug.TextBox1.Text = drg.Rows[0]["drug_name"].ToString();
                            DGVSearchParent.Visible = false;
                        }
                    }
                    else
                    {
                        // With no parent, PreviousParentDrug takes whatever Tag the search box
                        // already holds.
                        PreviousParentDrug = txtSearchParentDrug.Tag.ToString();
                    }
                    
                    // FormulaName fills the name only when Drug_Name is blank.
                    if (txtFormulaName.Text.Trim() == "")
                    {
                        txtFormulaName.Text = dt.Rows[0]["FormulaName"].ToString();
                    }
                    lblIsFormulaDrug.Text = dt.Rows[0]["IsFormula"].ToString();
                    txtDIProductID.Text = dt.Rows[0]["NDC_ProductID"].ToString();
                    // The raw stored retail price string is kept in OldRetailPrice.
                    OldRetailPrice = dt.Rows[0]["RetailCashPrice"].ToString();
                    txtBarcode.Text = dt.Rows[0]["Barcode"].ToString().Replace("-", "").Trim();
                    // The image path is DrugImagePath + "\Images\" + the stored file name.
                    // lblImage and ImgPath are set even when that file is missing. The picture box
                    // is cleared only when the column is empty.
                    if (dt.Rows[0]["DrugImage"].ToString() != null && dt.Rows[0]["DrugImage"].ToString() != "")
                    {
                        string imagePath = GlobalVariables.DrugImagePath;
                        string imageName = imagePath + "\\Images\\" + dt.Rows[0]["DrugImage"].ToString();
                        lblImage.Text = dt.Rows[0]["DrugImage"].ToString();
                        ImgPath = imageName;
                        if (System.IO.File.Exists(imageName))
                        {
                            Control.CheckForIllegalCrossThreadCalls = false;
                            // setDrugImage runs on a separate thread and receives the full image
                            // path as its argument. getData does not wait for it to finish.
                            threadDrugImage = new Thread(new System.Threading.ParameterizedThreadStart(setDrugImage));
                            threadDrugImage.Priority = System.Threading.ThreadPriority.Highest;
                            threadDrugImage.Start(imageName);
                        }

                    }
                    else
                    {
                        pbDrgImg.Image = null;
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Lexi_Drug_ID"].ToString()))
                    {
                        LexiDrugId = dt.Rows[0]["Lexi_Drug_ID"].ToString();
                    }
                    else
                        LexiDrugId = "";
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Lexi_Genproduct_ID"].ToString()))
                    {
                        LexiGenProductId = dt.Rows[0]["Lexi_Genproduct_ID"].ToString();
                    }
                    else
                        LexiGenProductId = "";


                    txtColor.Text = dt.Rows[0]["DrugColour"].ToString().ToUpper();
                    txtBackColor.Text = dt.Rows[0]["DrugBColor"].ToString().ToUpper();
                    txtShape.Text = dt.Rows[0]["DrugShape"].ToString().ToUpper();
                    txtImprint.Text = dt.Rows[0]["DrugImprint"].ToString().ToUpper();
                    txtBackID.Text = dt.Rows[0]["BackID"].ToString().ToUpper();//changes 21 aug-16
                    txtdrugstrength.Text = dt.Rows[0]["DrugStrength"].ToString().ToUpper();
                    txtDrugDosageForm.Text = dt.Rows[0]["DrugDosageForm"].ToString().ToUpper();
                    txtDrugRoute.Text = dt.Rows[0]["DrugRoute"].ToString().ToUpper();//changes 21 aug-16
                    txtPotUnitCode.Text = dt.Rows[0]["PotUnitCode"].ToString().ToUpper();
                    txtTherapeuticClass.Text = dt.Rows[0]["TherapeuticClass"].ToString();//changes 21 aug-16
                    // An empty qualifier shows the "Select" text. Any other value is matched
                    // through SelectedValue.
                    if (dt.Rows[0]["Product_ID_Qualifier"].ToString() == string.Empty)
                    {
                        cmbProductIDQualifier.Text = "Select";
                    }
                    else
                    {
                        cmbProductIDQualifier.SelectedValue = dt.Rows[0]["Product_ID_Qualifier"].ToString();
                    }
                    txtPackageSize.textBox1.Text = dt.Rows[0]["Pkg_Size"].ToString();
                    txtmedicareNo.Text = dt.Rows[0]["MedicareNo"].ToString();
                    txtMedicaidNo.Text = dt.Rows[0]["MedicaidNo"].ToString();
                    txtUPC.Text = dt.Rows[0]["UPC"].ToString().Replace("-", "").Trim();
                    // When the Medicare or Medicaid number is blank, the product ID (NDC) is used
                    // in its place.
                    if (txtmedicareNo.Text.Trim() == "")
                    {
                        txtmedicareNo.Text = txtDIProductID.Text;
                    }
                    if (txtMedicaidNo.Text.Trim() == "")
                    {
                        txtMedicaidNo.Text = txtDIProductID.Text; ;
                    }
                    txtSiginfo.Text = dt.Rows[0]["SigInfo"].ToString();
                    if (dt.Rows[0]["Unit_Of_Measure"].ToString() == string.Empty)
                    {
                        cmbDIUnitOfMes.Text = "Select";
                    }
                    else
                    {
                        cmbDIUnitOfMes.SelectedValue = dt.Rows[0]["Unit_Of_Measure"].ToString();
                    }

                    // Non-empty values are shown with two decimals, so "12.5" becomes "12.50", and
                    // empty values stay empty. A non-numeric value throws, and the catch below
                    // reports it. The retail cash prices a few lines down are copied as stored,
                    // with no formatting.
                    txtDIDrugAWP.textBox1.Text = dt.Rows[0]["Drug_AWP"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Drug_AWP"].ToString()));
                    txtDirectPrice.textBox1.Text = dt.Rows[0]["Direct_Price"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Direct_Price"].ToString()));
                    txtDIFedMacPrice.textBox1.Text = dt.Rows[0]["Fed_Mec_Price"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Fed_Mec_Price"].ToString()));
                    txtAcquisitionCost.textBox1.Text = dt.Rows[0]["Acquisition_Cost"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Acquisition_Cost"].ToString()));
                    txtDICurrentQtyOnHand.Text = dt.Rows[0]["Qty_In_Hand"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Qty_In_Hand"].ToString()));
                    txtRetailCashPrice.textBox1.Text = dt.Rows[0]["RetailCashPrice"].ToString();
                    txtCP30.textBox1.Text = dt.Rows[0]["RetailCashPrice30"].ToString();
                    txtCP60.textBox1.Text = dt.Rows[0]["RetailCashPrice60"].ToString();
                    txtCP90.textBox1.Text = dt.Rows[0]["RetailCashPrice90"].ToString();
                    txtCP120.textBox1.Text = dt.Rows[0]["RetailCashPrice120"].ToString();

                    // An update date shows as MM/dd/yyyy on a salmon label. A missing date only
                    // empties the label text.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["awpupdateddate"].ToString()))
                    {
                        lblDIListPriceUpdate.Text = "Last AWP Updated Date : " + Convert.ToDateTime(dt.Rows[0]["awpupdateddate"].ToString()).ToString("MM/dd/yyyy");
                        lblDIListPriceUpdate.BackColor = Color.Salmon;
                    }
                    else
                    {
                        lblDIListPriceUpdate.Text = "";
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["AcqCostUpdatedDate"].ToString()))
                    {
                        lblLastAcqPriceUpdate.Text = "Last AcqCost Updated Date : " + Convert.ToDateTime(dt.Rows[0]["AcqCostUpdatedDate"].ToString()).ToString("MM/dd/yyyy");
                        lblLastAcqPriceUpdate.BackColor = Color.Salmon;
                    }
                    else
                    {
                        lblLastAcqPriceUpdate.Text = "";
                    }
                    txtPriceCode.textBox1.Text = dt.Rows[0]["Price_Code"].ToString();
                    txtDIMinQtyOnHand.Text = dt.Rows[0]["Min_Qty_On_Hand"].ToString();
                    txtDrugMaxQty.textBox1.Text = dt.Rows[0]["MaxQtyOnHand"].ToString();

                    // "1" or "rx" selects index 1, and "2" or "otc" selects index 2. Blank, "0" or
                    // "select" selects 0. Any other value keeps the index 0 set at the start of
                    // loading.
                    if (dt.Rows[0]["Drug_Type"].ToString().Trim() == "1" || dt.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "rx")
                    {
                        cmbDIDrugType.SelectedIndex = 1;
                    }
                    else if (dt.Rows[0]["Drug_Type"].ToString().Trim() == "2" || dt.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "otc")
                    {
                        cmbDIDrugType.SelectedIndex = 2;
                    }
                    else if (dt.Rows[0]["Drug_Type"].ToString().Trim() == "" || dt.Rows[0]["Drug_Type"].ToString().Trim() == "0" || dt.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "select")
                    {
                        cmbDIDrugType.SelectedIndex = 0;
                    }
                    // A non-zero supply item is selected by its integer value; otherwise the first
                    // entry is shown.
                    if (dt.Rows[0]["SupplyItem"].ToString() != "" && dt.Rows[0]["SupplyItem"].ToString() != "0")
                    {
                        cmbDrugSupply.SelectedValue = Convert.ToInt32(dt.Rows[0]["SupplyItem"].ToString());
                    }
                    else
                    {
                        cmbDrugSupply.SelectedIndex = 0;
                    }
                    // An empty control class counts as 0. The number is cast to the DrugClass enum
                    // and its name becomes the combo text. A number with no named member shows as
                    // its digits.
                    DrugClass ctrlClass = (DrugClass)Convert.ToInt32(dt.Rows[0]["Control_Class"].ToString() == "" ? "0" : dt.Rows[0]["Control_Class"].ToString());

                    cmbDIControlClass.Text = ctrlClass.ToString();
                    txtDIManufacturer.Text = dt.Rows[0]["Manufacturer"].ToString();

                    if (dt.Rows[0]["Refills_Expire_In"].ToString() == string.Empty)
                    {
                        cmbRifillExp.Text = "Select";
                    }
                    else
                    {
                        cmbRifillExp.SelectedValue = dt.Rows[0]["Refills_Expire_In"].ToString();
                    }
                    // The lot expiry picker is set only when a date is stored.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Lot_Exp_Date"].ToString()))
                    {
                        DtpLotExpDate.Value = Convert.ToDateTime(dt.Rows[0]["Lot_Exp_Date"].ToString());
                    }
                    txtDILot.Text = dt.Rows[0]["Lot"].ToString();
                    

                    // Generic_Drug is normalised in the DataTable itself. Null or DBNull becomes
                    // "0", "YES" or "1" becomes "1", and "NO" or "0" becomes "0". Any other text
                    // stays as it is and matches neither branch below, so the brand combo keeps
                    // its current index.
                    if (dt.Rows[0]["Generic_Drug"] == null || dt.Rows[0]["Generic_Drug"] == DBNull.Value)
                    {
                        dt.Rows[0]["Generic_Drug"] = "0";
                    }

                    else if (dt.Rows[0]["Generic_Drug"].ToString().ToUpper().Trim() == "YES" || dt.Rows[0]["Generic_Drug"].ToString().ToUpper().Trim() == "1")
                    {
                        dt.Rows[0]["Generic_Drug"] = "1";
                    }
                    else if (dt.Rows[0]["Generic_Drug"].ToString().ToUpper().Trim() == "NO" || dt.Rows[0]["Generic_Drug"].ToString().ToUpper().Trim() == "0")
                    {
                        dt.Rows[0]["Generic_Drug"] = "0";
                    }
                    // The combo order is the reverse of the flag: a non-generic flag ("0") selects
                    // index 1, and a generic flag ("1") selects index 0.
                    if (dt.Rows[0]["Generic_Drug"].ToString() == "" || dt.Rows[0]["Generic_Drug"].ToString() == "0")
                    {
                        cmbDIBrandDrug.SelectedIndex = 1;
                    }
                    else if (dt.Rows[0]["Generic_Drug"].ToString() == "1")
                    {
                        cmbDIBrandDrug.SelectedIndex = 0;
                    }

                    // Blank or "no" selects 0 and "yes" selects 1. Any other text is parsed as the
                    // index itself, so "1" gives 1, and text that is not a number throws.
                    cmbCompoundDrug.SelectedIndex = (dt.Rows[0]["Compound_Drug"].ToString().Trim() == "" || dt.Rows[0]["Compound_Drug"].ToString().Trim().ToLower() == "no") ? 0 :
                                                    (dt.Rows[0]["Compound_Drug"].ToString().Trim().ToLower() == "yes") ? 1 : Convert.ToInt32(dt.Rows[0]["Compound_Drug"].ToString());
                    txtDINyDvsCode.Text = dt.Rows[0]["NY_DVS_Code"].ToString();
                    // Blank selects 0. Otherwise the stored number is used directly as the combo
                    // index.
                    cmbDi340BDrug.SelectedIndex = dt.Rows[0]["340B_Drug"].ToString().Trim() == "" ? 0 : Convert.ToInt32(dt.Rows[0]["340B_Drug"].ToString());
                    cmbDIActiveDrug.SelectedIndex = dt.Rows[0]["Active_Drug"].ToString().Trim() == "" ? 0 : Convert.ToInt32(dt.Rows[0]["Active_Drug"].ToString());
                    // The checkbox is ticked only for the exact text "1".
                    if (dt.Rows[0]["PrintEduMsg"].ToString() == "1") chkPrintEduMsg.Checked = true;
                    else chkPrintEduMsg.Checked = false;

                    if (dt.Rows[0]["Remark"].ToString() == string.Empty)
                    {
                        txtRemark.Text = string.Empty;
                    }
                    else
                    {
                        txtRemark.Text = dt.Rows[0]["Remark"].ToString();
                    }
                    if (dt.Rows[0]["SideEffect"].ToString() == string.Empty)
                    {
                        txtSideEffect.Text = string.Empty;
                    }
                    else
                    {
                        txtSideEffect.Text = dt.Rows[0]["SideEffect"].ToString();
                    }
                    //Changes here for Display FSA TYPE
                    if (dt.Rows[0]["FSAType"].ToString() == "1")
                    {
                        this.cmbFSAType.SelectedIndex = 1;
                    }
                    else if (dt.Rows[0]["FSAType"].ToString() == "2")
                    {
                        this.cmbFSAType.SelectedIndex = 2;
                    }
                    else
                    {
                        // Any FSAType other than "1" or "2", including blank, selects index 0.
                        this.cmbFSAType.SelectedIndex = 0;
                    }

                    // The compound ingredient detail and its costs are loaded only after the main
                    // fields are filled.
                    displayCmpDetail(drugid);
                    displayDrugCompDetailCost(drugid);
                }


            }
            catch (Exception ex)
            {
                // Any failure while loading is shown to the user and logged together with the
                // pharmacy, application and computer details.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "getData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Fromload = "0";
                // The search grids are hidden whether loading succeeded or not.
                DGVsearchDrug.Visible = false;
                DGVsearchDrug1.Visible = false;
            }
        }

        /// <summary>
        /// Runs only when the compound combo is at index 1, the "yes" value in getData. It sums the
        /// AWP, AcqCost and Qty cells over every grid row. Cells that ClsGeneral.IsNumeric rejects
        /// add nothing. For example, AWP cells "2.50", "abc" and "3.00" give 5.50.
        /// </summary>
        private void GetCompoundDrugCost()
        {
            if (cmbCompoundDrug.SelectedIndex == 1)
            {
                string AWP = "";
                decimal TotAWP = 0;
                string QTY = "";
                decimal TotQty = 0;
                string AcqCost = "";
                decimal TotAcqCost = 0;
                // With no grid data source the loop is skipped, so all totals stay 0 and the price
                // fields are set to "0".
                if (dgvCompound.DataSource != null)
                {
                    for (int intLoop = 0; intLoop < dgvCompound.Rows.Count; intLoop++)
                    {
                        AWP = dgvCompound.Rows[intLoop].Cells["AWP"].Value.ToString().Trim();
                        if (ClsGeneral.IsNumeric(AWP) == true)
                        {
                            TotAWP = TotAWP + Convert.ToDecimal(AWP);
                        }

                        AcqCost = dgvCompound.Rows[intLoop].Cells["AcqCost"].Value.ToString().Trim();
                        if (ClsGeneral.IsNumeric(AcqCost) == true)
                        {
                            TotAcqCost = TotAcqCost + Convert.ToDecimal(AcqCost);
                        }

                        QTY = dgvCompound.Rows[intLoop].Cells["Qty"].Value.ToString().Trim();
                        if (ClsGeneral.IsNumeric(QTY) == true)
                        {
                            TotQty = TotQty + Convert.ToDecimal(QTY);
                        }
                    }
                }
                // The one AWP total is written into the AWP, direct price and federal MAC fields.
                // Acquisition cost gets its own total.
                txtDIDrugAWP.textBox1.Text = TotAWP.ToString();
                txtDirectPrice.textBox1.Text = TotAWP.ToString();
                txtDIFedMacPrice.textBox1.Text = TotAWP.ToString();
                txtAcquisitionCost.textBox1.Text = TotAcqCost.ToString();
            }
        }

        //Copy the file from the source i.e exist and 
        //rename the image with current date time stamp
        private string SaveImage()
        {

            try
            {
                // The shared name and path fields are reset first, so a failed or skipped save
                // leaves no name from an earlier call.
                sourcePath = "";
                ImageName = "";
                targetPath = "";
                ImageName_final = "";

                Image img;
                // DateTime.Now.Ticks gives the copied file a name that changes with each call.
                ImageName = DateTime.Now.Ticks.ToString() + ".jpg";
                sourcePath = ImgPath.Trim().ToString();
                targetPath = GlobalVariables.DrugImagePath + "\\Images\\" + ImageName;
                if (!System.IO.Directory.Exists(GlobalVariables.DrugImagePath))
                {
                    System.IO.Directory.CreateDirectory(GlobalVariables.DrugImagePath);
                }
                // When the source file is absent, ImageName_final is still the empty string set
                // above, so an empty name is returned.
                if (System.IO.File.Exists(sourcePath))
                {
                    // An existing target returns an empty name before anything is copied.
                    if (System.IO.File.Exists(targetPath))
                    {
                        MessageBox.Show("image already exists.");
                        return "";
                    }
                    else
                    {
                        // The copied file stays in the Images folder. The compressed version is
                        // written beside it under a second name, and only that second name is
                        // returned.
                        System.IO.File.Copy(sourcePath, targetPath);
                        img = Image.FromFile(targetPath);
                        // A later tick count plus a fixed offset makes this name differ from the
                        // copied file's name.
                        ImageName_final = (DateTime.Now.Ticks + 15241542).ToString() + ".jpg";
                        CompressAndSaveImage(img, GlobalVariables.DrugImagePath + "\\Images\\" + ImageName_final, 10L);
                    }
                }
                else
                {
                    MessageBox.Show("Image already exists in folder.");
                }

                return ImageName_final;
            }
            catch
            {
                // Any failure, including a missing JPEG encoder, returns an empty name.
                return "";
            }
        }

        //compress the image before saving it to disk
        private void CompressAndSaveImage(Image img, string fileName, long quality)
        {
            // A single parameter sets the JPEG quality. The value must be a long on the 0–100
            // scale, where the value 10 passed from SaveImage gives heavy compression.
            EncoderParameters qualityParam = new EncoderParameters(1);

            qualityParam.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
            // The file is written with the JPEG encoder whatever extension fileName has.
            img.Save(fileName, GetCodecInfo("image/jpeg"), qualityParam);
        }

        //retrieve a list of installed image encoders that handle a specified image format.
        private static ImageCodecInfo GetCodecInfo(string mimeType)
        {
            // Returns the first installed encoder whose MIME type matches exactly, for example
            // "image/jpeg". If none matches, it throws ArgumentOutOfRangeException.
            foreach (ImageCodecInfo ice in ImageCodecInfo.GetImageEncoders())
            {
                if (ice.MimeType == mimeType)
                {
                    return ice;
                }
            }

            throw new System.ArgumentOutOfRangeException(string.Format("'{0}' not supported", mimeType));
        }
    }   
}
