/*
 * Collects a compound (formula) drug from the form's controls, saves it, and runs the form's
 * search, delete, copy, clear and tab-link actions. SaveDrug copies field values into the shared
 * objDrug and copies up to 25 ingredient rows from dgvCompound into parallel arrays. For a
 * compound drug it replaces the price fields with ingredient sums, then adds a new record or
 * updates the loaded one depending on iDrugId. After saving it puts the record id and name into
 * GlobalData.GlobalVariables and calls BlankField, which resets every input and ends with
 * ClearCompoundDetail. displayCmpDetail and displayDrugCompDetailCost load a stored drug's
 * compound header and ingredient grid back into the controls, and btnSearch_Click builds a SQL
 * filter fragment and shows the matches in dgvList.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using GARLADOR.Utils;
using GARLADOR.BLL;
using System.Web.Services.Protocols;
namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        /// <summary>
        /// Returns true on every path that does not throw; exceptions are rethrown rather than
        /// shown here, so the caller must catch them. sender must be a Button, because its Text
        /// decides at the end whether the form closes after saving.
        /// </summary>
        private bool SaveDrug(object sender, EventArgs e)
        {
            // Cleared first, so the flag is true afterwards only when this call finishes importing
            // a temporary record.
            GlobalData.GlobalVariables.IsDrugImported = false;
            // objDrugDrg carries only the compound header fields (type, dosage description code,
            // dispense unit, route) and is passed beside objDrug to the add or update call.
            BLL.Drug objDrugDrg = new GARLADOR.BLL.Drug();
            BLL.Drug objInsDrug = new GARLADOR.BLL.Drug();
            string strExt = "", strConSign = "";
            try
            {
                strExt = "";
                if (ImgPath.Trim() != "")
                {
                    // The extension is taken from the last dot and lowercased, so a path ending in
                    // 'Pill.JPG' gives '.jpg', which the check below accepts.
                    strExt = ImgPath.Trim().Substring(ImgPath.Trim().LastIndexOf('.')).ToLower();
                }
                // The image is handled only for the listed raster extensions; for any other
                // extension DrugImage keeps its current value unless the following check blanks
                // it.
                if ((strExt == ".jpg") || (strExt == ".jpeg") || (strExt == ".gif") || (strExt == ".bmp") || (strExt == ".png") || (strExt == ".tif") || (strExt == ".tiff"))
                {
                    // An empty lblImage means no image is stored yet, so the file is saved through
                    // SaveImage and its non-empty result is kept; a filled label is treated as the
                    // already stored image name and reused.
                    if ((lblImage.Text.Trim() == "") || (lblImage.Text.Trim() == null))
                    {
                        strConSign = SaveImage();
                        if (strConSign != "")
                        {
                            objDrug.DrugImage = strConSign;
                        }
                    }
                    else
                    {
                        objDrug.DrugImage = lblImage.Text;
                    }
                }

                // Clears DrugImage whenever ImgPath is an empty string; because of the inner
                // parentheses, a null ImgPath clears it only when lblImage is also empty.
                if ((ImgPath == "") || ((ImgPath == null) && ((lblImage.Text.Trim() == "") || (lblImage.Text.Trim() == null))))
                {
                    objDrug.DrugImage = "";
                }

                objDrug.CreatedBy = GlobalData.GlobalVariables.UserRID;
                // The formula name fills both DrugDescruption and FormulaName below.
                objDrug.DrugDescruption = txtFormulaName.Text.Trim();
                objDrug.NDCProductID = txtDIProductID.Text.Trim();
                // 'Select' is the placeholder entry and is stored as an empty qualifier; any other
                // choice stores the combo's SelectedValue.
                if (cmbProductIDQualifier.Text == "Select")
                {
                    objDrug.ProductIDQualifier = string.Empty;
                }
                else
                {
                    objDrug.ProductIDQualifier = cmbProductIDQualifier.SelectedValue.ToString().Trim();
                }
                objDrug.AbbreviatedIngredient = txtAbbreIngredient.Text.Trim().ToString();
                objDrug.isFormulaDrug = "1";
                objDrug.FormulaName = txtFormulaName.Text.Trim();
                // The parent search box's Tag holds the chosen parent drug id; the update path
                // resets it to '0' after saving.
                objDrug.ParentDrugID = txtSearchParentDrug.Tag.ToString();
                objDrug.PkgSize = txtPackageSize.textBox1.Text.Trim();
                objDrug.MedicareNo = txtmedicareNo.Text.Trim();
                objDrug.MedicaidNo = txtMedicaidNo.Text.Trim();
                // Dashes are removed, so '0123-4567-89' is stored as '0123456789'; txtBarcode gets
                // the same treatment further down.
                objDrug.UPC = txtUPC.Text.Replace("-", "").Trim();
                objDrug.SigInfo = txtSiginfo.Text.Trim();
                // Unit of measure takes SelectedValue directly, with no placeholder check.
                objDrug.UnitOfMeasure = cmbDIUnitOfMes.SelectedValue.ToString();
                objDrug.DrugAWP = txtDIDrugAWP.textBox1.Text.Trim().ToString();
                objDrug.DirectPrice = txtDirectPrice.textBox1.Text.Trim().ToString();
                objDrug.FedMecPrice = txtDIFedMacPrice.textBox1.Text.Trim().ToString();
                objDrug.AcquisitionCost = txtAcquisitionCost.textBox1.Text.ToString();
                objDrug.RetailCashPrice = txtRetailCashPrice.textBox1.Text.Trim().ToString();
                objDrug.RetailCashPrice30 = txtCP30.textBox1.Text.Trim().ToString();
                objDrug.RetailCashPrice60 = txtCP60.textBox1.Text.Trim().ToString();
                objDrug.RetailCashPrice90 = txtCP90.textBox1.Text.Trim().ToString();
                objDrug.RetailCashPrice120 = txtCP120.textBox1.Text.Trim().ToString();
                objDrug.PriceCode = txtPriceCode.textBox1.Text.Trim().ToString();
                objDrug.LexiDrugId = LexiDrugId;
                objDrug.LexiGenProductId = LexiGenProductId;
                // Empty quantity boxes are stored as '0' rather than as empty text; the maximum
                // quantity box has no such default.
                if (string.IsNullOrEmpty(txtDICurrentQtyOnHand.Text.Trim()))
                {
                    objDrug.CurrentQtyOnHand = "0";
                }
                else
                {
                    objDrug.CurrentQtyOnHand = txtDICurrentQtyOnHand.Text.Trim();
                }
                if (string.IsNullOrEmpty(txtDIMinQtyOnHand.Text.Trim()))
                {
                    objDrug.MinimumQtyOnHand = "0";
                }
                else
                {
                    objDrug.MinimumQtyOnHand = txtDIMinQtyOnHand.Text.Trim();
                }
                objDrug.MaxQtyOnHand = txtDrugMaxQty.textBox1.Text.Trim().ToString();
                // DrugType stores the combo's position, not its value; the placeholder at index 0
                // becomes '0'.
                if (cmbDIDrugType.SelectedIndex > 0)
                {
                    objDrug.DrugType = cmbDIDrugType.SelectedIndex.ToString();
                }
                else
                {
                    objDrug.DrugType = "0";
                }
                // DrugSupply stores the selected value as an int, and 0 when the placeholder is
                // chosen.
                if (cmbDrugSupply.SelectedIndex > 0)
                {
                    objDrug.DrugSupply = Convert.ToInt32(cmbDrugSupply.SelectedValue);
                }
                else
                {
                    objDrug.DrugSupply = 0;
                }
                objDrug.FSAType = cmbFSAType.SelectedIndex.ToString().Trim();
                // SelectedValue text is parsed as a DrugClass member name or number and stored as
                // that member's integer value; text that Enum.Parse rejects throws out of
                // SaveDrug.
                objDrug.ControlClass = Convert.ToString(Convert.ToInt32((DrugClass)Enum.Parse(typeof(DrugClass), cmbDIControlClass.SelectedValue.ToString())));
                objDrug.Manufacturer = txtDIManufacturer.Text.Trim().ToString();
                // Refill expiry is empty for the 'Select' placeholder or blank text; otherwise it
                // is the trimmed SelectedValue.
                if ((cmbRifillExp.Text == "Select") || (cmbRifillExp.Text == string.Empty))
                {
                    objDrug.RefillsExpireIn = string.Empty;
                }
                else
                {
                    objDrug.RefillsExpireIn = cmbRifillExp.SelectedValue.ToString().Trim();
                }
                objDrug.Barcode = txtBarcode.Text.Replace("-", "").Trim();
                // In a custom format string '/' is the current culture's date separator, so the
                // stored text follows the machine's culture, not always a slash.
                objDrug.LotExpDate = DtpLotExpDate.Value.ToString("MM/dd/yyyy");
                objDrug.Lot = txtDILot.Text.Trim();
                objDrug.TherapeuticClass = txtTherapeuticClass.Text.Trim().ToString();
                // Brand combo index 1 is stored as GenericDrug '0'; every other index, including
                // the placeholder 0, is stored as '1'.
                if (cmbDIBrandDrug.SelectedIndex.ToString() == "1")
                {
                    objDrug.GenericDrug = "0";
                }
                else
                {
                    objDrug.GenericDrug = "1";
                }
                // CompoundDrug is the combo index as text; the value '1' turns on the ingredient
                // price roll-up below.
                objDrug.CompoundDrug = cmbCompoundDrug.SelectedIndex.ToString();
                objDrug.NYDVSCode = txtDINyDvsCode.Text.Trim().ToString();

                // ActiveDrug and, further down, B_Drug both take the active-drug combo index.
                objDrug.ActiveDrug = cmbDIActiveDrug.SelectedIndex.ToString();
                // The education-message checkbox becomes 1 when checked and 0 otherwise.
                if (chkPrintEduMsg.Checked)
                {
                    objDrug.PrintEducMsg = 1;
                }
                else
                {
                    objDrug.PrintEducMsg = 0;
                }
                objDrug.B_Drug = cmbDIActiveDrug.SelectedIndex.ToString();
                objDrug.Remark = txtRemark.Text;
                objDrug.SideEffect = txtSideEffect.Text;
                objDrug.DrugDosageForm = txtDrugDosageForm.Text;
                objDrug.DrugStrength = txtdrugstrength.Text;
                objDrug.DrugRoute = txtDrugRoute.Text;
                
                objDrug.PotUnitCode = txtPotUnitCode.Text.Trim();
                objDrug.DrugShape = txtShape.Text;
                objDrug.DrugColour = txtColor.Text;
                objDrug.DrugBColour = txtBackColor.Text;

                objDrug.DrugImprint = txtImprint.Text;
                objDrug.DrugDosageForm = txtDrugDosageForm.Text;
                objDrug.DrugStrength = txtdrugstrength.Text;
                objDrug.DrugBackID = txtBackID.Text;

                // Status.Add is cast to int, and an int's GetHashCode is the int itself, so this
                // is the Add value as text.
                objDrug.Status = ((int)Status.Add).GetHashCode().ToString();

                // Ten parallel arrays of 25 slots each: slot i of every array describes grid row
                // i, and all 25 slots go to the add or update call.
                string[] cmpArrDrugID = new string[25];
                string[] cmpArrDrugName = new string[25];
                string[] cmpArrAWP = new string[25];
                string[] cmpArrAcqCost = new string[25];
                string[] cmpArrLotNo = new string[25];
                string[] cmpArrLotExpDate = new string[25];
                string[] cmpArrDPQualifierId = new string[25];
                string[] cmpArrQty = new string[25];
                string[] cmpArrModifierCode = new string[25];
                string[] cmpArrCmpBasicCost = new string[25];
                // When the grid has no data source the arrays keep null entries instead of empty
                // strings.
                if (dgvCompound.DataSource != null)
                {
                    // Each grid row is read by column name; drug names are always sent as empty
                    // strings, and the cost goes into the CmpBasicCost array from the CmpBasisCost
                    // column.
                    for (int cmpRow = 0; cmpRow < dgvCompound.Rows.Count; cmpRow++)
                    {
                        cmpArrDrugName[cmpRow] = "";
                        cmpArrDrugID[cmpRow] = dgvCompound.Rows[cmpRow].Cells["DrugID"].Value.ToString();
                        cmpArrAWP[cmpRow] = dgvCompound.Rows[cmpRow].Cells["AWP"].Value.ToString();
                        cmpArrAcqCost[cmpRow] = dgvCompound.Rows[cmpRow].Cells["AcqCost"].Value.ToString();
                        cmpArrLotNo[cmpRow] = dgvCompound.Rows[cmpRow].Cells["LotNo"].Value.ToString();
                        cmpArrLotExpDate[cmpRow] = dgvCompound.Rows[cmpRow].Cells["LotExpDate"].Value.ToString();
                        cmpArrDPQualifierId[cmpRow] = dgvCompound.Rows[cmpRow].Cells["DPQualifierId"].Value.ToString();
                        cmpArrQty[cmpRow] = dgvCompound.Rows[cmpRow].Cells["Qty"].Value.ToString();
                        cmpArrModifierCode[cmpRow] = dgvCompound.Rows[cmpRow].Cells["ModifierCode"].Value.ToString();
                        cmpArrCmpBasicCost[cmpRow] = dgvCompound.Rows[cmpRow].Cells["CmpBasisCost"].Value.ToString();
                    }

                    // Slots after the last grid row are filled with empty strings, so 3 rows fill
                    // slots 0 to 2 from the grid and slots 3 to 24 with ''.
                    for (int cmpRow = dgvCompound.Rows.Count; cmpRow < 25; cmpRow++)
                    {
                        cmpArrDrugName[cmpRow] = "";
                        cmpArrDrugID[cmpRow] = "";
                        cmpArrAWP[cmpRow] = "";
                        cmpArrAcqCost[cmpRow] = "";
                        cmpArrLotNo[cmpRow] = "";
                        cmpArrLotExpDate[cmpRow] = "";
                        cmpArrDPQualifierId[cmpRow] = "";
                        cmpArrQty[cmpRow] = "";
                        cmpArrModifierCode[cmpRow] = "";
                        cmpArrCmpBasicCost[cmpRow] = "";
                    }
                }

                // For a compound drug, the AWP, direct price, Fed MAC price and acquisition cost
                // entered on the form are replaced by sums over the ingredients.
                if (objDrug.CompoundDrug == "1")
                {
                    decimal dcFormulaAWP = 0;
                    int intCounter = 0;
                    decimal dcFormulaAcqCost = 0;
                    // intCounter keeps the slot index in step with the foreach so the matching AWP
                    // and cost slots are read. A slot counts only when its drug id passes
                    // ClsGeneral.IsNumeric and is above zero. For example, ids '12' and '7' with
                    // AWP '10.50' and '4.25' and costs '8' and '3' give an AWP sum of 14.75 and a
                    // cost sum of 11.
                    foreach (string drugid in cmpArrDrugID)
                    {
                        if (ClsGeneral.IsNumeric(drugid) && Convert.ToDecimal(drugid )> 0)
                        {
                            if (ClsGeneral.IsNumeric(cmpArrAWP[intCounter]))
                            {
                                dcFormulaAWP += Convert.ToDecimal(cmpArrAWP[intCounter]);
                            }
                            if (ClsGeneral.IsNumeric(cmpArrAcqCost[intCounter]))
                            {

                                dcFormulaAcqCost += Convert.ToDecimal(cmpArrAcqCost[intCounter]);
                            }
                        }
                        intCounter++;
                    }

                    // The same AWP sum is written to all three price fields; only the acquisition
                    // cost uses its own sum.
                    objDrug.DrugAWP = dcFormulaAWP.ToString();
                    objDrug.DirectPrice = dcFormulaAWP.ToString();
                    objDrug.FedMecPrice = dcFormulaAWP.ToString();
                    objDrug.AcquisitionCost = dcFormulaAcqCost.ToString();
                }

                // For these two combos the placeholder is recognised by the selected value '0';
                // the next two combos are recognised by their 'Select' text.
                if (cmbCompoundType.SelectedValue.ToString() == "0")
                {
                    objDrugDrg.CompoundType = string.Empty;
                }
                else
                {
                    objDrugDrg.CompoundType = cmbCompoundType.SelectedValue.ToString();
                }

                if (cmbCDDosDecCode.SelectedValue.ToString() == "0")
                {
                    objDrugDrg.DosageDesriptionCode = string.Empty;
                }
                else
                {
                    objDrugDrg.DosageDesriptionCode = cmbCDDosDecCode.SelectedValue.ToString();
                }
                if (cmbCDDisUnit.Text == "Select")
                {
                    objDrugDrg.DispenseUnit = string.Empty;
                }
                else
                {
                    objDrugDrg.DispenseUnit = cmbCDDisUnit.SelectedValue.ToString();
                }
                if (cmbCDRAdmin.Text == "Select")
                {
                    objDrugDrg.RoutOfAdmin = string.Empty;
                }
                else
                {
                    objDrugDrg.RoutOfAdmin = cmbCDRAdmin.SelectedValue.ToString();
                }

                
                // The NDC is normalised after all fields are mapped, so the add path and the
                // update path both send it without dashes, padded through AddStringToLeft with 11
                // and '0'.
                objDrug.NDCProductID = objgeneral.AddStringToLeft(objDrug.NDCProductID.Replace("-", ""), 11, "0");
                // A null, empty or '0' iDrugId means no record is loaded, so a new drug is
                // inserted; otherwise the loaded record is updated.
                if (iDrugId == null || iDrugId.Trim() == "0" || iDrugId.Trim() == "")
                {
                    
                    // The add call writes the new record id into iDrugId through its out
                    // parameter; the lines after it rely on that id, and its return value is
                    // discarded.
                    objDrug.AddDrugCompoundDetail(objDrug, objDrugDrg, cmpArrDrugID, cmpArrDrugName, cmpArrAWP, cmpArrAcqCost, cmpArrLotNo, cmpArrLotExpDate, cmpArrDPQualifierId, cmpArrQty, cmpArrCmpBasicCost, cmpArrModifierCode, out iDrugId).ToString();
                    // The flag is set to false and then to true, so the value other screens read
                    // afterwards is true.
                    GlobalData.GlobalVariables.IsDrugToRefresh = false;
                    GlobalData.GlobalVariables.IsDrugToRefresh = true;
                    GlobalData.GlobalVariables.DrugRID = iDrugId;
                    GlobalData.GlobalVariables.Drug_Name = txtFormulaName.Text;
                    drugName = txtFormulaName.Text;

                    // A non-empty TempDrugId means this save turns a temporary imported drug into
                    // a real one: the temp row is deleted, IsDrugImported is set, the user is
                    // told, and the form closes, returning before BlankField and the button-text
                    // checks.
                    if (TempDrugId != "")
                    {
                        // The new id and name are written to the globals again, except when the
                        // form was opened from 'AddSearchOnline'.
                        if (FromRx != "AddSearchOnline")
                        {
                            GlobalData.GlobalVariables.IsDrugToRefresh = true;
                            GlobalData.GlobalVariables.DrugRID = iDrugId;
                            GlobalData.GlobalVariables.Drug_Name = txtFormulaName.Text;
                        }


                        SearchOnlineSave = "Save";
                        long tempRecordId;
                        // The temp id is parsed to long before it is joined into the delete
                        // statement, so text that is not numeric skips the delete but the import
                        // still completes.
                        if (long.TryParse(TempDrugId, out tempRecordId))
                        {
                            DB.GetData("Delete from Temp_RX_Drug where RecordId = " + tempRecordId);
                        }
                        GlobalData.GlobalVariables.IsDrugImported = true;
                        Validation.v.MsgBox("Drug imported successfully..!!");
                        Close();
                        return true;
                    }

                    // When the form was opened in 'Add' mode, FromRx then holds the new record id
                    // instead of 'Add'.
                    if (FromRx == "Add")
                    {
                        FromRx = iDrugId.ToString();
                    }

                    // The form is cleared for the next entry and focus returns to the formula
                    // name, while the form stays open.
                    BlankField();

                    txtFormulaName.Focus();
                    txtFormulaName.Select();
                }
                else
                {
                    // Update path: RecordId comes from iDrugId, and Convert.ToInt64 throws if it
                    // is not numeric.
                    objDrug.RecordId = Convert.ToInt64(iDrugId);

                    // A changed retail price is saved only after the password check in
                    // objVerifyCredential with UserType '16' succeeds; if the check fails or the
                    // price is unchanged, OldRetailPrice is saved instead of the value mapped
                    // above.
                    if (txtRetailCashPrice.textBox1.Text != OldRetailPrice)
                    {
                        // resp is set to false before the dialog opens and is read right after
                        // BackGroundPopup returns, so a dialog closed without verifying keeps the
                        // old price.
                        objVerifyCredential.resp = false;
                        objVerifyCredential.UserType = "16";
                        ClsGeneral.FormSetting(objVerifyCredential);
                        objVerifyCredential.txtPassword.Focus();
                        objVerifyCredential.txtPassword.Select();
                        ((Label)objVerifyCredential.Controls.Find("lblVerify", true)[0]).Text = "Retail Price Change Verify password";
                        ((Label)objVerifyCredential.Controls.Find("lblVerify", true)[0]).ForeColor = Color.Blue;
                        objVerifyCredential.FormBorderStyle = FormBorderStyle.Fixed3D;
                        ClsGeneral.BackGroundPopup(objVerifyCredential);
                        if (objVerifyCredential.resp)
                        {
                            objDrug.RetailCashPrice = txtRetailCashPrice.textBox1.Text;
                        }
                        else
                        {
                            objDrug.RetailCashPrice = OldRetailPrice;
                        }
                    }
                    else
                    {
                        objDrug.RetailCashPrice = OldRetailPrice;
                    }

                    // The update call takes the same parallel arrays as the add call; its return
                    // value is discarded.
                    objDrug.UpdateDrugCompoundDescription(objDrug, objDrugDrg, cmpArrDrugID, cmpArrDrugName, cmpArrAWP, cmpArrAcqCost, cmpArrLotNo, cmpArrLotExpDate, cmpArrDPQualifierId, cmpArrQty, cmpArrCmpBasicCost, cmpArrModifierCode).ToString();
                    // The web service client is created only once and then reused on later saves;
                    // only the update path calls UpdateLexiID.
                    if (obj == null)
                    {
                        obj = new GARLADORDrugDBService();
                    }
                    obj.UpdateLexiID(objDrug.RecordId.ToString(), true);
                    GlobalData.GlobalVariables.IsDrugToRefresh = true;
                    GlobalData.GlobalVariables.DrugRID = iDrugId;
                    GlobalData.GlobalVariables.Drug_Name = txtFormulaName.Text;

                    // Together these two checks replace an 'Add' FromRx with TempDrugId; when
                    // TempDrugId is empty the second check leaves FromRx as an empty string.
                    if (FromRx == "Add" && TempDrugId != "")
                    {
                        FromRx = TempDrugId.ToString();
                    }

                    if (FromRx == "Add")
                    {
                        FromRx = TempDrugId.ToString();
                    }

                    // Formula and parent-drug state is reset before BlankField, then
                    // btnDisplay_Click runs with the original sender and arguments.
                    lblIsFormulaDrug.Text = "0";
                    PreviousParentDrug = "";
                    txtSearchParentDrug.Tag = "0";
                    BlankField();
                    btnDisplay_Click(sender, e);
                }

                // Two spellings of the Save and Exit caption are checked; '&&' shows a literal '&'
                // on a button, and a single '&' marks the access key. Either match closes the
                // form.
                if (((Button)sender).Text == "Save && &Exit")
                {
                    Close();
                    return true;
                }
                if (((Button)sender).Text == "Save&&&Exit")
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return true;
        }

        /// <summary>
        /// Loads the stored compound header of a drug into four combos, reading only the first row.
        /// With an empty drugid, dt stays null, so reading dt.Rows raises NullReferenceException,
        /// which the catch shows and logs.
        /// </summary>
        public void displayCmpDetail(string drugid)
        {
            try
            {
                DataTable dt = null;
                if (!string.IsNullOrEmpty(drugid))
                {
                    dt = objDrug.SearchDrugCompDetail(Convert.ToInt64(drugid));
                }
                // With no row, the combo text is blanked; SaveDrug treats a blank combo
                // differently from one showing the 'Select' text.
                if (dt.Rows.Count == 0)
                {
                    cmbCDDosDecCode.Text = string.Empty;
                    cmbCDDisUnit.Text = string.Empty;
                    cmbCDRAdmin.Text = string.Empty;
                    cmbCompoundType.Text = string.Empty;
                }
                else
                {
                    // An empty column shows the 'Select' placeholder text; otherwise the stored
                    // code is selected by value, which requires the combo's values to match the
                    // stored codes.
                    if (dt.Rows[0]["Dos_fr_des_code"].ToString() == string.Empty)
                    {
                        cmbCDDosDecCode.Text = "Select";
                    }
                    else
                    {
                        cmbCDDosDecCode.SelectedValue = dt.Rows[0]["Dos_fr_des_code"].ToString();
                    }
                    if (dt.Rows[0]["CompoundType"].ToString() == string.Empty)
                    {
                        cmbCompoundType.Text = "Select";
                    }
                    else
                    {
                        cmbCompoundType.SelectedValue = dt.Rows[0]["CompoundType"].ToString();
                    }
                    if (dt.Rows[0]["Dis_unit_form"].ToString() == string.Empty)
                    {
                        cmbCDDisUnit.Text = "Select";
                    }
                    else
                    {
                        cmbCDDisUnit.SelectedValue = dt.Rows[0]["Dis_unit_form"].ToString();
                    }
                    if (dt.Rows[0]["Route_admin"].ToString() == string.Empty)
                    {
                        cmbCDRAdmin.Text = "Select";
                    }
                    else
                    {
                        cmbCDRAdmin.SelectedValue = dt.Rows[0]["Route_admin"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and logged with the pharmacy name, application
                // folder, version and computer name; the handlers below repeat this pattern.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "displayCmpDetail", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Binds the stored ingredient rows to dgvCompound; with rows found, the add button reads
        /// 'Update' and delete is disabled before DisplayCompoundSetting runs. No rows leaves the
        /// grid and buttons unchanged, and an empty drugid ends in the catch, as in
        /// displayCmpDetail.
        /// </summary>
        public void displayDrugCompDetailCost(string drugid)
        {
            try
            {
                DataTable dt = null;
                if (!string.IsNullOrEmpty(drugid))
                {
                    dt = objDrug.SearchDrugCompDetailCost(Convert.ToInt64(drugid));
                }
                if (dt.Rows.Count > 0)
                {
                    btnCmdAdd.Text = "Update";
                    // Delete is disabled both directly and through ClsGeneral.EnabledButton.
                    btnCmdDelete.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnCmdDelete }, false);
                    dgvCompound.DataSource = dt;
                    DisplayCompoundSetting();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "displayDrugCompDetailCost", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnDIExit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDIExit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Keeps every loaded value except the formula name and product id, sets strCopy to 'Copy'
        /// and selects the add radio button.
        /// </summary>
        private void btnDICopy_Click(object sender, EventArgs e)
        {
            try
            {
                strCopy = "Copy";
                txtFormulaName.Text = string.Empty;
                txtDIProductID.Text = string.Empty;
                btnDISave.Focus();
                rdbDrugAdd.Checked = true;
                rdbDrugDisplay.Checked = false;
                rdbDrugEdit.Checked = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDICopy_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Builds a SQL fragment in which every condition starts with 'and' and passes it to the
        /// BLL search. Drug type filters by combo index; the generic and status combos map index 1
        /// to 1 and index 2 to 0, and index 0 adds no filter.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string whrpara = "";
                if (cmbSDrugType.SelectedIndex > 0)
                {
                    whrpara = "and isnull(d.drug_type,'0') = " + cmbSDrugType.SelectedIndex.ToString() + " ";
                }
                if (cmbSGeneric.SelectedIndex == 1)
                {
                    whrpara += " and isnull(d.generic_drug,'0') = 1 ";
                }
                else if (cmbSGeneric.SelectedIndex == 2)
                {
                    whrpara += " and isnull(d.generic_drug,'0') = 0 ";
                }
                if (cmbSStatus.SelectedIndex == 1)
                {
                    whrpara += " and isnull(d.active_drug,'0') = 1 ";
                }
                else if (cmbSStatus.SelectedIndex == 2)
                {
                    whrpara += " and isnull(d.active_drug,'0') = 0 ";
                }
                if (txtSearch.TextBox1.Text.Trim() != "")
                {
                    // Single quotes are doubled before the text goes into the LIKE patterns, so
                    // a'b becomes a''b; the same text is matched anywhere in the name, NDC, UPC or
                    // barcode.
                    string searchText = txtSearch.TextBox1.Text.Trim().Replace("'", "''");
                    whrpara = whrpara + " and (D.Drug_Name LIKE '%" + searchText + "%' or  D.NDC_ProductID LIKE '%" + searchText + "%' or D.UPC LIKE '%" + searchText + "%'  or D.Barcode LIKE '%" + searchText + "%')";
                    objDrug.SearchDrugName = txtSearch.TextBox1.Text.Trim();
                    dtSource = objDrug.SearchDrugByCompoundFilters(txtSearch.TextBox1.Text.Trim(), whrpara);
                }
                else
                {
                    // With no search text, the search box's Tag may hold a record id; it is parsed
                    // as long before it is inserted, and anything else falls back to DisplayAll.
                    string filterName = txtSearch.Tag.ToString();
                    long filterRecordId;
                    if (filterName != "" && long.TryParse(filterName, out filterRecordId))
                    {
                        // COALESCE of a non-null literal returns that literal, so this matches
                        // that one record id; the fragment ends with ORDER BY on created date,
                        // newest first, so nothing may be appended after it.
                        whrpara = whrpara + " and D.RecordID LIKE COALESCE(" + filterRecordId + ",D.RecordID) order by D.created_date desc ";
                        objDrug.SearchDrugName = txtSearch.Tag.ToString();
                        dtSource = objDrug.SearchDrugCompoundFilter(txtSearch.Tag.ToString(), whrpara);
                    }
                    else
                    {
                        DisplayAll();
                    }
                }
                // No rows hides the list and returns focus to the search text with it selected,
                // ready for a new search.
                if (dtSource.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Record not found..!!");
                    dgvList.Visible = false;
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.SelectAll();
                    label66.Visible = false;
                    txtSNo.Visible = false;
                }
                else
                {
                    // Found rows switch the form to display mode with edit disabled, bind dgvList,
                    // apply DGvSetting and move focus to txtSNo.
                    grpSearch.Visible = true;
                    
                  
                    rdbDrugAdd.Checked = false;
                    rdbDrugEdit.Enabled = false;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    btnEdit.BackColor = Color.Empty;
                    rdbDrugEdit.Checked = false;
                    rdbDrugDisplay.Checked = true;
                    dgvList.Visible = true;
                    label66.Visible = true;
                    txtSNo.Visible = true;
                    dgvList.DataSource = dtSource;
                    DGvSetting();
                   
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Resets every input to its empty or default value after a save. Combos are indexed only
        /// when they have items, because setting SelectedIndex on an empty combo throws. Errors are
        /// shown and logged here, not thrown, so a failed reset does not stop SaveDrug.
        /// </summary>
        private void BlankField()
        {
            try
            {
                // Cached tables are dropped: Dtgeneric is nulled before DtGeneric runs, and
                // dtEduMsg and dtSource are cleared.
                Dtgeneric = null;
                DtGeneric();
                dtEduMsg = null;

                dtSource = null;

                lblDIListPriceUpdate.Text = "";
                lblLastAcqPriceUpdate.Text = "";
                cmbFSAType.SelectedIndex = 0;
                this.txtDIRec.Text = string.Empty;
                this.txtFormulaName.Text = string.Empty;
                this.txtDIProductID.Text = string.Empty;
                this.txtPackageSize.textBox1.Text = string.Empty;
                this.pbDrgImg.Image = null;

                if (cmbDIUnitOfMes.Items.Count > 0)
                {
                    this.cmbDIUnitOfMes.SelectedIndex = 0;
                }

                // Price boxes go back to '0.00'; txtDrugMaxQty is set to '0.00' here and emptied a
                // few lines later, so it ends up empty.
                this.txtDIDrugAWP.textBox1.Text = "0.00";
                this.txtDirectPrice.textBox1.Text = "0.00";
                this.txtDIFedMacPrice.textBox1.Text = "0.00";
                this.txtAcquisitionCost.textBox1.Text = "0.00";
                this.txtRetailCashPrice.textBox1.Text = "0.00";
                this.txtCP30.textBox1.Text = "0.00";
                this.txtCP60.textBox1.Text = "0.00";
                this.txtCP90.textBox1.Text = "0.00";
                this.txtCP120.textBox1.Text = "0.00";
                this.txtAbbreIngredient.Text = "";
                this.txtPriceCode.textBox1.Text = "0.00";
                this.txtDrugMaxQty.textBox1.Text = "0.00";
                this.txtmedicareNo.Text = string.Empty;
                this.txtMedicaidNo.Text = string.Empty;
                this.txtUPC.Text = string.Empty;
                this.txtBarcode.Text = string.Empty;
                this.txtSiginfo.Text = string.Empty;
                this.txtDICurrentQtyOnHand.Text = string.Empty;
                this.txtDIMinQtyOnHand.Text = string.Empty;
                this.txtDrugMaxQty.textBox1.Text = string.Empty;

                if (cmbDIDrugType.Items.Count > 0)
                {
                    this.cmbDIDrugType.SelectedIndex = 0;
                }

                if (cmbDIControlClass.Items.Count > 0)
                {
                   this.cmbDIControlClass.SelectedIndex = 0;
                }

                this.txtDIManufacturer.Text = string.Empty;
                this.txtDILot.Text = string.Empty;

                if (cmbDIBrandDrug.Items.Count > 0)
                { 
                    this.cmbDIBrandDrug.SelectedIndex = 0;
                }

                if (cmbCompoundDrug.Items.Count > 0)
                {
                    this.cmbCompoundDrug.SelectedIndex = 0;
                }

                this.txtDINyDvsCode.Text = string.Empty;

                if (cmbDi340BDrug.Items.Count > 0)
                {
                    this.cmbDi340BDrug.SelectedIndex = 0;
                }

                this.txtRemark.Text = string.Empty;
                this.txtSideEffect.Text = string.Empty;
                if (cmbCompoundType.Items.Count > 0)
                {
                    // Compound type and dosage description are reset by value 0, the placeholder
                    // value that SaveDrug stores as empty.
                    this.cmbCompoundType.SelectedValue = 0;
                }
                txtTherapeuticClass.Clear();
                if (cmbCDDisUnit.Items.Count > 0)
                {
                    this.cmbCDDisUnit.SelectedIndex = 0;
                }

              

                if (cmbCDDosDecCode.Items.Count > 0)
                {
                    this.cmbCDDosDecCode.SelectedValue = 0;
                }

                if (cmbCDRAdmin.Items.Count > 0)
                {
                    this.cmbCDRAdmin.SelectedIndex = 0;
                }

                // The lot expiry goes back to GlobalData's CurrentDate, with the time part
                // removed.
                this.DtpLotExpDate.Value = GlobalData.GlobalVariables.CurrentDate.Date;

                txtColor.Text = "";
                txtBackColor.Text = "";
                txtShape.Text = "";
                
                txtImprint.Text = "";
                txtBackID.Text = "";
                txtDrugDosageForm.Text = "";
                txtdrugstrength.Text = "";
                txtDrugRoute.Text = "";
                lblImage.Text = "";
                txtPotUnitCode.Text = "";
                chkPrintEduMsg.Checked = false;
                pbDrgImg.Image = null;
                // Active index 1 is the default after clearing and needs at least two items; with
                // fewer items the selection is left unchanged.
                if (cmbDIActiveDrug.Items.Count > 1)
                {
                    this.cmbDIActiveDrug.SelectedIndex = 1;
                }

                // Compound ingredient state is cleared last, through ClearCompoundDetail.
                ClearCompoundDetail();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "BlankField", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Deletion is a status change: objDrug.Status is set to the Delete value and sent through
        /// UpdateStatus, and only a response equal to the name of Result.Success counts as success.
        /// An empty txtDIRec means no record is loaded.
        /// </summary>
        private void btnDIDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Validation v = new Validation();
                if (txtDIRec.Text == string.Empty)
                {
                    Validation.v.MsgBox("Invalid Record..!!");
                }
                else if (v.MsgBoxDelete() == DialogResult.Yes)
                {
                    // The id goes through Convert.ToInt32 before widening to long, so text outside
                    // the int range throws here.
                    objDrug.RecordId = (long)Convert.ToInt32(txtDIRec.Text);
                    objDrug.Status = ((int)GARLADOR.Utils.Status.Delete).GetHashCode().ToString();
                    string strResp = objDrug.UpdateStatus(objDrug);
                    if (strResp == Result.Success.ToString())
                    {
                        v.MsgBox("Drug deleted successfully..!!");
                        // iDrugId '0' makes the next SaveDrug insert a new record instead of
                        // updating the deleted one.
                        iDrugId = "0";
                        rdbDrugDisplay.Checked = true;
                    }
                    else
                    {
                        // An empty response is shown as 'Unknown Error'; any other text is shown
                        // as returned.
                        Validation.v.MsgBox(string.IsNullOrEmpty(strResp)?"Unknown Error":strResp);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDIDelete_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Sets objDrug.Status to the Add value and returns an empty string; the loop does nothing,
        /// and exceptions are rethrown.
        /// </summary>
        private string SaveCompDetail(string drugrecordid)
        {
            try
            {
                objDrug.Status = ((int)Status.Add).GetHashCode().ToString();
                for (int iRow = 0; iRow < 10; iRow++)
                {
                }
                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets objDrug.Status to the Add value and returns an empty string.
        /// </summary>
        private string SaveGenericLink(string drugrecordid)
        {
            try
            {
                objDrug.Status = ((int)Status.Add).GetHashCode().ToString();
                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The link handlers only switch grpDrugTab pages: the price chart link opens page 1, the
        /// drug info links open page 0, and the generic link opens page 2.
        /// </summary>
        private void lnkDIDrugPriceChart_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkDIDrugPriceChart_LinkClicked", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void llblDPDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "llblDPDrugInfo_LinkClicked", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void lblDPGenericLinq_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try        
            {            
                grpDrugTab.SelectedIndex = 2;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lblDPGenericLinq_LinkClicked", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void lnkBDrugInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                grpDrugTab.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "lnkBDrugInfo_LinkClicked", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
    }
}
