/*
 * Builds a read-only inventory report of drugs purchased or returned in the last 150 days,
 * optionally narrowed to vendors that have no recent fills, and shows it in a grid with brand,
 * generic and total cost figures. The constructor checks a user right before building the
 * controls, and the Load handler fills the checked vendor list and wires its events. Ticking
 * vendors keeps the comma-wrapped string NursingHomeID up to date. btnGenerate_Click turns that
 * string, the drug-type index and the days box into SQL filters, binds the result and then calls
 * GetTotal. GetTotal rebuilds the vendor filter from the same string for its cost sums. Export
 * hands the bound grid to a shared export routine.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Data.SqlClient;
using GARLADOR;
using System.Diagnostics;

namespace BelmeRix.Inventory
{
    public class InventoryCleanupReport : System.Windows.Forms.Form
    {
        #region ""
        /// <summary>
        /// Holds the result of the most recent name lookup in obj_KeyDown_Enter and
        /// obj_KeyDown_Leave; each call overwrites it.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        #endregion

        #region "Public Variables"
        /// <summary>
        /// Rights string read in CheckUserRights; only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";
        #endregion

        #region "Private Variables"
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblDrugType;
        private System.Windows.Forms.ComboBox cmbDrugType;
        private System.Windows.Forms.Label lbl___BrandDrug;
        private System.Windows.Forms.Label lbl___GenericDrug;
        private System.Windows.Forms.Label lblTotalCost;
        private GARLADOR.CheckedComboBox ccbNursingHome;
        private Label label5;
        private TextBox txtDays;
        /// <summary>
        /// Checked vendor RecordIDs wrapped in commas, for example ",4,7,", so a single ID can be
        /// removed by replacing ",id," without touching its neighbours.
        /// </summary>
        private string NursingHomeID = "";
        /// <summary>
        /// When this is neither blank nor "0", GetTotal adds it as a drugid IN list to its filter;
        /// btnGenerate_Click does not read it.
        /// </summary>
        private string DrugIdNDC = "";
        #endregion

        System.ComponentModel.IContainer components = null;
        public InventoryCleanupReport()
        {
            try
            {
                // The rights result is kept in Tag. On false the form is closed before
                // InitializeComponent runs, so no controls exist on that path.
                this.Tag = CheckUserRights();
                if (((bool)(this.Tag)) == false)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception oex)
            {
                Validation.v.ErrorMsgBox(oex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryCleanupReport", "InventoryCleanupReport", oex.Message, oex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        #region "UserDefineFunction"
        /// <summary>
        /// for checking user Rights
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            try
            {
                // The right is looked up by the code "497"; any answer other than the two accepted
                // strings refuses access.
                Flag = ClsGeneral.GetUserRights("497");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                    {
                        // ReadOnly still opens the form but disables the whole form, so no control
                        // inside it can be used.
                        this.Enabled = false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryCleanupReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // A failure during the rights lookup counts as no access, so the constructor
                // closes the form.
                return false;
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto a button gives it the
        /// same look as pointing at it.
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
            // Restores the button look from its current Enabled state rather than forcing it on,
            // so a disabled button stays shown as disabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void obj_KeyDown_Enter(System.Object sender, System.EventArgs e)
        {
            // Searches the whole control tree by the sender's name and highlights the first match;
            // if nothing is found, nothing changes.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(System.Object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void GetNursingHome()
        {
            try
            {
                // Unchecks every vendor and empties NursingHomeID. The reset happens inside the
                // loop, so with no items in the list NursingHomeID keeps its old value.
                for (int i = 0; i < ccbNursingHome.Items.Count; i++)
                {
                    ccbNursingHome.SetItemChecked(i, false);
                    NursingHomeID = "";
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("CustomLog", "GetInsPlanCode", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void ccbNursinghome_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Runs before the check state changes, so e.NewValue is the state the item is about to
            // take.
            CCBoxItem oitem = ccbNursingHome.Items[e.Index] as CCBoxItem;

            if (e.NewValue.ToString() == "Checked")
            {
                // The first ID gets a leading comma as well as a trailing one. Checking 4 and then
                // 7 gives "" -> ",4," -> ",4,7,".
                if (NursingHomeID.ToString() == "")
                {
                    NursingHomeID = NursingHomeID + "," + oitem.Value.ToString() + ",";
                }
                else
                {
                    NursingHomeID = NursingHomeID + oitem.Value.ToString() + ",";
                }
            }
            else
            {
                // Unchecking 4 turns ",4,7," into ",7,". The outer commas keep 4 from matching
                // inside an ID such as 14 or 40.
                NursingHomeID = NursingHomeID.Replace("," + oitem.Value.ToString() + ",", ",");
            }
        }
        #endregion

        private void InventoryReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is "All", so by default no drug-type filter is applied.
                cmbDrugType.SelectedIndex = 0;
                lbl___BrandDrug.Text = "";
                lbl___GenericDrug.Text = "";
                lblTotalCost.Text = "";
                // The vendor items are added before ItemCheck is wired below, so filling the list
                // cannot change NursingHomeID.
                FillCmbVendor();
                ccbNursingHome.Enter += new EventHandler(this.obj_KeyDown_Enter);
                ccbNursingHome.Leave += new EventHandler(this.obj_KeyDown_Leave);
                ccbNursingHome.ItemCheck += new ItemCheckEventHandler(ccbNursinghome_ItemCheck);
                btnGenerate.Focus();
                btnGenerate.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryReport", "InventoryReport_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void txtDrugNameInc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDays.Focus();
                txtDays.Select();
            }
        }

        private void FillCmbVendor()
        {
            DataTable dtVendor;
            DataRow drRow;
            try
            {
                // Only vendors whose status is 1 are listed, sorted by name; a null status counts
                // as 0 and is left out.
                dtVendor = GARLADOR.BLL.DB.GetData("select RecordID,VendorName from rx_vendor where isnull(status,0)=1 order by vendorname");
                // With no active vendors the list stays empty and the display settings below are
                // not applied.
                if (dtVendor.Rows.Count > 0)
                {
                    for (int i = 0; i < dtVendor.Rows.Count; i++)
                    {
                        // Each item shows VendorName and carries RecordID as an int; that value is
                        // what ccbNursinghome_ItemCheck writes into NursingHomeID.
                        CCBoxItem oitem = new CCBoxItem((dtVendor.Rows[i]["VendorName"].ToString()), Convert.ToInt32(dtVendor.Rows[i]["RecordID"].ToString()));
                        ccbNursingHome.Items.Add(oitem);
                    }
                    ccbNursingHome.MaxDropDownItems = 10;
                    ccbNursingHome.DisplayMember = "VendorName";
                    ccbNursingHome.ValueMember = "RecordID";
                    ccbNursingHome.ValueSeparator = ", ";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryReport", "FillCmbVendor", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string whereClause = "";
                string NursingHomeIdList = "";
                // Turns ",4,7," into "4,7" by dropping the empty pieces from the leading and
                // trailing commas; with nothing checked the vendor filter is left out and every
                // vendor is included.
                foreach (string c in NursingHomeID.Split(','))
                {
                    try
                    {
                        if (c.Trim() == "")
                        {
                            continue;
                        }

                        if (NursingHomeIdList.Trim() == "")
                            NursingHomeIdList = c.Trim();
                        else
                            NursingHomeIdList = NursingHomeIdList + "," + c.Trim();
                    }
                    catch
                    {

                    }
                }
                if (NursingHomeIdList.Trim() != "")
                    whereClause = whereClause + " and vendorid in (" + NursingHomeIdList.Trim() + ") ";

                // Always limits rows to the Purchased and Returned movement types, with or without
                // a vendor filter.
                whereClause += " and [type] in ('Purchased','Returned')";

                string drugType = "";
                // Index 1 (Brand) keeps active drugs whose generic_drug is 0, index 2 (Generic)
                // keeps those whose generic_drug is 1, and index 3 (the OTC entry) keeps active
                // drugs whose Drug_Type is 2; index 0 adds nothing.
                if (cmbDrugType.SelectedIndex == 1)
                {
                    drugType = " and drugid in (select Recordid from rx_drug where isnull(Active_Drug,0)=1 and isnull(generic_drug,0)=0) ";
                }
                else if (cmbDrugType.SelectedIndex == 2)
                {
                    drugType = " and drugid in (select Recordid from rx_drug where isnull(Active_Drug,0)=1 and isnull(generic_drug,0)=1 ) ";
                }
                else if (cmbDrugType.SelectedIndex == 3)
                {
                    drugType = " and drugid in (select Recordid from rx_drug where isnull(Active_Drug,0)=1 and isnull(Drug_Type,0)=2 ) ";
                }

                string DaysNotUsed = "";
                // Blank, non-numeric, zero or negative input leaves the days filter out, so every
                // drug in the window is listed.
                if(ClsGeneral.IsNumeric(txtDays.Text.Trim()))
                {
                    double days = Convert.ToDouble(txtDays.Text.Trim());
                    if ( days > 0 )
                    {
                        // For 30 days this drops every drug that has a fill with one of the listed
                        // rxstatus values on or after the date 30 days before today. Both sides
                        // are cut to the date only, and InvariantCulture keeps a value such as 2.5
                        // written with a point.
                        DaysNotUsed = " and drugid not in (select distinct DrugID from Rx_process where convert(datetime,convert(varchar(20),Fill_Date,101)) >=convert(datetime,convert(varchar(20),DATEADD(DD,-" + days.ToString(CultureInfo.InvariantCulture) + ",getdate()),101)) and rxstatus in (1,3,5,8,9,10,4,7,13))";
                    }
                }

                // The innermost query takes inventory rows from the last 150 days of
                // GlobalVariables.CurrentDate, compared by date only, with Qty = QtyCredited −
                // QtyDebited and EntryType '1' when wholesalerproductid is set. The middle level
                // joins drug and vendor names, shows pkg_size as 1 when it is null or zero, maps
                // EntryType 1 to Auto and anything else to Manual, and computes COST = Qty ×
                // AcqCost / pkg_size (10 × 50 / 100 = 5.00). The outer level numbers the rows by
                // drug name, adds LastUsed as the Fill_Date of the highest-RecordID matching fill,
                // and drops rows whose drug join found nothing.
                string strQuery = "select row_number() over(order by abcd.drug) as 'SNo',DrugID,Drug,NDC,DrugType,VendorName,InvType,PurchaseDate,(select top 1 Fill_Date from RX_Process where RX_Process.DrugID=abcd.DrugID and RX_Process.rxstatus in (1,3,5,8,9,10,4,7,13) order by RecordID desc) LastUsed,CAST(convert(money,pkg_size) as decimal(10,2)) Pkg,CAST(convert(money,AcqCost) as decimal(10,2)) AcqCost,CAST(convert(money,Qty) as decimal(10,2)) Qty,CAST(convert(money,COST) as decimal(10,2)) COST,EntryType from ( select dr.RecordID DrugID,dr.Drug_Name Drug,dbo.formatndc(dr.NDC_ProductID) NDC,case isnull(generic_drug,0) when 0 then 'Brand' else 'Generic' end as 'DrugType', vn.VendorName,InvType,PurchaseDate, case convert(money,isnull(pkg_size,'1')) when 0 then '1' else isnull(pkg_size,'1') end pkg_size, AcqCost,Qty, convert(money,Qty)*(convert(money,isnull(AcqCost,'1'))/convert(money,isnull(pkg_size,'1'))) 'COST', case isnull(EntryType,0) when 1 then 'Auto' else 'Manual' end as EntryType    from (  select DrugID,VendorID,[type] InvType,convert(varchar(20),purchasedate,101) PurchaseDate,  AcqCost, (convert(money,isnull(QtyCredited,'0'))-convert(money,isnull(QtyDebited,'0'))) Qty, case isnull(wholesalerproductid,'') when '' then '0' else '1' end as 'EntryType'  from rx_inventoryupdate where (convert(datetime,convert(varchar(20),purchasedate,101)) between convert(datetime,'" + GlobalData.GlobalVariables.CurrentDate.AddDays(-150).ToString("MM/dd/yyyy") + "')  and convert(datetime,'" + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "')  )  " + drugType + whereClause + " )pqr left outer join rx_drug dr on dr.RecordID=pqr.drugID  left outer join RX_Vendor vn on vn.RecordID=pqr.VendorID   )abcd  where isnull(drugid,0)!=0 " + DaysNotUsed + "";
                DataTable dtData = GARLADOR.BLL.DB.GetData(strQuery);
                if (dtData.Rows.Count > 0)
                {
                    dgvList.DataSource = dtData;
                    // The column names passed here must match the aliases in strQuery; a renamed
                    // alias makes the Columns lookups below throw.
                    ClsGeneral.DgvSetting(dgvList, false, "Pkg,AcqCost,COST,Qty", "SNo,EntryType");
                    dgvList.Columns["DrugID"].Visible = false;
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
                    dgvList.Columns["LastUsed"].Width = 75;
                    dgvList.Columns["Pkg"].Width = 60;
                    dgvList.Columns["AcqCost"].Width = 60;
                    dgvList.Columns["Qty"].Width = 60;
                    dgvList.Columns["COST"].Width = 80;
                    // Shows two to four decimals; because COST arrives as decimal(10,2), 5 is
                    // shown as "5.00".
                    dgvList.Columns["COST"].DefaultCellStyle.Format = "0.00##"; 
                    dgvList.Columns["COST"].HeaderText = "Total_Cost";
                    dgvList.Columns["EntryType"].Width = 70;
                    // Totals are only refreshed when rows were found; the else branch clears the
                    // labels instead.
                    GetTotal();
                }
                else
                {
                    lbl___BrandDrug.Text = "";
                    lbl___GenericDrug.Text = "";
                    lblTotalCost.Text = "";
                    Validation.v.MsgBox("No Record Found.");
                    // Unbinding the grid leaves it with no rows, so Export then reports that no
                    // record was found.
                    dgvList.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                GARLADOR.BLL.Errorlog.WriteError("InventoryReport", "btnGenerate_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on success and on failure alike, so the wait cursor never stays after a
                // click.
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }

        private void GetTotal()
        {
            try
            {
                string whereClause = "";
                double BrandCost = 0;
                double GenericCost = 0;
                string NursingHomeIdList = "";
                // Rebuilds the same "4,7" list from NursingHomeID as btnGenerate_Click, so both
                // use the vendors ticked at the moment of the call.
                foreach (string c in NursingHomeID.Split(','))
                {
                    try
                    {
                        if (c.Trim() == "")
                        {
                            continue;
                        }

                        if (NursingHomeIdList.Trim() == "")
                            NursingHomeIdList = c.Trim();
                        else
                            NursingHomeIdList = NursingHomeIdList + "," + c.Trim();
                    }
                    catch
                    {

                    }
                }
                if (NursingHomeIdList.Trim() != "")
                    whereClause = whereClause + " and vendorid in (" + NursingHomeIdList.Trim() + ") ";

                whereClause += " and [type] in ('Purchased','Returned')";

                if (DrugIdNDC.Trim() != "" && DrugIdNDC.Trim() != "0")
                {
                    whereClause = whereClause + " and drugid in (" + DrugIdNDC.Trim() + ") ";
                }

                DataTable dt = new DataTable();
                // The brand sum is skipped only for Generic (index 2) and the generic sum only for
                // Brand (index 1). "All" and the OTC entry run both sums without narrowing to OTC.
                if (cmbDrugType.SelectedIndex != 2)
                {
                    // Sums (QtyCredited − QtyDebited) × AcqCost / pkg_size over brand drugs in the
                    // same 150-day window, counting only rows whose AcqCost is above 0, and rounds
                    // the result to 2 places in SQL.
                    string strQueryB = "select round(sum(convert(money,isnull(abc.qtycredited,'0'))*  (convert(money,isnull(abc.AcqCost,'1'))/convert(money,isnull(dr.pkg_size,'0')))),2) from( select DrugID,(convert(money,isnull(QtyCredited,'0'))-convert(money,isnull(QtyDebited,'0'))) qtyCredited,AcqCost  from rx_inventoryupdate  where (convert(datetime,convert(varchar(20),purchasedate,101)) between convert(datetime,'" + GlobalData.GlobalVariables.CurrentDate.AddDays(-150).ToString("MM/dd/yyyy") + "') and convert(datetime,'" + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "')  and drugid in (select Recordid from rx_drug where isnull(generic_drug,0)=0) )  and convert(money,isnull(AcqCost,'0'))>0 " + whereClause + " )abc left join rx_drug dr on dr.recordID=abc.DrugID ";
                    dt = GARLADOR.BLL.DB.GetData(strQueryB);
                    if (dt.Rows.Count > 0)
                    {
                        // If the sum is not numeric, for example NULL when no rows matched,
                        // BrandCost stays 0 and the label is left with its earlier text.
                        if (ClsGeneral.IsNumeric(dt.Rows[0][0].ToString().Trim()))
                        {
                            BrandCost = Convert.ToDouble(dt.Rows[0][0].ToString().Trim());
                            lbl___BrandDrug.Text = "Brand Drug Cost : " + string.Format("{0:0.00}", BrandCost);
                        }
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
                    // Same sum as the brand query, with generic_drug = 1 selecting generic drugs
                    // instead.
                    string strQueryG = "select round(sum(convert(money,isnull(abc.qtycredited,'0'))*  (convert(money,isnull(abc.AcqCost,'1'))/convert(money,isnull(dr.pkg_size,'0')))),2) from( select DrugID,(convert(money,isnull(QtyCredited,'0'))-convert(money,isnull(QtyDebited,'0'))) qtyCredited,AcqCost  from rx_inventoryupdate  where (convert(datetime,convert(varchar(20),purchasedate,101)) between convert(datetime,'" + GlobalData.GlobalVariables.CurrentDate.AddDays(-150).ToString("MM/dd/yyyy") + "') and convert(datetime,'" + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "')  and drugid in (select Recordid from rx_drug where isnull(generic_drug,0)=1) )  and convert(money,isnull(AcqCost,'0'))>0 " + whereClause + " )abc left join rx_drug dr on dr.recordID=abc.DrugID ";
                    dt = GARLADOR.BLL.DB.GetData(strQueryG);
                    if (dt.Rows.Count > 0)
                    {
                        if (ClsGeneral.IsNumeric(dt.Rows[0][0].ToString().Trim()))
                        {
                            GenericCost = Convert.ToDouble(dt.Rows[0][0].ToString().Trim());
                            lbl___GenericDrug.Text = "Generic Drug Cost : " + string.Format("{0:0.00}", GenericCost);
                        }
                    }
                    else
                        lbl___GenericDrug.Text = "Generic Cost : 0.00";
                }
                else
                    lbl___GenericDrug.Text = "Generic Cost : 0.00";

                // Adds the two parsed sums: 120.5 and 30.25 give "Total Cost : 150.75". A sum that
                // was skipped or not numeric counts as 0.
                lblTotalCost.Text = "Total Cost : " + string.Format("{0:0.00}", (BrandCost+GenericCost));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                GARLADOR.BLL.Errorlog.WriteError("InventoryReport", "btnGenerate_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Export needs at least one grid row; the grid, the export name and the progress
                // bar go to the shared exporter.
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "Purchase_History_Drug_Wise", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any error while re-sorting is ignored, so a header click can never show an error
                // dialog.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {
            }
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region "Windows Form Designer generated code"

        // Form overrides dispose to clean up the component list.

        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose, not on finalization,
            // before the base form releases its own resources.
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer

        // NOTE: The following procedure is required by the Windows Form Designer

        // It can be modified using the Windows Form Designer.  

        // Do not modify it using the code editor.

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.ccbNursingHome = new GARLADOR.CheckedComboBox();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.lbl___GenericDrug = new System.Windows.Forms.Label();
            this.lbl___BrandDrug = new System.Windows.Forms.Label();
            this.cmbDrugType = new System.Windows.Forms.ComboBox();
            this.lblDrugType = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtDays);
            this.panel1.Controls.Add(this.ccbNursingHome);
            this.panel1.Controls.Add(this.lblTotalCost);
            this.panel1.Controls.Add(this.lbl___GenericDrug);
            this.panel1.Controls.Add(this.lbl___BrandDrug);
            this.panel1.Controls.Add(this.cmbDrugType);
            this.panel1.Controls.Add(this.lblDrugType);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.dgvList);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnGenerate);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1422, 763);
            this.panel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(194, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 13);
            this.label5.TabIndex = 767564975;
            this.label5.Text = "Drug Not Used in Days";
            // 
            // txtDays
            // 
            this.txtDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDays.Location = new System.Drawing.Point(337, 35);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(41, 20);
            this.txtDays.TabIndex = 767564976;
            this.txtDays.Text = "150";
            this.txtDays.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDays.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // ccbNursingHome
            // 
            this.ccbNursingHome.BackColor = System.Drawing.Color.Lavender;
            this.ccbNursingHome.CheckOnClick = true;
            this.ccbNursingHome.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbNursingHome.DropDownHeight = 1;
            this.ccbNursingHome.FormattingEnabled = true;
            this.ccbNursingHome.IntegralHeight = false;
            this.ccbNursingHome.Location = new System.Drawing.Point(450, 35);
            this.ccbNursingHome.Name = "ccbNursingHome";
            this.ccbNursingHome.Size = new System.Drawing.Size(337, 21);
            this.ccbNursingHome.TabIndex = 767564974;
            this.ccbNursingHome.ValueSeparator = ", ";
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
            this.cmbDrugType.Items.AddRange(new object[] { "All", "Brand", "Generic", "OTC" });
            this.cmbDrugType.Location = new System.Drawing.Point(888, 35);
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
            this.lblDrugType.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugType.Location = new System.Drawing.Point(802, 37);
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
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(0, 61);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1422, 667);
            this.dgvList.TabIndex = 12;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1172, 34);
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
            this.btnExport.Location = new System.Drawing.Point(1111, 34);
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
            this.btnGenerate.Location = new System.Drawing.Point(1034, 34);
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
            this.label4.Location = new System.Drawing.Point(386, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "Vendor";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(189, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Inventory Cleanup Report";
            // 
            // InventoryCleanupReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "InventoryCleanupReport";
            this.Text = "InventoryReport";
            this.Load += new System.EventHandler(this.InventoryReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
