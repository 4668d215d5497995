/*
 * Reports inventory purchases and returns from rx_inventoryupdate within a date range, grouped by
 * vendor, day, type and manual or automatic entry. The report can be narrowed to vendors checked
 * in ccbNursingHome and to a drug type. The constructor checks rights code "490" before any
 * controls exist. Load sets the range to the current month, fills the vendor box and wires its
 * ItemCheck handler, which keeps NursingHomeID as a comma-wrapped id list. Generate turns that
 * list into an IN clause, binds the grouped query to dgvList and then calls GetTotal for the
 * brand, generic and total cost labels; double-clicking a row opens its line items in a popup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using BelmeRix.PopUp;

namespace BelmeRix.Reports
{
    public partial class InventoryReport : Form
    {
        /// <summary>
        /// Holds the result of the latest Controls.Find in the focus handlers; only its first
        /// element is ever read.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights("490"), set in the constructor before
        /// InitializeComponent runs.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Despite its name, holds the RecordIDs of the checked vendors, wrapped in commas, for
        /// example ",12,5,"; an empty string or a bare "," means no vendor filter.
        /// </summary>
        string NursingHomeID = "";
        #region Constructor

        /// <summary>
        /// The rights check runs first, and a false result closes the form and returns before
        /// InitializeComponent, so a refused form never builds its controls; Tag keeps the boxed
        /// bool result.
        /// </summary>
        public InventoryReport()
        {
            try
            {

                Tag = CheckUserRights();
                if (!((bool)Tag)) { Close(); return; }
                else
                    InitializeComponent();
            }
            catch (Exception ex)
            {
                // Any exception is shown and logged together with the form name, the method name
                // and the application, version and computer text.
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("InventoryReport", "InventoryReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region Events

        #region Check_User_Rights
        /// <summary>
        /// Returns true for "FullAccess" or "ReadOnly"; any other value, including an empty one,
        /// shows the refusal message and returns false, and an exception also returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("490");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                // ReadOnly disables the whole form, and with it every child control, so the report
                // can be opened but not used.
                if (Flag == "ReadOnly")
                {
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("InventoryReport", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }
        #endregion

        #region All Buttons style Events

        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnPrint1_Enter(object sender, System.EventArgs e)
        {
            btnPrint1_MouseEnter(sender, e);
        }

        private void btnPrint1_Leave(object sender, System.EventArgs e)
        {
            btnPrint1_MouseLeave(sender, e);
        }

        private void btnPrint1_MouseEnter(object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrint1_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the button's look according to its current Enabled state, not simply to
            // enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        #region Controls_Events

        /// <summary>
        /// The search is by Name and is recursive, which is needed because the controls sit inside
        /// panel1 and not directly on the form; if nothing matches, the colour is left unchanged.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion

        #region Nursing Home

        /// <summary>
        /// Unchecks every vendor and clears NursingHomeID; the clear sits inside the loop, so with
        /// zero items NursingHomeID keeps its old value.
        /// </summary>
        private void GetNursingHome()
        {
            try
            {
                for (int i = 0; i < ccbNursingHome.Items.Count; i++)
                {
                    ccbNursingHome.SetItemChecked(i, false);
                    NursingHomeID = "";
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLog", "GetInsPlanCode", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Keeps NursingHomeID in step with the checks. Checking 12 on an empty string gives
        /// ",12,", and checking 5 next gives ",12,5,". Unchecking 12 replaces ",12," with "," to
        /// give ",5,". The surrounding commas make Replace match whole ids only, so unchecking 1
        /// leaves 12 intact. Once every item is unchecked the string is "," and not empty, and the
        /// next check appends in the else branch, which still yields ",5,".
        /// </summary>
        private void ccbNursinghome_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CCBoxItem addnew = ccbNursingHome.Items[e.Index] as CCBoxItem;

            // Compares the enum's name, so Indeterminate as well as Unchecked goes to the removal
            // branch.
            if (e.NewValue.ToString() == "Checked")
            {
                if (NursingHomeID.ToString() == "")
                {
                    NursingHomeID = NursingHomeID + "," + addnew.Value.ToString() + ",";
                }
                else
                {
                    NursingHomeID = NursingHomeID + addnew.Value.ToString() + ",";

                }
            }
            else
            {
                NursingHomeID = NursingHomeID.Replace("," + addnew.Value.ToString() + ",", ",");
            }
        }

        #endregion
        #region Load_Events
        /// <summary>
        /// Sets the default range to the whole month of GlobalVariables.CurrentDate: the 14th of a
        /// 30-day month gives the 1st through the 30th, because the 1st plus one month minus one
        /// day is the month's last day.
        /// </summary>
        void InventoryReport_Load(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.Value = new DateTime(GlobalVariables.CurrentDate.Year, GlobalVariables.CurrentDate.Month, 1);

                dtpTo.Value = dtpFrom.Value.AddMonths(1).AddDays(-1);

                // Index 0 is "All", so Generate adds no drug filter and GetTotal computes both
                // cost sums.
                cmbDrugType.SelectedIndex = 0;
                // The cost labels are blanked until the first Generate fills them.
                lbl___BrandDrug.Text = "";
                lbl___GenericDrug.Text = "";
                lblTotalCost.Text = "";
                FillCmbVendor();

                // The vendor box's handlers are attached here after FillCmbVendor, so the
                // ItemCheck handler only tracks checks made once the items are in place.
                ccbNursingHome.Enter += obj_KeyDown_Enter;
                ccbNursingHome.Leave += obj_KeyDown_Leave;
                ccbNursingHome.ItemCheck += ccbNursinghome_ItemCheck;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryReport", "InventoryReport_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on success and on failure alike, so the cursor always starts in the From
                // date.
                dtpFrom.Focus(); dtpFrom.Select();
            }
        }

        /// <summary>
        /// Loads vendors whose status is 1, ordered by name, as items carrying the name as text and
        /// the integer RecordID as the value that ItemCheck reads. With zero rows the box stays
        /// empty and the display settings are skipped; a RecordID that is not an integer throws, is
        /// logged, and leaves the items added so far.
        /// </summary>
        private void FillCmbVendor()
        {
            DataTable dt;
            try
            {
                dt = DB.GetData("select RecordID,VendorName from rx_vendor where isnull(status,0)=1 order by vendorname");
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        CCBoxItem addnew = new CCBoxItem(dt.Rows[i]["VendorName"].ToString(), Convert.ToInt32(dt.Rows[i]["RecordID"].ToString()));
                        ccbNursingHome.Items.Add(addnew);
                    }
                    ccbNursingHome.MaxDropDownItems = 10;
                    ccbNursingHome.DisplayMember = "VendorName";
                    ccbNursingHome.ValueMember = "RecordID";
                    ccbNursingHome.ValueSeparator = ", ";
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryReport", "FillCmbVendor", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion
        #region Button_Click_Events
        /// <summary>
        /// btnCancel is also the form's CancelButton, so Escape reaches this handler too.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the filters, runs the grouped query, formats the grid and then refreshes the
        /// totals.
        /// </summary>
        private void btnGenerate_Click(object sender, System.EventArgs e)
        {
            try
            {
                string fillter = "";
                string NursinghomeId = "";
                // Splitting on commas and dropping the empty pieces turns ",12,5," into "12,5",
                // which becomes " and vendorid in (12,5) ".
                foreach (string item in NursingHomeID.Split(','))
                {
                    try
                    {
                        if (item.Trim() == "")
                        {
                            continue;
                        }
                        if (NursinghomeId.Trim() == "")
                            NursinghomeId = item.Trim();
                        else
                            NursinghomeId = NursinghomeId + "," + item.Trim();
                    }
                    catch
                    { }

                }
                if (NursinghomeId.Trim() != "")
                    fillter = fillter + " and vendorid in (" + NursinghomeId.Trim() + ") ";


                // Only Purchased and Returned rows are counted, whether or not a vendor is chosen.
                fillter += " and [type] in ('Purchased','Returned')";
                string drgFillter = "";
                // Indexes follow the designer's items: 1 selects active non-generic drugs, 2
                // active generic drugs and 3 active drugs with Drug_Type 2; 0 adds no filter.
                if (cmbDrugType.SelectedIndex == 1) //Brand
                {
                    drgFillter = " and drugid in (select Recordid from rx_drug where isnull(Active_Drug,0)=1 and isnull(generic_drug,0)=0) ";
                }
                else if (cmbDrugType.SelectedIndex == 2) //Generic
                {
                    drgFillter = " and drugid in (select Recordid from rx_drug where isnull(Active_Drug,0)=1 and isnull(generic_drug,0)=1 ) ";
                }
                else if (cmbDrugType.SelectedIndex == 3) //OTC
                {
                    drgFillter = " and drugid in (select Recordid from rx_drug where isnull(Active_Drug,0)=1 and isnull(Drug_Type,0)=2 ) ";
                }

                string query = "";
                // The innermost select reads one inventory row with its date as mm/dd/yyyy text,
                // its net quantity as credited minus debited, EntryType '1' when
                // wholesalerproductid is set, and pkg_size from rx_drug only when that value is
                // numeric. The middle layer turns a pkg_size of 0 into 1 before dividing. The
                // outer layer groups the rows, counts them and sums Qty*AcqCost/pkg_size rounded
                // to 2: a quantity of 30 at AcqCost 60 with pkg_size 100 gives 18.00. SNo numbers
                // the groups with the newest date first.
                query += "select row_number() over(order by convert(datetime,PurchaseDate) desc) as 'SNo',ve.VendorName,abcd.* from ";
                query += "( select VendorID,PurchaseDate,InvType,EntryType,COUNT(RecordID) TotalItem, ";
                query += " round(sum( convert(money,Qty)*(convert(money,isnull(AcqCost,'1'))/convert(money,isnull(pkg_size,'0')))),2) 'COST'  from".ToString();
                query += " ( select Recordid,VendorID,InvType,PurchaseDate, case convert(money,isnull(pkg_size,'1')) when 0 then '1' else isnull(pkg_size,'1') end pkg_size, AcqCost,Qty,EntryType from";
                query += " ( select Recordid,VendorID,[type] InvType,convert(varchar(20),purchasedate,101) PurchaseDate,";
                query += " (select top 1 isnull(pkg_size,'1') from rx_drug where rx_drug.RecordID=rx_inventoryupdate.DrugID and ISNUMERIC(isnull(pkg_size,'1'))=1) pkg_size, AcqCost,";
                query += " (convert(money,isnull(QtyCredited,'0'))-convert(money,isnull(QtyDebited,'0'))) Qty, case isnull(wholesalerproductid,'') when '' then '0' else '1' end as 'EntryType' ";
                query += " from rx_inventoryupdate ";
                // The stored purchasedate is cut to its day and compared inclusively at both ends;
                // the From and To literals are sent month-first, so the server must read them that
                // way. The drug and vendor filters are appended inside the innermost WHERE.
                query += " where (convert(datetime,convert(varchar(20),purchasedate,101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') ";
                query += " and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')  )  " + drgFillter + fillter;
                query += " )pqr )abc group by vendorid,PurchaseDate,InvType,EntryType ";
                query += ")abcd ";
                // The left join keeps groups whose vendor is missing from rx_vendor, with an empty
                // VendorName.
                query += " left outer join rx_vendor ve on ve.recordid=abcd.VendorID";


                DataTable dt = DB.GetData(query);
                // The grid is bound only when rows exist; otherwise it is cleared, and GetTotal
                // runs in both cases.
                if (dt.Rows.Count > 0)
                {
                    dgvList.DataSource = dt;
                    // VendorID is hidden but kept, because the double-click handler reads it from
                    // the clicked row.
                    ClsGeneral.DgvSetting(dgvList, false, "COST,TotalItem", "SNo"); dgvList.Columns["VendorID"].Visible = false;
                    dgvList.Columns["SNo"].Width = 35; dgvList.Columns["SNo"].HeaderText = "";
                    dgvList.Columns["VendorName"].Width = 300; dgvList.Columns["VendorName"].HeaderText = "Vendor";
                    dgvList.Columns["PurchaseDate"].Width = 100;
                    dgvList.Columns["InvType"].Width = 100;
                    dgvList.Columns["TotalItem"].Width = 100;
                    dgvList.Columns["EntryType"].Width = 100;
                    dgvList.Columns["COST"].Width = 100; dgvList.Columns["COST"].DefaultCellStyle.Format = "0.00##";
                    // Replaces the query's '1' and '0' codes with Automatic and Manual in each
                    // row; a failure on one row is ignored and the loop continues.
                    foreach (DataGridViewRow item in dgvList.Rows)
                    {
                        try
                        {
                            if (item.Cells["EntryType"].Value.ToString().Trim() == "1")
                            {
                                item.Cells["EntryType"].Value = "Automatic";
                            }
                            else
                            {
                                item.Cells["EntryType"].Value = "Manual";
                            }
                        }
                        catch { }
                    }

                }
                else
                {
                    v.MsgBox("No Record Found."); dgvList.DataSource = null;
                }

                GetTotal();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Cursor.Current = Cursors.Arrow;
                Errorlog.WriteError("InventoryReport", "btnGenerate_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // The finally block also resets the cursor and puts focus back on the From date
                // after a successful run.
                Cursor.Current = Cursors.Arrow;
                dtpFrom.Focus(); dtpFrom.Select();
            }
        }

        /// <summary>
        /// Computes separate cost sums by the generic_drug flag alone, ignoring the Active_Drug and
        /// Drug_Type tests that Generate applies, and skips rows whose AcqCost is 0 or less. The
        /// non-generic sum is skipped when Generic (2) is selected and the generic sum when Brand
        /// (1) is selected; All and OTC run both. dblGDrug receives the non-generic sum shown on
        /// the brand label and dblBDrug the generic sum, so 18.00 and 4.50 display a total of
        /// 22.50.
        /// </summary>
        private void GetTotal()
        {
            try
            {
                string fillter = "";
                double dblBDrug = 0;
                double dblGDrug = 0;
                string NursinghomeId = "";
                // The vendor list is rebuilt the same way as in btnGenerate_Click, so the totals
                // and the grid share the same vendor filter.
                foreach (string item in NursingHomeID.Split(','))
                {
                    try
                    {
                        if (item.Trim() == "")
                        {
                            continue;
                        }
                        if (NursinghomeId.Trim() == "")
                            NursinghomeId = item.Trim();
                        else
                            NursinghomeId = NursinghomeId + "," + item.Trim();
                    }
                    catch
                    { }

                }
                if (NursinghomeId.Trim() != "")
                    fillter = fillter + " and vendorid in (" + NursinghomeId.Trim() + ") ";

                fillter += " and [type] in ('Purchased','Returned')";



                DataTable dt = new DataTable();

                if (cmbDrugType.SelectedIndex != 2) //Except Generic
                {
                    dt = DB.GetData("select round(sum(convert(money,isnull(abc.qtycredited,'0'))* "
                        + " (convert(money,isnull(abc.AcqCost,'1'))/convert(money,isnull(dr.pkg_size,'0')))),2) "
                        + " from( select DrugID,(convert(money,isnull(QtyCredited,'0'))-convert(money,isnull(QtyDebited,'0'))) qtyCredited,AcqCost "
                        + " from rx_inventoryupdate  where (convert(datetime,convert(varchar(20),purchasedate,101)) "
                        + " between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') "
                        + " and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')  "
                        + " and drugid in (select Recordid from rx_drug where isnull(generic_drug,0)=0) ) "
                        + "  and convert(money,isnull(AcqCost,'0'))>0 "
                        + fillter
                        + " )abc left join rx_drug dr on dr.recordID=abc.DrugID ");

                    // Only a value that passes ClsGeneral.IsNumeric is parsed; otherwise the label
                    // shows 0.00 and the sum stays at 0 for the total.
                    if (dt.Rows.Count > 0 && ClsGeneral.IsNumeric(dt.Rows[0][0].ToString().Trim()))
                    {
                        dblGDrug = Convert.ToDouble(dt.Rows[0][0].ToString().Trim());
                        lbl___BrandDrug.Text = "Brand Drug Cost : " + String.Format("{0:0.00}", dblGDrug);
                    }
                    else
                        lbl___BrandDrug.Text = "Brand Drug Cost : 0.00";
                }
                else
                {
                    lbl___BrandDrug.Text = "Brand Drug Cost : 0.00";
                }

                if (cmbDrugType.SelectedIndex != 1)
                {
                    dt = DB.GetData("select round(sum(convert(money,isnull(abc.qtycredited,'0'))* "
                        + " (convert(money,isnull(abc.AcqCost,'1'))/convert(money,isnull(dr.pkg_size,'0')))),2) "
                        + " from( select DrugID,(convert(money,isnull(QtyCredited,'0'))-convert(money,isnull(QtyDebited,'0'))) qtyCredited,AcqCost "
                        + " from rx_inventoryupdate  where (convert(datetime,convert(varchar(20),purchasedate,101)) "
                        + " between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') "
                        + " and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')  "
                        + " and drugid in (select Recordid from rx_drug where isnull(generic_drug,0)=1) ) "
                        + " and convert(money,isnull(AcqCost,'0'))>0  "
                        + fillter
                        + " )abc left join rx_drug dr on dr.recordID=abc.DrugID ");
                    if (dt.Rows.Count > 0 && ClsGeneral.IsNumeric(dt.Rows[0][0].ToString().Trim()))
                    {
                        dblBDrug = Convert.ToDouble(dt.Rows[0][0].ToString().Trim());
                        lbl___GenericDrug.Text = "Generic Drug Cost : " + String.Format("{0:0.00}", dblBDrug);
                    }
                    else
                        lbl___GenericDrug.Text = "Generic Drug Cost : 0.00";
                }
                else
                    lbl___GenericDrug.Text = "Generic Drug Cost : 0.00";

                // Replaces the designer's "Total Cost : " caption with "Total Drug Cost : ".
                lblTotalCost.Text = "Total Drug Cost : " + String.Format("{0:0.00}", (dblGDrug + dblBDrug));

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Cursor.Current = Cursors.Arrow;
                Errorlog.WriteError("InventoryReport", "btnGenerate_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Hands the grid, the report name and the progress bar to ClsGeneral.ExportReport only
        /// when the grid has rows; otherwise it shows a message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "InventoryReport", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InventoryReport", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        #endregion


        #region DateTime_Picker_Event

        #endregion

        #region DataGridView_Events
        /// <summary>
        /// Any error from the sort helper is ignored, so a header click can never end in a message.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);

            }
            catch { }
        }

        /// <summary>
        /// Ignores clicks on header cells, whose index is -1. The clicked row's InvType, hidden
        /// VendorID and PurchaseDate text select the matching inventory lines, with quotes doubled.
        /// Lines are not narrowed by drug type or entry type, so a Manual row's popup also lists
        /// that day's automatic lines. Returned lines show QtyDebited and the others QtyCredited,
        /// and pkg_size is shown whole for unit codes 1200 and 1201 and with two decimals
        /// otherwise.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                string strsql;
                strsql = "select Row_number() over(order by dr.Drug_name) as 'SNo',"
                    + " dbo.formatndc(dr.Ndc_ProductID) NDC,dr.Drug_name as 'Drug', "
                    + " case dr.Unit_Of_Measure when 1201 then convert(varchar(20),cast(convert(money,dr.pkg_size) as int)) "
                    + " when 1200 then convert(varchar(20),cast(convert(money,dr.pkg_size) as int)) "
                    + " else convert(varchar(20),cast(convert(money,dr.pkg_size) as decimal(10,2))) end pkg, "
                    + " inv.InvoiceNo, case [type] when 'Returned' then inv.QtyDebited "
                    + " else inv.QtyCredited end  as 'Qty',inv.AcqCost, "
                    + " case isnull(wholesalerproductid,'') when '' then 'Manual' else 'Automatic' "
                    + " end as 'EntryType'  "
                    + " from rx_inventoryupdate inv "
                    + " left outer join rx_drug dr on dr.Recordid=inv.drugid "
                    + " where [type]='" + dgvList.Rows[e.RowIndex].Cells["InvType"].Value.ToString().Trim().Replace("'", "''") + "' "
                    + " and vendorid ='" + dgvList.Rows[e.RowIndex].Cells["VendorID"].Value.ToString().Trim().Replace("'", "''") + "' "
                    + " and convert(datetime,convert(varchar(20),purchasedate,101))=convert(datetime,'" + dgvList.Rows[e.RowIndex].Cells["PurchaseDate"].Value.ToString().Trim().Replace("'", "''") + "')";
                DataTable dt = DB.GetData(strsql);
                // The popup opens only when lines are found; an empty result does nothing and
                // shows no message.
                if (dt.Rows.Count > 0)
                {
                    InventoryReportDetail popup = new InventoryReportDetail();
                    ClsGeneral.MDIFormSetting(popup);
                    popup.Location = new Point(10, 300);
                    popup.dt = dt;
                    ClsGeneral.BackGroundPopup(popup);
                }

            }
        }

        /// <summary>
        /// Empty, but the designer subscribes it, so removing it means also removing that
        /// subscription.
        /// </summary>
        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Changing the drug type does not refresh anything; the new choice takes effect on the
        /// next Generate.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler wired to panel1.Paint by the designer.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion
    }
}
