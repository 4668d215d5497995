/*
 * Shows three reports on one admin form and sends commands to a selected store. The invoice and
 * price reports build SQL text, pass it through ClsGeneral.EncodePassword, and send it with
 * encoded vendor credentials to GARLADORWebService.GetVendorData. The message report sends plain
 * SQL to SurescriptsWebService, using credentials read from the local ss_setting row. Each Get
 * handler binds the returned DataTable to its grid and then calls a matching width method, which
 * sizes columns, colors rows and writes totals into labels. The store handlers call MyConnect,
 * create the duplex proxy on first use with this form as the callback instance, fetch data for the
 * selected store and then call Disconnect(false). GARLADORWebRef, proxy, context, dtSS and the
 * vendor credential fields are shared across calls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;
using BelmeRix.GARLADORWebRef;
using BelmeRix.SureScriptWebRef;
using BelmeRix.ServiceReference1;
namespace GARLADOR
{
    public partial class DBAdmin : Form, IHLSServiceCallback
    {
        /// <summary>
        /// Builds an invoice summary query from the status combo, the client combo and the
        /// dtpFrom/dtpTo range, then shows the result in dgvData. Status index 0 adds no sent
        /// filter, 1 keeps rows whose IsSentToClient is null or 0, and 2 keeps rows where it is 1.
        /// Client index 0 adds no client filter. Any failure, including a null table from the
        /// service, is shown in a message box, and finally always restores the cursor.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
            try
            {
                // The three credential fields are encoded again on every click and passed
                // unchanged to each GetVendorData call in this method.
                VendorAccNo = ClsGeneral.EncodePassword("YOUR_VENDOR_ACCOUNT_NO");
                VendorLogin = ClsGeneral.EncodePassword("YOUR_VENDOR_LOGIN");
                VendorPassword = ClsGeneral.EncodePassword("YOUR_VENDOR_PASSWORD");

                // Both labels are reset before the query so an empty or failed query does not
                // leave old totals on screen. Only DgvWidth writes a new grand total.
                lblTotalCount.Text = "Total Invoice - 0";
                lblGrandTotal.Text = "Total Inventory - 0";
                Cursor = Cursors.WaitCursor;


                string status = "";
                string clientaccno = "";
                // Groups detail rows per invoice. SNo numbers rows by newest invoice date, then by
                // client name. 'Total Inv' counts the detail records per invoice, and 'Sent' turns
                // IsSentToClient into Y or N, with null treated as N. The WHERE clause and the
                // GROUP BY/ORDER BY in orderby are appended later, so this text must stop before
                // any WHERE.
                string sqlstr = "select row_number() over (order by invoiceddate desc,sc.Clientname asc) as 'SNo',isnull(VendorAccountNumber,'') as 'Vendor', InvoiceNumber, sc.Clientname+' - ' + sc.VendorName as  'Clientname', convert(varchar(20),CAST(InvoicedDate AS DATETIME),101) as 'InvoicedDate',count(sup_vendorinvoicedetail.recordid) as 'Total Inv',  case isnull(IsSentToClient,0) when 0 then 'N' else 'Y' end as 'Sent' from sup_vendorinvoicedetail  left join Sup_ClientList sc on sc.customeraccountnumber=sup_vendorinvoicedetail.CustomerAccountNumber ";
                string orderby = " group by VendorAccountNumber,invoicenumber,invoiceddate,IsSentToClient,sc.Clientname,sc.VendorName  order by CAST(InvoicedDate AS DATETIME) desc,sc.Clientname asc";

                // If no index matches, for example SelectedIndex -1, status stays empty and the
                // unfiltered branch is used.
                if (cmbMsgStatus.SelectedIndex == 0)
                { status = "";
                    
                }
                if (cmbMsgStatus.SelectedIndex == 1)
                { status = "0"; }
                if (cmbMsgStatus.SelectedIndex == 2)
                {
                    status = "1";
                }
                if (cmbInvoiceClient.SelectedIndex != 0)
                {
                    // Doubling single quotes keeps a quote inside the SQL string literal; for
                    // example ab'c becomes ab''c.
                    clientaccno = cmbInvoiceClient.SelectedValue.ToString().Trim().Replace("'", "''");

                    // A blank value restores the cursor, shows a message and leaves the grid as it
                    // was.
                    if (clientaccno.Trim() == "")
                    {
                        Cursor = Cursors.Arrow;
                        MessageBox.Show("Invalid Client");
                        return;
                    }

                    // The web service client is created on first use and kept in the field for
                    // later calls. A Timeout of -1 makes the request wait without limit.
                    if (GARLADORWebRef == null)
                        GARLADORWebRef = new GARLADORWebService();
                    GARLADORWebRef.Timeout = -1;

                    DataTable dt;
                    if (status == "")
                    {
                        // Formatting InvoicedDate with style 101 and converting it back drops the
                        // time of day, so the BETWEEN test is inclusive per day. With From and To
                        // both 03/01, an invoice at 4 PM on 03/01 matches. The whole statement is
                        // encoded before it is sent.
                        dt = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword(sqlstr + "  where sup_vendorinvoicedetail.CustomerAccountNumber='" + clientaccno + "' and (convert(datetime,convert(varchar(20),CAST(InvoicedDate AS DATETIME),101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) " + orderby), VendorAccNo, VendorLogin, VendorPassword);
                    }
                    else
                    {
                        // Same query as above, plus the sent filter, compared as the string '0' or
                        // '1' against isnull(IsSentToClient,0).
                        dt = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword(sqlstr + "  where isnull(IsSentToClient,0)='" + status + "' and sup_vendorinvoicedetail.CustomerAccountNumber='" + clientaccno + "' and (convert(datetime,convert(varchar(20),CAST(InvoicedDate AS DATETIME),101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) " + orderby), VendorAccNo, VendorLogin, VendorPassword);
                    }
                    // Only a non-empty table is bound, so an empty result leaves DataSource null
                    // and reaches the "Record Not found" block below.
                    if (dt.Rows.Count > 0)
                    {
                        // The row count is converted to double and formatted with {0:0}, so 12
                        // rows show as "Total Invoice - 12".
                        lblTotalCount.Text = "Total Invoice - " + string.Format("{0:0}", Convert.ToDouble(dt.Rows.Count));
                        dgvData.DataSource = dt;
                        DgvWidth();
                    }
                    else
                        dgvData.DataSource = null;

                }
                else
                {

                    if (GARLADORWebRef == null)
                        GARLADORWebRef = new GARLADORWebService();
                    GARLADORWebRef.Timeout = -1;

                    DataTable dt;
                    if (status == "")
                    {
                        dt = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword(sqlstr + "  where  (convert(datetime,convert(varchar(20),CAST(InvoicedDate AS DATETIME),101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) " + orderby), VendorAccNo, VendorLogin, VendorPassword);
                    }
                    else
                    {
                        // All-client branch with a sent filter: only the IsSentToClient condition
                        // and the date range restrict the rows.
                        dt = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword(sqlstr + "  where isnull(IsSentToClient,0)='" + status + "'  and (convert(datetime,CAST(InvoicedDate AS DATETIME),101) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) " + orderby), VendorAccNo, VendorLogin, VendorPassword);
                    }
                    if (dt.Rows.Count > 0)
                    {
                        lblTotalCount.Text = "Total Invoice - " + string.Format("{0:0}", Convert.ToDouble(dt.Rows.Count));
                        dgvData.DataSource = dt;
                        DgvWidth();
                    }
                    else
                        dgvData.DataSource = null;

                }
                // One check after both branches handles the empty result for either path. It
                // resets the count, shows the message and moves focus to the client combo.
                if (dgvData.DataSource == null)
                {
                    Cursor = Cursors.Arrow;
                    lblTotalCount.Text = "Total Invoice - 0";
                    MessageBox.Show("Record Not found.");
                    cmbInvoiceClient.Focus();
                    cmbInvoiceClient.SelectAll();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Applies the shared grid settings, then sets fixed widths by column name. The names are
        /// the aliases in the btnGet_Click SQL, so renaming an alias there makes the lookup here
        /// throw; the outer catch shows that error. It then sums 'Total Inv' over all rows into
        /// lblGrandTotal.
        /// </summary>
        private void DgvWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvData, false, "", "Select,SNo");
                dgvData.Columns["SNo"].Width = 50;
                dgvData.Columns["Vendor"].Width = 160;
                dgvData.Columns["InvoiceNumber"].Width = 150;
                dgvData.Columns["Clientname"].Width = 420;
                dgvData.Columns["InvoicedDate"].Width = 135;
                dgvData.Columns["Total Inv"].Width = 90;
                dgvData.Columns["Sent"].Width = 40;

                decimal total = 0;
                // Each row has its own empty catch, so a row whose count does not convert is
                // skipped and the loop goes on. Rows with a null Sent cell add nothing.
                foreach (DataGridViewRow dr in dgvData.Rows)
                {
                    try
                    {
                        if (dr.Cells["Sent"].Value != null)
                        {
                            // The row count is added before coloring; rows with 3 and 5 give
                            // "Total Inventory - 8".
                            total = total + Convert.ToDecimal(dr.Cells["Total Inv"].Value.ToString().Trim());
                            // A Sent value of "n", after lowercasing and trimming, paints only
                            // that cell red. Any other non-null value paints it cyan.
                            if (dr.Cells["Sent"].Value.ToString().ToLower().Trim() == "n")
                            {

                                dr.Cells["Sent"].Style.BackColor = Color.Red;
                            }
                            else
                            {

                                dr.Cells["Sent"].Style.BackColor = Color.Cyan;
                            }
                        }

                    }
                    catch
                    {
                    }
                }
                lblGrandTotal.Text = "Total Inventory - " + string.Format("{0:0}", Convert.ToDouble(total));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the first ss_setting row for the directory user name and password and returns
        /// silently when the table has no rows. It resets dtpFrom, dtpTo and dgvData, then fills
        /// cmbSSClient with pharmacy names keyed by NCPDP.
        /// </summary>
        private void LoadSSData()
        {
            try
            {

                DataTable dt = DB.GetData("select top 1 * from ss_setting");
                if (dt.Rows.Count <= 0)
                    return;

                string username = "";
                string password = "";

                username = dt.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                password = dt.Rows[0]["Production_Directory_Password"].ToString().Trim();

                SurescriptsWebService ws = new SurescriptsWebService();

                ws.Timeout = -1;

                dtpFrom.Value = DateTime.Now;
                dtpTo.Value = DateTime.Now;
                dgvData.DataSource = null;

                // Column 0 is Name and column 1 is NCPDP, which matches the dr[0] and dr[1]
                // assignments below.
                DataTable dtSSClient = ws.GetSSPrescriberData
                    ("Select NCPDP + ' - ' + Name Name,NCPDP from SS_client order by name asc", username, password);

                if (dtSSClient != null)
                {
                    DataRow dr = dtSSClient.NewRow();
                    dr[1] = "0";
                    dr[0] = " -- All Client -- ";
                    // The "All Client" row is inserted at index 0 with value "0", so SelectedIndex
                    // 0 means no client filter in btnGetSSData_Click.
                    dtSSClient.Rows.InsertAt(dr, 0);

                    cmbSSClient.DataSource = dtSSClient;
                    cmbSSClient.DisplayMember = "Name";
                    cmbSSClient.ValueMember = "NCPDP";
                    cmbSSClient.SelectedIndex = 0;
                    // Status index 0 means no sent filter when the message report runs.
                    cmbSSMsgStatus.SelectedIndex = 0;

                }

                btnGet.Focus();
                btnGet.Select();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Counts offline messages per message type and receiving pharmacy between dtpSSFrom and
        /// dtpSSTo, then shows the counts in dgvSSData. The SQL is sent as plain text, not encoded,
        /// to the Surescripts service. Status and client indexes work the same way as in
        /// btnGet_Click, with IsSent in place of IsSentToClient.
        /// </summary>
        private void btnGetSSData_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                string status = "";
                string clientngcpdp = "";
                // The inner join counts only messages whose receiverid matches an ss_client NCPDP.
                // A null client name is shown as an empty Pharmacy.
                string sqlstr = "select isnull(cl.Name,'') as 'Pharmacy',om.receiverid as 'NCPDP',om.MsgType, count(om.MsgType) as 'TotalRx' from SS_OffLineMessage om inner join ss_client cl on cl.ncpdp=om.receiverid ";
                if (cmbSSMsgStatus.SelectedIndex == 0)
                { status = ""; }
                if (cmbSSMsgStatus.SelectedIndex == 1)
                { status = "0"; }
                if (cmbSSMsgStatus.SelectedIndex == 2)
                {
                    status = "1";
                }
                if (cmbSSClient.SelectedIndex != 0)
                {
                    clientngcpdp = cmbSSClient.SelectedValue.ToString().Trim().Replace("'", "''");

                    if (clientngcpdp.Trim() == "")
                    {
                        Cursor = Cursors.Arrow;
                        MessageBox.Show("Invalid Client");
                        return;
                    }

                    // dtSS is kept between clicks. It is loaded from the local database on first
                    // use and reloaded if it has no rows. If it is still empty, Rows[0] throws and
                    // the catch shows the message.
                    if (dtSS == null)
                        dtSS = DB.GetData("select top 1 * from ss_setting");

                    if (dtSS.Rows.Count <= 0)
                    {
                        dtSS = DB.GetData("select top 1 * from ss_setting");
                    }

                    string username = "";
                    string password = "";

                    username = dtSS.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                    password = dtSS.Rows[0]["Production_Directory_Password"].ToString().Trim();

                    SurescriptsWebService ws = new SurescriptsWebService();

                    ws.Timeout = -1;

                    DataTable dt;
                    if (status == "")
                    {
                        // The single-client query has no ORDER BY. The all-client queries below
                        // order by pharmacy name.
                        dt = ws.GetSSPrescriberData(sqlstr + "  where om.receiverid='" + clientngcpdp + "' and (convert(datetime,convert(varchar(20),om.CreatedDate,101)) between convert(datetime,'" + dtpSSFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpSSTo.Value.ToString("MM/dd/yyyy") + "')) group by om.MsgType,om.receiverid,isnull(cl.Name,'') ", username, password);
                    }
                    else
                    {
                        // Adds isnull(IsSent,0) compared as the string '0' or '1' to the
                        // single-client filter.
                        dt = ws.GetSSPrescriberData(sqlstr + "  where isnull(IsSent,0)='" + status + "' and om.receiverid='" + clientngcpdp + "' and (convert(datetime,convert(varchar(20),om.CreatedDate,101)) between convert(datetime,'" + dtpSSFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpSSTo.Value.ToString("MM/dd/yyyy") + "')) group by om.MsgType,om.receiverid,isnull(cl.Name,'') ", username, password);
                    }
                    if (dt.Rows.Count > 0)
                    {
                        dgvSSData.DataSource = dt;
                        DgvSSWidth();
                    }
                    else
                        dgvSSData.DataSource = null;

                }
                else
                {
                    // Same credential lookup as the client branch, repeated for the all-client
                    // queries.
                    if (dtSS == null)
                        dtSS = DB.GetData("select top 1 * from ss_setting");

                    if (dtSS.Rows.Count <= 0)
                    {
                        dtSS = DB.GetData("select top 1 * from ss_setting");
                    }

                    string username = "";
                    string password = "";

                    username = dtSS.Rows[0]["Production_Directory_UserName"].ToString().Trim();
                    password = dtSS.Rows[0]["Production_Directory_Password"].ToString().Trim();

                    SurescriptsWebService ws = new SurescriptsWebService();

                    ws.Timeout = -1;

                    DataTable dt;
                    if (status == "")
                    {
                        dt = ws.GetSSPrescriberData(sqlstr + "  where  (convert(datetime,convert(varchar(20),om.CreatedDate,101)) between convert(datetime,'" + dtpSSFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpSSTo.Value.ToString("MM/dd/yyyy") + "')) group by om.MsgType,om.receiverid,isnull(cl.Name,'') order by isnull(cl.Name,'') ", username, password);
                    }
                    else
                    {
                        dt = ws.GetSSPrescriberData(sqlstr + "  where isnull(IsSent,0)='" + status + "'  and (convert(datetime,convert(varchar(20),om.CreatedDate,101)) between convert(datetime,'" + dtpSSFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpSSTo.Value.ToString("MM/dd/yyyy") + "')) group by om.MsgType,om.receiverid,isnull(cl.Name,'') order by isnull(cl.Name,'')", username, password);
                    }
                    if (dt.Rows.Count > 0)
                    {
                        dgvSSData.DataSource = dt;
                        DgvSSWidth();
                    }
                    else
                        dgvSSData.DataSource = null;

                }
                // Shows "Record Not found" when either branch left dgvSSData unbound, then puts
                // focus back on the client combo.
                if (dgvSSData.DataSource == null)
                {
                    Cursor = Cursors.Arrow;
                    MessageBox.Show("Record Not found.");
                    cmbSSClient.Focus();
                    cmbSSClient.SelectAll();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Applies the grid settings, sets three column widths and totals TotalRx into three groups
        /// by MsgType, compared after lowercasing and trimming: "newrx", "refres" and everything
        /// else. Each matched row is colored as a whole.
        /// </summary>
        private void DgvSSWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSSData, false, "", "Select,SNo");
                dgvSSData.Columns["NCPDP"].Width = 200;
                dgvSSData.Columns["MsgType"].Width = 192;
                dgvSSData.Columns["TotalRx"].Width = 200;

                decimal newrx = 0; decimal refres = 0; decimal other = 0;
                foreach (DataGridViewRow dr in dgvSSData.Rows)
                {
                    try
                    {
                        if (dr.Cells["MsgType"].Value != null)
                        {
                            if (dr.Cells["MsgType"].Value.ToString().ToLower().Trim() == "newrx")
                            {
                                // The whole row is colored through DefaultCellStyle, unlike the
                                // invoice grid, which colors only the Sent cell.
                                newrx = newrx + Convert.ToDecimal(dr.Cells["TotalRx"].Value.ToString().Trim()); dr.DefaultCellStyle.BackColor = Color.SkyBlue;
                            }
                            else if (dr.Cells["MsgType"].Value.ToString().ToLower().Trim() == "refres")
                            {
                                refres = refres + Convert.ToDecimal(dr.Cells["TotalRx"].Value.ToString().Trim());
                                dr.DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                // Any message type other than newrx or refres counts as other and
                                // is painted red.
                                other = other + Convert.ToDecimal(dr.Cells["TotalRx"].Value.ToString().Trim());
                                dr.DefaultCellStyle.BackColor = Color.Red;
                            }
                        }

                    }
                    catch
                    {
                    }
                }
                lblNewRx.Text = "Total NewRx - " + string.Format("{0:0}", Convert.ToDouble(newrx));
                lblRefRes.Text = "Total RefRes - " + string.Format("{0:0}", Convert.ToDouble(refres));
                lblOther.Text = "Total Other Messages - " + string.Format("{0:0}", Convert.ToDouble(other));
                // The grand total adds only NewRx and RefRes. For NewRx 10, RefRes 4 and other 2,
                // it shows "Grand Total - 14" and "Total Other Messages - 2".
                lblTotalRxMsg.Text = "Grand Total - " + string.Format("{0:0}", Convert.ToDouble(newrx + refres));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Encodes the vendor credentials, creates the web service client if needed and resets
        /// dtpFrom, dtpTo and dgvData. It then fills cmbPriceClient with the active clients from
        /// Sup_ClientList, ordered by name, plus an "All Client" row at index 0 whose value is "0".
        /// </summary>
        private void LoadVendorPriceData()
        {
            try
            {
                VendorAccNo = ClsGeneral.EncodePassword("YOUR_VENDOR_ACCOUNT_NO");
                VendorLogin = ClsGeneral.EncodePassword("YOUR_VENDOR_LOGIN");
                VendorPassword = ClsGeneral.EncodePassword("YOUR_VENDOR_PASSWORD");

                if (GARLADORWebRef == null)
                    GARLADORWebRef = new GARLADORWebService();
                GARLADORWebRef.Timeout = -1;

                dtpFrom.Value = DateTime.Now;
                dtpTo.Value = DateTime.Now;
                dgvData.DataSource = null;

                // The list query is encoded like the report queries. Column 0 is Client and column
                // 1 is customeraccountnumber, which matches dr[0] and dr[1] below.
                DataTable dtClient = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword("Select Clientname +' - ' + VendorName as 'Client' ,customeraccountnumber from Sup_ClientList where Active=1 order by Clientname asc"),VendorAccNo, VendorLogin, VendorPassword);

                if (dtClient != null)
                {
                    DataRow dr = dtClient.NewRow();
                    dr[1] = "0";
                    dr[0] = " -- All Client -- ";
                    dtClient.Rows.InsertAt(dr, 0);

                    cmbPriceClient.DataSource = dtClient;
                    cmbPriceClient.DisplayMember = "Client";
                    cmbPriceClient.ValueMember = "customeraccountnumber";
                    cmbPriceClient.SelectedIndex = 0;

                }

                btnGet.Focus();
                btnGet.Select();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Lists drug price rows for one client or all clients whose CreatedDate, taken without its
        /// time of day, falls inclusively within dtpPriceFrom to dtpPriceTo. The rows are ordered
        /// by client name and shown in dgvPriceData.
        /// </summary>
        private void btnGetPriceDate_Click(object sender, EventArgs e)
        {
            try
            {
                VendorAccNo = ClsGeneral.EncodePassword("YOUR_VENDOR_ACCOUNT_NO");
                VendorLogin = ClsGeneral.EncodePassword("YOUR_VENDOR_LOGIN");
                VendorPassword = ClsGeneral.EncodePassword("YOUR_VENDOR_PASSWORD");

                Cursor = Cursors.WaitCursor;

                string clientngcpdp = "";
                

                // Keeps rows whose AWP, converted to money, is above zero and whose drug name is
                // not empty. Because this text already ends inside a WHERE clause, every later
                // condition starts with "and". Type maps item codes: N gives OTC, E, X, D, B and R
                // give RX, P gives RX & OTC, empty stays empty, and any other code passes through
                // unchanged.
                string sqlstr = "select row_number() over (order by DrugName asc) as 'SNo',isnull(VendorAccNo,'0') as 'VendorAccNo', Sup_ClientList.ClientName, isnull(NDC,'') as 'NDC',isnull(UPC,'') as 'UPC', isnull(DrugName,'') as 'Drug',isnull(Pack,'0') as 'Pack',isnull(Size,'0') as 'Size', case isnull(itemtype,'') when 'N' then 'OTC' when 'E' then 'RX' when 'X' then 'RX' when 'D' then 'RX' when 'B' then 'RX' when 'R'  then 'RX' when 'P' then 'RX & OTC' when '' then '' else isnull(itemtype,'') end as 'Type', isnull(AWP,'0.00') as 'AWP',isnull(AcqCost,'0.00') as 'AcqCost',isnull(Manufacture,'') as 'Mfg', convert(varchar(20),Sup_VendorDrugPriceDetail.CreatedDate,101) as 'Date' from Sup_VendorDrugPriceDetail  left outer join Sup_ClientList on  Sup_ClientList.customeraccountnumber=Sup_VendorDrugPriceDetail.CustomerAccountNumber  where convert(money,isnull(AWP,'0.00'))>0 and isnull(DrugName,'') !='' ";
               
                if (cmbPriceClient.SelectedIndex != 0)
                {
                    clientngcpdp = cmbPriceClient.SelectedValue.ToString().Trim().Replace("'", "''");

                    if (clientngcpdp.Trim() == "")
                    {
                        Cursor = Cursors.Arrow;
                        MessageBox.Show("Invalid Client");
                        return;
                    }

                    if (GARLADORWebRef == null)
                        GARLADORWebRef = new GARLADORWebService();
                    GARLADORWebRef.Timeout = -1;


                    DataTable dt =GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword(sqlstr + " and Sup_VendorDrugPriceDetail.CustomerAccountNumber='" + clientngcpdp + "' and (convert(datetime,convert(varchar(20),CAST(CreatedDate AS DATETIME),101)) between convert(datetime,'" + dtpPriceFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpPriceTo.Value.ToString("MM/dd/yyyy") + "')) order by ClientName"), VendorAccNo, VendorLogin, VendorPassword);

                    // The returned table is bound even when it has no rows. Only a null DataSource
                    // reaches the "Record Not found" block below.
                    dgvPriceData.DataSource = dt;
                    DgvPriceWidth();


                }
                else
                {
                    if (GARLADORWebRef == null)
                        GARLADORWebRef = new GARLADORWebService();
                    GARLADORWebRef.Timeout = -1;

                    // All-client query: the same filters without the customer account condition.
                    DataTable dt = GARLADORWebRef.GetVendorData(ClsGeneral.EncodePassword(sqlstr + " and (convert(datetime,convert(varchar(20),CAST(CreatedDate AS DATETIME),101)) between convert(datetime,'" + dtpPriceFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpPriceTo.Value.ToString("MM/dd/yyyy") + "')) order by ClientName"), VendorAccNo, VendorLogin, VendorPassword);

                    dgvPriceData.DataSource = dt;
                    DgvPriceWidth();


                }
                if (dgvPriceData.DataSource == null)
                {
                    Cursor = Cursors.Arrow;
                    lblTotalPriceRecord.Text = "";
                    MessageBox.Show("Record Not found.");
                    cmbPriceClient.Focus();
                    cmbPriceClient.SelectAll();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Runs only when the grid has rows. It applies the grid settings and writes the count, so
        /// with zero rows lblTotalPriceRecord keeps its previous text.
        /// </summary>
        private void DgvPriceWidth()
        {
            try
            {
                if (dgvPriceData.Rows.Count > 0)
                {
                    ClsGeneral.DgvSetting(dgvPriceData, false, "", "Select,SNo");
                    lblTotalPriceRecord.Text = "Total Record - " + string.Format("{0:0}", Convert.ToDouble(dgvPriceData.Rows.Count));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region
        private void lblRecord_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Sets IsLocalConnection to true before LoadOtherClientList runs, which calls MyConnect.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            IsLocalConnection = true;
            LoadOtherClientList();
        }
        /// <summary>
        /// Connects, creates the duplex proxy on first use with this form as its callback instance,
        /// and asks GetClients for type "anv". It builds an NCPDP/Pharmacy table, sorts it by
        /// Pharmacy, puts a "Select" row with value "0" first and binds it to cmbStore. Any
        /// exception is swallowed, which also skips Disconnect and the cursor reset.
        /// </summary>
        private void LoadOtherClientList()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MyConnect();
                if (proxy == null)
                {
                    context = new System.ServiceModel.InstanceContext(this);
                    proxy = new GARLADORServiceClient(context);
                }
                string msgtype = "anv";
                Client[] cmb = proxy.GetClients(true, msgtype);

                DataTable dt = null;
                dt = new DataTable();
                DataColumn ncpdpid = new DataColumn("NCPDP");
                DataColumn ncpcchild = new DataColumn("Pharmacy");
                dt.Columns.Add(ncpdpid);
                dt.Columns.Add(ncpcchild);
                foreach (Client storeclientlist in cmb)
                {
                    DataRow dr = dt.NewRow();
                    // ToUpper is called on NcpdpID, PharmacyName and GroupName. A null in any of
                    // them throws into the empty catch, and cmbStore keeps its old list.
                    dr["NCPDP"] = storeclientlist.NcpdpID.ToUpper();
                    // The parts are joined with two spaces; id 123, pharmacy Main and group East
                    // show as "123  MAIN  EAST".
                    dr["Pharmacy"] = storeclientlist.NcpdpID.ToUpper() + "  " + storeclientlist.PharmacyName.ToUpper() + "  " + storeclientlist.GroupName.ToUpper();
                    dt.Rows.Add(dr);
                }
                if (dt != null)
                {
                    DataView dv = dt.DefaultView;
                    dv.Sort = "Pharmacy ASC";
                    // The table is sorted and copied first, so the placeholder added next stays at
                    // index 0 and is not sorted into the list.
                    dt = dv.ToTable();
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["NCPDP"] = "0";
                    dt.Rows[0]["Pharmacy"] = "Select";

                    // AcceptChanges marks the placeholder and the copied rows as unchanged before
                    // binding.
                    dt.AcceptChanges();

                    cmbStore.DataSource = dt; cmbStore.DisplayMember = "Pharmacy"; cmbStore.ValueMember = "NCPDP";
                }
                Disconnect(false);
                Cursor.Current = Cursors.Arrow;
            }
            catch
            {
            }
        }

        #endregion

        private void txtProcedureName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports dgvClientData through ClsGeneral.ExportReportAdmin with progressBar1. The
        /// success message appears only when that call returns true, and an empty grid shows
        /// "Record not found" instead.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dgvClientData.Rows.Count > 0)
            {
                string filename = "Export_Data";
                
                if (ClsGeneral.ExportReportAdmin(dgvClientData, filename, progressBar1))
                {
                    Validation.v.MsgBox("Exported Successfully");
                }
            }
            else
            {
                Validation.v.MsgBox("Record not found");
            }
        }
        /// <summary>
        /// Index 0 is the "Select" placeholder and -1 means nothing is chosen, so both are
        /// rejected. The second check rejects a blank value. It then asks the service for
        /// "cloudbackup" data for the selected NCPDP and binds the result to dgvClientData.
        /// Disconnect(false) and refocusing the combo run in finally on every path.
        /// </summary>
        private void btncloudbackup_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbStore.SelectedIndex <= 0)
                {
                    MessageBox.Show("Invalid Store.");
                    cmbStore.Focus();
                    cmbStore.SelectAll();
                    return;
                }
                if (cmbStore.SelectedValue.ToString().Trim() == "")
                {
                    MessageBox.Show("Invalid Store.");
                    cmbStore.Focus();
                    cmbStore.SelectAll();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                MyConnect();
                if (proxy == null)
                {
                    context = new System.ServiceModel.InstanceContext(this);
                    proxy = new GARLADORServiceClient(context);
                }
                DataTable dt = proxy.GetClientData("cloudbackup", cmbStore.SelectedValue.ToString().Trim());
                // A null result clears the grid and returns. lblRecord keeps its earlier text.
                if (dt == null)
                {
                    Cursor.Current = Cursors.Arrow;
                    dgvClientData.DataSource = null;
                    return;
                }
                Cursor.Current = Cursors.Arrow;
                dgvClientData.DataSource = dt;
                lblRecord.Text = "Total Record : " + dgvClientData.Rows.Count.ToString().Trim();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Arrow;
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                Disconnect(false);
                cmbStore.Focus();
            }
        }
        /// <summary>
        /// Same flow as btncloudbackup_Click, with the command text "autoservices" sent to
        /// GetClientData.
        /// </summary>
        private void btnautoservices_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbStore.SelectedIndex <= 0)
                {
                    MessageBox.Show("Invalid Store.");
                    cmbStore.Focus();
                    cmbStore.SelectAll();
                    return;
                }
                if (cmbStore.SelectedValue.ToString().Trim() == "")
                {
                    MessageBox.Show("Invalid Store.");
                    cmbStore.Focus();
                    cmbStore.SelectAll();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                MyConnect();
                if (proxy == null)
                {
                    context = new System.ServiceModel.InstanceContext(this);
                    proxy = new GARLADORServiceClient(context);
                }
                DataTable dt = proxy.GetClientData("autoservices", cmbStore.SelectedValue.ToString().Trim());
                if (dt == null)
                {
                    Cursor.Current = Cursors.Arrow;
                    dgvClientData.DataSource = null;
                    return;
                }
                Cursor.Current = Cursors.Arrow;
                dgvClientData.DataSource = dt;
                lblRecord.Text = "Total Record : " + dgvClientData.Rows.Count.ToString().Trim();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Arrow;
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                Disconnect(false);
                cmbStore.Focus();
            }
        }

        /// <summary>
        /// Same flow as btncloudbackup_Click, with the command text "restart" sent to GetClientData
        /// for the selected NCPDP.
        /// </summary>
        private void btnrestart_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbStore.SelectedIndex <= 0)
                {
                    MessageBox.Show("Invalid Store.");
                    cmbStore.Focus();
                    cmbStore.SelectAll();
                    return;
                }
                if (cmbStore.SelectedValue.ToString().Trim() == "")
                {
                    MessageBox.Show("Invalid Store.");
                    cmbStore.Focus();
                    cmbStore.SelectAll();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                MyConnect();
                if (proxy == null)
                {
                    context = new System.ServiceModel.InstanceContext(this);
                    proxy = new GARLADORServiceClient(context);
                }
                DataTable dt = proxy.GetClientData("restart", cmbStore.SelectedValue.ToString().Trim());
                if (dt == null)
                {
                    Cursor.Current = Cursors.Arrow;
                    dgvClientData.DataSource = null;
                    return;
                }
                Cursor.Current = Cursors.Arrow;
                dgvClientData.DataSource = dt;
                // The count comes from the grid rows after binding.
                lblRecord.Text = "Total Record : " + dgvClientData.Rows.Count.ToString().Trim();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Arrow;
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                Disconnect(false);
                cmbStore.Focus();
            }
        }
    }
}
