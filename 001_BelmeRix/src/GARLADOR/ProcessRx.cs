/*
 * Works out the fee, cost and total fields of the prescription entry form, and holds small helpers
 * for preparing, resetting, showing and hiding its controls. CostCalculate is the centre: it calls
 * SetFees to load default, group or plan fees into form fields, cleans the numeric text boxes, and
 * builds the cost and total. When CalculateTotal is set it also calls AddUsualAndCustomaryCharges
 * to add a percentage or flat markup. State passes between these methods through form fields such
 * as DispensingFees, GenericFees, ProcessPlanAsCash and UsualAndCustomryCharges, and through the
 * text boxes themselves, so SetFees must run before fees are read. IsOriginalValueChanged decides
 * whether a saved old total is restored, and PrintAutoReport opens an auto-print dialog when the
 * settings name this machine.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.IO.Ports;
using BelmeRix.PopUp;
using System.Web.Services;
using System.Web.Services.Protocols;
using static GARLADOR.Validation;
using Microsoft.Win32;
using GARLADOR.Controls;
using GARLADOR.BLL;


namespace GARLADOR
{
	public partial class ProcessRx : Form
	{
        /// <summary>
        /// Opens the auto-print dialog only when an active settings row is due and the first
        /// returned row's ComputerID matches this machine's harddiskid. Both sides of that match
        /// are trimmed and upper-cased, and any failure is swallowed.
        /// </summary>
        private void PrintAutoReport()
        {
            try
            {
                try
                {
                    // The date test converts both sides to mm/dd/yyyy text (style 101) and back,
                    // which drops the time of day. A row with a null or empty PrintDate passes,
                    // because the null becomes today. Only rows with status 1 are returned.
                    System.Data.DataTable dr = DB.GetData("select * from rx_AutoReportPrintSettings where isnull(status,0)=1 and (isnull(PrintDate,'')='' or convert(datetime,convert(varchar(20),isnull(PrintDate,getdate()),101))<=convert(datetime,convert(varchar(20),getdate(),101)))");
                    if (dr.Rows.Count > 0)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // Only row 0 is compared. When several rows qualify, whichever row the
                        // query returns first decides whether the dialog opens.
                        if (GlobalData.GlobalVariables.harddiskid.ToUpper().Trim() == dr.Rows[0]["ComputerID"].ToString().ToUpper().Trim())
                        {
                            try
                            {
                                AutoPrintReportPopup d = new AutoPrintReportPopup();
                                // The shared MDI setup is applied before centring, and ShowDialog
                                // blocks until the popup is closed.
                                ClsGeneral.MDIFormSetting(d);
                                d.StartPosition = FormStartPosition.CenterScreen;
                                d.ShowDialog();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                // Restores the arrow cursor on every path, including a failed query or a dialog
                // error. The wait cursor is set only when rows were found.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Fits the inner text box to the control's width, passes the decimal places and maximum to
        /// SetDecimalPoint, clears the text and sets IsValidateFired to true. Errors are logged
        /// with the pharmacy, application folder, version and computer name, then shown in a
        /// message box.
        /// </summary>
        private void SetWidth(NumGARLADORCtrl ctrl, int decimalpoints, long max)
        {
            try
            {
                ctrl.textBox1.Width = ctrl.Width;
                ctrl.SetDecimalPoint(decimalpoints, max);
                if (decimalpoints > 1)
                {
                    ctrl.textBox1.Text = "";
                }
                else
                {
                    ctrl.textBox1.Text = "";
                }
                ctrl.IsValidateFired = true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "SetWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Selects the first item only when the list holds two or more items. An empty or
        /// single-item combo keeps its current selection, and exceptions are ignored.
        /// </summary>
        private void ComboReset(ComboBox ctrl)
        {
            try
            {
                switch (ctrl.Items != null)
                {
                    case true:
                        switch (ctrl.Items.Count > 1)
                        {
                            case true:
                                ctrl.SelectedIndex = 0;
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears the text before hiding, so the hidden control keeps no stale value that later
        /// code could read.
        /// </summary>
        private void HideCtrl(Control ctrl)
        {
            try
            {
                ctrl.Text = "";
                ctrl.Visible = false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "HideCtrl", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Writes prefix plus value in upper case and shows the control only when the value is not
        /// blank. For example, prefix "Dr: " with value "smith" gives "DR: SMITH" and the control
        /// is shown. A blank value drops the prefix and hides the control. A null value throws and
        /// takes the logging path.
        /// </summary>
        private void ShowCtrl(Control ctrl, string prefix, string value)
        {
            try
            {
                switch (value.Trim() == "")
                {
                    case true:
                        prefix = "";
                        break;
                }
                ctrl.Text = prefix.ToUpper() + value.ToUpper();
                ctrl.Visible = value.Trim() != "";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "ShowCtrl", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Loads DispensingFees and GenericFees from the default Rx settings and turns blanks into
        /// "0". A group fee overrides both, and a selected plan overrides them again. The plan
        /// flags (ProcessPlanAsCash, TotalType, PriceType and others) are refreshed only when a
        /// plan row is found, so otherwise they keep the values from an earlier call.
        /// </summary>
        private void SetFees()
        {
            try
            {
                //'FOR DEFAULT CHECK
                DispensingFees = GetDataField(DtDefaultRxSettings, "DispenseingFees", 0);
                if (DispensingFees.Trim() == "")
                {
                    DispensingFees = "0";
                }
                GenericFees = GetDataField(DtDefaultRxSettings, "GenericFee", 0);
                if (GenericFees.Trim() == "")
                {
                    GenericFees = "0";
                }
                // With a group fee, both brand and generic fees take the same GroupFee value. A
                // plan selected below still replaces it.
                if (IsGroupFee == true)
                {
                    GenericFees = GroupFee;
                    DispensingFees = GroupFee;
                }
                if (cmbInsPlan.SelectedIndex > 0)
                {
                    // The plan's insurance row is reached through RX_InsurancePlan.Plan_ID, and
                    // quotes in the selected value are doubled. Every column is defaulted with
                    // isnull, so ToString gives "0" (or "" for OverrideAWPAmount) instead of an
                    // empty DBNull.
                    System.Data.DataTable plandt = DB.GetData("select isnull(TotalType,'0') TotalType,isnull(PriceType,'0') PriceType,isnull(AutoGenerateClaimResponse,'0') AutoGenerateClaimResponse,isnull(MaxAllowedAmountWithInHousePlan,'0') MaxAllowedAmountWithInHousePlan,isnull(ProcessPlanAsCash,'0') ProcessPlanAsCash,isnull(OverrideAWP,'0') OverrideAWP,isnull(OverrideAWPAmount,'') OverrideAWPAmount,isnull(GenericFee,'0') as GenericFee,isnull(BrandFee,'0') as BrandFee from RX_Insurance where RecordID in (select Plan_ID from RX_InsurancePlan where RecordID = '" + cmbInsPlan.SelectedValue.ToString().Replace("'", "''") + "')");
                    if (plandt.Rows.Count > 0)
                    {
                        // The plan's BrandFee goes into DispensingFees, keeping the same
                        // brand/generic split that CostCalculate uses to choose txtFees.
                        GenericFees = plandt.Rows[0]["GenericFee"].ToString();
                        DispensingFees = plandt.Rows[0]["BrandFee"].ToString();
                        OverrideAWP = plandt.Rows[0]["OverrideAWP"].ToString();
                        OverrideAWPAmount = plandt.Rows[0]["OverrideAWPAmount"].ToString();
                        ProcessPlanAsCash = plandt.Rows[0]["ProcessPlanAsCash"].ToString();
                        MaxAllowedAmountWithInHousePlan = plandt.Rows[0]["MaxAllowedAmountWithInHousePlan"].ToString();
                        AutoGenerateClaimResponse = plandt.Rows[0]["AutoGenerateClaimResponse"].ToString();
                        TotalType = plandt.Rows[0]["TotalType"].ToString();
                        PriceType = plandt.Rows[0]["PriceType"].ToString();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Recomputes txtCost and txtTotal from quantity, cost and fees. It applies the cash-only
        /// OTC fee, adds other claimed and incentive amounts, and may restore a saved total in
        /// modes 3 and 4. The drugtype argument is replaced by the drug's Drug_Type whenever fees
        /// are reloaded.
        /// </summary>
        private void CostCalculate(string drugtype)
        {
            // True when no plan is selected or the plan is processed as cash. It decides whether
            // the OTC fee is added to the cost and whether the total is first replaced by the
            // cost.
            bool HasCashplan = false;
            try
            {
                // A null, "0" or "" selected value all count as no plan. SetFees runs here even
                // when the fees were edited by hand, so cash-side fields are loaded.
                if (cmbInsPlan.SelectedValue == null || cmbInsPlan.SelectedValue.ToString() == "0" || cmbInsPlan.SelectedValue.ToString() == "")
                {
                    SetFees();
                    HasCashplan = true;
                }
                // Reads ProcessPlanAsCash as left by the last SetFees call. The reload further
                // down does not affect this decision.
                if (ProcessPlanAsCash == "1")
                    HasCashplan = true;
                // Fees are reloaded only when they were not changed by hand and a drug is chosen
                // through txtDrug.Tag. A generic flag of "1" puts GenericFees into txtFees and "0"
                // puts DispensingFees; any other value leaves txtFees as it was.
                if (IsFeeChangedManually == false)
                {
                    if (txtDrug.Tag.ToString().Trim() != "")
                    {
                        SetFees();
                        System.Data.DataTable CalDt = DB.GetData("select isnull(Drug_Type,0) Drug_Type,  isnull(Generic_drug,0) IsGeneric from rx_drug where recordid = '" + txtDrug.Tag.ToString().Trim().Replace("'", "''") + "'");
                        if (CalDt.Rows.Count > 0)
                        {
                            drugtype = CalDt.Rows[0]["Drug_Type"].ToString();
                            if (CalDt.Rows[0]["Isgeneric"].ToString() == "1")
                            {
                                txtFees.Text = GenericFees;
                            }
                            else if (CalDt.Rows[0]["Isgeneric"].ToString() == "0")
                            {
                                txtFees.Text = DispensingFees;
                            }
                        }
                        if (cmbInsPlan.SelectedValue == null || cmbInsPlan.SelectedValue.ToString() == "0" || cmbInsPlan.SelectedValue.ToString() == "")
                        {
                            // For a cash sale, a drug whose drugIsOTC is "2" gets a zero fee.
                            if (drugIsOTC.Trim() == "2")
                                txtFees.Text = "0.00";
                        }
                    }
                }
                // Non-numeric quantities are blanked and non-numeric money fields become "0.00".
                // If the filled quantity is still not numeric, the method returns below with the
                // totals untouched.
                if (!ClsGeneral.IsNumeric(txtQtyFilled.Text))
                {
                    txtQtyFilled.Text = "";
                }
                if (!ClsGeneral.IsNumeric(txtFees.Text))
                {
                    txtFees.Text = "0.00";
                }
                if (!ClsGeneral.IsNumeric(txtCost.textBox1.Text))
                {
                    txtCost.textBox1.Text = "0.00";
                }
                if (!ClsGeneral.IsNumeric(txtQtyOrdered.Text))
                {
                    txtQtyOrdered.Text = "";
                }
                if (!ClsGeneral.IsNumeric(txtTotal.textBox1.Text))
                {
                    txtTotal.textBox1.Text = "0.00";
                }
                if (!ClsGeneral.IsNumeric(txtQtyFilled.Text))
                    return;
                // Any field containing "-" is reset the same way. A negative filled quantity is
                // blanked here and is read as zero in the parse below.
                if (txtQtyFilled.Text.Contains("-"))
                {
                    txtQtyFilled.Text = "";
                }
                if (txtFees.Text.Contains("-"))
                {
                    txtFees.Text = "0.00";
                }
                if (txtCost.textBox1.Text.Contains("-"))
                {
                    txtCost.textBox1.Text = "0.00";
                }
                if (txtQtyOrdered.Text.Contains("-"))
                {
                    txtQtyOrdered.Text = "";
                }
                decimal QtyFilled = 0;
                decimal Fees = 0;
                decimal Cost = 0;
                decimal total = 0;
                decimal oldtotal = 0;

                QtyFilled = (ClsGeneral.IsNumeric(txtQtyFilled.Text) ? System.Convert.ToDecimal(txtQtyFilled.Text.ToString()) : decimal.Zero);
                Fees = (ClsGeneral.IsNumeric(txtFees.Text) ? System.Convert.ToDecimal(txtFees.Text.ToString()) : decimal.Zero);
                Cost = (ClsGeneral.IsNumeric(txtCost.textBox1.Text) ? System.Convert.ToDecimal(txtCost.textBox1.Text.ToString()) : decimal.Zero);
                // When CalculateTotal is set, txtCost is treated as a unit price and replaced by
                // the extended cost. For example, quantity 30 at 0.50 with fees 2.00 gives cost
                // 15.00 and total 17.00 before markup. Otherwise txtCost already holds the
                // extended cost and the total is cost plus fees.
                if (CalculateTotal)
                {
                    total = (QtyFilled * Cost) + Fees;
                    txtCost.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(QtyFilled * Cost));
                    txtTotal.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(total));
   
                    // Passes drugIsGeneric, which AddUsualAndCustomaryCharges compares with "1" to
                    // choose the generic markup settings.
                    AddUsualAndCustomaryCharges(drugIsGeneric);
                }
                else
                {
                    total = Cost + Fees;
                    txtCost.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(Cost));
                    txtTotal.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(total));
                }
                // A non-numeric OTCFee is stored as "0" so the conversion below cannot fail on it.
                OTCFee = ((!ClsGeneral.IsNumeric(OTCFee) ? "0" : OTCFee).ToString());
                if (HasCashplan == true)
                {
                    // For cash sales, every drugtype except "1" has OTCFee added to the cost
                    // field. For example, 15.00 plus 1.25 gives 16.25.
                    switch (drugtype)
                    {
                        case "1":
                            break;
                        default:
                            txtCost.textBox1.Text = string.Format("{0:0.00}", Convert.ToDouble(Convert.ToDouble(txtCost.textBox1.Text) + Convert.ToDouble(OTCFee)));
                            break;
                    }
                }
                // Snapshots the displayed total after markup but before the OTC and cash
                // adjustments below. The total field is then rewritten three times, and the value
                // left at the end is this snapshot plus the other amounts.
                oldtotal = System.Convert.ToDecimal(txtTotal.textBox1.Text.Trim());
                if (HasCashplan == true)
                {
                    if (IsFeeChangedManually == false)
                    {
                        txtTotal.textBox1.Text = txtCost.textBox1.Text;
                    }
                }
                Fees = (ClsGeneral.IsNumeric(txtFees.Text) ? System.Convert.ToDecimal(txtFees.Text.ToString()) : decimal.Zero);
                Cost = (ClsGeneral.IsNumeric(txtCost.textBox1.Text) ? System.Convert.ToDecimal(txtCost.textBox1.Text.ToString()) : decimal.Zero);
                txtTotal.textBox1.Text = string.Format("{0:0.00}", Convert.ToDouble(Convert.ToDouble((Cost + Fees))));
                // Adds the three other claimed amounts and the incentive to the snapshot. For
                // example, 17.00 + 1.00 + 0 + 0 + 0.50 shows 18.50.
                oldtotal += Convert.ToDecimal(OTHER_AMOUNT_CLAIMED_SUBMITTED1);
                oldtotal += Convert.ToDecimal(OTHER_AMOUNT_CLAIMED_SUBMITTED2);
                oldtotal += Convert.ToDecimal(OTHER_AMOUNT_CLAIMED_SUBMITTED3);
                oldtotal += Convert.ToDecimal(INCENTIVE_AMOUNT_SUBMITTED);
                txtTotal.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(oldtotal));
                // In modes 3 and 4, when drug, plan, patient and quantity are unchanged and
                // PickOldPrice is on, a cash or process-as-cash sale shows OldTotal instead. A
                // non-numeric OldTotal shows as 0.00, and a null plan value throws into the log
                // path.
                if (OpenMode == 4 || OpenMode == 3)
                {
                    if (!IsOriginalValueChanged() && GlobalData.GlobalVariables.PickOldPrice == true)
                    {
                        if (cmbInsPlan.SelectedValue.ToString() == "0" || ProcessPlanAsCash == "1")
                        {
                            if (!ClsGeneral.IsNumeric(OldTotal))
                            {
                                OldTotal = "0";
                            }
                            txtTotal.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(OldTotal));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the error with the same context fields as the other helpers, then shows the
                // message to the user.
                Errorlog.WriteError("ProcessRx", "CostCalculate", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }
        private void CalculateTax()
        {
            try
            {
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a usual-and-customary markup to both txtCost and txtTotal. Compounds
        /// (drugIsCompound "1") only record the total as the charge. Cash sales are skipped when
        /// the drug has a positive retail cash price for the quantity tier, and otherwise use the
        /// global settings. Plan sales use the form's brand or generic percentage. A blank cost
        /// throws and is silently ignored.
        /// </summary>
        private void AddUsualAndCustomaryCharges(string DrugType)
        {
            try
            {
                decimal Cost = System.Convert.ToDecimal(txtCost.textBox1.Text.Trim());
                decimal total = 0;
                if (txtTotal.textBox1.Text.Trim() != "")
                    total = System.Convert.ToDecimal(txtTotal.textBox1.Text.Trim());
                if (drugIsCompound == "1")
                {
                    UsualAndCustomryCharges = total;
                    return;
                }
                // With no plan list bound, no markup is applied and only CalculateTax runs.
                if (cmbInsPlan.DataSource != null)
                {
                    if (cmbInsPlan.SelectedIndex == 0 || ProcessPlanAsCash == "1")
                    {
                        // Resets the charge so a value from an earlier call does not carry into a
                        // cash sale that gets no markup.
                        UsualAndCustomryCharges = 0;
                        //Price Override
                        try
                        {
                            // The left join can return several rows per drug from rx_drugqty, but
                            // only row 0 is read.
                            TemDt = DB.GetData("Select isnull(d.OverrideRetailPrice,0) OverrideRetailPrice,Isnull(d.Drug_Type,0) Drug_Type,Isnull(d.retailcashprice,0) retailcashprice ,Isnull(d.drug_awp,0) drug_awp, isnull(d.Acquisition_Cost,'0') DrugAcqCost ,d.DrugImage,Isnull(d.Qty_In_Hand,0) Qty_In_Hand , d.RetailCashPrice30,d.RetailCashPrice60,d.RetailCashPrice90,d.RetailCashPrice120,q.* from rx_drug d left join rx_drugqty q on q.drugid = d.recordid  where d.recordid = '" + txtDrug.Tag.ToString().Replace("'", "''") + "'");
                            if (TemDt.Rows.Count > 0)
                            {
                                if (ClsGeneral.IsNumeric(txtQtyFilled.Text))
                                {
                                    // The tiers are 30–59 using retailcashprice30, 60–89 using 60,
                                    // 90–119 using 90, and 120 or more using 120, each falling
                                    // back to retailcashprice. Under 30, only the base price is
                                    // checked. A positive price returns at once with no markup and
                                    // no CalculateTax. For example, quantity 45 with price30 empty
                                    // and base 12 returns. Null columns read as zero, and
                                    // unparsable text is caught so the markup still runs.
                                    if (System.Convert.ToDecimal(txtQtyFilled.Text) >= 30 && System.Convert.ToDecimal(txtQtyFilled.Text) < 60)
                                    {
                                        if (System.Convert.ToDecimal((TemDt.Rows[0]["retailcashprice30"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice30"].ToString()).ToString()) > 0)
                                            return;
                                        else
                                            if (System.Convert.ToDecimal((TemDt.Rows[0]["retailcashprice"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice"].ToString()).ToString()) > 0)
                                            return;
                                    }
                                    else
                                        if (System.Convert.ToDecimal(txtQtyFilled.Text) >= 60 && System.Convert.ToDecimal(txtQtyFilled.Text) < 90)
                                    {
                                        if (System.Convert.ToDecimal((TemDt.Rows[0]["retailcashprice60"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice60"].ToString()).ToString()) > 0)
                                            return;
                                        else
                                            if (System.Convert.ToDecimal((TemDt.Rows[0]["retailcashprice"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice"].ToString()).ToString()) > 0)
                                            return;
                                    }
                                    else
                                        if (System.Convert.ToDecimal(txtQtyFilled.Text) >= 90 && System.Convert.ToDecimal(txtQtyFilled.Text) < 120)
                                    {
                                        if (System.Convert.ToDecimal((TemDt.Rows[0]["retailcashprice90"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice90"].ToString()).ToString()) > 0)
                                            return;
                                        else
                                            if (System.Convert.ToDecimal((TemDt.Rows[0]["retailcashprice"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice"].ToString()).ToString()) > 0)
                                            return;
                                    }
                                    else
                                        if (System.Convert.ToDecimal(txtQtyFilled.Text) >= 120)
                                    {
                                        if (System.Convert.ToDecimal((TemDt.Rows[0]["retailcashprice120"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice120"].ToString()).ToString()) > 0)
                                            return;
                                        else
                                            if (System.Convert.ToDecimal((TemDt.Rows[0]["retailcashprice"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice"].ToString()).ToString()) > 0)
                                            return;
                                    }
                                    else
                                    {
                                        if (System.Convert.ToDecimal((TemDt.Rows[0]["retailcashprice"].ToString().Trim() == "" ? "0" : TemDt.Rows[0]["retailcashprice"].ToString()).ToString()) > 0)
                                            return;
                                    }
                                }
                            }
                        }
                        catch { }
                        // Drug types other than "1" use the cash settings and "1" uses the generic
                        // ones. A type of "0" means a percentage of cost; any other type means a
                        // flat amount. For example, 10 on cost 15.00 adds 1.50 as a percentage, or
                        // 10.00 as a flat amount. Settings of zero, less than zero or non-numeric
                        // add nothing.
                        if (DrugType.Trim() != "1")
                        {
                            if (ClsGeneral.IsNumeric(GlobalData.GlobalVariables.UsualandCustomaryChargeforCash.Trim()))
                            {
                                if (System.Convert.ToDouble(GlobalData.GlobalVariables.UsualandCustomaryChargeforCash.Trim()) > 0)
                                {
                                    if (GlobalData.GlobalVariables.UsualandCustomaryChargeforCashType.Trim() == "0")
                                        UsualAndCustomryCharges = (Cost * (System.Convert.ToDecimal(GlobalData.GlobalVariables.UsualandCustomaryChargeforCash.Trim()) / 100));
                                    else
                                        UsualAndCustomryCharges = System.Convert.ToDecimal(GlobalData.GlobalVariables.UsualandCustomaryChargeforCash.Trim());
                                    // The same charge goes onto both cost and total, so the total
                                    // stays equal to cost plus fees after the markup.
                                    Cost = (Cost + UsualAndCustomryCharges);
                                    txtCost.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(Cost));
                                    total = total + UsualAndCustomryCharges;
                                    txtTotal.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(total));
                                }
                            }
                        }
                        else
                        {
                            if (ClsGeneral.IsNumeric(GlobalData.GlobalVariables.UsualandCustomaryChargeforCashGeneric.Trim()))
                            {
                                if (System.Convert.ToDouble(GlobalData.GlobalVariables.UsualandCustomaryChargeforCashGeneric.Trim()) > 0)
                                {
                                    if (GlobalData.GlobalVariables.UsualandCustomaryChargeforCashTypeGeneric.Trim() == "0")
                                        UsualAndCustomryCharges = (Cost * (System.Convert.ToDecimal(GlobalData.GlobalVariables.UsualandCustomaryChargeforCashGeneric.Trim()) / 100));
                                    else
                                        UsualAndCustomryCharges = System.Convert.ToDecimal(GlobalData.GlobalVariables.UsualandCustomaryChargeforCashGeneric.Trim());
                                    Cost = (Cost + UsualAndCustomryCharges);
                                    txtCost.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(Cost));
                                    total = total + UsualAndCustomryCharges;
                                    txtTotal.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(total));
                                }
                            }
                        }
                    }
                    else
                    {
                        // The plan path always applies a percentage, taken from the form fields.
                        // When that percentage is zero or less, UsualAndCustomryCharges keeps
                        // whatever value it held before.
                        if (DrugType.Trim() != "1")
                        {
                            if (UsualandCustomaryChargeforBrand > 0)
                            {
                                Cost = System.Convert.ToDecimal(txtCost.textBox1.Text.Trim());
                                UsualAndCustomryCharges = (Cost * (UsualandCustomaryChargeforBrand / 100));
                                Cost = (Cost + UsualAndCustomryCharges);
                                txtCost.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(Cost));
                                total = total + UsualAndCustomryCharges;
                                txtTotal.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(total));
                            }
                        }
                        else
                        {
                            if (UsualandCustomaryChargeforGeneric > 0)
                            {
                                Cost = System.Convert.ToDecimal(txtCost.textBox1.Text.Trim());
                                UsualAndCustomryCharges = (Cost * (UsualandCustomaryChargeforGeneric / 100));
                                Cost = (Cost + UsualAndCustomryCharges);
                                txtCost.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(Cost));
                                total = total + UsualAndCustomryCharges;
                                txtTotal.textBox1.Text = string.Format("{0:0.00}", System.Convert.ToDouble(total));
                            }
                        }
                    }
                }
                // Reached only when the method did not return early for a compound or a tier
                // price.
                CalculateTax();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns true when quantity, drug, plan or patient differs from the saved old values.
        /// Quantities are compared as decimals, so "30" equals "30.00", and non-numeric text counts
        /// as 0. A null tag or plan value compares as "0". Any exception returns false, which
        /// counts as unchanged.
        /// </summary>
        private bool IsOriginalValueChanged()
        {
            try
            {
                if (System.Convert.ToDecimal(!ClsGeneral.IsNumeric(OldqtyFilled) ? "0" : OldqtyFilled) != System.Convert.ToDecimal(!ClsGeneral.IsNumeric(txtQtyFilled.Text) ? "0" : txtQtyFilled.Text))
                    return true;

                if (oldDrug != (txtDrug.Tag == null ? "0" : txtDrug.Tag.ToString()))
                    return true;
                if (oldplan != (cmbInsPlan.SelectedValue == null ? "0" : cmbInsPlan.SelectedValue.ToString()))
                    return true;
                if (oldpatient != (txtPatient.Tag == null ? "0" : txtPatient.Tag.ToString()))
                    return true;
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
