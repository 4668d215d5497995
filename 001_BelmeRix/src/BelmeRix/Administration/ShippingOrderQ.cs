/*
 * Runs a shipping queue for Rx rows on one WinForms form with four tabs. The tabs hold a Pending Q
 * grid, where the rows from RXP_ShippingPendingQ sit grouped under one header row per patient; a
 * grid of shipments that have a tracking number, filtered by payment state; a Ready To Ship grid
 * of shipments with a pay mode recorded; and a payment summary behind a credential popup. Each
 * loader reads the shared filters (fill-date range, state combo, the patient held in txtPName.Tag,
 * the inbound box) and rebinds one grid, and GetPendingForPaymentData ends by calling
 * GetReadyToShipData unless it fails first. Actions collect the checked rows and open popups for
 * labels, payments, tracking, call logs or order detail, call the UPS classes to track or void,
 * write rx_process directly and then reload the affected tabs. Shipment rows are keyed by
 * TrackingNumber, while pending rows are keyed by PatientID and SNo, where an empty SNo marks a
 * patient header.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
 


namespace BelmeRix.Administration
{
    /// <summary>
    /// Form holding the whole shipping queue; its controls exist only when the rights check in the
    /// constructor passes and InitializeComponent runs.
    /// </summary>
    public class ShippingOrderQ : Form
    {
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights; only "FullAccess" and "ReadOnly" let the
        /// form build, and "ReadOnly" leaves the whole form disabled.
        /// </summary>
        public string Flag = "";
        private System.ComponentModel.IContainer components = null;
        public ShippingOrderQ()
        {
            // The rights result is kept in Tag as a boxed bool; when it is false the form is
            // closed before InitializeComponent runs, so none of the controls are created.
            try
            {
                Tag = CheckUserRights();
                if (((bool)Tag) == false) 
                    Close();
                else 
                    InitializeComponent();
            }
            catch(Exception ex)
            {
                // A failure while checking rights or building controls is passed to
                // Validation.v.ErrorMsgBox and written to the error log with the pharmacy name and
                // the folder, version and computer name joined by " -  ".
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "ShippingOrderQ", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName );
            }
        }

        /// <summary>
        /// Returns true for FullAccess or ReadOnly and false for any other value; an exception also
        /// yields false, which makes the constructor close the form.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The key "450" is passed to ClsGeneral.GetUserRights as it stands; the returned
                // text decides the branch below.
                Flag = ClsGeneral.GetUserRights("450");
                // ReadOnly sets Enabled to false on the form itself, so every child control stops
                // taking input while the form still opens and loads its grids.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {  
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                    this.Enabled = false;
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName );
                return false;
            }
        }

        /// <summary>
        /// Scratch array shared by both focus handlers; it only holds the result of the last
        /// Controls.Find and means nothing between events.
        /// </summary>
        private Control[] Allctrls;
        //----------------------------For Change control Color that have current Control-----------------------------------
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The sender is found again by its Name through all nested containers (the true
            // argument) and the first match is colored; a second control with the same name would
            // not be reached.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl((Control)Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of the Enter handler: when focus leaves, the control found by name is handed
        /// to ClsGeneral.setctrlbackcoloronControl.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl((Control)Allctrls[0]);
        }
        #region"Report Hover Effect"
        /// <summary>
        /// Keyboard focus on a button reuses the mouse hover handlers, so tabbing onto or off a
        /// button gives the same look as moving the mouse over it.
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

        /// <summary>
        /// On leave the button and its current Enabled value are passed to
        /// ClsGeneral.EnabledButton, so a disabled button is redrawn with its disabled state.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        #region "UdserDefined Functions"
        /// <summary>
        /// Binds the delivery preference combo to RX_Master rows of type DeliveryPreference in
        /// RecordID order, with a first placeholder row of value "0" and text "Select"; any failure
        /// is swallowed and the combo keeps the single "Select" item it got in InitializeComponent.
        /// </summary>
        private void FillServiceCode()
        {
            try
            {
                string s = "select transmitcode,description from RX_Master where [type]='DeliveryPreference' order by RecordID";
                DataTable dt = DB.GetData(s);
                DataRow dr = dt.NewRow();
                dr["transmitcode"] = "0";
                dr["description"]  = "Select";
                dt.Rows.InsertAt(dr, 0);
                // AcceptChanges marks the inserted placeholder as unchanged, so the bound table
                // holds no pending Added row.
                dt.AcceptChanges();
                cmbDeliveryInformation.DataSource = dt;
                cmbDeliveryInformation.ValueMember = "transmitcode";
                cmbDeliveryInformation.DisplayMember = "description";
                cmbDeliveryInformation.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Binds the state filter to active RX_Master state rows, shown as "Code - Description" and
        /// sorted by Description; the first row, value "0" and text "Select All", is what makes
        /// SelectedIndex 0 mean no state filter in the loaders.
        /// </summary>
        private void FillState()
        {
            try
            {
                string s = "select Recordid,Code+' - ' + Description State from RX_Master where [type]='state' and Status=1 order by Description";
                DataTable dt = DB.GetData(s);
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dr["Recordid"] = "0";
                    dr["State"] = "Select All";
                    dt.Rows.InsertAt(dr, 0);
                    dt.AcceptChanges();
                    cmbState.DataSource = dt;
                    cmbState.DisplayMember = "State";
                    cmbState.ValueMember = "Recordid";
                    cmbState.SelectedIndex = 0;
                }
            }
            catch
            {

            }
        }
        #endregion

        /// <summary>
        /// Load order matters: setting SelectedIndex on cmbPayment and cmbShippingLabelPrint fires
        /// their SelectedIndexChanged handlers, so the payment and ready tabs are first loaded
        /// here, before FillState and before the date range is set; GetRxData at the end then loads
        /// the pending tab with the final filters.
        /// </summary>
        private void ShippingOrderQ_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is "Select Option"; its handler returns at once for 0, so this only sets
                // the starting text.
                cmbReceiptOption.SelectedIndex = 0;

                // Index 0 is "Choose Option", which its handler ignores, so no rows are checked or
                // cleared here.
                cmbOption.SelectedIndex = 0;
                // Index 1 is "Pending For Print", so the Ready To Ship tab starts with only the
                // shipments whose ShippingLabelPrinted is 0 or null.
                cmbShippingLabelPrint.SelectedIndex = 1;
                chkInbound.Checked = false;
                // Index 1 is "Payment Pending", so the payment tab starts with the shipments whose
                // pay mode is empty.
                cmbPayment.SelectedIndex = 1;
                
                FillState();
                
                // Stretches the inner text box of the search combo to the full width of the
                // control.
                txtPName.TextBox1.Width = txtPName.Width;

                // Enter in the patient box runs txtPName_KeyPress; the handler is hooked on the
                // inner TextBox1, which holds the typed text.
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txtPName_KeyPress);
                FillServiceCode();
                cmbDeliveryInformation.SelectedIndex = 0;
                // The default fill-date window is the thirty days ending on
                // GlobalVariables.CurrentDate; both ends count, because the queries strip the time
                // before the BETWEEN test.
                DtpFromDate.Value = GlobalVariables.CurrentDate.AddDays(-30);
                DtpToDate.Value = GlobalVariables.CurrentDate;

                // false suppresses the "No Rcord Found" message on an empty first load.
                GetRxData(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "ShippingOrderQ_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName );
            }
            finally
            {
                // finally puts the cursor in the account number box whether or not loading failed.
                txtAccNo.Focus(); txtAccNo.SelectAll();
            }
        }

        /// <summary>
        /// On Enter, text that ClsGeneral.IsNumeric accepts is looked up as an RX_Patient RecordID;
        /// on a match the box shows the upper-cased name and Tag gets the id, which is the value
        /// the loaders filter on. Other text leaves Tag as it was.
        /// </summary>
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if(ClsGeneral.IsNumeric(txtPName.TextBox1.Text.Trim()))
                {
                    DataTable dtPatienDetails = DB.GetData("select RecordID,PName from RX_Patient where RecordID='" + txtPName.TextBox1.Text.Trim() + "'");
                    if (dtPatienDetails.Rows.Count > 0)
                    {
                        txtPName.TextBox1.Text = dtPatienDetails.Rows[0]["PName"].ToString().ToUpper().Trim();
                        txtPName.Tag = dtPatienDetails.Rows[0]["RecordID"].ToString().ToUpper().Trim();
                    }
                }
                // Both reloads run even when the lookup found nothing, so the grids follow
                // whatever Tag holds; the payment reload also reloads the ready tab.
                GetRxData(false);
                GetPendingForPaymentData(false);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Generate passes true only for the pending tab, so an empty result is reported there
        /// while the payment and ready reloads stay quiet; the payment summary grid is refreshed as
        /// well.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                GetRxData(true);
                GetPendingForPaymentData(false);
                GetPaymentSummaryData();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "GetRxData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName );
            }
        }

        /// <summary>
        /// Totals shipments per pay mode for the fill-date range. The inner DISTINCT collapses
        /// rx_process rows that share one TrackingNumber, pay mode and total, so each shipment is
        /// summed and counted once: two Cash shipments of 10.00 and 5.50 give one row Cash, 15.50,
        /// 2. Rows without a tracking number or pay mode are left out, and errors are swallowed,
        /// leaving the grid as it was.
        /// </summary>
        private void GetPaymentSummaryData()
        {
            try
            {
                // ShippingTotal is converted to money before SUM, and the date test compares
                // ShippingDate cut to its day with style 101 against the two picker values.
                DataTable dt = DB.GetData("select PayMode,SUM(convert(money,Amount)) Amount,COUNT(PayMode) NoOfOrder from (select TrackingNumber,PayMode,Amount from ( select distinct TrackingNumber,ShippingPayMode PayMode,ShippingTotal Amount from rx_process where isnull(TrackingNumber,'')!='' and isnull(ShippingPayMode,'')!='' and convert(datetime,convert(varchar(20),shippingdate,101)) between convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'))abc )pqr group by PayMode");
                dgvPaymentSummary.DataSource = dt;
                if (dt.Rows.Count > 0)
                {
                    ClsGeneral.DgvSetting(dgvPaymentSummary, false, "Amount,NoOfOrder", "");
                    dgvPaymentSummary.DefaultCellStyle.Font = new Font(dgvPaymentSummary.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);

                    dgvPaymentSummary.Columns["Amount"].Width = 100;
                    dgvPaymentSummary.Columns["NoOfOrder"].Width = 100;
                }
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Loads the second tab with one row per TrackingNumber in the fill-date range: RxS counts
        /// its rx_process rows, Address joins the patient's shipping fields, ShippedBy becomes the
        /// RPH name, PBTText becomes Yes or No, and Call is Y when Rx_ShipCallLog holds a row whose
        /// OrderID equals the tracking number. Filters come from the state combo, the patient Tag
        /// and cmbPayment.
        /// </summary>
        private void GetPendingForPaymentData(bool ShowMsg)
        {
            DataTable dt;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[1].Text = "Pending For Payment  ( 0 )";
                // The RecordID!=0 test lets every optional filter below start with " and ". It
                // also drops shipments with no matching RX_Patient row, because the left join
                // leaves pt.RecordID null and the comparison is then not true.
                string WhereClause = " where pt.RecordID!=0 ";
                if (cmbState.SelectedIndex > 0)
                {
                    // SelectedValue is the RX_Master Recordid of the state and is compared with
                    // the patient's ShippingState; quotes are doubled before the value is placed
                    // in the SQL text.
                    WhereClause = WhereClause + " and pt.ShippingState='" + cmbState.SelectedValue.ToString().Trim().Replace("'", "''") +"' ";
                }
                // The patient filter applies only when the box has text and Tag holds an id other
                // than "" or "0"; the label and chat actions clear the filter by setting Tag to
                // "0".
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    WhereClause = WhereClause + " and pt.Recordid='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "' ";
                }

                // cmbPayment items: 0 All adds nothing, 1 Payment Pending keeps shipments whose
                // pay mode is empty (null becomes '' in the subquery), and 2 Payment Received
                // keeps the rest.
                if (cmbPayment.SelectedIndex == 1)
                {
                    WhereClause += " and abc.PayMode='' ";
                }
                else if (cmbPayment.SelectedIndex == 2)
                {
                    WhereClause += " and abc.PayMode!='' ";
                }

                // The inner query groups rx_process by TrackingNumber together with the shipment
                // fields, so RxS is the number of Rx in one shipment. ShippingDate is cut to its
                // date with style 101 (mm/dd/yyyy), so BETWEEN takes in every time of day on the
                // To date; shipments with an empty tracking number are excluded.
                dt = DB.GetData("select ROW_NUMBER() over(order by pt.pname,abc.ShippingDate) SNo,pt.RecordID PatientID,pt.PName Patient, ltrim(rtrim(pt.ShippingAddress +' '+pt.ShippingAddress2))+ ', '+ pt.ShippingCity + ' '+ m1.code +' - '+pt.ShippingZip Address, abc.TrackingNumber,isnull(abc.ShippoProvider,'') ShippoProvider,abc.RxS, ShippingCollectAmount,ShippingCost,ShippingTotal,abc.ShippingDate,abc.ShippingLabel, ltrim(rtrim(upper(u1.LastName + ','+ u1.FirstName))) ShippedBy,case PBTText when 1 then 'Yes' else 'No' end PBTText, PayMode,case Call when '' then 'N' else 'Y' end as Call,'View Label' ViewLabel from ( select rx.TrackingNumber,rx.ShippoProvider,COUNT(rx.RecordID) RxS,rx.PatientID,rx.ShippingLabel,convert(datetime,convert(varchar(20),rx.ShippingDate,101)) ShippingDate, rx.ShippedBy,rx.ShippingCollectAmount,rx.ShippingCost,rx.ShippingTotal,isnull(rx.PBTText,0) PBTText, isnull(rx.ShippingPayMode,'') PayMode,isnull((select top 1 OrderID from Rx_ShipCallLog where OrderID=rx.TrackingNumber),'') Call"
                                                    + " from rx_process rx where rx.TrackingNumber!=''  and (convert(datetime, convert(varchar(15),rx.ShippingDate,101)) between CONVERT(DATETIME, '"+ DtpFromDate.Value.ToString("MM/dd/yyyy") +"') and CONVERT(DATETIME, '"+ DtpToDate.Value.ToString("MM/dd/yyyy") +"'))"
                                                    +" group by rx.TrackingNumber,rx.ShippoProvider,rx.PatientID,rx.ShippingLabel,convert(datetime,convert(varchar(20),rx.ShippingDate,101)),rx.ShippedBy,rx.ShippingCollectAmount,rx.ShippingCost,rx.ShippingTotal,rx.PBTText,rx.ShippingPayMode )abc"
                                                    + " left outer join RX_Patient pt on pt.RecordID=abc.PatientID left outer join rx_master m1 on m1.Recordid=pt.ShippingState " 
                                                    + " left outer join rx_user u1 on u1.RecordID=abc.ShippedBy " + WhereClause);

                // The tab caption carries the shipment count, for example "Pending For Payment  (
                // 12 )"; the empty branch resets it to 0 and unbinds the grid.
                if (dt.Rows.Count > 0)
                {
                    tabControl1.TabPages[1].Text = "Pending For Payment  ( " + dt.Rows.Count + " )";
                    dgvTrackOrder.DataSource = dt;
                    dgvTrackOrderSetting();
                }
                else
                {
                    tabControl1.TabPages[1].Text = "Pending For Payment  ( 0 )";
                    if (ShowMsg)
                        Validation.v.MsgBox("No Record found for Pending Payment Q.");
                    dgvTrackOrder.DataSource = null;
                }

                // Chained reload: the ready tab is refreshed each time this tab loads without
                // error, with the same message setting.
                GetReadyToShipData(ShowMsg);
            }
            catch (Exception ex)
            {
                // On failure the grid is unbound, so no rows from an earlier load stay checkable,
                // and the ready tab is not reloaded.
                dgvTrackOrder.DataSource = null;
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "GetTrackingData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName );
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Lays out the payment grid after each bind: it hides the label file name, patient id,
        /// tracking number, pay mode and call columns, sets widths and headers, and styles cells
        /// per row. Every step sits in try blocks that swallow errors, so a column that is missing
        /// by name stops the rest of the layout without a message.
        /// </summary>
        public void dgvTrackOrderSetting()
        {
            try
            {
                // Later lines and the click handlers read a "Select" column that the query does
                // not return, so that column is expected to be present once this call returns.
                ClsGeneral.DgvSetting(dgvTrackOrder, true, "ShippingCollectAmount,ShippingCost,ShippingTotal", "Call,Select,SNo,RxS,PBTText,PayMode,ShippoProvider");
                dgvTrackOrder.DefaultCellStyle.Font = new Font(dgvTrackOrder.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvTrackOrder.Columns["ShippingLabel"].Visible = false;
                dgvTrackOrder.Columns["PatientID"].Visible = false;

                dgvTrackOrder.Columns["Select"].Width = 20;
                dgvTrackOrder.Columns["Select"].HeaderText = "";
                dgvTrackOrder.Columns["SNo"].Width = 35;
                dgvTrackOrder.Columns["SNo"].HeaderText = "";
                dgvTrackOrder.Columns["Patient"].Width = 100;
                dgvTrackOrder.Columns["Address"].Width = 210;
                dgvTrackOrder.Columns["TrackingNumber"].Visible = false;
                dgvTrackOrder.Columns["RxS"].Width = 50;
                dgvTrackOrder.Columns["ShippoProvider"].Width = 60;
                dgvTrackOrder.Columns["ShippoProvider"].HeaderText = "Provider";
                dgvTrackOrder.Columns["ShippingCollectAmount"].Width = 80;
                dgvTrackOrder.Columns["ShippingCollectAmount"].HeaderText = "RxTotal";
                dgvTrackOrder.Columns["ShippingCost"].Width = 80;
                dgvTrackOrder.Columns["ShippingTotal"].Width = 80;
                dgvTrackOrder.Columns["ShippingTotal"].HeaderText = "Total";
                dgvTrackOrder.Columns["ShippingDate"].Width = 80;
                dgvTrackOrder.Columns["ShippedBy"].Width = 90;
                dgvTrackOrder.Columns["ShippedBy"].HeaderText = "RPH";
                dgvTrackOrder.Columns["PBTText"].Width = 60;
                dgvTrackOrder.Columns["PayMode"].Visible = false;
                dgvTrackOrder.Columns["Call"].Visible = false;
                dgvTrackOrder.Columns["ViewLabel"].Width = 55;
                dgvTrackOrder.Columns["ViewLabel"].HeaderText = "";

                // Per-row styling sits in its own try block, so a null cell value, which throws on
                // ToString, only skips that row.
                foreach (DataGridViewRow r in dgvTrackOrder.Rows)
                {
                    try
                    {
                        if (dgvTrackOrder.Rows[r.Index].Cells["PayMode"].Value.ToString().Trim() != "")
                        {
                            dgvTrackOrder.Rows[r.Index].Cells["PayMode"].Style.BackColor = Color.LightGreen;
                            dgvTrackOrder.Rows[r.Index].Cells["PayMode"].Style.SelectionBackColor = Color.LightGreen;
                            dgvTrackOrder.Rows[r.Index].Cells["PayMode"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }

                        // Call was computed in SQL as 'Y' or 'N', so it is tested against "y"
                        // after lower-casing.
                        if (dgvTrackOrder.Rows[r.Index].Cells["Call"].Value.ToString().Trim().ToLower() == "y")
                        {
                            dgvTrackOrder.Rows[r.Index].Cells["Call"].Style.BackColor = Color.Crimson;
                            dgvTrackOrder.Rows[r.Index].Cells["Call"].Style.SelectionBackColor = Color.Crimson;
                            dgvTrackOrder.Rows[r.Index].Cells["Call"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the third tab with shipments that already carry a pay mode, one row per
        /// TrackingNumber, using the same state and patient filters plus the printed filter from
        /// cmbShippingLabelPrint. Unlike the payment query it also returns the patient's EmailID
        /// and has no Call column.
        /// </summary>
        private void GetReadyToShipData(bool ShowMsg)
        {
            DataTable dt;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                lblRxS_________.Text = "";
                tabControl1.TabPages[2].Text = "Ready To Ship  ( 0 )";
                // Starts empty, so the first filter added must open with " where " and any later
                // one with " and "; the patient clause checks which case applies.
                string WhereClause = "";
                if (cmbState.SelectedIndex > 0)
                {
                    WhereClause = WhereClause + " where pt.ShippingState='" + cmbState.SelectedValue.ToString().Trim().Replace("'", "''") + "' ";
                }
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    WhereClause = WhereClause + (WhereClause == "" ? " where " : " and ") + "pt.Recordid='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "' ";
                }
                string PrintQ = "";
                // cmbShippingLabelPrint items: 0 All adds nothing, 1 Pending For Print keeps
                // shipments with ShippingLabelPrinted 0 or null, and 2 Printed keeps those set to
                // 1 by PrintShippingLabel.
                if (cmbShippingLabelPrint.SelectedIndex == 1)
                {
                    PrintQ = " and isnull(rx.ShippingLabelPrinted,0) = 0 ";
                }
                else if (cmbShippingLabelPrint.SelectedIndex == 2)
                {
                    PrintQ = " and isnull(rx.ShippingLabelPrinted,0) = 1 ";
                }

                // Same grouping and date cut as the payment query; the test
                // isnull(ShippingPayMode,'') != '' is what separates this tab from payment
                // pending.
                dt = DB.GetData("select ROW_NUMBER() over(order by pt.pname,abc.ShippingDate) SNo,pt.RecordID PatientID,pt.PName Patient, ltrim(rtrim(pt.ShippingAddress +' '+pt.ShippingAddress2))+ ', '+ pt.ShippingCity + ' '+ m1.code +' - '+pt.ShippingZip Address,pt.EmailID,abc.TrackingNumber,isnull(abc.ShippoProvider,'') ShippoProvider,abc.RxS, ShippingCollectAmount,ShippingCost,ShippingTotal,abc.ShippingDate,abc.ShippingLabel, ltrim(rtrim(upper(u1.LastName + ','+ u1.FirstName))) ShippedBy,case PBTText when 1 then 'Yes' else 'No' end PBTText, PayMode,'View Label' ViewLabel"
                                                    + " from ( select rx.TrackingNumber,rx.ShippoProvider,COUNT(rx.RecordID) RxS,rx.PatientID,rx.ShippingLabel,convert(datetime,convert(varchar(20),rx.ShippingDate,101)) ShippingDate, rx.ShippedBy,rx.ShippingCollectAmount,rx.ShippingCost,rx.ShippingTotal,isnull(rx.PBTText,0) PBTText,isnull(rx.ShippingPayMode,'') PayMode"
                                                    + " from rx_process rx where isnull(rx.ShippingPayMode,'') !='' and rx.TrackingNumber!='' "+ PrintQ  +" and (convert(datetime, convert(varchar(15),rx.ShippingDate,101)) between CONVERT(DATETIME, '" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and CONVERT(DATETIME, '" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'))"
                                                    + " group by rx.TrackingNumber,rx.ShippoProvider,rx.PatientID,rx.ShippingLabel,convert(datetime,convert(varchar(20),rx.ShippingDate,101)),rx.ShippedBy,rx.ShippingCollectAmount,rx.ShippingCost,rx.ShippingTotal,rx.PBTText,rx.ShippingPayMode )abc"
                                                    + " left outer join RX_Patient pt on pt.RecordID=abc.PatientID left outer join rx_master m1 on m1.Recordid=pt.ShippingState "
                                                    + " left outer join rx_user u1 on u1.RecordID=abc.ShippedBy " + WhereClause);

                // The caption counts shipments; the Rx total across them goes to lblRxS_________
                // in dgvReadyToShipSetting.
                if (dt.Rows.Count > 0)
                {
                    tabControl1.TabPages[2].Text = "Ready To Ship  ( " + dt.Rows.Count + " )";
                    dgvTrackOrderReady.DataSource = dt;
                    dgvReadyToShipSetting();
                }
                else
                {
                    tabControl1.TabPages[2].Text = "Ready To Ship  ( 0 )";
                    if (ShowMsg)
                        Validation.v.MsgBox("No Record found for Ready To Ship.");
                    dgvTrackOrderReady.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                dgvTrackOrderReady.DataSource = null;
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "GetReadyToShipData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName );
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Lays out the ready grid, colors each PayMode cell by mode and totals the RxS column into
        /// lblRxS_________. The label is blanked first, so a failure part way through leaves it
        /// empty instead of showing an older total.
        /// </summary>
        public void dgvReadyToShipSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvTrackOrderReady, true, "ShippingCollectAmount,ShippingCost,ShippingTotal", "Select,SNo,RxS,PBTText,PayMode,ViewLabel");
                dgvTrackOrderReady.DefaultCellStyle.Font = new Font(dgvTrackOrderReady.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvTrackOrderReady.Columns["ShippingLabel"].Visible = false;
                dgvTrackOrderReady.Columns["PatientID"].Visible = false;

                dgvTrackOrderReady.Columns["Select"].Width = 20;
                dgvTrackOrderReady.Columns["Select"].HeaderText = "";
                dgvTrackOrderReady.Columns["SNo"].Width = 35;
                dgvTrackOrderReady.Columns["SNo"].HeaderText = "";
                dgvTrackOrderReady.Columns["Patient"].Width = 100;
                dgvTrackOrderReady.Columns["Address"].Width = 120;
                dgvTrackOrderReady.Columns["EmailID"].Width = 50;
                dgvTrackOrderReady.Columns["TrackingNumber"].Width = 90;
                dgvTrackOrderReady.Columns["RxS"].Width = 50;
                dgvTrackOrderReady.Columns["ShippoProvider"].Width = 60;
                dgvTrackOrderReady.Columns["ShippoProvider"].HeaderText = "Provider";
                dgvTrackOrderReady.Columns["ShippingCollectAmount"].Width = 70;
                dgvTrackOrderReady.Columns["ShippingCollectAmount"].HeaderText = "RxTotal";
                dgvTrackOrderReady.Columns["ShippingCost"].Width = 60;
                dgvTrackOrderReady.Columns["ShippingCost"].HeaderText = "ShpCost";
                dgvTrackOrderReady.Columns["ShippingTotal"].Width = 60;
                dgvTrackOrderReady.Columns["ShippingTotal"].HeaderText = "Total";
                dgvTrackOrderReady.Columns["ShippingDate"].Width = 80;
                dgvTrackOrderReady.Columns["ShippedBy"].Width = 80;
                dgvTrackOrderReady.Columns["ShippedBy"].HeaderText = "RPH";
                dgvTrackOrderReady.Columns["PBTText"].Width = 40;
                dgvTrackOrderReady.Columns["PBTText"].HeaderText = "PBT";
                dgvTrackOrderReady.Columns["PayMode"].Width = 80;
                dgvTrackOrderReady.Columns["ViewLabel"].Width = 40;
                dgvTrackOrderReady.Columns["ViewLabel"].HeaderText = "";

                lblRxS_________.Text = "";
                // Running sum of Rx over all shown shipments: three rows with RxS 2, 1 and 4 give
                // "Rx# : 7". A non-numeric RxS adds nothing; a null cell throws and skips the rest
                // of that row's styling.
                double tot = 0;
                foreach (DataGridViewRow r in dgvTrackOrderReady.Rows)
                {
                    try
                    {
                        if (ClsGeneral.IsNumeric(dgvTrackOrderReady.Rows[r.Index].Cells["RxS"].Value.ToString().ToLower().Trim()))
                        {
                            tot = tot + Convert.ToInt32(dgvTrackOrderReady.Rows[r.Index].Cells["RxS"].Value.ToString().ToLower().Trim());
                        }
                        // Mode names are compared lower-cased: cash turns green, creditcard
                        // salmon, pbt yellow and terminal2 gray; any other mode keeps the default
                        // style.
                        if (dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Value.ToString().ToLower().Trim() == "cash")
                        {
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.BackColor = Color.LightGreen;
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.SelectionBackColor = Color.LightGreen;
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                        else if (dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Value.ToString().ToLower().Trim() == "CreditCard".ToLower())
                        {
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.BackColor = Color.LightSalmon;
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.SelectionBackColor = Color.LightSalmon;
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                        else if (dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Value.ToString().ToLower().Trim() == "pbt".ToLower())
                        {
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.BackColor = Color.LightYellow;
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.SelectionBackColor = Color.LightYellow;
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                        else if (dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Value.ToString().ToLower().Trim() == "terminal2".ToLower())
                        {
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.BackColor = Color.LightGray;
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.SelectionBackColor = Color.LightGray;
                            dgvTrackOrderReady.Rows[r.Index].Cells["PayMode"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }

                    }
                    catch 
                    {
                    }
                }
                lblRxS_________.Text = "Rx# : " + tot;
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Loads the first tab through RXP_ShippingPendingQ, passing the dates as MM/dd/yyyy
        /// strings, the patient Tag or "" when no patient is picked, the state Recordid ("0" for
        /// Select All) and Inbound "1" or "0" from the check box; dgvformat then builds the grouped
        /// view.
        /// </summary>
        private void GetRxData(bool ShowMsg)
        {
            DataTable dt;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string Inbound = "0";
                // All three captions are reset here; tabs 1 and 2 get their counts back only when
                // GetPendingForPaymentData and GetReadyToShipData run again, which every caller
                // except Load does right after this method.
                tabControl1.TabPages[0].Text = "Pending Q  ( 0 )";
                tabControl1.TabPages[1].Text = "Pending For Payment" ;
                tabControl1.TabPages[2].Text = "Ready To Ship" ;
                if (chkInbound.Checked) Inbound = "1";

                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    dt = DB.GetData("RXP_ShippingPendingQ", "@FromDate", DtpFromDate.Value.ToString("MM/dd/yyyy"), "@ToDate", DtpToDate.Value.ToString("MM/dd/yyyy"), "@PatientID", txtPName.Tag.ToString().Trim(), "@State", cmbState.SelectedValue.ToString().Trim(), "@Inbound", Inbound);
                }
                else
                {
                    dt = DB.GetData("RXP_ShippingPendingQ", "@FromDate", DtpFromDate.Value.ToString("MM/dd/yyyy"), "@ToDate", DtpToDate.Value.ToString("MM/dd/yyyy"), "@PatientID", "", "@State", cmbState.SelectedValue.ToString().Trim(), "@Inbound", Inbound);
                }
                dgvformat(dt, ShowMsg);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "GetRxData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName );
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Turns the flat procedure result into a grouped grid: for each patient it adds a header
        /// row and then copies that patient's rows beneath it, numbered 1, 2, 3. Header rows are
        /// recognised everywhere else by an empty SNo. The header shows the procedure's Type,
        /// Patient and Address values in the visible Rx#, NDC and Drug columns, because dgvSetting
        /// hides the Type, Patient and Address columns themselves.
        /// </summary>
        private void dgvformat(DataTable Dt, bool ShowMsg)
        {
            try
            {
                double AmtColl = 0, RxTOt = 0;
                string Inbound = "No";
                // Clone copies only the column layout, so FinalTable starts empty with the same
                // columns as the procedure result; it is a form field because dgvSetting binds it
                // again.
                FinalTable = Dt.Clone();
                string Processrx = "";
                DataRow[] rw;

                DataRow NewRow, Dr;
                int SNo = 1;
                int CustS = 0;
                foreach (DataRow row in Dt.Rows)
                {
                    try
                    {
                        // Processrx is a comma-joined list of PatientIDs already grouped; a row is
                        // skipped when its PatientID text already occurs in that list. Otherwise
                        // Dt.Select pulls all rows of that patient at once, so the outer loop only
                        // does work on a patient's first row.
                        if (Processrx.Contains(row["PatientID"].ToString()))
                            continue;
                        Processrx = Processrx + row["PatientID"].ToString() + ",";
                        // Quotes in the id are doubled because Select takes a filter expression
                        // string.
                        rw = Dt.Select("PatientID='" + row["PatientID"].ToString().Replace("'", "''") + "'");
                        if (rw.Length != 0)
                        {
                            AmtColl = 0;
                            RxTOt = 0;
                            Inbound = "No";

                            Dr = FinalTable.NewRow();
                            Dr["Rx#"] = rw[0]["Type"].ToString();
                            Dr["NDC"] = rw[0]["Patient"].ToString();
                            Dr["Drug"] = rw[0]["Address"].ToString();
                            Dr["PatientID"] = rw[0]["PatientID"].ToString();
                            // Header rows get the literal "Call", and dgvDisplayPrint_CellClick
                            // opens the call log only when that cell is clicked on a row with an
                            // empty SNo.
                            Dr["Call"] = "Call";
                            // Inbound is judged from the first row only: any non-blank value marks
                            // the header "Yes", which dgvSetting paints crimson, and each copied
                            // row gets "" instead.
                            if (rw[0]["Inbound"].ToString().Trim() != "") Inbound = "Yes"; else Inbound = "No";
                            Dr["Inbound"] = Inbound;

                            // The header is added before its children so it sits directly above
                            // them; its sums are filled after the loop, which works because Dr
                            // still refers to the added row.
                            FinalTable.Rows.Add(Dr);

                            SNo = 1;
                            CustS++;
                            AmtColl = 0;
                            RxTOt = 0;
                            foreach (DataRow rw1 in rw)
                            {
                                try
                                {
                                    // Only values that ClsGeneral.IsNumeric accepts are added, so
                                    // a blank Amt_Collect or RxTotal adds nothing while the row is
                                    // still copied.
                                    if (ClsGeneral.IsNumeric(rw1["Amt_Collect"].ToString().Trim()))
                                        AmtColl = AmtColl + Convert.ToDouble(rw1["Amt_Collect"].ToString().Trim());

                                    if (ClsGeneral.IsNumeric(rw1["RxTotal"].ToString().Trim()))
                                        RxTOt = RxTOt + Convert.ToDouble(rw1["RxTotal"].ToString().Trim());

                                    NewRow = FinalTable.NewRow();
                                    // Copies every column by name as text; a value the column
                                    // refuses is skipped by the empty catch and stays null.
                                    foreach (DataColumn gen in FinalTable.Columns)
                                    {
                                        try
                                        {
                                            NewRow[gen.ColumnName] = rw1[gen.ColumnName].ToString();
                                            // The procedure's SNo is replaced by the position
                                            // within the patient's group, starting again at 1 for
                                            // each patient.
                                            if (gen.ColumnName == "SNo")
                                            {
                                                NewRow[gen.ColumnName] = SNo.ToString();
                                            }
                                        }
                                        catch
                                        {

                                        }
                                    }
                                    NewRow["Inbound"] = "";
                                    FinalTable.Rows.Add(NewRow);
                                    SNo++;
                                }
                                catch
                                {

                                }
                            }
                            // The sums are written as text with two decimals: Amt_Collect values
                            // 12.5 and 3 give "15.50".
                            Dr["Amt_Collect"] = string.Format("{0:0.00}", AmtColl);
                            Dr["RxTotal"] = string.Format("{0:0.00}", RxTOt);
                            FinalTable.AcceptChanges();
                        }
                    }
                    catch
                    {

                    }
                }
                // FinalTable is bound even when empty; CustS, the number of header rows, becomes
                // the caption count rather than the number of Rx.
                dgvDisplayPrint.DataSource = FinalTable;
                if (FinalTable.Rows.Count > 0)
                {
                    tabControl1.TabPages[0].Text = "Pending Q  ( " + CustS + " )";
                    dgvSetting();
                    btnSelectAll.Focus();
                    btnSelectAll.Select();
                }
                else
                {
                    tabControl1.TabPages[0].Text = "Pending Q  ( 0 )";
                    if (ShowMsg)
                        Validation.v.MsgBox("No Rcord Found");
                    dgvDisplayPrint.DataSource = null;
                    btnGenerate.Focus();
                    btnGenerate.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "GetRxData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName );
            }
        }
        
        /// <summary>
        /// Binds FinalTable and lays out the pending grid. Sorting is switched off through
        /// ClsGeneral.DisableDGVSorting because a sort would pull header rows away from the Rx rows
        /// below them, and the click handler and GetCheckedDetail read the rows in that order.
        /// </summary>
        public void dgvSetting()
        {
            try
            {
                dgvDisplayPrint.DataSource = FinalTable;
                ClsGeneral.DgvSetting(dgvDisplayPrint, true, "Amt_Collect,Qty,RxTotal", "Select,SNo,RxS,DiS,Inbound,Call");
                ClsGeneral.DisableDGVSorting(dgvDisplayPrint);
                dgvDisplayPrint.DefaultCellStyle.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                // RxID and PatientID are hidden but still read: RxID by the edit and label paths,
                // PatientID by the grouping in GetCheckedDetail.
                dgvDisplayPrint.Columns["RxID"].Visible = false;
                dgvDisplayPrint.Columns["PatientID"].Visible = false;
                dgvDisplayPrint.Columns["Address1"].Visible = false;
                dgvDisplayPrint.Columns["Address2"].Visible = false;
                dgvDisplayPrint.Columns["City"].Visible = false;
                dgvDisplayPrint.Columns["State"].Visible = false;
                dgvDisplayPrint.Columns["Zip"].Visible = false;
                dgvDisplayPrint.Columns["Patient"].Visible = false;
                dgvDisplayPrint.Columns["Address"].Visible = false;
                dgvDisplayPrint.Columns["Type"].Visible = false;

                
                dgvDisplayPrint.Columns["Select"].Width = 20;
                dgvDisplayPrint.Columns["Select"].HeaderText = "";
                dgvDisplayPrint.Columns["SNo"].Width = 35;
                dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                dgvDisplayPrint.Columns["Rx#"].Width = 75;
                dgvDisplayPrint.Columns["FillDate"].Width = 70;
                dgvDisplayPrint.Columns["NDC"].Width = 140;
                dgvDisplayPrint.Columns["Drug"].Width = 250;
                dgvDisplayPrint.Columns["Prescriber"].Visible = false;
                dgvDisplayPrint.Columns["Qty"].Width = 50;
                dgvDisplayPrint.Columns["RPH"].Visible = false;
                dgvDisplayPrint.Columns["RxS"].Width = 35;
                dgvDisplayPrint.Columns["DiS"].Width = 35;
                dgvDisplayPrint.Columns["Inbound"].Width = 50;
                dgvDisplayPrint.Columns["Amt_Collect"].Width = 75;
                dgvDisplayPrint.Columns["RxTotal"].Width = 70;
                dgvDisplayPrint.Columns["Call"].Width = 40;

                foreach (DataGridViewRow r in dgvDisplayPrint.Rows)
                {
                    try
                    {
                        // Header rows, those with an empty SNo, are painted light green and bold
                        // across the whole row.
                        if (dgvDisplayPrint.Rows[r.Index].Cells["SNo"].Value.ToString() == "")
                        {
                            r.DefaultCellStyle.BackColor = Color.LightGreen;
                            r.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                            r.DefaultCellStyle.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                        if (dgvDisplayPrint.Rows[r.Index].Cells["Inbound"].Value.ToString().ToLower().Trim() == "yes")
                        {
                            dgvDisplayPrint.Rows[r.Index].Cells["Inbound"].Style.BackColor = Color.Crimson;
                            dgvDisplayPrint.Rows[r.Index].Cells["Inbound"].Style.SelectionBackColor = Color.Crimson;
                            dgvDisplayPrint.Rows[r.Index].Cells["Inbound"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                        // Any non-blank Call value is painted salmon, so the header text "Call" is
                        // always highlighted and copied rows are highlighted when the procedure
                        // gave them a value.
                        if (dgvDisplayPrint.Rows[r.Index].Cells["Call"].Value.ToString().ToLower().Trim() != "")
                        {
                            dgvDisplayPrint.Rows[r.Index].Cells["Call"].Style.BackColor = Color.Salmon ;
                            dgvDisplayPrint.Rows[r.Index].Cells["Call"].Style.SelectionBackColor = Color.Salmon;
                            dgvDisplayPrint.Rows[r.Index].Cells["Call"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A click on a pending row toggles its check box. A click on a header also walks down to
        /// the next header: each child is first set to the opposite of the header's new value and
        /// then flipped, so if the header becomes checked every child ends checked, and if it
        /// becomes unchecked every child ends unchecked. A click in the Call cell of a header opens
        /// ShipCallLog.
        /// </summary>
        private void dgvDisplayPrint_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // Convert.ToBoolean of a null cell value gives false, so an untouched check
                    // box becomes true on the first click.
                    dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value);

                    if (dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        for (int i = e.RowIndex + 1; i < dgvDisplayPrint.Rows.Count; i++)
                        {
                            if (dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                break;
                            }
                            else
                            {
                                if (!Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["Select"].Value.ToString()))
                                {
                                    dgvDisplayPrint.Rows[i].Cells["select"].Value = true;
                                }
                                else
                                {
                                    dgvDisplayPrint.Rows[i].Cells["select"].Value =  false ;
                                }
                            }
                            dgvDisplayPrint.Rows[i].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["select"].Value);
                            if (Convert.ToBoolean(dgvDisplayPrint.Rows[i].Cells["select"].Value))
                            {
                                dgvDisplayPrint.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                                dgvDisplayPrint.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                dgvDisplayPrint.Rows[i].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                                dgvDisplayPrint.Rows[i].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                    else if (dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "" && Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        foreach (DataGridViewRow r in dgvDisplayPrint.Rows)
                        {
                            if (Convert.ToBoolean(dgvDisplayPrint.Rows[r.Index].Cells["select"].Value))
                            {
                                dgvDisplayPrint.Rows[r.Index].Cells["select"].Value = !Convert.ToBoolean(dgvDisplayPrint.Rows[r.Index].Cells["select"].Value);
                            }
                        }
                    }

                    // The clicked row's select and SNo cells get ClsGeneral.GridSNoColor as
                    // selection color when checked and GridSNoEmptyColor when not; the loop above
                    // does the same for each child.
                    if (Convert.ToBoolean(dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    
                    if (dgvDisplayPrint.Columns[e.ColumnIndex].Name.ToLower() == "Call".ToLower() && dgvDisplayPrint.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                    {
                        // The header's PatientID goes to ShipCallLog as OrderID; on the payment
                        // tab the same form receives a tracking number instead.
                        string OrderID = dgvDisplayPrint.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim();
                        if (OrderID.Trim() == "")
                        {
                            Validation.v.MsgBox("Invalid Patient.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }
                        ShipCallLog Frmgrid = new ShipCallLog();
                        ClsGeneral.MDIFormSetting(Frmgrid);
                        Frmgrid.OrderID = OrderID;
                        ClsGeneral.BackGroundPopup(Frmgrid);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends a fixed sample address to UPS address validation and shows each non-empty field of
        /// the reply, or the raw XML reply when every field is empty; error text returned through
        /// the out parameter is shown instead.
        /// </summary>
        private void btnAddressValidate_Click(object sender, EventArgs e)
        {
            try
            {
                string ErrorMessage;
                UPS.UPSApiCall UPSCall = new UPS.UPSApiCall();
                ShippingAPI.Address AssociateAddress = new ShippingAPI.Address();
                AssociateAddress.AddressLine1 = "100 EXAMPLE AVE";
                AssociateAddress.AddressLine2 = "";
                AssociateAddress.City = "SAMPLETOWN";
                AssociateAddress.StateProvinceCode = "FL";
                AssociateAddress.PostalCode = "00000";
                ShippingAPI.Address ResponseAddress = UPSCall.AddressValidationRequest(AssociateAddress, out ErrorMessage);
                

                if (ErrorMessage.Trim() != "")
                    Validation.v.MsgBox(ErrorMessage);
                else
                {
                    string s = "";
                    if (ResponseAddress.AddressLine1 != "") s = s + "\r\nAddressLine1 : " + ResponseAddress.AddressLine1;
                    if (ResponseAddress.AddressLine2 != "") s = s + "\r\nAddressLine2 : " + ResponseAddress.AddressLine2;
                    if (ResponseAddress.City != "") s = s + "\r\nCity : " + ResponseAddress.City;
                    if (ResponseAddress.StateProvinceCode != "") s = s + "\r\nState : " + ResponseAddress.StateProvinceCode;
                    if (ResponseAddress.PostalCode != "") s = s + "\r\nZip Code : " + ResponseAddress.PostalCode;
                    if (ResponseAddress.CountryCode != "") s = s + "\r\nCountryCode : " + ResponseAddress.CountryCode;
                    if (s.Trim() == "") s = ResponseAddress.xmlResponse;
                    MessageBox.Show(s);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Builds one row per checked patient group for the label and chat actions: PatientID, the
        /// comma-joined RxIDs of checked Rx rows and their Amt_Collect sum as "0.00" text. A
        /// checked header opens a group, a checked Rx row counts only if its PatientID matches the
        /// open group, and a group without Rx is dropped. Header A with Rx 101 (5.00) and 102
        /// (2.50) checked, then header B with Rx 201 (3), gives (A, "101,102", "7.50") and (B,
        /// "201", "3.00").
        /// </summary>
        private DataTable GetCheckedDetail(DataTable dt)
        {
            try
            {
                string sRx = "";
                string patientid = "";
                decimal TotalCost = new decimal();
                // Rows are read in grid order, which is why the grouped layout from dgvformat has
                // to stay unsorted.
                for (int i = 0; i <= dgvDisplayPrint.Rows.Count - 1; i++)
                {
                    try
                    {
                        if ((bool)dgvDisplayPrint.Rows[i].Cells["Select"].FormattedValue == true)
                        {
                            if (dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim() != "" && dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() == "")
                            {
                                // Reaching the next checked header writes out the previous group
                                // only if it holds Rx; either way the new header's id opens a
                                // group and the list and total restart.
                                if (patientid.Trim() != dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim() && patientid.Trim() != "" && sRx != "")
                                {
                                    DataRow ShippingDR = dt.NewRow();
                                    ShippingDR["PatientID"] = patientid.Trim();
                                    ShippingDR["RxID"] = sRx.Trim();
                                    ShippingDR["TotalCost"] = string.Format("{0:0.00}", Convert.ToDouble(TotalCost)); 
                                    dt.Rows.Add(ShippingDR);  dt.AcceptChanges();

                                    patientid = dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                                    sRx = "";
                                    TotalCost = new decimal();
                                }
                                else
                                {
                                    patientid = dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                                    sRx = "";
                                    TotalCost = new decimal();                                    
                                }
                            }
                            else if (dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim() == patientid && dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString() != "")
                            {
                                if (sRx.Trim() == "") sRx = dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                else sRx = sRx + "," + dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();

                                // A non-numeric Amt_Collect adds nothing to the total, but the Rx
                                // is still listed.
                                if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim()))
                                {
                                    TotalCost = TotalCost + Convert.ToDecimal(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim());
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // The last open group has no following header to write it out, so it is added
                // here.
                if (patientid.Trim() != "" && sRx != "")
                {
                    DataRow ShippingDR = dt.NewRow();
                    ShippingDR["PatientID"] = patientid.Trim();
                    ShippingDR["RxID"] = sRx.Trim();
                    ShippingDR["TotalCost"] = string.Format("{0:0.00}", Convert.ToDouble(TotalCost));
                    dt.Rows.Add(ShippingDR); dt.AcceptChanges();

                    patientid = "";
                    sRx = "";
                    TotalCost = new decimal();
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creates shipping labels: each checked patient group opens a ShippingLabel popup with the
        /// weight text, patient id, Rx list and total, one after another. Afterwards the pending
        /// and payment tabs are reloaded and the patient filter is cleared by emptying the box,
        /// setting Tag to "0" and clearing the account number.
        /// </summary>
        private void btnShippingLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The 1=2 query returns no rows but yields a table with three text columns,
                // PatientID, RxID and TotalCost, for GetCheckedDetail to fill.
                DataTable Dt = DB.GetData("select '' PatientID,'' RxID,'' TotalCost from rx_patient where 1=2");
                Dt = GetCheckedDetail(Dt);
                if (Dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in Dt.Rows)
                    {
                        try
                        {
                            ShippingLabel ShippingPopup = new ShippingLabel();
                            ShippingPopup.Weight = txtWeight.Text.Trim() ;
                            ShippingPopup.PatientID = dr["PatientID"].ToString().Trim(); 
                            ShippingPopup.RxID = dr["RxID"].ToString().Trim();
                            // A failure on one group, such as a TotalCost that will not convert,
                            // is swallowed so the remaining groups still get their popups.
                            ShippingPopup.TotalCost = Convert.ToDecimal(dr["TotalCost"].ToString().Trim());
                            ClsGeneral.MDIFormSetting(ShippingPopup);
                            ClsGeneral.BackGroundPopup(ShippingPopup);
                        }
                        catch
                        {
                        }
                    }
                    GetRxData(false);
                    GetPendingForPaymentData(false);
                    txtPName.TextBox1.Text = "";
                    txtPName.Tag = "0";
                    txtAccNo.Text = "";
                }
                else
                {
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox("No record selected..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                
                txtAccNo.Focus();
                txtAccNo.SelectAll();
            }
        }
        
        /// <summary>
        /// For each checked row on the ready tab, asks UPS for tracking data and shows it in a
        /// ShippingTracking popup with the patient's name, address, phone and email. Only the
        /// fields the reply filled are added to the text, and a signature image in the activity is
        /// saved and opened through CreateSignature. Error text from the call is shown and that row
        /// gets no popup.
        /// </summary>
        private void btnTrackOrderID_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;                
                foreach (DataGridViewRow r in dgvTrackOrderReady.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                            string ErrorMessage;
                            UPS.UPSApiCall UPSCall = new UPS.UPSApiCall();
                            String TrackingNumber = r.Cells["TrackingNumber"].Value.ToString().Trim();
                            UPS.TrackResponse ResponseTrack = UPSCall.TrackRequests(TrackingNumber, out ErrorMessage);

                            if (ErrorMessage.Trim() != "")
                            {
                                Validation.v.MsgBox(ErrorMessage);
                            }
                            else
                            {
                                String msg = "";
                                if (ResponseTrack.ErrorSeverity != "") msg = msg + "\r\n\r\nError Severity : " + ResponseTrack.ErrorSeverity;
                                if (ResponseTrack.ErrorCode != "") msg = msg + "\r\nError Code : " + ResponseTrack.ErrorCode;
                                if (ResponseTrack.ErrorDescription != "") msg = msg + "\r\nError Description : " + ResponseTrack.ErrorDescription;

                                if (ResponseTrack.TrackingNumber != "") msg = msg + "\r\nTracking Number : " + ResponseTrack.TrackingNumber;
                                if (ResponseTrack.ShipTo_Address != "") msg = msg + "\r\nShipTo : " + ResponseTrack.ShipTo_Address;
                                if (ResponseTrack.ShipmentWeight != "") msg = msg + "\r\nShipment Weight : " + ResponseTrack.ShipmentWeight + " LBS";
                                if (ResponseTrack.ServiceDescription != "") msg = msg + "\r\n\r\n" + ResponseTrack.ServiceDescription;
                                if (ResponseTrack.PickupDate != "") msg = msg + "\r\n\r\nPickup Date : " + ClsGeneral.formatDate(ResponseTrack.PickupDate);
                                if (ResponseTrack.ScheduledDeliveryDate != "") msg = msg + "\r\nScheduled Delivery Date : " + ClsGeneral.formatDate(ResponseTrack.ScheduledDeliveryDate);
                                if (ResponseTrack.ScheduledDeliveryTime != "") msg = msg + "\r\nScheduled Delivery Time : " + ClsGeneral.formatTime(ResponseTrack.ScheduledDeliveryTime);
                                if (ResponseTrack.CODAmount != "") msg = msg + "\r\nCOD Amount : " + ResponseTrack.CODAmount;
                                if (ResponseTrack.CODStatus != "") msg = msg + "\r\nCOD Status : " + ResponseTrack.CODStatus;

                                if (ResponseTrack.Activity != null)
                                {
                                    msg = msg + "\r\n\r\nActivity : ";
                                    // The address line is left out when, after trimming, it equals
                                    // the bare separator text " , ,  - ".
                                    if (ResponseTrack.Activity.ActivityLocation_Address != "" && ResponseTrack.Activity.ActivityLocation_Address.Trim() != " , ,  - ".Trim()) msg = msg + "\r\n  Location_Address : " + ResponseTrack.Activity.ActivityLocation_Address;
                                    if (ResponseTrack.Activity.ActivityLocation_Description != "") msg = msg + "\r\n  Description : " + ResponseTrack.Activity.ActivityLocation_Description;
                                    if (ResponseTrack.Activity.ActivityLocation_SignedForByName != "") msg = msg + "\r\n  Signed By : " + ResponseTrack.Activity.ActivityLocation_SignedForByName;
                                    if (ResponseTrack.Activity.StatusType_Description != "") msg = msg + "\r\n  " + ResponseTrack.Activity.StatusType_Description;
                                    if (ResponseTrack.Activity.StatusCode_Description != "") msg = msg + "\r\n  Status Code : " + ResponseTrack.Activity.StatusCode_Description;
                                    if (ResponseTrack.Activity.Date != "") msg = msg + "\r\n  Date : " + ClsGeneral.formatDate(ResponseTrack.Activity.Date);
                                    if (ResponseTrack.Activity.Time != "") msg = msg + "\r\n  Time : " + ClsGeneral.formatTime(ResponseTrack.Activity.Time);

                                    if (ResponseTrack.Activity.SignatureImage_GraphicImage != "")
                                    {
                                        try
                                        {
                                            CreateSignature(ResponseTrack.Activity.SignatureImage_GraphicImage, ResponseTrack.TrackingNumber);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }

                                // When no field matched, the raw XML reply is put in the popup
                                // instead.
                                if (msg.Trim() == "") msg = ResponseTrack.xmlResponse;

                                ShippingTracking Popup = new ShippingTracking();
                                Popup.TrackingNo = TrackingNumber.Trim();
                                // Provider is set to "UPS" here because the tracking data came
                                // from the UPS call.
                                Popup.Provider = "UPS";
                                Popup.PatientID = r.Cells["PatientID"].Value.ToString().Trim();
                                Popup.txtTracking.Text = msg;
                                DataTable dtp = DB.GetData("select pt.LName,pt.FName,pt.PName Patient,upper(ltrim(rtrim(pt.ShippingAddress +' '+ pt.ShippingAddress2 +' '+pt.ShippingCity+', '+m1.code + ' - '+pt.ShippingZip))) Address,dbo.FormatPhoneNumber(pt.ShippingPhone) Phone,pt.ShippingEmail from RX_Patient pt left outer join RX_Master m1 on m1.RecordID=pt.ShippingState where pt.RecordID='" + r.Cells["PatientID"].Value.ToString().Trim().Replace("'", "''") + "'");
                                if (dtp.Rows.Count > 0)
                                {
                                    Popup.LastName = dtp.Rows[0]["LName"].ToString().ToUpper().Trim();
                                    Popup.FirstName = dtp.Rows[0]["FName"].ToString().ToUpper().Trim();
                                    Popup.lblPatient.Text = dtp.Rows[0]["Patient"].ToString().ToUpper().Trim();
                                    Popup.lblPatientAddress.Text = dtp.Rows[0]["Address"].ToString().ToUpper().Trim();
                                    Popup.lblPhone.Text = dtp.Rows[0]["Phone"].ToString().ToUpper().Trim();
                                    Popup.lblEmail.Text = dtp.Rows[0]["ShippingEmail"].ToString().ToUpper().Trim();
                                }
                                ClsGeneral.MDIFormSetting(Popup);
                                ClsGeneral.BackGroundPopup(Popup);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnTrackOrderID.Focus();
                btnTrackOrderID.Select();
            }
        }
        /// <summary>
        /// Saves a base64 signature image in the ShippingLabel folder under
        /// GlobalVariables.BarcodededRxPath and opens it. The name is the tracking number without
        /// quotes, "-" and CurrentDate as MMddyyyyHHmmss, for example "ABC123-" followed by 14
        /// digits; the base64 text is stored as .txt and the decoded bytes are saved as .jpg.
        /// </summary>
        private void CreateSignature(string HTMLImage, string TrackingNumber)
        {
            try
            {
                if (HTMLImage == "")
                {
                    Validation.v.MsgBox("Invalid Shipping Label Image.");
                    return;
                }
                if (TrackingNumber == "")
                {
                    Validation.v.MsgBox("Invalid Tracking Number.");
                    return;
                }

                string path = GlobalVariables.BarcodededRxPath;
                // Without the base folder nothing is written and the message asks for the server
                // shared folder setting to be checked.
                if (!System.IO.Directory.Exists(path))
                {
                    Validation.v.MsgBox("Server Shared Folder Not accessible from this pc.\r\nPlease Check Server Pc Shared Folder Setting in RxSetting's.");
                    return;
                }
                path = GlobalVariables.BarcodededRxPath + "\\ShippingLabel";
                try
                {
                    // The ShippingLabel subfolder is created when missing; a creation error is
                    // swallowed, and the write below then fails into the outer catch.
                    if (!System.IO.Directory.Exists(path))
                        System.IO.Directory.CreateDirectory(path);
                }
                catch 
                {
                }

                string FileName = TrackingNumber.Replace("'", "").Trim() + "-" + GlobalVariables.CurrentDate.ToString("MMddyyyyHHmmss");
                System.IO.File.WriteAllText(path + "\\" + FileName + ".txt", HTMLImage);
                FileName = FileName + ".jpg";

                // Convert.FromBase64String throws on text that is not valid base64, which lands in
                // the outer catch after the .txt file has already been written.
                byte[] Images = Convert.FromBase64String(HTMLImage);
                if (Images.Length != 0)
                {
                    System.Drawing.Image img;
                    System.IO.MemoryStream mstream = new System.IO.MemoryStream(Images, 0, Images.Length);
                    mstream.Write(Images, 0, Images.Length);
                    img = System.Drawing.Image.FromStream(mstream);
                    img.Save(path + "//" + FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                try
                {
                    // Process.Start hands the .jpg to the program Windows associates with that
                    // type; a failure to open is ignored.
                    System.Diagnostics.Process.Start(path + "\\" + FileName);
                }
                catch 
                {
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// A click anywhere on a payment row toggles its check box; the ViewLabel, Call and RxS
        /// columns in addition open the stored label image, the ShipCallLog for the tracking number
        /// or the shipment's Rx detail.
        /// </summary>
        private void dgvTrackOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvTrackOrder.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvTrackOrder.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvTrackOrder.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                    if (dgvTrackOrder.Columns[e.ColumnIndex].Name.ToLower() == "ViewLabel".ToLower())
                    {
                        string ShippingLabel = dgvTrackOrder.Rows[e.RowIndex].Cells["ShippingLabel"].Value.ToString().Trim();
                        // An empty label name and a missing file give the same message and send
                        // focus back to the account box.
                        if (ShippingLabel.Trim() == "")
                        {
                            Validation.v.MsgBox("Shipping Label Image Not Found.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }
                        // Label files sit in the ShippingLabel subfolder of BarcodededRxPath; the
                        // column holds only the file name.
                        ShippingLabel = GlobalVariables.BarcodededRxPath + "\\ShippingLabel\\" + ShippingLabel;
                        if (!System.IO.File.Exists(ShippingLabel))
                        {
                            Validation.v.MsgBox("Shipping Label Image Not Found.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }
                        DisplayShippingLabel(ShippingLabel, dgvTrackOrder.Rows[e.RowIndex].Cells["ShippoProvider"].Value.ToString().Trim());
                    }
                    else if (dgvTrackOrder.Columns[e.ColumnIndex].Name.ToLower() == "Call".ToLower())
                    {

                        string OrderID = dgvTrackOrder.Rows[e.RowIndex].Cells["TrackingNumber"].Value.ToString().Trim();
                        if (OrderID.Trim() == "")
                        {
                            Validation.v.MsgBox("Invalid Tracking Number.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }
                        ShipCallLog Frmgrid = new ShipCallLog();
                        ClsGeneral.MDIFormSetting(Frmgrid);
                        Frmgrid.OrderID = OrderID;
                        ClsGeneral.BackGroundPopup(Frmgrid);
                        // Reloaded once ClsGeneral.BackGroundPopup returns, so the Call column is
                        // read again from Rx_ShipCallLog.
                        GetPendingForPaymentData(false);
                    }
                    else if (dgvTrackOrder.Columns[e.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        GetOrderDetail(dgvTrackOrder.Rows[e.RowIndex].Cells["TrackingNumber"].Value.ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("FaxReport", "dgvTrackOrder_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName );
            }
        }
        /// <summary>
        /// Loads the label image from disk and shows it in an ImageViewer hosted by the parent
        /// form, which is cast to ProcessRx; a parent of another type throws and the error is
        /// swallowed.
        /// </summary>
        private void DisplayShippingLabel(string ShippingLabelFilePath, string ShippoProvider)
        {
            try
            {
                if (!System.IO.File.Exists(ShippingLabelFilePath))
                {
                    Validation.v.MsgBox("Shipping Label Image Not Found.");
                    return;
                }
                // Image.FromFile keeps the file open for as long as the image object lives.
                System.Drawing.Image LabelImage = System.Drawing.Image.FromFile(ShippingLabelFilePath);
                
                ImageViewer VF = new ImageViewer();
                VF.isStartScan = true;
                VF.ShippingLabel = true;
                VF.PictureBox.Image = LabelImage;
                ((ProcessRx)(this.ParentForm)).LoadForm(VF);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Voids UPS shipments for checked payment rows. On ResponseStatusCode "1" the rx_process
        /// rows of the tracking number are reset: printed and upload flags set to 0,
        /// Dispense_Status '10', tracking, label and amount fields blanked, ShippingDate set to now
        /// and ShippedBy to the logged-in user. The reply's error and status fields are then shown.
        /// </summary>
        private void btnVoidShippingLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool ia = false;
                foreach (DataGridViewRow r in dgvTrackOrder.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                            string ErrorMessage;
                            UPS.UPSApiCall UPSCall = new UPS.UPSApiCall();
                            String TrackingNumber = r.Cells["TrackingNumber"].Value.ToString().Trim();
                            // The pay-mode check comes before the UPS call, so a shipment with a
                            // recorded payment reaches no void request here.
                            if (r.Cells["PayMode"].Value.ToString().Trim() != "")
                            {
                                Validation.v.MsgBox("Void Label not allowed for Payment received Orders : " + TrackingNumber);
                                continue;
                            }
                            UPS.VoidShipmentResponse ResponseObj = UPSCall.VoidShipmentRequest(TrackingNumber, out ErrorMessage);

                            if (ErrorMessage.Trim() != "")
                                Validation.v.MsgBox(ErrorMessage);
                            else
                            {
                                String msg = "";
                                if (ResponseObj.ResponseStatusCode == "1")
                                {
                                    DB.GetData("update Rx_Process set ShippingLabelPrinted=0,nimblerx=0,AlbenorUpload=0,Dispense_Status='10', TrackingNumber='',ShippingLabel='',ShippingCollectAmount='',ShippingCost='',ShippingTotal='', ShippingDate=getdate(),ShippedBy='" + GlobalData.GlobalVariables.LoggedInUserID + "' where TrackingNumber ='" + TrackingNumber.Replace("'", "''") + "'");
                                    DataTable dtrx = DB.GetData("select RecordID,RxPrintID,ConnectRecordID from Rx_Process where TrackingNumber ='" + TrackingNumber.Replace("'", "''") + "'");
                                    if (dtrx.Rows.Count > 0)
                                    {
                                        // For each row the select returns, a ttransactions entry
                                        // is written and, when ConnectRecordID is set and not "0",
                                        // TrackID on the linked AdvancedConnect_Order is cleared;
                                        // a failure on one row does not stop the others.
                                        foreach(DataRow dr in dtrx.Rows)
                                        {
                                            try
                                            {
                                                DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID)  values(60,convert(bigint,'" + dr["RecordID"].ToString().Trim().Replace("'", "''") + "'),'Rx# Shipping Status Changed',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                                                if (dr["ConnectRecordID"].ToString().Trim() != "" && dr["ConnectRecordID"].ToString().Trim() != "0")
                                                {
                                                    DB.GetData("update AdvancedConnect_Order set TrackID='' where recordid='" + dr["ConnectRecordID"].ToString().Trim().Replace("'", "''") + "'");
                                                }                                                
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    
                                    msg = "Shipment Cancelled Successfully.";
                                    ia = true;
                                }

                                if (ResponseObj.ErrorSeverity != "") msg = msg + "\r\n\r\nError Severity : " + ResponseObj.ErrorSeverity;
                                if (ResponseObj.ErrorCode != "") msg = msg + "\r\nError Code : " + ResponseObj.ErrorCode;
                                if (ResponseObj.ErrorDescription != "") msg = msg + "\r\nError Description : " + ResponseObj.ErrorDescription;
                                if (ResponseObj.StatusType != "") msg = msg + "\r\n\r\nStatus Type : " + ResponseObj.StatusType;

                                if (msg.Trim() == "") msg = ResponseObj.xmlResponse;
                                Validation.v.MsgBox(msg);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // ia is set only after a void reported status "1", so the grids are reloaded only
                // when at least one shipment was reset.
                if (ia)
                {
                    GetRxData(false);
                    GetPendingForPaymentData(false);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                btnVoidShippingLabel.Focus();
                btnVoidShippingLabel.Select();
            }
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double click on a pending row opens its Rx in edit mode in the parent ProcessRx form.
        /// RxID may hold several ids separated by commas; each numeric one becomes a RefillAction
        /// with OpenMode "2", filled from index 0, and the first entry is the Rx loaded for edit
        /// and compare.
        /// </summary>
        private void dgvDisplayPrint_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    // Header rows have no RxID and return here.
                    if (dgvDisplayPrint.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim() == "") return;

                    arrrxid = null;
                    arrrxid = dgvDisplayPrint.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim().Split(',');
                    // The array is sized by the number of pieces, so a non-numeric piece leaves a
                    // null slot at the end.
                    arrRx = new RefillAction[arrrxid.Length];
                    int i = 0;
                    foreach (string rx in arrrxid)
                    {
                        if (!ClsGeneral.IsNumeric(rx))
                        {
                            continue;
                        }
                        arrRx[i] = new RefillAction();
                        arrRx[i].OpenMode = "2";
                        arrRx[i].RxRecordIDForEdit = rx;
                        i++;
                    }
                    if (arrRx.Length != 0)
                    {
                        // frmRx is cached on first use, so later edits reuse the same parent
                        // reference.
                        if (frmRx == null)
                            frmRx = (ProcessRx)this.ParentForm;
                        frmRx.OpenMode = 2;
                        frmRx.FromProfile = 1;
                        frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                        frmRx.ArrRxIDs = arrRx;

                        frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                        GlobalVariables.ControlRemoved = false;
                        frmRx.LoadRxForm();
                        frmRx.SetCursor(true);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switching tabs reloads that tab's data. Tab 3, the payment summary, first opens a
        /// VerifyCredential popup; the summary loads only when its resp is false afterwards,
        /// otherwise the selection returns to tab 0, which re-enters this handler and does nothing
        /// for index 0.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
                GetPendingForPaymentData(false);
            else if (tabControl1.SelectedIndex == 2)
                GetReadyToShipData(false);
            else if (tabControl1.SelectedIndex == 3)
            {
                GARLADOR.Inventory.VerifyCredential v = new GARLADOR.Inventory.VerifyCredential();
                ClsGeneral.FormSetting(v);
                v.cmbManager.Focus();
                v.cmbManager.SelectAll();
                ClsGeneral.BackGroundPopup(v);
                if (!v.resp)
                {
                    GetPaymentSummaryData();
                }
                else
                    tabControl1.SelectedIndex = 0;
            }
        }

        #region "Old Edit Rx Code"
        /// <summary>
        /// Joins with commas the RxIDs of all checked Rx rows, those with a non-empty SNo, across
        /// every patient; header rows are ignored.
        /// </summary>
        private string GetSelectedRx()
        {
            try
            {
                string sRx = "";
                for (int i = 0; i <= dgvDisplayPrint.Rows.Count - 1; i++)
                {
                    try
                    {
                        if ((bool)dgvDisplayPrint.Rows[i].Cells["Select"].FormattedValue == true)
                        {
                            if (dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString() != "")
                            {
                                if (sRx.Trim() == "") sRx = dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                else sRx = sRx + "," + dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                return sRx;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens the checked Rx in edit mode the same way a double click does: the ids from
        /// GetSelectedRx become RefillAction entries and the parent ProcessRx loads the first one.
        /// </summary>
        private void btnEditRx_Click(object sender, EventArgs e)
        {
            try
            {
                string rxrecord = "";
                rxrecord = GetSelectedRx();

                if (rxrecord == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnEditRx.Focus();
                    btnEditRx.Select();
                    return;
                }

                arrrxid = null;
                arrrxid = rxrecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string rx in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(rx))
                    {
                        continue;
                    }
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "2";
                    arrRx[i].RxRecordIDForEdit = rx;
                    i++;
                }
                if (arrRx.Length != 0)
                {
                    if (frmRx == null)
                        frmRx = (ProcessRx)this.ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;

                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ShippingOrderQ", "btnEditRx_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Variant of GetCheckedDetail that returns at most one row: the first checked header sets
        /// the patient, and every checked Rx row anywhere in the grid is added to that single list
        /// and total, whatever header it sits under. Later checked headers match neither test,
        /// since their SNo is empty and a patient is already set.
        /// </summary>
        private DataTable GetCheckedDetailForOnePatient(DataTable dt)
        {
            try
            {
                string sRx = "";
                string patientid = "";
                decimal TotalCost = new decimal();
                for (int i = 0; i <= dgvDisplayPrint.Rows.Count - 1; i++)
                {
                    try
                    {
                        if ((bool)dgvDisplayPrint.Rows[i].Cells["Select"].FormattedValue == true)
                        {
                            if (dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim() != "" && dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() == "" && patientid.Trim() == "")
                            {
                                patientid = dgvDisplayPrint.Rows[i].Cells["PatientID"].Value.ToString().Trim();
                            }
                            else if (dgvDisplayPrint.Rows[i].Cells["SNo"].Value.ToString() != "" && dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString() != "")
                            {
                                if (sRx.Trim() == "") sRx = dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();
                                else sRx = sRx + "," + dgvDisplayPrint.Rows[i].Cells["RxID"].Value.ToString().Trim();

                                if (ClsGeneral.IsNumeric(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim()))
                                {
                                    TotalCost = TotalCost + Convert.ToDecimal(dgvDisplayPrint.Rows[i].Cells["Amt_Collect"].Value.ToString().Trim());
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                if (patientid.Trim() != "" && sRx != "")
                {
                    DataRow ShippingDR = dt.NewRow();
                    ShippingDR["PatientID"] = patientid.Trim();
                    ShippingDR["RxID"] = sRx.Trim();
                    ShippingDR["TotalCost"] = string.Format("{0:0.00}", Convert.ToDouble(TotalCost));
                    dt.Rows.Add(ShippingDR); dt.AcceptChanges();

                    patientid = "";
                    sRx = "";
                    TotalCost = new decimal();
                }
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same flow as btnShippingLabel_Click but with GetCheckedDetailForOnePatient, so at most
        /// one ShippingLabel popup opens, and the patient filter is left as it is afterwards.
        /// </summary>
        private void btnSingleShippingLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable Dt = DB.GetData("select '' PatientID,'' RxID,'' TotalCost from rx_patient where 1=2");
                Dt = GetCheckedDetailForOnePatient(Dt);                
                if (Dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in Dt.Rows)
                    {
                        try
                        {
                            ShippingLabel ShippingPopup = new ShippingLabel();
                            ShippingPopup.Weight = txtWeight.Text.Trim();
                            ShippingPopup.PatientID = dr["PatientID"].ToString().Trim();
                            ShippingPopup.RxID = dr["RxID"].ToString().Trim();
                            ShippingPopup.TotalCost = Convert.ToDecimal(dr["TotalCost"].ToString().Trim());
                            ClsGeneral.MDIFormSetting(ShippingPopup);
                            ClsGeneral.BackGroundPopup(ShippingPopup);
                        }
                        catch
                        {
                        }
                    }
                    GetRxData(false);
                    GetPendingForPaymentData(false);
                }
                else
                {
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox("No record selected..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                txtAccNo.Focus();
                txtAccNo.SelectAll();
            }
        }

        private void dgvTrackOrder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    GetOrderDetail(dgvTrackOrder.Rows[e.RowIndex].Cells["TrackingNumber"].Value.ToString().Trim());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads every rx_process row with the given TrackingNumber, with patient, address, phone
        /// (Phone when ShippingPhone is empty), drug, quantity and status texts, and shows them in
        /// a ShippingOrderDetail popup. Empty input or no match gives a message and puts focus on
        /// txtOrderID.
        /// </summary>
        private void GetOrderDetail(string OrderID)
        {
            try
            {
                 if (OrderID.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid orderid.");
                    txtOrderID.Focus();
                    txtOrderID.SelectAll();
                    return;
                }

                // Rows are numbered by Fill_Date, newest first.
                string s = "select ROW_NUMBER() over(order by rx.Fill_Date desc) SNo,rx.Recordid RxID,rx.RxprintID RxNo,rx.Fill_Date,rx.TrackingNumber,pt.PName Patient, upper(ltrim(rtrim(pt.ShippingAddress +' '+ pt.ShippingAddress2 +' '+pt.ShippingCity+', '+m1.code + ' - '+pt.ShippingZip))) Address, case ISNULL(pt.ShippingPhone,'') when '' then pt.Phone else pt.ShippingPhone end Phone,dr.NDC_ProductID NDC,dr.Drug_Name Drug,rx.QtyFilled Qty, m2.Shortdesc RxS,m3.Shortdesc DisS,rx.RPH + '/'+rx.Tech RPH from RX_Process rx left outer join RX_Patient pt on pt.RecordID=rx.PatientID left outer join RX_Master m1 on m1.RecordID=pt.ShippingState left outer join rx_drug dr on dr.RecordID=rx.DrugId left outer join mRxStatus m2 on m2.id=rx.RxStatus left outer join mRxDeliveryStatus m3 on m3.id=rx.Dispense_Status where rx.TrackingNumber ='" + OrderID.Replace("'", "''") + "'";
                DataTable dt = DB.GetData(s);
                if (dt.Rows.Count > 0)
                {
                    ShippingOrderDetail Frmgrid = new ShippingOrderDetail();
                    ClsGeneral.MDIFormSetting(Frmgrid);
                    Frmgrid.OrderID = OrderID;
                    Frmgrid.dtOrder = dt;
                    ClsGeneral.BackGroundPopup(Frmgrid);
                }
                else
                {
                    Validation.v.MsgBox("No rx found with orderid - " + OrderID);
                    txtOrderID.Focus();
                    txtOrderID.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                txtOrderID.Focus();
                txtOrderID.SelectAll();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetOrderDetail(txtOrderID.Text.Trim());
        }

        private void txtOrderID_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtOrderID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GetOrderDetail(txtOrderID.Text.Trim());
            }
        }

        /// <summary>
        /// Handles the PBT button for checked payment rows. A row paid by PBT can be voided and
        /// refunded after a yes answer; rows paid any other way are refused. An unpaid row needs
        /// the patient's ShippingZip and ShippingPhone (dashes removed), then
        /// ClsGeneral.CreatePayByTextInvoice gets tracking number, zip, phone, shipping cost,
        /// collect amount and total, and the result is logged. The log, if any, is shown in
        /// ShowTransfereLog and the payment tab is reloaded.
        /// </summary>
        private void btnPaymentLink_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool ia = false;
                string b = "";
                bool st = false;
                int i = 1;
                // dtLog is built fresh on every click; its columns are what the log grid shows.
                dtLog = new DataTable("PayByTextPaymentLink");
                dtLog.Columns.Add("SNo", typeof(string));
                dtLog.Columns.Add("Patient", typeof(string));
                dtLog.Columns.Add("TrackingNumber", typeof(string));
                dtLog.Columns.Add("BillToPhone", typeof(string));
                dtLog.Columns.Add("BillToZip", typeof(string));
                dtLog.Columns.Add("Message", typeof(string));

                foreach (DataGridViewRow r in dgvTrackOrder.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                            String TrackingNumber = r.Cells["TrackingNumber"].Value.ToString().Trim();
                            if (r.Cells["PayMode"].Value.ToString().Trim() != "")
                            {
                                if (r.Cells["PayMode"].Value.ToString().ToLower().Trim() == "pbt")
                                {
                                    try
                                    {
                                        if (Validation.v.MsgBoxWarningYesNo("Do you want to void/refund PBT Payment ?") == DialogResult.Yes)
                                        {
                                            string emsg = "";
                                            // Only after the refund call reports success are the
                                            // cash ledger rows for this tracking number deleted,
                                            // the payment fields in rx_process reset so the
                                            // shipment shows as payment pending again, and one
                                            // ttransactions entry written per Rx.
                                            if (ClsGeneral.CreateRefundAPIFromEveryware(TrackingNumber, r.Cells["ShippingCollectAmount"].Value.ToString().Trim(), ref emsg))
                                            {
                                                DB.GetData("delete from pos_cashledger where ItemDesc='" + TrackingNumber.Replace("'", "''") + "'");
                                                DB.GetData("update RX_Process set ShippingLabelPrinted=0,nimblerx=0,AlbenorUpload=0,PBTPayment=0,ShippingPayMode='' where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "'");

                                                DataTable dtProcess = DB.GetData("select Recordid from RX_Process where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "'");
                                                foreach (DataRow prow in dtProcess.Rows)
                                                {
                                                    try
                                                    {
                                                        DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(64,'" + prow["Recordid"].ToString().Trim().Replace("'", "''") + "','Shipping PBT Payment Deleted - " + TrackingNumber.Replace("'","") + "',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID +"','"+ GlobalData.GlobalVariables.RPH_RecordID +"')");
                                                    }
                                                    catch 
                                                    {
                                                    }
                                                }
                                                if (emsg.Trim() != "") Validation.v.MsgBox(emsg); else Validation.v.MsgBox("PBT payment deleted successfully.");
                                            }
                                            else
                                            {
                                                if (emsg.Trim() != "") Validation.v.MsgBox(emsg);
                                            }
                                        }
                                    }
                                    catch 
                                    {
                                    }
                                    // Refunded rows are not added to dtLog, so a click that only
                                    // refunds does not reach the reload at the end.
                                    continue;
                                }
                                else
                                {
                                    Validation.v.MsgBox("Payment Already received with Paymode '" + r.Cells["PayMode"].Value.ToString().Trim() + "' for TrackingNumber : " + TrackingNumber);
                                    continue;
                                }
                            }

                            string CollectAmount, ShippingCost, TotalAmount, PatientID;

                            TotalAmount = r.Cells["ShippingTotal"].Value.ToString().Trim();
                            ShippingCost = r.Cells["ShippingCost"].Value.ToString().Trim();
                            CollectAmount = r.Cells["ShippingCollectAmount"].Value.ToString().Trim();
                            PatientID = r.Cells["PatientID"].Value.ToString().Trim();

                            string BillToZip, BillToPhone;
                            BillToPhone = ""; BillToZip = "";
                            BillToZip = ""; BillToPhone = "";

                            DataTable dtPatient = DB.GetData("select * from rx_patient where recordid='" + PatientID.Replace("'", "''") + "'");
                            if (dtPatient.Rows.Count > 0)
                            {                                
                                BillToZip = dtPatient.Rows[0]["ShippingZip"].ToString().Trim();
                                BillToPhone = dtPatient.Rows[0]["ShippingPhone"].ToString().Replace("-","").Trim();
                            }
                            
                            if (BillToZip == "") { Validation.v.MsgBox("Invalid Bill To Zip"); continue; }
                            if (BillToPhone == "") { Validation.v.MsgBox("Invalid Bill To Cell Phone."); continue; }

                            // b receives the message text through ref and is logged for the row
                            // whether or not st reports success.
                            st = ClsGeneral.CreatePayByTextInvoice(TrackingNumber, BillToZip, BillToPhone, ShippingCost, CollectAmount, TotalAmount, ref b);
                            
                            DataRow dr = dtLog.NewRow();
                            // i numbers the log rows 1, 2, 3 in the order the rows were handled.
                            dr["SNo"] = i++;
                            dr["TrackingNumber"] = r.Cells["TrackingNumber"].Value.ToString();
                            dr["Patient"] = r.Cells["Patient"].Value.ToString();
                            dr["BillToPhone"] = BillToPhone;
                            dr["BillToZip"] = BillToZip;
                            dr["Message"] = b;
                            dtLog.Rows.Add(dr);
                        }
                    }
                    catch
                    {
                    }
                }
                if (dtLog.Rows.Count > 0)
                {
                    using (TransferIn.ShowTransfereLog FrmTransLog = new TransferIn.ShowTransfereLog())
                    {
                        ClsGeneral.MDIFormSetting(FrmTransLog);
                        FrmTransLog.FormBorderStyle = FormBorderStyle.None;
                        FrmTransLog.dgvShowLogDetails.DataSource = dtLog;
                        FrmTransLog.FromWhichForm = "ShippingOrderQ";
                        FrmTransLog.lblHeader.Text = "Pay By Text Payment Link Sent Report : ";
                        ClsGeneral.BackGroundPopup(FrmTransLog);
                    }
                    dtLog = null;
                    i = 1;
                    GetPendingForPaymentData(false);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                btnVoidShippingLabel.Focus();
                btnVoidShippingLabel.Select();
            }
        }
		/// <summary>
		/// Texts the tracking number to the patient of the shipment. It does nothing unless
		/// GlobalVariables.SendTrackingInfoAuto is "1", the number is non-empty and SMSFacility is
		/// on, and it only considers patients with SMS set to 1. The first such patient's Phone,
		/// with dashes removed, must be non-empty; the message names the pharmacy and carries a UPS
		/// tracking link built from the number. Every error is swallowed.
		/// </summary>
		public void SendTrackingTextToPatient(string TrackingNumber)
        {
            try
            {
                try
                {
                    if (GlobalData.GlobalVariables.SendTrackingInfoAuto != "1")
                        return;
                    if (TrackingNumber == "")
                        return;
                    if (!GlobalVariables.SMSFacility)
                    {
                        return;
                    }
                    // The subquery finds the patient through any rx_process row with this tracking
                    // number; DISTINCT keeps one id when the shipment holds several Rx.
                    DataTable Dt = DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where isnull(SMS,0)=1 and RecordID in (select distinct patientid from RX_Process where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "')");
                    string LName, FName, PhoneNo;
                    LName = ""; FName = ""; PhoneNo = "";
                    if (Dt.Rows.Count > 0)
                    {
                        LName = Dt.Rows[0]["LName"].ToString().Trim().Replace("'", "");
                        FName = Dt.Rows[0]["FName"].ToString().Trim().Replace("'", "");
                        PhoneNo = Dt.Rows[0]["Phone"].ToString().Trim().Replace("-", "");
                        if (PhoneNo.Replace("-", "").Trim() == "")
                        {
                            Validation.v.MsgBox("Patient Shipping Phone is not found in patient master - shipping info tab.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }
                        Cursor.Current = Cursors.WaitCursor;

                        string SMSMsg = "Dear Customer, You can track your " + GlobalData.GlobalVariables.PharmacyName + " order with Tracking No " + TrackingNumber + " on the following link https://www.ups.com/track?loc=en_US&tracknum=" + TrackingNumber + "&requester=UPSHome/trackdetails" +  " Thank you"; ;
                        ClsGeneral.SendGeneralTextMessageManually(LName, FName, PhoneNo.Replace("-", "").Trim(), "9", SMSMsg);
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    Cursor.Current = Cursors.Arrow;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates a ShippoShippingQ only to call its GetPaymentStatus, then reloads the payment
        /// tab.
        /// </summary>
        private void btnRefreshPaymentStatus_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ShippoShippingQ Frm = new ShippoShippingQ();
                Frm.GetPaymentStatus();
                GetPendingForPaymentData(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                btnRefreshPaymentStatus.Focus();
                btnRefreshPaymentStatus.Select();
            }
        }

        /// <summary>
        /// Checks every row of the payment grid and sets the cell back color; btnUnselect_Click
        /// does the reverse.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvTrackOrder.Rows)
                {
                    r.Cells["Select"].Value = true;
                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvTrackOrder.Rows)
                {
                    r.Cells["Select"].Value = false;
                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Checks every row of the pending grid, header rows included; button2_Click clears them
        /// all.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvDisplayPrint.Rows)
                {
                    r.Cells["Select"].Value = true;
                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "button3_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvDisplayPrint.Rows)
                {
                    r.Cells["Select"].Value = false;
                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "button2_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Opens a ShippingPayment popup for each checked payment row with its tracking number,
        /// provider (UPS when the column is blank), patient, total and shipping cost. Rows paid by
        /// CreditCard or PBT are refused, while other recorded modes can be edited. The payment tab
        /// is reloaded when any row was checked; otherwise "No Record Selected." is shown.
        /// </summary>
        private void btnPayment_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool ia = false;
                foreach (DataGridViewRow r in dgvTrackOrder.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                            ia = true;
                            UPS.UPSApiCall UPSCall = new UPS.UPSApiCall();
                            String TrackingNumber = r.Cells["TrackingNumber"].Value.ToString().Trim();
                            if (TrackingNumber == "")
                            {
                                continue;
                            }
                            if (r.Cells["PayMode"].Value.ToString().Trim() != "")
                            {
                                if (r.Cells["PayMode"].Value.ToString().ToLower().Trim() == "CreditCard".ToLower() || r.Cells["PayMode"].Value.ToString().ToLower().Trim() == "PBT".ToLower())
                                {
                                    Validation.v.MsgBox("You can't edit Payment received by Payment mode '" + r.Cells["PayMode"].Value.ToString().Trim() + "' for TrackingNumber : " + TrackingNumber);
                                    continue;
                                }
                            }

                            string provider = r.Cells["ShippoProvider"].Value.ToString().Trim();
                            if (provider.Trim() == "") provider = "UPS";

                            ShippingPayment sp = new ShippingPayment();
                            ClsGeneral.MDIFormSetting(sp);
                            sp.TrackingNumber = TrackingNumber;
                            sp.Provider = provider;
                            sp.PatientID = r.Cells["PatientID"].Value.ToString().Trim();
                            sp.PaymentAmount = r.Cells["ShippingTotal"].Value.ToString().Trim().Replace("'", "''");
                            sp.ShippingCost = r.Cells["ShippingCost"].Value.ToString().Trim().Replace("'", "''");
                            ClsGeneral.BackGroundPopup(sp);
                        }
                    }
                    catch
                    {
                    }
                }
                if (ia)
                    GetPendingForPaymentData(false);
                else
                {
                    Validation.v.MsgBox("No Record Selected.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                btnPayment.Focus();
                btnPayment.Select();
            }
        }

        /// <summary>
        /// Opens a SendTwoWaySMS chat form in the parent ProcessRx for each checked patient group
        /// from GetCheckedDetail, with its Rx list and the last chat loaded; afterwards it reloads
        /// the pending and payment tabs and clears the patient filter like the label button.
        /// </summary>
        private void btnStartChat_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                    DataTable Dt = DB.GetData("select '' PatientID,'' RxID,'' TotalCost from rx_patient where 1=2");
                    Dt = GetCheckedDetail(Dt);
                    if (Dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr in Dt.Rows)
                        {
                            try
                            {
                                SendTwoWaySMS sms = new SendTwoWaySMS();
                                // A new id from ClsGeneral.GenerateUniqueIntegerID is taken for
                                // each form, so every chat form gets its own ExternalID.
                                sms.ExternalID =  ClsGeneral.GenerateUniqueIntegerID().ToString();
                                sms.PatientID = dr["PatientID"].ToString().Trim();
                                sms.RxID = dr["RxID"].ToString().Trim();
                                sms.LoadLastChat = true;
                                ClsGeneral.MDIFormSetting(sms);
                                ((ProcessRx)(this.ParentForm)).LoadForm(sms);
                            }
                            catch
                            {
                            }
                        }
                        GetRxData(false);
                        GetPendingForPaymentData(false);
                        txtPName.TextBox1.Text = "";
                        txtPName.Tag = "0";
                        txtAccNo.Text = "";
                    }
                    else
                    {
                        Cursor.Current = Cursors.Arrow;
                        Validation.v.MsgBox("No record selected..!!");
                    }    
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                txtAccNo.Focus();
                txtAccNo.SelectAll();
            }
        }

        /// <summary>
        /// Checks every row of the ready grid; button7_Click clears them, matching the payment grid
        /// buttons.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvTrackOrderReady.Rows)
                {
                    r.Cells["Select"].Value = true;
                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow r in dgvTrackOrderReady.Rows)
                {
                    r.Cells["Select"].Value = false;
                    r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Order search on the ready tab; the button and Enter in txtReadyToShipOrder both go to
        /// GetOrderDetail.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            GetOrderDetail(txtReadyToShipOrder.Text.Trim());
        }

        private void txtReadyToShipOrder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GetOrderDetail(txtReadyToShipOrder.Text.Trim());
            }
        }

        /// <summary>
        /// A click on a ready row toggles its check box; the ViewLabel column shows the stored
        /// label and RxS opens the order detail. This grid has no Call action.
        /// </summary>
        private void dgvTrackOrderReadyReady_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvTrackOrderReady.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvTrackOrderReady.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvTrackOrderReady.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvTrackOrderReady.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvTrackOrderReady.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvTrackOrderReady.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvTrackOrderReady.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    if (dgvTrackOrderReady.Columns[e.ColumnIndex].Name.ToLower() == "ViewLabel".ToLower())
                    {
                        string ShippingLabel = dgvTrackOrderReady.Rows[e.RowIndex].Cells["ShippingLabel"].Value.ToString().Trim();
                        if (ShippingLabel.Trim() == "")
                        {
                            Validation.v.MsgBox("Shipping Label Image Not Found.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }
                        ShippingLabel = GlobalVariables.BarcodededRxPath + "\\ShippingLabel\\" + ShippingLabel;
                        if (!System.IO.File.Exists(ShippingLabel))
                        {
                            Validation.v.MsgBox("Shipping Label Image Not Found.");
                            txtAccNo.Focus();
                            txtAccNo.SelectAll();
                            return;
                        }
                        DisplayShippingLabel(ShippingLabel, dgvTrackOrderReady.Rows[e.RowIndex].Cells["ShippoProvider"].Value.ToString().Trim());
                    }
                    if (dgvTrackOrderReady.Columns[e.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        GetOrderDetail(dgvTrackOrderReady.Rows[e.RowIndex].Cells["TrackingNumber"].Value.ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("FaxReport", "dgvTrackOrderReady_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName );
            }
        }

        private void dgvTrackOrderReady_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    GetOrderDetail(dgvTrackOrderReady.Rows[e.RowIndex].Cells["TrackingNumber"].Value.ToString().Trim());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Changing the payment filter reloads the payment tab, which in turn reloads the ready
        /// tab.
        /// </summary>
        private void cmbPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                GetPendingForPaymentData(false);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Prints one Rx label for each Rx in every checked ready shipment by looking up its
        /// rx_process RecordIDs and passing each to PrintLabel; an empty RecordID is skipped.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                string s = "";
                DataTable dt = new DataTable();
                foreach (DataGridViewRow r in dgvTrackOrderReady.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                            s = r.Cells["TrackingNumber"].Value.ToString().Trim();
                            dt = DB.GetData("select RecordID from rx_process where TrackingNumber='" + s.Replace("'", "''") + "'");
                            foreach (DataRow dr in dt.Rows)
                            {
                                try
                                {
                                    if (dr["RecordID"].ToString().Trim() == "")
                                    {
                                        continue;
                                    }
                                    PrintLabel("1", dr["RecordID"].ToString().Trim());
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }


             }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Prints noofcopies labels for one Rx, with the form chosen by the patient's
        /// labellanguage: "2" uses NHLabelDesignSetting, "3" uses RxOPUSLabelSetting with
        /// GlobalVariables.DefaultOpusLabelForm, and any other value uses
        /// PrintQueue.printRetailLabel with the default retail form. When no patient row is found,
        /// one retail label is printed whatever noofcopies says.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                // A non-numeric copy count prints nothing.
                if (!ClsGeneral.IsNumeric(noofcopies)) return;
                // RxID must pass ClsGeneral.IsNumeric because it is placed into the query without
                // quotes.
                if (!ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;
                DataTable dt = DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (dt.Rows.Count > 0)
                {
                    bool istray = false;
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        if (dt.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                NHLabelDesignSetting NH = new NHLabelDesignSetting(true);
                                NH.printNHLabel(RxID, "", "");
                            }
                            catch
                            {
                            }
                        }
                        else if (dt.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                RxOPUSLabelSetting frm = new RxOPUSLabelSetting();
                                frm.printRxOpusLabel("", RxID, false, "", GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                // istray is true only around the retail call, and the fallback
                                // below passes true as well.
                                istray = true;
                                PrintQueue printq = new PrintQueue(false);
                                printq.printRetailLabel("", RxID, false, "", false, istray, GlobalVariables.DefaultRetailLabelForm);
                                istray = false;
                            }
                            catch
                            {
                            }
                        }
                    }

                }
                else
                {
                    try
                    {
                        PrintQueue printq = new PrintQueue(false);
                        printq.printRetailLabel("", RxID, false, "", false, true, GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ShippingOrderQ", "PrintLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }
        }

        /// <summary>
        /// Enter in the account box works like Enter in the patient box: a numeric value is looked
        /// up as an RX_Patient RecordID, the name and Tag are filled and the search grid is hidden,
        /// and then the pending and payment tabs reload whether or not a patient matched.
        /// </summary>
        private void txtAccNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '\r')
                {
                    if (ClsGeneral.IsNumeric(txtAccNo.Text.Trim()))
                    {
                        DataTable dtPatienDetails = DB.GetData("select RecordID,PName from RX_Patient where RecordID='" + txtAccNo.Text.Trim() + "'");
                        if (dtPatienDetails.Rows.Count > 0)
                        {
                            txtPName.TextBox1.Text = dtPatienDetails.Rows[0]["PName"].ToString().ToUpper().Trim();
                            txtPName.Tag = dtPatienDetails.Rows[0]["RecordID"].ToString().ToUpper().Trim();
                            dgvSearch.Visible = false;
                        }
                    }
                    GetRxData(false);
                    GetPendingForPaymentData(false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens ShippingCreditCardPayment for each checked payment row that is unpaid or already
        /// paid by CreditCard; other pay modes are refused. Provider falls back to UPS and the
        /// total goes in as PaymentAmount. The payment tab is reloaded when any row was checked.
        /// </summary>
        private void btnCCPayment_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool ia = false;
                foreach (DataGridViewRow r in dgvTrackOrder.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                            ia = true;
                            UPS.UPSApiCall UPSCall = new UPS.UPSApiCall();
                            String TrackingNumber = r.Cells["TrackingNumber"].Value.ToString().Trim();
                            if (TrackingNumber == "")
                            {
                                continue;
                            }
                            if (r.Cells["PayMode"].Value.ToString().Trim() != "")
                            {
                                if (r.Cells["PayMode"].Value.ToString().ToLower().Trim() != "CreditCard".ToLower())
                                {
                                    Validation.v.MsgBox("Payment Already received by Payment mode '" + r.Cells["PayMode"].Value.ToString().Trim() + "' for TrackingNumber : " + TrackingNumber);
                                    continue;
                                }
                            }

                            string provider = r.Cells["ShippoProvider"].Value.ToString().Trim();
                            if (provider.Trim() == "") provider = "UPS";

                            ShippingCreditCardPayment sp = new ShippingCreditCardPayment();
                            ClsGeneral.MDIFormSetting(sp);
                            sp.TrackingNumber = TrackingNumber;
                            sp.Provider = provider;
                            sp.PatientID = r.Cells["PatientID"].Value.ToString().Trim();
                            sp.PaymentAmount = r.Cells["ShippingTotal"].Value.ToString().Trim().Replace("'", "''");
                            ClsGeneral.BackGroundPopup(sp);
                        }
                    }
                    catch
                    {
                    }
                }
                if (ia)
                    GetPendingForPaymentData(false);
                else
                {
                    Validation.v.MsgBox("No Record Selected.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

                btnPayment.Focus();
                btnPayment.Select();
            }
        }

        /// <summary>
        /// Prints the stored shipping label image of each checked ready row; a row without a label
        /// name or file gets a message naming its tracking number and is skipped.
        /// </summary>
        private void btnPrintShippinglabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                string s = "";
                DataTable dt = new DataTable();
                foreach (DataGridViewRow r in dgvTrackOrderReady.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                            s = r.Cells["TrackingNumber"].Value.ToString().Trim();
                            string ShippingLabel = r.Cells["ShippingLabel"].Value.ToString().Trim();
                            if (ShippingLabel.Trim() == "")
                            {
                                Validation.v.MsgBox("Shipping Label Image Not Found with Tracking Number - " + s + ".");
                                continue;
                            }
                            ShippingLabel = GlobalVariables.BarcodededRxPath + "\\ShippingLabel\\" + ShippingLabel;
                            if (!System.IO.File.Exists(ShippingLabel))
                            {
                                Validation.v.MsgBox("Shipping Label Image Not Found with Tracking Number - " + s + ".");
                                continue;
                            }
                            PrintShippingLabel(ShippingLabel, r.Cells["ShippoProvider"].Value.ToString().Trim(),s);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Prints one label image and, only when Print returns without an exception, sets
        /// ShippingLabelPrinted to 1 on all rx_process rows of the tracking number, which moves the
        /// shipment from "Pending For Print" to "Printed" in the ready filter. A blank
        /// GlobalVariables.ShippingLblPrinter gives a message and nothing is printed.
        /// </summary>
        private void PrintShippingLabel(string LabelPath,string ShippoProvider,string TrackingNumber)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
                // The page handler captures LabelPath, so each PrintDocument draws only its own
                // file.
                p.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((object sender1, System.Drawing.Printing.PrintPageEventArgs e) => { PrintPage(e, LabelPath); });

                if (GlobalVariables.ShippingLblPrinter != "")
                {
                    p.PrinterSettings.PrinterName = GlobalVariables.ShippingLblPrinter;
                    try
                    {
                        p.Print();
                        DB.GetData("update RX_Process set ShippingLabelPrinted=1 where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "'");
                    }
                    catch (Exception Ex)
                    {
                        Errorlog.WriteError("ShippingLabel", "CreateShippingLabel - Pring", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Printer Specified..");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Draws the image at 10,10 scaled to 430 by 600 in the page's default unit of hundredths
        /// of an inch, which is a 4.3 by 6 inch area whatever the image's own size.
        /// </summary>
        private void PrintPage(System.Drawing.Printing.PrintPageEventArgs e, string ImageNameWithPath)
        {
            try
            {
                System.Drawing.Image ImageToPrint = System.Drawing.Image.FromFile(ImageNameWithPath);
                e.Graphics.DrawImage(ImageToPrint, 10, 10, 430, 600);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Exports the ready grid through ClsGeneral.ExportReport under the name "Ready_To_ShipQ"
        /// with progressBar1; an empty grid gives a message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvTrackOrderReady.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvTrackOrderReady, "Ready_To_ShipQ", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Index 1 checks every ready row and index 2 clears them; index 0 "Choose Option" does
        /// nothing, so the receipt handler can set this combo back to 0 with no side effects.
        /// </summary>
        private void cmbOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbOption.SelectedIndex == 1)
                {
                    foreach (DataGridViewRow r in dgvTrackOrderReady.Rows)
                    {
                        r.Cells["Select"].Value = true;
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                }
                else if (cmbOption.SelectedIndex == 2)
                {
                    foreach (DataGridViewRow r in dgvTrackOrderReady.Rows)
                    {
                        r.Cells["Select"].Value = false;
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void cmbShippingLabelPrint_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                GetReadyToShipData(false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prints (index 1) or emails (index 2) a payment receipt for each checked ready row, then
        /// resets both option combos to 0 and reloads the ready tab. The index 0 guard also stops
        /// the reset below, which fires this handler again, from sending the receipts twice.
        /// </summary>
        private void cmbReceiptOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbReceiptOption.SelectedIndex <= 0) return;

                bool ia = false;
                Cursor.Current = Cursors.WaitCursor;
                
                foreach (DataGridViewRow r in dgvTrackOrderReady.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(r.Cells["select"].Value))
                        {
                            if (cmbReceiptOption.SelectedIndex == 1)
                            {
                                ShipQPaymentReceipt(r.Cells["TrackingNumber"].Value.ToString().Trim(),true);
                                ia = true;
                            }
                            else if (cmbReceiptOption.SelectedIndex == 2)
                            {
                                ShipQPaymentReceipt(r.Cells["TrackingNumber"].Value.ToString().Trim(), false);
                                ia = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                if (ia)
                {
                    cmbOption.SelectedIndex = 0;
                    cmbReceiptOption.SelectedIndex = 0;
                    GetReadyToShipData(false);
                }
                else
                {
                    Validation.v.MsgBox("No record selected.");
                    cmbReceiptOption.SelectedIndex = 0;
                    cmbOption.SelectedIndex = 0;
                    cmbReceiptOption.Focus();
                    cmbReceiptOption.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Inserts dashes into a 10-character string at positions 3 and 7, so "0123456789" becomes
        /// "012-345-6789"; any other length is returned unchanged.
        /// </summary>
        public string PhoneString(string phoneNo)
        {
            if (phoneNo.Length == 10)
            {
                phoneNo = phoneNo.Insert(3, "-");
                phoneNo = phoneNo.Insert(7, "-");
            }
            return phoneNo;
        }

        /// <summary>
        /// Builds a payment receipt for one tracking number from its first rx_process row and the
        /// pharmacy row. It returns quietly when the shipment is not found, its ShippingTotal is
        /// not numeric or it has no pay mode. With IsPrint the receipt is plain text sent to
        /// PrintShippingPaymentReceipt; otherwise it is HTML mailed to the patient's EmailId, and a
        /// missing address gives a message.
        /// </summary>
        private void ShipQPaymentReceipt(string TrackingNumber, bool IsPrint)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string ShippingTotal = "";
                string PayMode = "";
                DataTable dt = DB.GetData("select TrackingNumber,ShippingCollectAmount,ShippingCost,ShippingTotal,ShippingPayMode,(select top 1 EmailId from rx_patient where rx_patient.recordid=rx_process.PatientID) EmailId from rx_process where TrackingNumber='" + TrackingNumber.Replace("'", "''") + "'");
                if (dt.Rows.Count <= 0)
                {
                    Cursor.Current = Cursors.Arrow;
                    return;
                }
                ShippingTotal = dt.Rows[0]["ShippingTotal"].ToString().Trim();
                PayMode = dt.Rows[0]["ShippingPayMode"].ToString().Trim();

                if (!ClsGeneral.IsNumeric(dt.Rows[0]["ShippingTotal"].ToString().Trim()))
                {
                    Cursor.Current = Cursors.Arrow;
                    return;
                }
                if (dt.Rows[0]["ShippingPayMode"].ToString().Trim() == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    return;
                }

                // Reads the pharmacy name, address, state code, zip and a combined "Ph : ... Fax :
                // ..." line; only the first row is used.
                DataTable dtpharmacy = DB.GetData("select [Name],Address,City,rx_master.code as 'State',Zip,'Ph : ' + Phone + '  Fax : ' + isnull(Fax,'') as 'Phone' from rx_pharmacy left join rx_master on rx_master.recordid=isnull(rx_pharmacy.state,0)");
                if (!IsPrint)
                {
                    string toemailid = dt.Rows[0]["EmailId"].ToString().Trim();
                    if(toemailid=="")
                    {
                        Validation.v.MsgBox("No EmailID found in patient master for tracking no : " + TrackingNumber);
                        Cursor.Current = Cursors.Arrow;
                        return;
                    }
                    string subject = "Payment receipt for Invoice No : " + TrackingNumber;

                    string pharmacy = "<br /><b>" + dtpharmacy.Rows[0]["Name"].ToString().PadLeft(30) + "<br />" + dtpharmacy.Rows[0]["Address"].ToString().PadLeft(30) + "<br />" + dtpharmacy.Rows[0]["City"].ToString().PadLeft(23) + " " + dtpharmacy.Rows[0]["State"].ToString() + " " + dtpharmacy.Rows[0]["Zip"].ToString() + "<br />" + PhoneString(dtpharmacy.Rows[0]["Phone"].ToString()).PadLeft(30) + "</b>";

                    // The amount appears twice, as Amount and Total, both formatted from
                    // ShippingTotal to two decimals, so "12.5" becomes "12.50"; date and time come
                    // from the local clock, not GlobalVariables.CurrentDate.
                    string linval = "<br />...................................................................<br /><br />&nbsp;&nbsp;&nbsp;&nbsp;<b>Date&nbsp;&nbsp;&nbsp;&nbsp;:</b>&nbsp;" + System.DateTime.Now.ToString("MM/dd/yyyy") + "&nbsp;&nbsp;&nbsp;<b>Time&nbsp;:</b>&nbsp;" + System.DateTime.Now.ToString("HH : mm : ss") + "<br /><br />&nbsp;&nbsp;&nbsp;&nbsp;<b>Invoice No &nbsp;:&nbsp;" + TrackingNumber + "</b><br />...................................................................<br /><br />&nbsp;&nbsp;&nbsp;&nbsp;<b> Payment Mode : " + PayMode.Trim().ToUpper() + "</b><br /><br />&nbsp;&nbsp;&nbsp;&nbsp;<b>Amount &nbsp;: &nbsp;</b> $" + string.Format("{0:0.00}", decimal.Parse(ShippingTotal)) + "<br />...................................................................<br />&nbsp;&nbsp;&nbsp;&nbsp;<b>Total&nbsp;&nbsp;&nbsp;:</b>&nbsp;$" + string.Format("{0:0.00}", decimal.Parse(ShippingTotal)) + "<br />...................................................................<br />Thank you for your Business.";
                    
                    string mailbody = "<div>" + pharmacy + linval + "</div>";

                    SendMailToPatient(toemailid, subject, mailbody);
                }
                else
                {
                    //Print...
                    string CreditCardReceipt = "";
                    // Same content as the email in plain text, with padding and dotted rules for a
                    // fixed-layout printout.
                    CreditCardReceipt = "\r\n" + dtpharmacy.Rows[0]["Name"].ToString().PadLeft(30) + "\r\n" + dtpharmacy.Rows[0]["Address"].ToString().PadLeft(30) + "\r\n" + dtpharmacy.Rows[0]["City"].ToString().PadLeft(23) + ", " + dtpharmacy.Rows[0]["State"].ToString() + " - " + dtpharmacy.Rows[0]["Zip"].ToString() + "\r\n  " + PhoneString(dtpharmacy.Rows[0]["Phone"].ToString()) + "\r\n  .................................................................\r\n\r\n    Date    : " + System.DateTime.Now.ToString("MM/dd/yyyy") + "   Time : " + System.DateTime.Now.ToString("HH : mm : ss") + "\r\n    Invoice No : " + TrackingNumber + "\r\n  .................................................................\r\n\r\n    Payment Mode : " + PayMode.Trim().ToUpper().Trim() + "\r\n\r\n       Amount             $ " + string.Format("{0:0.00}", decimal.Parse(ShippingTotal)) + "\r\n  .................................................................\r\n       Total                  $ " + string.Format("{0:0.00}", decimal.Parse(ShippingTotal)) + "\r\n  .................................................................\r\n       Thank you for your Business.";
                    PrintShippingPaymentReceipt(CreditCardReceipt);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sends one email using the sender, copy lists, password (passed through
        /// ClsGeneral.DecodePassword), SMTP server, port and SSL flag from the first
        /// RX_Miscellaneous row; a send failure is reported with the prefix "Email sent error".
        /// </summary>
        private void SendMailToPatient(string EmailTo, string Subject, string MailBody)
        {
            try
            {
                DataTable dt = DB.GetData("Select EmailFrom,BCCTO,CCTO,EmailPassword,SMTPServer,SMTPPort,EnableSSL from dbo.RX_Miscellaneous");
                try
                {
                    ClsGeneral.SendMyMail(EmailTo, ClsGeneral.GetDataField(dt, "EmailFrom", 0), Subject, ClsGeneral.GetDataField(dt, "BCCTO", 0), ClsGeneral.GetDataField(dt, "CCTO", 0), MailBody, true, ClsGeneral.DecodePassword(ClsGeneral.GetDataField(dt, "EmailPassword", 0)), ClsGeneral.GetDataField(dt, "SMTPServer", 0), ClsGeneral.GetDataField(dt, "SMTPPort", 0), ClsGeneral.GetDataField(dt, "EnableSSL", 0), new string[] { "" });
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox("Email sent error\r\n" + ex.Message);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prints the receipt text centred in Arial 10 within the printable area on
        /// GlobalVariables.ShipQReceiptPrinter; blank text returns at once and a blank printer name
        /// gives a message. Print errors are written to the error log instead of being shown.
        /// </summary>
        public void PrintShippingPaymentReceipt(string ReceiptMessage)
        {
            try
            {
                if (ReceiptMessage.Trim() == "")
                    return;

                string fontname = "arial";
                int size = 10;

                System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();
                System.Drawing.StringFormat format = new System.Drawing.StringFormat();
                format.Alignment = System.Drawing.StringAlignment.Center;

                p.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((object sender1, System.Drawing.Printing.PrintPageEventArgs e1) => { e1.Graphics.DrawString(ReceiptMessage, new System.Drawing.Font(fontname, size, System.Drawing.FontStyle.Regular), new System.Drawing.SolidBrush(System.Drawing.Color.Black), new System.Drawing.RectangleF(0, 0, p.DefaultPageSettings.PrintableArea.Width, p.DefaultPageSettings.PrintableArea.Height)); });
                if (GlobalVariables.ShipQReceiptPrinter != "")
                {
                    p.PrinterSettings.PrinterName = GlobalVariables.ShipQReceiptPrinter;
                    try
                    {
                        p.Print();
                    }
                    catch (Exception Ex)
                    {
                        Errorlog.WriteError("ShippingLabel", "PrintShippingPaymentReceipt - Printing", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Printer selected in printer setting..");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the component container when present and then the form; an
        /// ObjectDisposedException during teardown is ignored.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>
        /// Creates, lays out and wires all controls. tabControl1 holds tabReady (index 0, Pending
        /// Q), tabTrack (1, payment), tabShip (2, Ready To Ship) and tabPaymentSummary (3), the
        /// indexes the loaders and tabControl1_SelectedIndexChanged use. cmbPayment,
        /// cmbShippingLabelPrint, cmbOption and cmbReceiptOption get fixed items here, and their
        /// order gives the index tests in the handlers their meaning.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDetails = new Panel();
            this.btnCancel = new Button();
            this.progressBar1 = new ProgressBar();
            this.txtAccNo = new TextBox();
            this.__label21 = new Label();
            this.chkInbound = new CheckBox();
            this.cmbState = new ComboBox();
            this.label7 = new Label();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.dgvSearch = new DataGridView();
            this.label5 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.label2 = new Label();
            this.DtpToDate = new GARLADOR.Date();
            this.btnGenerate = new Button();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblFromDate = new Label();
            this.label1 = new Label();
            this.btnEditRx = new Button();
            this.btnAddressValidate = new Button();
            this.panel1 = new Panel();
            this.tabControl1 = new TabControl();
            this.tabReady = new TabPage();
            this.panel2 = new Panel();
            this.btnStartChat = new Button();
            this.button2 = new Button();
            this.button3 = new Button();
            this.btnSingleShippingLabel = new Button();
            this.label4 = new Label();
            this.txtWeight = new TextBox();
            this.label3 = new Label();
            this.cmbDeliveryInformation = new ComboBox();
            this.btnShippingLabel = new Button();
            this.dgvDisplayPrint = new DataGridView();
            this.tabTrack = new TabPage();
            this.panel3 = new Panel();
            this.dgvTrackOrder = new DataGridView();
            this.btnCCPayment = new Button();
            this.cmbPayment = new ComboBox();
            this.btnRefreshPaymentStatus = new Button();
            this.label17 = new Label();
            this.txtOrderID = new TextBox();
            this.btnPayment = new Button();
            this.btnVoidShippingLabel = new Button();
            this.btnSearch = new Button();
            this.btnSelectAll = new Button();
            this.btnUnselect = new Button();
            this.btnPaymentLink = new Button();
            this.tabShip = new TabPage();
            this.lblRxS_________ = new Label();
            this.cmbShippingLabelPrint = new ComboBox();
            this.cmbOption = new ComboBox();
            this.btnExport = new Button();
            this.btnPrintShippinglabel = new Button();
            this.btnPrintLabel = new Button();
            this.dgvTrackOrderReady = new DataGridView();
            this.button6 = new Button();
            this.txtReadyToShipOrder = new TextBox();
            this.label8 = new Label();
            this.btnTrackOrderID = new Button();
            this.tabPaymentSummary = new TabPage();
            this.dgvPaymentSummary = new DataGridView();
            this.dgvMedzomerTracking = new DataGridView();
            this.cmbReceiptOption = new ComboBox();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabReady.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            this.tabTrack.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrackOrder)).BeginInit();
            this.tabShip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrackOrderReady)).BeginInit();
            this.tabPaymentSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaymentSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedzomerTracking)).BeginInit();
            this.SuspendLayout();
            // grpDetails
            this.grpDetails.BorderStyle = BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Controls.Add(this.progressBar1);
            this.grpDetails.Controls.Add(this.txtAccNo);
            this.grpDetails.Controls.Add(this.__label21);
            this.grpDetails.Controls.Add(this.chkInbound);
            this.grpDetails.Controls.Add(this.cmbState);
            this.grpDetails.Controls.Add(this.label7);
            this.grpDetails.Controls.Add(this.txtPName);
            this.grpDetails.Controls.Add(this.label5);
            this.grpDetails.Controls.Add(this.linkLabel1);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.DtpToDate);
            this.grpDetails.Controls.Add(this.btnGenerate);
            this.grpDetails.Controls.Add(this.DtpFromDate);
            this.grpDetails.Controls.Add(this.lblFromDate);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Location = new Point(1, 0);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new Size(1097, 36);
            this.grpDetails.TabIndex = 30;
            // btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new Point(1010, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(72, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // progressBar1
            this.progressBar1.Location = new Point(3, 26);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(108, 7);
            this.progressBar1.TabIndex = 767564996;
            this.progressBar1.Visible = false;
            // txtAccNo
            this.txtAccNo.BorderStyle = BorderStyle.FixedSingle;
            this.txtAccNo.Location = new Point(657, 7);
            this.txtAccNo.MaxLength = 7;
            this.txtAccNo.Name = "txtAccNo";
            this.txtAccNo.Size = new Size(70, 20);
            this.txtAccNo.TabIndex = 767564989;
            this.txtAccNo.KeyPress += new KeyPressEventHandler(this.txtAccNo_KeyPress);
            // __label21
            this.__label21.AutoSize = true;
            this.__label21.Font = new Font("arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.__label21.ForeColor = SystemColors.ActiveCaptionText;
            this.__label21.Location = new Point(606, 12);
            this.__label21.Name = "__label21";
            this.__label21.Size = new Size(45, 13);
            this.__label21.TabIndex = 767564990;
            this.__label21.Text = "AccNo";
            // chkInbound
            this.chkInbound.AutoSize = true;
            this.chkInbound.CheckAlign = ContentAlignment.MiddleRight;
            this.chkInbound.Font = new Font("arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkInbound.ForeColor = Color.FromArgb(64, 64, 64);
            this.chkInbound.Location = new Point(833, 9);
            this.chkInbound.Name = "chkInbound";
            this.chkInbound.Size = new Size(72, 17);
            this.chkInbound.TabIndex = 767564988;
            this.chkInbound.Text = "Inbound";
            this.chkInbound.TextAlign = ContentAlignment.MiddleCenter;
            this.chkInbound.UseVisualStyleBackColor = true;
            // cmbState
            this.cmbState.DropDownHeight = 300;
            this.cmbState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbState.DropDownWidth = 200;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.IntegralHeight = false;
            this.cmbState.Location = new Point(767, 7);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new Size(66, 21);
            this.cmbState.TabIndex = 767564987;
            this.cmbState.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbState.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(730, 11);
            this.label7.Name = "label7";
            this.label7.Size = new Size(32, 13);
            this.label7.TabIndex = 767564986;
            this.label7.Text = "State";
            // txtPName
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new Point(465, 9);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.dgvSearch;
            this.txtPName.Size = new Size(135, 18);
            this.txtPName.TabIndex = 564284;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            // dgvSearch
            this.dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new Point(129, 1);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new Size(963, 147);
            this.dgvSearch.TabIndex = 767564975;
            // label5
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(412, 11);
            this.label5.Name = "label5";
            this.label5.Size = new Size(47, 13);
            this.label5.TabIndex = 564283;
            this.label5.Text = "Patient";
            // linkLabel1
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new Point(635, 42);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(209, 13);
            this.linkLabel1.TabIndex = 767564976;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Double click on rx to open rx on edit mode.";
            // label2
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(275, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(22, 13);
            this.label2.TabIndex = 564281;
            this.label2.Text = "To";
            // DtpToDate
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new Font("arial", 8.25F, FontStyle.Bold);
            this.DtpToDate.Format = DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new Point(301, 7);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new Size(108, 20);
            this.DtpToDate.TabIndex = 2;
            this.DtpToDate.Value = new DateTime(2015, 6, 18, 0, 0, 0, 0);
            // btnGenerate
            this.btnGenerate.DialogResult = DialogResult.Cancel;
            this.btnGenerate.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new Point(912, 4);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new Size(92, 27);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.TabStop = false;
            this.btnGenerate.Text = "Ge&nerate";
            this.btnGenerate.UseVisualStyleBackColor = false;
            this.btnGenerate.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnGenerate.Click += new EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Leave += new EventHandler(this.btnReport_Leave);
            this.btnGenerate.Enter += new EventHandler(this.btnReport_Enter);
            this.btnGenerate.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // DtpFromDate
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new Font("arial", 8.25F, FontStyle.Bold);
            this.DtpFromDate.Format = DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new Point(165, 7);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new Size(108, 20);
            this.DtpFromDate.TabIndex = 1;
            this.DtpFromDate.Value = new DateTime(2015, 6, 18, 0, 0, 0, 0);
            // lblFromDate
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = Color.Transparent;
            this.lblFromDate.Font = new Font("arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new Point(108, 11);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(54, 13);
            this.lblFromDate.TabIndex = 564279;
            this.lblFromDate.Text = "Fill Date";
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = SystemColors.InfoText;
            this.label1.Location = new Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(97, 20);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Shipping Q";
            // btnEditRx
            this.btnEditRx.DialogResult = DialogResult.Cancel;
            this.btnEditRx.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnEditRx.Location = new Point(884, 508);
            this.btnEditRx.Name = "btnEditRx";
            this.btnEditRx.Size = new Size(82, 27);
            this.btnEditRx.TabIndex = 564285;
            this.btnEditRx.TabStop = false;
            this.btnEditRx.Text = "&Edit Rx";
            this.btnEditRx.UseVisualStyleBackColor = false;
            this.btnEditRx.Click += new EventHandler(this.btnEditRx_Click);
            // btnAddressValidate
            this.btnAddressValidate.DialogResult = DialogResult.Cancel;
            this.btnAddressValidate.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAddressValidate.Location = new Point(117, 509);
            this.btnAddressValidate.Name = "btnAddressValidate";
            this.btnAddressValidate.Size = new Size(130, 27);
            this.btnAddressValidate.TabIndex = 5;
            this.btnAddressValidate.TabStop = false;
            this.btnAddressValidate.Text = "&Address Validate";
            this.btnAddressValidate.UseVisualStyleBackColor = false;
            this.btnAddressValidate.Visible = false;
            this.btnAddressValidate.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnAddressValidate.Click += new EventHandler(this.btnAddressValidate_Click);
            this.btnAddressValidate.Leave += new EventHandler(this.btnReport_Leave);
            this.btnAddressValidate.Enter += new EventHandler(this.btnReport_Enter);
            this.btnAddressValidate.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // panel1
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.dgvSearch);
            this.panel1.Location = new Point(1, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1097, 574);
            this.panel1.TabIndex = 31;
            // tabControl1
            this.tabControl1.Controls.Add(this.tabReady);
            this.tabControl1.Controls.Add(this.tabTrack);
            this.tabControl1.Controls.Add(this.tabShip);
            this.tabControl1.Controls.Add(this.tabPaymentSummary);
            this.tabControl1.Location = new Point(1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1093, 569);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            // tabReady
            this.tabReady.BorderStyle = BorderStyle.FixedSingle;
            this.tabReady.Controls.Add(this.panel2);
            this.tabReady.Location = new Point(4, 22);
            this.tabReady.Name = "tabReady";
            this.tabReady.Padding = new Padding(3);
            this.tabReady.Size = new Size(1085, 543);
            this.tabReady.TabIndex = 0;
            this.tabReady.Text = "Pending Q  ( 0 )";
            this.tabReady.UseVisualStyleBackColor = true;
            // panel2
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnStartChat);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.btnSingleShippingLabel);
            this.panel2.Controls.Add(this.btnEditRx);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtWeight);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cmbDeliveryInformation);
            this.panel2.Controls.Add(this.btnAddressValidate);
            this.panel2.Controls.Add(this.btnShippingLabel);
            this.panel2.Controls.Add(this.dgvDisplayPrint);
            this.panel2.Location = new Point(0, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(1084, 544);
            this.panel2.TabIndex = 0;
            // btnStartChat
            this.btnStartChat.DialogResult = DialogResult.Cancel;
            this.btnStartChat.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnStartChat.Location = new Point(720, 509);
            this.btnStartChat.Name = "btnStartChat";
            this.btnStartChat.Size = new Size(158, 27);
            this.btnStartChat.TabIndex = 767564980;
            this.btnStartChat.TabStop = false;
            this.btnStartChat.Text = "&Start && View Chat";
            this.btnStartChat.UseVisualStyleBackColor = false;
            this.btnStartChat.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnStartChat.Click += new EventHandler(this.btnStartChat_Click);
            this.btnStartChat.Leave += new EventHandler(this.btnReport_Leave);
            this.btnStartChat.Enter += new EventHandler(this.btnReport_Enter);
            this.btnStartChat.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // button2
            this.button2.Font = new Font("arial", 10F);
            this.button2.Location = new Point(215, 509);
            this.button2.Name = "button2";
            this.button2.Size = new Size(105, 26);
            this.button2.TabIndex = 767564979;
            this.button2.Text = "&Unselect All";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.button2.Click += new EventHandler(this.button2_Click);
            this.button2.Leave += new EventHandler(this.btnReport_Leave);
            this.button2.Enter += new EventHandler(this.btnReport_Enter);
            this.button2.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // button3
            this.button3.Font = new Font("arial", 10F);
            this.button3.Location = new Point(120, 509);
            this.button3.Name = "button3";
            this.button3.Size = new Size(91, 26);
            this.button3.TabIndex = 767564978;
            this.button3.Text = "&Select All";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.button3.Click += new EventHandler(this.button3_Click);
            this.button3.Leave += new EventHandler(this.btnReport_Leave);
            this.button3.Enter += new EventHandler(this.btnReport_Enter);
            this.button3.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // btnSingleShippingLabel
            this.btnSingleShippingLabel.DialogResult = DialogResult.Cancel;
            this.btnSingleShippingLabel.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSingleShippingLabel.Location = new Point(607, 509);
            this.btnSingleShippingLabel.Name = "btnSingleShippingLabel";
            this.btnSingleShippingLabel.Size = new Size(106, 27);
            this.btnSingleShippingLabel.TabIndex = 767564977;
            this.btnSingleShippingLabel.TabStop = false;
            this.btnSingleShippingLabel.Text = "&Multi Label";
            this.btnSingleShippingLabel.UseVisualStyleBackColor = false;
            this.btnSingleShippingLabel.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnSingleShippingLabel.Click += new EventHandler(this.btnSingleShippingLabel_Click);
            this.btnSingleShippingLabel.Leave += new EventHandler(this.btnReport_Leave);
            this.btnSingleShippingLabel.Enter += new EventHandler(this.btnReport_Enter);
            this.btnSingleShippingLabel.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new Font("arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(416, 516);
            this.label4.Name = "label4";
            this.label4.Size = new Size(30, 13);
            this.label4.TabIndex = 767564974;
            this.label4.Text = "LBS";
            this.label4.Click += new EventHandler(this.label4_Click);
            // txtWeight
            this.txtWeight.BorderStyle = BorderStyle.FixedSingle;
            this.txtWeight.Location = new Point(375, 512);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new Size(37, 20);
            this.txtWeight.TabIndex = 767564973;
            this.txtWeight.Text = "0.5";
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new Font("arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(324, 516);
            this.label3.Name = "label3";
            this.label3.Size = new Size(47, 13);
            this.label3.TabIndex = 767564972;
            this.label3.Text = "Weight";
            // cmbDeliveryInformation
            this.cmbDeliveryInformation.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDeliveryInformation.FormattingEnabled = true;
            this.cmbDeliveryInformation.Items.AddRange(new object[] { "Select" });
            this.cmbDeliveryInformation.Location = new Point(1031, 515);
            this.cmbDeliveryInformation.Name = "cmbDeliveryInformation";
            this.cmbDeliveryInformation.Size = new Size(48, 21);
            this.cmbDeliveryInformation.TabIndex = 767564971;
            this.cmbDeliveryInformation.Visible = false;
            this.cmbDeliveryInformation.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeliveryInformation.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // btnShippingLabel
            this.btnShippingLabel.DialogResult = DialogResult.Cancel;
            this.btnShippingLabel.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnShippingLabel.Location = new Point(450, 509);
            this.btnShippingLabel.Name = "btnShippingLabel";
            this.btnShippingLabel.Size = new Size(150, 27);
            this.btnShippingLabel.TabIndex = 7;
            this.btnShippingLabel.TabStop = false;
            this.btnShippingLabel.Text = "&Shipping Label";
            this.btnShippingLabel.UseVisualStyleBackColor = false;
            this.btnShippingLabel.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnShippingLabel.Click += new EventHandler(this.btnShippingLabel_Click);
            this.btnShippingLabel.Leave += new EventHandler(this.btnReport_Leave);
            this.btnShippingLabel.Enter += new EventHandler(this.btnReport_Enter);
            this.btnShippingLabel.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // dgvDisplayPrint
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.ColumnHeadersVisible = false;
            this.dgvDisplayPrint.Location = new Point(1, 1);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new Size(1080, 502);
            this.dgvDisplayPrint.TabIndex = 2;
            this.dgvDisplayPrint.TabStop = false;
            this.dgvDisplayPrint.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDisplayPrint_CellDoubleClick);
            this.dgvDisplayPrint.CellClick += new DataGridViewCellEventHandler(this.dgvDisplayPrint_CellClick);
            // tabTrack
            this.tabTrack.BorderStyle = BorderStyle.FixedSingle;
            this.tabTrack.Controls.Add(this.panel3);
            this.tabTrack.Location = new Point(4, 22);
            this.tabTrack.Name = "tabTrack";
            this.tabTrack.Padding = new Padding(3);
            this.tabTrack.Size = new Size(1085, 543);
            this.tabTrack.TabIndex = 1;
            this.tabTrack.Text = "Completed Q (0)";
            this.tabTrack.UseVisualStyleBackColor = true;
            // panel3
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.dgvTrackOrder);
            this.panel3.Controls.Add(this.btnCCPayment);
            this.panel3.Controls.Add(this.cmbPayment);
            this.panel3.Controls.Add(this.btnRefreshPaymentStatus);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.txtOrderID);
            this.panel3.Controls.Add(this.btnPayment);
            this.panel3.Controls.Add(this.btnVoidShippingLabel);
            this.panel3.Controls.Add(this.btnSearch);
            this.panel3.Controls.Add(this.btnSelectAll);
            this.panel3.Controls.Add(this.btnUnselect);
            this.panel3.Controls.Add(this.btnPaymentLink);
            this.panel3.Location = new Point(-1, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(1085, 542);
            this.panel3.TabIndex = 0;
            // dgvTrackOrder
            this.dgvTrackOrder.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrackOrder.ColumnHeadersVisible = false;
            this.dgvTrackOrder.Location = new Point(1, 1);
            this.dgvTrackOrder.Name = "dgvTrackOrder";
            this.dgvTrackOrder.Size = new Size(1083, 503);
            this.dgvTrackOrder.TabIndex = 9;
            this.dgvTrackOrder.TabStop = false;
            this.dgvTrackOrder.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvTrackOrder_CellDoubleClick);
            this.dgvTrackOrder.CellClick += new DataGridViewCellEventHandler(this.dgvTrackOrder_CellClick);
            // btnCCPayment
            this.btnCCPayment.DialogResult = DialogResult.Cancel;
            this.btnCCPayment.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCCPayment.Location = new Point(772, 507);
            this.btnCCPayment.Name = "btnCCPayment";
            this.btnCCPayment.Size = new Size(114, 27);
            this.btnCCPayment.TabIndex = 767564989;
            this.btnCCPayment.TabStop = false;
            this.btnCCPayment.Text = "&CC Payment";
            this.btnCCPayment.UseVisualStyleBackColor = false;
            this.btnCCPayment.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnCCPayment.Click += new EventHandler(this.btnCCPayment_Click);
            this.btnCCPayment.Leave += new EventHandler(this.btnReport_Leave);
            this.btnCCPayment.Enter += new EventHandler(this.btnReport_Enter);
            this.btnCCPayment.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // cmbPayment
            this.cmbPayment.DropDownHeight = 300;
            this.cmbPayment.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPayment.DropDownWidth = 150;
            this.cmbPayment.FormattingEnabled = true;
            this.cmbPayment.IntegralHeight = false;
            this.cmbPayment.Items.AddRange(new object[] { "All", "Payment Pending", "Payment Received" });
            this.cmbPayment.Location = new Point(14, 510);
            this.cmbPayment.Name = "cmbPayment";
            this.cmbPayment.Size = new Size(116, 21);
            this.cmbPayment.TabIndex = 767564988;
            this.cmbPayment.SelectedIndexChanged += new EventHandler(this.cmbPayment_SelectedIndexChanged);
            this.cmbPayment.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbPayment.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // btnRefreshPaymentStatus
            this.btnRefreshPaymentStatus.DialogResult = DialogResult.Cancel;
            this.btnRefreshPaymentStatus.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnRefreshPaymentStatus.Location = new Point(982, 507);
            this.btnRefreshPaymentStatus.Name = "btnRefreshPaymentStatus";
            this.btnRefreshPaymentStatus.Size = new Size(91, 27);
            this.btnRefreshPaymentStatus.TabIndex = 26369;
            this.btnRefreshPaymentStatus.TabStop = false;
            this.btnRefreshPaymentStatus.Text = "&Refresh";
            this.btnRefreshPaymentStatus.UseVisualStyleBackColor = false;
            this.btnRefreshPaymentStatus.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnRefreshPaymentStatus.Click += new EventHandler(this.btnRefreshPaymentStatus_Click);
            this.btnRefreshPaymentStatus.Leave += new EventHandler(this.btnReport_Leave);
            this.btnRefreshPaymentStatus.Enter += new EventHandler(this.btnReport_Enter);
            this.btnRefreshPaymentStatus.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // label17
            this.label17.AutoSize = true;
            this.label17.Font = new Font("arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = Color.MidnightBlue;
            this.label17.Location = new Point(134, 512);
            this.label17.Name = "label17";
            this.label17.Size = new Size(54, 16);
            this.label17.TabIndex = 26366;
            this.label17.Text = "OrderID";
            // txtOrderID
            this.txtOrderID.BackColor = Color.White;
            this.txtOrderID.BorderStyle = BorderStyle.FixedSingle;
            this.txtOrderID.CharacterCasing = CharacterCasing.Upper;
            this.txtOrderID.ForeColor = SystemColors.ActiveCaptionText;
            this.txtOrderID.Location = new Point(194, 510);
            this.txtOrderID.Name = "txtOrderID";
            this.txtOrderID.Size = new Size(144, 20);
            this.txtOrderID.TabIndex = 26365;
            this.txtOrderID.TabStop = false;
            this.txtOrderID.TextChanged += new EventHandler(this.txtOrderID_TextChanged);
            this.txtOrderID.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtOrderID.KeyPress += new KeyPressEventHandler(this.txtOrderID_KeyPress);
            this.txtOrderID.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // btnPayment
            this.btnPayment.DialogResult = DialogResult.Cancel;
            this.btnPayment.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPayment.Location = new Point(889, 507);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new Size(90, 27);
            this.btnPayment.TabIndex = 26372;
            this.btnPayment.TabStop = false;
            this.btnPayment.Text = "&Payment";
            this.btnPayment.UseVisualStyleBackColor = false;
            this.btnPayment.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnPayment.Click += new EventHandler(this.btnPayment_Click);
            this.btnPayment.Leave += new EventHandler(this.btnReport_Leave);
            this.btnPayment.Enter += new EventHandler(this.btnReport_Enter);
            this.btnPayment.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // btnVoidShippingLabel
            this.btnVoidShippingLabel.DialogResult = DialogResult.Cancel;
            this.btnVoidShippingLabel.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnVoidShippingLabel.Location = new Point(583, 507);
            this.btnVoidShippingLabel.Name = "btnVoidShippingLabel";
            this.btnVoidShippingLabel.Size = new Size(61, 27);
            this.btnVoidShippingLabel.TabIndex = 10;
            this.btnVoidShippingLabel.TabStop = false;
            this.btnVoidShippingLabel.Text = "&Void";
            this.btnVoidShippingLabel.UseVisualStyleBackColor = false;
            this.btnVoidShippingLabel.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnVoidShippingLabel.Click += new EventHandler(this.btnVoidShippingLabel_Click);
            this.btnVoidShippingLabel.Leave += new EventHandler(this.btnReport_Leave);
            this.btnVoidShippingLabel.Enter += new EventHandler(this.btnReport_Enter);
            this.btnVoidShippingLabel.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // btnSearch
            this.btnSearch.DialogResult = DialogResult.Cancel;
            this.btnSearch.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new Point(344, 507);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 27);
            this.btnSearch.TabIndex = 26367;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new EventHandler(this.btnReport_Leave);
            this.btnSearch.Enter += new EventHandler(this.btnReport_Enter);
            this.btnSearch.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // btnSelectAll
            this.btnSelectAll.Font = new Font("arial", 10F);
            this.btnSelectAll.Location = new Point(422, 507);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(69, 26);
            this.btnSelectAll.TabIndex = 26370;
            this.btnSelectAll.Text = "&Sel All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new EventHandler(this.btnReport_Leave);
            this.btnSelectAll.Enter += new EventHandler(this.btnReport_Enter);
            this.btnSelectAll.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // btnUnselect
            this.btnUnselect.Font = new Font("arial", 10F);
            this.btnUnselect.Location = new Point(494, 507);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new Size(86, 26);
            this.btnUnselect.TabIndex = 26371;
            this.btnUnselect.Text = "&Unsel All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnUnselect.Click += new EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Leave += new EventHandler(this.btnReport_Leave);
            this.btnUnselect.Enter += new EventHandler(this.btnReport_Enter);
            this.btnUnselect.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // btnPaymentLink
            this.btnPaymentLink.DialogResult = DialogResult.Cancel;
            this.btnPaymentLink.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPaymentLink.Location = new Point(647, 507);
            this.btnPaymentLink.Name = "btnPaymentLink";
            this.btnPaymentLink.Size = new Size(122, 27);
            this.btnPaymentLink.TabIndex = 26368;
            this.btnPaymentLink.TabStop = false;
            this.btnPaymentLink.Text = "&PBT Payment";
            this.btnPaymentLink.UseVisualStyleBackColor = false;
            this.btnPaymentLink.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnPaymentLink.Click += new EventHandler(this.btnPaymentLink_Click);
            this.btnPaymentLink.Leave += new EventHandler(this.btnReport_Leave);
            this.btnPaymentLink.Enter += new EventHandler(this.btnReport_Enter);
            this.btnPaymentLink.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // tabShip
            this.tabShip.BorderStyle = BorderStyle.FixedSingle;
            this.tabShip.Controls.Add(this.cmbReceiptOption);
            this.tabShip.Controls.Add(this.lblRxS_________);
            this.tabShip.Controls.Add(this.cmbShippingLabelPrint);
            this.tabShip.Controls.Add(this.cmbOption);
            this.tabShip.Controls.Add(this.btnExport);
            this.tabShip.Controls.Add(this.btnPrintShippinglabel);
            this.tabShip.Controls.Add(this.btnPrintLabel);
            this.tabShip.Controls.Add(this.dgvTrackOrderReady);
            this.tabShip.Controls.Add(this.button6);
            this.tabShip.Controls.Add(this.txtReadyToShipOrder);
            this.tabShip.Controls.Add(this.label8);
            this.tabShip.Controls.Add(this.btnTrackOrderID);
            this.tabShip.Location = new Point(4, 22);
            this.tabShip.Name = "tabShip";
            this.tabShip.Size = new Size(1085, 543);
            this.tabShip.TabIndex = 3;
            this.tabShip.Text = "Ready To Ship";
            this.tabShip.UseVisualStyleBackColor = true;
            // lblRxS_________
            this.lblRxS_________.AutoSize = true;
            this.lblRxS_________.Font = new Font("arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRxS_________.ForeColor = Color.MidnightBlue;
            this.lblRxS_________.Location = new Point(995, 516);
            this.lblRxS_________.Name = "lblRxS_________";
            this.lblRxS_________.Size = new Size(32, 16);
            this.lblRxS_________.TabIndex = 767564999;
            this.lblRxS_________.Text = "Rx : ";
            // cmbShippingLabelPrint
            this.cmbShippingLabelPrint.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbShippingLabelPrint.DropDownWidth = 150;
            this.cmbShippingLabelPrint.Font = new Font("arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmbShippingLabelPrint.FormattingEnabled = true;
            this.cmbShippingLabelPrint.Items.AddRange(new object[] { "All", "Pending For Print", "Printed" });
            this.cmbShippingLabelPrint.Location = new Point(365, 512);
            this.cmbShippingLabelPrint.Name = "cmbShippingLabelPrint";
            this.cmbShippingLabelPrint.Size = new Size(125, 21);
            this.cmbShippingLabelPrint.TabIndex = 767564998;
            this.cmbShippingLabelPrint.SelectedIndexChanged += new EventHandler(this.cmbShippingLabelPrint_SelectedIndexChanged);
            this.cmbShippingLabelPrint.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbShippingLabelPrint.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // cmbOption
            this.cmbOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbOption.DropDownWidth = 150;
            this.cmbOption.Font = new Font("arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmbOption.FormattingEnabled = true;
            this.cmbOption.Items.AddRange(new object[] { "Choose Option", "Select All Rx#", "Un-Select All Rx#" });
            this.cmbOption.Location = new Point(238, 512);
            this.cmbOption.Name = "cmbOption";
            this.cmbOption.Size = new Size(124, 21);
            this.cmbOption.TabIndex = 767564997;
            this.cmbOption.SelectedIndexChanged += new EventHandler(this.cmbOption_SelectedIndexChanged);
            this.cmbOption.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbOption.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // btnExport
            this.btnExport.Font = new Font("arial", 10F);
            this.btnExport.Location = new Point(913, 509);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(71, 27);
            this.btnExport.TabIndex = 767564995;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new EventHandler(this.btnReport_Leave);
            this.btnExport.Enter += new EventHandler(this.btnReport_Enter);
            this.btnExport.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // btnPrintShippinglabel
            this.btnPrintShippinglabel.DialogResult = DialogResult.Cancel;
            this.btnPrintShippinglabel.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintShippinglabel.Location = new Point(783, 509);
            this.btnPrintShippinglabel.Name = "btnPrintShippinglabel";
            this.btnPrintShippinglabel.Size = new Size(127, 27);
            this.btnPrintShippinglabel.TabIndex = 564280;
            this.btnPrintShippinglabel.TabStop = false;
            this.btnPrintShippinglabel.Text = "&Print Ship Lbl";
            this.btnPrintShippinglabel.UseVisualStyleBackColor = false;
            this.btnPrintShippinglabel.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnPrintShippinglabel.Click += new EventHandler(this.btnPrintShippinglabel_Click);
            this.btnPrintShippinglabel.Leave += new EventHandler(this.btnReport_Leave);
            this.btnPrintShippinglabel.Enter += new EventHandler(this.btnReport_Enter);
            this.btnPrintShippinglabel.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // btnPrintLabel
            this.btnPrintLabel.DialogResult = DialogResult.Cancel;
            this.btnPrintLabel.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintLabel.Location = new Point(694, 509);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new Size(86, 27);
            this.btnPrintLabel.TabIndex = 564279;
            this.btnPrintLabel.TabStop = false;
            this.btnPrintLabel.Text = "&Print Lbl";
            this.btnPrintLabel.UseVisualStyleBackColor = false;
            this.btnPrintLabel.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnPrintLabel.Click += new EventHandler(this.btnPrintLabel_Click);
            this.btnPrintLabel.Leave += new EventHandler(this.btnReport_Leave);
            this.btnPrintLabel.Enter += new EventHandler(this.btnReport_Enter);
            this.btnPrintLabel.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // dgvTrackOrderReady
            this.dgvTrackOrderReady.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrackOrderReady.ColumnHeadersVisible = false;
            this.dgvTrackOrderReady.Location = new Point(1, 1);
            this.dgvTrackOrderReady.Name = "dgvTrackOrderReady";
            this.dgvTrackOrderReady.Size = new Size(1083, 502);
            this.dgvTrackOrderReady.TabIndex = 10;
            this.dgvTrackOrderReady.TabStop = false;
            this.dgvTrackOrderReady.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvTrackOrderReady_CellDoubleClick);
            this.dgvTrackOrderReady.CellClick += new DataGridViewCellEventHandler(this.dgvTrackOrderReadyReady_CellClick);
            // button6
            this.button6.DialogResult = DialogResult.Cancel;
            this.button6.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button6.Location = new Point(158, 509);
            this.button6.Name = "button6";
            this.button6.Size = new Size(77, 27);
            this.button6.TabIndex = 26375;
            this.button6.TabStop = false;
            this.button6.Text = "&Search";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.button6.Click += new EventHandler(this.button6_Click);
            this.button6.Leave += new EventHandler(this.btnReport_Leave);
            this.button6.Enter += new EventHandler(this.btnReport_Enter);
            this.button6.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // txtReadyToShipOrder
            this.txtReadyToShipOrder.BackColor = Color.White;
            this.txtReadyToShipOrder.BorderStyle = BorderStyle.FixedSingle;
            this.txtReadyToShipOrder.CharacterCasing = CharacterCasing.Upper;
            this.txtReadyToShipOrder.ForeColor = SystemColors.ActiveCaptionText;
            this.txtReadyToShipOrder.Location = new Point(61, 512);
            this.txtReadyToShipOrder.Name = "txtReadyToShipOrder";
            this.txtReadyToShipOrder.Size = new Size(94, 20);
            this.txtReadyToShipOrder.TabIndex = 26373;
            this.txtReadyToShipOrder.TabStop = false;
            this.txtReadyToShipOrder.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtReadyToShipOrder.KeyPress += new KeyPressEventHandler(this.txtReadyToShipOrder_KeyPress);
            this.txtReadyToShipOrder.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // label8
            this.label8.AutoSize = true;
            this.label8.Font = new Font("arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.MidnightBlue;
            this.label8.Location = new Point(4, 514);
            this.label8.Name = "label8";
            this.label8.Size = new Size(54, 16);
            this.label8.TabIndex = 26374;
            this.label8.Text = "OrderID";
            // btnTrackOrderID
            this.btnTrackOrderID.DialogResult = DialogResult.Cancel;
            this.btnTrackOrderID.Font = new Font("arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTrackOrderID.Location = new Point(600, 509);
            this.btnTrackOrderID.Name = "btnTrackOrderID";
            this.btnTrackOrderID.Size = new Size(91, 27);
            this.btnTrackOrderID.TabIndex = 8;
            this.btnTrackOrderID.TabStop = false;
            this.btnTrackOrderID.Text = "&Tracking";
            this.btnTrackOrderID.UseVisualStyleBackColor = false;
            this.btnTrackOrderID.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnTrackOrderID.Click += new EventHandler(this.btnTrackOrderID_Click);
            this.btnTrackOrderID.Leave += new EventHandler(this.btnReport_Leave);
            this.btnTrackOrderID.Enter += new EventHandler(this.btnReport_Enter);
            this.btnTrackOrderID.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            // tabPaymentSummary
            this.tabPaymentSummary.BorderStyle = BorderStyle.FixedSingle;
            this.tabPaymentSummary.Controls.Add(this.dgvPaymentSummary);
            this.tabPaymentSummary.Location = new Point(4, 22);
            this.tabPaymentSummary.Name = "tabPaymentSummary";
            this.tabPaymentSummary.Size = new Size(1085, 543);
            this.tabPaymentSummary.TabIndex = 4;
            this.tabPaymentSummary.Text = "Payment Summary";
            this.tabPaymentSummary.UseVisualStyleBackColor = true;
            // dgvPaymentSummary
            this.dgvPaymentSummary.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPaymentSummary.ColumnHeadersVisible = false;
            this.dgvPaymentSummary.Location = new Point(1, 1);
            this.dgvPaymentSummary.Name = "dgvPaymentSummary";
            this.dgvPaymentSummary.Size = new Size(1080, 539);
            this.dgvPaymentSummary.TabIndex = 3;
            this.dgvPaymentSummary.TabStop = false;
            // dgvMedzomerTracking
            this.dgvMedzomerTracking.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMedzomerTracking.ColumnHeadersVisible = false;
            this.dgvMedzomerTracking.Location = new Point(1, 1);
            this.dgvMedzomerTracking.Name = "dgvMedzomerTracking";
            this.dgvMedzomerTracking.Size = new Size(1081, 538);
            this.dgvMedzomerTracking.TabIndex = 10;
            this.dgvMedzomerTracking.TabStop = false;
            // cmbReceiptOption
            this.cmbReceiptOption.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReceiptOption.DropDownWidth = 150;
            this.cmbReceiptOption.Font = new Font("arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmbReceiptOption.FormattingEnabled = true;
            this.cmbReceiptOption.Items.AddRange(new object[] { "Select Option", "Print Receipt", "Email Receipt" });
            this.cmbReceiptOption.Location = new Point(493, 512);
            this.cmbReceiptOption.Name = "cmbReceiptOption";
            this.cmbReceiptOption.Size = new Size(104, 21);
            this.cmbReceiptOption.TabIndex = 767565000;
            this.cmbReceiptOption.SelectedIndexChanged += new EventHandler(this.cmbReceiptOption_SelectedIndexChanged);
            this.cmbReceiptOption.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbReceiptOption.Enter += new EventHandler(this.obj_KeyDown_Enter);
            // ShippingOrderQ
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(1100, 614);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpDetails);
            this.Name = "ShippingOrderQ";
            this.Text = "ShippingOrderQ";
            this.Load += new EventHandler(this.ShippingOrderQ_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabReady.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            this.tabTrack.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrackOrder)).EndInit();
            this.tabShip.ResumeLayout(false);
            this.tabShip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrackOrderReady)).EndInit();
            this.tabPaymentSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaymentSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedzomerTracking)).EndInit();
            this.ResumeLayout(false);
        }

        #region "Values Declarations"

        /// <summary>
        /// Parent ProcessRx, cached on the first edit so later edits can call LoadRxForm on it.
        /// </summary>
        ProcessRx frmRx;
        /// <summary>
        /// Grouped pending table built by dgvformat and bound by dgvSetting; replaced on every
        /// pending reload.
        /// </summary>
        DataTable FinalTable;
        /// <summary>
        /// Pieces of the last RxID list opened for edit, shared by the double-click and Edit Rx
        /// paths.
        /// </summary>
        string[] arrrxid;
        /// <summary>
        /// RefillAction list handed to frmRx.ArrRxIDs; rebuilt on each edit.
        /// </summary>
        RefillAction[] arrRx;
        public Button btnCancel;
        ProgressBar progressBar1;
        private TextBox txtAccNo;
        private Label __label21;
        private CheckBox chkInbound;
        ComboBox cmbState;
        private Label label7;
        private Label label5;
        private LinkLabel linkLabel1;
        private Label label2;
        private GARLADOR.Date DtpToDate;
        public Button btnGenerate;
        private GARLADOR.Date DtpFromDate;
        private Label lblFromDate;
        public Label label1;
        /// <summary>
        /// Log of the last PBT run, built per click and set to null once shown.
        /// </summary>
        DataTable dtLog;
        private Panel grpDetails;
        private Panel panel1;
        private TabControl tabControl1;
        private TabPage tabReady;
        private TabPage tabTrack;
        private Panel panel2;
        private Panel panel3;
        private DataGridView dgvDisplayPrint;
        public Button btnShippingLabel;
        public Button btnAddressValidate;
        public Button btnTrackOrderID;
        private ComboBox cmbDeliveryInformation;
        private Label label3;
        private TextBox txtWeight;
        private Label label4;
        private DataGridView dgvTrackOrder;
        public Button btnVoidShippingLabel;
        private DataGridView dgvSearch;
        private GARLADOR.Controls.SearchCombo txtPName;
        public Button btnEditRx;
        public Button btnSingleShippingLabel;
        public Button btnSearch;
        private Label label17;
        private TextBox txtOrderID;
        public Button btnPaymentLink;
        public Button btnRefreshPaymentStatus;
        private Button btnUnselect;
        private Button btnSelectAll;
        private Button button2;
        private Button button3;
        public Button btnPayment;
        public Button btnStartChat;
        private DataGridView dgvMedz0omer;
        private DataGridView dgvMedzomerTracking;
        private DataGridView dgvTrackOrderReady;
        public Button button6;
        private TextBox txtReadyToShipOrder;
        private Label label8;
        private ComboBox cmbPayment;
        public Button btnPrintLabel;
        public Button btnCCPayment;
        private TabPage tabShip;
        public Button btnPrintShippinglabel;
        private Button btnExport;
        private ComboBox cmbOption;
        private ComboBox cmbShippingLabelPrint;
        private TabPage tabPaymentSummary;
        private DataGridView dgvPaymentSummary;
        private Label lblRxS_________;
        private ComboBox cmbReceiptOption;
        #endregion
    }
}
