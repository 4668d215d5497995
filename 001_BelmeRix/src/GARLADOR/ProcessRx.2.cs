/*
 * Prices the selected drug on the prescription form and handles the small actions around it:
 * opening the patient, drug, prescriber, sig, online-search, COB and vaccine forms, and setting
 * the charge-account flag. GetDrugPrice reads the drug row and its quantity row, then picks a
 * per-unit cost. With no plan selected, or when the plan is processed as cash, it uses the tiered
 * retail cash prices; otherwise it uses AWP divided by package size. It writes that cost into
 * txtCost before the follow-up cost, fee and acquisition calculations, then applies any AWP
 * override to txtCost and txtTotal. The Add helpers set shared GlobalData.GlobalVariables fields
 * such as PatientRID, DrugRID, PrescriberRID and ControlRemoved before the child form is loaded,
 * because those forms are opened right after.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using System.Security;
using System.Security.Cryptography;
using GARLADOR.HLSeven;
using System.Threading;
using BelmeRix.Profile;

namespace GARLADOR
{
    public partial class ProcessRx : Form
    {
        /// <summary>
        /// HoldRemoved set to true skips ValidateGetDrugPrice, so the price is recalculated without
        /// that check. Any exception in the body is swallowed, which leaves txtCost and the flags
        /// as they stood when it was thrown.
        /// </summary>
        private void GetDrugPrice(bool HoldRemoved)
        {
            try
            {
                // Reduces the size label to a bare number. For example, "Pkg Size : 100" becomes
                // "PKG SIZE : 100", the "PKG SIZE :" prefix is removed, and the spaces are
                // stripped, giving "100". Anything that is not numeric afterwards becomes "0",
                // which later turns off division by package size.
                string str = lblSize.Text.ToUpper().Trim().Replace("PKG SIZE :", "").Replace("PKG SIZE", "").Replace("SIZE", "").Replace("PKG", "").Replace(":", "").Replace(" ", "");
                if (!ClsGeneral.IsNumeric(str)) { str = "0"; }
                // A failed validation marks the price as unchanged (0) and returns before any
                // field is touched. Passing validation sets the flag to 1 on the next line.
                if (!HoldRemoved && !ValidateGetDrugPrice()) { IsDrugPriceChanged = 0; return; }
                #region get Drugs Price

                IsDrugPriceChanged = 1;
                CalculateTotal = true;

                #region "CheckRetailCash"

                // NotCalculated marks a cost that is already a per-unit price, so it must not be
                // divided by the package size at the end of the cash branch. CalculateTotal false
                // marks a tiered cost that already covers the whole filled quantity.
                bool NotCalculated = false;
                TemDt = DB.GetData("Select isnull(d.OverrideRetailPrice,0) OverrideRetailPrice,Isnull(d.Drug_Type,0) Drug_Type,Isnull(d.retailcashprice,0) retailcashprice ,Isnull(d.drug_awp,0) drug_awp, isnull(d.Acquisition_Cost,'0') DrugAcqCost ,d.DrugImage,Isnull(d.Qty_In_Hand,0) Qty_In_Hand , d.RetailCashPrice30,d.RetailCashPrice60,d.RetailCashPrice90,d.RetailCashPrice120,q.* from rx_drug d left join rx_drugqty q on q.drugid = d.recordid  where d.recordid = '" + txtDrug.Tag.ToString().Replace("'", "''") + "'");
                
                // Defaults used when no drug row is found: the cost fields stay "0" and the drug
                // type stays "", and these values are still passed to the follow-up calculations
                // below.
                decimal decDrug_Price_Per_Unit = 0;
                string strAcquisition_Cost = "0";
                string strDrug_AWP = "0";
                string strDrug_Type = "";
                
                if (TemDt.Rows.Count > 0)
                {
                    OverrideRetailPrice = TemDt.Rows[0]["OverrideRetailPrice"].ToString().Trim();
                    strDrug_Type = TemDt.Rows[0]["Drug_Type"].ToString().Trim();
                    // A non-numeric quantity on hand is overwritten with "0" in the row itself, so
                    // the Convert.ToDecimal below cannot fail on it.
                    if (!ClsGeneral.IsNumeric(TemDt.Rows[0]["Qty_In_Hand"].ToString()))
                        TemDt.Rows[0]["Qty_In_Hand"] = "0";
                    QtyInHand = Convert.ToDecimal(TemDt.Rows[0]["Qty_In_Hand"].ToString());
                    
                    // An image name loads the picture on a separate thread, and only when the file
                    // exists. If the name is set but the file is missing, the picture box keeps
                    // whatever it showed before. An empty name shows the built-in no-image
                    // picture.
                    if (TemDt.Rows[0]["DrugImage"].ToString() != "" && TemDt.Rows[0]["DrugImage"].ToString() != "")
                    {
                        string FileName = GlobalData.GlobalVariables.DrugImagePath + "\\Images\\" + TemDt.Rows[0]["DrugImage"].ToString();
                        if (System.IO.File.Exists(FileName))
                        {
                            Control.CheckForIllegalCrossThreadCalls = false;
                            threadDrugImage = new Thread(new ParameterizedThreadStart(setDrugImage));
                            threadDrugImage.Priority = ThreadPriority.Highest;
                            threadDrugImage.Start(FileName);
                        }
                    }
                    else
                    {
                        picDrugImage.Image = global::BelmeRix.Properties.Resources.noDrugImage; 
                    }

                    #region "OldAWP"
                    strAcquisition_Cost = TemDt.Rows[0]["DrugAcqCost"].ToString().Trim();
                    strDrug_AWP = TemDt.Rows[0]["drug_awp"].ToString().Trim();
                    // Cash pricing applies when no plan is chosen (null, "0" or empty selection)
                    // or when ProcessPlanAsCash is "1". Every other case goes to the AWP branch.
                    if ((cmbInsPlan.SelectedValue == null || cmbInsPlan.SelectedValue.ToString() == "0" || cmbInsPlan.SelectedValue.ToString() == "") || ProcessPlanAsCash == "1")
                    {                   

                        // The filled quantity selects a retail cash price tier: 30 to 59 uses
                        // retailcashprice30, 60 to 89 uses 60, 90 to 119 uses 90, 120 and up uses
                        // 120, and anything below 30 (including 0 or negative) uses the base
                        // retailcashprice. A tier price is prorated to the quantity. For example,
                        // qty 45 with retailcashprice30 = 12 gives 12 / 30 × 45 = 18.
                        if (ClsGeneral.IsNumeric(txtQtyFilled.Text))
                        {

                            if (Convert.ToDecimal(txtQtyFilled.Text) >= 30 && Convert.ToDecimal(txtQtyFilled.Text) < 60)
                            {
                                CalculateTotal = false; NotCalculated = false;
                                txtCost.textBox1.Text = (TemDt.Rows[0]["retailcashprice30"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice30"].ToString()).ToString();
                                                       
                                if (Convert.ToDecimal(txtCost.textBox1.Text) > 0)
                                {
                                    txtCost.textBox1.Text = ((Convert.ToDecimal(txtCost.textBox1.Text.Trim()) / 30) * Convert.ToDecimal(txtQtyFilled.Text)).ToString().Trim();
                                }
                            }
                            else if (Convert.ToDecimal(txtQtyFilled.Text) >= 60 && Convert.ToDecimal(txtQtyFilled.Text) < 90)
                            {
                                CalculateTotal = false; NotCalculated = false;
                                txtCost.textBox1.Text = (TemDt.Rows[0]["retailcashprice60"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice60"].ToString());
                                                        
                                if (Convert.ToDecimal(txtCost.textBox1.Text) > 0)
                                {
                                    txtCost.textBox1.Text = ((Convert.ToDecimal(txtCost.textBox1.Text.Trim()) / 60) * Convert.ToDecimal(txtQtyFilled.Text)).ToString().Trim();
                                }
                            }
                            else if (Convert.ToDecimal(txtQtyFilled.Text) >= 90 && Convert.ToDecimal(txtQtyFilled.Text) < 120)
                            {
                                CalculateTotal = false; NotCalculated = false;
                                txtCost.textBox1.Text = (TemDt.Rows[0]["retailcashprice90"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice90"].ToString());
                                                       
                                if (Convert.ToDecimal(txtCost.textBox1.Text) > 0)
                                {
                                    txtCost.textBox1.Text = ((Convert.ToDecimal(txtCost.textBox1.Text.Trim()) / 90) * Convert.ToDecimal(txtQtyFilled.Text)).ToString().Trim();
                                }
                            }
                            else if (Convert.ToDecimal(txtQtyFilled.Text) >= 120)
                            {
                                CalculateTotal = false; NotCalculated = false;
                                txtCost.textBox1.Text = (TemDt.Rows[0]["retailcashprice120"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice120"].ToString());
                                                      
                                if (Convert.ToDecimal(txtCost.textBox1.Text) > 0)
                                {
                                    txtCost.textBox1.Text = ((Convert.ToDecimal(txtCost.textBox1.Text.Trim()) / 120) * Convert.ToDecimal(txtQtyFilled.Text)).ToString().Trim();
                                }
                            }
                            else
                            {
                                CalculateTotal = false; NotCalculated = false;
                                txtCost.textBox1.Text = (TemDt.Rows[0]["retailcashprice"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice"].ToString());
                                                        
                                if (Convert.ToDecimal(txtCost.textBox1.Text) > 0)
                                {
                                    txtCost.textBox1.Text = ((Convert.ToDecimal(txtCost.textBox1.Text.Trim()) * Convert.ToDecimal(txtQtyFilled.Text))).ToString().Trim();
                                }
                            }
                            decDrug_Price_Per_Unit = (txtCost.textBox1.Text == "" ? 0 : Convert.ToDecimal(txtCost.textBox1.Text.ToString()));
                            // A tier result of zero or less (empty or zero tier price) falls back
                            // to the raw base retailcashprice. NotCalculated is set so that value
                            // is not divided by package size later.
                            if (decDrug_Price_Per_Unit <= 0) { CalculateTotal = true; NotCalculated = true; txtCost.textBox1.Text = (TemDt.Rows[0]["retailcashprice"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice"].ToString()); }
                        }

                        else
                        {
                            // A non-numeric quantity skips the tiers and uses the base
                            // retailcashprice as a per-unit cost.
                            CalculateTotal = true; NotCalculated = true;
                            txtCost.textBox1.Text = (TemDt.Rows[0]["retailcashprice"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice"].ToString());
                        }

                        decDrug_Price_Per_Unit = (txtCost.textBox1.Text == "" ? 0 : Convert.ToDecimal(txtCost.textBox1.Text.ToString()));
                        // If the chosen price is still zero or less, the first positive column is
                        // used, checked in this order: base retailcashprice, then 30, 60, 90, 120.
                        // The value "-1" means none of them qualified.
                        if (decDrug_Price_Per_Unit <= 0)
                        {
                            string tenor = "-1";
                            if (ClsGeneral.IsNumeric(TemDt.Rows[0]["retailcashprice"].ToString()) && Convert.ToDecimal(TemDt.Rows[0]["retailcashprice"].ToString()) > 0)
                            {
                                tenor = "";
                            }
                            else if (ClsGeneral.IsNumeric(TemDt.Rows[0]["retailcashprice30"].ToString()) && Convert.ToDecimal(TemDt.Rows[0]["retailcashprice30"].ToString()) > 0)
                            {
                                tenor = "30";
                            }
                            else if (ClsGeneral.IsNumeric(TemDt.Rows[0]["retailcashprice60"].ToString()) && Convert.ToDecimal(TemDt.Rows[0]["retailcashprice60"].ToString()) > 0)
                            {
                                tenor = "60";
                            }
                            else if (ClsGeneral.IsNumeric(TemDt.Rows[0]["retailcashprice90"].ToString()) && Convert.ToDecimal(TemDt.Rows[0]["retailcashprice90"].ToString()) > 0)
                            {
                                tenor = "90";
                            }
                            else if (ClsGeneral.IsNumeric(TemDt.Rows[0]["retailcashprice120"].ToString()) && Convert.ToDecimal(TemDt.Rows[0]["retailcashprice120"].ToString()) > 0)
                            {
                                tenor = "120";
                            }
                            // With no usable retail price, the cost falls back to drug_awp, unless
                            // RetailPriceMandatory is "1", in which case the cost is "0.00".
                            // NotCalculated stays false, so the AWP value is later divided by
                            // package size.
                            if (tenor == "-1")
                            {

                                CalculateTotal = true; NotCalculated = false;
                                if (RetailPriceMandatory != "1") txtCost.textBox1.Text = (TemDt.Rows[0]["drug_awp"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["drug_awp"].ToString());
                                else txtCost.textBox1.Text = "0.00";
                            }
                            else
                            {
                                CalculateTotal = true; NotCalculated = true;                                

                                // Divides the found column by its tier count, and by 1 for the
                                // base column. For example, only retailcashprice90 = 27 gives 27 /
                                // 90 = 0.3 per unit.
                                txtCost.textBox1.Text = (Convert.ToDecimal(TemDt.Rows[0]["retailcashprice" + tenor].ToString().Trim()) / Convert.ToDecimal(tenor == "" ? "1" : tenor)).ToString();
                            }


                        }
                        decDrug_Price_Per_Unit = (!ClsGeneral.IsNumeric(txtCost.textBox1.Text) ? 0 : Convert.ToDecimal(txtCost.textBox1.Text.ToString()));

                        // Division by package size happens only when CalculateTotal is set and the
                        // size is positive. A NotCalculated value is kept as it is; otherwise, for
                        // example, AWP 250 with size 100 gives 2.5 per unit. Tier results
                        // (CalculateTotal false) are never divided.
                        if (CalculateTotal && Convert.ToDecimal(str) > 0)
                        {
                            if (NotCalculated) decDrug_Price_Per_Unit /= Convert.ToDecimal(1);
                            else decDrug_Price_Per_Unit = decDrug_Price_Per_Unit / Convert.ToDecimal(str);
                        }
                        txtCost.textBox1.Text = (decDrug_Price_Per_Unit).ToString();
                    }
                    else
                    {
                        // Plan pricing ignores retail prices. The cost is drug_awp divided by
                        // package size when that size is positive. For example, 250 / 100 = 2.5;
                        // with size 0 it stays 250.
                        CalculateTotal = true; NotCalculated = false;
                        txtCost.textBox1.Text = (TemDt.Rows[0]["drug_awp"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["drug_awp"].ToString());                      
                        decDrug_Price_Per_Unit = (!ClsGeneral.IsNumeric(txtCost.textBox1.Text) ? 0 : Convert.ToDecimal(txtCost.textBox1.Text.ToString()));
                        if (Convert.ToDecimal(str) > 0)
                        {
                            decDrug_Price_Per_Unit = decDrug_Price_Per_Unit / Convert.ToDecimal(str);
                        }
                        txtCost.textBox1.Text = (decDrug_Price_Per_Unit).ToString();
                    }
                    #endregion

                    // Shows quantity on hand. The date sections below can only append to this
                    // label text, so they must run after it is set.
                    ShowCtrl(lblQty, "Qty : ", QtyInHand.ToString());
                    #region "PurchaseDate"                    
                    // Setting "1" appends the latest Purchased inventory date. Query or date
                    // errors are swallowed, and the label then shows the quantity alone.
                    if (GlobalData.GlobalVariables.ColumnShowInDrugSearch.Trim() == "1")
                    {
                        string strPurchaseDate = "";
                        try {
                            DataTable dtPurchaseDate = GARLADOR.BLL.DB.GetData("select top 1 convert(datetime,convert(varchar(20),PurchaseDate,101)) PurchaseDate from rx_inventoryupdate where [type]='Purchased' and drugid='" + txtDrug.Tag.ToString().Replace("'", "''") + "' order by PurchaseDate desc");
                            if (dtPurchaseDate.Rows.Count > 0) { if(ClsGeneral.IsValidateDate(dtPurchaseDate.Rows[0]["PurchaseDate"].ToString().Trim()))  strPurchaseDate = Convert.ToDateTime(dtPurchaseDate.Rows[0]["PurchaseDate"].ToString().Trim()).ToString("MM/dd/yyyy"); }
                        }
                        catch { }
                        if (strPurchaseDate.Trim() != "") lblQty.Text = lblQty.Text + "  (P.Date : " + strPurchaseDate.Trim() + " ) ";
                    }
                    #endregion

                    #region "LastDispensedDate"                    
                    // Setting "2" appends the latest Dispensed date. Rows for the prescription
                    // being edited are excluded, with a null RxRecordIDForEdit treated as "".
                    // Errors are swallowed as above.
                    if (GlobalData.GlobalVariables.ColumnShowInDrugSearch.Trim() == "2")
                    {
                        string strPurchaseDate = "";
                        try
                        {
                            DataTable dtPurchaseDate = GARLADOR.BLL.DB.GetData("select top 1 CONVERT(varchar(20),CreatedDate,101) DispenseDate from RX_InventoryUpdate where DrugID ='" + txtDrug.Tag.ToString().Replace("'", "''") + "' and [type]='Dispensed' and RxNo !='" + (RxRecordIDForEdit ?? "").Replace("'", "''") + "'  order by CreatedDate desc");
                            if (dtPurchaseDate.Rows.Count > 0) { if (ClsGeneral.IsValidateDate(dtPurchaseDate.Rows[0]["DispenseDate"].ToString().Trim()))  strPurchaseDate = Convert.ToDateTime(dtPurchaseDate.Rows[0]["DispenseDate"].ToString().Trim()).ToString("MM/dd/yyyy"); }
                        }
                        catch { }
                        if (strPurchaseDate.Trim() != "") lblQty.Text = lblQty.Text + "  (Dis.Date : " + strPurchaseDate.Trim() + " ) ";
                    }
                    #endregion

                }
                else
                {
                    // No matching drug row shows the default picture and a zero cost. The
                    // follow-up calculations below still run with an empty drug type.
                    picDrugImage.Image = global::BelmeRix.Properties.Resources.noDrugImage; 

                    txtCost.textBox1.Text = "0.00";
                }
                // These follow-up calculations run after txtCost holds the per-unit cost chosen
                // above. The override section below reads the text boxes as they stand after these
                // calls.
                AddUsualAndCustomaryCharges(strDrug_Type);
                CalculateExpireDate();
                CostCalculate(strDrug_Type);
                // Receives the AWP and acquisition cost read from the drug row (both "0" when no
                // row exists) and the cleaned package size string.
                AcqCostCalculate(strDrug_AWP, strAcquisition_Cost, str);
                #endregion

                #region "OverrideAWP"
                // The override applies only when both OverrideAWPAmount and the current cost are
                // numeric and not negative. Any conversion error, for example in txtFees, is
                // swallowed. The block stops where the error happens, so any assignments made
                // before it remain.
                if (OverrideAWP == "1")
                {
                    try
                    {
                        if (ClsGeneral.IsNumeric(OverrideAWPAmount) && ClsGeneral.IsNumeric(txtCost.textBox1.Text))
                        {
                            if (Convert.ToDouble(OverrideAWPAmount) >= 0 && Convert.ToDouble(txtCost.textBox1.Text) >= 0)
                            {
                                #region "--NA New AWP-- "
                                // TotalType "0" replaces the cost with the override amount and
                                // sets the total to amount plus fees. For example, 12.5 + 3 gives
                                // 15.50.
                                if (TotalType == "0")
                                {
                                    txtCost.textBox1.Text = String.Format("{0:0.00}", Convert.ToDouble(OverrideAWPAmount));
                                    txtTotal.textBox1.Text = String.Format("{0:0.00}", Convert.ToDouble(OverrideAWPAmount) + Convert.ToDouble(txtFees.Text));
                                }
                                #endregion

                                #region "--Add New AWP-- "
                                else if (TotalType == "1")
                                {
                                    // TotalType "1" marks up the existing total. With PriceType
                                    // "0" the amount is a percentage, so a total of 40 with 10
                                    // gives 44.00. With PriceType "1" it is added as a flat
                                    // amount, giving 50.00.
                                    if (PriceType == "0")
                                    {
                                        txtTotal.textBox1.Text = String.Format("{0:0.00}", Convert.ToDouble(txtTotal.textBox1.Text) + (Convert.ToDouble(txtTotal.textBox1.Text) * (Convert.ToDouble(OverrideAWPAmount) * 0.01)));
                                    }
                                    else if (PriceType == "1")
                                    {
                                        txtTotal.textBox1.Text = String.Format("{0:0.00}", Convert.ToDouble(txtTotal.textBox1.Text) + Convert.ToDouble(OverrideAWPAmount));
                                    }
                                }
                                #endregion

                                #region "--New Acquisition Cost plus Dispense-- "
                                //Update the Total when Total Type is New Acquasition Cost plus Dispense
                                else if (TotalType == "2")
                                {
                                    // TotalType "2" first rebuilds the total from the acquisition
                                    // cost plus fees, then applies the same markup. For example,
                                    // acq 20 + fees 2 = 22, and a 10 percent markup gives 24.20.
                                    txtCost.textBox1.Text = String.Format("{0:0.00}", Convert.ToDouble(txt__AcqCost.Text));
                                    txtTotal.textBox1.Text = String.Format("{0:0.00}", Convert.ToDouble(txtCost.textBox1.Text) + Convert.ToDouble(txtFees.Text));
                                    if (PriceType == "0")
                                    {
                                        txtTotal.textBox1.Text = String.Format("{0:0.00}", Convert.ToDouble(txtTotal.textBox1.Text) + (Convert.ToDouble(txtTotal.textBox1.Text) * (Convert.ToDouble(OverrideAWPAmount) * 0.01)));
                                    }
                                    else if (PriceType == "1")
                                    {
                                        txtTotal.textBox1.Text = String.Format("{0:0.00}", Convert.ToDouble(txtTotal.textBox1.Text) + Convert.ToDouble(OverrideAWPAmount));
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                    catch
                    {
                    }

                }
                #endregion
                #endregion
            }
            catch (Exception) { }
        }
           
        #region Methods

        /// <summary>
        /// Applies the shared ClsGeneral settings first, then fixes the window as a centred,
        /// fixed-size dialog with no control box and no taskbar entry. KeyPreview lets the form see
        /// keystrokes before its controls do. Errors are logged and shown rather than thrown.
        /// </summary>
        public void FormSetting(Form obj)
        {
            try
            {
                ClsGeneral.FormSetting(obj);
        
                obj.ControlBox = false;
                obj.KeyPreview = true;
                obj.WindowState = FormWindowState.Normal;
                obj.MaximizeBox = false;
                obj.MinimizeBox = false;
                obj.FormBorderStyle = FormBorderStyle.FixedSingle;
                obj.ShowInTaskbar = false;
                obj.StartPosition = FormStartPosition.CenterScreen;
                obj.BackColor = ClsGeneral.Theme.BackGroundColor;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "FormSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Puts the current patient id (or "" when txtPatient has no Tag) in the shared PatientRID
        /// before the Patient form opens. The inner catch swallows failures from opening the form,
        /// so the method then returns false. The cursor is restored to an arrow on every path
        /// through the finally block.
        /// </summary>
        private bool AddPatient()
        {

            try
            {
                #region "ValidatePatient"
                this.Cursor = Cursors.WaitCursor;
                Patient frmpat = new Patient();
                GlobalData.GlobalVariables.PatientRID = "";
                if(txtPatient.Tag != null)
                {
                    GlobalData.GlobalVariables.PatientRID = txtPatient.Tag.ToString();
                }
                #endregion

                #region "--Select From SearchBox--"

                try
                {
                    // indication is 3 while the child form is opening and is reset to 0
                    // afterwards. An exception skips the reset.
                    txtPatient.indication = 3;
                    GlobalData.GlobalVariables.ControlRemoved = false;                    
                 
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    addPATINET("Add", txtPatient.GetID.ToString());

                    txtPatient.indication = 0;
                    return true;
                }
                catch
                {
                }

                #endregion
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "AddPatient", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally { this.Cursor = Cursors.Arrow; }

            return false;
        }

        /// <summary>
        /// Hands the mode string and patient id to a new Patient form and loads it. Any exception
        /// is swallowed.
        /// </summary>
        public void addPATINET(string FromRx, string ID)
        {

            try
            {
                Patient frmpat = new Patient();
                frmpat.FromRx = FromRx;
                frmpat.PatIDFromRx = ID;
                LoadForm(frmpat);
            }
            catch
            {
            }
        }//end of method

        /// <summary>
        /// With a drug already chosen, a plain Drug form opens. Otherwise an add-mode Drug form is
        /// prepared with the typed name in the shared Drug_Name, an empty DrugRID, the import flag
        /// set and iDrugId "0".
        /// </summary>
        private bool AddDrug()
        {
            try
            {
                if (txtDrug.GetID.ToString().Trim() != "")
                {
                
                    LoadForm(new Drug());
                    return true;
                }

                try
                {
                    #region "ValidateDrug"

                    this.Cursor = Cursors.WaitCursor;
                    Drug frmDrug = new Drug();
                    frmDrug.FromRx = "Add";
                    GlobalData.GlobalVariables.Drug_Name = txtDrug.TextBox1.Text;
                    GlobalData.GlobalVariables.DrugRID = "";
                    this.Cursor = Cursors.Arrow;

                    #endregion

                    #region "--Select From SearchBox--"

                    frmDrug.ImportDrugFromRx = true;
                    frmDrug.iDrugId = "0";

                    txtDrug.indication = 3;
                    GlobalData.GlobalVariables.ControlRemoved = false;

                    // The description box is focused only after LoadForm, once the form has been
                    // loaded.
                    LoadForm(frmDrug);
                    frmDrug.txtDIDrugDesc.Select();
                    frmDrug.txtDIDrugDesc.Focus();
                    txtDrug.indication = 0;
                    return true;

                    #endregion
                }
                catch
                {
                }

            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "AddDrug", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            return false;
        }//end of method

        /// <summary>
        /// Opens the online drug search form with the given FromRx mode. Errors are swallowed.
        /// </summary>
        public void AddSearchOnline(string FromRx)
        {

            try
            {
                SearchOnlineDrug frmDrug = new SearchOnlineDrug();
                frmDrug.FromRx = FromRx;
                LoadForm(frmDrug);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Parameterless overload used by the form itself. It always opens the search in mode "1",
        /// after clearing ControlRemoved.
        /// </summary>
        private bool AddSearchOnline()
        {

            try
            {
                #region "--Select From SearchBox--"

                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    AddSearchOnline("1");

                    return true;
                }
                catch(Exception ex)
                {
                    Validation.v.ErrorMsgBox(ex.Message);
                    Errorlog.WriteError("ProcessRx", "AddSearchOnline", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }

                #endregion

            }
            finally { this.Cursor = Cursors.Arrow; }

            return false;
        }

        /// <summary>
        /// Only runs in OpenMode 2. It builds the COB popup tied to the prescription being edited
        /// and its patient, with the form's read-only flag copied across.
        /// </summary>
        private void addCOB()
        {
            try
            {
                if (OpenMode != 2) return;
                frmCOB = new Rx_COBNew("0", "0");
                ClsGeneral.FormSetting(frmCOB);
                frmCOB.FormBorderStyle = FormBorderStyle.FixedSingle;
                frmCOB.IsFormReadOnly=IsFormReadOnly ;
                frmCOB.RxId = RxRecordIDForEdit;
                frmCOB.PatientID = txtPatient.GetID;
                    // This later Fixed3D assignment overrides the FixedSingle set above, so it is
                    // the style in effect when the popup is shown.
                    frmCOB.FormBorderStyle = FormBorderStyle.Fixed3D;
              
                ClsGeneral.BackGroundPopup(frmCOB);

                // The search grid is hidden after BackGroundPopup returns.
                DGVsearch.Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "addCOB", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Same pattern as AddPatient: the shared PrescriberRID is taken from txtPrescriber.Tag, or
        /// "" when there is none, and ControlRemoved is cleared before the prescriber form opens in
        /// "Add" mode. Errors are logged and shown, and the method then returns false.
        /// </summary>
        private bool AddPrescriber()
        {
            try
            {
                #region "--Select From SearchBox--"

                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    GlobalData.GlobalVariables.PrescriberRID = "";
                    if (txtPrescriber.Tag != null)
                    {
                        GlobalData.GlobalVariables.PrescriberRID = txtPrescriber.Tag.ToString();
                    }

                    GlobalData.GlobalVariables.ControlRemoved = false;
                    addprescriber("Add");
                    return true;
                }
                catch (Exception ex)
                {
                    Validation.v.ErrorMsgBox(ex.Message);
                    Errorlog.WriteError("ProcessRx", "AddPrescriber", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }

                #endregion

            }
            finally { this.Cursor = Cursors.Arrow; }

            return false;
        }

        /// <summary>
        /// Hands the mode string to a new prescriber form and loads it. Errors are swallowed.
        /// </summary>
        public void addprescriber(string FromRx)
        {

            try
            {
                AddNewPrescriber frmpres = new AddNewPrescriber();
                frmpres.FromRx = FromRx;
                LoadForm(frmpres);
            }
            catch
            {
            }
        }//end of method

        /// <summary>
        /// Opens the sig form pre-filled with the typed sig. The trimmed text is also stored in the
        /// shared Sig_2. The search grid is hidden first so it does not stay over the popup.
        /// </summary>
        private void AddSig(string sig)
        {
            try
            {
                DGVsearch.Visible = false;
                Rx_Sig _RxSig = new Rx_Sig();
                ClsGeneral.FormSetting(_RxSig);
                _RxSig.fromrx = true;
                _RxSig.txtSigName.Text = sig;
                GlobalData.GlobalVariables.Sig_2 = sig.Trim();
                _RxSig.txtSigName.Focus();
                LoadForm(_RxSig);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "AddSig", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }
        #endregion

        #region Events
        #region Buttons
        /// <summary>
        /// Thin wrapper; the boolean result of AddPatient is ignored here.
        /// </summary>
        private void btnAddPatient_Click(object sender, EventArgs e)
        {
            try
            {
                AddPatient();
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "btnAddPatient_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void btnAddPres_Click(object sender, EventArgs e)
        {
            try
            {
                AddPrescriber();
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "btnAddPres_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnAddDrug_Click(object sender, EventArgs e)
        {
            try
            {
                AddDrug();
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "btnAddDrug_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Sig_Leave is set before the sig form opens.
        /// </summary>
        private void btnAddSig_Click(object sender, EventArgs e)
        {
            try
            {
                Sig_Leave = true;
                AddSig(txtSig.Text);
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "btnAddSig_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        #endregion
      
        #endregion

        /// <summary>
        /// PendingStatus "1" returns without touching IsChargeAccount. Otherwise the flag is reset
        /// to "0" and becomes "1" only when the plan selection is "0" and the patient's
        /// ChargeAccount column is "1". A null patient Tag or plan selection throws, and the catch
        /// then leaves the flag at "0".
        /// </summary>
        private void ValidateChargeStatus(String PendingStatus) {
            try
            {
                if (PendingStatus == "1")
                {
                    return;
                }
                objRxprocessing.IsChargeAccount = "0";
                DataTable Dt = DB.GetData("select ChargeAccount from rx_patient where recordid = '" + txtPatient.Tag.ToString().Replace("'", "''") + "'");
                // Runs whether or not the lookup returned a row, and before the plan check.
                GetChargeAccountBillingID(Dt, txtPatient.Tag.ToString());
               
                if (Dt.Rows.Count > 0)
                {
                    if (cmbInsPlan.SelectedValue.ToString() == "0")
                    {
                        if (Dt.Rows[0]["ChargeAccount"].ToString() == "1")
                        {
                            objRxprocessing.IsChargeAccount = "1";
                        }
                    }
                }
            }
            catch {

            }
        }

        /// <summary>
        /// Checks that both a drug and a patient are set, and points the user at the field that is
        /// missing. The vaccine form opens only when the drug's Vaccine flag is 1. Any other drug
        /// does nothing, with no message.
        /// </summary>
        private void OpenVaccinePopup()
        {
            try
            {
                if (txtDrug.Tag.ToString().Trim() == "0" || txtDrug.Tag.ToString().Trim() == "" || txtDrug.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Drug.");
                    txtDrug.TextBox1.Focus();
                    txtDrug.TextBox1.SelectAll();
                    return;
                }
                if (txtPatient.Tag.ToString().Trim() == "0" || txtPatient.Tag.ToString().Trim() == "" || txtPatient.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.SelectAll();
                    return;
                }

                DataTable dt = DB.GetData("select Vaccine from RX_Drug where isnull(Vaccine,0)=1 and RecordID='" + txtDrug.Tag.ToString().Trim().Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    BelmeRix.Patients.Vaccine ord = new BelmeRix.Patients.Vaccine();
                    ord.PatientID = txtPatient.Tag.ToString().Trim();
                    ord.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.MDIFormSetting(ord);
                    ord.FormBorderStyle = FormBorderStyle.None;
                    ClsGeneral.BackGroundPopup(ord);
                }
               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
    }
}
