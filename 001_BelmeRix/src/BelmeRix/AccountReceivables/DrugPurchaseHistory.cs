/*
 * A Windows Forms report that lists drug purchase and return entries from rx_inventoryupdate
 * within a date range, with per-row cost and brand and generic cost totals. The user narrows the
 * report by vendors checked in a checked combo box, by drug type, by drugs picked in a search
 * grid, and by a "not used in N days" count. Check and click handlers keep two comma-separated ID
 * strings, NursingHomeID and DrugIdNDC. btnGenerate_Click reads both strings and splices them into
 * SQL text, then calls GetTotal for the cost labels. Double-clicking a result row opens a detail
 * popup for that vendor, entry type and day.
 */
using GARLADOR;
using static GARLADOR.Validation;
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BelmeRix.AccountReceivables
{
    /// <summary>
    /// Both grids sit at the same location and size inside panel1, so showing the search grid
    /// (DGVSearch) hides the result grid (dgvList), and hiding it reveals the results again.
    /// </summary>
    public class DrugPurchaseHistory : Form
    {
        # region Variable declare
        /// <summary>
        /// Scratch array reused by the focus Enter and Leave handlers; it holds the result of the
        /// most recent name lookup.
        /// </summary>
        Control[] Allctrls;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private DataGridView dgvList;
        private ProgressBar progressBar1;
        private Label lblDrugType;
        private ComboBox cmbDrugType;
        private Label lbl___BrandDrug;
        private Label lbl___GenericDrug;
        private Label lblTotalCost;
        private Label label6;
        private DataGridView DGVSearch;
        private ListBox lstDrug;
        private TextBox txtDrug;
        private Button btnUnselectAll;
        private Button btnSelectAll;
        private Button btnResetDrug;
        private CheckedComboBox ccbNursingHome;
        private Label label5;
        private TextBox txtDays;
        /// <summary>
        /// Rights string returned for this screen, either "FullAccess" or "ReadOnly" once the form
        /// has opened.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Vendor record IDs checked in ccbNursingHome, each wrapped in commas, for example
        /// ",5,7,"; ccbNursinghome_ItemCheck maintains it and btnGenerate_Click and GetTotal read
        /// it.
        /// </summary>
        private string NursingHomeID = "";
        /// <summary>
        /// Comma-separated rx_drug record IDs picked in the search grid. It is placed directly
        /// inside SQL "in (...)" lists, so it must hold only numbers and commas.
        /// </summary>
        private string DrugIdNDC = "";
        private System.ComponentModel.IContainer components = null;
        # endregion

        # region Constructor
        public DrugPurchaseHistory()
        {
            try
            {
                // The rights result is kept in Tag, so callers that create the form can read it
                // after construction.
                this.Tag = this.CheckUserRights();
                // When access is refused, InitializeComponent is skipped and no controls exist, so
                // nothing else on the form may run in that case.
                if ((bool)this.Tag == false)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugPurchaseHistory", "DrugPurchaseHistory", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        #endregion

        #region User Control
        /// <summary>
        /// To check user right
        /// </summary>
        /// <returns>true or false</returns>
        private bool CheckUserRights()
        {
            try
            {
                
                // The shared helper returns a rights string for the key passed here; only the two
                // values tested below let the form open.
                Flag = ClsGeneral.GetUserRights("491");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // The form is disabled as a whole, so every child control added later by
                    // InitializeComponent is unusable as well. The user can view the form but
                    // cannot run or change it.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugPurchaseHistory", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Button background and border color change code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint1_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover handler, so tabbing onto a button highlights
            // it the same way hovering does.
            this.btnPrint1_MouseEnter(sender, e);
        }
        /// <summary>
        /// Button background and border color change code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint1_Leave(object sender, EventArgs e)
        {
            // Losing focus reuses the mouse-leave handler to restore the button's normal look.
            this.btnPrint1_MouseLeave(sender, e);
        }
        /// <summary>
        /// Button background and border color change code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint1_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Button background and border color change code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            // The button's look is reset according to its current Enabled state, so a disabled
            // button keeps its disabled appearance.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Textbox enter code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {

            // The sender's name is looked up through all nested controls, and the first match is
            // highlighted. If no match is found, the color is left unchanged.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        /// <summary>
        /// Textbox leave code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {

            // Uses the same name lookup as the Enter handler, but restores the normal background
            // color instead.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }

        /// <summary>
        /// Unchecks every vendor item and clears NursingHomeID, so no vendor filter applies
        /// afterwards.
        /// </summary>
        private void GetNursingHome()
        {
            try
            {
                for (int Nursehome = 0; Nursehome < ccbNursingHome.Items.Count; Nursehome++)
                {
                    ccbNursingHome.SetItemChecked(Nursehome, false);
                    NursingHomeID = "";
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("CustomLog", "GetInsPlanCode", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        private void ccbNursinghome_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Items are the CCBoxItem objects built in FillCmbVendor, so Value is a vendor
            // RecordID.
            CCBoxItem item = ccbNursingHome.Items[e.Index] as CCBoxItem;

            // NewValue is a CheckState, and its name is compared, so only a move to Checked adds
            // an ID. Any other new state removes it.
            if (e.NewValue.ToString() == "Checked")
            {
                // The first check starts the list with a leading comma. For example, checking 5
                // gives ",5,", and then checking 7 gives ",5,7,".
                if (NursingHomeID.ToString() == "")
                {
                    NursingHomeID = NursingHomeID + "," + item.Value.ToString() + ",";
                }
                else
                {
                    NursingHomeID = NursingHomeID + item.Value.ToString() + ",";
                }
            }
            else
            {
                // Removing ",ID," and putting back one comma keeps the wrapping intact. Unchecking
                // 5 in ",5,7," gives ",7,", and unchecking 7 then leaves ",". The next check
                // appends to that, for example ",9,".
                NursingHomeID = NursingHomeID.Replace("," + item.Value.ToString() + ",", ",");
            }
        }


        #endregion

        #region Form Event
        /// <summary>
        /// Load form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InventoryReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Both dates start at the application's current date, so the first report covers a
                // single day.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                // Index 0 is "All" in the designer's item list, which means no drug-type filter.
                cmbDrugType.SelectedIndex = 0;
                lbl___BrandDrug.Text = "";
                lbl___GenericDrug.Text = "";
                lblTotalCost.Text = "";
                // The vendor list must be filled before the handlers below are attached, so adding
                // the items raises no ItemCheck work.
                FillCmbVendor();

                ccbNursingHome.Enter += obj_KeyDown_Enter;
                ccbNursingHome.Leave += obj_KeyDown_Leave;
                // The checked combo box gets its highlight and check handlers here instead of in
                // InitializeComponent. They are attached once per load.
                ccbNursingHome.ItemCheck += new ItemCheckEventHandler(ccbNursinghome_ItemCheck);
                dtpFrom.Focus();
                dtpFrom.Select();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryReport", "InventoryReport_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// To txtDrugNameInc keypress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDrugNameInc_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter moves the focus back to the From date.
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }
        private void FillCmbVendor()
        {
            DataTable dt;
            try
            {
                // Only vendors with status 1 are listed, sorted by name. A null status counts as 0
                // and is left out.
                dt = GARLADOR.BLL.DB.GetData("select RecordID,VendorName from rx_vendor where isnull(status,0)=1 order by vendorname");
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each row becomes a checkable item with its display name and integer ID.
                        // A RecordID that cannot convert throws, and the catch below shows the
                        // error.
                        CCBoxItem item = new CCBoxItem(dt.Rows[i]["VendorName"].ToString(), Convert.ToInt32(dt.Rows[i]["RecordID"].ToString()));
                        ccbNursingHome.Items.Add(item);
                    }
                    // These display settings are applied only when at least one vendor row exists.
                    ccbNursingHome.MaxDropDownItems = 10;
                    ccbNursingHome.DisplayMember = "VendorName";
                    ccbNursingHome.ValueMember = "RecordID";
                    ccbNursingHome.ValueSeparator = ", ";
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryReport", "FillCmbVendor", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        #endregion

        #region Button Event
        /// <summary>
        /// To close form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// To generate report
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Hides the search grid so the result grid underneath is visible.
                showSearchControl(false);
                string strCondition = "";
                string strVendorID = "";
                // Turns the comma-wrapped ",5,7," into "5,7" by skipping the empty pieces at both
                // ends, so the in-list has no blank entries.
                foreach (var item in NursingHomeID.Split(new[] { ',' }))
                {
                    try
                    {
                        if (item.Trim() == "")
                        {
                            continue;
                        }
                        if (strVendorID.Trim() == "")
                            strVendorID = item.Trim();
                        else
                            strVendorID = strVendorID + "," + item.Trim();
                    }
                    catch { }
                }
                // When no vendor is checked, no vendor clause is added and all vendors are
                // included.
                if (strVendorID.Trim() != "")
                    strCondition = strCondition + " and vendorid in (" + strVendorID.Trim() + ") ";

                // Only inventory rows of type Purchased or Returned reach the report.
                strCondition += " and [type] in ('Purchased','Returned')";


                string drugCondition = "";
                // The index follows the designer items "All", "Brand", "Generic", "OTC". Brand and
                // Generic are split on generic_drug, and OTC uses Drug_Type = 2. Each choice also
                // limits the rows to active drugs.
                if (cmbDrugType.SelectedIndex == 1)
                {
                    drugCondition = " and drugid in (select Recordid from rx_drug where isnull(Active_Drug,0)=1 and isnull(generic_drug,0)=0) ";
                }
                else if (cmbDrugType.SelectedIndex == 2)
                {
                    drugCondition = " and drugid in (select Recordid from rx_drug where isnull(Active_Drug,0)=1 and isnull(generic_drug,0)=1 ) ";

                }
                else if (cmbDrugType.SelectedIndex == 3)
                {
                    drugCondition = " and drugid in (select Recordid from rx_drug where isnull(Active_Drug,0)=1 and isnull(Drug_Type,0)=2 ) ";

                }
                // A drug filter applies only when something has been picked. An empty string or a
                // single "0" means all drugs.
                if (DrugIdNDC.Trim() != "" && DrugIdNDC.Trim() != "0")
                {
                    strCondition = strCondition + " and drugid in (" + DrugIdNDC.Trim() + ") ";
                }


                string countDrugs = "";
                // The days filter applies only to a positive number. Invariant formatting keeps a
                // "." decimal point in the SQL. For example, "30" excludes every drug with a
                // qualifying Rx_process fill in the last 30 days, from today's date.
                if (ClsGeneral.IsNumeric(txtDays.Text.Trim()))
                {
                    double days = Convert.ToDouble(txtDays.Text.Trim());
                    if (days > 0)
                    {
                        // Each date is converted to style 101 text and back, which removes the
                        // time of day. As a result, the days window compares whole dates only.
                        countDrugs = " and drugid not in (select distinct DrugID from Rx_process where convert(datetime,convert(varchar(20),Fill_Date,101)) >=convert(datetime,convert(varchar(20),DATEADD(DD,-" + days.ToString(CultureInfo.InvariantCulture) + ",getdate()),101)) and rxstatus in (1,3,5,8,9,10,4,7,13))";
                    }
                }
                #region Over All
                string query;
                // Innermost select: inventory rows in the date range, compared as whole dates. Qty
                // is credited minus debited, and EntryType is '1' when a wholesaler product ID is
                // present. The middle select joins drug and vendor names and shows a zero pkg_size
                // as 1. COST is Qty times AcqCost divided by pkg_size, so Qty 2, AcqCost 100 and
                // pkg 50 give 4.00. The outer select drops rows with no matching drug and numbers
                // the rows by drug name.
                query = "select row_number() over(order by abcd.drug) as 'SNo',DrugID,VendorID,Drug,NDC,DrugType,VendorName,InvType,PurchaseDate,CAST(convert(money,pkg_size) as decimal(10,2)) Pkg,CAST(convert(money,AcqCost) as decimal(10,2)) AcqCost,CAST(convert(money,Qty) as decimal(10,2)) Qty,CAST(convert(money,COST) as decimal(10,2)) COST,EntryType from ( select dr.RecordID DrugID,pqr.VendorID,dr.Drug_Name Drug,dbo.formatndc(dr.NDC_ProductID) NDC,case isnull(generic_drug,0) when 0 then 'Brand' else 'Generic' end as 'DrugType', vn.VendorName,InvType,PurchaseDate, case convert(money,isnull(pkg_size,'1')) when 0 then '1' else isnull(pkg_size,'1') end pkg_size, AcqCost,Qty, convert(money,Qty)*(convert(money,isnull(AcqCost,'1'))/convert(money,isnull(pkg_size,'1'))) 'COST', case isnull(EntryType,0) when 1 then 'Auto' else 'Manual' end as EntryType    from (  select DrugID,VendorID,[type] InvType,convert(varchar(20),purchasedate,101) PurchaseDate,  AcqCost, (convert(money,isnull(QtyCredited,'0'))-convert(money,isnull(QtyDebited,'0'))) Qty, case isnull(wholesalerproductid,'') when '' then '0' else '1' end as 'EntryType'  from rx_inventoryupdate where (convert(datetime,convert(varchar(20),purchasedate,101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "')  and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')  )  " + drugCondition + strCondition + " )pqr left outer join rx_drug dr on dr.RecordID=pqr.drugID  left outer join RX_Vendor vn on vn.RecordID=pqr.VendorID   )abcd  where isnull(drugid,0)!=0 " + countDrugs;


                DataTable dt = GARLADOR.BLL.DB.GetData(query);
                #endregion
                if (dt.Rows.Count > 0)
                {
                    // The table is bound directly, so column names come from the SQL aliases above
                    // and the settings below depend on them.
                    dgvList.DataSource = dt;

                    // The shared grid helper receives two comma-separated column-name lists.
                    ClsGeneral.DgvSetting(dgvList, false, "Pkg,AcqCost,COST,Qty", "SNo,EntryType");

                    // DrugID and VendorID stay in the grid but are hidden, because the
                    // double-click handler reads VendorID from the row.
                    dgvList.Columns["DrugID"].Visible = false;
                    dgvList.Columns["VendorID"].Visible = false;
                    dgvList.Columns["SNo"].Width = 35;
                    dgvList.Columns["SNo"].HeaderText = "";
                    dgvList.Columns["Drug"].Width = 300;
                    dgvList.Columns["NDC"].Width = 75;
                    dgvList.Columns["DrugType"].Width = 75;
                    dgvList.Columns["VendorName"].Width = 200;
                    dgvList.Columns["VendorName"].HeaderText = "Vendor";
                    dgvList.Columns["InvType"].Width = 100;
                    dgvList.Columns["PurchaseDate"].Width = 75;
                    dgvList.Columns["PurchaseDate"].HeaderText = "Pur_Date";
                    dgvList.Columns["Pkg"].Width = 60;
                    dgvList.Columns["AcqCost"].Width = 60;
                    dgvList.Columns["Qty"].Width = 60;
                    dgvList.Columns["COST"].Width = 80;
                    dgvList.Columns["COST"].DefaultCellStyle.Format = "0.00##";
                    dgvList.Columns["COST"].HeaderText = "Total_Cost";
                    dgvList.Columns["EntryType"].Width = 70;
                    // Totals run only after a non-empty result and use their own queries, not the
                    // grid rows.
                    GetTotal();
                }
                else
                {
                    // An empty result clears the totals and unbinds the grid, so old figures are
                    // not left on screen.
                    lbl___BrandDrug.Text = "";
                    lbl___GenericDrug.Text = "";
                    lblTotalCost.Text = "";
                    v.MsgBox("No Record Found.");
                    dgvList.DataSource = null;
                }


            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Cursor.Current = Cursors.Arrow;
                GARLADOR.BLL.Errorlog.WriteError("InventoryReport", "btnGenerate_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // The cursor and focus are restored on both the success and the failure path.
                Cursor.Current = Cursors.Arrow;
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        /// <summary>
        /// Fills the brand, generic and total cost labels. It rebuilds the same vendor, type and
        /// drug clauses as btnGenerate_Click. The drug-type choice only decides which of the two
        /// sums run, and the days filter is not part of these sums.
        /// </summary>
        private void GetTotal()
        {
            try
            {
                string strCondition = "";
                double BrandCost = 0;
                double GenericCost = 0;


                string strVendorID = "";
                // Uses the same comma-list flattening as btnGenerate_Click. For example, ",5,7,"
                // becomes "5,7".
                foreach (var item in NursingHomeID.Split(new[] { ',' }))
                {
                    try
                    {
                        if (item.Trim() == "")
                        {
                            continue;
                        }
                        if (strVendorID.Trim() == "")
                            strVendorID = item.Trim();
                        else
                            strVendorID = strVendorID + "," + item.Trim();
                    }
                    catch { }
                }
                if (strVendorID.Trim() != "")
                    strCondition = strCondition + " and vendorid in (" + strVendorID.Trim() + ") ";

                strCondition += " and [type] in ('Purchased','Returned')";

                if (DrugIdNDC.Trim() != "" && DrugIdNDC.Trim() != "0")
                {
                    strCondition = strCondition + " and drugid in (" + DrugIdNDC.Trim() + ") ";
                }
                DataTable dt = new DataTable();

                // Brand cost is computed unless "Generic" is selected.
                if (cmbDrugType.SelectedIndex != 2)
                {
                    // Sums qty times AcqCost divided by the drug's pkg_size, rounded to two
                    // places. It covers only rows with a positive AcqCost, within the date range,
                    // for drugs with generic_drug = 0.
                    dt = GARLADOR.BLL.DB.GetData("select round(sum(convert(money,isnull(abc.qtycredited,'0'))*  (convert(money,isnull(abc.AcqCost,'1'))/convert(money,isnull(dr.pkg_size,'0')))),2) from( select DrugID,(convert(money,isnull(QtyCredited,'0'))-convert(money,isnull(QtyDebited,'0'))) qtyCredited,AcqCost  from rx_inventoryupdate  where (convert(datetime,convert(varchar(20),purchasedate,101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')  and drugid in (select Recordid from rx_drug where isnull(generic_drug,0)=0) )  and convert(money,isnull(AcqCost,'0'))>0 " + strCondition + " )abc left join rx_drug dr on dr.recordID=abc.DrugID ");

                    // An aggregate without GROUP BY returns one row. When no rows match, its value
                    // is null, IsNumeric fails, and BrandCost stays 0 for the total.
                    if (dt.Rows.Count > 0)
                    {
                        if (ClsGeneral.IsNumeric(dt.Rows[0][0].ToString().Trim()))
                        {
                            BrandCost = Convert.ToDouble(dt.Rows[0][0].ToString().Trim());
                            lbl___BrandDrug.Text = "Brand Drug Cost : " + String.Format("{0:0.00}", BrandCost);
                        }
                    }
                    else
                        lbl___BrandDrug.Text = "Brand Drug Cost : 0.00";
                }
                else
                {
                    lbl___BrandDrug.Text = "Brand Drug Cost : 0.00";
                }

                // Generic cost is computed unless "Brand" is selected. With "All" or "OTC", both
                // sums run.
                if (cmbDrugType.SelectedIndex != 1)
                {
                    // Uses the same formula as the brand sum, limited to drugs with generic_drug =
                    // 1.
                    dt = GARLADOR.BLL.DB.GetData("select round(sum(convert(money,isnull(abc.qtycredited,'0'))*  (convert(money,isnull(abc.AcqCost,'1'))/convert(money,isnull(dr.pkg_size,'0')))),2) from( select DrugID,(convert(money,isnull(QtyCredited,'0'))-convert(money,isnull(QtyDebited,'0'))) qtyCredited,AcqCost  from rx_inventoryupdate  where (convert(datetime,convert(varchar(20),purchasedate,101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')  and drugid in (select Recordid from rx_drug where isnull(generic_drug,0)=1) )  and convert(money,isnull(AcqCost,'0'))>0 " + strCondition + " )abc left join rx_drug dr on dr.recordID=abc.DrugID ");

                    if (dt.Rows.Count > 0)
                    {
                        if (ClsGeneral.IsNumeric(dt.Rows[0][0].ToString().Trim()))
                        {
                            GenericCost = Convert.ToDouble(dt.Rows[0][0].ToString().Trim());
                            lbl___GenericDrug.Text = "Generic Drug Cost : " + String.Format("{0:0.00}", GenericCost);
                        }
                    }
                    else
                        lbl___GenericDrug.Text = "Generic Cost : 0.00";
                }
                else
                    lbl___GenericDrug.Text = "Generic Cost : 0.00";


                // The total is the sum of the two figures. For example, 120.50 brand plus 30.25
                // generic prints "Total Cost : 150.75".
                lblTotalCost.Text = "Total Cost : " + String.Format("{0:0.00}", BrandCost + GenericCost);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Cursor.Current = Cursors.Arrow;
                GARLADOR.BLL.Errorlog.WriteError("InventoryReport", "btnGenerate_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// To Export data
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export runs only when the result grid has rows. The shared helper writes the
                // grid under the given report name and reports progress on progressBar1.
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "Purchase_History_Drug_Wise", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Column Head Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is handed to the shared helper, and any error it throws is ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {
            }
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row and column index -1 are header clicks and are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // The row's InvType, VendorID and PurchaseDate (already MM/dd/yyyy text from the
                // report query) select the detail lines. The result includes every inventory line
                // of that type from that vendor on that day, not only the clicked drug. Qty shows
                // the debited amount for Returned rows and the credited amount otherwise.
                DataTable dt = GARLADOR.BLL.DB.GetData("select Row_number() over(order by dr.Drug_name) as 'SNo',dbo.formatndc(dr.Ndc_ProductID) NDC,dr.Drug_name as 'Drug',case dr.Unit_Of_Measure when 1201 then convert(varchar(20),cast(convert(money,dr.pkg_size) as int))  when 1200 then convert(varchar(20),cast(convert(money,dr.pkg_size) as int)) else convert(varchar(20),cast(convert(money,dr.pkg_size) as decimal(10,2))) end pkg, inv.InvoiceNo, case [type] when 'Returned' then inv.QtyDebited else inv.QtyCredited end  as 'Qty',inv.AcqCost, case isnull(wholesalerproductid,'') when '' then 'Manual' else 'Automatic' end as 'EntryType' from rx_inventoryupdate inv left outer join rx_drug dr on dr.Recordid=inv.drugid where [type]='" + dgvList.Rows[e.RowIndex].Cells["InvType"].Value.ToString().Trim() + "' and vendorid ='" + dgvList.Rows[e.RowIndex].Cells["VendorID"].Value.ToString().Trim() + "' and convert(datetime,convert(varchar(20),purchasedate,101))=convert(datetime,'" + dgvList.Rows[e.RowIndex].Cells["PurchaseDate"].Value.ToString().Trim() + "')");
                if (dt.Rows.Count > 0)
                {
                    // The table is assigned before the popup is shown through the shared
                    // background-popup helper.
                    BelmeRix.PopUp.InventoryReportDetail PopInventoryReportDetail = new PopUp.InventoryReportDetail();
                    ClsGeneral.MDIFormSetting(PopInventoryReportDetail);
                    PopInventoryReportDetail.Location = new Point(10, 300);
                    PopInventoryReportDetail.dt = dt;
                    ClsGeneral.BackGroundPopup(PopInventoryReportDetail);
                }
            }
        }

        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region Function

        private void GetNDCList()
        {
            try
            {
                // Nothing is loaded when no drug has been picked, so the list keeps its previous
                // content.
                if (DrugIdNDC != "")
                {
                    // Fills the hover list with the names of the picked drugs. Duplicate IDs in
                    // DrugIdNDC produce one row each because of distinct.
                    DataTable dt = GARLADOR.BLL.DB.GetData("select distinct Recordid,drug_name from rx_drug where recordid in (" + DrugIdNDC + ")");
                    lstDrug.DataSource = dt;
                    lstDrug.DisplayMember = "drug_name";
                    lstDrug.ValueMember = "Recordid";
                    lstDrug.BringToFront();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DrugDispenseReport", "GetListValue", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Shows or hides the drug search grid together with its two selection buttons. Showing the
        /// grid covers the result grid.
        /// </summary>
        private void showSearchControl(Boolean isShow)
        {
            btnSelectAll.Enabled = isShow;
            btnUnselectAll.Enabled = isShow;
            DGVSearch.Visible = isShow;
            ClsGeneral.EnabledButton(new Button[] { btnSelectAll, btnUnselectAll }, isShow);
        }
        /// <summary>
        /// txtDrug MouseHover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDrug_MouseHover(object sender, EventArgs e)
        {
            // Reloads the picked-drug names on every hover, then shows the list only if it has
            // items.
            GetNDCList();
            if (lstDrug.Items.Count > 0)
            {
                lstDrug.Visible = true;
                lstDrug.BringToFront();
                lstDrug.AutoSize = true;
            }
        }
        /// <summary>
        /// txtDrug MouseLeave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDrug_MouseLeave(object sender, EventArgs e)
        {
            lstDrug.Visible = false;
        }
        /// <summary>
        /// txtDrug TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDrug_TextChanged(object sender, EventArgs e)
        {

            try
            {
                // Clearing the box hides the search controls, although the query below still runs.
                if (txtDrug.Text == "")
                {
                    showSearchControl(false);
                }
                // The old search result is unbound before the new query, so a failed query leaves
                // an empty grid.
                if (DGVSearch.DataSource != null)
                    DGVSearch.DataSource = null;
                String name = txtDrug.Text.Trim();
                string val = "";
                int i = 1;
                string sqlCondition = "";
                // With commas, each non-empty term becomes a Drug_Name LIKE clause joined by
                // "and". The first term is a prefix match and later terms may match anywhere. For
                // example, "AMOX, 500" gives like 'AMOX%' and like '%500%'.
                if (name.Contains(","))
                {

                    foreach (var item in name.Split(System.Convert.ToChar(",")))
                    {
                        try
                        {
                            if (item.Trim() == "")
                            {
                                continue;
                            }
                            // i counts only non-empty terms, because empty ones skip the increment
                            // with continue.
                            if (i > 1)
                                val = "%";

                            if (!String.IsNullOrEmpty(item))
                            {
                                // Single quotes are doubled inside the LIKE literal.
                                if (sqlCondition.Trim() == "")
                                    sqlCondition = "(Drug_Name like '" + val + item.Trim().ToUpper().Replace("'", "''") + "%') ";
                                else
                                    sqlCondition = sqlCondition + "and (Drug_Name like '" + val + item.Trim().ToUpper().Replace("'", "''") + "%')";
                            }
                            i++;
                        }
                        catch { }
                    }

                }
                else
                {
                    // A single numeric term is matched as an NDC prefix, and any other single term
                    // as a drug-name prefix. txtDrug's CharacterCasing is Upper, and ToUpper here
                    // gives the same case.
                    if (ClsGeneral.IsNumeric(name.Trim()))
                        sqlCondition = "(NDC_ProductID like '" + val + name.Trim().ToUpper().Replace("'", "''") + "%') ";
                    else
                        sqlCondition = sqlCondition + "(Drug_Name like '" + name.Trim().ToUpper().Replace("'", "''") + "%')";

                }

                // Drugs with Active_Drug '2' are excluded. The numbering runs newest record first.
                DataTable dt = GARLADOR.BLL.DB.GetData("select row_number() over (order by  Recordid desc) as 'SNo',Recordid,Drug_Name as 'DrugName', dbo.formatndc(NDC_ProductID) NDC,Drug_AWP as AWP,Manufacturer from rx_drug where Active_Drug != '2'  and " + sqlCondition);
                if (dt.Rows.Count > 0)
                {
                    showSearchControl(true);
                    DGVSearch.DataSource = dt;
                    // The code below depends on the helper giving the grid a "Select" column,
                    // which the selection handlers also read and write.
                    ClsGeneral.DgvSetting(DGVSearch, true, "", "");
                    DGVSearch.Columns["Recordid"].Visible = false;
                    DGVSearch.Columns["SNo"].HeaderText = "";
                    DGVSearch.Columns["SNo"].Width = 20;
                    DGVSearch.Columns["Select"].HeaderText = "";
                    DGVSearch.Columns["Select"].Width = 30;
                    DGVSearch.Columns["DrugName"].Width = 250;
                    DGVSearch.Columns["NDC"].Width = 70;
                    DGVSearch.Columns["AWP"].Width = 80;
                    DGVSearch.Columns["Manufacturer"].Width = 150;
                }
                else
                {
                    showSearchControl(false);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DrugDispenseReport", "GetListValue", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void txtDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter moves the focus back to the From date.
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }
        private void btnResetDrug_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // An error while unbinding the list is ignored so the rest of the reset still
                // runs.
                lstDrug.DataSource = null;
            }
            catch
            {

            }
            // Clears the picked drugs, the search text and both grids, so the next report covers
            // all drugs.
            DrugIdNDC = "";
            txtDrug.Text = "";
            DGVSearch.DataSource = null;
            dgvList.DataSource = null;
            showSearchControl(false);
            Cursor.Current = Cursors.WaitCursor;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks every search row as selected and colors its select and SNo cells.
                foreach (DataGridViewRow r in DGVSearch.Rows)
                {
                    r.Cells["Select"].Value = true;
                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                // Appends the checked IDs to any existing selection. IDs picked earlier can appear
                // more than once, and SQL "in" lists accept duplicates.
                if (DrugIdNDC != "")
                    DrugIdNDC = DrugIdNDC + "," + ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                else
                    DrugIdNDC = ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("CustomLogs", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears every select cell and resets its color.
                foreach (DataGridViewRow r in DGVSearch.Rows)
                {
                    r.Cells["Select"].Value = false;
                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
                // Afterwards, the value returned for the grid's checked rows is appended to
                // DrugIdNDC, using the same join rule as Select All.
                if (DrugIdNDC != "")
                    DrugIdNDC = DrugIdNDC + "," + ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                else
                    DrugIdNDC = ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("CustomLogs", "btnUnselectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void DGVSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // A click anywhere on the row toggles its select value. A null value converts
                    // to false, so the first click checks the row.
                    DGVSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(DGVSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if ((bool)DGVSearch.Rows[e.RowIndex].Cells["select"].Value)
                    {
                        // When a selection already exists, all checked IDs in the current grid are
                        // appended. Otherwise only the clicked row's ID is used.
                        if (DrugIdNDC != "")
                            DrugIdNDC = DrugIdNDC + "," + ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                        else
                            DrugIdNDC = DGVSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                    }
                    else
                    {
                        // Unchecking rebuilds DrugIdNDC from this grid's checked rows only, so IDs
                        // picked in earlier searches are dropped.
                        DrugIdNDC = ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                    }
                    // Colors all rows again to match their select values.
                    ChangeRowColor();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("DrugDispenseReport", "DGVSearch_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void ChangeRowColor()
        {
            // Checked rows turn sky blue, and the others get the shared empty-row color.
            foreach (DataGridViewRow r in DGVSearch.Rows)
            {
                if (Convert.ToBoolean(r.Cells["select"].Value))
                {
                    r.DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else
                {
                    r.DefaultCellStyle.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
        }

        private void DGVSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is handed to the shared helper, and any error it throws is ignored.
                ClsGeneral.DgvSortingSetting(DGVSearch);
            }
            catch
            {
            }
        }
        #endregion

        # region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container when one was created, then lets the base
            // Form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.DGVSearch = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.ccbNursingHome = new GARLADOR.CheckedComboBox();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnResetDrug = new System.Windows.Forms.Button();
            this.lstDrug = new System.Windows.Forms.ListBox();
            this.txtDrug = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.lbl___GenericDrug = new System.Windows.Forms.Label();
            this.lbl___BrandDrug = new System.Windows.Forms.Label();
            this.cmbDrugType = new System.Windows.Forms.ComboBox();
            this.lblDrugType = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DGVSearch);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtDays);
            this.panel1.Controls.Add(this.ccbNursingHome);
            this.panel1.Controls.Add(this.btnUnselectAll);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnResetDrug);
            this.panel1.Controls.Add(this.lstDrug);
            this.panel1.Controls.Add(this.txtDrug);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblTotalCost);
            this.panel1.Controls.Add(this.lbl___GenericDrug);
            this.panel1.Controls.Add(this.lbl___BrandDrug);
            this.panel1.Controls.Add(this.cmbDrugType);
            this.panel1.Controls.Add(this.lblDrugType);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnGenerate);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dgvList);
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1422, 763);
            this.panel1.TabIndex = 0;
            // 
            // DGVSearch
            // 
            this.DGVSearch.BackgroundColor = System.Drawing.Color.White;
            this.DGVSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVSearch.Location = new System.Drawing.Point(0, 61);
            this.DGVSearch.Name = "DGVSearch";
            this.DGVSearch.Size = new System.Drawing.Size(1422, 667);
            this.DGVSearch.TabIndex = 767564954;
            this.DGVSearch.TabStop = false;
            this.DGVSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVSearch_CellClick);
            this.DGVSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DGVSearch_ColumnHeaderMouseClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(327, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 13);
            this.label5.TabIndex = 767564975;
            this.label5.Text = "Drug Not Used in Days";
            // 
            // txtDays
            // 
            this.txtDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDays.Location = new System.Drawing.Point(470, 35);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(41, 20);
            this.txtDays.TabIndex = 767564976;
            // 
            // ccbNursingHome
            // 
            this.ccbNursingHome.BackColor = System.Drawing.Color.Lavender;
            this.ccbNursingHome.CheckOnClick = true;
            this.ccbNursingHome.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbNursingHome.DropDownHeight = 1;
            this.ccbNursingHome.FormattingEnabled = true;
            this.ccbNursingHome.IntegralHeight = false;
            this.ccbNursingHome.Location = new System.Drawing.Point(583, 35);
            this.ccbNursingHome.Name = "ccbNursingHome";
            this.ccbNursingHome.Size = new System.Drawing.Size(337, 21);
            this.ccbNursingHome.TabIndex = 767564974;
            this.ccbNursingHome.ValueSeparator = ", ";
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(966, 3);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(73, 26);
            this.btnUnselectAll.TabIndex = 767564959;
            this.btnUnselectAll.Text = "&Unsel All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(885, 3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 26);
            this.btnSelectAll.TabIndex = 767564958;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnResetDrug
            // 
            this.btnResetDrug.Location = new System.Drawing.Point(797, 3);
            this.btnResetDrug.Name = "btnResetDrug";
            this.btnResetDrug.Size = new System.Drawing.Size(82, 26);
            this.btnResetDrug.TabIndex = 767564957;
            this.btnResetDrug.Text = "Reset &Drug";
            this.btnResetDrug.UseVisualStyleBackColor = true;
            this.btnResetDrug.Click += new System.EventHandler(this.btnResetDrug_Click);
            // 
            // lstDrug
            // 
            this.lstDrug.BackColor = System.Drawing.Color.Silver;
            this.lstDrug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstDrug.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstDrug.ForeColor = System.Drawing.Color.Black;
            this.lstDrug.FormattingEnabled = true;
            this.lstDrug.HorizontalScrollbar = true;
            this.lstDrug.ItemHeight = 14;
            this.lstDrug.Location = new System.Drawing.Point(458, 21);
            this.lstDrug.Name = "lstDrug";
            this.lstDrug.Size = new System.Drawing.Size(325, 2);
            this.lstDrug.TabIndex = 767564956;
            this.lstDrug.Visible = false;
            // 
            // txtDrug
            // 
            this.txtDrug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrug.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDrug.Location = new System.Drawing.Point(457, 4);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Size = new System.Drawing.Size(324, 20);
            this.txtDrug.TabIndex = 767564955;
            this.txtDrug.TextChanged += new System.EventHandler(this.txtDrug_TextChanged);
            this.txtDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDrug.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrug_KeyPress);
            this.txtDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtDrug.MouseLeave += new System.EventHandler(this.txtDrug_MouseLeave);
            this.txtDrug.MouseHover += new System.EventHandler(this.txtDrug_MouseHover);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(383, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 14);
            this.label6.TabIndex = 767564952;
            this.label6.Text = "Drug /NDC";
            // 
            // lblTotalCost
            // 
            this.lblTotalCost.AutoSize = true;
            this.lblTotalCost.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalCost.Location = new System.Drawing.Point(1045, 740);
            this.lblTotalCost.Name = "lblTotalCost";
            this.lblTotalCost.Size = new System.Drawing.Size(89, 16);
            this.lblTotalCost.TabIndex = 767564950;
            this.lblTotalCost.Text = "Total Cost : ";
            // 
            // lbl___GenericDrug
            // 
            this.lbl___GenericDrug.AutoSize = true;
            this.lbl___GenericDrug.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___GenericDrug.Location = new System.Drawing.Point(660, 740);
            this.lbl___GenericDrug.Name = "lbl___GenericDrug";
            this.lbl___GenericDrug.Size = new System.Drawing.Size(150, 16);
            this.lbl___GenericDrug.TabIndex = 767564949;
            this.lbl___GenericDrug.Text = "Generic Drug Cost : ";
            // 
            // lbl___BrandDrug
            // 
            this.lbl___BrandDrug.AutoSize = true;
            this.lbl___BrandDrug.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___BrandDrug.Location = new System.Drawing.Point(289, 740);
            this.lbl___BrandDrug.Name = "lbl___BrandDrug";
            this.lbl___BrandDrug.Size = new System.Drawing.Size(136, 16);
            this.lbl___BrandDrug.TabIndex = 767564948;
            this.lbl___BrandDrug.Text = "Brand Drug Cost : ";
            // 
            // cmbDrugType
            // 
            this.cmbDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugType.FormattingEnabled = true;
            this.cmbDrugType.Items.AddRange(new object[] {
            "All",
            "Brand",
            "Generic",
            "OTC"});
            this.cmbDrugType.Location = new System.Drawing.Point(1021, 35);
            this.cmbDrugType.Name = "cmbDrugType";
            this.cmbDrugType.Size = new System.Drawing.Size(141, 21);
            this.cmbDrugType.TabIndex = 767564947;
            this.cmbDrugType.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.cmbDrugType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDrugType.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugType.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDrugType
            // 
            this.lblDrugType.AutoSize = true;
            this.lblDrugType.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblDrugType.Location = new System.Drawing.Point(935, 37);
            this.lblDrugType.Name = "lblDrugType";
            this.lblDrugType.Size = new System.Drawing.Size(78, 16);
            this.lblDrugType.TabIndex = 767564946;
            this.lblDrugType.Text = "Drug Type";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1160, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(253, 12);
            this.progressBar1.TabIndex = 767564944;
            this.progressBar1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1305, 34);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1244, 34);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(59, 23);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "E&xport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(1167, 34);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 23);
            this.btnGenerate.TabIndex = 9;
            this.btnGenerate.Text = "Ge&nerate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(519, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Vendor";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(200, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(232, 35);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(89, 20);
            this.dtpTo.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(61, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(108, 35);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(89, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Drug Wise Purchase History";
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(0, 61);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1422, 667);
            this.dgvList.TabIndex = 12;
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // DrugPurchaseHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "DrugPurchaseHistory";
            this.Text = "InventoryReport";
            this.Load += new System.EventHandler(this.InventoryReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
