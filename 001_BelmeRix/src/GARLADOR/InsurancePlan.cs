/*
 * Maintains insurance plan records in a Windows form, moving each plan between its edit controls
 * and the `objInsurance` business object. Three radio buttons choose Add, Edit or Display mode.
 * Loading a plan goes from `GetData` or `GetDatabyBlank` through `visibleInsurance` to `GetID`,
 * which reads the record ID from `GlobalVariables.InsuranceRID` or `iRecord`. Saving goes from
 * `btnInsPlanSave_Click` through `ValidateInsurance` to `saveinsurance`, which calls `Add` or
 * `Update`, then clears the form and refreshes the grid. The `dt` field is shared and is replaced
 * by searches, list reloads and record loads; most methods catch exceptions, log them through
 * `Errorlog.WriteError` and show the message.
 */
using System;
using System.Data ;
using System.Data.SqlClient ;
using System.Windows.Forms ;
using GlobalData ;
using GARLADOR;

namespace GARLADOR
{
    public partial class InsurancePlan : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Fills a combo with the rows of the shared master table whose Type matches
        /// `strMasterType`, with a "Select" placeholder added as the first item. If the master
        /// table has three matching rows, the combo shows four items, and index 0 is the
        /// placeholder with RecordID 0.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable ds = null;
                DataRow dr;

                // The filter is a `DataTable.Select` expression built from the type text. The
                // result is an empty array when no row matches, which leaves only the placeholder
                // in the combo.
                DataRow[] FinalResult = GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");

