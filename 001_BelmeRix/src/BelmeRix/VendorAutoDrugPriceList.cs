/*
 * A Windows Forms screen that lists stored vendor drug price rows, one line per day and updated
 * flag, filtered either by a chosen drug or by a date range; double-clicking a line opens a detail
 * screen inside the parent form. The same class holds the import chain. GetVendorDrugPriceData
 * pulls price rows from a web service for each enabled vendor setting. SaveAutoDrugPriceData
 * stores each row in sup_vendordrugpricedetail with the matched local item's old prices and
 * updated set to 0. UpdateDrugPriceAutomatic then pushes every row still at updated 0 into rx_drug
 * and pos_oneclickitem, and DrugAWPPriceHistory records each AWP change. The updated flag and
 * rx_countrx.AutoDrugPriceDate are the shared state, so saving must come before applying.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix
{
    public partial class VendorAutoDrugPriceList : Form
    {
        #region Loading COntrol
      
        /// <summary>
        /// Web service client, created on first use inside GetVendorDrugPriceData and then reused
        /// for every later settings row and call.
        /// </summary>
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORWebRef = null;
        private DataGridView dgvInvoice;
        private Button btnClose;
        private Label label1;
        private Panel panel1;
        private LinkLabel lnklblTotalRx;
        private Button btnGetData;
        private Date DtpToDate;
        private Date DtpFromDate;
        private Label lblToDate;
        private Label lblFromDate;
        
        /// <summary>
        /// When the caller sets this before the form loads, VendorAutoDrugPriceList_Load pre-fills
        /// the drug box from GlobalVariables.DrugRID_2 and GlobalVariables.Drug_Name.
        /// </summary>
        public bool fromRx = false;
        private System.ComponentModel.IContainer components = null;

        public VendorAutoDrugPriceList()
        {
            string stract = ClsGeneral.GetUserRights("303");
            Tag = true;
            this.InitializeComponent();
        }

        #endregion Loading COntrol

        /// <summary>
        /// Standard designer dispose; it releases the components container only on an explicit
        /// dispose, then defers to the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Get Transaction Data Button Click and Method Body

        /// <summary>
        /// Get Data For Grid on Button Click
        ///  
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {

            // Reloads the grid with whatever drug or date filter is currently set.
            GetDrugPriceData();
        }

        /// <summary>
        /// Method Body 
        /// 
        /// </summary>
        private void GetDrugPriceData()
        {
            try
            {
                // The wait cursor is restored in the finally block, so it resets on success, on an
                // empty result and on an exception alike.
                Cursor = Cursors.WaitCursor;
                var stractquery = "";

                // A drug counts as chosen only when the box has text and its Tag holds a record id
                // that is neither empty nor "0"; in that case the date range is ignored and rows
                // are matched on the drug's NDC with dashes removed.
                if (txtDrugName.TextBox1.Text.Trim() != "" && txtDrugName.Tag.ToString().Trim() != "" && txtDrugName.Tag.ToString().Trim() != "0")
                {
                    // Style 101 turns CreatedDate into MM/dd/yyyy text, so all rows of one day
                    // that share an updated flag collapse into one grid line; five such rows show
                    // "Total Drug - 5". The ORDER BY turns that text back into a datetime so days
                    // sort by calendar order rather than as strings.
                    stractquery = " select  convert(varchar(20),CreatedDate,101) as 'PriceDate',case isnull(updated,0) when 0 then 'N' else 'Y' end as 'updated',  'Total Drug - ' + convert(varchar(20),count(convert(varchar(20),CreatedDate,101))) as 'TotalDrug'  from sup_vendordrugpricedetail  where ndc in (select replace(ndc_productid,'-','') from rx_drug where recordid =" + txtDrugName.Tag.ToString().Trim() + ") group by convert(varchar(20),CreatedDate,101),updated  order by convert(datetime,convert(varchar(20),CreatedDate,101)) desc";
                }
                else
                {
                    // Both sides of the BETWEEN are cut to whole days, so rows from any time on
                    // the To date are still counted. The pickers are formatted as MM/dd/yyyy to
                    // match style 101.
                    stractquery = " select  convert(varchar(20),CreatedDate,101) as 'PriceDate',case isnull(updated,0) when 0 then 'N' else 'Y' end as 'updated',  'Total Drug - ' + convert(varchar(20),count(convert(varchar(20),CreatedDate,101))) as 'TotalDrug'  from sup_vendordrugpricedetail  where convert(datetime, convert(varchar(20),sup_vendordrugpricedetail.CreatedDate,101)) between convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "') group by convert(varchar(20),CreatedDate,101),updated  order by convert(datetime,convert(varchar(20),CreatedDate,101)) desc";
                }

                DataTable dt = GARLADOR.BLL.DB.GetData(stractquery);
                // With no rows the grid is cleared rather than left showing the previous result,
                // and a message is shown.
                if (dt.Rows.Count > 0)
                {
                    dgvInvoice.DataSource = dt;
                    dgvWidth();
                    btnClose.Focus();
                    btnClose.Select();
                }
                else
                {
                    dgvInvoice.DataSource = null;
                    GARLADOR.Validation.v.MsgBox("No Record Found.");
                    btnClose.Focus();
                    btnClose.Select();
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                // Errors are logged with the pharmacy, folder, version and machine from
                // GlobalVariables and are also shown to the user.
                Errorlog.WriteError("VendorAutoDrugPriceList", "GetDrugPriceData", ex.Message,
                ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        #endregion Get Transaction Data Button Click and Method Body

        #region DataGridView Width

        /// <summary>
        ///  DataGridView Width
        /// Body
        /// </summary>
        private void dgvWidth()
        {
            try
            {
                // Widths are set by the column aliases that both queries in GetDrugPriceData
                // produce. If an alias changes there, the lookup throws and this catch logs it.
                if (dgvInvoice.Rows.Count > 0)
                {
                    ClsGeneral.DgvSetting(dgvInvoice, false, "", "Updated");


                    // Added height of and column width ...
                    dgvInvoice.ColumnHeadersHeight = 30;
                    dgvInvoice.Columns["PriceDate"].Width = 150;
                    dgvInvoice.Columns["Updated"].Width = 100;
                    dgvInvoice.Columns["TotalDrug"].Width = 200;
                    
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "dgvWidth", ex.Message,
                ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }

        }

        #endregion DataGridView Width

        /// <summary>
        /// Cell Double Click  and Method Body
        ///  
        /// </summary>
        #region Cell Double Click 

        private void dgvInvoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Double-clicking a header gives RowIndex -1. The return sits inside the try, so
                // the finally still resets the cursor.
                if (e.RowIndex < 0) return;
                if (dgvInvoice.Rows.Count > 0)
                {
                    // Detail screen that receives the clicked day, the updated flag and, when a
                    // drug is chosen, that drug's id and upper-cased name.
                    BelmeRix.Inventory.AutoVendorDrugPriceUpdate arm = new BelmeRix.Inventory.AutoVendorDrugPriceUpdate();

                    string stractupdate = dgvInvoice.Rows[e.RowIndex].Cells["Updated"].Value.ToString().Trim();
                    string stractdate = dgvInvoice.Rows[e.RowIndex].Cells["PriceDate"].Value.ToString().Trim();
                    
                    // Uses the same drug-chosen test as GetDrugPriceData, so the detail screen
                    // applies the same filter the list used.
                    if (txtDrugName.TextBox1.Text.Trim() != "" && txtDrugName.Tag.ToString().Trim() != "" && txtDrugName.Tag.ToString().Trim() != "0")
                    {
                        arm.DrugID = txtDrugName.Tag.ToString().Trim();
                        arm.DrugName = txtDrugName.TextBox1.Text.ToUpper().Trim();
                    }
                    else
                    {
                        // An empty DrugID tells the detail screen to show every drug for the date.
                        arm.DrugID = "";
                    }
                    if (stractdate.Trim() != "")
                    {
                        arm.CreatedDate = stractdate;
                        // Turns the 'N'/'Y' produced by the list query's CASE back into "0"/"1".
                        // Any other text gives an empty IsUpdated.
                        if (stractupdate.ToLower().Trim() == "n")
                        {
                            arm.IsUpdated = "0";
                        }
                        else if (stractupdate.ToLower().Trim() == "y")
                        {
                            arm.IsUpdated = "1";
                        }
                        else
                        {
                            arm.IsUpdated = "";
                        }
                        // The global flag is cleared before the parent form's LoadForm receives
                        // the screen. If the parent is not of the type named in the cast, the cast
                        // throws and the catch logs the error.
                        GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(arm);
                    }

                }
                else
                {
                    // Reached only when the grid holds no rows at all.
                    GARLADOR.Validation.v.MsgBox("Drug Update History not found.");
                    btnClose.Focus();
                    btnClose.Select();
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError("VendorAutoDrugPriceList", "dgvInvoice_CellDoubleClick", ex.Message,
                ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        #endregion Cell Double Click

        /// <summary>
        /// 
        /// Close form body on close button click
        /// </summary>

        #region Close Form

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Close Form

        /// <summary>
        /// Runs whenever focus enters the form, so the grid is reloaded with the current filters
        /// each time the user returns to it.
        /// </summary>
        private void VendorAutoDrugPriceList_Enter(object sender, EventArgs e)
        {
            GetDrugPriceData();
        }

        /// <summary>
        /// The Cancel, Generate and Refresh buttons share these four handlers, so tabbing onto a
        /// button gives it the same highlight as a mouse hover.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // On leave, the button is restyled through EnabledButton using its current Enabled
            // state, which undoes the hover look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private Button btnRefresh;
        private Label label2;
        /// <summary>
        /// The search box's Tag holds the selected drug's record id, which GetDrugPriceData and the
        /// double-click handler read back.
        /// </summary>
        private GARLADOR.Controls.SearchCombo txtDrugName;
        /// <summary>
        /// Results grid bound to the search box through SetCtr. It starts hidden and is hidden
        /// again when the drug is pre-filled.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvItemSearch;

        private void VendorAutoDrugPriceList_Load(object sender, EventArgs e)
        {
            txtDrugName.TextBox1.Width = txtDrugName.Width;
            // The default range is the month up to GlobalVariables.CurrentDate, not the machine
            // clock.
            DtpFromDate.Value = GlobalVariables.CurrentDate.AddMonths(-1);
            DtpToDate.Value = GlobalVariables.CurrentDate;

            if (fromRx)
            {
                // Pre-fills only when the global id is numeric. The Tag gets the id and the box
                // gets the name, so the drug-chosen test passes on the first load.
                if (ClsGeneral.IsNumeric(GlobalVariables.DrugRID_2))
                {
                    txtDrugName.Tag = GlobalVariables.DrugRID_2;
                    txtDrugName.TextBox1.Text = GlobalVariables.Drug_Name;
                    dgvItemSearch.Visible = false;
                }
            }
            // Hooks the inner TextBox so that pressing Enter in the text itself also moves on to
            // the From date.
            txtDrugName.TextBox1.KeyPress += new KeyPressEventHandler(txtDrugName_KeyPress);
        }

        private void dgvInvoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting failures are ignored so that a header click never interrupts the user.
                ClsGeneral.DgvSortingSetting(dgvInvoice);
            }
            catch
            {
            }
        }

        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key; focus moves on to the From date picker.
            if (e.KeyChar == '\r')
            {
                DtpFromDate.Focus();
                DtpFromDate.Select();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // true marks the call as manual, which skips the once-a-day check on
            // rx_countrx.AutoDrugPriceDate.
            GetVendorDrugPriceData(true);
        }

        /// <summary>
        /// Fetches vendor price rows for each settings row that has price updates enabled, stores
        /// them, marks them as sent on the remote side when that applies, applies the pending
        /// prices locally, and pushes the next allowed automatic run to the following day.
        /// </summary>
        public void GetVendorDrugPriceData(bool IsManual)
        {
            try
            {
                DataTable dt = DB.GetData("select * from sup_setting where  isnull(IsDrugPriceUpdate,0) = 1");
                // With no enabled settings row, nothing is fetched and the gate date stays as it
                // is.
                if (dt.Rows.Count <= 0) return;
                if (IsManual == false)
                {
                    // Automatic runs read the gate date. If it holds a valid date later than
                    // GlobalVariables.CurrentDate, the method returns, so an automatic run works
                    // at most once per day.
                    DataTable dtRefill = DB.GetData("select isnull(AutoDrugPriceDate,'') as 'AutoDrugPriceDate' from rx_countrx");
                    if (dtRefill.Rows.Count <= 0) return;
                    if (ClsGeneral.IsValidateDate(dtRefill.Rows[0]["AutoDrugPriceDate"].ToString().Trim()))
                    {
                        if (Convert.ToDateTime(dtRefill.Rows[0]["AutoDrugPriceDate"].ToString().Trim()).Date > GlobalVariables.CurrentDate.Date) return;
                    }

                }
                // Each settings row is handled in its own try, so one vendor's failure is logged
                // and the next row is still processed.
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        if (GARLADORWebRef == null) GARLADORWebRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                        DataTable dtVendorDrugPrice = new DataTable();

                        // For the literal vendor account number with an inactive setting, the
                        // remote query asks for that account's rows for a fixed customer number
                        // from the last three days, with a positive AWP, oldest first. Query text
                        // and credentials go through ClsGeneral.EncodePassword before
                        // GetVendorData.
                        if (dr["IsActive"].ToString().Trim() != "1" && dr["VendorAccountNumber"].ToString().Trim() == "177667227")
                        {
                            dtVendorDrugPrice = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword("select * from sup_vendordrugpricedetail  where isnull(VendorAccountNumber,'') = '177667227' and isnull(customeraccountnumber,'')='831912'  and convert(money,isnull(AWP,'0'))>0 and CONVERT(datetime,convert(varchar(20),CreatedDate,101))>=CONVERT(datetime,convert(varchar(20),DATEADD(dd,-3, GETDATE()),101)) order by CreatedDate asc"), ClsGeneral.EncodePassword(dr["VendorAccountNumber"].ToString().Trim()), ClsGeneral.EncodePassword(dr["VendorSFTPLogin"].ToString().Trim()), ClsGeneral.EncodePassword(dr["VendorSFTPPassword"].ToString().Trim()));
                        }
                        // The literal price account with IsDrugPriceUpdate not "1" gets a similar
                        // three-day window. Any other settings row takes the else branch, which
                        // asks only for rows not yet flagged IsSentToClient for this row's
                        // customer and price account, with quotes doubled in those values.
                        if (dr["IsDrugPriceUpdate"].ToString().Trim() != "1" && dr["VendorDrugPriceAccNo"].ToString().ToLower().Trim() == "RA0264325".ToLower())
                        {
                            dtVendorDrugPrice = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword("select * from sup_vendordrugpricedetail  where isnull(VendorAccountNumber,'') = 'RA0264325' and convert(money,isnull(AWP,'0'))>0 and CONVERT(datetime,convert(varchar(20),CreatedDate,101))>=CONVERT(datetime,convert(varchar(20),DATEADD(dd,-3, GETDATE()),101)) order by CreatedDate asc"), ClsGeneral.EncodePassword(dr["VendorAccountNumber"].ToString().Trim()), ClsGeneral.EncodePassword(dr["VendorSFTPLogin"].ToString().Trim()), ClsGeneral.EncodePassword(dr["VendorSFTPPassword"].ToString().Trim()));
                        }
                        else
                        {
                            dtVendorDrugPrice = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword("select * from sup_vendordrugpricedetail where  isnull(IsSentToClient,0)=0 and isnull(customeraccountnumber,'') = '" + dr["CustomerAccountNumber"].ToString().Trim().Replace("'", "''") + "' and lower(isnull(VendorAccNo,''))='" + dr["VendorDrugPriceAccNo"].ToString().ToLower().Trim().Replace("'", "''") + "' and convert(money,isnull(AWP,'0'))>0 order by CreatedDate asc"), ClsGeneral.EncodePassword(dr["VendorAccountNumber"].ToString().Trim()), ClsGeneral.EncodePassword(dr["VendorSFTPLogin"].ToString().Trim()), ClsGeneral.EncodePassword(dr["VendorSFTPPassword"].ToString().Trim()));
                        }
                        if (dtVendorDrugPrice != null)
                        {
                            // A null or empty result leaves local data untouched and does not move
                            // the gate date forward.
                            if (dtVendorDrugPrice.Rows.Count > 0)
                            {
                                SaveAutoDrugPriceData(dtVendorDrugPrice);
                                // For active settings outside the literal price account, the
                                // remote rows are flagged IsSentToClient so the else-branch query
                                // will not return them again. Failures are ignored, so those rows
                                // would simply come back on the next fetch.
                                if (dr["IsActive"].ToString().Trim() == "1" && dr["VendorDrugPriceAccNo"].ToString().ToLower().Trim() != "RA0264325".ToLower())
                                {
                                    try
                                    {
                                        // Mark the fetched rows as sent to the client
                                        GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword("update sup_vendordrugpricedetail set IsSentToClient=1 where  isnull(IsSentToClient,0)=0 and isnull(customeraccountnumber,'') = '" + dr["CustomerAccountNumber"].ToString().Trim().Replace("'", "''") + "' and lower(isnull(VendorAccNo,''))='" + dr["VendorDrugPriceAccNo"].ToString().ToLower().Trim().Replace("'", "''") + "' "), ClsGeneral.EncodePassword(dr["VendorAccountNumber"].ToString().Trim()), ClsGeneral.EncodePassword(dr["VendorSFTPLogin"].ToString().Trim()), ClsGeneral.EncodePassword(dr["VendorSFTPPassword"].ToString().Trim()));
                                    }
                                    catch
                                    {
                                    }
                                }


                                // Applies every local row still at updated 0, not only the batch
                                // just saved.
                                UpdateDrugPriceAutomatic();
                                DB.GetData("update rx_countrx set AutoDrugPriceDate=DATEADD(day,1,getdate())");
                                
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("BelmeRixWCFService", "GetVendorDrugPriceData", ex.Message,
                        ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("BelmeRixWCFService", "GetVendorDrugPriceData", ex.Message,
                ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Save the vendor price rows together with the current (old) prices of the matching items
        /// </summary>
        /// <param name="dtPrice"></param>
        public void SaveAutoDrugPriceData(DataTable dtPrice)
        {
            // For each vendor row, finds the matching local drug or retail item, reads its current
            // AWP and acquisition cost as the old values, and inserts the vendor row with those
            // old values attached. Rows with no local match are not stored.
            try
            {
                // An empty table returns before any lookup.
                if (dtPrice.Rows.Count <= 0) return;
                
                DataTable dtPackage = new DataTable();

                string stractawp = "0.00";
                string stractacqcost = "0.00";
                // Both lookup queries alias their columns OldAcqCost and OldAwp, so the code that
                // reads the old values works whichever table matched.
                string stractdata = "select isnull(Acquisition_Cost,'0.00') as 'OldAcqCost',isnull(Drug_AWP,'0.00') as 'OldAwp' from rx_drug ";
                string stractdata1 = "select isnull(UnitAcqCost,'0.00') as 'OldAcqCost',isnull(Price,'0.00') as 'OldAwp' from pos_oneclickitem ";

                foreach (DataRow dr in dtPrice.Rows)
                {
                    try
                    {
                        // Reset for each row so that values from the previous row never carry
                        // over.
                        dtPackage = null;
                        stractawp = "0.00";
                        stractacqcost = "0.00";
                        // NDC only: rx_drug is checked first, then retail items by NDC.
                        if (dr["NDC"].ToString().Trim() != "" && dr["UPC"].ToString().Trim() == "")
                        {
                            // Dashes are removed on both sides, so a vendor NDC of "12345-678-90"
                            // matches a stored "1234567890".
                            dtPackage = DB.GetData(stractdata + " where replace(isnull(NDC_ProductID,''),'-','') = '" + dr["ndc"].ToString().Replace("'", "").Replace("-", "") + "'");
                            if (dtPackage.Rows.Count <= 0)
                            {
                                dtPackage = DB.GetData(stractdata1 + " where replace(isnull(NDC,''),'-','') = '" + dr["ndc"].ToString().Replace("'", "").Replace("-", "") + "'");
                                if (dtPackage.Rows.Count <= 0)
                                {
                                    continue;
                                }
                            }

                        }
                        else if (dr["NDC"].ToString().Trim() == "" && dr["UPC"].ToString().Trim() != "")
                        {
                            // UPC only: retail UPC first, then retail BarCode, then rx_drug UPC.
                            dtPackage = DB.GetData(stractdata1 + " where replace(isnull(UPC,''),'-','') = '" + dr["upc"].ToString().Replace("'", "").Trim() + "'");

                            if (dtPackage.Rows.Count <= 0)
                            {
                                dtPackage = DB.GetData(stractdata1 + " where replace(isnull(BarCode,''),'-','') = '" + dr["upc"].ToString().Replace("'", "").Trim() + "'");
                                if (dtPackage.Rows.Count <= 0)
                                {
                                    dtPackage = DB.GetData(stractdata + " where replace(isnull(upc,''),'-','') = '" + dr["upc"].ToString().Replace("'", "").Trim() + "'");
                                    if (dtPackage.Rows.Count <= 0)
                                    {
                                        continue;
                                    }
                                }
                            }

                        }
                        else if (dr["NDC"].ToString().Trim() != "" && dr["UPC"].ToString().Trim() != "")
                        {
                            // NDC and UPC both present: rx_drug NDC, rx_drug UPC, retail UPC,
                            // retail BarCode, then retail NDC; the first lookup that returns rows
                            // wins.
                            dtPackage = DB.GetData(stractdata + " where replace(isnull(NDC_ProductID,''),'-','') = '" + dr["ndc"].ToString().Replace("'", "").Replace("-", "") + "'");

                            if (dtPackage.Rows.Count <= 0)
                            {
                                dtPackage = DB.GetData(stractdata + " where replace(isnull(UPC,''),'-','') = '" + dr["UPC"].ToString().Replace("'", "").Replace("-", "") + "'");
                                if (dtPackage.Rows.Count <= 0)
                                {
                                    dtPackage = DB.GetData(stractdata1 + " where replace(isnull(UPC,''),'-','') = '" + dr["upc"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                                    if (dtPackage.Rows.Count <= 0)
                                    {
                                        dtPackage = DB.GetData(stractdata1 + " where replace(isnull(BarCode,''),'-','') = '" + dr["upc"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                        if (dtPackage.Rows.Count <= 0)
                                        {
                                            dtPackage = DB.GetData(stractdata1 + " where replace(isnull(ndc,''),'-','') = '" + dr["ndc"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                            if (dtPackage.Rows.Count <= 0)
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A row with neither NDC nor UPC cannot be matched and is skipped.
                            continue;
                        }
                        if (dtPackage != null)
                        {
                            if (dtPackage.Rows.Count > 0)
                            {
                                // Only the first matched row supplies the old values. Dashes and
                                // quotes are stripped before they are placed in the insert text.
                                stractawp = dtPackage.Rows[0]["OldAwp"] == null ? "0" : dtPackage.Rows[0]["OldAwp"].ToString().Replace("'", "").Replace("-", "").Trim();
                                stractacqcost = dtPackage.Rows[0]["OldAcqCost"] == null ? "0" : dtPackage.Rows[0]["OldAcqCost"].ToString().Replace("'", "").Replace("-", "").Trim();
                            }
                            else
                            {
                                stractawp = dr["AWP"] == null ? "0" : dr["AWP"].ToString().Replace("'", "''").Trim();
                                stractacqcost = dr["AcqCost"] == null ? "0" : dr["AcqCost"].ToString().Replace("'", "''").Trim();
                            }
                        }
                        else
                        {
                            stractawp = dr["AWP"] == null ? "0" : dr["AWP"].ToString().Replace("'", "''").Trim();
                            stractacqcost = dr["AcqCost"] == null ? "0" : dr["AcqCost"].ToString().Replace("'", "''").Trim();
                        }

                        // New rows go in with updated '0', which is what UpdateDrugPriceAutomatic
                        // selects on. '$' is removed from the new AcqCost and AWP. The vendor's
                        // CreatedDate is kept, so the list groups rows by the vendor's date.
                        DB.GetData("insert into sup_vendordrugpricedetail(VendorAccNo,VendorItemNumber,NDC,UPC,DrugName,Pack,Size,ItemType,UnitOfMeasure,AcqCost,AWP,OldAWP,OldAcqCost,Manufacture,updated,CreatedDate) values('" + dr["VendorAccNo"].ToString().Replace("'", "''").Trim() + "','" + dr["VendorItemNumber"].ToString().Replace("'", "''").Trim() + "','" + dr["NDC"].ToString().Replace("'", "''").Trim() + "','" + dr["UPC"].ToString().Replace("'", "''").Trim() + "','" + dr["DrugName"].ToString().Replace("'", "''").Trim() + "','" + dr["Pack"].ToString().Replace("'", "''").Trim() + "','" + dr["Size"].ToString().Replace("'", "''").Trim() + "','" + dr["ItemType"].ToString().Replace("'", "''").Trim() + "','" + dr["UnitOfMeasure"].ToString().Replace("'", "''").Trim() + "','" + dr["AcqCost"].ToString().Replace("$", "").Replace("'", "''").Trim() + "','" + dr["AWP"].ToString().Replace("$", "").Replace("'", "''").Trim() + "','" + stractawp + "','" + stractacqcost + "','" + dr["Manufacture"].ToString().Replace("'", "''").Trim() + "','0','" + dr["CreatedDate"].ToString().Replace("'", "''").Trim() + "')");

                    }
                    catch (Exception ex)
                    {
                        // A failing row is logged with its drug name and the loop moves on to the
                        // next row.
                        Errorlog.WriteError("BelmeRixWCFService", "SaveAutoDrugPriceData Drug - " + dr["DrugName"].ToString().Trim(), ex.Message,
                        ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("BelmeRixWCFService", "SaveAutoDrugPriceData", ex.Message,
                ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Apply the pending vendor prices to drugs and retail items
        /// </summary>
        public void UpdateDrugPriceAutomatic()
        {
            // Reads every pending price row, normalises pack, size and prices, then updates retail
            // items for OTC types and drugs for the others. Prices are written only to items
            // flagged UpdateAWPOnline = 1. At the end every pending row is flagged as updated.
            try
            {
                // The left join keeps rows whose VendorAccNo has no rx_vendor match, with an empty
                // VendorName. The CASE maps item type codes to 'OTC', 'RX' or 'RX & OTC' for
                // display, and the raw code is also kept as Itemtype.
                DataTable dt = DB.GetData("select row_number() over (order by DrugName asc) as 'SNo', sup_vendordrugpricedetail.Recordid,isnull(rx_vendor.VendorName,'') as 'VendorName',  isnull(VendorItemNumber,'') as 'ItemNo',isnull(NDC,'') as 'NDC',isnull(UPC,'') as 'UPC', isnull(DrugName,'') as 'Drug', isnull(Pack,'0') as 'Pack',isnull(Size,'0') as 'Size',isnull(sup_vendordrugpricedetail.VendorAccNo,'0') as 'VendorAccNo',  case isnull(itemtype,'') when 'N' then 'OTC' when 'E' then 'RX' when 'X' then 'RX' when 'D' then 'RX' when 'B' then 'RX'  when 'R' then 'RX' when 'P' then 'RX & OTC' when '' then '' else isnull(itemtype,'') end as 'Type',  isnull(itemtype,'') as 'Itemtype',  isnull(UnitOfMeasure,'') as 'UOM', isnull(AcqCost,'0.00') as 'AcqCost',  isnull(AWP,'0') as 'AWP',isnull(Manufacture,'') as 'Mfg', case isnull(updated,0) when 0 then 'N' else 'Y' end as 'Updated' , convert(varchar(20),sup_vendordrugpricedetail.CreatedDate,101) as 'Date' from sup_vendordrugpricedetail  left join rx_vendor on isnull(rx_vendor.VendorAccNo,'0') = isnull(sup_vendordrugpricedetail.VendorAccNo,'0')   where isnull(updated,0)=0  order by sup_vendordrugpricedetail.CreatedDate asc");
                if (dt.Rows.Count <= 0) return;
                string stract_acqcost = "0.00";
                string stractpack = "0";
                string stractsize = "0";
                bool isposconnected = false;

                string stract_awp = "0";
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        if (dr["updated"].ToString().Trim() == "1")
                        {
                            continue;
                        }

                        if (!ClsGeneral.IsNumeric(dr["AcqCost"].ToString().Trim())) stract_acqcost = "0.00";
                        // A row whose AWP is not numeric is flagged updated at once and skipped,
                        // so it is not read again.
                        if (!ClsGeneral.IsNumeric(dr["AWP"].ToString().ToLower().Trim()))
                        {
                            DB.GetData("update sup_vendordrugpricedetail set updated =1 where Recordid=" + dr["Recordid"].ToString().Trim());
                            continue;
                        }
                        stract_acqcost = dr["AcqCost"].ToString().Replace("$", "").ToLower().Trim();
                        stractpack = dr["Pack"].ToString().ToLower().Trim();
                        stractsize = dr["Size"].ToString().ToLower().Trim();
                        stract_awp = dr["AWP"].ToString().Replace("$", "").Replace("'", "").ToLower().Trim();
                        stractpack = "1";
                        stractsize = "1";

                        // Pack and size fall back to "1" when they are not numeric or not above
                        // zero; "0" and "abc" both become "1". This keeps the multiplication and
                        // division below meaningful.
                        stractpack = dr["Pack"].ToString().ToLower().Trim();
                        stractsize = dr["Size"].ToString().ToLower().Trim();
                        if (!ClsGeneral.IsNumeric(dr["Pack"].ToString().ToLower().Trim())) stractpack = "1";
                        if (Convert.ToDecimal(stractpack) <= 0) stractpack = "1";
                        if (!ClsGeneral.IsNumeric(dr["Size"].ToString().ToLower().Trim())) stractsize = "1";
                        if (Convert.ToDecimal(stractsize) <= 0) stractsize = "1";

                        if (!ClsGeneral.IsNumeric(stract_acqcost)) stract_acqcost = "0.00";
                        if (!ClsGeneral.IsNumeric(stract_awp)) stract_awp = "0.00";
                        // For the literal vendor account number, or a vendor name or account
                        // containing the first name string, the vendor's cost is treated as per
                        // unit and scaled up to a whole package.
                        if ((dr["VendorName"].ToString().Replace("'", "").ToLower().Trim().ToLower().Contains("mckesson")
                            || dr["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("177667227")
                            || dr["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson"))
                            || dr["VendorName"].ToString().Replace("'", "").ToLower().Trim().Contains("177667227"))
                        {
                            // Example: cost 2.50, size 10, pack 3 gives 75 and is formatted as
                            // "75.00"; the format keeps at least two and at most four decimals.
                            stract_acqcost = string.Format("{0:0.00##}", Convert.ToDecimal(stract_acqcost) * Convert.ToDecimal(stractsize) * Convert.ToDecimal(stractpack));
                        }
                        // Item type "n" (or the text "otc") sends the row to the retail item
                        // table. Every other type goes to rx_drug, and only when an NDC is
                        // present.
                        if (dr["ItemType"].ToString().ToLower().Trim() == "n" || dr["ItemType"].ToString().ToLower().Trim() == "otc")
                        {
                            isposconnected = true;
                            // Retail items are matched only by UPC, so an OTC row without a UPC
                            // changes nothing.
                            if (dr["UPC"].ToString().Trim() != "")
                            {
                                // update McKesson No
                                if (dr["VendorName"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson") || dr["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson"))
                                {
                                    // The vendor item number is written to rows whose BarCode or
                                    // whose UPC equals the vendor UPC without dashes.
                                    DB.GetData("update pos_oneclickitem set McKessoItemNo='" + dr["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(BarCode,'-','')='" + dr["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    DB.GetData("update pos_oneclickitem set McKessoItemNo='" + dr["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(UPC,'-','')='" + dr["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                                }
                                // update cardinal No
                                else if (dr["VendorName"].ToString().Replace("'", "").ToLower().Trim().ToLower().Contains("cardinal") || dr["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("cardinal"))
                                {
                                    DB.GetData("update pos_oneclickitem set CardinalItemNo='" + dr["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(BarCode,'-','')='" + dr["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    DB.GetData("update pos_oneclickitem set CardinalItemNo='" + dr["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(UPC,'-','')='" + dr["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                }

                                DB.GetData("update pos_oneclickitem set Pkg_Size='" + dr["Pack"].ToString().Trim().Replace("'", "") + "', NDC='" + dr["NDC"].ToString().Replace("'", "").Trim() + "',Manufacturer='" + dr["Mfg"].ToString().Trim().Replace("'", "") + "' where replace(UPC,'-','')='" + dr["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                // Items matched by barcode also get the vendor UPC stored, so
                                // later UPC matches find them.
                                DB.GetData("update pos_oneclickitem set Pkg_Size='" + dr["Pack"].ToString().Trim().Replace("'", "") + "', NDC='" + dr["NDC"].ToString().Replace("'", "").Trim() + "', UPC='" + dr["UPC"].ToString().Replace("'", "").Trim() + "',Manufacturer='" + dr["Mfg"].ToString().Trim().Replace("'", "") + "' where replace(BarCode,'-','')='" + dr["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                if (isposconnected)
                                {
                                    // The retail price takes the AWP along with its date, but only
                                    // on items opted in with UpdateAWPOnline = 1.
                                    if (ClsGeneral.IsNonZeroNumeric(stractpack) && ClsGeneral.IsNonZeroNumeric(stract_awp))
                                    {
                                        DB.GetData("update pos_oneclickitem set AWPpriceupdatedate='" + dr["Date"].ToString().Replace("'", "").Trim() + "', Price='" + stract_awp + "' where isnull(UpdateAWPOnline,'0') = 1 and replace(UPC,'-','')='" + dr["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    }
                                    if (ClsGeneral.IsNonZeroNumeric(stractpack) && ClsGeneral.IsNonZeroNumeric(stract_acqcost))
                                    {
                                        // Retail cost is stored per unit. For example, 75.00 with
                                        // pack 3 is stored as "25.00", while a pack of 1 is stored
                                        // unchanged.
                                        if (Convert.ToDecimal(stractpack) > 1)
                                        {
                                            stract_acqcost = string.Format("{0:0.00}", Convert.ToDecimal(stract_acqcost) / Convert.ToDecimal(stractpack));
                                        }
                                        DB.GetData("update pos_oneclickitem set UnitAcqCost='" + stract_acqcost.Replace("'", "").Trim() + "' where isnull(UpdateAWPOnline,'0') = 1 and replace(UPC,'-','')='" + dr["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (dr["NDC"].ToString().Trim() != "")
                            {
                                // Opt-in check: any rx_drug row with UpdateAWPOnline = 1 that
                                // matches either the vendor UPC or the NDC enables the price write
                                // below.
                                DataTable dtdrugupdated = DB.GetData("select top 1 * from rx_drug where (replace(UPC,'-','')= '" + dr["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "' or replace(NDC_ProductID,'-','')='" + dr["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "') and isnull(UpdateAWPOnline,'0') = 1");
                                if (dtdrugupdated.Rows.Count > 0)
                                {
                                    isposconnected = true;
                                }
                                else isposconnected = false;
                                if (isposconnected)
                                {
                                    // The history is written before the rx_drug update at 617, so
                                    // it captures the current Drug_AWP as the old value before it
                                    // is overwritten.
                                    DrugAWPPriceHistory(dr["NDC"].ToString().Replace("-", "").Trim(), dr["AWP"].ToString().Replace("'", "").Trim());
                                }
                                if (dr["VendorName"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson") || dr["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson"))
                                {
                                    // The vendor item number is stored on every rx_drug row with
                                    // this NDC, whether or not that row is opted in.
                                    DB.GetData("update rx_drug set McKessonItemNo='" + dr["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','')='" + dr["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                                }
                                else if (dr["VendorName"].ToString().Replace("'", "").ToLower().Trim().ToLower().Contains("cardinal") || dr["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("cardinal"))
                                {
                                    DB.GetData("update rx_drug set CardinalItemNo='" + dr["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','')='" + dr["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                                }
                                if (isposconnected)
                                {

                                    // A blank, "0" or "0.00" AWP leaves existing drug prices
                                    // untouched.
                                    if (dr["AWP"].ToString().Replace("'", "").Trim() != "" && dr["AWP"].ToString().Replace("'", "").Trim() != "0" && dr["AWP"].ToString().Replace("'", "").Trim() != "0.00")
                                    {
                                        // Drug_AWP, Fed_Mec_Price and Direct_Price all receive the
                                        // same vendor AWP, and the vendor UPC is copied onto the
                                        // drug.
                                        DB.GetData("update rx_drug set AWPUpdatedDate='" + dr["Date"].ToString().Replace("'", "").Trim() + "', Fed_Mec_Price = '" + dr["AWP"].ToString().Replace("'", "").Trim() + "', Direct_Price = '" + dr["AWP"].ToString().Replace("'", "").Trim() + "', Drug_AWP='" + dr["AWP"].ToString().Replace("'", "").Trim() + "', UPC='" + dr["UPC"].ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','') ='" + dr["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A row's failure is logged with its Recordid and the loop continues.
                        Errorlog.WriteError("BelmeRixWCFService", "UpdateDrugPriceAutomatic + Recordid - " + dr["Recordid"].ToString().Trim(), ex.Message,
                        ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    }
                }
                // Every row in the table is flagged updated after the loop, including rows skipped
                // or failed above, so none of them is read again here.
                DB.GetData("update sup_vendordrugpricedetail set updated =1 ");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("BelmeRixWCFService", "UpdateDrugPriceAutomatic", ex.Message,
                ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Adds one Rx_DrugPriceChangedHistory row for each rx_drug row with the given NDC. The
        /// current Drug_AWP and AWPUpdatedDate become the old values, and the passed AWP with the
        /// server time become the new ones.
        /// </summary>
        private void DrugAWPPriceHistory(string NDC, string AWP)
        {
            try
            {
                // An empty NDC returns without querying.
                if (NDC.Trim() == "") return;
                DataTable dt = DB.GetData("select Drug_AWP,isnull(AWPUpdatedDate,'') AWPUpdatedDate,replace(NDC_ProductID,'-','') NDC,RecordID from rx_drug where replace(NDC_ProductID,'-','') = replace('" + NDC.Replace("'", "''") + "','-','')");

                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // The current user is recorded as GlobalVariables.UserRID. A failed insert
                        // is ignored so the remaining drugs still get their history.
                        DB.GetData("insert into Rx_DrugPriceChangedHistory (PriceType,DrugID,NDC,AWP,AWPUpdatedDate,PriceChangedBy,CreatedBy,CreatedDate,OldAWP,OldAWPDate,NewAWP,NewAWPDate)  values('AWP','" + dr["RecordID"].ToString().Trim() + "','" + dr["NDC"].ToString().Trim() + "','" + dr["Drug_AWP"].ToString().Trim() + "','" + dr["AWPUpdatedDate"].ToString().Trim() + "','DRUG PRICE UPDATE FROM WH','" + GlobalVariables.UserRID + "',getdate(),'" + dr["Drug_AWP"].ToString().Trim() + "','" + dr["AWPUpdatedDate"].ToString().Trim() + "','" + AWP.Replace("'", "''") + "',GETDATE())");
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "DrugAWPPriceHistory", ex.Message,
                ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                // Errors outside the per-row loop are logged and also shown in a message box, even
                // when the caller is an automatic run.
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void dgvInvoice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }
        #region Generated Code
        /// <summary>
        /// Designer layout. Esc closes the form because btnClose is the CancelButton. The form's
        /// Enter event reloads the grid, and the drug search box shows its matches in
        /// dgvItemSearch, which starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnGetData = new System.Windows.Forms.Button();
            this.lnklblTotalRx = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDrugName = new GARLADOR.Controls.SearchCombo();
            this.dgvItemSearch = new System.Windows.Forms.DataGridView();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.AllowUserToDeleteRows = false;
            this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Location = new System.Drawing.Point(0, 58);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.ReadOnly = true;
            this.dgvInvoice.Size = new System.Drawing.Size(1420, 703);
            this.dgvInvoice.TabIndex = 1;
            this.dgvInvoice.TabStop = false;
            this.dgvInvoice.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoice_CellContentClick);
            this.dgvInvoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoice_CellDoubleClick);
            this.dgvInvoice.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInvoice_ColumnHeaderMouseClick);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1179, 29);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(71, 26);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnClose.Leave += new System.EventHandler(this.btnReport_Leave);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(822, 36);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 140;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(632, 36);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 139;
            this.lblFromDate.Text = "From Date";
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(994, 29);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(84, 26);
            this.btnGetData.TabIndex = 136;
            this.btnGetData.Text = "Ge&nerate";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            this.btnGetData.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGetData.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGetData.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnGetData.Leave += new System.EventHandler(this.btnReport_Leave);
            // 
            // lnklblTotalRx
            // 
            this.lnklblTotalRx.AutoSize = true;
            this.lnklblTotalRx.Location = new System.Drawing.Point(1049, 7);
            this.lnklblTotalRx.Name = "lnklblTotalRx";
            this.lnklblTotalRx.Size = new System.Drawing.Size(188, 13);
            this.lnklblTotalRx.TabIndex = 135;
            this.lnklblTotalRx.TabStop = true;
            this.lnklblTotalRx.Text = "Double Click On List For View Drug.....";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "Vendor Auto Drug Price List";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtDrugName);
            this.panel1.Controls.Add(this.DtpToDate);
            this.panel1.Controls.Add(this.DtpFromDate);
            this.panel1.Controls.Add(this.dgvInvoice);
            this.panel1.Controls.Add(this.lblToDate);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnGetData);
            this.panel1.Controls.Add(this.lnklblTotalRx);
            this.panel1.Controls.Add(this.dgvItemSearch);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1420, 761);
            this.panel1.TabIndex = 4;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(1088, 29);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(81, 26);
            this.btnRefresh.TabIndex = 564285;
            this.btnRefresh.Text = "Re&feresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnRefresh.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnRefresh.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnRefresh.Leave += new System.EventHandler(this.btnReport_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(171, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 564283;
            this.label2.Text = "Drug /NDC";
            // 
            // txtDrugName
            // 
            this.txtDrugName.AllowThreading = 0;
            this.txtDrugName.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugName.CtrlType = "drug";
            this.txtDrugName.DatabaseName = "";
            this.txtDrugName.DirectSearch = true;
            this.txtDrugName.DisplayMember = "DrugName";
            this.txtDrugName.Filter = "";
            this.txtDrugName.HidenMember = "Recordid";
            this.txtDrugName.LoadProfileData = false;
            this.txtDrugName.Location = new System.Drawing.Point(238, 31);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Password = "";
            this.txtDrugName.Query = "  ";
            this.txtDrugName.QueryName = "";
            this.txtDrugName.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrugName.ServerName = "";
            this.txtDrugName.SetCtr = this.dgvItemSearch;
            this.txtDrugName.Size = new System.Drawing.Size(373, 22);
            this.txtDrugName.TabIndex = 564282;
            this.txtDrugName.Tag = "";
            this.txtDrugName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugName.TotalRowAllowed = 10;
            this.txtDrugName.UserId = "";
            this.txtDrugName.ValueMember = "RecordID";
            this.txtDrugName.x = 0;
            this.txtDrugName.XMLFieldDisplay = "";
            this.txtDrugName.XmlFilePath = "";
            this.txtDrugName.y = 0;
            this.txtDrugName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrugName_KeyPress);
            // 
            // dgvItemSearch
            // 
            this.dgvItemSearch.AllowUserToDeleteRows = false;
            this.dgvItemSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemSearch.Location = new System.Drawing.Point(2, 58);
            this.dgvItemSearch.Name = "dgvItemSearch";
            this.dgvItemSearch.Size = new System.Drawing.Size(1416, 439);
            this.dgvItemSearch.TabIndex = 564284;
            this.dgvItemSearch.Visible = false;
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(872, 32);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(116, 20);
            this.DtpToDate.TabIndex = 138;
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(693, 32);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(116, 20);
            this.DtpFromDate.TabIndex = 137;
            // 
            // VendorAutoDrugPriceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "VendorAutoDrugPriceList";
            this.Text = "WholsellerInvoiceImport";
            this.Load += new System.EventHandler(this.VendorAutoDrugPriceList_Load);
            this.Enter += new System.EventHandler(this.VendorAutoDrugPriceList_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
