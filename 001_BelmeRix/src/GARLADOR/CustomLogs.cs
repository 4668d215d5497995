/*
 * Builds and shows a filtered prescription log. GetData validates the date range and age input and
 * turns the filter controls into properties on objReports: dates, IDs, comma lists of plans, Rx
 * statuses and nursing homes, a chain of extra SQL conditions (DynamicQuery), an amount condition
 * and a sort clause. It then calls CustomLogNew and binds the first returned table to dgvList.
 * getTotal and SetDisplayColumnWidth then fill the summary labels and format the grid. The same
 * table is kept in DTPrint, so btnPrintSummary_Click can only print results from an earlier
 * successful GetData. The chosen printer is kept in PrinterName so later prints reuse it.
 */
using GARLADOR.BLL;
using GlobalData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using DataTable = System.Data.DataTable;
using Font = System.Drawing.Font;

namespace GARLADOR
{
    internal partial class CustomLogs : Form
    {
        private void ccbDrugTherapy_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        private void chkRxStatusAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // GetRxStatusCode runs on every toggle of the "all" box, whether it was checked or
            // unchecked.
            GetRxStatusCode();
        }

        private void chkPlanAll_CheckedChanged(object sender, System.EventArgs e)
        {
            // GetInsPlanCode runs on every toggle of the "all plans" box, in either direction.
            GetInsPlanCode();
        }


        #region Method