                DataTable ResultTable = null;
                // `Clone` copies only the schema, so the copy loop below can address every column
                // by name without adding columns.
                ResultTable = GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow row in FinalResult)
                {
                    // Each match is copied by first adding a blank row and then filling the last
                    // row column by column. This yields independent rows rather than rows still
                    // owned by the master table.
                    ResultTable.Rows.Add();
                    foreach (DataColumn col in ResultTable.Columns)
                    {
                        ResultTable.Rows[ResultTable.Rows.Count - 1][col.ColumnName] = row[col.ColumnName];
                    }
                }
                ds = ResultTable;
                if (ds == null)
                    ds = objMaster.List(strMasterType);
                if (ds != null)
                {
                    // The placeholder is inserted at position 0 so it is the default selection.
                    // `saveinsurance` treats a selected index of 0 as "nothing chosen" for several
                    // combos.
                    dr = ds.NewRow();
                    ds.Rows.InsertAt(dr, 0);
                    ds.Rows[0]["recordid"] = "0";
                    ds.Rows[0]["code"] = "Select";
                    // `AcceptChanges` marks the inserted and copied rows as unchanged, so the
                    // bound table carries no pending additions.
                    ds.AcceptChanges();
                    // The display column shows codes, such as "Select" for the placeholder. The
                    // value column gives each item's RecordID, which `GetID` matches through
                    // `SelectedValue` when it loads a plan.
                    cmb.DataSource = ds;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable ds1 = null;
                    ds1 = new DataTable();
                    dr = ds1.NewRow();
                    ds1.Rows.InsertAt(dr, 0);
                    ds1.Rows[0]["recordid"] = "0";
                    ds1.Rows[0]["code"] = "Select";
                    ds1.AcceptChanges();
                    cmb.DataSource = ds1;
                }
            }
            catch (Exception ex)
            {
                // The log entry records the form name, method name, message and exception, the
                // testing flag, the pharmacy name, and one text joining folder name, version and
                // computer name; the other handlers in this form log in the same way.
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "ComboFiller", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// to add the new insurance
        /// </summary>
        private void AddNew()
        {
            // Clears the form to defaults, which reloads the fee defaults from the settings
            // tables, then reloads the full plan list into `dt` and hides the search label.
            try
            {
                // set default fees in insurance
                BlankField();
                visibleInsurance();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "AddNew", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// to add the new insurance record
        /// </summary>
        private void rdbAdd_Checked(object sender, EventArgs e)
        {
            // While `lockrdbaddevent` is true the handler returns at once, so none of the buttons,
            // settings or fields below are touched.
            if (lockrdbaddevent) return;
            try
            {
                btnClear.Visible = true;
                DefaultSettings();
                // The handler can run while Add is not the checked button; only when Add is
                // checked is the form cleared for a new plan.
                if (rdbInsPlanAdd.Checked)
                {
                    AddNew();
                    // Edit is disabled while a new plan is being entered. `GetData` and
                    // `GetDatabyBlank` enable it again when a record is loaded.
                    rdbInsPlanEdit.Enabled = false;
                }
             }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "rdbAdd_Checked", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Searches for plans using the selection in the `txtSearch` control. When matches are
        /// found it shows them in the grid and moves focus to the serial-number box; otherwise it
        /// hides the grid and returns focus to the search text.
        /// </summary>
        private void txtPSearch_LostFocus()
        {
            try
            {
                // An empty ID from the search control means no plan was picked, so no search runs
                // and the user is told the name is invalid.
                if (txtSearch.GetID.ToString() != "")
                {
                    // The typed plan code is stored on `objInsurance` before `Search` is called
                    // with the selected ID.
                    objInsurance.PlanCode = txtSearch.TextBox1.Text.Trim();
                    // The search result replaces the shared `dt` field, which also serves as the
                    // grid's data source below.
                    dt = objInsurance.Search(txtSearch.GetID.ToString());
                    if (dt.Rows.Count > 0)
                    {
                        dgvSearch.Visible = true;
                        dgvSearch.DataSource = dt;
                        DgvSetting();
                        txtSNo.Visible = true;
                        label66.Visible = true;
                        // Focus moves to the serial-number box with its text selected, so the user
                        // can type over it right away.
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record not found");
                        txtSNo.Visible = false;
                        label66.Visible = false;
                        dgvSearch.DataSource = null;
                        dgvSearch.Visible = false;
                        txtSearch.TextBox1.Focus();
                        txtSearch.TextBox1.Select();
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invaild insurance name");
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.Select();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "txtPSearch_LostFocus", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// to get the data in specified record from where grid search, listing
        /// </summary>
        /// <param name="RecordID">record id</param>
        private void GetData(string RecordID)
        {
            // Switches the form to Edit mode and locks out Add, reloads the plan list, then fills
            // the controls through `GetID`. The record to load comes from the global record ID
            // rather than from the `RecordID` argument.
            try
            {
                rdbInsPlanEdit.Enabled = true;
                rdbInsPlanEdit.Checked = true;
                // Add stays disabled here; `GetDatabyBlank` runs the same steps but leaves Add
                // enabled.
                rdbInsPlanAdd.Enabled = false;
                visibleInsurance();
                GetID();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same load sequence as `GetData`, except that the Add button stays enabled after
        /// the record is loaded into Edit mode.
        /// </summary>
        private void GetDatabyBlank()
        {
            try
            {
                rdbInsPlanEdit.Enabled = true;
                rdbInsPlanEdit.Checked = true;
                rdbInsPlanAdd.Enabled = true;
                visibleInsurance();
                GetID();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "GetDatabyBlank", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// to fill the fields of text boxes, radio button and comboboxes with the of grid index 1
        /// </summary>
        public void GetID()
        {
            // Loads one plan into the controls. Text fields are copied directly. Flag columns
            // check a box only when the value is "1". Index-coded columns select a combo position,
            // and a bad value falls back to index 0 where a try/catch guards it.
            try
            {
                rdbInsPlanEdit.Enabled = true;
                dt.Rows.Clear();
                // When `InsuranceRID` is empty, the ID is taken from `iRecord`, which is then
                // reset to 0. For example, `iRecord` 42 and `InsuranceRID` "" become
                // `InsuranceRID` "42" and `iRecord` 0, and record 42 is requested.
                if (GlobalData.GlobalVariables.InsuranceRID != "" && GlobalData.GlobalVariables.InsuranceRID != null)
                {

                }
                else
                {
                    GlobalData.GlobalVariables.InsuranceRID = GlobalVariables.iRecord.ToString();
                    GlobalData.GlobalVariables.iRecord = 0;
                }

                // `Convert.ToInt64` throws on a non-numeric ID, which ends the load in the outer
                // catch. A value of 0 comes from `iRecord` when `InsuranceRID` was empty and
                // `iRecord` had been reset.
                dt = objInsurance.GetID(Convert.ToInt64(GlobalData.GlobalVariables.InsuranceRID));
                // A result with exactly two columns is treated as "not found" and the fields are
                // left unchanged. Any other shape is treated as plan data.
                if (dt.Columns.Count != 2)
                {
                    // Only a single matching row fills the controls; zero or several rows clear
                    // the form through `BlankField` instead.
                    if (dt.Rows.Count == 1)
                    {
                        txtInsPlanRec.Text = dt.Rows[0]["RecordID"].ToString();
                        // A database null converts to "" through `ToString`, so a blank 340B type
                        // leaves the combo's current selection as it is. The same applies to the
                        // cash plan, NCPDP version and qualifier combos below.
                        if (dt.Rows[0]["340B_Plan_Type"].ToString() != "" && dt.Rows[0]["340B_Plan_Type"].ToString() != null)
                            cmbInsPlan340B.SelectedValue = dt.Rows[0]["340B_Plan_Type"].ToString();

                        txtInsPlanAltPhone.Text = dt.Rows[0]["Alt_Phone_1"].ToString();
                        txtInsPlanBin.Text = dt.Rows[0]["Plan_Bin"].ToString();
                        txtInsPlanCode.Text = dt.Rows[0]["PlanCode"].ToString();
                        txtPlanName.Text = dt.Rows[0]["PlanName"].ToString();
                        txtProviderId.Text = dt.Rows[0]["Provider_Id"].ToString();
                        txtInsPlanEmailId.Text = dt.Rows[0]["EmailID"].ToString();
                        txtInsPlanFax.Text = dt.Rows[0]["Fax"].ToString();
                        txtInsPlanPhone.Text = dt.Rows[0]["Phone"].ToString();
                        txtInsPlanProcessorCode.Text = dt.Rows[0]["Processor_Control"].ToString();
                        txtGroupNo.Text = dt.Rows[0]["GroupNo"].ToString();
                        txtCardID.Text = dt.Rows[0]["CardID"].ToString();

                        txtDispenseFee.Text=dt.Rows[0]["BrandFee"].ToString();
                        txtGenericFee.Text = dt.Rows[0]["GenericFee"].ToString();
                        txtInsPlanRemark.Text = dt.Rows[0]["Remark"].ToString();
                        txtInsPlanSWVendorId.Text = dt.Rows[0]["Software_Vendor_Id"].ToString();
                        txtMedicaidAgencyNo.Text = dt.Rows[0]["MedicaidAgencyNo"].ToString();
                        txtMedicaidSubrogationInternalControlNo.Text = dt.Rows[0]["MedicaidSubrogationInternalControlNo"].ToString();

                        if (dt.Rows[0]["Cash_Plan"].ToString() != "" && dt.Rows[0]["Cash_Plan"].ToString() != null)
                            cmbInsPlanCashPlan.Text = dt.Rows[0]["Cash_Plan"].ToString();

                        if (dt.Rows[0]["Multiple_Claim_Transmittals"].ToString() != "" && dt.Rows[0]["Multiple_Claim_Transmittals"].ToString() != null)
                            cmbInsPlanMulClaimTransmitt.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Multiple_Claim_Transmittals"].ToString());
                        if (dt.Rows[0]["NCPDP_Version"].ToString() != "" && dt.Rows[0]["NCPDP_Version"].ToString() != null)
                            cmbInsPlanNcPDPVersion.SelectedValue = dt.Rows[0]["NCPDP_Version"].ToString();

                        if (dt.Rows[0]["Provider_ID_Qualifier"].ToString() != "" && dt.Rows[0]["Provider_ID_Qualifier"].ToString() != null)
                            cmbInsPlanProvIdQualifier.SelectedValue = dt.Rows[0]["Provider_ID_Qualifier"].ToString();
                        try
                        {

                            // Matched against the group combo's value member. Any exception while
                            // doing so resets the combo to its first item rather than stopping the
                            // load.
                            cmbInsuranceGroup.SelectedValue = dt.Rows[0]["PlanGroupID"].ToString();
                        }
                        catch
                        {
                            cmbInsuranceGroup.SelectedIndex = 0;
                        }
                        // Each flag column is checked only when it holds exactly "1"; "0", other
                        // text and database nulls all leave the box unchecked.
                        if (dt.Rows[0]["Active"].ToString() == "1")
                        {
                            ChkActive.Checked = true;
                        }
                        else
                        {
                            ChkActive.Checked = false;
                        }
                        if (dt.Rows[0]["ApplyRPHStateLic"].ToString() == "1")
                            chkRphStateLic.Checked = true;
                        else
                            chkRphStateLic.Checked = false;
                        if (dt.Rows[0]["SendPatientIDinClaim"].ToString() == "1")
                            chkSendPatientIDinClaim.Checked = true;
                        else
                            chkSendPatientIDinClaim.Checked = false;
                        
                        if (dt.Rows[0]["Apply10digitFormat"].ToString() == "1")
                        {
                            chkApply10DigitFormat.Checked = true;
                        }
                        else
                        {
                            chkApply10DigitFormat.Checked = false;
                        }
                        if (dt.Rows[0]["OverrideAWP"].ToString() == "1")
                            chkOverrideAWP.Checked = true;
                        else
                            chkOverrideAWP.Checked = false;
                        // The override amount is shown whether or not the override flag is set,
                        // because `saveinsurance` stores a numeric amount independently of the
                        // checkbox.
                        txtOverrideAWP.Text = dt.Rows[0]["OverrideAWPAmount"].ToString();
                        txtMaxAllowedAmountWithInHousePlan.Text = dt.Rows[0]["MaxAllowedAmountWithInHousePlan"].ToString();

                        try
                        {
                            // TotalType and PriceType are stored as combo positions. "2" selects
                            // the third item, while "" or "x" throws `FormatException` and falls
                            // back to index 0.
                            cmbTotalType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["TotalType"].ToString().Trim());
                        }
                        catch
                        {
                            cmbTotalType.SelectedIndex = 0;
                        }
                        try
                        {
                            cmbPriceType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["PriceType"].ToString().Trim());
                        }
                        catch
                        {
                            cmbPriceType.SelectedIndex = 0;
                        }
                        if (dt.Rows[0]["AutoGenerateClaimResponse"].ToString() == "1")
                            chkAutoGenerateClaimResponse.Checked = true;
                        else
                            chkAutoGenerateClaimResponse.Checked = false;
                        if (dt.Rows[0]["ProcessPlanAsCash"].ToString() == "1")
                            chkProcessPlanAsCash.Checked = true;
                        else
                            chkProcessPlanAsCash.Checked = false;
                        if (dt.Rows[0]["OverrideCopayToRetailPrice"].ToString() == "1")
                            chkOverrideCopayToRetailPrice.Checked = true;
                        else
                            chkOverrideCopayToRetailPrice.Checked = false;
                        if (dt.Rows[0]["WeeklyBillingWaring"].ToString() == "1")
                            chkWeeklyBillingWaring.Checked = true;
                        else
                            chkWeeklyBillingWaring.Checked = false;
                        if (dt.Rows[0]["ResidanceCode"].ToString() == "1")
                            chkResidanceCode.Checked = true;
                        else
                            chkResidanceCode.Checked = false;
                        txtUsualandCustomaryChargeforBrand.Text =dt.Rows[0]["UsualandCustomaryChargeforBrand"].ToString();
                        txtUsualandCustomaryChargeforGeneric.Text = dt.Rows[0]["UsualandCustomaryChargeforGeneric"].ToString();

                        // DIR fees are trimmed because `BlankField` defaults them to "0" and
                        // saving stores the trimmed text.
                        txtDirFeeForGeneric.Text = dt.Rows[0]["DirFeeForGeneric"].ToString().Trim();
                        txtDirFeeForBrand.Text = dt.Rows[0]["DirFeeForBrand"].ToString().Trim();
                        if (dt.Rows[0]["ApplyWithLTC"].ToString().Trim() == "1")
                            chkApplyWithLTC.Checked = true;
                        else
                            chkApplyWithLTC.Checked = false;
                        // Index 0 is set before the conversion, so the combo holds the first item
                        // even if the assignment inside the try is what fails.
                        cmbDirFeeType.SelectedIndex = 0;
                        try
                        {
                            cmbDirFeeType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["DirFeeType"].ToString().Trim());
                        }
                        catch
                        {
                            cmbDirFeeType.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        BlankField();
                    }
                }
                else
                {
                    Validation.v.MsgBox("Patient Not Found.");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "GetID", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// to arrange the component's postiton
        /// </summary>
        private void Listing()
        {
            // Picks the radio button from the current plan code: a non-empty code selects Edit, an
            // empty one selects Add. It then shows the Display button and reloads the plan list.
            try
            {
                if (txtInsPlanCode.Text != "")
                    rdbInsPlanEdit.Checked = true;
                else
                    rdbInsPlanAdd.Checked = true;
                rdbInsPlanDisplay.Visible = true;
                visibleInsurance();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "Listing", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// method to invoke when rdbInsPlanDisplay checked event is invoked
        /// </summary>
        private void rdbInsPlanDisplay_Checked(object sender, EventArgs e)
        {
            try
            {
                // Resets the form settings and then enables Add, disables Edit and shows the
                // search label.
                DefaultSettings(); ;
                unvisibleInsurance();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "rdbInsPlanDisplay_Checked", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// to blank the fields
        /// </summary>
        private void BlankField()
        {
            // Clears every plan control, then fills the dispensing, generic and
            // usual-and-customary fee boxes from the first row of the pharmacy settings tables. A
            // new plan therefore starts with the pharmacy-wide fees.
            try
            {
                cmbTotalType.SelectedIndex = 0;
                cmbPriceType.SelectedIndex = 0;

                // Clearing the global ID makes the next `GetID` call take its record from
                // `iRecord` instead of the previously loaded plan.
                GlobalVariables.InsuranceRID = "";
                cmbInsPlan340B.SelectedIndex = 0;
                txtInsPlanAltPhone.Text = "";
                txtInsPlanBin.Text = "";
                txtInsPlanCode.Text = "";
                txtPlanName.Text = "";
                txtInsPlanEmailId.Text = "";
                txtInsPlanFax.Text = "";
                txtInsPlanPhone.Text = "";
                txtInsPlanProcessorCode.Text = "";
                txtGroupNo.Text = "";
                txtCardID.Text = "";
                txtGenericFee.Text = "";
                txtDispenseFee.Text = "";
                txtInsPlanRec.Text = "";
                txtInsPlanRemark.Text = "";
                txtInsPlanSWVendorId.Text = "";
                cmbInsPlanMulClaimTransmitt.SelectedIndex = 0;
                cmbInsPlanCashPlan.SelectedIndex = 0;
                cmbInsPlanProvIdQualifier.SelectedIndex = 0;
                cmbInsuranceGroup.SelectedIndex = 0;
                txtProviderId.Text = "";
                txtMedicaidAgencyNo.Text = "";
                txtMedicaidSubrogationInternalControlNo.Text = "";


                txtUsualandCustomaryChargeforBrand.Text = "";
                txtUsualandCustomaryChargeforGeneric.Text = "";
                chkApplyWithLTC.Checked = false;
                // DIR fees default to "0" rather than blank, which passes the numeric check in
                // `saveinsurance` unchanged.
                txtDirFeeForBrand.Text = "0";
                txtDirFeeForGeneric.Text = "0";
                cmbDirFeeType.SelectedIndex = 0;
                chkOverrideAWP.Checked = false;
                chkAutoGenerateClaimResponse.Checked = false;
                chkProcessPlanAsCash.Checked = false;
                chkOverrideCopayToRetailPrice.Checked = false;
                chkWeeklyBillingWaring.Checked = false;
                txtOverrideAWP.Text = "";
                txtMaxAllowedAmountWithInHousePlan.Text = "";
                cmbTotalType.SelectedIndex = 0;
                cmbPriceType.SelectedIndex = 0;


                ChkActive.Checked = false;
                chkApply10DigitFormat.Checked = false;
                chkResidanceCode.Checked = false;
                chkRphStateLic.Checked = false;
                chkSendPatientIDinClaim.Checked = false;

                // Overwrites the blanked fee boxes just above. Only the first row is read, and if
                // the table has no rows both fee boxes stay empty. The settings column
                // `DispenseingFees` feeds the box that is saved as `BrandFee`.
                DataTable dt1 = GARLADOR.BLL.DB.GetData("select DispenseingFees,GenericFee from RX_PhrmRxProsessing");
                if (dt1.Rows.Count > 0)
                {
                    txtGenericFee.Text = dt1.Rows[0]["GenericFee"].ToString().Trim();
                    txtDispenseFee.Text = dt1.Rows[0]["DispenseingFees"].ToString().Trim();

                }

                // Brand and generic usual-and-customary defaults come from the first row of
                // `RX_Miscellaneous`; with no rows these boxes stay empty.
                DataTable dt2 = GARLADOR.BLL.DB.GetData("select UsualAndCustomaryCharges,UsualandCustomaryChargeforGeneric from RX_Miscellaneous");
                if (dt2.Rows.Count > 0)
                {
                    txtUsualandCustomaryChargeforBrand.Text = dt2.Rows[0]["UsualAndCustomaryCharges"].ToString().Trim();
                    txtUsualandCustomaryChargeforGeneric.Text = dt2.Rows[0]["UsualandCustomaryChargeforGeneric"].ToString().Trim();
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "BlankField", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// to save the fields of the text boxes, combo boxes, radio buttons
        /// </summary>
        public bool saveinsurance()
        {
            // `DefaultSettings` runs outside the try, so an exception from it reaches the save
            // button's handler instead of this method's catch.
            DefaultSettings();
            try
            {
                // The refresh flag is cleared at the start and set back to true only after the
                // database reports success.
                GlobalData.GlobalVariables.IsInsuranceToRefresh = false;

                // RecordID is assigned only in Edit mode. A blank or non-numeric record box throws
                // here, and the catch returns false without saving.
                if (rdbInsPlanEdit.Checked)
                    objInsurance.RecordID = Convert.ToInt64(txtInsPlanRec.Text.ToString());

                objInsurance.PlanCode = txtInsPlanCode.Text.Trim();
                objInsurance.PlanName = txtPlanName.Text.Trim();
                
                // Masked phone and fax boxes keep their mask characters when empty, so
                // `MaskTextBoxNotEmpty` decides whether the text is stored or replaced with "".
                if (MaskTextBoxNotEmpty(txtInsPlanAltPhone.Text))
                    objInsurance.Alt_Phone_1 = txtInsPlanAltPhone.Text.Trim();
                else
                    objInsurance.Alt_Phone_1 = "";


                
                // Index 0 is the placeholder row, so the 340B type is assigned only for a real
                // selection.
                if (cmbInsPlan340B.SelectedIndex >0 )
                    objInsurance.P340B_Plan_Type = cmbInsPlan340B.SelectedValue.ToString();

                objInsurance.Plan_Bin = txtInsPlanBin.Text.Trim();
                // The enum's hash code is its numeric value, so Status is stored as the number of
                // `Utils.Status.Active` in text form.
                objInsurance.Status = ((Utils.Status.Active).GetHashCode()).ToString();


                // Charges that fail the numeric check, including blank text, are saved as "0.00".
                // For example, " 12.5 " is saved as "12.5" and "abc" as "0.00".
                if (ClsGeneral.IsNumeric(txtUsualandCustomaryChargeforBrand.Text.Trim()))
                    objInsurance.UsualandCustomaryChargeforBrand = txtUsualandCustomaryChargeforBrand.Text.Trim();
                else
                    objInsurance.UsualandCustomaryChargeforBrand = "0.00";

                if (ClsGeneral.IsNumeric(txtUsualandCustomaryChargeforGeneric.Text.Trim()))
                    objInsurance.UsualandCustomaryChargeforGeneric = txtUsualandCustomaryChargeforGeneric.Text.Trim();
                else
                    objInsurance.UsualandCustomaryChargeforGeneric = "0.00";
                
                if (ClsGeneral.IsNumeric(txtDirFeeForBrand.Text.Trim()))
                    objInsurance.DirFeeForBrand = txtDirFeeForBrand.Text.Trim();
                else
                    objInsurance.DirFeeForBrand = "0.00";
                
                
                if (ClsGeneral.IsNumeric(txtDirFeeForGeneric.Text.Trim()))
                    objInsurance.DirFeeForGeneric = txtDirFeeForGeneric.Text.Trim();
                else
                    objInsurance.DirFeeForGeneric = "0.00";
                
                if (chkApplyWithLTC.Checked)
                    objInsurance.ApplyWithLTC = "1";
                else
                    objInsurance.ApplyWithLTC = "0";

                // These fields are reset before the conditional assignments below, so values left
                // on the reused `objInsurance` by an earlier save are not carried into this one.
                objInsurance.TotalType = "0";
                objInsurance.PriceType = "0";
                objInsurance.MaxAllowedAmountWithInHousePlan = "";
                objInsurance.OverrideAWP = "0";
                objInsurance.OverrideAWPAmount = "";


                // A numeric override amount is stored even when the override box is unchecked;
                // non-numeric text leaves the amount as "".
                if (ClsGeneral.IsNumeric(txtOverrideAWP.Text.Trim()))
                    objInsurance.OverrideAWPAmount = txtOverrideAWP.Text.Trim() ;

                if (chkOverrideAWP.Checked)
                    objInsurance.OverrideAWP = "1";
                
                // Combo positions are stored as text, matching how `GetID` reads them back into
                // `SelectedIndex`.
                objInsurance.TotalType = cmbTotalType.SelectedIndex.ToString() ;
                objInsurance.PriceType = cmbPriceType.SelectedIndex.ToString() ;
                objInsurance.AutoGenerateClaimResponse = "0";
                // The in-house maximum is stored only when auto-generate is checked and the text
                // is a number above zero. "25" is saved as "25", while "0", "abc" or an unchecked
                // box leave it as "".
                if (chkAutoGenerateClaimResponse.Checked)
                {
                    objInsurance.AutoGenerateClaimResponse = "1";
                    if (ClsGeneral.IsNumeric(txtMaxAllowedAmountWithInHousePlan.Text.Trim()))
                    {
                        if (Convert.ToDouble(txtMaxAllowedAmountWithInHousePlan.Text.Trim()) > 0)
                        {
                            objInsurance.MaxAllowedAmountWithInHousePlan = txtMaxAllowedAmountWithInHousePlan.Text.Trim();
                        }
                    }
                }
                objInsurance.ProcessPlanAsCash = "0";
                if (chkProcessPlanAsCash.Checked)
                    objInsurance.ProcessPlanAsCash = "1";

                objInsurance.OverrideCopayToRetailPrice = "0";
                if (chkOverrideCopayToRetailPrice.Checked)
                    objInsurance.OverrideCopayToRetailPrice = "1";

                objInsurance.WeeklyBillingWaring = "0";
                if (chkWeeklyBillingWaring.Checked)
                    objInsurance.WeeklyBillingWaring = "1";

                objInsurance.DirFeeType = cmbDirFeeType.SelectedIndex.ToString().Trim();

                if (ChkActive.Checked)
                {
                    objInsurance.Active = 1;
                }
                else
                {
                    objInsurance.Active = 0;
                }
                if (chkRphStateLic.Checked)
                    objInsurance.ApplyRPHStateLic = "1";
                else
                    objInsurance.ApplyRPHStateLic = "0";

                if (chkSendPatientIDinClaim.Checked)
                    objInsurance.SendPatientIDinClaim = "1";
                else
                    objInsurance.SendPatientIDinClaim = "0";

                if (chkApply10DigitFormat.Checked)
                {
                    objInsurance.Apply10digitFormat = 1;
                }
                else
                {
                    objInsurance.Apply10digitFormat = 0;
                }

                if (chkResidanceCode.Checked)
                {
                    objInsurance.ResidanceCode = 1;
                }
                else
                {
                    objInsurance.ResidanceCode = 0;
                }

                objInsurance.EmailID = txtInsPlanEmailId.Text.Trim();
                if (MaskTextBoxNotEmpty(txtInsPlanFax.Text  ))
                    objInsurance.Fax = txtInsPlanFax.Text.Trim();
                else
                    objInsurance.Fax = "";
                if (MaskTextBoxNotEmpty(txtInsPlanPhone.Text  ))
                    objInsurance.Phone = txtInsPlanPhone.Text.Trim();
                else
                    objInsurance.Phone = "";
                objInsurance.Processor_Control = txtInsPlanProcessorCode.Text.Trim();
                objInsurance.CardID = txtCardID.Text.Trim();
                objInsurance.GroupNo = txtGroupNo.Text.Trim();
                objInsurance.Remarks = txtInsPlanRemark.Text.Trim();
                objInsurance.Software_Vendor_Id = txtInsPlanSWVendorId.Text.Trim();
                // The cash plan is stored as the item's text, because `GetID` restores it through
                // the combo's `Text` property rather than by value.
                if (cmbInsPlanCashPlan.SelectedIndex > 0)
                    objInsurance.Cash_Plan = cmbInsPlanCashPlan.SelectedItem.ToString();
                objInsurance.Multiple_Claim_Transmittals = cmbInsPlanMulClaimTransmitt.SelectedIndex.ToString();
                if (cmbInsPlanNcPDPVersion.SelectedIndex > 0)
                    objInsurance.NCPDP_Version = cmbInsPlanNcPDPVersion.SelectedValue.ToString();
                // These two combos are written without an index check, so whatever value the
                // selected item carries is stored, including the value of a placeholder item.
                objInsurance.Provider_ID_Qualifier = cmbInsPlanProvIdQualifier.SelectedValue.ToString();
                
                objInsurance.PlanGroupID = cmbInsuranceGroup.SelectedValue.ToString();
              
                // The prescriber statement flag is always saved as "0" from this form.
                objInsurance.PrescriberStatement = "0";

                objInsurance.MedicaidAgencyNo = txtMedicaidAgencyNo.Text.Trim();
                objInsurance.MedicaidSubrogationInternalControlNo = txtMedicaidSubrogationInternalControlNo.Text.Trim();


                // Fee boxes are stored as typed after trimming, with no numeric check, unlike the
                // charge and DIR fee boxes above.
                objInsurance.GenericFee = txtGenericFee.Text.Trim();
                objInsurance.BrandFee = txtDispenseFee.Text.Trim();

                string strResult = "";
                // The checked mode chooses between insert and update. The returned text is
                // compared with the names of `Utils.Result` values.
                if (rdbInsPlanAdd.Checked)
                    strResult = objInsurance.Add(objInsurance);
                else
                    strResult = objInsurance.Update(objInsurance);


                // On success in Add mode the form is cleared for the next entry. In Edit mode the
                // upload flag is reset, the buttons are set for display and the form is cleared.
                // Both paths then reload the full list into the grid.
                if (Utils.Result.Success.ToString() == strResult)
                {
                    GlobalData.GlobalVariables.IsInsuranceToRefresh = true;
                    if (rdbInsPlanAdd.Checked)
                    {
                        BlankField();
                        result = true;
                    }
                    else
                    {
                        try
                        {
                            // After an edit, AlbenorUpload is reset to 0 for this record. Any
                            // failure of that statement is ignored, so the save still counts as
                            // successful.
                            GARLADOR.BLL.DB.GetData("update rx_insurance set AlbenorUpload=0 where RecordID='" + Convert.ToInt64(txtInsPlanRec.Text) + "'");

                        }
                        catch
                        {
                        }
                        // Button state is reset before the fields are cleared, so the form leaves
                        // Edit mode for the display layout.
                        DisplayBtnSetting();
                       
                         BlankField();
                        result = true;
                    }
                    // Reloads every plan into the grid, so the saved record appears with its new
                    // values.
                    BindGridDisplayAll();
                }
                else if (Utils.Result.AlreadyExists.ToString() == strResult)
                {
                    
                    Validation.v.MsgBox("Insurance plan already exists.");
                    result = false;
                }
                else
                {
                    // Any other result text, such as a database message, is shown to the user
                    // unchanged and the save reports false.
                    objValidation.MsgBox(strResult);
                    result = false;
                }
                // The outcome is kept in the form's `result` field as well as returned to the
                // caller.
                return result;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "saveinsurance", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// to unvisible the fields, labels buttons and so on
        /// </summary>
        private void unvisibleInsurance()
        {
            // Restores the Display-mode state: Add enabled, Edit disabled and the search label
            // visible.
            try
            {
                rdbInsPlanAdd.Enabled = true;
                rdbInsPlanEdit.Enabled = false;
                lblSearch.Visible = true;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "unvisibleInsurance", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// to visible the components
        /// </summary>
        private void visibleInsurance()
        {
            try
            {
                // Replaces the shared `dt` with the full plan list and hides the search label,
                // without binding the list to any control.
                dt = objInsurance.List();
                lblSearch.Visible = false;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "visibleInsurance", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// to bing the grid
        /// </summary>
        private void BindGridDisplayAll()
        {
            try
            {
                // Binds the full plan list to the grid and moves focus to the serial-number box.
                // An empty list hides the grid and the serial-number controls and returns focus to
                // the search text.
                dt = objInsurance.List();
                if (dt.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    dgvSearch.DataSource = dt;
                    DgvSetting();
                    label66.Visible = true;
                    txtSNo.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record not found..!!");
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                    txtSearch.TextBox1.Focus();
                    label66.Visible = false;
                    txtSNo.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "BindGridDisplayAll", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// to button event visiblity and unvisiblity
        /// </summary>
        private void btnsearch()
        {
            try
            {
                // Shows the result grid and the search label together.
                dgvSearch.Visible = true;

                lblSearch.Visible = true;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "btnsearch", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Allien Events
        /// <summary>
        /// to close the form
        /// </summary>
        private void lnkBack_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Closes the form without saving any pending edits.
            Close();
        }

        /// <summary>
        /// to set the event on save button clicked
        /// </summary>
        private void btnInsPlanSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Saving needs either Add or Edit to be checked. Both checks are evaluated because
                // of the non-short-circuit `|`, which has no side effect here.
                if (rdbInsPlanAdd.Checked | rdbInsPlanEdit.Checked)
                {
                    // `saveinsurance` runs only after `ValidateInsurance` returns true. Its return
                    // value is not used here, since it reports failures to the user itself.
                    if (ValidateInsurance() == true)
                    {
                        saveinsurance();
                    }
                }
                else
                {
                    Validation.v.MsgBox("Check add/edit radio button.");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("InsurancePlan", "btnInsPlanSave_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + 
                                                " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        

        #endregion
    }
}
