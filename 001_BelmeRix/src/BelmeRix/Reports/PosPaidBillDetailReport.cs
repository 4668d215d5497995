/*
 * Shows two point-of-sale reports on a tabbed window, both read from POS_PosDetail through
 * DB.GetData and bound to grids. The first tab lists prescription sales (lines with a nonzero
 * RxID) joined to RXv_Process and compares what was collected with the prescription total. The
 * second tab lists non-prescription sales, filtered by department and one-click category. The
 * constructor checks user rights before any control is built, and the Load handler fills the
 * dates, the default selections and the department and category lists. Each Generate button builds
 * a SQL filter string from the current selections, rebinds its grid and sums money columns into
 * the red total labels, and the Export buttons hand the current grid to ClsGeneral.ExportReport
 * with the shared progress bar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Reports
{
    public partial class PosPaidBillDetailReport : Form
    {
        /// <summary>
        /// Rights are checked before InitializeComponent, so when access is denied the form closes
        /// and returns without ever creating its controls. Tag keeps the boolean result.
        /// </summary>
        public PosPaidBillDetailReport()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!(Convert.ToBoolean(this.Tag)))
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // An exception here is shown and logged but not rethrown, so construction finishes
                // even if InitializeComponent stopped part way.
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("PosPaidBillDetailReport", "PosPaidBillDetailReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Holds the rights string from GetUserRights. Only "FullAccess" and "ReadOnly" let the
        /// form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Returns true for "FullAccess" or "ReadOnly" on rights code "467", and false for any
        /// other value or on an exception. For "ReadOnly" it disables the whole form, so none of
        /// its controls take input.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("467");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("PosPaidBillDetailReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }

        }

        /// <summary>
        /// Sets both tabs to the range from one month before GlobalData's current date up to that
        /// date and selects "All" in every fixed filter. It checks the C1 to C5 class boxes and
        /// leaves Reg and C6 clear. All defaults and both lookups sit in a try with an empty catch,
        /// so a failure silently stops the remaining steps. The finally always moves focus to the
        /// Generate button.
        /// </summary>
        private void PosPaidBillDetailReport_Load(object sender, EventArgs e)
        {
            try
            {

                try
                {
                    this.dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                    this.dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;

                    dtpfromPOS.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                    dtpToPos.Value = GlobalData.GlobalVariables.CurrentDate;

                    this.cmbAmtDifferenceType.SelectedIndex = 0;
                    this.cmbChargeAccountType.SelectedIndex = 0;
                    this.cmbRxtype.SelectedIndex = 0;
                    this.cmbPatientType.SelectedIndex = 0;

                    chkDrug1.Checked = false;
                    chkDrug2.Checked = true;
                    chkDrug3.Checked = true;
                    chkDrug4.Checked = true;
                    chkDrug5.Checked = true;
                    chkDrug6.Checked = true;
                    chkDrug7.Checked = false;

                    lbl___TotalCollect.Text = "";
                    lbl____RxTotal.Text = "";
                    lbl____Difference.Text = "";
                    lbl____PosCollect.Text = "";

                    cmbDepartmentType.SelectedIndex = 0;

                    // Department names serve as both value and text, because btnGenerate_Click
                    // matches them against the start of each POS line Description.
                    DataTable dt1 = DB.GetData("select distinct Dept_Name ID,Dept_Name Description from POS_Department order by Dept_Name");
                    if (dt1 != null)
                    {
                        // Both rows are inserted at index 0, so the final order is "-- All --" at
                        // 0, "OTC Item" at 1, then the departments. btnGenerate_Click relies on
                        // exactly these indexes: 0 means no filter, 1 means OTC items, and 2 and
                        // up mean a department.
                        DataRow dr1 = dt1.NewRow();
                        dr1["ID"] = "OTC Item";
                        dr1["Description"] = "OTC Item";
                        dt1.Rows.InsertAt(dr1, 0);


                        DataRow dr = dt1.NewRow();
                        dr["ID"] = "-- All --";
                        dr["Description"] = "-- All --";
                        dt1.Rows.InsertAt(dr, 0);


                        // AcceptChanges marks the two added rows as unchanged, so the table holds
                        // no pending inserts when it is bound.
                        dt1.AcceptChanges();

                        cmbDepartmentType.DataSource = dt1;
                        cmbDepartmentType.ValueMember = "ID";
                        cmbDepartmentType.DisplayMember = "Description";
                        cmbDepartmentType.SelectedIndex = 0;
                    }

                    try
                    {
                        DataRow dr;
                        // Only active categories are listed, ordered by name.
                        DataTable dt2 = DB.GetData("select RecordID,CategoryName from POS_OneClickCategoryMaster where isnull(active,0)=1 order by categoryname");
                        if (dt2 != null)
                        {
                            // RecordID "0" at index 0 stands for all categories. btnGenerate_Click
                            // adds a category filter only when the index is above 0.
                            dr = dt2.NewRow();
                            dr["RecordID"] = "0";
                            dr["CategoryName"] = "-- All Category --";
                            dt2.Rows.InsertAt(dr, 0);


                            dt2.AcceptChanges();

                            cmbCategory.DataSource = dt2;
                            cmbCategory.DisplayMember = "CategoryName";
                            cmbCategory.ValueMember = "RecordID";
                            cmbCategory.SelectedIndex = 0;
                        }
                    }
                    catch { }
                }
                catch { }
            }
            finally
            {
                this.btnGenReport.Focus();
                this.btnGenReport.Select();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds a comma-separated list of control class numbers from chkDrug1 to chkDrug7,
        /// mapping their captions Reg and C1 to C6 to the numbers 1 to 7. Each checked value is
        /// prepended, so the list comes out in descending order. With the Load defaults it grows
        /// "2," then "3,2," up to "6,5,4,3,2,", and the trailing comma is then removed. With
        /// nothing checked it returns an empty string; on an exception it shows the message and
        /// returns null.
        /// </summary>
        private string checkclass()
        {
            string str4 = "";
            try
            {
                for (int i = 0; i < 7; i++)
                {
                    // Find with searchAllChildren true is needed because the boxes sit inside
                    // paClass, within panel1 on the first tab page, not directly on the form. The
                    // first match is assumed to exist.
                    this.chkDrugClass = Controls.Find("chkDrug" + Convert.ToString(i + 1), true);
                    this.chkDrugtype = (CheckBox)this.chkDrugClass[0];
                    if (this.chkDrugtype.Checked)
                    {
                        // The Replace chain works on the caption text, so changing a checkbox
                        // caption changes the number it produces.
                        str4 = this.chkDrugtype.Text.Replace("Reg", "1").Replace("C1", "2").Replace("C2", "3").Replace("C3", "4").Replace("C4", "5").Replace("C5", "6").Replace("C6", "7") + "," + str4;

                    }
                }
                // Every entry ends with a comma, so any nonempty list has exactly one trailing
                // comma to drop.
                if (str4.Contains(","))
                {
                    str4 = str4.Remove(str4.Length - 1);
                }
                return str4;
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("GARLADOR.DailyLog", "checkclass", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return null;
            }
        }

        /// <summary>
        /// Appends each filter as SQL text to str, which follows the fixed where clause. The result
        /// fills dgvSummary, puts the row count in the first tab's caption and updates the three
        /// total labels. Any exception is swallowed and focus returns to the From date.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "";
                double TotalCollect = 0;
                double RxTotal = 0;

                // Converting CreatedDate through style 101 (mm/dd/yyyy) drops the time part, so
                // both end dates count as whole days. The pickers' values are formatted the same
                // way.
                str += " and (convert(datetime,convert(varchar(20),abc.CreatedDate,101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "') ) ";

                // The indexes follow the designer item order: 1 is less than, 2 is more than and 3
                // is equal, while 0 ("All") adds nothing. The comparison is against rx.total,
                // whereas the Difference column below uses the copay for insured prescriptions.
                if (cmbAmtDifferenceType.SelectedIndex == 1)
                    str += " and convert(money,abc.TotalAmount) < convert(money,rx.total) ";
                if (cmbAmtDifferenceType.SelectedIndex == 2)
                    str += " and convert(money,abc.TotalAmount) > convert(money,rx.total) ";
                if (cmbAmtDifferenceType.SelectedIndex == 3)
                    str += " and convert(money,abc.TotalAmount) = convert(money,rx.total) ";

                // Index 1 keeps patients whose ChargeAccount is 1; index 2 keeps those whose
                // ChargeAccount is 0 or null.
                if (cmbChargeAccountType.SelectedIndex == 1)
                    str += " and rx.patientid in (select Recordid from rx_patient where isnull(ChargeAccount,0)=1 ) ";

                if (cmbChargeAccountType.SelectedIndex == 2)
                    str += " and rx.patientid in (select Recordid from rx_patient where isnull(ChargeAccount,0)=0 ) ";

                // "Cash" means InsurancePlanId 0, and "Non-Cash" means any other plan id.
                if (cmbRxtype.SelectedIndex == 1)
                    str += " and rx.InsurancePlanId = 0 ";
                if (cmbRxtype.SelectedIndex == 2)
                    str += " and rx.InsurancePlanId != 0 ";

                // Retail (index 1) and LTC (index 2) each select patients by the PatientType value
                // in their subquery.
                if (cmbPatientType.SelectedIndex == 1)
                    str += " and rx.patientid in (select Recordid from rx_patient where isnull(PatientType,0)=233 ) ";
                if (cmbPatientType.SelectedIndex == 2)
                    str += " and rx.patientid in (select Recordid from rx_patient where isnull(PatientType,0)=234 ) ";

                // An empty class list adds no class filter, so unchecking every box shows all
                // classes rather than none.
                string classes = this.checkclass();
                if (classes.Trim() != "")
                {
                    str = str + " and rx.Control_Class in (" + classes + ") ";
                }

                // The inner select keeps only POS lines tied to a prescription and not returned.
                // The rx.RecordID != 0 test then drops rows the left join could not match, since
                // their RecordID is null. BelmeRixTotalAmount is rx.total for cash prescriptions
                // (plan 0) and the copay otherwise, and Difference is the collected amount minus
                // that value; for example, 12.00 collected against a 15.00 copay gives -3.00.
                DataTable dt1 = DB.GetData("select ROW_NUMBER() over(order by abc.CreatedDate desc) as 'SNo'" +
                                          ",abc.PosId BillNo,rx.RxPrintID, rx.PName Patient,rx.Drug_Name Drug, convert(money,isnull(abc.UnitPrice,'0')) RxPriceDisplayOnPOS,convert(money,isnull(abc.Discount,'0'))" +
                                          " Discount,convert(money,isnull(abc.TotalAmount,'0')) POSAmountCollected," +
                                          " case isnull(rx.InsurancePlanId,0) when 0 then convert(money,isnull(rx.total,'0')) else convert(money,isnull(rx.Copay,'0')) end as BelmeRixTotalAmount, " +
                                          "(convert(money,abc.TotalAmount)- convert(money,case isnull(rx.InsurancePlanId,0) when 0 then convert(money,isnull(rx.total,'0')) else convert(money,isnull(rx.Copay,'0')) end)) Difference, abc.CreatedDate BillDate,rx.Fill_Date FillDate" +
                                          " from ( select UnitPrice,Discount,TotalAmount,RxID,PosId,Description,CreatedDate from POS_PosDetail where ISNULL(rxid,0)!=0 and isnull(ReturnStatus,0)=0  )abc left outer join " +
                                          "RXv_Process rx on rx.RecordID=abc.RxID where rx.RecordID!=0 " + str + "" +
                                          " order by abc.CreatedDate desc");
                if (dt1.Rows.Count > 0)
                {
                    tabControl1.TabPages[0].Text = "Paid Rx# ( " + dt1.Rows.Count + " ) ";
                    this.dgvSummary.DataSource = dt1;
                    // The money columns are named here as strings, so the SQL aliases above must
                    // stay in step with these names and with the column settings that follow.
                    ClsGeneral.DgvSetting(dgvSummary, false, "RxPriceDisplayOnPOS,Discount,POSAmountCollected,BelmeRixTotalAmount,Difference", "SNo");
                    this.dgvSummary.Columns["SNo"].Width = 35;
                    this.dgvSummary.Columns["SNo"].HeaderText = "";
                    this.dgvSummary.Columns["BillNo"].Width = 50;
                    this.dgvSummary.Columns["RxPrintID"].Width = 80;
                    this.dgvSummary.Columns["RxPrintID"].HeaderText = "Rx#";
                    this.dgvSummary.Columns["Patient"].Width = 140;
                    this.dgvSummary.Columns["Drug"].Width = 170;
                    this.dgvSummary.Columns["RxPriceDisplayOnPOS"].Width = 90;
                    this.dgvSummary.Columns["RxPriceDisplayOnPOS"].HeaderText = "RxCostOnPOS";
                    this.dgvSummary.Columns["Discount"].Width = 50;
                    this.dgvSummary.Columns["POSAmountCollected"].Width = 90;
                    this.dgvSummary.Columns["POSAmountCollected"].HeaderText = "CollectedAmt";
                    this.dgvSummary.Columns["BelmeRixTotalAmount"].Width = 90;
                    this.dgvSummary.Columns["BelmeRixTotalAmount"].HeaderText = "RxTotal";
                    this.dgvSummary.Columns["Difference"].Width = 80;
                    this.dgvSummary.Columns["BillDate"].Width = 100;
                    this.dgvSummary.Columns["FillDate"].Width = 70;

                    this.dgvSummary.Columns["RxPriceDisplayOnPOS"].DefaultCellStyle.Format = "0.00##";
                    this.dgvSummary.Columns["Discount"].DefaultCellStyle.Format = "0.00##";
                    this.dgvSummary.Columns["POSAmountCollected"].DefaultCellStyle.Format = "0.00##";
                    this.dgvSummary.Columns["BelmeRixTotalAmount"].DefaultCellStyle.Format = "0.00##";
                    this.dgvSummary.Columns["Difference"].DefaultCellStyle.Format = "0.00##";

                    // Totals are summed from the bound grid rows, not from dt1, and a row whose
                    // cell is null throws on ToString and is skipped by the empty catch. For two
                    // rows collecting 10.00 and 12.50 against Rx totals of 10.00 and 15.00, the
                    // labels show 22.50, 25.00 and a difference of -2.50.
                    foreach (DataGridViewRow c in this.dgvSummary.Rows)
                    {

                        try
                        {
                            if (ClsGeneral.IsNumeric(c.Cells["POSAmountCollected"].Value.ToString()))
                            {
                                TotalCollect += Convert.ToDouble(c.Cells["POSAmountCollected"].Value.ToString().Trim());
                            }
                            if (ClsGeneral.IsNumeric(c.Cells["BelmeRixTotalAmount"].Value.ToString()))
                            {
                                RxTotal += Convert.ToDouble(c.Cells["BelmeRixTotalAmount"].Value.ToString().Trim());
                            }

                        }
                        catch { }
                    }
                    this.btnGenReport.Focus();
                    this.btnGenReport.Select();

                }
                else
                {
                    // With no rows the grid is cleared. The labels below are set after both
                    // branches, so they show 0.00.
                    tabControl1.TabPages[0].Text = "Paid Rx# ( 0 ) ";
                    Validation.v.MsgBox("No Record Found");
                    this.dgvSummary.DataSource = null;
                    dtpFrom.Focus();
                    dtpFrom.Select();
                }

                this.lbl___TotalCollect.Text = "Total Collect : " + string.Format("{0:0.00}", TotalCollect);
                this.lbl___TotalCollect.ForeColor = Color.Red;
                this.lbl____RxTotal.Text = "Rx Total : " + string.Format("{0:0.00}", RxTotal);
                this.lbl____RxTotal.ForeColor = Color.Red;
                this.lbl____Difference.Text = "Total Difference : " + string.Format("{0:0.00}", (TotalCollect - RxTotal));
                this.lbl____Difference.ForeColor = Color.Red;
            }
            catch
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        /// <summary>
        /// Sorting is delegated to ClsGeneral, and any error from it is ignored.
        /// </summary>
        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSummary);
            }
            catch { }
        }

        /// <summary>
        /// Looks the sender up again by name across all nested controls and gives the first match
        /// the current-control color. The combo boxes wire both focus and mouse events here, so
        /// hovering and tabbing give the same highlight.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal back color, using the same lookup as cmbType_Enter.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
        }

        /// <summary>
        /// Focus leaving a button reuses the mouse-leave styling, and btnSave_Enter reuses the
        /// mouse-enter styling, so keyboard and mouse look alike.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Passes the button's own Enabled value back to EnabledButton, so the reset keeps its
        /// current enabled state.
        /// </summary>
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// Builds the query for non-prescription POS lines (RxID 0, not returned), joined to the
        /// user who created each line and to its one-click item and category. It fills
        /// dgvDepartment and the POS total label, and swallows every exception without a message.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                string strPos = "";
                double TotalCollect = 0;

                // Uses the same whole-day date comparison as the Paid Rx tab, on pd.CreatedDate.
                strPos += " and (convert(datetime,convert(varchar(20),pd.CreatedDate,101)) between convert(datetime,'" + dtpfromPOS.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpToPos.Value.ToString("MM/dd/yyyy") + "')) ";

                // Index 1 is the inserted "OTC Item" row and keeps lines that have a one-click
                // item id.
                if (cmbDepartmentType.SelectedIndex == 1)
                {
                    strPos += " and isnull(pd.otcrecordid,0) !=0 ";
                }
                // Indexes 2 and up are department names. A line matches when its Description
                // starts with the name followed by " -", so department "Dept" matches "Dept -
                // Item". Single quotes in the name are doubled so that it forms one SQL string
                // literal.
                if (cmbDepartmentType.SelectedIndex > 1)
                {
                    strPos += " and Description like '" + cmbDepartmentType.SelectedValue.ToString().Trim().Replace("'", "''") + " -%' ";
                }

                // The category filter goes through POS_OneClickItem, so lines without a one-click
                // item never match a chosen category.
                if (cmbCategory.SelectedIndex > 0)
                {
                    strPos += " and isnull(pd.otcrecordid,0) in (select Recordid from POS_OneClickItem where categoryID='" + cmbCategory.SelectedValue.ToString().Trim().Replace("'", "''") + "') ";
                }

                DataTable dt4 = DB.GetData("select ROW_NUMBER() over(order by pd.CreatedDate desc) as 'SNo',pd.PosId BillNo,pd.Description,isnull(cm.CategoryName,'') Category, convert(money,isnull(pd.Qty,'0')) Qty,convert(money,isnull(pd.UnitPrice,'0'))" +
                                      " Price, convert(money,isnull(pd.Tax,'0')) Tax,convert(money,isnull(pd.Discount,'0')) Discount, convert(money,isnull(pd.TotalAmount,'0'))" +
                                      " TotalAmount, LTRIM(rtrim(us.FirstName + ' ' + us.LastName)) as 'User',pd.CreatedDate BillDate from " +
                                      "POS_PosDetail pd left outer join RX_User us on us.RecordID=pd.CreatedBy left outer join POS_OneClickItem oc on oc.RecordID=pd.otcrecordid " +
                                      " left outer join POS_OneClickCategoryMaster cm on cm.RecordID=oc.categoryID" +
                                      " where isnull(ReturnStatus,0)=0 and isnull(RxID,0)=0 " + strPos + " order by pd.CreatedDate desc");
                if (dt4.Rows.Count > 0)
                {
                    tabControl1.TabPages[1].Text = "POS Department/Category ( " + dt4.Rows.Count + " ) ";
                    this.dgvDepartment.DataSource = dt4;
                    GARLADOR.ClsGeneral.DgvSetting(dgvDepartment, false, "Qty,Price,Tax,Discount,TotalAmount", "SNo");
                    this.dgvDepartment.Columns["SNo"].Width = 35;
                    this.dgvDepartment.Columns["SNo"].HeaderText = "";
                    this.dgvDepartment.Columns["BillNo"].Width = 50;
                    this.dgvDepartment.Columns["Description"].Width = 200;
                    this.dgvDepartment.Columns["Qty"].Width = 80;
                    // Qty's width is set twice, and the later value, 50, is the one that takes
                    // effect.
                    this.dgvDepartment.Columns["Qty"].Width = 50;
                    this.dgvDepartment.Columns["Price"].Width = 50;
                    this.dgvDepartment.Columns["Tax"].Width = 50;
                    this.dgvDepartment.Columns["Discount"].Width = 80;
                    this.dgvDepartment.Columns["TotalAmount"].Width = 100;
                    this.dgvDepartment.Columns["TotalAmount"].HeaderText = "Total";
                    this.dgvDepartment.Columns["User"].Width = 120;
                    this.dgvDepartment.Columns["BillDate"].Width = 100;
                    this.dgvDepartment.Columns["Qty"].DefaultCellStyle.Format = "0.00##";
                    this.dgvDepartment.Columns["Price"].DefaultCellStyle.Format = "0.00##";
                    this.dgvDepartment.Columns["Tax"].DefaultCellStyle.Format = "0.00##";
                    this.dgvDepartment.Columns["Discount"].DefaultCellStyle.Format = "0.00##";
                    this.dgvDepartment.Columns["TotalAmount"].DefaultCellStyle.Format = "0.00##";

                    // Sums TotalAmount as on the Paid Rx tab, skipping null or non-numeric cells.
                    foreach (DataGridViewRow c in this.dgvDepartment.Rows)
                    {

                        try
                        {
                            if (ClsGeneral.IsNumeric(c.Cells["TotalAmount"].Value.ToString()))
                            {
                                TotalCollect += Convert.ToDouble(c.Cells["TotalAmount"].Value.ToString().Trim());
                            }
                        }
                        catch { }
                    }
                    lbl____PosCollect.Text = "Total Collect : " + string.Format("{0:0.00}", TotalCollect);
                    lbl____PosCollect.ForeColor = Color.Red;

                    btnGenerate.Focus();
                    btnGenerate.Select();
                }
                else
                {
                    // The total label is written inside each branch here, because nothing sets it
                    // after them.
                    tabControl1.TabPages[1].Text = "POS Department/Category ( 0 ) ";
                    lbl____PosCollect.Text = "Total Collect : 0.00";
                    lbl____PosCollect.ForeColor = Color.Red;

                    Validation.v.MsgBox("No Record Found");
                    this.dgvDepartment.DataSource = null;
                    dtpfromPOS.Focus();
                    dtpfromPOS.Select();
                }
            }
            catch { }
        }

        private void dgvDepartment_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDepartment);
            }
            catch { }
        }

        /// <summary>
        /// Exports the department grid under the name "OTC_Department" and passes progressBar1
        /// along. An empty grid only shows a message, and an exception is logged without being
        /// shown.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDepartment.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvDepartment, "OTC_Department", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSPaidBillDetailReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Works like btnExport_Click but for the Paid Rx grid, under the name "Paid_Rx".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSummary.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSummary, "Paid_Rx", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("POSPaidBillDetailReport", "button1_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
    }
}