        /// <summary>
        /// Each filter control adds at most one piece. Plain values go into objReports properties
        /// and row conditions are appended to strClass. Most conditions start with "and", so an
        /// empty strClass adds no conditions at all. Any early return from a validation message
        /// leaves the grid as it was. Any exception, including one thrown inside CustomLogNew, is
        /// logged and shown as a message box.
        /// </summary>
        private void GetData()
        {
            try
            {
                string strClass = "";
                // The check uses the pickers' Text, and a From date after the To date stops the
                // search before any property is set. Equal dates pass, so a single-day range is
                // allowed.
                DateTime FromDay = Convert.ToDateTime(dtpFrom.Text);
                DateTime ToDay = Convert.ToDateTime(dtpTo.Text);
                if (DateTime.Compare(FromDay, ToDay) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    return;
                }

                objReports.FromDate = Convert.ToDateTime(dtpFrom.Value);
                objReports.ToDate = Convert.ToDateTime(dtpTo.Value);
                objReports.NameOrNDC = DrugIdNDC.ToString();
                objReports.PatientID = PatientId.ToString();
                objReports.PrescriberID = PrescriberId.ToString();

                //FIlter By InsurancePlan
                string InsuranceID = "";
                // The Value of every checked plan item is joined with a trailing comma. For
                // example, checked values 5 and 7 give "5,7,".
                for (int i = 0; i < ccbInsPlan.Items.Count; i++)
                {

                    if (ccbInsPlan.GetItemChecked(i) == true)
                    {
                        InsuranceID = InsuranceID + ((CCBoxItem)ccbInsPlan.Items[i]).Value.ToString() + ",";
                    }
                }
                // Appending "-1" closes the trailing comma, so "5,7," becomes "5,7,-1". With
                // nothing checked, InsurancePlanID is left as it was.
                if (InsuranceID != "")
                {
                    InsuranceID = InsuranceID + "-1";
                    objReports.InsurancePlanID = InsuranceID;
                }
                // A checked "all plans" box wins over any individual plan checks by clearing the
                // list. The BIN and group values further down can still replace it.
                if (chkPlanAll.Checked == true)
                    objReports.InsurancePlanID = "";

                // Filter By Drug Therapy Class
                String strId = "";
                // Errors while reading a drug therapy item are swallowed per item, so an
                // unreadable item is skipped and the rest are still collected.
                try
                {
                    for (int i = 0; i < ccbDrugTherapy.Items.Count; i++)
                    {
                        try
                        {
                            if (ccbDrugTherapy.GetItemChecked(i) == true)
                            {
                                strId = strId + ((CCBoxItem)ccbDrugTherapy.Items[i]).Value.ToString() + ",";
                            }
                        }
                        catch { }
                    }
                }
                catch { }


                //Filter By RPStatus
                string strRxStatus = "";
                for (int i = 0; i < ccbRxStatus.Items.Count; i++)
                {
                    if (ccbRxStatus.GetItemChecked(i) == true)
                    {
                        // Each checked item's Value is passed through GetRxStatusValue before it
                        // is joined. The list therefore holds the mapped values, not the raw item
                        // values.
                        strRxStatus = strRxStatus + GetRxStatusValue(((CCBoxItem)ccbRxStatus.Items[i]).Value.ToString()) + ",";
                    }
                }
                // A "0" closes the trailing comma, in the same way as the plan list. For example,
                // "3,4," becomes "3,4,0". With nothing checked, RxStatus is set to "" rather than
                // left unchanged.
                if (strRxStatus != "")
                    strRxStatus = strRxStatus + "0";
                objReports.RxStatus = strRxStatus;


                //Filter By Control Class
                if (chkClass.CheckedItems.Count > 0)
                {
                    // Each checked row's second column is appended after the list's Tag, followed
                    // by ", ". The final ", " is then cut off before " )" closes the IN list.
                    strClass = " and Pr.RxControlClass in (";
                    foreach (object chkItem in chkClass.CheckedItems)
                    {
                        string strCode = ((DataRowView)chkItem).Row.ItemArray[1].ToString();
                        strClass = strClass + chkClass.Tag + strCode + ", ";
                    }

                    // Remove(Length - 2) drops only the last separator. For example, "in (A, B, "
                    // becomes "in (A, B".
                    strClass = strClass.Remove(strClass.Length - 2);
                    strClass = strClass + " )  ";
                }


                // The drug therapy class IDs collected above become a subquery on Rx_DrugTherapy.
                // "-1" closes the trailing comma, in the same way as the plan list.
                if (strId != "")
                    strClass = strClass + " and Pr.DrugId in (select DrugID from Rx_DrugTherapy where DTCLASS_ID in (" + strId + "-1))";

                //Patient Type based on Group ID
                if (cmbPatType.SelectedIndex == 1)
                {
                    // Only SelectedIndex 1 and 2 map to fixed PatientType codes. Index 0 or any
                    // other index adds no condition, and isnull makes a missing type compare as 0.
                    strClass += " and isnull(Pr.PatientType,0) ='233' ";
                }
                else if (cmbPatType.SelectedIndex == 2)
                {
                    strClass += " and isnull(Pr.PatientType,0) = '234' ";
                }

                //Filter By Nursing Home

                objReports.NursingHomeID = "";

                //Select Ncpdp
                if (cmbNcpdp.SelectedIndex > 0)
                    strClass = strClass + " and pr.Rxid in (select RecordID from rx_process where isnull(ncpdp,'" + GlobalVariables.PharmacyNCPDP.Replace("'", "''") + "')='" + cmbNcpdp.SelectedValue.ToString().Replace("'", "''") + "') ";

                //Age Filter
                if (cmbAgeFilter.SelectedIndex > 0)
                {
                    // The age checks run only when an age operator is chosen. A non-numeric or
                    // non-positive age stops the search and selects the text box for correction.
                    if (ClsGeneral.IsNumeric(txtAge.Text.Trim()) == false)
                    {
                        Validation.v.MsgBox("Age should be numeric.");
                        txtAge.Focus();
                        txtAge.SelectAll();
                        return;
                    }
                    if (Convert.ToDouble(txtAge.Text.Trim()) <= 0)
                    {
                        Validation.v.MsgBox("Age should be more than 0.");
                        txtAge.Focus();
                        txtAge.SelectAll();
                        return;
                    }
                    // The age is parsed in the user's culture and written back in invariant form,
                    // so the SQL always gets "." as the decimal mark. For example, a German "12,5"
                    // becomes "12.5".
                    string ageValue = decimal.Parse(txtAge.Text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
                    // DATEDIFF gives whole hours since DOB, and dividing that int by 8766
                    // truncates toward zero. For example, 175,320 hours gives 20, and 175,319
                    // gives 19. Index 1 is ">=", index 2 is "<=" and index 3 is "=" against the
                    // entered age.
                    if (cmbAgeFilter.SelectedIndex == 1)
                        strClass = strClass + " and pr.PatientID in (select RecordID from RX_Patient where (DATEDIFF(hour,DOB,GETDATE()))/8766 >= " + ageValue + " ) ";
                    else if (cmbAgeFilter.SelectedIndex == 2)
                        strClass = strClass + " and pr.PatientID in (select RecordID from RX_Patient where (DATEDIFF(hour,DOB,GETDATE()))/8766 <= " + ageValue + " ) ";
                    else if (cmbAgeFilter.SelectedIndex == 3)
                        strClass = strClass + " and pr.PatientID in (select RecordID from RX_Patient where (DATEDIFF(hour,DOB,GETDATE()))/8766 = " + ageValue + " ) ";
                }

                //Children has NursingID Id
                String strNursingId = "";
                // Blank entries and surrounding spaces are dropped while the list is rebuilt. For
                // example, " 4, ,7," becomes "4,7". An empty result leaves NursingHomeID as the ""
                // set above.
                foreach (string stid in NursingHomeID.Split(','))
                {
                    try
                    {
                        if (stid.Trim() == "") continue;
                        if (strNursingId.Trim() == "")
                            strNursingId = stid.Trim();
                        else
                            strNursingId = strNursingId + "," + stid.Trim();
                    }
                    catch { }
                }

                if (strNursingId != "")
                    objReports.NursingHomeID = strNursingId;

                //filetr by BinNumber
                BinPlanId = BinPlanId.Trim();
                GroupPlanId = GroupPlanId.Trim();
                // Remove(LastIndexOf(',')) cuts the string from its last comma on, so "12,15,"
                // becomes "12,15". With no comma, LastIndexOf returns -1, Remove throws, and the
                // empty catch keeps the value unchanged.
                try { BinPlanId = BinPlanId.Remove(BinPlanId.LastIndexOf(',')); } catch { }
                try { GroupPlanId = GroupPlanId.Remove(GroupPlanId.LastIndexOf(',')); } catch { }

                // These assignments run after the plan checkboxes. A non-empty BIN or group list
                // therefore replaces whatever the checkboxes set, and when both are present they
                // are joined as "bin,group".
                if (BinPlanId.Trim() != "")
                    objReports.InsurancePlanID = BinPlanId.Trim();

                if (GroupPlanId.Trim() != "")
                    objReports.InsurancePlanID = GroupPlanId.Trim();

                //insurance plan with both bin number and group number
                if (BinPlanId.Trim() != "" && GroupPlanId.Trim() != "")
                {
                    objReports.InsurancePlanID = BinPlanId.Trim() + "," + GroupPlanId.Trim();
                }

                // Dashes are removed before the numeric check. A numeric Rx number becomes a
                // prefix LIKE match, so "12-34" matches any RxPrintID starting with "1234".
                // Non-numeric input is ignored without a message.
                if (txtRx.Text.Replace("-", "").Trim() != "")
                {
                    if (ClsGeneral.IsNumeric(txtRx.Text.Trim().Replace("-", "")))
                        strClass = strClass + " and Pr.RxPrintID like '" + txtRx.Text.Replace("-", "").Replace("'", "''") + "%'";
                }

                //Filter By LTCBilling
                if (cmbBillingType.SelectedIndex == 1)
                {
                    strClass += " and isnull(nh.LtcBilling,0) = '1' ";
                }
                else if (cmbBillingType.SelectedIndex == 2)
                {
                    strClass += " and isnull(nh.LtcBilling,0) = '0' ";
                }

                //ByState
                if (cmbState.SelectedIndex > 0)
                {
                    // The selected state code is compared after isnull, with single quotes
                    // doubled.
                    strClass = strClass + " and isnull(P.State,0) ='" + cmbState.SelectedValue.ToString().Trim().Replace("'", "''") + "' ";
                }

                //DateFilter
                if (cmbDateFilter.SelectedIndex == 1)
                {
                    // CONVERT with style 101 turns the stored date into an mm/dd/yyyy string,
                    // which drops the time of day. Both ends of the range are therefore inclusive
                    // whole days. Index 1 filters on the patient's CreatedDate, and every other
                    // index filters on the fill date.
                    strClass = strClass + " and CONVERT(DATETIME,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') <=CONVERT(DATETIME,CONVERT(VARCHAR(50),P.CreatedDate, 101)) AND CONVERT(DATETIME,CONVERT(VARCHAR(50),P.CreatedDate, 101))<=CONVERT(DATETIME,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "') ";
                }
                else
                {
                    strClass = strClass + " and CONVERT(DATETIME,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') <=CONVERT(DATETIME,CONVERT(VARCHAR(50),Pr.Fill_Date, 101)) AND CONVERT(DATETIME,CONVERT(VARCHAR(50),Pr.Fill_Date, 101))<=CONVERT(DATETIME,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "') ";
                }

                //DrugRelated Filter
                if (cmbDrugSupply.SelectedIndex > 0)
                {
                    // Filters on the selected SupplyItem value, with single quotes doubled.
                    strClass = strClass + " and Pr.SupplyItem='" + cmbDrugSupply.SelectedValue.ToString().Trim().Replace("'", "''") + "' ";
                }

                //PRN Filter
                if (cmbPRN.SelectedIndex == 1)
                    strClass += " and isnull(Pr.isPRN,0) = 0 ";
                else if (cmbPRN.SelectedIndex == 2)
                    strClass += " and isnull(Pr.isPRN,0) = 1 ";
                else if (cmbPRN.SelectedIndex == 3)
                    strClass += " and isnull(Pr.IsTreatment,0) = 1 ";
                else if (cmbPRN.SelectedIndex == 4)
                    strClass += " and isnull(Pr.IsTreatment,0) = 0 ";
                else if (cmbPRN.SelectedIndex == 5)
                    strClass += " and isnull(Pr.IsRefill,0) = 0 ";
                else if (cmbPRN.SelectedIndex == 6)
                    strClass += " and isnull(Pr.IsRefill,0) = 1 ";

                //Filter By DrugType
                if (cmbDrugType.SelectedIndex == 1)
                    strClass += " and Pr.generic_drug=0 ";
                else if (cmbDrugType.SelectedIndex == 2)
                    strClass += " and Pr.generic_drug=1 ";
                else if (cmbDrugType.SelectedIndex == 3)
                    strClass += " and Pr.Drug_Type=2 ";
                else if (cmbDrugType.SelectedIndex == 4)
                    strClass += " and isnull(Pr.Vaccine,'0')=1 ";

                //Filter By MFP

                if (chkMFP.Checked)
                    strClass += " and isnull(Pr.MFP,0) ='1' ";

                //Filter By KareProgram Patient
                if (chkKarePatient.Checked)
                    strClass += " and P.KarePatient ='1' ";

                //*Filter by Rx Origin
                if (cmbRxOrigin.SelectedIndex > 0)
                    strClass = strClass + " and Pr.Rx_Origin='" + cmbRxOrigin.SelectedValue.ToString().Trim().Replace("'", "''") + "' ";

                //Filter By Reference Type
                if (cmbReferenceType.SelectedIndex > 0)
                {
                    // The reference type value is read with Convert.ToString, which turns a null
                    // SelectedValue into an empty string instead of throwing.
                    strClass = strClass + "and P.reference = '" + Convert.ToString(cmbReferenceType.SelectedValue).Replace("'", "''") + "' ";
                }

                //Filter ByInsurance Group
                if (cmbInsuranceGroup.SelectedIndex > 0)
                {
                    // Rows with no PlanGroupID compare as '0' through isnull.
                    strClass = strClass + "and isnull(Pr.PlanGroupID,'0') = '" + cmbInsuranceGroup.SelectedValue.ToString().Replace("'", "''") + "' ";
                }

                // DynamicQuery is assigned on every run, so conditions from an earlier search
                // never carry over.
                objReports.DynamicQuery = strClass;

                //Filter for Amount
                string amountquery = "";
                decimal amount;
                // The amount must pass both ClsGeneral.IsNumeric and a culture-aware TryParse.
                // Anything else leaves amountquery empty and applies no amount filter.
                if (ClsGeneral.IsNumeric(txtAmountFilter.Text.Trim()) && decimal.TryParse(txtAmountFilter.Text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out amount))
                {
                    // Invariant formatting keeps "." as the decimal mark in the SQL. For example,
                    // 1,234.5 typed in en-US is sent as 1234.5.
                    string amountValue = amount.ToString(CultureInfo.InvariantCulture);
                    // Indexes 1–3 compare InsPaid, 4–6 PatPaid, 7–9 Total and 10–12 NetProfit,
                    // each as "=", "<" and ">" in that order. Index 0 adds nothing even when an
                    // amount is typed.
                    if (cmbAmountFilter.SelectedIndex == 1)
                        amountquery = " and CONVERT(Money,InsPaid)= " + amountValue;
                    else if (cmbAmountFilter.SelectedIndex == 2)
                        amountquery = " and CONVERT(Money,InsPaid)< " + amountValue;
                    else if (cmbAmountFilter.SelectedIndex == 3)
                        amountquery = " and CONVERT(Money,InsPaid)> " + amountValue;
                    else if (cmbAmountFilter.SelectedIndex == 4)
                        amountquery = " and CONVERT(Money,PatPaid)= " + amountValue;
                    else if (cmbAmountFilter.SelectedIndex == 5)
                        amountquery = " and CONVERT(Money,PatPaid)< " + amountValue;
                    else if (cmbAmountFilter.SelectedIndex == 6)
                        amountquery = " and CONVERT(Money,PatPaid)> " + amountValue;
                    else if (cmbAmountFilter.SelectedIndex == 7)
                        amountquery = " and CONVERT(Money,Total)= " + amountValue;
                    else if (cmbAmountFilter.SelectedIndex == 8)
                        amountquery = " and CONVERT(Money,Total)< " + amountValue;
                    else if (cmbAmountFilter.SelectedIndex == 9)
                        amountquery = " and CONVERT(Money,Total)> " + amountValue;
                    else if (cmbAmountFilter.SelectedIndex == 10)
                        amountquery = " and CONVERT(Money,NetProfit)= " + amountValue;
                    else if (cmbAmountFilter.SelectedIndex == 11)
                        amountquery = " and CONVERT(Money,NetProfit)< " + amountValue;
                    else if (cmbAmountFilter.SelectedIndex == 12)
                        amountquery = " and CONVERT(Money,NetProfit)> " + amountValue;

                }
                // AmountQuery is set even when it is empty, which clears any amount condition from
                // an earlier search.
                objReports.AmountQuery = amountquery;

                //sort order
                string strsortorder = "order by abc.FillDate desc";
                // The default sort is newest fill date first. Index 1 groups rows by RxGroupID
                // before sorting by date.
                if (cmbSort.SelectedIndex == 1)
                    strsortorder = "order by abc.RxGroupID desc,abc.FillDate desc";
                objReports.SortBy = strsortorder;
                // Only the first table of the returned DataSet is used.
                DataSet ds = objReports.CustomLogNew();
                DataTable dttemp = ds.Tables[0];
                // getTotal and SetDisplayColumnWidth run only after the grid is bound, because
                // they read the bound columns and rows.
                if (dttemp.Rows.Count != 0)
                {
                    dgvList.DataSource = dttemp;
                    getTotal(dttemp);
                    SetDisplayColumnWidth();
                    // The printed summary uses this same table, so printing shows the most recent
                    // search that returned rows.
                    DTPrint = ds.Tables[0];
                    ds.Dispose();
                    dttemp.Dispose();

                }
                else
                {
                    // An empty result clears the grid and hides the totals panel.
                    Validation.v.MsgBox("Record not Found..!!");
                    dgvList.DataSource = null;
                    pnlTotal.Visible = false;
                }

            }
            catch (Exception ex)
            {
                // The log entry names this form and method and adds the application folder,
                // version and computer name.
                Errorlog.WriteError("CustomLog", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }


        }

        #region AddTotal
        private DataTable AddTotal(DataTable DT)
        {
            try
            {
                double query = 0;
                double fee = 0;
                double patpaid = 0;
                double total = 0;
                // Both rows are created from DT's schema but only filled after the sums are done.
                // workRow1 is left blank on purpose, to act as a separator.
                DataRow workRow = DT.NewRow();
                DataRow workRow1 = DT.NewRow();
                foreach (DataRow dr in DT.Rows)
                {
                    query = query + Convert.ToDouble(dr["AcqCost"].ToString());
                    fee = fee + Convert.ToDouble(dr["Fee"].ToString());
                    patpaid = patpaid + Convert.ToDouble(dr["PatPaid"].ToString());
                    total = total + Convert.ToDouble(dr["Total"].ToString());
                }
                // The count is taken before the two rows are inserted, so 3 data rows give "Total
                // Rx# :- 3".
                workRow["DrugName"] = "Total Rx# :- " + DT.Rows.Count.ToString();
                workRow["AcqCost"] = query.ToString();
                workRow["Fee"] = fee.ToString();
                workRow["PatPaid"] = patpaid.ToString();
                workRow["Total"] = total.ToString();
                // An InsertAt position past the end appends the row. The blank row is therefore
                // added first and the totals row lands last.
                DT.Rows.InsertAt(workRow1, DT.Rows.Count + 1);
                DT.Rows.InsertAt(workRow, DT.Rows.Count + 1);
                return DT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region get Total
        /// <summary>
        /// Sums the money and quantity columns of the bound table into the totals panel labels. The
        /// panel is shown only when there are rows. Any failure hides the panel, shows the message
        /// and logs it.
        /// </summary>
        public void getTotal(DataTable dtTotal)
        {
            try
            {
                if (dtTotal.Rows.Count > 0)
                {
                    // Every label is set to blue on each call, before its text is filled.
                    pnlTotal.Visible = true;

                    lblRx.ForeColor = Color.Blue;
                    lblAWP.ForeColor = Color.Blue;
                    lblCopay.ForeColor = Color.Blue;
                    lblTotal.ForeColor = Color.Blue;
                    lblAcqCost.ForeColor = Color.Blue;
                    lblNetProfit.ForeColor = Color.Blue;
                    lblDIR.ForeColor = Color.Blue;
                    lblFee.ForeColor = Color.Blue;
                    lblQty.ForeColor = Color.Blue;
                    lblNetProfitPerRx.ForeColor = Color.Blue;


                    double AWP = 0;
                    double Copay = 0;
                    double Qty = 0;
                    double AcqCost = 0;
                    double NetProfit = 0;
                    double EstDIR = 0;
                    double Fee = 0;
                    double netcost = 0;



                    double Total = 0;

                    // The Rx count label is the plain row count of the table passed in.
                    lblRx.Text = dtTotal.Rows.Count.ToString();

                    // Each row is wrapped in its own try. A value that cannot be converted stops
                    // that row part-way: the columns already added for it stay in their sums and
                    // its later columns are skipped.
                    for (int i = 0; i < dtTotal.Rows.Count; i++)
                    {
                        try
                        {
                            // A null cell prints as an empty string, so this check skips nulls
                            // instead of failing on them.
                            if (!string.IsNullOrEmpty(dtTotal.Rows[i]["InsPaid"].ToString()))
                            {
                                AWP += Convert.ToDouble(dtTotal.Rows[i]["InsPaid"].ToString());
                            }

                            if (!string.IsNullOrEmpty(dtTotal.Rows[i]["PatPaid"].ToString()))
                            {
                                Copay += Convert.ToDouble(dtTotal.Rows[i]["PatPaid"].ToString());
                            }

                            if (!string.IsNullOrEmpty(dtTotal.Rows[i]["Total"].ToString()))
                            {
                                Total += Convert.ToDouble(dtTotal.Rows[i]["Total"].ToString());
                            }

                            if (!string.IsNullOrEmpty(dtTotal.Rows[i]["AcqCost"].ToString()))
                            {
                                AcqCost += Convert.ToDouble(dtTotal.Rows[i]["AcqCost"].ToString());
                            }

                            //netcost


                            if (!string.IsNullOrEmpty(dtTotal.Rows[i]["NetCost"].ToString()))
                            {
                                netcost += Convert.ToDouble(dtTotal.Rows[i]["NetCost"].ToString());
                            }



                            if (!string.IsNullOrEmpty(dtTotal.Rows[i]["NetProfit"].ToString()))
                            {
                                NetProfit += Convert.ToDouble(dtTotal.Rows[i]["NetProfit"].ToString());
                            }



                            if (!string.IsNullOrEmpty(dtTotal.Rows[i]["EstDIR"].ToString()))
                            {
                                EstDIR += Convert.ToDouble(dtTotal.Rows[i]["EstDIR"].ToString());
                            }

                            if (!string.IsNullOrEmpty(dtTotal.Rows[i]["Fee"].ToString()))
                            {
                                Fee += Convert.ToDouble(dtTotal.Rows[i]["Fee"].ToString());
                            }
                            if (!string.IsNullOrEmpty(dtTotal.Rows[i]["Qty"].ToString()))
                            {
                                Qty += Convert.ToDouble(dtTotal.Rows[i]["Qty"].ToString());
                            }
                        }
                        catch { }

                    }
                    // "{0:0.00}" always shows two decimals, so 1234.5 is shown as "1234.50".
                    lblAWP.Text = string.Format("{0:0.00}", AWP);
                    lblCopay.Text = string.Format("{0:0.00}", Copay);
                    lblTotal.Text = string.Format("{0:0.00}", Total);
                    lblAcqCost.Text = string.Format("{0:0.00}", AcqCost);
                    lblDIR.Text = string.Format("{0:0.00}", EstDIR);
                    lblNetProfit.Text = string.Format("{0:0.00}", NetProfit);
                    // The Fee label is filled from the NetCost sum.
                    lblFee.Text = string.Format("{0:0.00}", netcost);
                    lblQty.Text = string.Format("{0:0.00}", Qty);

                    try
                    {
                        lblNetProfitPerRx.Text = "0";
                        if (dtTotal.Rows.Count > 0)
                        {
                            // The per-Rx figure is total NetProfit divided by the row count. For
                            // example, 150 over 4 rows gives "37.50". The inner check keeps the
                            // divisor non-zero, and "0" stays if formatting fails.
                            lblNetProfitPerRx.Text = string.Format("{0:0.00}", (NetProfit / dtTotal.Rows.Count));
                        }
                    }
                    catch { }
                }
                else
                {
                    // Reached only for an empty table, which hides the totals panel.
                    pnlTotal.Visible = false;
                }
            }
            catch (Exception ex)
            {
                pnlTotal.Visible = false;
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CustomLog", "getTotal", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion
        /// <summary>
        /// Sets fonts, visibility, widths, headers and number formats on dgvList by column name. It
        /// then colours rows and rewrites the Rx_Origin cells. Only the "Select" column is
        /// optional. Any other missing column throws, which skips every later setting and the row
        /// loop, and logs the error.
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {

                // Two comma-separated lists of column names are handed to ClsGeneral.DgvSetting
                // together with true. Every later step runs after this call.
                ClsGeneral.DgvSetting(dgvList, true, "Age,NetCost,Rx#,Ref,AWP,Fee,Tax,Copay,Total,Qty,AcqCost,InsPaid,PatPaid,NetProfit,Days,EstDIR,EstDIRGP,RefAuth", "SNo,Days,RxStatus,COB,VRPH,Scan,Esign,RxType,DrugType,DrugClass,RxClass,DisS,TextMessage");


                // The font size is fixed at 8 but keeps the grid's current font family.
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // RecordId, RxGroupID and Time stay in the data source but are hidden from view.
                dgvList.Columns["RecordId"].Visible = false;
                dgvList.Columns["RxGroupID"].Visible = false;

                dgvList.Columns["Time"].Visible = false;
                try
                {
                    // "Select" may not exist in the result, so it is the only column whose absence
                    // is tolerated.
                    dgvList.Columns["Select"].Width = 20;
                    dgvList.Columns["Select"].HeaderText = "";
                }
                catch { }
                dgvList.Columns["SNo"].Width = 30;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Rx#"].Width = 70;
                dgvList.Columns["FillDate"].Width = 65;
                dgvList.Columns["Written"].Width = 65;
                dgvList.Columns["Patient Name"].Width = 120;
                dgvList.Columns["DOB"].Width = 65;
                dgvList.Columns["Age"].Width = 35;
                dgvList.Columns["Address"].Width = 150;
                dgvList.Columns["City"].Width = 70;
                dgvList.Columns["State"].Width = 40;
                dgvList.Columns["Zip"].Width = 40;
                dgvList.Columns["Phone"].Width = 80;
                dgvList.Columns["NDC"].Width = 90;
                dgvList.Columns["DrugName"].Width = 150;
                dgvList.Columns["RxType"].Width = 50;
                dgvList.Columns["DrugType"].Width = 60;
                dgvList.Columns["Prescriber"].Width = 100;
                dgvList.Columns["DEA"].Width = 80;
                dgvList.Columns["PrCity"].Width = 70;
                dgvList.Columns["PrState"].Width = 50;
                dgvList.Columns["PrZip"].Width = 40;
                dgvList.Columns["PrPhone"].Width = 40;
                dgvList.Columns["NPI"].Width = 60;
                dgvList.Columns["PrAddress"].Width = 150;
                dgvList.Columns["Plan"].Width = 60;
                dgvList.Columns["COB"].Width = 40;
                dgvList.Columns["Qty"].Width = 35;
                dgvList.Columns["Ref"].Width = 35;
                dgvList.Columns["RefAuth"].Width = 50;
                dgvList.Columns["Days"].Width = 35;
                dgvList.Columns["VRPH"].Width = 35;
                dgvList.Columns["InsPaid"].Width = 50;
                dgvList.Columns["PatPaid"].Width = 50;
                dgvList.Columns["Total"].Width = 55;
                dgvList.Columns["AcqCost"].Width = 50;
                dgvList.Columns["NetCost"].Width = 50;
                dgvList.Columns["NetProfit"].Width = 50;
                // Only the header text changes here. Code elsewhere in this form still refers to
                // the columns by their data names, NetProfit and EstDIR.
                dgvList.Columns["NetProfit"].HeaderText = "GP";
                dgvList.Columns["EstDIR"].Width = 50;
                dgvList.Columns["EstDIR"].HeaderText = "EstMFP";
                dgvList.Columns["Fee"].Width = 35;
                dgvList.Columns["Tax"].Width = 35;

                // "0.00##" shows two to four decimals, so 3.1 is shown as "3.10" and 3.14159 as
                // "3.1416".
                dgvList.Columns["NetCost"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["InsPaid"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["NetProfit"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["Fee"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["Tax"].DefaultCellStyle.Format = "0.00##";

                dgvList.Columns["RxS"].Width = 35;
                dgvList.Columns["DisS"].Width = 35;
                dgvList.Columns["BIN"].Width = 50;
                dgvList.Columns["PCN"].Width = 50;
                dgvList.Columns["GroupNo"].Width = 55;
                dgvList.Columns["CardID"].Width = 55;
                dgvList.Columns["Sig"].Width = 140;
                dgvList.Columns["RxNotes"].Width = 140;
                dgvList.Columns["Scan"].Width = 40;
                dgvList.Columns["Esign"].Width = 40;
                dgvList.Columns["DrugClass"].Width = 70;
                dgvList.Columns["RxClass"].Width = 60;
                dgvList.Columns["LTC"].Width = 100;
                dgvList.Columns["DispenseMethod"].Width = 100;
                dgvList.Columns["RPH"].Width = 100;
                dgvList.Columns["PrescribedQty"].Width = 90;
                dgvList.Columns["PrescribedQty"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["PatientID"].Width = 70;
                dgvList.Columns["TextMessage"].Width = 90;
                dgvList.Columns["Rx_Origin"].Width = 120;

                // Each row has its own try, so a null VRPH or Rx_Origin cell skips only that row's
                // colouring or rewrite.
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    try
                    {

                        // Rows whose VRPH value is exactly "Y" get a yellow background.
                        if (dr.Cells["VRPH"].Value.ToString() == "Y")
                            dr.DefaultCellStyle.BackColor = Color.Yellow;
                        // Each Rx_Origin cell is overwritten with what ClsGeneral.DecodePassword
                        // returns for its text, so only the grid changes and the data behind it is
                        // not re-queried.
                        dr.Cells["Rx_Origin"].Value = ClsGeneral.DecodePassword(dr.Cells["Rx_Origin"].Value.ToString());
                    }
                    catch { }
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "SetDisplayColumnWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Escape closes the form. The two paging keys move the grid's first visible row by one
        /// instead of a full page. An index that the grid rejects is caught, logged and shown.
        /// </summary>
        private void CustomLog_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
                else if (e.KeyCode.ToString().Trim() == "PageUp")
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        // At the top the index is held at 0. Otherwise both branches step up one
                        // row.
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                }
                else if (e.KeyCode.ToString().Trim() == "Next")
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        // Steps down one row. When the first visible row is already the last row,
                        // the index is pinned to the last row.
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.Rows.Count - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "CustomLog_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();

        }

        private void txtDrug_Enter(object sender, System.EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CustomLog", "txtDrug_Enter", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void txtPatient_Enter(object sender, System.EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CustomLog", "txtPatient_Enter", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void txtPrescriber_Enter(object sender, System.EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("CustomLog", "txtPrescriber_Enter", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }


        /// <summary>
        /// Prints DTPrint through a Crystal Reports document loaded from obj.FileName. The grid
        /// must have rows first, and printer errors are swallowed.
        /// </summary>
        private void btnPrintSummary_Click(object sender, System.EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                // A new ReportDocument is created on each click. obj.Refresh() runs before Load,
                // so the report file is loaded only after obj has been refreshed.
                crReportDocument = new ReportDocument();
                obj.Refresh();
                crReportDocument.Load(obj.FileName);
                // The data source is DTPrint, the table from the last search that returned rows,
                // not the grid's current contents.
                crReportDocument.SetDataSource(DTPrint);

                // Report parameters take the pharmacy details from GlobalVariables and the picker
                // dates as MM/dd/yyyy, for example "03/05/2024".
                crReportDocument.SetParameterValue("PharmacyName", GlobalVariables.PharmacyName.Trim());
                crReportDocument.SetParameterValue("Address", GlobalVariables.PharmacyAddress.ToUpper().Trim());
                crReportDocument.SetParameterValue("Phone", GlobalVariables.PharmacyPhone.ToUpper().Trim());
                crReportDocument.SetParameterValue("FromDate", dtpFrom.Value.ToString("MM/dd/yyyy"));
                crReportDocument.SetParameterValue("ToDate", dtpTo.Value.ToString("MM/dd/yyyy"));


                //Select Printer
                PrintDocument objPrintDocument = new PrintDocument();

                PrintDialog objPD = new PrintDialog();
                objPD.Document = objPrintDocument;

                int NoOfCopies = 0;
                int FromPage = 0;
                int ToPage = 0;

                // The print dialog appears only while no printer has been chosen. Choosing OK
                // stores the printer name in the form field, so later clicks print straight to it
                // without asking.
                if (PrinterName == "")
                {

                    NoOfCopies = objPrintDocument.PrinterSettings.Copies;

                    DialogResult result = objPD.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        NoOfCopies = objPrintDocument.PrinterSettings.Copies;
                        // Cancelling the dialog leaves PrinterName empty, and the print step below
                        // then does nothing.
                        PrinterName = objPrintDocument.PrinterSettings.PrinterName;
                    }
                }
                try
                {
                    //Get Printer Variables
                    FromPage = objPrintDocument.PrinterSettings.FromPage;
                    // The page range is read from the dialog's settings and passed to
                    // PrintToPrinter with collation off.
                    ToPage = objPrintDocument.PrinterSettings.ToPage;

                    //Print
                    if (PrinterName != "")
                    {
                        // PrinterName is checked before it is used, so an empty name never reaches
                        // the report.
                        crReportDocument.PrintOptions.PrinterName = PrinterName;
                        crReportDocument.PrintToPrinter(NoOfCopies, false, FromPage, ToPage);
                    }
                }
                catch { }
                // The wait cursor is restored after the print attempt, whether printing worked or
                // its error was swallowed.
                Cursor.Current = Cursors.Default;
            }
            else
            {
                // Printing needs rows in the grid, so an empty grid only shows this message.
                Validation.v.MsgBox("Record Not Found..!!");
            }
        }
        
    }
   
    
}
