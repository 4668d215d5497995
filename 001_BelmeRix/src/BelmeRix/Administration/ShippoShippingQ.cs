/*
 * Lists shipped prescription orders, one row per tracking number, in two queues: pending for
 * payment and ready to ship. It also shows a payment summary grouped by pay mode. Each list is
 * filtered by a shipping-date range, the patient's shipping state, one patient, a payment filter
 * and a label-printed filter. The constructor checks user rights before any controls are built.
 * Load sets the filter defaults and then queries. GetPendingForPaymentData always ends by calling
 * GetReadyToShipData, so both queue tabs refresh together with the same message setting. Every
 * query is built by concatenating the current filter values into SQL text.
 */
using GARLADOR;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;
using System.Net.Mail;
using AdvancedPOS.BLL;

namespace BelmeRix.Administration
{
    public partial class ShippoShippingQ : Form
    {
        /// <summary>
        /// Holds the rights string read in CheckUserRights; once construction has gone ahead it is
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch result of the focus handlers' name lookup, overwritten on every Enter and Leave
        /// event.
        /// </summary>
        System.Windows.Forms.Control[] Allctrls;
        DataTable FinalTable;
        ProcessRx frmRx;
        string[] arrrxid;
        RefillAction[] arrRx;
        DataTable dtLog;
        private System.Windows.Forms.Panel grpDetails;
        public System.Windows.Forms.Button btnGenerate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblFromDate;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel1;
        private GARLADOR.Date DtpToDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabReady;
        private System.Windows.Forms.TabPage tabTrack;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dgvDisplayPrint;
        public System.Windows.Forms.Button btnShippingLabel;
        public System.Windows.Forms.Button btnTrackOrderID;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtWeight;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView dgvTrackOrder;
        public System.Windows.Forms.Button btnVoidShippingLabel;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Label label5;
        private GARLADOR.Controls.SearchCombo txtPName;
        public System.Windows.Forms.Button btnEditRx;
        public System.Windows.Forms.Button btnSingleShippingLabel;
        public System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtOrderID;
        public System.Windows.Forms.Button btnPaymentLink;
        public System.Windows.Forms.Button btnRefreshPaymentStatus;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Button btnPayment;
        public System.Windows.Forms.Button btnStartChat;
        private System.Windows.Forms.DataGridView dgvMedz0omer;
        private System.Windows.Forms.DataGridView dgvMedzomerTracking;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.DataGridView dgvTrackOrderReady;
        public System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox txtReadyToShipOrder;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbPayment;
        private System.Windows.Forms.CheckBox chkInbound;
        public System.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.TextBox txtAccNo;
        private System.Windows.Forms.Label __label21;
        public System.Windows.Forms.Button btnCCPayment;
        private System.Windows.Forms.TabPage tabShip;
        public System.Windows.Forms.Button btnPrintShippinglabel;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbOption;
        private System.Windows.Forms.ComboBox cmbShippingLabelPrint;
        private System.Windows.Forms.TabPage tabPaymentSummary;
        private System.Windows.Forms.DataGridView dgvPaymentSummary;
        private System.Windows.Forms.Label lblRxS_________;
        private System.Windows.Forms.ComboBox cmbReceiptOption;
        public System.Windows.Forms.Button btnCourier;
        public System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkLTCPackaging;
        private System.Windows.Forms.CheckBox chkSinglePackaging;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Rights are checked before InitializeComponent, so a denied user gets Close on a form
        /// whose controls were never created.
        /// </summary>
        public ShippoShippingQ()
        {
            try
            {
                
                // The boxed bool result is kept in Tag and unboxed on the next line; a false
                // result skips InitializeComponent entirely.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
                
            }
            catch (Exception ex)
            {
                // Any exception during the rights check or control setup is shown to the user and
                // logged, and the constructor still returns normally.
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ShippoShippingQ", "ShippoShippingQ", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Reads the rights for right code "450" and accepts only "FullAccess" or "ReadOnly". Any
        /// other value, including an empty one, shows the not-authorized message and returns false.
        /// An exception also returns false, so errors deny access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("450");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                    {
                        // A disabled form makes every child control report itself as disabled,
                        // including those added later by InitializeComponent. A read-only user can
                        // see the queues but cannot act on them.
                        this.Enabled = false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("ShippoShippingQ", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        #region "Mouse Enter Leave "
        /// <summary>
        /// Looks up the focused control by name across all nested containers and colors only the
        /// first match, so controls that share a name would highlight the first one found.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal back color on the first control found with the sender's name,
        /// mirroring the Enter handler.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover styling so tabbing and hovering look
        /// the same.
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
        /// Passes the button's current Enabled state back so a disabled button keeps its disabled
        /// look after the pointer leaves.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
        /// <summary>
        /// Binds the state filter to active "state" rows from RX_Master, shown as "Code -
        /// Description" with Recordid as the value. A "Select All" row with Recordid 0 is inserted
        /// at index 0. Both queue queries treat SelectedIndex 0 as no state filter. Any error is
        /// swallowed, leaving the combo unbound.
        /// </summary>
        private void FillState()
        {
            try
            {
                DataTable FillBy = DB.GetData("select Recordid,Code+' - ' + Description State from RX_Master where [type]='state' and Status=1 order by Description");
                if (FillBy != null)
                {
                    DataRow dr = FillBy.NewRow();
                    dr["Recordid"] = "0";
                    dr["State"] = "Select All";
                    FillBy.Rows.InsertAt(dr, 0);
                    // AcceptChanges marks the inserted "Select All" row as unchanged before
                    // binding, so the table has no pending edits.
                    FillBy.AcceptChanges();
                    cmbState.DataSource = FillBy;
                    cmbState.DisplayMember = "State";
                    cmbState.ValueMember = "Recordid";
                    cmbState.SelectedIndex = 0;
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Binds the nursing-home combo to homes whose Status is neither 2 nor 0 and which have at
        /// least one patient linked through nursingid. The "Select All" row is filled by column
        /// position 0 and 1, so it relies on the first two columns of RX_NursingHome being the id
        /// and the name. SELECT * decides that order.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                DataTable dt = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status] != '2' and [Status] != 0 and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by nursing_homename");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select All";
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DispillMultiDose", "PopulateNursingHome", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }
        /// <summary>
        /// Filter defaults are set before FillState and before the first query, because the queries
        /// read these combo indexes. Payment index 1 means unpaid only, and label-print index 1
        /// means labels not yet printed.
        /// </summary>
        private void ShippingOrderQ_Load(object sender, EventArgs e)
        {
            try
            {
                PopulateNursingHome();
                cmbReceiptOption.SelectedIndex = 0;
                cmbOption.SelectedIndex = 0;
                cmbShippingLabelPrint.SelectedIndex = 1;
                chkInbound.Checked = false;
                cmbPayment.SelectedIndex = 1;
                FillState();
                // Widens the inner text box of the patient search control to the control's own
                // width.
                txtPName.TextBox1.Width = txtPName.Width;

                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txtPName_KeyPress);

                // The default range is the last 30 days. For example, a current date of the 31st
                // gives a from-date of the 1st of that month.
                DtpFromDate.Value = GlobalVariables.CurrentDate.AddDays(-30);
                DtpToDate.Value = GlobalVariables.CurrentDate;

                GetRxData(false);

                // Makes sure a ShippingLabel folder exists under the barcoded Rx path. A failure
                // to create it is ignored, so the form still loads.
                string Reportpath = GlobalVariables.BarcodededRxPath + @"\ShippingLabel";
                try
                {
                    if (!System.IO.Directory.Exists(Reportpath))
                        System.IO.Directory.CreateDirectory(Reportpath);
                }
                catch { }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "ShippingOrderQ_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);               
            }
            finally
            {
                // Runs whether or not loading failed, so the account-number box always gets focus
                // with its text selected.
                txtAccNo.Focus();
                txtAccNo.SelectAll();
            }
        }

        /// <summary>
        /// On Enter (char 13), a numeric patient id in Tag is looked up and the box text is
        /// replaced with that patient's upper-cased name. Both queues are then refreshed without
        /// "no record" messages. Tag must be non-null here, because there is no try block around
        /// it.
        /// </summary>
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (ClsGeneral.IsNumeric(txtPName.Tag.ToString().Trim()))
                {
                    DataTable tbl = DB.GetData("select RecordID,PName from RX_Patient where RecordID='" + txtPName.Tag.ToString().Trim() + "'");
                    if (tbl.Rows.Count > 0)
                    {
                        txtPName.TextBox1.Text = tbl.Rows[0]["PName"].ToString().ToUpper().Trim();
                        txtPName.Tag = tbl.Rows[0]["RecordID"].ToString().ToUpper().Trim();
                    }
                }
                // Runs even when Tag is not numeric, so pressing Enter always re-queries with
                // whatever patient filter is current.
                GetRxData(false);
                GetPendingForPaymentData(false);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Refreshes everything for the chosen dates. GetPendingForPaymentData gets false and
        /// passes it on to GetReadyToShipData, so neither queue shows its "no record" message from
        /// this button. The payment summary is refreshed last.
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
                Errorlog.WriteError("ShippingOrderQ", "GetRxData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);       
            }
        }

        /// <summary>
        /// Totals shipping charges per pay mode for orders that have both a tracking number and a
        /// pay mode. DISTINCT on tracking number, pay mode and amount collapses the per-Rx rows of
        /// rx_process into one row per order before grouping. For example, T1 with two Rx at 12.50
        /// Cash and T2 at 7.50 Cash gives two distinct rows, hence Cash, 20.00, 2 orders.
        /// </summary>
        private void GetPaymentSummaryData()
        {
            try
            {
                // Converting shippingdate to text with style 101 and back drops the time of day,
                // so the range check compares whole days and includes the whole to-date.
                DataTable _dtTransaction = DB.GetData("select PayMode,SUM(convert(money,Amount)) Amount,COUNT(PayMode) NoOfOrder from (select TrackingNumber,PayMode,Amount from ( select distinct TrackingNumber,ShippingPayMode PayMode,ShippingTotal Amount from rx_process where isnull(TrackingNumber,'')!='' and isnull(ShippingPayMode,'')!='' and convert(datetime,convert(varchar(20),shippingdate,101)) between convert(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "'))abc )pqr group by PayMode");
                dgvPaymentSummary.DataSource = _dtTransaction;
                // Column layout is applied only when rows came back. Any error, including a failed
                // query, is swallowed and leaves the grid as it was.
                if (_dtTransaction.Rows.Count > 0)
                {
                    ClsGeneral.DgvSetting(dgvPaymentSummary, false, "Amount,NoOfOrder", "");
                    dgvPaymentSummary.DefaultCellStyle.Font = new Font(dgvPaymentSummary.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                    dgvPaymentSummary.Columns["Amount"].Width = 100;
                    dgvPaymentSummary.Columns["NoOfOrder"].Width = 100;
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Fills the Pending For Payment tab (TabPages[1]) and writes the row count into its
        /// caption. srWhere starts with pt.RecordID!=0 so every later filter can append with "and".
        /// Because the patient join is a left outer join, that condition also drops orders with no
        /// matching patient row.
        /// </summary>
        private void GetPendingForPaymentData(bool ShowMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[1].Text = "Pending For Payment  ( 0 )";
                DataTable dt;
                string srWhere = " where pt.RecordID!=0 ";
                // Index 0 is the inserted "Select All" row. Any higher index filters by its
                // Recordid, which is what pt.ShippingState holds because the query joins rx_master
                // on it.
                if (cmbState.SelectedIndex > 0)
                {
                    srWhere += " and pt.ShippingState='" + cmbState.SelectedValue.ToString().Trim().Replace("'", "''") + "' ";
                }
                // The patient filter applies only when the box has text and Tag holds a non-empty
                // id other than "0", so typed text that was never resolved to a patient is
                // ignored.
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    srWhere += " and pt.Recordid='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "' ";
                }
                // Payment filter: index 1 keeps orders with no pay mode, index 2 keeps orders that
                // have one, and index 0 adds nothing, so both kinds are shown.
                if (cmbPayment.SelectedIndex == 1)
                {
                    srWhere += " and abc.PayMode='' ";
                }
                else if (cmbPayment.SelectedIndex == 2)
                {
                    srWhere += " and abc.PayMode!='' ";
                }
                // The inner query groups rx_process rows by tracking number together with the
                // shipment fields, so RxS counts the prescriptions in each order. If those fields
                // differ between Rx rows of one tracking number, that order appears on more than
                // one row. Call is 'Y' when Rx_ShipCallLog has any row whose OrderID equals the
                // tracking number. SNo numbers rows by patient name, then shipping date.
                dt = DB.GetData("select ROW_NUMBER() over(order by pt.pname,abc.ShippingDate) SNo,pt.RecordID PatientID,pt.PName Patient, ltrim(rtrim(pt.ShippingAddress +' '+pt.ShippingAddress2))+ ', '+ pt.ShippingCity + ' '+ m1.code +' - '+pt.ShippingZip Address,  abc.TrackingNumber,isnull(abc.ShippoProvider,'') ShippoProvider,abc.RxS, ShippingCollectAmount,ShippingCost,ShippingTotal,abc.ShippingDate,abc.ShippingLabel, ltrim(rtrim(upper(u1.LastName + ','+ u1.FirstName))) ShippedBy,case PBTText when 1 then 'Yes' else 'No' end PBTText, PayMode,case Call when '' then 'N' else 'Y' end as Call,'View Label' ViewLabel from ( select rx.TrackingNumber,rx.ShippoProvider,COUNT(rx.RecordID) RxS,rx.PatientID,rx.ShippingLabel,convert(datetime,convert(varchar(20),rx.ShippingDate,101)) ShippingDate, rx.ShippedBy,rx.ShippingCollectAmount,rx.ShippingCost,rx.ShippingTotal,isnull(rx.PBTText,0) PBTText, isnull(rx.ShippingPayMode,'') PayMode,isnull((select top 1 OrderID from Rx_ShipCallLog where OrderID=rx.TrackingNumber),'') Call from rx_process rx where rx.TrackingNumber!=''  and (convert(datetime, convert(varchar(15),rx.ShippingDate,101)) between CONVERT(DATETIME, '" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and CONVERT(DATETIME, '" + DtpToDate.Value.ToString("MM/dd/yyyy") + "')) group by rx.TrackingNumber,rx.ShippoProvider,rx.PatientID,rx.ShippingLabel,convert(datetime,convert(varchar(20),rx.ShippingDate,101)),rx.ShippedBy,rx.ShippingCollectAmount,rx.ShippingCost,rx.ShippingTotal,rx.PBTText,rx.ShippingPayMode )abc left outer join RX_Patient pt on pt.RecordID=abc.PatientID left outer join rx_master m1 on m1.Recordid=pt.ShippingState  left outer join rx_user u1 on u1.RecordID=abc.ShippedBy " + srWhere + "");

                if (dt.Rows.Count > 0)
                {
                    tabControl1.TabPages[1].Text = "Pending For Payment  ( " + dt.Rows.Count + " )";

                    dgvTrackOrder.DataSource = dt;
                    dgvTrackOrderSetting();
                }
                else
                {
                    tabControl1.TabPages[1].Text = "Pending For Payment  ( 0 )";
                    // ShowMsg only controls the "no record" message; the grid is cleared either
                    // way.
                    if (ShowMsg)
                        Validation.v.MsgBox("No Record found for Pending Payment Q.");

                    dgvTrackOrder.DataSource = null;
                }
                // Chained here, so any caller of this method also refreshes Ready To Ship with the
                // same ShowMsg. The catch path skips it, leaving that tab unchanged after an
                // error.
                GetReadyToShipData(ShowMsg);
            }
            catch (Exception ex)
            {
                // The grid is cleared before the error is shown, so a failed query never leaves
                // stale rows on screen.
                dgvTrackOrder.DataSource = null;
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "GetTrackingData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Lays out the pending grid. The query returns no "Select" column, so it must exist after
        /// the DgvSetting call with true. Otherwise the outer catch swallows the error and the rest
        /// of the layout is skipped.
        /// </summary>
        public void dgvTrackOrderSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvTrackOrder, true, "ShippingCollectAmount,ShippingCost,ShippingTotal", "Call,Select,SNo,RxS,PBTText,PayMode,ShippoProvider");
                dgvTrackOrder.DefaultCellStyle.Font = new Font(dgvTrackOrder.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                // ShippingLabel and PatientID stay in the bound row for code that reads them, but
                // are hidden from view.
                dgvTrackOrder.Columns["ShippingLabel"].Visible = false;
                dgvTrackOrder.Columns["PatientID"].Visible = false;

                dgvTrackOrder.Columns["Select"].Width = 20;
                dgvTrackOrder.Columns["Select"].HeaderText = "";
                dgvTrackOrder.Columns["SNo"].Width = 35;
                dgvTrackOrder.Columns["SNo"].HeaderText = "";
                dgvTrackOrder.Columns["Patient"].Width = 100;
                dgvTrackOrder.Columns["Address"].Width = 210;
                dgvTrackOrder.Columns["TrackingNumber"].Width = 120;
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

                dgvTrackOrder.Columns["ViewLabel"].Width = 70;
                dgvTrackOrder.Columns["ViewLabel"].HeaderText = "";
                // Styles cells row by row, each inside its own try so one bad value does not stop
                // the rest. Rows with a pay mode get a bold light-green PayMode cell. Rows with a
                // call-log entry get a bold crimson Call cell. The font family is taken from
                // dgvDisplayPrint.
                foreach (DataGridViewRow dr in dgvTrackOrder.Rows)
                {
                    try
                    {
                        if (dgvTrackOrder.Rows[dr.Index].Cells["PayMode"].Value.ToString().Trim() != "")
                        {
                            dgvTrackOrder.Rows[dr.Index].Cells["PayMode"].Style.BackColor = Color.LightGreen;
                            dgvTrackOrder.Rows[dr.Index].Cells["PayMode"].Style.SelectionBackColor = Color.LightGreen;
                            dgvTrackOrder.Rows[dr.Index].Cells["PayMode"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                        if (dgvTrackOrder.Rows[dr.Index].Cells["Call"].Value.ToString().Trim().ToLower() == "y")
                        {
                            dgvTrackOrder.Rows[dr.Index].Cells["Call"].Style.BackColor = Color.Crimson;
                            dgvTrackOrder.Rows[dr.Index].Cells["Call"].Style.SelectionBackColor = Color.Crimson;
                            dgvTrackOrder.Rows[dr.Index].Cells["Call"].Style.Font = new Font(dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// Fills the Ready To Ship tab (TabPages[2]) with orders that have a tracking number and a
        /// non-empty pay mode, that is, paid orders. Unlike the pending query, it does not require
        /// a matching patient row. srWhere starts empty, so the first filter adds "where" and the
        /// next adds "and". For example, with a state and patient 57 selected, it becomes " where
        /// pt.ShippingState='…'  and pt.Recordid='57' ".
        /// </summary>
        private void GetReadyToShipData(bool ShowMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Clears the label before the query so an old value is not left showing if the
                // query fails.
                lblRxS_________.Text = "";
                tabControl1.TabPages[2].Text = "Ready To Ship  ( 0 )";
                DataTable dt;

                string srWhere = "";
                if (cmbState.SelectedIndex > 0)
                {
                    srWhere += " where pt.ShippingState='" + cmbState.SelectedValue.ToString().Trim().Replace("'", "''") + "' ";
                }
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    srWhere += (srWhere == "" ? " where " : " and ") + "pt.Recordid='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "' ";
                }
                // Label-print filter inside the inner query: index 1 keeps unprinted labels, index
                // 2 keeps printed ones, and index 0 adds nothing. A null ShippingLabelPrinted
                // counts as 0, that is, not printed.
                string _IsPrinted = "";
                if (cmbShippingLabelPrint.SelectedIndex == 1)
                {
                    _IsPrinted = " and isnull(rx.ShippingLabelPrinted,0) = 0 ";
                }
                else if (cmbShippingLabelPrint.SelectedIndex == 2)
                {
                    _IsPrinted = " and isnull(rx.ShippingLabelPrinted,0) = 1 ";
                }

                // Same grouping and day-only date handling as the pending query, plus the
                // patient's EmailID column. There is no Call column, because no call-log lookup is
                // made here.
                dt = DB.GetData("select ROW_NUMBER() over(order by pt.pname,abc.ShippingDate) SNo,pt.RecordID PatientID,pt.PName Patient, ltrim(rtrim(pt.ShippingAddress +' '+pt.ShippingAddress2))+ ', '+ pt.ShippingCity + ' '+ m1.code +' - '+pt.ShippingZip Address,pt.EmailID,abc.TrackingNumber,isnull(abc.ShippoProvider,'') ShippoProvider,abc.RxS, ShippingCollectAmount,ShippingCost,ShippingTotal,abc.ShippingDate,abc.ShippingLabel, ltrim(rtrim(upper(u1.LastName + ','+ u1.FirstName))) ShippedBy,case PBTText when 1 then 'Yes' else 'No' end PBTText, PayMode,'View Label' ViewLabel from ( select rx.TrackingNumber,rx.ShippoProvider,COUNT(rx.RecordID) RxS,rx.PatientID,rx.ShippingLabel,convert(datetime,convert(varchar(20),rx.ShippingDate,101)) ShippingDate, rx.ShippedBy,rx.ShippingCollectAmount,rx.ShippingCost,rx.ShippingTotal,isnull(rx.PBTText,0) PBTText,isnull(rx.ShippingPayMode,'') PayMode from rx_process rx where isnull(rx.ShippingPayMode,'') !='' and rx.TrackingNumber!='' " + _IsPrinted + " and (convert(datetime, convert(varchar(15),rx.ShippingDate,101)) between CONVERT(DATETIME, '" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and CONVERT(DATETIME, '" + DtpToDate.Value.ToString("MM/dd/yyyy") + "')) group by rx.TrackingNumber,rx.ShippoProvider,rx.PatientID,rx.ShippingLabel,convert(datetime,convert(varchar(20),rx.ShippingDate,101)),rx.ShippedBy,rx.ShippingCollectAmount,rx.ShippingCost,rx.ShippingTotal,rx.PBTText,rx.ShippingPayMode )abc left outer join RX_Patient pt on pt.RecordID=abc.PatientID left outer join rx_master m1 on m1.Recordid=pt.ShippingState  left outer join rx_user u1 on u1.RecordID=abc.ShippedBy " + srWhere + "");

                if (dt.Rows.Count > 0)
                {
                    tabControl1.TabPages[2].Text = "Ready To Ship  ( " + dt.Rows.Count + " )";

                    dgvTrackOrderReady.DataSource = dt;
                    dgvReadyToShipSetting();
                }
                else
                {
                    tabControl1.TabPages[2].Text = "Ready To Ship  ( 0 )";
                    // ShowMsg comes from GetPendingForPaymentData's caller, so this message
                    // appears only when that caller passed true.
                    if (ShowMsg)
                        Validation.v.MsgBox("No Record found for Ready To Ship.");

                    dgvTrackOrderReady.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // As in the pending queue, the grid is cleared before the error is shown and
                // logged, and the wait cursor is reset in finally.
                dgvTrackOrderReady.DataSource = null;
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ShippingOrderQ", "GetReadyToShipData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}
