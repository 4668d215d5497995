/*
 * Shows the vendor drug price catalogue batches received through EDI, grouped by day, and pulls
 * new vendor price rows from a web service into the local database, where they are applied to drug
 * and OTC item prices. A rights check runs in the constructor, and Load sets a one-month date
 * range. Enter and the Generate button call GetDrugPriceData, which sends a grouped query to the
 * web service and binds the result; double-clicking a row opens the detail form inside the
 * ProcessRx parent. Refresh calls GetVendorDrugPriceData, which fetches rows per vendor setting,
 * stores them with SaveAutoDrugPriceData and then applies them with UpdateDrugPriceAutomatic. The
 * web service proxy is created on first use and shared by both paths.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using static GARLADOR.Validation;

namespace BelmeRix.Supplier
{
    /// <summary>
    /// WinForms screen whose controls are created only if the rights check in the constructor
    /// succeeds.
    /// </summary>
    public class VendorDrugPriceFullCatalougeList : Form
    {
        /// <summary>
        /// Web service proxy, created on first use in either GetDrugPriceData or
        /// GetVendorDrugPriceData and reused by every later call.
        /// </summary>
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORWebRef;
        /// <summary>
        /// Rights string returned by GetUserRights; only "FullAccess" and "ReadOnly" let the form
        /// be used, and "ReadOnly" disables the whole form.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Read only in the Load handler, so it must be set before Load fires to have any effect.
        /// </summary>
        public bool fromRx = false;
        /// <summary>
        /// Tag keeps the boolean outcome of the rights check. When it is false the form is closed
        /// before InitializeComponent runs, so none of the designer controls exist.
        /// </summary>
        public VendorDrugPriceFullCatalougeList()
        {
            try
            {
                // CheckUserRights runs before InitializeComponent, so in the ReadOnly case Enabled
                // is set on the form before its child controls are added; the disabled state still
                // applies to them once they are.
                Tag = CheckUserRights();
                if (!((bool)Tag))
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent(); 
                }
                
            }
            catch (System.Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("VendorDrugPriceFullCatalougeList", "VendorDrugPriceFullCatalougeList", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true for FullAccess or ReadOnly and false for any other rights value. It also
        /// returns false when the lookup throws, after showing and logging the error.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The right is looked up by a fixed code passed to GetUserRights.
                Flag = ClsGeneral.GetUserRights("424");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // A disabled Form disables all of its child controls, so a read-only user can
                    // see the screen but cannot click or type in it.
                    this.Enabled = false;
                }
                return true;

            }
            catch (System.Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("VendorDrugPriceFullCatalougeList", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Reruns the grouped query using whatever dates are currently in the two pickers.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            GetDrugPriceData();
        }

        #region Wholeseller Function

        /// <summary>
        /// Builds the day-grouped summary query and sends it to the web service with the active
        /// customer accounts as a filter. The result is bound to dgvInvoice, or the grid is cleared
        /// with a message when nothing comes back.
        /// </summary>
        private void GetDrugPriceData()
        {
            try
            {
                // The cursor goes back to the arrow in finally, so every return path below
                // restores it, including the early return when no account is found.
                this.Cursor = Cursors.WaitCursor;
                string sqlStr = "";
                string VendorAccNoValue = "";
                // Reads the local active settings and builds a quoted, comma-separated list for
                // the SQL IN clause. Blank accounts are skipped, so rows "A1", "" and "B2" give
                // "'A1','B2'".
                DataTable dtvendor = DB.GetData("select CustomerAccountNumber from sup_setting where IsActive=1");
                foreach (DataRow drvendor in dtvendor.Rows)
                {
                    // The try around each row means one unreadable row does not stop the rest of
                    // the list from being built.
                    try
                    {
                       if(drvendor["CustomerAccountNumber"].ToString().Trim() != "")
                        {
                            if (VendorAccNoValue.Trim() == "")
                                VendorAccNoValue = "'" + drvendor["CustomerAccountNumber"].ToString().Trim() + "'";
                            else
                                VendorAccNoValue = VendorAccNoValue + ",'" + drvendor["CustomerAccountNumber"].ToString().Trim() + "'";
                        } 
                    }
                    catch
                    {
                    }
                }

                // With no usable account the method returns before any web call, and the grid
                // keeps whatever it showed before.
                if (VendorAccNoValue.Trim() == "")
                {
                    v.MsgBox("No EDI Settings found in your database.");
                    btnGetData.Focus(); btnGetData.Select(); return;
                }

                // Groups sup_vendordrugpricedetail rows by created day (style 101, MM/dd/yyyy
                // text) and by the updated flag. Three null-updated rows and two updated=1 rows on
                // day D give two result rows: "D, N, Total Drug - 3" and "D, Y, Total Drug - 2".
                // Both picker dates are cut to midnight and compared with the day-truncated
                // CreatedDate, so both ends of the range are included. Results are ordered newest
                // day first.
                sqlStr = sqlStr + "select  convert(varchar(20),CreatedDate,101) as 'PriceDate'," +
                    "case isnull(updated,0) when 0 then 'N' else 'Y' end as 'updated', 'Total Drug - ' + convert(varchar(20),count(convert(varchar(20),CreatedDate,101))) as 'TotalDrug' from sup_vendordrugpricedetail " +
                            " where convert(datetime, convert(varchar(20),sup_vendordrugpricedetail.CreatedDate,101)) between " +
                            " convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "') and CustomerAccountNumber in (" + VendorAccNoValue + ") group by convert(varchar(20),CreatedDate,101),updated  order by convert(datetime,convert(varchar(20),CreatedDate,101)) desc";

                // Lazily creates the shared proxy; GetVendorDrugPriceData uses the same instance.
                if (GARLADORWebRef == null)
                    GARLADORWebRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                // Every argument, including the query text, is passed through EncodePassword
                // before it is sent. The query goes to the web service, not to the local DB
                // helper.
                DataTable dt = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword(sqlStr), ClsGeneral.EncodePassword("177667227 "), ClsGeneral.EncodePassword("VENDOR_LOGIN_PLACEHOLDER"), ClsGeneral.EncodePassword("VENDOR_PASSWORD_PLACEHOLDER"));

                // A null table and an empty table are handled the same way: the grid is cleared
                // and "No Record Found." is shown.
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {

                        // Binding must come before dgvWidth, which looks up the bound columns by
                        // name.
                        dgvInvoice.DataSource = dt;
                        dgvWidth();
                        btnClose.Focus(); btnClose.Select();
                    }
                    else
                    {
                        dgvInvoice.DataSource = null;
                        v.MsgBox("No Record Found.");
                        btnClose.Focus(); btnClose.Select();
                    }
                }
                else
                {
                    dgvInvoice.DataSource = null;
                    v.MsgBox("No Record Found.");
                    btnClose.Focus(); btnClose.Select();

                }

            }
            catch (Exception ex)
            {
                // The error is logged first and then shown; finally resets the cursor again.
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("VendorDrugPriceFullCatalougeList", "GetDrugPriceData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);

            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }


        }


        /// <summary>
        /// Invoice Datagridiew witdth
        /// </summary>
        #region Data gridview width

        private void dgvWidth()
        {
            try
            {
                // Runs only when rows exist. The names PriceDate, Updated and TotalDrug must match
                // the column aliases in GetDrugPriceData's query.
                if (dgvInvoice.Rows.Count > 0)
                {
                    ClsGeneral.DgvSetting(dgvInvoice, false, "", "Updated");
                    dgvInvoice.ColumnHeadersHeight = 30;
                    dgvInvoice.Columns["PriceDate"].Width = 150;
                    // Hidden from view, but dgvInvoice_CellDoubleClick still reads this cell to
                    // pass the updated state on.
                    dgvInvoice.Columns["Updated"].Visible = false;
                    dgvInvoice.Columns["TotalDrug"].Width = 200;
                }

            }
            catch (Exception ex)
            {

                Errorlog.WriteError("AutomaticVendorInvoiceUpdate", "dgvWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);

            }

        }
        #endregion
        #endregion

        /// <summary>
        /// Opens the detail form for the clicked day and its N/Y updated state, loaded inside the
        /// parent form.
        /// </summary>
        private void dgvInvoice_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A header click gives RowIndex -1 and is ignored; finally still resets the wait
                // cursor.
                if (e.RowIndex < 0) return;
                if (dgvInvoice.Rows.Count > 0)
                {
                    VendorDrugPriceFullCatalog frm = new VendorDrugPriceFullCatalog();
                    // The hidden Updated cell holds 'N' or 'Y'. It becomes "0" or "1" for the
                    // detail form, and any other value becomes an empty string.
                    string isUpdated = dgvInvoice.Rows[e.RowIndex].Cells["Updated"].Value.ToString().Trim();
                    string priceDate = dgvInvoice.Rows[e.RowIndex].Cells["PriceDate"].Value.ToString().Trim();
                    if (priceDate.Trim() != "")
                    {
                        // The date text is in the MM/dd/yyyy form produced by the grouping query.
                        frm.CreatedDate = priceDate;
                        if (isUpdated.ToLower().Trim() == "n")
                        {
                            frm.IsUpdated = "0";
                        }
                        else if (isUpdated.ToLower().Trim() == "y")
                        {
                            frm.IsUpdated = "1";
                        }
                        else
                        {
                            frm.IsUpdated = "";
                        }
                        // ControlRemoved is reset before the detail form is handed over. The cast
                        // requires the parent to be ProcessRx; any other parent makes the cast or
                        // call throw, and the catch below logs and shows that.
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        ((ProcessRx)this.ParentForm).LoadForm(frm);
                    }

                }
                else
                {
                    // Reached only when the grid has no rows at all.
                    v.MsgBox("Drug Update History not found.");
                    btnClose.Focus(); btnClose.Select();
                }


            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("VendorDrugPriceFullCatalougeList", "dgvInvoice_CellDoubleClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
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
        /// Fires each time the form gains focus, so the list is reloaded for the current dates
        /// every time the user returns to it.
        /// </summary>
        private void VendorAutoDrugPriceList_Enter(object sender, EventArgs e)
        {
            GetDrugPriceData();
        }

        #region Buttons Event
        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto a button highlights it
        /// the same way as hovering.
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
            // Passing the button's own Enabled value restores its normal look without changing
            // whether it can be clicked.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        /// <summary>
        /// The default range runs from one month before GlobalVariables.CurrentDate up to that
        /// date; the system clock is not used.
        /// </summary>
        private void VendorAutoDrugPriceList_Load(object sender, EventArgs e)
        {
            DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
            DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
            // dgvItemSearch is hidden only when fromRx is set and DrugRID_2 is numeric.
            if (fromRx)
            {
                if (ClsGeneral.IsNumeric(GlobalData.GlobalVariables.DrugRID_2))
                {
                    dgvItemSearch.Visible = false;
                }
            }
        }

        /// <summary>
        /// Sorting is delegated to the shared helper, and any error it raises is ignored.
        /// </summary>
        private void dgvInvoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvInvoice);
            }
            catch
            {
            }
        }

        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A carriage return, the Enter key, moves focus to the From date picker.
            if (e.KeyChar == '\r')
            {
                DtpFromDate.Focus(); DtpFromDate.Select();
            }
        }

        /// <summary>
        /// Manual refresh passes true, which skips the once-per-day date gate in
        /// GetVendorDrugPriceData.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GetVendorDrugPriceData(true);
        }
        
        #region Auto Drug Price Update
        /// <summary>
        /// Pulls new price rows for each local setting with IsDrugPriceUpdate=1, stores them, and
        /// applies them. When IsManual is false it runs only if the stored AutoDrugPriceDate is not
        /// later than the current date.
        /// </summary>
        public void GetVendorDrugPriceData(bool IsManual)
        {
            try
            {
                DataTable dt = DB.GetData("select * from sup_setting where  isnull(IsDrugPriceUpdate,0) = 1");
                if (dt.Rows.Count > 0)
                {
                    if (!IsManual)
                    {
                        // Returns when rx_countrx has no row. A valid stored date later than today
                        // also stops the run: a stored date of tomorrow skips today, while today,
                        // an earlier date, or an unparsable value lets it proceed.
                        DataTable dtCount = DB.GetData("select isnull(AutoDrugPriceDate,'') as 'AutoDrugPriceDate' from rx_countrx");
                        if (dtCount.Rows.Count <= 0) return;
                        if (ClsGeneral.IsValidateDate(dtCount.Rows[0]["AutoDrugPriceDate"].ToString().Trim()))
                        {
                            if (Convert.ToDateTime(dtCount.Rows[0]["AutoDrugPriceDate"].ToString().Trim()).Date > GlobalData.GlobalVariables.CurrentDate.Date) return;
                        }
                    }

                    DataTable vdt;
                    // Each setting row is handled in its own try, so a failure for one vendor is
                    // logged and the loop moves on to the next.
                    foreach (DataRow vendor in dt.Rows)
                    {
                        try
                        {
                            if (GARLADORWebRef == null)
                                GARLADORWebRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                            vdt = new DataTable();
                            // Every request passes the vendor account number, SFTP login and SFTP
                            // password from the setting row, each encoded with EncodePassword.
                            if (vendor["IsActive"].ToString().Trim() != "1" && vendor["VendorAccountNumber"].ToString().Trim() == "177667227" )
                            {
                                vdt = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword("select * from sup_vendordrugpricedetail  where isnull(VendorAccountNumber,'') = '177667227' and isnull(customeraccountnumber,'')='831912'  and convert(money,isnull(AWP,'0'))>0 and CONVERT(datetime,convert(varchar(20),CreatedDate,101))>=CONVERT(datetime,convert(varchar(20),DATEADD(dd,-3, GETDATE()),101)) order by CreatedDate asc"), ClsGeneral.EncodePassword(vendor["VendorAccountNumber"].ToString().Trim()), ClsGeneral.EncodePassword(vendor["VendorSFTPLogin"].ToString().Trim()), ClsGeneral.EncodePassword(vendor["VendorSFTPPassword"].ToString().Trim()));
                            }
                            
                            // This branch fetches the last three days of rows with positive AWP
                            // for one fixed vendor account literal, oldest first.
                            if(vendor["IsDrugPriceUpdate"].ToString().Trim() != "1" && vendor["VendorDrugPriceAccNo"].ToString().ToLower().Trim() == "RA0264325".ToLower())
                            {
                                vdt = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword("select * from sup_vendordrugpricedetail  where isnull(VendorAccountNumber,'') = 'RA0264325' and convert(money,isnull(AWP,'0'))>0 and CONVERT(datetime,convert(varchar(20),CreatedDate,101))>=CONVERT(datetime,convert(varchar(20),DATEADD(dd,-3, GETDATE()),101)) order by CreatedDate asc"), ClsGeneral.EncodePassword(vendor["VendorAccountNumber"].ToString().Trim()), ClsGeneral.EncodePassword(vendor["VendorSFTPLogin"].ToString().Trim()), ClsGeneral.EncodePassword(vendor["VendorSFTPPassword"].ToString().Trim()));
                            }
                            else
                            {
                                // The general case fetches rows not yet sent to this customer
                                // (IsSentToClient 0 or null) for its vendor price account, with
                                // AWP above zero, oldest first.
                                vdt = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword("select * from sup_vendordrugpricedetail where  isnull(IsSentToClient,0)=0 and isnull(customeraccountnumber,'') = '" + vendor["CustomerAccountNumber"].ToString().Trim() + "' and lower(isnull(VendorAccNo,''))='" + vendor["VendorDrugPriceAccNo"].ToString().ToLower().Trim() + "' and convert(money,isnull(AWP,'0'))>0 order by CreatedDate asc"), ClsGeneral.EncodePassword(vendor["VendorAccountNumber"].ToString().Trim()), ClsGeneral.EncodePassword(vendor["VendorSFTPLogin"].ToString().Trim()), ClsGeneral.EncodePassword(vendor["VendorSFTPPassword"].ToString().Trim()));
                            }

                            // Saving, marking as sent, applying and advancing the date happen only
                            // when the fetch returned at least one row.
                            if (vdt != null)
                            {
                                if (vdt.Rows.Count > 0)
                                {
                                    SaveAutoDrugPriceData(vdt);
                                    // Marks the fetched rows IsSentToClient=1 on the service side
                                    // so the general query will not return them again. Its filter
                                    // leaves out the AWP>0 test, so unsent zero-AWP rows for the
                                    // same accounts are marked as well. Failures are ignored and
                                    // the local update still runs.
                                    if (vendor["IsActive"].ToString().Trim() == "1"  && vendor["VendorDrugPriceAccNo"].ToString().ToLower().Trim() != "RA0264325".ToLower())
                                    {
                                        try
                                        {
                                            GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword("update sup_vendordrugpricedetail set IsSentToClient=1 where  isnull(IsSentToClient,0)=0 and isnull(customeraccountnumber,'') = '" + vendor["CustomerAccountNumber"].ToString().Trim() + "' and lower(isnull(VendorAccNo,''))='" + vendor["VendorDrugPriceAccNo"].ToString().ToLower().Trim() + "' "), ClsGeneral.EncodePassword(vendor["VendorAccountNumber"].ToString().Trim()), ClsGeneral.EncodePassword(vendor["VendorSFTPLogin"].ToString().Trim()), ClsGeneral.EncodePassword(vendor["VendorSFTPPassword"].ToString().Trim()));
                                        }
                                        catch { }
                                    }
                                    // Runs once after each vendor that returned rows, not once at
                                    // the end. Each call processes every local row still marked
                                    // updated=0.
                                    UpdateDrugPriceAutomatic();
                                    // Setting the date to one day after now means the next
                                    // automatic run goes ahead only on a later day.
                                    DB.GetData("update rx_countrx set AutoDrugPriceDate=DATEADD(day,1,getdate())");
                                }
                            }
                        }
                        catch (Exception Excp) 
                        {
                            Errorlog.WriteError("BelmeRixWCFService", "GetVendorDrugPriceData", Excp.Message, Excp, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("BelmeRixWCFService", "GetVendorDrugPriceData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }


        /// <summary>
        /// For each incoming row, finds the matching local item to capture its current AWP and
        /// acquisition cost, then inserts the row into the local sup_vendordrugpricedetail with
        /// updated=0. Rows that match no local drug or OTC item are skipped.
        /// </summary>
        public void SaveAutoDrugPriceData(System.Data.DataTable dtPrice)
        {
            try
            {
                if (dtPrice.Rows.Count > 0)
                {
                    DataTable oldDT = new DataTable();

                    string OLDAWP = "0.00";
                    string OLDACQCOST = "0.00";
                    // Find By NDC
                    string sqlDrug = "select isnull(Acquisition_Cost,'0.00') as 'OldAcqCost',isnull(Drug_AWP,'0.00') as 'OldAwp' from rx_drug ";

                    string sqlOTC = "select isnull(UnitAcqCost,'0.00') as 'OldAcqCost',isnull(Price,'0.00') as 'OldAwp' from pos_oneclickitem ";

                    foreach (DataRow vendor in dtPrice.Rows)
                    {
                        try
                        {
                            oldDT = null;
                            OLDAWP = "0.00";
                            OLDACQCOST = "0.00";
                                // Lookup order with only an NDC: rx_drug by NDC, then
                                // pos_oneclickitem by NDC. For example, an incoming
                                // "12345-6789-01" is stripped to "12345678901" and matches a
                                // stored "12345-6789-01", because dashes are removed on both
                                // sides.
                                if (vendor["NDC"].ToString().Trim() != "" && vendor["UPC"].ToString().Trim() == "")
                                {
                                    oldDT = DB.GetData(sqlDrug + " where replace(isnull(NDC_ProductID,''),'-','') = '" + vendor["ndc"].ToString().Replace("'", "").Replace("-", "") + "'");
                                    if (oldDT.Rows.Count <= 0)
                                    {
                                        oldDT = DB.GetData (sqlOTC + " where replace(isnull(NDC,''),'-','') = '" + vendor["ndc"].ToString().Replace("'","").Replace("-", "") + "'");
                                        if (oldDT.Rows.Count <= 0)
                                        {
                                            continue;
                                        }
                                    }
                                }
                                else if (vendor["NDC"].ToString().Trim() == "" && vendor["UPC"].ToString().Trim() != "")
                                {
                                    oldDT = DB.GetData(sqlOTC + " where replace(isnull(UPC,''),'-','') = '" + vendor["upc"].ToString().Replace("'", "").Trim() + "'");
                                    if (oldDT.Rows.Count <= 0)
                                    {
                                        oldDT = DB.GetData(sqlOTC + " where replace(isnull(BarCode,''),'-','') = '" + vendor["upc"].ToString().Replace("'", "").Trim() + "'");
                                        if (oldDT.Rows.Count <= 0)
                                        {
                                            oldDT = DB.GetData(sqlDrug + " where replace(isnull(upc,''),'-','') = '" + vendor["upc"].ToString().Replace("'", "").Trim() + "'");
                                            if (oldDT.Rows.Count <= 0)
                                            {
                                                continue;
                                            }
                                        }
                                    }
                                }
                                else if (vendor["NDC"].ToString().Trim() != "" && vendor["UPC"].ToString().Trim() != "")
                                {
                                    oldDT = DB.GetData(sqlDrug + " where replace(isnull(NDC_ProductID,''),'-','') = '" + vendor["ndc"].ToString().Replace("'", "").Replace("-", "") + "'");
                                    if (oldDT.Rows.Count <= 0)
                                    {
                                        oldDT = DB.GetData(sqlDrug + " where replace(isnull(UPC,''),'-','') = '" + vendor["UPC"].ToString().Replace("'", "").Replace("-", "") + "'");
                                        if (oldDT.Rows.Count <= 0)
                                        {
                                            oldDT = DB.GetData(sqlOTC + " where replace(isnull(UPC,''),'-','') = '" + vendor["upc"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                            if (oldDT.Rows.Count <= 0)
                                            {
                                                oldDT = DB.GetData(sqlOTC + " where replace(isnull(BarCode,''),'-','') = '" + vendor["upc"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                                if (oldDT.Rows.Count <= 0)
                                                {
                                                oldDT = DB.GetData(sqlOTC + " where replace(isnull(ndc,''),'-','') = '" + vendor["ndc"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                                if (oldDT.Rows.Count <= 0)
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

                                    // Rows with neither an NDC nor a UPC are skipped.
                                    continue;
                                }

                            if (oldDT != null)
                            {
                                if (oldDT.Rows.Count > 0)
                                {
                                    // Old values come from the first matching row, with quotes and
                                    // dashes removed.
                                    OLDAWP = oldDT.Rows[0]["OldAwp"] == null ? "0" : oldDT.Rows[0]["OldAwp"].ToString().Replace("'", "").Replace("-", "").Trim();
                                    OLDACQCOST = oldDT.Rows[0]["OldAcqCost"] == null ? "0" : oldDT.Rows[0]["OldAcqCost"].ToString().Replace("'", "").Replace("-", "").Trim();
                                }
                                else
                                {
                                    OLDAWP = vendor["AWP"] == null ? "0" : vendor["AWP"].ToString().Replace("'", "''").Trim();
                                    OLDACQCOST = vendor["AcqCost"] == null ? "0" : vendor["AcqCost"].ToString().Replace("'", "''").Trim();
                                }
                            }
                            else
                            {
                                OLDAWP = vendor["AWP"] == null ? "0" : vendor["AWP"].ToString().Replace("'", "''").Trim();
                                OLDACQCOST = vendor["AcqCost"] == null ? "0" : vendor["AcqCost"].ToString().Replace("'", "''").Trim();
                            }

                            // Dollar signs are stripped from AcqCost and AWP, and single quotes
                            // are doubled to keep the SQL literals intact. updated is stored as
                            // '0' so UpdateDrugPriceAutomatic will pick the row up, and
                            // CreatedDate keeps the vendor's own value.
                            DB.GetData("insert into sup_vendordrugpricedetail(VendorAccNo,VendorItemNumber,NDC,UPC,DrugName,Pack,Size,ItemType,UnitOfMeasure,AcqCost,AWP,OldAWP,OldAcqCost,Manufacture,updated,CreatedDate) values('" + vendor["VendorAccNo"].ToString().Replace("'", "''").Trim() + "','" + vendor["VendorItemNumber"].ToString().Replace("'", "''").Trim() + "','" + vendor["NDC"].ToString().Replace("'", "''").Trim() + "','" + vendor["UPC"].ToString().Replace("'", "''").Trim() + "','" + vendor["DrugName"].ToString().Replace("'", "''").Trim() + "','" + vendor["Pack"].ToString().Replace("'", "''").Trim() + "','" + vendor["Size"].ToString().Replace("'", "''").Trim() + "','" + vendor["ItemType"].ToString().Replace("'", "''").Trim() + "','" + vendor["UnitOfMeasure"].ToString().Replace("'", "''").Trim() + "','" + vendor["AcqCost"].ToString().Replace("$", "").Replace("'", "''").Trim() + "','" + vendor["AWP"].ToString().Replace("$", "").Replace("'", "''").Trim() + "','" + OLDAWP + "','" + OLDACQCOST + "','" + vendor["Manufacture"].ToString().Replace("'", "''").Trim() + "','0','" + vendor["CreatedDate"].ToString().Replace("'", "''").Trim() + "')");

                        }
                        catch (Exception exDrug)
                        {
                            // Each failing row is logged with its drug name, and the loop
                            // continues with the next row.
                            Errorlog.WriteError("BelmeRixWCFService", "SaveAutoDrugPriceData Drug - " + vendor["DrugName"].ToString().Trim(), exDrug.Message, exDrug, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                        }
                    }


                }
            }
            catch (Exception ex)
            {

                Errorlog.WriteError("BelmeRixWCFService", "SaveAutoDrugPriceData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }



        }
        /// <summary>
        /// Applies every local price row still marked updated=0 to pos_oneclickitem (OTC items) or
        /// rx_drug (other items), then marks all rows in the table as updated.
        /// </summary>
        public void UpdateDrugPriceAutomatic()
        {
            try
            {
                // Item type codes are mapped as N to OTC; E, X, D, B and R to RX; P to "RX & OTC";
                // other codes pass through unchanged. Rows are ordered by CreatedDate, so a later
                // row for the same item overwrites an earlier one.
                DataTable DT = DB.GetData("select row_number() over (order by DrugName asc) as 'SNo', sup_vendordrugpricedetail.Recordid,isnull(rx_vendor.VendorName,'') as 'VendorName',  isnull(VendorItemNumber,'') as 'ItemNo',isnull(NDC,'') as 'NDC',isnull(UPC,'') as 'UPC', isnull(DrugName,'') as 'Drug', isnull(Pack,'0') as 'Pack',isnull(Size,'0') as 'Size',isnull(sup_vendordrugpricedetail.VendorAccNo,'0') as 'VendorAccNo',  case isnull(itemtype,'') when 'N' then 'OTC' when 'E' then 'RX' when 'X' then 'RX' when 'D' then 'RX' when 'B' then 'RX'  when 'R' then 'RX' when 'P' then 'RX & OTC' when '' then '' else isnull(itemtype,'') end as 'Type',  isnull(itemtype,'') as 'Itemtype',  isnull(UnitOfMeasure,'') as 'UOM', isnull(AcqCost,'0.00') as 'AcqCost',  isnull(AWP,'0') as 'AWP',isnull(Manufacture,'') as 'Mfg', case isnull(updated,0) when 0 then 'N' else 'Y' end as 'Updated' , convert(varchar(20),sup_vendordrugpricedetail.CreatedDate,101) as 'Date' from sup_vendordrugpricedetail  left join rx_vendor on isnull(rx_vendor.VendorAccNo,'0') = isnull(sup_vendordrugpricedetail.VendorAccNo,'0')   where isnull(updated,0)=0  order by sup_vendordrugpricedetail.CreatedDate asc");

                if (DT.Rows.Count <= 0) return;

                string CostWithIV = "0.00";
                string Pack = "0";
                string Size = "0";
                bool isOTC = false;
                string AWP = "0";

                foreach (DataRow DR in DT.Rows)
                {
                    try
                    {
                        if (DR["updated"].ToString().Trim() == "1") continue;

                        if (!ClsGeneral.IsNumeric(DR["AcqCost"].ToString().Trim()))
                            CostWithIV = "0.00";

                        // A row whose AWP is not numeric is marked updated on its own and skipped.
                        if (!ClsGeneral.IsNumeric(DR["AWP"].ToString().ToLower().Trim()))
                        {
                            DB.GetData("update sup_vendordrugpricedetail set updated =1 where Recordid=" + DR["Recordid"].ToString().Trim());
                            continue;
                        }

                        CostWithIV = DR["AcqCost"].ToString().Replace("$", "").ToLower().Trim();
                        Pack = DR["Pack"].ToString().ToLower().Trim();
                        Size = DR["Size"].ToString().ToLower().Trim();
                        AWP = DR["AWP"].ToString().Replace("$", "").Replace("'", "").ToLower().Trim();

                        Pack = "1";
                        Size = "1";

                        // Pack and Size fall back to "1" when they are not numeric or not above
                        // zero. The IsNumeric check comes before each ToDecimal, so text that
                        // IsNumeric rejects is never converted.
                        Pack = DR["Pack"].ToString().ToLower().Trim();
                        Size = DR["Size"].ToString().ToLower().Trim();
                        if (!ClsGeneral.IsNumeric(DR["Pack"].ToString().ToLower().Trim()))
                            Pack = "1";

                        if (Convert.ToDecimal(Pack) <= 0)
                            Pack = "1";

                        if (!ClsGeneral.IsNumeric(DR["Size"].ToString().ToLower().Trim()))
                            Size = "1";

                        if (Convert.ToDecimal(Size) <= 0)
                            Size = "1";

                        if (!ClsGeneral.IsNumeric(CostWithIV))
                            CostWithIV = "0.00";

                        if (!ClsGeneral.IsNumeric(AWP))
                            AWP = "0.00";

                        // For rows whose vendor name or account contains one of the fixed
                        // substrings, AcqCost is multiplied by Size and Pack. For example, 0.25 ×
                        // 100 × 2 gives 50, formatted with "0.00##" as "50.00".
                        if (DR["VendorName"].ToString().Replace("'", "").ToLower().Trim().ToLower().Contains("mckesson") 
                            || DR["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("177667227") 
                            || DR["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson")
                            || DR["VendorName"].ToString().Replace("'", "").ToLower().Trim().Contains("177667227"))
                        {
                            CostWithIV = string.Format("{0:0.00##}", Convert.ToDecimal(CostWithIV) * Convert.ToDecimal(Size) * Convert.ToDecimal(Pack));
                        }

                        // Rows whose ItemType is "n" or "otc" update pos_oneclickitem, and only
                        // when a UPC is present.
                        if (DR["ItemType"].ToString().ToLower().Trim() == "n" || DR["ItemType"].ToString().ToLower().Trim() == "otc")
                        {
                            isOTC = true;
                            if (DR["UPC"].ToString().Trim() != "")
                            {
                                // The vendor item number goes into the column for that vendor, on
                                // items matched by BarCode and on items matched by UPC.
                                if (DR["VendorName"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson") || DR["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson"))
                                {
                                    DB.GetData("update pos_oneclickitem set McKessoItemNo='" + DR["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(BarCode,'-','')='" + DR["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    DB.GetData("update pos_oneclickitem set McKessoItemNo='" + DR["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(UPC,'-','')='" + DR["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                }
                                else if (DR["VendorName"].ToString().Replace("'", "").ToLower().Trim().ToLower().Contains("cardinal") || DR["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("cardinal"))
                                {
                                    DB.GetData("update pos_oneclickitem set CardinalItemNo='" + DR["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(BarCode,'-','')='" + DR["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    DB.GetData("update pos_oneclickitem set CardinalItemNo='" + DR["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(UPC,'-','')='" + DR["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                }

                                // The first update targets items matched by UPC. The second
                                // targets items matched by BarCode and also copies the UPC into
                                // them.
                                DB.GetData("update pos_oneclickitem set Pkg_Size='" + DR["Pack"].ToString().Trim().Replace("'", "") + "', NDC='" + DR["NDC"].ToString().Replace("'", "").Trim() + "',Manufacturer='" + DR["Mfg"].ToString().Trim().Replace("'", "") + "' where replace(UPC,'-','')='" + DR["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                                DB.GetData("update pos_oneclickitem set Pkg_Size='" + DR["Pack"].ToString().Trim().Replace("'", "") + "', NDC='" + DR["NDC"].ToString().Replace("'", "").Trim() + "', UPC='" + DR["UPC"].ToString().Replace("'", "").Trim() + "',Manufacturer='" + DR["Mfg"].ToString().Trim().Replace("'", "") + "' where replace(BarCode,'-','')='" + DR["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");

                                if (isOTC)
                                {
                                    if (ClsGeneral.IsNonZeroNumeric(Pack) && ClsGeneral.IsNonZeroNumeric(AWP))
                                    {
                                        // Price and its update date change only for items with
                                        // UpdateAWPOnline=1, and only when Pack and AWP are both
                                        // nonzero.
                                        DB.GetData("update pos_oneclickitem set AWPpriceupdatedate='" + DR["Date"].ToString().Replace("'", "").Trim() + "', Price='" + AWP + "' where isnull(UpdateAWPOnline,'0') = 1 and replace(UPC,'-','')='" + DR["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    }

                                    if (ClsGeneral.IsNonZeroNumeric(Pack) && ClsGeneral.IsNonZeroNumeric(CostWithIV))
                                    {
                                        if (Convert.ToDecimal(Pack) > 1)
                                        {
                                            // A multi-pack cost is divided back to a per-pack
                                            // value and rounded with "0.00". Continuing the
                                            // example above, 50.00 with Pack 2 gives "25.00",
                                            // which becomes UnitAcqCost.
                                            CostWithIV = string.Format("{0:0.00}", (Convert.ToDecimal(CostWithIV) / Convert.ToDecimal(Pack)));
                                        }
                                        DB.GetData("update pos_oneclickitem set UnitAcqCost='" + CostWithIV.Replace("'", "").Trim() + "' where isnull(UpdateAWPOnline,'0') = 1 and replace(UPC,'-','')='" + DR["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    }

                                }
                            }
                        }
                        else
                        {
                            // isOTC is reused here to mean that an rx_drug row matching by UPC or
                            // NDC has UpdateAWPOnline=1.
                            if (DR["NDC"].ToString().Trim() != "")
                            {
                                DataTable dt = DB.GetData("select top 1 * from rx_drug where (replace(UPC,'-','')= '" + DR["UPC"].ToString().Replace("'", "").Replace("-", "").Trim() + "' or replace(NDC_ProductID,'-','')='" + DR["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "') and isnull(UpdateAWPOnline,'0') = 1");
                                if (dt.Rows.Count > 0)
                                {
                                    isOTC = true;
                                }
                                else
                                    isOTC = false;

                                if (isOTC)
                                {
                                    // The history is written before the rx_drug update below, so
                                    // DrugAWPPriceHistory still reads the previous Drug_AWP as the
                                    // old value.
                                    DrugAWPPriceHistory(DR["NDC"].ToString().Replace("-", "").Trim(), DR["AWP"].ToString().Replace("'", "").Trim());
                                }

                                if (DR["VendorName"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson") || DR["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("mckesson") )
                                {
                                    // The vendor item number is stored on every rx_drug row with
                                    // this NDC, whether or not UpdateAWPOnline is set.
                                    DB.GetData("update rx_drug set McKessonItemNo='" + DR["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','')='" + DR["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                }
                                else if (DR["VendorName"].ToString().Replace("'", "").ToLower().Trim().ToLower().Contains("cardinal") || DR["VendorAccNo"].ToString().Replace("'", "").ToLower().Trim().Contains("cardinal"))
                                {
                                    DB.GetData("update rx_drug set CardinalItemNo='" + DR["ItemNo"].ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','')='" + DR["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                }

                                if (isOTC)
                                {
                                    // Empty, "0" and "0.00" AWP values leave prices alone.
                                    // Otherwise Drug_AWP, Fed_Mec_Price and Direct_Price are all
                                    // set to the AWP, along with its date and the UPC. The update
                                    // matches rows by NDC only.
                                    if (DR["AWP"].ToString().Replace("'", "").Trim() != "" && DR["AWP"].ToString().Replace("'", "").Trim() != "0" && DR["AWP"].ToString().Replace("'", "").Trim() != "0.00")
                                    {
                                        DB.GetData("update rx_drug set AWPUpdatedDate='" + DR["Date"].ToString().Replace("'", "").Trim() + "', Fed_Mec_Price = '" + DR["AWP"].ToString().Replace("'", "").Trim() + "', Direct_Price = '" + DR["AWP"].ToString().Replace("'", "").Trim() + "', Drug_AWP='" + DR["AWP"].ToString().Replace("'", "").Trim() + "', UPC='" + DR["UPC"].ToString().Replace("'", "").Trim() + "' where replace(NDC_ProductID,'-','') ='" + DR["NDC"].ToString().Replace("'", "").Replace("-", "").Trim() + "'");
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Each failing row is logged with its Recordid, and the loop continues.
                        Errorlog.WriteError("BelmeRixWCFService", "UpdateDrugPriceAutomatic + Recordid - " + DR["Recordid"].ToString().Trim(), ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                    }
                }
                // Runs after the loop with no filter. Every row in the table, including rows whose
                // processing threw, is marked updated and will not be processed again.
                DB.GetData("update sup_vendordrugpricedetail set updated =1 ");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("BelmeRixWCFService", "UpdateDrugPriceAutomatic", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }

        }


        /// <summary>
        /// Writes one AWP history row for each rx_drug row with the given NDC. The drug's current
        /// AWP and date are recorded as the old values, and the passed AWP with the current time as
        /// the new ones.
        /// </summary>
        private void DrugAWPPriceHistory(string NDC, string AWP)
        {
            try
            {
                // An empty NDC writes nothing.
                if (NDC.Trim() == "") return;

                // Dashes are removed on both sides of the NDC comparison, and quotes in the passed
                // NDC are doubled.
                DataTable dt = DB.GetData("select Drug_AWP,isnull(AWPUpdatedDate,'') AWPUpdatedDate,replace(NDC_ProductID,'-','') NDC,RecordID from rx_drug where replace(NDC_ProductID,'-','') = replace('" + NDC.Replace("'", "''") + "','-','')");

                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // PriceChangedBy is a fixed label, and CreatedBy is the logged-in user's
                        // record id. A failing insert is ignored and the next drug row is tried.
                        DB.GetData("insert into Rx_DrugPriceChangedHistory (PriceType,DrugID,NDC,AWP,AWPUpdatedDate,PriceChangedBy,CreatedBy,CreatedDate,OldAWP,OldAWPDate,NewAWP,NewAWPDate) " +
                        " values('AWP','" + dr["RecordID"].ToString().Trim().Replace("'", "''") + "','" + dr["NDC"].ToString().Trim().Replace("'", "''") + "','" + dr["Drug_AWP"].ToString().Trim().Replace("'", "''") + "','" + dr["AWPUpdatedDate"].ToString().Trim().Replace("'", "''") + "','DRUG PRICE UPDATE FROM WH','" + GlobalData.GlobalVariables.UserRID + "',getdate(),'" + dr["Drug_AWP"].ToString().Trim().Replace("'", "''") + "','" + dr["AWPUpdatedDate"].ToString().Trim().Replace("'", "''") + "','" + AWP.Replace("'", "''") + "',GETDATE())");


                    }
                    catch { }
                }


            }
            catch (Exception ex)
            {

                Errorlog.WriteError("AutoVendorDrugPriceUpdate", "DrugAWPPriceHistory", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // The error is also shown in a message box, even when the method was reached
                // through an automatic run.
                v.MsgBox(ex.Message);

            }

        }
        #endregion
        /// <summary>
        /// No action on cell content clicks; opening a day is handled by the double-click handler.
        /// </summary>
        private void dgvInvoice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose and only when it
            // was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnGetData = new System.Windows.Forms.Button();
            this.lnklblTotalRx = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.dgvItemSearch = new System.Windows.Forms.DataGridView();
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
            this.dgvInvoice.Location = new System.Drawing.Point(0, 41);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.ReadOnly = true;
            this.dgvInvoice.Size = new System.Drawing.Size(1420, 721);
            this.dgvInvoice.TabIndex = 1;
            this.dgvInvoice.TabStop = false;
            this.dgvInvoice.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoice_CellContentClick);
            this.dgvInvoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoice_CellDoubleClick);
            this.dgvInvoice.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInvoice_ColumnHeaderMouseClick);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1078, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(71, 26);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(721, 16);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 140;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(531, 16);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 139;
            this.lblFromDate.Text = "From Date";
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(893, 9);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(84, 26);
            this.btnGetData.TabIndex = 136;
            this.btnGetData.Text = "Ge&nerate";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            this.btnGetData.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGetData.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGetData.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGetData.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lnklblTotalRx
            // 
            this.lnklblTotalRx.AutoSize = true;
            this.lnklblTotalRx.Location = new System.Drawing.Point(1155, 16);
            this.lnklblTotalRx.Name = "lnklblTotalRx";
            this.lnklblTotalRx.Size = new System.Drawing.Size(188, 13);
            this.lnklblTotalRx.TabIndex = 135;
            this.lnklblTotalRx.TabStop = true;
            this.lnklblTotalRx.Text = "Double Click On List For View Drug.....";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Controls.Add(this.DtpToDate);
            this.panel1.Controls.Add(this.DtpFromDate);
            this.panel1.Controls.Add(this.dgvInvoice);
            this.panel1.Controls.Add(this.lblToDate);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Controls.Add(this.btnGetData);
            this.panel1.Controls.Add(this.lnklblTotalRx);
            this.panel1.Controls.Add(this.dgvItemSearch);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1420, 762);
            this.panel1.TabIndex = 4;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 19);
            this.label1.TabIndex = 564286;
            this.label1.Text = "Drug Price Catalogue Received From WH Through EDI";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(987, 9);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(81, 26);
            this.btnRefresh.TabIndex = 564285;
            this.btnRefresh.Text = "Re&feresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnRefresh.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnRefresh.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnRefresh.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(771, 12);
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
            this.DtpFromDate.Location = new System.Drawing.Point(592, 12);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(116, 20);
            this.DtpFromDate.TabIndex = 137;
            // 
            // dgvItemSearch
            // 
            this.dgvItemSearch.AllowUserToDeleteRows = false;
            this.dgvItemSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemSearch.Location = new System.Drawing.Point(8, 58);
            this.dgvItemSearch.Name = "dgvItemSearch";
            this.dgvItemSearch.Size = new System.Drawing.Size(1069, 443);
            this.dgvItemSearch.TabIndex = 564284;
            this.dgvItemSearch.Visible = false;
            // 
            // VendorDrugPriceFullCatalougeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "VendorDrugPriceFullCatalougeList";
            this.Text = "WholsellerInvoiceImport";
            this.Load += new System.EventHandler(this.VendorAutoDrugPriceList_Load);
            this.Enter += new System.EventHandler(this.VendorAutoDrugPriceList_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSearch)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Bound to the day-grouped summary; its hidden Updated column feeds the double-click
        /// handler.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvInvoice;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel lnklblTotalRx;
        private System.Windows.Forms.Button btnGetData;
        /// <summary>
        /// The pickers show MM/dd/yyyy, and their values are formatted the same way in the SQL of
        /// GetDrugPriceData.
        /// </summary>
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        /// <summary>
        /// Hidden in the designer, and kept hidden by the Load handler in the fromRx case.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvItemSearch;
        /// <summary>
        /// Starts the manual vendor price pull through GetVendorDrugPriceData(true).
        /// </summary>
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label label1;
        #endregion

    }
}
