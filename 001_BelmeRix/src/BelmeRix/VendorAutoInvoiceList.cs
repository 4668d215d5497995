/*
 * Lists vendor invoices stored in the local invoice-detail table and imports new invoice lines
 * from a remote web service into it. GetInvoiceData picks one of three grid queries: by the drug
 * chosen in the search combo, or by the IsUpdated flag, which adds the created-date range when it
 * is "1". dgvWidth then formats the grid and totals the amounts. Refresh runs
 * GetVendorInvoiceData, which calls GetTransferInventory and then, for each usable active setting
 * row, fetches unsent rows, marks them sent, saves them through SaveVendorInvoiceData and calls
 * AddNotExistsDrugAuto. Double-click and Show All open the invoice-update form inside the parent
 * ProcessRx form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix
{
    public partial class VendorAutoInvoiceList : Form
    {
        #region Objects

        /// <summary>
        /// Web service client shared by GetTransferInventory, GetVendorInvoiceData and
        /// AddNotExistsDrugAuto. It is created on first use; every call site checks for null first,
        /// so one instance is reused for the life of the form.
        /// </summary>
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORWebRef;        
        /// <summary>
        /// Selects which invoices the grid lists and is passed on to the update form. It is written
        /// into the query as isnull(IsUpdated,0)='value'. "0" (the default) lists invoices not yet
        /// updated, with no date filter. "1" shows the date pickers and filters by created date. An
        /// empty value is turned into "1" by GetInvoiceData. Load reads the flag, so a caller must
        /// set it before the form loads.
        /// </summary>
        public string IsUpdated = "0";
        /// <summary>
        /// When true, GetInvoiceData copies the global drug record id and name into the search
        /// combo before it builds its query, so the list opens filtered to that drug. This happens
        /// only when the id is numeric.
        /// </summary>
        public bool frmRx = false;        
        #endregion

        #region Constructor

        /// <summary>
        /// Only the rights values "FullAccess" and "ReadOnly" let the form build its controls. On
        /// any other value the constructor calls Close, and InitializeComponent and the Tag
        /// assignment are never reached.
        /// </summary>
        public VendorAutoInvoiceList()
        {
            // The comparison below is an exact, case-sensitive string match against the returned
            // rights text.
            string strUserRights = ClsGeneral.GetUserRights("307");
            if (strUserRights != "FullAccess" && strUserRights != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                Close();
            }
            else
            {
                this.Tag = true;
                InitializeComponent();
            }
        }
        #endregion

        #region Form Events
      
        private void VendorAutoInvoiceList_Load(object sender, EventArgs e)
        {
            try
            {
                // Widens the combo's inner text box to the combo's full width, so typed text uses
                // the whole control.
                txtDrugName.TextBox1.Width = txtDrugName.Width;                
                
                // Only the "1" mode uses a date range, so only that mode needs default dates. The
                // flag is trimmed here, so " 1" also counts.
                if (IsUpdated.Trim() == "1")
                {
                    // Moves one month ahead so the next line can step back from the first of that
                    // month to the last day of the current month.
                    DateTime dt = GlobalVariables.CurrentDate.AddMonths(1);

                    // Worked example: on the 15th of a 30-day month, dt lands in the next month,
                    // the first of that month minus one day is the 30th of the current month, and
                    // that becomes To. The result is the same on any day of the month.
                    DtpToDate.Value = new DateTime(dt.Year, dt.Month, 1).AddDays(-1);

                    // From is the first day of the current month, so the default range covers the
                    // whole calendar month.
                    DtpFromDate.Value = new DateTime(GlobalVariables.CurrentDate.Year, GlobalVariables.CurrentDate.Month, 1);
                }
                else
                {
                    // Without the "1" mode the date pickers take no part in any query, so they and
                    // their labels are hidden.
                    lblFromDate.Visible = false;
                    lblToDate.Visible = false;
                    DtpFromDate.Visible = false;
                    DtpToDate.Visible = false;
                }

                // Clears the "From" placeholder text that the designer puts in the totals label.
                // dgvWidth fills the label again once rows load.
                lbl_____Total.Text = "";
                // The designer already attaches this handler to the outer combo. This line also
                // attaches it to the inner text box, so Enter typed there moves focus to the From
                // date.
                txtDrugName.TextBox1.KeyPress += new KeyPressEventHandler(txtDrugName_KeyPress);

            }
            catch (Exception ex)
            {
                // The cursor is reset here and again in finally, so the form never stays on a wait
                // cursor after an error.
                this.Cursor = Cursors.Arrow;
                // The log entry names this form and method and adds the pharmacy name, application
                // folder, version and computer name for context.
                Errorlog.WriteError("VendorAutoInvoiceList", "VendorAutoInvoiceList_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rebuilds the grid from the local invoice table. showMsg is true for the Generate button
        /// and false for the form's Enter event, so entering the form never pops the "no invoice"
        /// message and just shows an empty grid.
        /// </summary>
        private void GetInvoiceData(bool showMsg)
        {
            try
            {
                // Clears the totals first, so an empty or failed load does not leave the previous
                // totals on screen.
                lbl_____Total.Text = "";

                this.Cursor = Cursors.WaitCursor;                

                // The empty value is written back to the field, so the query below and the
                // update-form handlers both see "1".
                if (IsUpdated == "") IsUpdated = "1";

                string strSQL = "";

                // When opened from a prescription context, the drug carried in globals is pushed
                // into the combo. That makes the drug branch below win.
                if (frmRx == true)
                {
                    if (ClsGeneral.IsNumeric(GlobalVariables.DrugRID_2))
                    {
                        txtDrugName.Tag = GlobalVariables.DrugRID_2;
                        txtDrugName.TextBox1.Text = GlobalVariables.Drug_Name;
                        // dgvItemSearch is the combo's result list and sits over dgvInvoice at the
                        // same position. Hiding it keeps the invoice grid visible.
                        dgvItemSearch.Visible = false;
                    }
                }

                // A drug filter applies only when the combo has text and its Tag holds a record id
                // other than empty or "0". It takes priority over IsUpdated and the dates.
                if (txtDrugName.TextBox1.Text.Trim() != "" && txtDrugName.Tag.ToString().Trim() != "" && txtDrugName.Tag.ToString().Trim() != "0")
                {
                    // Drug mode lists every invoice, updated or not, with a line whose NDC matches
                    // the chosen drug's NDC_ProductID once dashes are removed on both sides.
                    // Grouping on the header columns gives one row per invoice. Amount is the sum
                    // of quantity times unit price, returned as text. InvoiceAmount is
                    // InvoiceAmount1 times .01, so 12345 shows as 123.45. Rows are sorted newest
                    // first by invoiced date, read in style 112.
                    strSQL = "select  isnull(v.VendorName,'') as 'Vendor',  inv.InvoiceNumber,inv.CustomerAccountNumber,inv.InvoicedDate,PurchaseOrderNumber,convert(varchar(20),sum(convert(money,isnull(qtyinvoiced,0))*convert(money,isnull(unitprice,0)))) as 'Amount',cast(convert(money,isnull(inv.InvoiceAmount1,''))*.01 as decimal(10,2)) as 'InvoiceAmount', case isnull(inv.isupdated,0) when 0 then 'N' else 'Y' end as 'updated' from sup_vendorinvoicedetail inv left join rx_vendor v   on isnull(v.VendorAccNo,'0') = isnull(inv.VendorAccountNumber,'0') where replace(ndc,'-','') in (select replace(ndc_productid,'-','') from rx_drug where recordid=" + txtDrugName.Tag.ToString().Trim() + ") group by v.VendorName,invoicenumber,invoiceddate,purchaseordernumber,CustomerAccountNumber,inv.isupdated,InvoiceAmount1 order by CONVERT(datetime, inv.invoiceddate, 112) desc";
                }
                else if (IsUpdated == "1")
                {
                    // Same columns, filtered by the flag and by CreatedDate. CreatedDate is cut to
                    // its date through style 101, so a row made late on the To day still falls
                    // inside the inclusive BETWEEN range. Both picker values are sent as
                    // MM/dd/yyyy text.
                    strSQL = "select  isnull(v.VendorName,'') as 'Vendor',  inv.InvoiceNumber,inv.CustomerAccountNumber,inv.InvoicedDate,PurchaseOrderNumber,convert(varchar(20),sum(convert(money,isnull(qtyinvoiced,0))*convert(money,isnull(unitprice,0)))) as 'Amount',cast(convert(money,isnull(inv.InvoiceAmount1,''))*.01 as decimal(10,2)) as 'InvoiceAmount', case isnull(inv.isupdated,0) when 0 then 'N' else 'Y' end as 'updated' from sup_vendorinvoicedetail inv left join rx_vendor v   on isnull(v.VendorAccNo,'0') = isnull(inv.VendorAccountNumber,'0') where isnull(IsUpdated,0)='" + IsUpdated + "' and convert(datetime,convert(varchar(20),inv.CreatedDate,101)) between convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "') group by v.VendorName,invoicenumber,invoiceddate,purchaseordernumber,CustomerAccountNumber,inv.isupdated,InvoiceAmount1 order by CONVERT(datetime, inv.invoiceddate, 112) desc";
                }
                else
                {
                    // Flag-only mode, with no date limit. With the default "0" this lists every
                    // invoice whose lines were never marked updated.
                    strSQL = "select  isnull(v.VendorName,'') as 'Vendor',  inv.InvoiceNumber,inv.CustomerAccountNumber,inv.InvoicedDate,PurchaseOrderNumber,convert(varchar(20),sum(convert(money,isnull(qtyinvoiced,0))*convert(money,isnull(unitprice,0)))) as 'Amount',cast(convert(money,isnull(inv.InvoiceAmount1,''))*.01 as decimal(10,2)) as 'InvoiceAmount', case isnull(inv.isupdated,0) when 0 then 'N' else 'Y' end as 'updated' from sup_vendorinvoicedetail inv left join rx_vendor v   on isnull(v.VendorAccNo,'0') = isnull(inv.VendorAccountNumber,'0') where isnull(IsUpdated,0)='" + IsUpdated + "' group by v.VendorName,invoicenumber,invoiceddate,purchaseordernumber,CustomerAccountNumber,inv.isupdated,InvoiceAmount1 order by CONVERT(datetime, inv.invoiceddate, 112) desc";
                }

                // The query text is passed to DB.GetData, and the returned table becomes the
                // grid's data source.
                DataTable dtInvoice = DB.GetData(strSQL);

                if (dtInvoice.Rows.Count > 0)
                {
                    // Binding the new table replaces the whole grid. dgvWidth must run after
                    // binding, because it looks columns up by the query's aliases.
                    dgvInvoice.DataSource = dtInvoice;                    
                    dgvWidth();

                    btnImport.Focus();
                    btnImport.Select();
                }
                else
                {
                    // An empty result unbinds the grid, so invoices from an earlier query do not
                    // stay visible.
                    dgvInvoice.DataSource = null;
                    if (showMsg)
                        Validation.v.MsgBox("No Invoice Pending for update.");
                    btnGetData.Focus();
                    btnGetData.Select();
                }
            }
            catch (Exception Err)
            {
                this.Cursor = Cursors.Arrow;
                Validation.v.MsgBox(Err.Message);
            }
            finally
            {
                // Runs after the success branch as well, so focus always ends on Generate, even
                // when rows loaded.
                this.Cursor = Cursors.Arrow;
                btnGetData.Focus();
                btnGetData.Select();
            }
        }

        /// <summary>
        /// Styles the invoice grid and writes the count and the two amount totals into the totals
        /// label. It depends on the column aliases produced by GetInvoiceData. "Updated" finds the
        /// lower-case alias because the grid's column lookup by name ignores case.
        /// </summary>
        private void dgvWidth()
        {            
            try
            {
                if (dgvInvoice.Rows.Count > 0)
                {
                    // Passes the two amount columns and the Updated column names to the shared
                    // grid-style helper before the widths and header texts below are set.
                    ClsGeneral.DgvSetting(dgvInvoice, false, "Amount,InvoiceAmount", "Updated");
                    dgvInvoice.ColumnHeadersHeight = 30;
                    dgvInvoice.Columns["Vendor"].Width = 150;
                    dgvInvoice.Columns["InvoiceNumber"].Width = 100;
                    dgvInvoice.Columns["CustomerAccountNumber"].Width = 100;
                    dgvInvoice.Columns["InvoicedDate"].Width = 100;
                    dgvInvoice.Columns["PurchaseOrderNumber"].Width = 100;
                    dgvInvoice.Columns["Amount"].Width = 120;
                    // Only the header captions change. The column names stay "Amount" and
                    // "InvoiceAmount", which the totals loop below still uses.
                    dgvInvoice.Columns["Amount"].HeaderText = "Purchase_Amount";
                    dgvInvoice.Columns["InvoiceAmount"].Width = 120;
                    dgvInvoice.Columns["InvoiceAmount"].HeaderText = "Invoice_Amount";
                    dgvInvoice.Columns["Updated"].Width = 100;

                    double dblAmt = 0;
                    double dblAmt2 = 0;

                    // The count covers every grid row, including rows whose amounts are skipped
                    // below.
                    lbl_____Total.Text = "Total Invoice : " + dgvInvoice.Rows.Count.ToString().Trim();

                    // Sums both amount columns across all rows. Worked example: Amount "10.50" and
                    // "4.25" give 14.75, and InvoiceAmount "12.34" and "0.66" give 13.00. Values
                    // the numeric check rejects are skipped. Any exception, such as a null cell
                    // value, is swallowed, so that row adds nothing.
                    foreach (DataGridViewRow dr in dgvInvoice.Rows)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["Amount"].Value.ToString().Trim()))
                                dblAmt = dblAmt + Convert.ToDouble(dr.Cells["Amount"].Value.ToString().Trim());

                            if (ClsGeneral.IsNumeric(dr.Cells["InvoiceAmount"].Value.ToString().Trim()))
                                dblAmt2 = dblAmt2 + Convert.ToDouble(dr.Cells["InvoiceAmount"].Value.ToString().Trim());
                        }
                        catch { }
                    }

                    // Both totals use the 0.00 format. The runs of spaces only separate the three
                    // parts of the one label.
                    lbl_____Total.Text = lbl_____Total.Text + "                                       Total Purchase : " + string.Format("{0:0.00}", dblAmt);
                    lbl_____Total.Text = lbl_____Total.Text + "                      Total Invoice Amount : " + string.Format("{0:0.00}", dblAmt2);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "dgvWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The "Show All" button opens the invoice-update form with an empty invoice number and the
        /// current flag, with "" passed on as "1". This needs rows in the grid, and it needs the
        /// parent form to be ProcessRx. A failed cast goes to the catch, which only resets the
        /// cursor.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (dgvInvoice.Rows.Count > 0)
                {
                    Inventory.AutomaticVendorInvoiceUpdate uForm = new Inventory.AutomaticVendorInvoiceUpdate();

                    uForm.InvoiceNO = "";
                    
                    if (IsUpdated.Trim() == "")
                        uForm.IsUpdated = "1";
                    else
                        uForm.IsUpdated = IsUpdated.Trim();

                    // This global is reset before each LoadForm call, here and in the double-click
                    // handler. Keep that order if either call moves.
                    GlobalVariables.ControlRemoved = false;
                    ((ProcessRx)this.ParentForm).LoadForm(uForm);                    
                }
                else
                {
                    Validation.v.MsgBox("No Invoice Pending for Update.");
                    btnGetData.Focus();
                    btnGetData.Select();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Arrow;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing focus reuses the mouse-leave restore, so focus and hover styling are undone the
        /// same way.
        /// </summary>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// Handles every toolbar button through the sender. It assumes the sender is a Button,
        /// which holds for all the wiring in the designer.
        /// </summary>
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restoring goes through the enable helper with the button's current Enabled value, so a
        /// disabled button keeps its disabled look after hover.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Opens the update form for the double-clicked invoice. A header double-click gives
        /// RowIndex -1, the row indexer throws, and the catch ends the call with no form opened.
        /// </summary>
        private void dgvInvoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (dgvInvoice.Rows.Count > 0)
                {
                    // The invoice number is read by column name. The grid must therefore still be
                    // bound to one of GetInvoiceData's queries.
                    string strInvoiceNO = dgvInvoice.Rows[e.RowIndex].Cells["InvoiceNumber"].Value.ToString().Trim();

                    if (strInvoiceNO.Trim() != "")
                    {
                        Inventory.AutomaticVendorInvoiceUpdate uForm = new Inventory.AutomaticVendorInvoiceUpdate();
                        // This is the same drug test GetInvoiceData uses. The update form gets the
                        // drug id and upper-cased name only when the list itself is drug-filtered;
                        // otherwise both are empty.
                        if (txtDrugName.TextBox1.Text.Trim() != "" && txtDrugName.Tag.ToString().Trim() != "" && txtDrugName.Tag.ToString().Trim() != "0")
                        {
                            uForm.DrugID = txtDrugName.Tag.ToString().Trim();
                            uForm.DrugName = txtDrugName.TextBox1.Text.ToUpper().Trim();
                        }
                        else
                        {
                            uForm.DrugID = "";
                            uForm.DrugName = "";
                        }
                        uForm.InvoiceNO = strInvoiceNO.Trim();
                        if (IsUpdated.Trim() == "")
                            uForm.IsUpdated = "1";
                        else
                            uForm.IsUpdated = IsUpdated.Trim();

                        GlobalVariables.ControlRemoved = false;
                        ((ProcessRx)this.ParentForm).LoadForm(uForm);
                        // Runs after LoadForm has hosted the form. Calling the child's dgvWidth
                        // earlier would format its grid before the hosting step.
                        uForm.dgvWidth();
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Invoice Pending for Update.");
                    btnGetData.Focus();
                    btnGetData.Select();
                }
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Arrow;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnGetData_Click(object sender, EventArgs e)
        {
            // Generate shows the "no invoice" message when nothing matches.
            GetInvoiceData(true);
        }

        private void VendorAutoInvoiceList_Enter(object sender, EventArgs e)
        {
            // Fires each time the form gains focus, so the list is reloaded silently on every
            // return to it.
            GetInvoiceData(false);
        }

        private void dgvInvoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is left to the shared helper. Its exceptions are ignored, so a failed
                // sort leaves the grid as it was.
                ClsGeneral.DgvSortingSetting(dgvInvoice);
            }
            catch { }
        }

        /// <summary>
        /// Runs the whole import. All exceptions are swallowed, and the grid is not reloaded here.
        /// New invoices appear after Generate or the next Enter event.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {                
                // Uses Cursor.Current, which sets the application cursor, unlike the this.Cursor
                // used by the other handlers.
                Cursor.Current = Cursors.WaitCursor;                                                
                GetVendorInvoiceData();
            }
            catch { }
            finally
            {
                Cursor.Current = Cursors.Arrow;                
            }
        }

        #endregion

        #region Method

        /// <summary>
        /// Pulls rows for this pharmacy's own account number that are not yet sent to the client.
        /// Each query goes through EncodePassword before it reaches the service, and the second
        /// argument is false. If the service returns a table, the same rows are marked sent through
        /// a second call with true. The fetched rows are then saved locally and checked for unknown
        /// drugs, in that order.
        /// </summary>
        public void GetTransferInventory()
        {
            try
            {
                if (GARLADORWebRef == null)
                        GARLADORWebRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                // The filter pairs isnull(CustomerAccountNumber,'') with
                // GlobalVariables.PharmacyNCPDP and isnull(IsSentToClient,0)=0. Rows already
                // flagged as sent are not fetched again.
                DataTable dtVendor = GARLADORWebRef.InterStoreInventoryTransfer(ClsGeneral.EncodePassword("select * from sup_vendorinvoicedetail where isnull(CustomerAccountNumber,'') ='" + GlobalVariables.PharmacyNCPDP + "' and isnull(IsSentToClient,0)=0 "), false);
                
                // A null table means the service returned nothing. In that case nothing is marked
                // sent and nothing is saved.
                if (dtVendor != null)
                {
                    if (GARLADORWebRef == null)
                        GARLADORWebRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                    // The update uses the same filter as the select above, so it flags the rows
                    // that select matched.
                    GARLADORWebRef.InterStoreInventoryTransfer(ClsGeneral.EncodePassword("update sup_vendorinvoicedetail set IsSentToClient=1  where isnull(CustomerAccountNumber,'') ='" + GlobalVariables.PharmacyNCPDP + "' and isnull(IsSentToClient,0)=0 "), true);

                    // Saving comes before AddNotExistsDrugAuto, because that method reads the
                    // local not-updated lines, including the ones just inserted.
                    SaveVendorInvoiceData(dtVendor);

                    AddNotExistsDrugAuto();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Import entry point. The transfer step runs first and its failure is ignored. Then each
        /// active settings row is processed on its own, so an error for one vendor is logged and
        /// the loop moves to the next.
        /// </summary>
        public void GetVendorInvoiceData()
        {
            try
            {
                GetTransferInventory();
            }
            catch { }

            try
            {
                // Only settings rows with IsActive=1 are read. If there are none, the loop and the
                // cleanup delete below are both skipped.
                DataTable dtObj = DB.GetData("select * from sup_setting where isnull(IsActive,0)=1");

                if (dtObj.Rows.Count > 0)
                {
                    DataTable dt = new DataTable();

                    foreach (DataRow dr1 in dtObj.Rows)
                    {
                        #region Try
                        
                        try
                        {
                            // A row missing any of the customer account, vendor account, SFTP
                            // login or SFTP password is skipped without a call to the service.
                            if (dr1["CustomerAccountNumber"].ToString().Trim() == "")
                                continue;

                            if (dr1["VendorAccountNumber"].ToString().Trim() == "")
                                continue;

                            if (dr1["VendorSFTPLogin"].ToString().Trim() == "")
                                continue;

                            if (dr1["VendorSFTPPassword"].ToString().Trim() == "")
                                continue;

                            if (GARLADORWebRef == null)
                                GARLADORWebRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                            // Four arguments each go through EncodePassword: the select for that
                            // vendor and customer pair's unsent rows, the vendor account, the
                            // login and the password.
                            dt = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword("select * from sup_vendorinvoicedetail where isnull(VendorAccountNumber,'') ='" + dr1["VendorAccountNumber"].ToString().Trim() + "' and isnull(CustomerAccountNumber,'') = '" + dr1["CustomerAccountNumber"].ToString().Trim() + "'  and isnull(IsSentToClient,0)=0"), 
                                                                    ClsGeneral.EncodePassword(dr1["VendorAccountNumber"].ToString().Trim()), 
                                                                    ClsGeneral.EncodePassword(dr1["VendorSFTPLogin"].ToString().Trim()), 
                                                                    ClsGeneral.EncodePassword(dr1["VendorSFTPPassword"].ToString().Trim()));

                            // On a returned table the same credentials are sent with an update
                            // that flags those rows as sent. The rows are then saved locally and
                            // checked for unknown drugs, as in GetTransferInventory.
                            if (dt != null)
                            {
                                if (GARLADORWebRef == null)
                                    GARLADORWebRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                                GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword("update sup_vendorinvoicedetail set IsSentToClient=1  where isnull(VendorAccountNumber,'') ='" + dr1["VendorAccountNumber"].ToString().Trim() + "' and isnull(CustomerAccountNumber,'') = '" + dr1["CustomerAccountNumber"].ToString().Trim() + "'  and isnull(IsSentToClient,0)=0"),
                                                                        ClsGeneral.EncodePassword(dr1["VendorAccountNumber"].ToString().Trim()),
                                                                        ClsGeneral.EncodePassword(dr1["VendorSFTPLogin"].ToString().Trim()),
                                                                        ClsGeneral.EncodePassword(dr1["VendorSFTPPassword"].ToString().Trim()));

                                SaveVendorInvoiceData(dt);

                                AddNotExistsDrugAuto();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Logs the failure for this settings row only; the loop continues with
                            // the next vendor.
                            Errorlog.WriteError("VendorAutoInvoiceList", "GetVendorInvoiceData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }

                        #endregion
                    }

                    // After all vendors, every local invoice line with neither an NDC nor a UPC is
                    // removed, whichever vendor or import it came from.
                    DB.GetData("delete from Sup_VendorInvoiceDetail where isnull(NDC,'')='' and isnull(UPC,'')=''");
                }
            }
            catch (Exception Err)
            {
                Errorlog.WriteError("VendorAutoInvoiceList", "GetVendorInvoiceData", Err.Message, Err, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }          
        }

        /// <summary>
        /// For each fetched row it works out pack, size, per-pack total and total units from
        /// ItemType. It skips rows already saved, overrides the sizes from a matching local drug
        /// and inserts the row as not updated. After the loop it stores the count of distinct
        /// not-updated invoice numbers in rx_countrx.AutoInvoiceCount. An empty table skips
        /// everything, including that count.
        /// </summary>
        private void SaveVendorInvoiceData(DataTable dtVendor)
        {
            try
            {
                if (dtVendor.Rows.Count > 0)
                {
                    #region Save Invoice Detail

                    string strSQL = "";
                    string Pkt = "0";
                    string Size = "0";
                    string TotalQty = "0";
                    double dblTotalQty = 0;
                    DataTable dt = new DataTable();
                    DataTable dt1 = new DataTable();
                    DataTable dtPkg = new DataTable();

                    foreach (DataRow dr1 in dtVendor.Rows)
                    {
                        try
                        {
                            // All per-row values are reset, so a row that fails part-way cannot
                            // pass its sizes to the next row.
                            strSQL = "";
                            dt = null;
                            dt1 = null;
                            TotalQty = "0.00";
                            dblTotalQty = 0;
                            Pkt = "0.00";
                            Size = "0.00";

                            #region Get Pkt Size

                            if (dr1["ItemType"].ToString().ToLower().Trim() == "n" || dr1["ItemType"].ToString().ToLower().Trim() == "otc" || dr1["ItemType"].ToString().ToLower().Trim() == "ot" || dr1["ItemType"].ToString().ToLower().Trim() == "hb" || dr1["ItemType"].ToString().ToLower().Trim() == "gm" || dr1["ItemType"].ToString().ToLower().Trim() == "ms")
                            {
                                Pkt = dr1["pack"].ToString().Replace("'", "''").Trim();                  //QtyPkt
                                Size = dr1["Size"].ToString().Replace("'", "''").Trim();

                                if (string.IsNullOrEmpty(Pkt)) Pkt = "1";
                                if (Pkt == "") Pkt = "1";
                                if (string.IsNullOrEmpty(Size)) Size = "1";
                                if (Size == "") Size = "1";
                                if (TotalQty == "") TotalQty = "1";

                                TotalQty = string.Format("{0:0.00}", Convert.ToDouble(Pkt) * Convert.ToDouble(Size));
                                dblTotalQty = Convert.ToDouble(Pkt) * Convert.ToDouble(dr1["QuantityInvoiced"].ToString().Trim() == "" ? "0" : dr1["QuantityInvoiced"].ToString().Trim());
                            }
                            else if (dr1["ItemType"].ToString().ToLower().Trim() == "p" || dr1["ItemType"].ToString().ToLower().Trim() == "e" || dr1["ItemType"].ToString().ToLower().Trim() == "r" || dr1["ItemType"].ToString().ToLower().Trim() == "x" || dr1["ItemType"].ToString().ToLower().Trim() == "d" || dr1["ItemType"].ToString().ToLower().Trim() == "b" || dr1["ItemType"].ToString().ToLower().Trim() == "rx" || dr1["ItemType"].ToString().ToLower().Trim() == "c1" || dr1["ItemType"].ToString().ToLower().Trim() == "c2" || dr1["ItemType"].ToString().ToLower().Trim() == "c3" || dr1["ItemType"].ToString().ToLower().Trim() == "c4" || dr1["ItemType"].ToString().ToLower().Trim() == "c5" || dr1["ItemType"].ToString().ToLower().Trim().Contains("rx"))
                            {
                                Pkt = dr1["pack"].ToString().Replace("'", "''").Trim();                         //QtyPkt
                                Size = dr1["Size"].ToString().Replace("'", "''").Trim();

                                if (string.IsNullOrEmpty(Pkt)) Pkt = "0";
                                if (Pkt == "") Pkt = "0";
                                if (string.IsNullOrEmpty(Size)) Size = "0";
                                if (Size == "") Size = "0";
                                if (TotalQty == "") TotalQty = "0";

                                TotalQty = string.Format("{0:0.00}", Convert.ToDouble(Pkt) * Convert.ToDouble(Size));
                                dblTotalQty = Convert.ToDouble(TotalQty) * Convert.ToDouble(dr1["QuantityInvoiced"].ToString().Trim() == "" ? "0" : dr1["QuantityInvoiced"].ToString().Trim());
                            }
                            else if (dr1["ItemType"].ToString().ToUpper().Trim() == "")
                            {
                                dt = DB.GetData("select * from rx_drug where replace(isnull(NDC_ProductID,''),'-','') = '" + dr1["ndc"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                
                                if (!(dt.Rows.Count > 0))
                                {
                                    dt = DB.GetData("select * from rx_drug where replace(isnull(UPC,''),'-','') = '" + dr1["upc"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                                    if (!(dt.Rows.Count > 0))
                                    {
                                        dt = DB.GetData("select * from pos_oneclickitem where replace(isnull(UPC,''),'-','') = '" + dr1["upc"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                        
                                        if (!(dt.Rows.Count > 0))
                                        {
                                            dt = DB.GetData("select * from pos_oneclickitem where replace(isnull(BarCode,''),'-','') = '" + dr1["upc"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                                            if (!(dt.Rows.Count > 0))
                                            {
                                                dt = DB.GetData("select * from pos_oneclickitem where isnull(ItemName,'') like '%" + dr1["DrugName"].ToString().Replace("'", "''").Replace("-", "").Trim() + "%'");

                                                if (!(dt.Rows.Count > 0))
                                                {
                                                    TotalQty = "0.00";
                                                    dblTotalQty = 0;
                                                    Pkt = "0";
                                                    Size = "0";
                                                }
                                            }
                                        }
                                    }
                                }

                                // When nothing matched, or the result is null, all sizes are zero.
                                // A match takes Pkg_Size from its first row as a single-pack size.
                                if (dt == null)
                                {
                                    TotalQty = "0.00";
                                    dblTotalQty = 0;
                                    Pkt = "0";
                                    Size = "0";
                                }
                                else if (dt.Rows.Count > 0)
                                {
                                    // Only the first matching row is used. Example: Pkg_Size "100"
                                    // and quantity 3 give Pkt 1, Size 100 and dblTotalQty 300.
                                    TotalQty = dt.Rows[0]["Pkg_Size"].ToString().Trim();
                                    if (TotalQty == "")
                                        TotalQty = "0.00";

                                    Pkt = "1";
                                    Size = TotalQty;
                                    dblTotalQty = Convert.ToDouble(TotalQty) * Convert.ToDouble(dr1["QuantityInvoiced"].ToString().Trim() == "" ? "0" : dr1["QuantityInvoiced"].ToString().Trim());
                                }
                                else
                                {
                                    TotalQty = "0.00";
                                    dblTotalQty = 0;
                                    Pkt = "0";
                                    Size = "0";
                                }
                            }
                            else
                            {
                                Pkt = dr1["pack"].ToString().Replace("'", "''").Trim();                      //QtyPkt
                                Size = dr1["Size"].ToString().Replace("'", "''").Trim();

                                if (string.IsNullOrEmpty(Pkt)) Pkt = "0";
                                if (string.IsNullOrEmpty(Size)) Size = "0";
                                if (Pkt == "") Pkt = "0";
                                if (Size == "") Size = "0";
                                if (TotalQty == "") TotalQty = "0";

                                TotalQty = string.Format("{0:0.00}", Convert.ToDouble(Pkt) * Convert.ToDouble(Size));
                                dblTotalQty = Convert.ToDouble(TotalQty) * Convert.ToDouble(dr1["QuantityInvoiced"].ToString().Trim() == "" ? "0" : dr1["QuantityInvoiced"].ToString().Trim());
                            }

                            #endregion

                            #region Save Data

                            // ServerRecID holds the remote RecordID. A row already saved under
                            // that id is skipped, so a repeated import does not insert the same
                            // line twice.
                            DataTable dt2 = DB.GetData("select RecordID from Sup_VendorInvoiceDetail where ISNULL(ServerRecID,'0') = '" + dr1["RecordID"].ToString() + "'");

                            if (dt2.Rows.Count > 0)
                                continue;

                            // When the row has an NDC, a matching local drug's Pkg_size replaces
                            // the sizes worked out above. Active drugs are tried first, then any
                            // drug. Only a numeric value above zero is used; otherwise the
                            // ItemType-based values stay.
                            if (dr1["NDC"].ToString().Replace("-", "").Replace("'", "''").Trim() != "")
                            {
                                dtPkg = DB.GetData("select isnull(Pkg_size,'') Pkg_size from rx_drug where replace(NDC_ProductID,'-','')='" + dr1["NDC"].ToString().Replace("-", "").Replace("'", "").Trim() + "' and isnull(Active_Drug,0)=1");
                                if (dtPkg.Rows.Count > 0)
                                {
                                    if (ClsGeneral.IsNumeric(dtPkg.Rows[0]["Pkg_size"].ToString().Trim()))
                                    {
                                        if (Convert.ToDouble(dtPkg.Rows[0]["Pkg_size"].ToString().Trim()) > 0)
                                        {
                                            Pkt = "1";
                                            Size = dtPkg.Rows[0]["Pkg_size"].ToString();
                                            TotalQty = dtPkg.Rows[0]["Pkg_size"].ToString();
                                            dblTotalQty = Convert.ToDouble(TotalQty) * Convert.ToDouble(dr1["QuantityInvoiced"].ToString().Trim() == "" ? "0" : dr1["QuantityInvoiced"].ToString().Trim());
                                        }
                                    }                                    
                                }
                                else
                                {
                                    dtPkg = DB.GetData("select isnull(Pkg_size,'') Pkg_size from rx_drug where replace(NDC_ProductID,'-','')='" + dr1["NDC"].ToString().Replace("-", "").Replace("'", "").Trim() + "' ");
                                    if (dtPkg.Rows.Count > 0)
                                    {
                                        if (ClsGeneral.IsNumeric(dtPkg.Rows[0]["Pkg_size"].ToString().Trim()))
                                        {
                                            if (Convert.ToDouble(dtPkg.Rows[0]["Pkg_size"].ToString().Trim()) > 0)
                                            {
                                                Pkt = "1";
                                                Size = dtPkg.Rows[0]["Pkg_size"].ToString();
                                                TotalQty = dtPkg.Rows[0]["Pkg_size"].ToString();
                                                dblTotalQty = Convert.ToDouble(TotalQty) * Convert.ToDouble(dr1["QuantityInvoiced"].ToString().Trim() == "" ? "0" : dr1["QuantityInvoiced"].ToString().Trim());
                                            }
                                        }                                        
                                    }
                                }
                            }

                            // The row is inserted with IsUpdated '0' so the list and
                            // AddNotExistsDrugAuto treat it as pending, and the remote RecordID
                            // goes into ServerRecID for the duplicate check. CreatedDate is parsed
                            // and written back as text with the current culture's date format.
                            strSQL = "insert into sup_vendorinvoicedetail(Transfer,TransferFrom,TransferTo,CustomerAccountNumber,VendorAccountNumber,InvoiceNumber,PurchaseOrderNumber, InvoicedDate,VendorItemNumber,UPC,NDC,Pack,Size,PkgSize,QtyInvoiced,TotalQty,ItemType,UnitOfMeasurment,UnitPrice,DrugName, InvoiceAmount1,InvoiceAmount2,InvoiceAmount3,CreatedDate,IsUpdated,ServerRecID) " +
                                   "values( '" + dr1["Transfer"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["TransferFrom"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["TransferTo"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["CustomerAccountNumber"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["VendorAccountNumber"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["InvoiceNumber"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["PurchaseOrderNumber"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["InvoicedDate"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["VendorItemNumber"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["UPC"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["NDC"].ToString().Replace("'", "''").Trim() +
                                   "','" + Pkt.Replace("'", "''") +
                                   "','" + Size.Replace("'", "''") +
                                   "','" + TotalQty.Replace("'", "''") +
                                   "','" + dr1["QuantityInvoiced"].ToString().Replace("'", "''").Trim() +
                                   "','" + dblTotalQty +
                                   "','" + dr1["ItemType"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["UnitOfMeasurment"].ToString().Trim().Replace("'", "''") +
                                   "','" + dr1["UnitPrice"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["DrugName"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["InvoiceAmount1"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["InvoiceAmount2"].ToString().Replace("'", "''").Trim() +
                                   "','" + dr1["InvoiceAmount3"].ToString().Replace("'", "''").Trim() +
                                   "','" + Convert.ToDateTime(dr1["CreatedDate"].ToString().Replace("'", "''").Trim()) +

                                   "','0','" + dr1["RecordID"].ToString() + "')";

                            // The insert text is passed to DB.GetData like the queries; its
                            // returned table is not used.
                            DB.GetData(strSQL);

                            #endregion
                        }
                        catch (Exception ex)
                        {
                            // Logs the failure for this row only; the loop continues with the next
                            // row.
                            Errorlog.WriteError("VendorAutoInvoiceList", "SaveVendorInvoiceData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }
                    }

                    // Runs once after the loop, even when some rows failed. The count covers every
                    // not-updated invoice in the table, not just the ones saved in this call.
                    DB.GetData("declare @countInvoice varchar(20) SELECT  @countInvoice=count(distinct InvoiceNumber) from sup_vendorinvoicedetail where isnull(IsUpdated,0)=0 update rx_countrx set AutoInvoiceCount =@countInvoice");
                    #endregion
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorAutoInvoiceList", "SaveVendorInvoiceData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Enter in the drug search moves focus to the From date picker, the next input in the
        /// toolbar.
        /// </summary>
        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                DtpFromDate.Focus();
                DtpFromDate.Select();
            }
        }

        /// <summary>
        /// Scans all local invoice lines that are not updated. For each line whose codes are
        /// missing from rx_drug, it asks the remote price catalog for a match and, based on the
        /// first returned row's ItemType, adds a POS item or a drug and then refreshes its price.
        /// It returns early when no active account number exists. Every error is swallowed, per
        /// line and overall.
        /// </summary>
        private void AddNotExistsDrugAuto()
        {
            try
            {
                DataTable dtVendor = DB.GetData("select * from sup_vendorinvoicedetail where isnull(IsUpdated,0)=0");

                if (dtVendor.Rows.Count > 0)
                {
                    string ndc = "";
                    string upc = "";
                    DataTable dtDrug = new DataTable();
                    string strCusAccNo = "";

                    #region Pharmacy Account No

                    // Builds a quoted, comma-separated list of active customer account numbers for
                    // an IN filter. Example: accounts A1 and B2 give 'A1','B2'. Blank numbers are
                    // left out.
                    DataTable dtPharmacy = DB.GetData("select CustomerAccountNumber from sup_setting where IsActive=1");
                    foreach (DataRow dr in dtPharmacy.Rows)
                    {
                        try
                        {
                            if (dr["CustomerAccountNumber"].ToString().Trim() != "")
                            {
                                if (strCusAccNo.Trim() == "")
                                    strCusAccNo = "'" + dr["CustomerAccountNumber"].ToString().Trim() + "'";
                                else
                                    strCusAccNo = strCusAccNo + ",'" + dr["CustomerAccountNumber"].ToString().Trim() + "'";
                            }
                        }
                        catch { }
                    }

                    // With no account numbers the IN list would be empty, so the method stops
                    // before any lookup.
                    if (strCusAccNo.Trim() == "")
                    {
                        return;
                    }

                    #endregion

                    string strSQL = "";
                    // The base catalog select, restricted to those accounts. Its aliases (ItemNo,
                    // Drug, Pack, Size, AWP, VendorName, VendorAccNo, Mfg, Date, ItemType) are the
                    // fields AddNewDrug, AddNewOTCItem and the two price-update methods read.
                    // VendorName is always ''. AcqCost is size times cost for type N and size
                    // times pack times cost otherwise; for example size 2, pack 3 and cost 1.50
                    // give 9.00.
                    string strWhere = "select row_number() over (order by DrugName asc) as 'SNo', sup_vendordrugpricedetail.Recordid,'' as 'VendorName', isnull(VendorItemNumber,'') as 'ItemNo',isnull(NDC,'') as 'NDC',isnull(UPC,'') as 'UPC', isnull(DrugName,'') as 'Drug','No' ExistsInDB,isnull(Pack,'0') as 'Pack',isnull(Size,'0') as 'Size',isnull(sup_vendordrugpricedetail.VendorAccNo,'0') as 'VendorAccNo', case isnull(itemtype,'') when 'N' then 'OTC' when 'E' then 'RX' when 'X' then 'RX' when 'D' then 'RX' when 'B' then 'RX' when 'R' then 'RX' when 'P' then 'RX & OTC' when '' then '' else isnull(itemtype,'') end as 'Type', isnull(itemtype,'') as 'Itemtype',isnull(UnitOfMeasure,'') as 'UOM', case isnull(itemtype,'') when 'N' then replace(convert(money,isnull(Size,'0')) * isnull(AcqCost,'0'),'.00','.00')  when 'P' then  replace(convert(money,isnull(Size,'0')) * convert(money,isnull(Pack,'0'))  * isnull(AcqCost,'0'),'.00','.00')  else  replace(convert(money,isnull(Size,'0')) * convert(money,isnull(Pack,'0'))  * isnull(AcqCost,'0'),'.00','.00')  end as 'AcqCost',isnull(OldAcqCost,'0.00') as 'OldAcqCost', isnull(AWP,'0.00') as 'AWP',isnull(OldAWP,'0.00') as 'OldAWP',isnull(Manufacture,'') as 'Mfg', case isnull(updated,0) when 0 then 'N' else 'Y' end as 'Updated' ,convert(varchar(20),sup_vendordrugpricedetail.CreatedDate,101) as 'Date' from sup_vendordrugpricedetail where CustomerAccountNumber in (" + strCusAccNo + ") ";

                    bool Search = false;

                    foreach (DataRow dr in dtVendor.Rows)
                    {
                        try
                        {
                            // The per-line state is reset so codes from the previous line do not
                            // leak into this one.
                            strSQL = "";
                            Search = false;
                            ndc = "";
                            upc = "";

                            // ndc comes from the NDC column, or from the UPC when the NDC is
                            // blank. A value of 12 or more characters drops its first character
                            // and keeps the next 11, so "012345678905" becomes "12345678905".
                            if (dr["ndc"].ToString().Replace("-", "").Trim() != "")
                            {
                                ndc = dr["ndc"].ToString().Replace("'", "").Replace("-", "").Trim();

                                try
                                {
                                    if (ndc.Length >= 12)
                                        ndc = ndc.Substring(1, 11);
                                }
                                catch { }
                            }
                            else if (dr["upc"].ToString().Replace("-", "").Trim() != "")
                            {
                                ndc = dr["upc"].ToString().Replace("'", "").Replace("-", "").Trim();

                                try
                                {
                                    if (ndc.Length >= 12)
                                        ndc = ndc.Substring(1, 11);
                                }
                                catch { }
                            }

                            // upc is set on its own from the UPC column and cut the same way. A
                            // line with only a UPC therefore ends up with the same value in both
                            // variables.
                            if (dr["upc"].ToString().Replace("-", "").Trim() != "")
                            {
                                upc = dr["upc"].ToString().Replace("'", "").Replace("-", "").Trim();

                                try
                                {
                                    if (upc.Length >= 12)
                                        upc = upc.Substring(1, 11);
                                }
                                catch { }
                            }                            

                            // These are exact matches on the stored column values, which are not
                            // dash-stripped here.
                            dtDrug = DB.GetData("select Recordid from rx_drug where UPC='" + upc + "' or BarCode='" + upc + "' or NDC_ProductID='" + ndc + "'");

                            if (!(dtDrug.Rows.Count > 0))
                            {
                                // Only a miss in rx_drug leads to the remote lookup. When rx_drug
                                // matches, Search stays false whatever the POS query below
                                // returns.
                                Search = true;      //if For WH Service Search
                            }
                            else
                            {
                                dtDrug = DB.GetData("select Recordid from POS_OneClickItem where UPC='" + upc + "' or BarCode='" + upc + "' or NDC='" + ndc + "'");

                                if (!(dtDrug.Rows.Count > 0))
                                {
                                    Search = false;     //if for POST OTC
                                }
                            }

                            //Search from WH
                            if (ClsGeneral.IsNumeric(ndc) && ClsGeneral.IsNumeric(upc))
                            {
                                strSQL = " and (NDC like '%" + ndc.Replace("-", "").Trim() + "%' or UPC like '%" + upc.Replace("-", "").Trim() + "%')";
                            }
                            else if (ClsGeneral.IsNumeric(ndc))
                            {
                                strSQL = " and (NDC like '%" + ndc.Replace("-", "").Trim() + "%')";
                            }
                            else if (ClsGeneral.IsNumeric(upc))
                            {
                                strSQL = " and (UPC like '%" + upc.Replace("-", "").Trim() + "%')";
                            }
                            else
                                continue;

                            if (Search)
                            {
                                if (GARLADORWebRef == null)
                                    GARLADORWebRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                                // The three strings after the query are fixed literals. They are
                                // encoded the same way as the vendor credentials in
                                // GetVendorInvoiceData.
                                DataTable dt = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword(strWhere + strSQL),
                                                                       ClsGeneral.EncodePassword("VENDOR_ACCOUNT_NUMBER"),
                                                                       ClsGeneral.EncodePassword("SFTP_LOGIN"),
                                                                       ClsGeneral.EncodePassword("SFTP_PASSWORD"));                                

                                if (dt != null)
                                {
                                    if (dt.Rows.Count > 0)
                                    {
                                        // Only the first catalog row decides the branch. Here 'p'
                                        // counts with the OTC types, unlike in
                                        // SaveVendorInvoiceData.
                                        if (dt.Rows[0]["ItemType"].ToString().ToLower().Trim() == "n" || dt.Rows[0]["ItemType"].ToString().ToLower().Trim() == "otc" || dt.Rows[0]["ItemType"].ToString().ToLower().Trim() == "ot" || dt.Rows[0]["ItemType"].ToString().ToLower().Trim() == "p" || dt.Rows[0]["ItemType"].ToString().ToLower().Trim() == "hb" || dt.Rows[0]["ItemType"].ToString().ToLower().Trim() == "gm" || dt.Rows[0]["ItemType"].ToString().ToLower().Trim() == "ms")
                                        {
                                            #region otc/ px/ hb
                                            if (ndc == "" && upc != "") //OTC
                                            {
                                                ndc = upc;
                                                dtDrug = DB.GetData("select Recordid from POS_OneClickItem where UPC='" + upc + "' or BarCode='" + upc + "' or NDC='" + ndc + "'");

                                                if (!(dtDrug.Rows.Count > 0))
                                                {
                                                    // A new POS item is added only after its UPC,
                                                    // BarCode or NDC has been checked for in the POS
                                                    // table. The price update follows because it needs
                                                    // the row to exist.
                                                    AddNewOTCItem(dt.Rows[0], dr["DrugName"].ToString().Replace("-", "").Trim());
                                                    updateOTCPrice(dt.Rows[0]);
                                                }
                                            }

                                            if (ndc != "" && upc != "") 
                                            {
                                                ndc = upc;

                                                dtDrug = DB.GetData("select Recordid from POS_OneClickItem where UPC='" + upc + "' or BarCode='" + upc + "' or NDC='" + ndc + "'");
                                                
                                                if (!(dtDrug.Rows.Count > 0))
                                                {
                                                    AddNewOTCItem(dt.Rows[0], dr["DrugName"].ToString().Replace("-", "").Trim());
                                                    updateOTCPrice(dt.Rows[0]);
                                                }
                                            }
                                            else if (upc == "" && ndc != "") //OTC
                                            {
                                                upc = ndc;
                                                dtDrug = DB.GetData("select Recordid from rx_drug where UPC='" + upc + "' or BarCode='" + upc + "' or NDC_ProductID='" + ndc + "'");

                                                if (!(dtDrug.Rows.Count > 0))
                                                {
                                                    AddNewDrug(dt.Rows[0], dr["DrugName"].ToString().Replace("-", "").Trim());
                                                    updateDrugAWP(dt.Rows[0]);
                                                }
                                            }
                                            else if (upc == "" && ndc == "")
                                                continue;

                                            #endregion
                                        }
                                        else
                                        {
                                            #region RX
                                            // In the RX branch a missing code is copied from the
                                            // other, and a line with neither code is skipped.
                                            if (ndc == "" && upc != "")
                                                ndc = upc;
                                            else if (upc == "" && ndc != "")
                                                upc = ndc;
                                            else if (upc == "" && ndc == "")
                                                continue;

                                            dtDrug = DB.GetData("select Recordid from rx_drug where UPC='" + upc + "' or BarCode='" + upc + "' or NDC_ProductID='" + ndc + "'");

                                            if (!(dtDrug.Rows.Count > 0))
                                            {
                                                // AddNewDrug's own insert sets UpdateAWPOnline to 1,
                                                // so a row it inserts meets the condition
                                                // updateDrugAWP checks before writing AWP.
                                                AddNewDrug(dt.Rows[0], dr["DrugName"].ToString().Replace("-", "").Trim());
                                                updateDrugAWP(dt.Rows[0]);
                                            }
                                            #endregion
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Adds a drug for a catalog row and returns the new record id as text. It returns "0" when
        /// the row has no code or nothing comes back, and also after a logged error. It first tries
        /// the drug-database service by NDC. If that returns a row, the value from InsertDrug is
        /// returned and the local insert below is skipped.
        /// </summary>
        private string AddNewDrug(DataRow rowInv, string DrugName)
        {
            try
            {
                string NDC = "";
                string UPC = "";

                // The NDC is derived as in AddNotExistsDrugAuto: from NDC or else UPC, dashes and
                // quotes removed, and cut to 11 characters after the first one when 12 or longer.
                if (rowInv["ndc"].ToString().Replace("-", "").Trim() != "")
                {
                    NDC = rowInv["ndc"].ToString().Replace("'", "").Replace("-", "").Trim();
                    
                    try
                    {
                        if (NDC.Length >= 12)
                            NDC = NDC.Substring(1, 11);
                    }
                    catch { }
                }
                else if (rowInv["upc"].ToString().Replace("-", "").Trim() != "")
                {
                    NDC = rowInv["upc"].ToString().Replace("'", "").Replace("-", "").Trim();
                    
                    try
                    {
                        if (NDC.Length >= 12)
                            NDC = NDC.Substring(1, 11);
                    }
                    catch { }
                }
                else
                {
                    return "0";
                }

                if (rowInv["upc"].ToString().Replace("-", "").Trim() != "")
                {
                    UPC = rowInv["upc"].ToString().Replace("'", "").Replace("-", "").Trim();

                    try
                    {
                        if (UPC.Length >= 12)
                            UPC = UPC.Substring(1, 11);
                    }
                    catch { }
                }

                string strQty = "0.00";
                string AWP = "0.00";
                
                // Dollar signs and quotes are stripped before the numeric check, so "$12.50"
                // becomes "12.50". Anything still non-numeric becomes "0.00".
                if (!ClsGeneral.IsNumeric(rowInv["AWP"].ToString().Replace("$", "").Replace("'", "").Trim()))
                {
                    AWP = "0.00";
                }
                else
                {
                    AWP = rowInv["AWP"].ToString().Replace("$", "").Replace("'", "").Trim();
                }

                #region Get Drug Detail From WH

                DataTable dt = new DataTable();
                
                try
                {
                    GARLADOR.GARLADORDrugDBService dg = new GARLADORDrugDBService();

                    dt = dg.GetDrugByNDC(NDC.Trim());

                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            try
                            {
                                // A row returned by the service is passed straight to InsertDrug.
                                // Any exception there falls through to the local insert below.
                                return dg.InsertDrug(dt.Rows[0]);
                            }
                            catch { }
                        }
                    }
                }
                catch { }

                #endregion

                #region Add Drug

                string Pkt = "1";
                string Size = "1";
                string Quantity = "1";                
                
                // Pack and size replace their default of 1 only when numeric.
                if (ClsGeneral.IsNumeric(rowInv["Pack"].ToString().Trim()))
                {
                    Pkt = rowInv["Pack"].ToString().Replace("'", "''").Trim();
                }

                if (ClsGeneral.IsNumeric(rowInv["Size"].ToString().Trim()))
                {
                    Size = rowInv["Size"].ToString().Replace("'", "''").Trim();
                }

                // Quantity is pack times size when both are non-zero, so pack "2" and size "50"
                // give "100". Otherwise it is 1. It is written as Pkg_Size.
                if (Pkt.Trim() != "0" && Pkt.Trim() != "" && Size.Trim() != "" && Size.Trim() != "0")
                {
                    Quantity = (Convert.ToDecimal(Pkt) * Convert.ToDecimal(Size)).ToString().Trim();
                }
                else
                {
                    Quantity = "1";
                }

                // Drug_Type is picked from keywords in the catalog name, not the DrugName
                // argument. The tests are case-sensitive and later ones override earlier ones: a
                // name with both TAB and CAP gets CAP's code, and GM or GRAM beats both.
                string DrugType = "124";
                
                if (rowInv["Drug"].ToString().Replace("'", "''").Replace("-", "").Trim().Contains("TAB"))
                    DrugType = "1201";

                if (rowInv["Drug"].ToString().Replace("'", "''").Replace("-", "").Trim().Contains("CAP"))
                    DrugType = "1200";

                if (rowInv["Drug"].ToString().Replace("'", "''").Replace("-", "").Trim().Contains("GM") || rowInv["Drug"].ToString().Replace("'", "''").Replace("-", "").Trim().Contains("GRAM"))
                    DrugType = "125";
                
                // The drug name comes from the DrugName argument: double spaces collapsed once,
                // upper-cased, quotes doubled, dashes removed. The NDC also fills MedicaidNo, AWP
                // fills all three price columns, acquisition cost is "0.00", and the UPC fills
                // both UPC and Barcode. The trailing scope_identity select returns the new record
                // id.
                string strSQL = "insert into RX_Drug(autotransmit,AutoRefill,UpdateAWPOnline,updateAcqOnline,AWPUpdatedDate,AcqCostUpdatedDate,Drug_Type,Control_Class,Drug_Name,NDC_ProductID,MedicaidNo,Manufacturer,Pkg_Size,Acquisition_Cost,Drug_AWP,Direct_Price,Fed_Mec_Price,Created_Date,Modified_Date,Active_Drug,[340B_Drug],Lexi_Drug_ID,Lexi_Genproduct_ID,DrugID,Product_ID_Qualifier,Reference_Qualifier,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugImprint,MonographImage,MonographSpanish,DrugImage,WholeSaleUpdatedDate,RetailCashPrice,RetailPrice,Last_Price_Update,Price_Code,Default_Daw,Current_Qty_On_Hand_old,Quick_Code,Maximum_Refills,Refills_Expire_In,Lot_Exp_Date,Lot,Others,GenericCode,TherapeuticClass,NY_DVS_Code,Category_Of_Service,Remark,CreatedBy,MedicareNo,SigInfo,Unit_Of_Measure,Compound_Drug,Generic_Drug,Min_Qty_On_Hand,Qty_In_Hand,UPC,Barcode,McKessonItemNo) " +
                                "values(1,1,1,1,'','','1','1','" + DrugName.Replace("  ", " ").ToUpper().Trim().Replace("'", "''").Replace("-", "").Trim() + "','" + NDC.Replace("'", "''").Replace("-", "").Trim() + "','" + NDC.Replace("-", "").Replace("'", "''").Trim() + "','','" + Quantity + "','" + strQty + "','" + AWP + "','" + AWP + "','" + AWP + "',getdate(),getdate(),'1','0','','','','450','','','','','','','','','','','', '','','','','','','','','','','','','','','','','','','','','" + DrugType + "','0','1','0','0'," +
                                "'" + UPC.Replace("'", "''").Replace("-", "").Trim() + "','" + UPC.Replace("'", "''").Replace("-", "").Trim() + "','');" +
                                "select scope_identity()";

                // The whole statement is upper-cased before it runs, so every text value is stored
                // upper-case.
                DataTable dt2 = DB.GetData(strSQL.ToUpper());

                if (dt2.Rows.Count > 0)
                {
                    // The first cell holds the scope_identity value read back by the trailing
                    // select.
                    return dt2.Rows[0][0].ToString().Trim();
                }

                #endregion

                return "0";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorAutoInvoiceList", "AddNewDrug", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return "0";
            }
        }

        /// <summary>
        /// Adds a POS item for a catalog row and returns its new id as text, or "0" when there is
        /// no code, nothing comes back, or an error is logged. Unlike AddNewDrug, it has no
        /// drug-database step.
        /// </summary>
        private string AddNewOTCItem(DataRow rowInv, string DrugName)
        {
            try
            {
                string NDC = "";
                string UPC = "";

                if (rowInv["ndc"].ToString().Replace("-", "").Trim() != "")
                {
                    NDC = rowInv["ndc"].ToString().Replace("'", "").Replace("-", "").Trim();

                    try
                    {
                        if (NDC.Length >= 12)
                            NDC = NDC.Substring(1, 11);
                    }
                    catch { }
                }
                else if (rowInv["upc"].ToString().Replace("-", "").Trim() != "")
                {
                    NDC = rowInv["upc"].ToString().Replace("'", "").Replace("-", "").Trim();

                    try
                    {
                        if (NDC.Length >= 12)
                            NDC = NDC.Substring(1, 11);
                    }
                    catch { }
                }
                else
                {
                    return "0";
                }

                if (rowInv["upc"].ToString().Replace("-", "").Trim() != "")
                {
                    UPC = rowInv["upc"].ToString().Replace("'", "").Replace("-", "").Trim();

                    try
                    {
                        if (UPC.Length >= 12)
                            UPC = UPC.Substring(1, 11);
                    }
                    catch { }
                }

                #region check for valid parameter
                
                if (NDC == "" && UPC != "")
                    NDC = UPC;
                else if (UPC == "" && NDC != "")
                    UPC = NDC;
                else if (UPC == "" && NDC == "")
                    return "";
                #endregion

                string strQty = "1";

                // The package size comes from Pack when it is numeric and not "0" or "0.00";
                // otherwise it is 1.
                if (ClsGeneral.IsNumeric(rowInv["Pack"].ToString().Trim()) && rowInv["Pack"].ToString().Trim() != "0" && rowInv["Pack"].ToString().Trim() != "0.00")
                {
                    strQty = rowInv["Pack"].ToString().Replace("'", "").Replace("-", "").Trim();
                }
                else
                {
                    strQty = "1";
                }

                string AWP = "1";

                // The numeric check runs on the raw AWP text. Dollar signs, quotes and dashes are
                // removed only after the check passes.
                if (!ClsGeneral.IsNumeric(rowInv["AWP"].ToString().Trim()))
                {
                    AWP = "0.00";
                }
                else
                {
                    AWP = rowInv["AWP"].ToString().Replace("$", "").Replace("'", "").Replace("-", "").Trim();
                }

                // Price and UnitAcqCost both get the AWP. ItemName comes from DrugName with quotes
                // removed, and ShortItemName from the catalog name. The UPC fills both BarCode and
                // UPC. Created-by and modified-by are the current user id. The trailing
                // scope_identity select returns the new id.
                string strSQL = "INSERT INTO dbo.POS_OneClickItem(UpdateAcqOnline,UpdateAWPOnline,ItemName,Price,Tax,Is_Active,CreatedDate,CreatedBy, modifiedDate,Modifiedby,BarCode,IsDispalyOnPOS, " +
                    "   ShortItemName,Manufacturer,UnitAcqCost,Discount,Pkg_Size,UPC,NDC,Min_Qty_On_Hand,MaxQtyOnHand, " +
                    "   DiscountableItem,FoodStamp,Coupons,FSAType) " +
                    "values(1,1,'" + DrugName.Replace("  ", " ").ToUpper().Trim().Replace("'", "").Replace("-", "").Trim() + "','" + AWP + "','0','1',getdate(),'" + GlobalVariables.UserRID + "',getdate(), " +
                    "  '" + GlobalVariables.UserRID + "','" + UPC + "','0','" + rowInv["Drug"].ToString().Replace("'", "").Replace("-", "").Trim() + "','','" + AWP + "','0', " +
                    "'" + strQty + " ','" + UPC + "','" + NDC + "','0','0', " +
                    "'0','0','0','0');" +
                    "select scope_identity()";

                // Upper-cased as a whole, like AddNewDrug's insert, so stored text is upper-case.
                DataTable dt2 = DB.GetData(strSQL.ToUpper());

                if (dt2.Rows.Count > 0)
                {
                    return dt2.Rows[0][0].ToString().Trim();
                }

                return "0";
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorAutoInvoiceList", "AddNewOTCItem", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return "0";
            }
        }

        /// <summary>
        /// Refreshes rx_drug from one catalog row. A missing code is copied from the other. It
        /// returns when the AWP is non-numeric, blank, "0" or "0.00". The vendor item number is
        /// written whatever the online flag is. The AWP columns are written only when some matching
        /// drug has UpdateAWPOnline set.
        /// </summary>
        private void updateDrugAWP(DataRow drPrice)
        {
            try
            {
                string NDC = "";
                string UPC = "";
                
                NDC = drPrice["NDC"].ToString().Replace("'", "").Replace("-", "").Trim();
                UPC = drPrice["UPC"].ToString().Replace("'", "").Replace("-", "").Trim();

                #region check for valid parameter

                if (NDC == "" && UPC != "")
                    NDC = UPC;
                else if (UPC == "" && NDC != "")
                    UPC = NDC;
                else if (UPC == "" && NDC == "")
                    return;
                #endregion
                if (!ClsGeneral.IsNumeric(drPrice["AWP"].ToString().ToLower().Trim()) || drPrice["AWP"].ToString().ToLower().Trim() == "" || drPrice["AWP"].ToString().ToLower().Trim() == "0" || drPrice["AWP"].ToString().ToLower().Trim() == "0.00")
                    return;
               bool updateOnline=false;

                if (NDC != "")
                {
                    // The online flag is taken from any drug matching the UPC or the NDC with
                    // dashes removed. The flagged drug may be a different row from the ones
                    // updated below by NDC.
                    DataTable dt = DB.GetData("select top 1 * from Rx_Drug where (replace(UPC,'-','')= '" + UPC + "' or replace(NDC_ProductID,'-','')='" + NDC + "') and isnull(UpdateAWPOnline,'0') = 1");
                    if (dt.Rows.Count > 0)
                        updateOnline = true;
                    else
                        updateOnline = false;

                    if (updateOnline)
                    {
                        // History must be written before the AWP update below, because
                        // DrugAWPPriceHistory reads the current Drug_AWP as the old price.
                        DrugAWPPriceHistory(NDC, drPrice["AWP"].ToString().Replace("'", "").Trim());
                    }

                    // Each of the two vendor keywords in the code, found in the vendor name or
                    // account number, selects its own item-number column. Because the catalog
                    // select leaves VendorName blank, the account number decides in practice.
                    if (drPrice["VendorName"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson") || drPrice["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson"))
                    {
                        DB.GetData("update rx_drug set McKessonItemNo='" + drPrice["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','')='" + NDC + "'");
                    }
                    else if (drPrice["VendorName"].ToString().Replace("'", "").ToLower().Trim().ToLower().Contains("cardinal") || drPrice["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("cardinal"))
                    {
                        DB.GetData("update rx_drug set CardinalItemNo='" + drPrice["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','')='" + NDC + "'");
                    }
                    if (updateOnline)
                    {
                        // Sets AWP, Direct_Price, Fed_Mec_Price, AWPUpdatedDate (from the catalog
                        // Date) and UPC on every drug whose dash-stripped NDC matches.
                        DB.GetData("update rx_drug set AWPUpdatedDate='" + drPrice["Date"].ToString().Replace("'", "").Trim() + "', Fed_Mec_Price = '" + drPrice["AWP"].ToString().Replace("'", "").Trim() + "', Direct_Price = '" + drPrice["AWP"].ToString().Replace("'", "").Trim() + "', Drug_AWP='" + drPrice["AWP"].ToString().Replace("'", "").Trim() + "', UPC='" + UPC + "' where replace(NDC_ProductID,'-','') ='" + NDC + "'");
                    }
                }               
            }
            catch { }
        }

        /// <summary>
        /// Refreshes POS items from one catalog row. It uses the same code mirroring and AWP checks
        /// as updateDrugAWP. It reads the online flag from the POS table, then writes the vendor
        /// item number and, when online, the price fields.
        /// </summary>
        private void updateOTCPrice(DataRow drPrice)
        {
            try
            {
                string NDC = "";
                string UPC = "";

                NDC = drPrice["NDC"].ToString().Replace("'", "").Replace("-", "").Trim();
                UPC = drPrice["UPC"].ToString().Replace("'", "").Replace("-", "").Trim();

                #region check for valid parameter

                if (NDC == "" && UPC != "")
                    NDC = UPC;
                else if (UPC == "" && NDC != "")
                    UPC = NDC;
                else if (UPC == "" && NDC == "")
                    return;
                #endregion

                if ( !ClsGeneral.IsNumeric(drPrice["AWP"].ToString().ToLower().Trim()) || drPrice["AWP"].ToString().ToLower().Trim() == "" || drPrice["AWP"].ToString().ToLower().Trim() == "0" || drPrice["AWP"].ToString().ToLower().Trim() == "0.00")
                    return;

                bool updateOnline = false;
                // This flag controls only the price updates below; the item-number updates run
                // whatever it is.
                DataTable dt = DB.GetData("select top 1 * from POS_OneClickItem where (replace(UPC,'-','')= '" + UPC + "' or replace(NDC,'-','')='" + NDC + "') and isnull(UpdateAWPOnline,'0') = 1");
                if (dt.Rows.Count > 0)
                    updateOnline = true;
                else
                    updateOnline = false;

                if (UPC != "")
                {                    
                    if (drPrice["VendorName"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson") || drPrice["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson"))
                    {
                        // Matches on BarCode or UPC with dashes removed, so an item stored under
                        // either code gets the vendor item number.
                        DB.GetData("update pos_oneclickitem set McKessoItemNo='" + drPrice["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(BarCode,'-','')='" + UPC + "' or replace(UPC,'-','')='" + UPC + "'");
                    }
                    else if (drPrice["VendorName"].ToString().Replace("'", "").ToLower().Trim().ToLower().Contains("cardinal") || drPrice["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("cardinal"))
                    {
                        DB.GetData("update pos_oneclickitem set CardinalItemNo='" + drPrice["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(BarCode,'-','')='" + UPC + "' or replace(UPC,'-','')='" + UPC + "'");
                    }
                    if (updateOnline)
                    {
                        // There are two updates because an item may hold the code in UPC or in
                        // BarCode. Both are limited to rows with UpdateAWPOnline set. Price takes
                        // the AWP, Pkg_Size takes Pack, and NDC takes the catalog text with dashes
                        // kept. The second update also sets UPC.
                        DB.GetData("update pos_oneclickitem set AWPpriceupdatedate='" + drPrice["Date"].ToString().Replace("'", "").Trim() + "', Pkg_Size='" + drPrice["Pack"].ToString().Trim().Replace("'", "") + "', Price='" + drPrice["AWP"].ToString().Replace("'", "").Trim() + "' , NDC='" + drPrice["NDC"].ToString().Replace("'", "").Trim() + "',Manufacturer='" + drPrice["Mfg"].ToString().Trim().Replace("'", "") + "' where isnull(UpdateAWPOnline,'0') = 1 and replace(UPC,'-','')='" + UPC + "'");
                        DB.GetData("update pos_oneclickitem set AWPpriceupdatedate='" + drPrice["Date"].ToString().Replace("'", "").Trim() + "', Pkg_Size='" + drPrice["Pack"].ToString().Trim().Replace("'", "") + "', Price='" + drPrice["AWP"].ToString().Replace("'", "").Trim() + "' , NDC='" + drPrice["NDC"].ToString().Replace("'", "").Trim() + "', UPC='" + drPrice["UPC"].ToString().Replace("'", "").Trim() + "', Manufacturer='" + drPrice["Mfg"].ToString().Trim().Replace("'", "") + "' where isnull(UpdateAWPOnline,'0') = 1 and replace(BarCode,'-','')='" + UPC + "'");
                    }
                }                
            }
            catch { }
        }

        /// <summary>
        /// For each rx_drug row matching the dash-stripped NDC, it writes a price-change history
        /// row. The old AWP and date come from the current row, and the new AWP is stamped with the
        /// current time. The change source is a fixed text and the creator is the current user. A
        /// blank NDC writes nothing, and a failed insert for one row is ignored.
        /// </summary>
        private void DrugAWPPriceHistory(string NDC, string AWP)
        {
            try
            {
                if (NDC.Trim() == "")
                    return;

                DataTable dt = DB.GetData("select Drug_AWP,isnull(AWPUpdatedDate,'') AWPUpdatedDate,replace(NDC_ProductID,'-','') NDC,RecordID from rx_drug where replace(NDC_ProductID,'-','') = replace('" + NDC + "','-','')");

                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // Old and new values both go in: Drug_AWP and AWPUpdatedDate fill both the
                        // AWP/AWPUpdatedDate and the OldAWP/OldAWPDate columns, and the passed AWP
                        // fills NewAWP.
                        DB.GetData("insert into Rx_DrugPriceChangedHistory (PriceType,DrugID,NDC,AWP,AWPUpdatedDate,PriceChangedBy,CreatedBy,CreatedDate,OldAWP,OldAWPDate,NewAWP,NewAWPDate) " +
                                   "values('AWP','" + dr["RecordID"].ToString().Trim() + "','" + dr["NDC"].ToString().Trim() + "','" + dr["Drug_AWP"].ToString().Trim() + "','" + dr["AWPUpdatedDate"].ToString().Trim() + "','WH Drug Price Update - EDI','" + GlobalVariables.UserRID + "',getdate(),'" + dr["Drug_AWP"].ToString().Trim() + "','" + dr["AWPUpdatedDate"].ToString().Trim() + "','" + AWP + "',GETDATE())");
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VendorDrugPriceFullCatalog", "DrugAWPPriceHistory", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #endregion        
    }
}
