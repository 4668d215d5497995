/*
 * Builds a reorder inventory report for a date range, which can be narrowed to chosen drugs, and
 * shows the three tables of one backend result on three tabs: the order queue (dgvOrderQ), sale
 * data (dgvList) and reorder-level data (dgvROL). report is the hub. It checks the dates, calls
 * objDrug.ReOrderInventoryReport with MM/dd/yyyy strings and the DrugIdNDC filter, binds tables 2,
 * 0 and 1 to those grids, and writes each row count into its tab caption. The drug filter comes
 * from the search grid DGVSearch, filled as txtDrug changes; Sel All appends checked record ids to
 * DrugIdNDC, and Unsel All or Reset clear it. Row clicks open pricing or purchase-history popups
 * and then rerun report silently. Printing hides the columns the user did not choose and lists
 * them in AllVisibleColumns so the EndPrint handler can show them again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
  
namespace GARLADOR
{
    public partial class RecorderInventoryReport : Form
    {
        /// <summary>
        /// Business object whose ReOrderInventoryReport supplies the three-table DataSet that
        /// report binds.
        /// </summary>
        BLL.Drug objDrug = new BLL.Drug();
        BLL.Master objMaster = new BLL.Master();
        Control[] Allctrls;
        NumericTextBox objValidateTextBox = new NumericTextBox();
        /// <summary>
        /// Table 0 of the latest report result (sale data); report replaces it on every run and
        /// binds it to dgvList.
        /// </summary>
        DataTable dt = new DataTable();
        DataTable dt1 = new DataTable();
        string strGenDrug = string.Empty;
        string strDName = "", strClass = "", strVendor = "", strLastFillDate = "";
        /// <summary>
        /// Rights string set by CheckUserRights and read again in Load's finally block, where only
        /// "ReadOnly" disables the Print button.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Table 1 of the latest result (reorder-level data); report adds a string OrderQty column
        /// to it before binding it to dgvROL.
        /// </summary>
        DataTable dtROL = new DataTable();
        
        /// <summary>
        /// Table 2 of the latest result (order queue), bound to dgvOrderQ with a Select checkbox
        /// column that Delete reads.
        /// </summary>
        DataTable dtOrderQ = new DataTable();
        /// <summary>
        /// Comma-joined names of the columns PrintReport hid, each followed by a comma, for example
        /// "Class,Generic,". printDocument1_EndPrint runs a Contains test against this string to
        /// decide which dgvList columns to show again.
        /// </summary>
        string AllVisibleColumns = "";
        /// <summary>
        /// Comma-separated rx_drug record ids used as the drug filter. An empty string means no
        /// filter. report passes it to the backend, and GetNDCList places it inside an SQL IN (...)
        /// list, so it must hold only ids and commas.
        /// </summary>
        string DrugIdNDC = "";

        /// <summary>
        /// Checks access before InitializeComponent. When CheckUserRights returns false, Close is
        /// called and the constructor returns before any designer control exists.
        /// </summary>
        public RecorderInventoryReport()
        {
            try
            {
                // Tag holds the bool result of the check, and the cast on the next line depends on
                // that. CheckUserRights has already shown the not-authorized message by the time
                // false comes back.
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Like every handler here, shows the message and logs it with the class and method
                // names plus an application, version and computer string.
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RecorderInventoryReport", "RecorderInventoryReport",
                ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Makes a value fit inside a '...' SQL literal by doubling each single quote. For example,
        /// O'Neil becomes O''Neil, and null becomes "". Every value this form concatenates into SQL
        /// goes through it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Closes the form whatever CheckUserRights returns. The check still runs first, so a user
        /// without rights sees its message before the close.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckUserRights() == false)
                {
                    this.Close();
                    return;
                }
                else 
                this.Close();
                

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RecorderInventoryReport", "btnCancel_Click",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Looks up the rights for code "29" through ClsGeneral.GetUserRights. Any value other than
        /// FullAccess or ReadOnly shows the not-authorized message and returns false. ReadOnly
        /// still returns true but disables the whole form. Any exception is logged and returns
        /// false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // Flag is stored on the form so that Load can later choose the Print button state
                // from the same value.
                Flag = ClsGeneral.GetUserRights("29");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // A disabled form also disables all of its child controls, so a ReadOnly user
                    // can see the form but cannot use any control on it.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RecorderInventoryReport", "CheckUserRights",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        private void obj_KeyDown_Enter(Object sender, EventArgs e)
        {
        }

        private void obj_KeyDown_Leave(Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Startup sequence: hide the search grid, set both dates to today, then run report(false)
        /// so the grids fill without a "No Record found" message. The finally block sets the Print
        /// button from Flag even if an earlier step threw.
        /// </summary>
        private void RecorderInventoryReport_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    showSearchControl(false);
                    // DGVSearch is in the same panel as the tab control and covers it (location
                    // 0,61, size 1420x700). Bringing it to the front lets the search results draw
                    // over the tabs whenever the grid is made visible.
                    DGVSearch.BringToFront();
                    Cursor.Current = Cursors.WaitCursor;
                    // Both dates start at GlobalData's CurrentDate, which gives a one-day range
                    // that passes report's From <= To check.
                    DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate;
                    DtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                    DefaultSettings();
                    btnPrintReport.Focus();
                    btnPrintReport.Select();
                    // These captions have no counts yet; report overwrites them with captions that
                    // include row counts.
                    tabSaleData.TabPages[0].Text = "          OrderQ           ";
                    tabSaleData.TabPages[1].Text = "          Sale Data          ";
                    tabSaleData.TabPages[2].Text = "          ROL Data          ";
                    
                    // Makes the SearchCombo's inner TextBox1 as wide as the combo itself.
                    txtDrugName.TextBox1.Width = txtDrugName.Width;
                    // Hooked at runtime on the combo's inner TextBox1, so pressing Enter in the
                    // drug field moves focus to the View Vendor Pricing button.
                    txtDrugName.TextBox1.KeyPress += new KeyPressEventHandler(txtDrugName_KeyPress);
                    showSearchControl(false);
                    // Silent first load: ShowMsg false means an empty result clears the grids
                    // without a popup.
                    report(false);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "RecorderInventoryReport_Load",
                 ex.Message.ToString(), ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
                }
            

            }
            finally
            {
                // Runs whether or not the body above threw. A ReadOnly user gets a disabled Print
                // button through both the Enabled flag and ClsGeneral.EnabledButton; any other
                // Flag value enables it.
                if (Flag == "ReadOnly")
                {
                    this.btnPrintReport.Enabled = false;
                    ClsGeneral.EnabledButton(new[] { btnPrintReport }, false);

                }
                else
                {
                    this.btnPrintReport.Enabled = true;
                }
                
                // Undoes the wait cursor set earlier in Load, on every exit path.
                Cursor.Current = Cursors.Arrow;
                
            }
        }
        /// <summary>
        /// Only the Enter key ('\r') is handled; every other key passes through to the combo
        /// untouched.
        /// </summary>
        void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnViewVendorPrice.Focus();
                btnViewVendorPrice.Select();
            }
        }
        /// <summary>
        /// Marks every dgvList column except index 0 as read-only, so the first column stays the
        /// only one the user can edit. Only dgvList is touched, including when report calls this
        /// after binding dgvROL.
        /// </summary>
        private void onlyread()
        {
            try
            {
                for (int c = 1; c < dgvList.Columns.Count; c++)
                {
                    dgvList.Columns[c].ReadOnly = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "onlyread",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void DefaultSettings()
        {
            try
            {
              
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "DefaultSettings",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Formats dgvList after report binds table 0. Columns are addressed by name, so table 0
        /// must contain GCN_SEQNO, drugid, SNo, Drug Name, Class, Pkg Size, NDC, QOH, QtyUsed, AWP,
        /// Generic and McKItemNo. A missing name throws, and the outer catch shows it and skips the
        /// remaining steps.
        /// </summary>
        private void gridwidth()
        {
            try
            {
               
                // Shared grid setup comes first; the per-column widths and formats below are
                // applied after it.
                ClsGeneral.DgvSetting(dgvList, false, "AWP,QOH,QtyUsed,AWP,Pkg Size", "SNo");
                
                
                // The grid as a whole is made editable here so that onlyread's per-column flags
                // decide which cells can be changed.
                dgvList.ReadOnly = false;
                
                // GCN_SEQNO and drugid stay in the bound data even while hidden; the right-click
                // and double-click handlers still read them from the row cells.
                dgvList.Columns["GCN_SEQNO"].Visible = false;
                dgvList.Columns["drugid"].Visible = false;
                try
                {
                    dgvList.Columns["SNo"].Width = 30;
                    dgvList.Columns["SNo"].HeaderText = "";
                }
                catch
                {
                    dgvList.Columns["SNo"].Width = 30;
                    dgvList.Columns["SNo"].HeaderText = "";
                }
               
                dgvList.Columns["Drug Name"].Width = 200;
                dgvList.Columns["Class"].Width = 50;
                dgvList.Columns["Pkg Size"].Width = 50;
                dgvList.Columns["NDC"].Width = 70;
                dgvList.Columns["QOH"].Width = 45;
                // "0.00##" always shows two decimals and at most four. For example, 1.5 shows as
                // 1.50 and 0.123456 as 0.1235. It only takes effect when the cell value is
                // numeric.
                dgvList.Columns["QOH"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["QtyUsed"].Width = 45;
                dgvList.Columns["QtyUsed"].DefaultCellStyle.Format = "0.00##";
                
                dgvList.Columns["AWP"].Width = 40;
                dgvList.Columns["Generic"].Width = 60;
                dgvList.Columns["McKItemNo"].Width = 70;

                dgvList.Columns["QOH"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["QtyUsed"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["AWP"].DefaultCellStyle.Format = "0.00##";
                dgvList.Columns["Pkg Size"].DefaultCellStyle.Format = "0.00##";
                // "0.0##" keeps one to three decimals, so a numeric 12 shows as 12.0. A string
                // cell value is displayed unchanged.
                dgvList.Columns["McKItemNo"].DefaultCellStyle.Format = "0.0##";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "gridwidth",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Formats dgvROL and renames four headers: Drug Name to Drug, Pkg Size to Pkg, MinQty to
        /// ThresholdQty and MaxQty to MaxThresholdQty. It is called from the tab-change handler
        /// rather than from report, and its empty catch means a missing column silently stops the
        /// formatting.
        /// </summary>
        private void gridwidthROL()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvROL, false, "QOH,Pkg Size,MinQty,MaxQty,OrderQty,AWP", "SNo,Class");
                dgvROL.Columns["GCN_SEQNO"].Visible = false;
                dgvROL.Columns["drugid"].Visible = false;
                dgvROL.Columns["SNo"].Width = 35;
                dgvROL.Columns["SNo"].HeaderText = "";
                dgvROL.Columns["Drug Name"].Width = 320;
                dgvROL.Columns["Drug Name"].HeaderText = "Drug";
                dgvROL.Columns["Class"].Width = 60;
                dgvROL.Columns["Pkg Size"].Width = 60;
                dgvROL.Columns["Pkg Size"].HeaderText = "Pkg";
                dgvROL.Columns["NDC"].Width = 100;
                dgvROL.Columns["QOH"].Width = 50;
                dgvROL.Columns["MinQty"].Width = 70;
                dgvROL.Columns["MinQty"].HeaderText = "ThresholdQty";
              
                dgvROL.Columns["MaxQty"].Width = 90;
                dgvROL.Columns["MaxQty"].HeaderText = "MaxThresholdQty";
                
               
                dgvROL.Columns["AWP"].Width = 50;
                dgvROL.Columns["Generic"].Width = 60;
                // OrderQty is the string column that report adds, so the numeric format set on it
                // further down has no visible effect.
                dgvROL.Columns["OrderQty"].Width = 60;
                dgvROL.Columns["McKItemNo"].Width = 70;

                dgvROL.Columns["QOH"].DefaultCellStyle.Format = "0.00##";
                dgvROL.Columns["MinQty"].DefaultCellStyle.Format = "0.00##";
                dgvROL.Columns["MaxQty"].DefaultCellStyle.Format = "0.00##";
                dgvROL.Columns["OrderQty"].DefaultCellStyle.Format = "0.00##";

                dgvROL.Columns["AWP"].DefaultCellStyle.Format = "0.00##";
                dgvROL.Columns["McKItemNo"].DefaultCellStyle.Format = "0.0##";
                dgvROL.Columns["Pkg Size"].DefaultCellStyle.Format = "0.00##";              
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Runs the report with messages turned on, so an empty result shows "No Record found."
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                report(true);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "btnGenReport_Click",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void btnSelectAll_Click(Object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sets the cell in column 0 of every dgvList row to false.
        /// </summary>
        private void btnUnSelectAll_Click(Object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    row.Cells[0].Value = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "btnUnSelectAll_Click",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Closes the form when Escape reaches the form's KeyDown event.
        /// </summary>
        private void RecorderInventoryReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "RecorderInventoryReport_KeyDown",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Fetches and binds all three grids. The order is: check the date range, query the
        /// backend, then bind OrderQ, Sale and ROL, each with a caption count. ShowMsg controls
        /// only the "No Record found." popups. Callers pass false when they refresh after a popup
        /// or delete, and true for Generate.
        /// </summary>
        private void report(bool ShowMsg)
        {
            try
            {
                DataSet ds = new DataSet();
                // Equal dates pass this check. A From date after the To date stops here without
                // touching the grids.
                if (DtpFromDate.Value > DtpToDate.Value)
                {
                    Validation.v.MsgBox("From Date should be less than To date.");
                    DtpFromDate.Focus();
                    DtpFromDate.Select();
                    return;
                }
                
                Cursor.Current = Cursors.WaitCursor;
                // With no filter, the backend receives "" as the drug argument; otherwise it
                // receives the comma list of record ids.
                if(DrugIdNDC=="")
                {
                    // The dates are sent as MM/dd/yyyy strings, so any time-of-day part of the
                    // picker values is dropped.
                    ds = objDrug.ReOrderInventoryReport(DtpFromDate.Value.ToString("MM/dd/yyyy"), DtpToDate.Value.ToString("MM/dd/yyyy"),"");
                }
                else
                    ds = objDrug.ReOrderInventoryReport(DtpFromDate.Value.ToString("MM/dd/yyyy"), DtpToDate.Value.ToString("MM/dd/yyyy"), DrugIdNDC);
                
                // A null DataSet clears only dgvROL and dgvList; dgvOrderQ keeps whatever it was
                // bound to.
                if (ds != null)
                {
                    
                    // Table order is fixed: 0 is sale data, 1 is ROL and 2 is OrderQ. A result
                    // with fewer than three tables throws here, and the exception goes to the
                    // catch below.
                    dt = ds.Tables[0];
                    dtROL = ds.Tables[1];
                    dtOrderQ = ds.Tables[2];
                 
                    //Order Q
                    if (dtOrderQ.Rows.Count > 0)
                    {

                        // The caption carries the row count; for example, 12 queued rows give
                        // "OrderQ ( 12 )".
                        tabSaleData.TabPages[0].Text = "          OrderQ ( " + dtOrderQ.Rows.Count + " )           ";
                        dgvOrderQ.Visible = true;
                        dgvOrderQ.DataSource = dtOrderQ;
                        // After this shared setup the code expects a column named Select to exist,
                        // and the lines below size it. btnDelete_Click and the OQ select buttons
                        // depend on that column.
                        ClsGeneral.DgvSetting(dgvOrderQ, true, "AcqCost,AWP,QOH,QtyUsed,AWP,Pkg Size,OrderQty", "SNo");
                        dgvOrderQ.ReadOnly = false;
                        dgvOrderQ.Columns["Select"].Width = 20;
                        dgvOrderQ.Columns["Select"].HeaderText = "";
                        dgvOrderQ.Columns["SNo"].Width = 35;
                        dgvOrderQ.Columns["SNo"].HeaderText = "";
                        dgvOrderQ.Columns["NDC"].Width = 100;
                        dgvOrderQ.Columns["GCN_SEQNO"].Width = 100;
                        dgvOrderQ.Columns["DrugName"].Width = 320;
                        dgvOrderQ.Columns["PkgSize"].Width = 70;
                        dgvOrderQ.Columns["OrderQty"].Width = 70;

                        dgvOrderQ.Columns["AcqCost"].Width = 70;
                        dgvOrderQ.Columns["Supplier"].Width = 120;
                        dgvOrderQ.Columns["CreatedDate"].Width = 100;
                        dgvOrderQ.Columns["CreatedBy"].Width = 120;

                        dgvOrderQ.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                        dgvOrderQ.Columns["PkgSize"].DefaultCellStyle.Format = "0.00##";
                    }
                    else
                    {
                        tabSaleData.TabPages[0].Text = "          OrderQ ( 0 )           ";
                        // With no queue rows the grid is unbound, so its old rows do not stay on
                        // screen.
                        dgvOrderQ.DataSource = null;
                    }
                    //Sale Data
                    if (dt.Rows.Count > 0)
                    {
                       
                        tabSaleData.TabPages[1].Text = "          Sale Data ( " + dt.Rows.Count + " )           ";
                        dgvList.Visible = true;
                        
                        dgvList.DataSource = dt;
                        // Formatting runs before onlyread, so the width and format steps see the
                        // grid while it is still editable.
                        gridwidth();
                        onlyread();
                    }
                    else
                    {
                        tabSaleData.TabPages[1].Text = "          Sale Data ( 0 )           ";
                        dgvList.DataSource = null;
                    }
                    if (dtROL.Rows.Count > 0)
                    {
                       

                        tabSaleData.TabPages[2].Text = "          ROL Data ( " + dtROL.Rows.Count + " )           ";
                        // Adds a string OrderQty column to the fresh table and fills it with the
                        // MinQty text. For example, MinQty 5.5 becomes "5.5". If table 1 already
                        // had an OrderQty column, Add would throw.
                        dtROL.Columns.Add("OrderQty", typeof(string));
                        foreach (DataRow drow in dtROL.Rows)
                        {
                            drow["OrderQty"] = drow["MinQty"].ToString();
                            
                            
                        }
                        // dgvROL gets no formatting here; gridwidthROL applies it when the ROL tab
                        // is selected.
                        dgvROL.Visible = true;
                        dgvROL.DataSource = dtROL;
                        onlyread();

                        
                    }
                    else
                    {
                        tabSaleData.TabPages[2].Text = "          ROL Data ( 0 )           ";
                        dgvROL.DataSource = null;
                    }
                    // Only when all three tables are empty, for example 0 + 0 + 0 rows, are all
                    // grids cleared and, if ShowMsg is set, the message shown.
                    if (dtROL.Rows.Count + dt.Rows.Count + dtOrderQ.Rows.Count > 0)
                    {
                    }
                    else
                    {
                        dgvROL.DataSource = null;
                        dgvList.DataSource = null;
                        dgvOrderQ.DataSource = null;
                        
                        if(ShowMsg)
                        Validation.v.MsgBox("No Record found.");
                    }

                }
                else
                {
                    dgvROL.DataSource = null;
                    dgvList.DataSource = null;
                    if(ShowMsg)
                    Validation.v.MsgBox("No Record found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "report",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on every exit path, including the early return for a bad date range: it
                // resets the cursor and moves focus to Print.
                Cursor.Current = Cursors.Arrow;
                btnPrintReport.Focus();
                btnPrintReport.Select();
            }
        }
       
      

        /// <summary>
        /// The handler that the designer wires to the Cancel button; it closes the form with no
        /// rights check.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "btnCancel_Click_1",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Prints the columns the user chose from dgvPrint. Each visible column whose name is not a
        /// substring of visiblecolumns is hidden and added to AllVisibleColumns.
        /// ClsGeneral.DgvPrinting then prepares printDocument1 with the "Reorder Report Summary"
        /// title, and a new preview dialog is shown.
        /// </summary>
        private void PrintReport(string visiblecolumns,DataGridView dgvPrint)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Reset for each print job, so EndPrint only sees the columns hidden by this call.
                AllVisibleColumns = "";

                foreach (DataGridViewColumn dc in dgvPrint.Columns)
                {
                    if (dgvPrint.Columns[dc.Name].Visible == true)
                    {
                        // This is a substring test on the joined list. For example, with
                        // visiblecolumns "Drug Name,NDC", a column named "Drug" also counts as
                        // chosen and stays visible.
                        if (visiblecolumns.Contains(dc.Name) == false)
                        {
                            dgvPrint.Columns[dc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dc.Name + ",";
                        }
                    }
                }

                ClsGeneral.DgvPrinting(dgvPrint, printDocument1, "Reorder Report Summary", "", "");

                // A fresh preview dialog is built on each call, 850x600 at zoom 1, and bound to
                // the shared printDocument1.
                PrintPreviewDialog PrintPreview = new PrintPreviewDialog();
                PrintPreview.Document = printDocument1;
                PrintPreview.Width = 850;
                PrintPreview.Height = 600;
                PrintPreview.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(PrintPreview);
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "PrintReport",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Prints from dgvROL when the ROL tab is selected and from dgvList for any other tab,
        /// including OrderQ. The popup lets the user pick up to 8 columns. If neither dgvList nor
        /// dgvROL has rows, only a message is shown.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                
                if (dgvList.Rows.Count > 0 || dgvROL.Rows.Count > 0)
                {
                    PrintSelectPopup printSelectPopup1 = new PrintSelectPopup();

                    // Compares the selected tab's Name, not its caption, ignoring case, because
                    // report changes the captions.
                    if (tabSaleData.SelectedTab.Name.ToLower() == "tabROL".ToLower())
                    {
                        printSelectPopup1.originalGRDView = dgvROL;
                    }
                    else
                    {
                        printSelectPopup1.originalGRDView = dgvList;
                    }
                        
                    ClsGeneral.MDIFormSetting(printSelectPopup1);
                    printSelectPopup1.maxcolallowed = 8;
                    printSelectPopup1.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(printSelectPopup1);

                    // An empty column selection from the popup stops here without printing.
                    if (printSelectPopup1.selectedcolumns == "")
                        return;
                    
                    try
                    {
                        if (tabSaleData.SelectedTab.Name.ToLower() == "tabROL".ToLower())
                        {
                            PrintReport(printSelectPopup1.selectedcolumns, dgvROL);
                        }
                        else
                        {
                            PrintReport(printSelectPopup1.selectedcolumns, dgvList);
                        }
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                        BLL.Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click",
                        ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                        GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                        GlobalData.GlobalVariables.ComputerName);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record Not Display..!!");
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.RecorderInventoryReport", "btnPrintReport_Click",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Called once per page. ClsGeneral.MyDataGridViewPrinter draws the next page and returns
        /// true while rows remain; setting HasMorePages makes the print system raise this event
        /// again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("RecorderInventoryReport", "printDocument1_PrintPage",
                 ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                 GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                 GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                 GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
            }
        }
        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
         {

        }

        /// <summary>
        /// Shared by every button: keyboard focus gets the same highlight as the mouse hovering
        /// over the button.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing focus restores the button's look the same way as the mouse leaving it.
        /// </summary>
        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnPrintReport_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            // The sender is cast to Button, so these handlers may only be attached to Button
            // controls.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrintReport_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's own current Enabled value, so a disabled button such as Print
            // for ReadOnly users keeps its disabled look.
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Runs after printing or preview ends. It walks dgvList and shows again each hidden column
        /// whose name appears in AllVisibleColumns, using the same substring matching as
        /// PrintReport.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn dc in dgvList.Columns)
            {
                if (dgvList.Columns[dc.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(dc.Name) == true)
                    {
                        dgvList.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Exports the grid chosen by the same tab rule as Print: dgvROL for the ROL tab and
        /// dgvList otherwise. The success message appears only when ClsGeneral.ExportReport returns
        /// true. An empty grid gets "No Record Found..!!" and nothing is exported.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (tabSaleData.SelectedTab.Name.ToLower() == "tabROL".ToLower())
                {
                    if (dgvROL.Rows.Count > 0)
                    {
                        if (ClsGeneral.ExportReport(dgvROL, "ReorderInventoryManagment", progressBar1))
                        {
                            Validation.v.MsgBox("Report Exported Successfully..!!");
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("No Record Found..!!");
                    }
                }
                else
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        if (ClsGeneral.ExportReport(dgvList, "ReorderInventoryManagment", progressBar1))
                        {
                            Validation.v.MsgBox("Report Exported Successfully..!!");
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox("No Record Found..!!");
                    }
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Reorder Inventory Managment", "btnExport_Click", ex.Message, ex,
               GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
               GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
               GlobalData.GlobalVariables.ApplicationVersion + " -  " +
               GlobalData.GlobalVariables.ComputerName);
                // Unlike most handlers here, this one shows the full exception text, stack
                // included, rather than only the message.
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Hides the search grid first so the result tabs are not covered, then runs the report
        /// with messages turned on.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            showSearchControl(false);
            report(true);
        }
        /// <summary>
        /// Enter moves focus from the From date to the To date. The next handler then moves it to
        /// Generate, giving a keyboard path through the header.
        /// </summary>
        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                DtpToDate.Focus();
            }
        }

        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGetData.Focus();
            }
        }

        /// <summary>
        /// Runs a drug search on every text change and shows the matches in DGVSearch. When the
        /// text becomes empty, the grid is hidden first, but the query still runs with an empty
        /// prefix (Drug_Name like '%'). Any active drug then matches, so the grid is shown again.
        /// </summary>
        private void txtDrug_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtDrug.Text == "")
                {
                    showSearchControl(false);
                }
                // The grid is unbound before the query, so if the query throws, the grid is left
                // empty instead of showing the previous results.
                if (DGVSearch.DataSource != null) DGVSearch.DataSource = null;
                // Prefix match on active drugs only, using the trimmed, quote-escaped text. For
                // example, "amo" becomes Drug_Name like 'amo%'.
                DataTable dtTmp = BLL.DB.GetData("select recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP as AWP,Manufacturer from rx_drug" +
                    " where Active_Drug = '1' and Drug_Name like '" + SqlText(txtDrug.Text.Trim()) + "%'");
                if (dtTmp.Rows.Count > 0)
                {
                    showSearchControl(true);

                    DGVSearch.DataSource = dtTmp;
                    ClsGeneral.DgvSetting(DGVSearch, true, "", "");
                    // The column name lookup ignores case, so "Recordid" finds the column the
                    // query aliases as recordid.
                    DGVSearch.Columns["Recordid"].Visible = false;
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
                BLL.Errorlog.WriteError("ReorderInventoryReports", "txtDrug_TextChanged", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Only toggles visibility; the grid's data and checked rows are kept.
        /// </summary>
        private void showSearchControl(bool isShow)
        {
            DGVSearch.Visible = isShow;

        }

        /// <summary>
        /// Reloads the list from DrugIdNDC on each hover and shows it only when it has items,
        /// giving a view of the drugs currently in the filter.
        /// </summary>
        private void txtDrug_MouseHover(object sender, EventArgs e)
        {
            GetNDCList();
            if (lstDrug.Items.Count > 0)
            {
                lstDrug.Visible = true;
                lstDrug.BringToFront();
                lstDrug.AutoSize = true;
            }
        }
        /// <summary>
        /// Resolves the ids in DrugIdNDC to drug names for lstDrug. DISTINCT collapses repeats; for
        /// example, "12,15,12" yields two rows. When DrugIdNDC is empty, nothing is queried and the
        /// list keeps its current source.
        /// </summary>
        private void GetNDCList()
        {
            try
            {
                if (DrugIdNDC != "")
                {
                    DataTable dt2 = BLL.DB.GetData("select distinct Recordid,drug_name from rx_drug where recordid in (" + DrugIdNDC + ")");

                    lstDrug.DataSource = dt2;
                    lstDrug.DisplayMember = "drug_name";
                    lstDrug.ValueMember = "Recordid";
                    lstDrug.BringToFront();
                }   
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("DrugDispenseReport", "GetListValue", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Checks every search row and appends the checked ids to DrugIdNDC, keeping ids from
        /// earlier searches. Clicking twice on the same results appends them twice: "4,9" becomes
        /// "4,9,4,9". The backend and GetNDCList receive the repeats.
        /// </summary>
        private void btnSelectAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in DGVSearch.Rows)
                {
                    row.Cells["Select"].Value = true;
                }
                // The comma is added only when DrugIdNDC already has content, so the list never
                // starts with a comma.
                if (DrugIdNDC != "")
                    DrugIdNDC = DrugIdNDC + "," + ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");
                else
                    DrugIdNDC = ClsGeneral.GetCheckedDetail(DGVSearch, "Select", "RecordID");

                ChangeRowColor();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("DrugDispenseReport", "btnSelectAll_Click", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Unchecks the visible rows and clears the whole filter, including ids chosen in earlier
        /// searches that are no longer on screen.
        /// </summary>
        private void btnUnselectAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in DGVSearch.Rows)
                {
                    row.Cells["Select"].Value = false;
                }
                DrugIdNDC = "";
                ChangeRowColor();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("DrugDispenseReport", "btnUnselectAll_Click", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Colors checked search rows sky blue and all others with the shared empty color.
        /// Convert.ToBoolean turns a null cell value into false, so rows that were never checked
        /// get the empty color.
        /// </summary>
        private void ChangeRowColor()
        {
            foreach (DataGridViewRow dr in this.DGVSearch.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                {
                    dr.DefaultCellStyle.BackColor = Color.SkyBlue;
                }
                else
                {
                    dr.DefaultCellStyle.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
        }

        /// <summary>
        /// Hides the filter list shown by the hover handler.
        /// </summary>
        private void txtDrug_MouseLeave(object sender, EventArgs e)
        {
            lstDrug.Visible = false;
        }

        /// <summary>
        /// Clears the drug filter and the hover list. The search grid's checkboxes and the current
        /// report stay as they are until the next Generate, which then runs unfiltered.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            DrugIdNDC = "";
            lstDrug.DataSource =null;
        }
        
        /// <summary>
        /// Keeps the search grid in front on every tab change. When the ROL tab becomes active and
        /// dgvROL has rows, gridwidthROL formats it; because report rebinds without formatting,
        /// selecting the tab again is what reapplies the ROL widths and headers.
        /// </summary>
        private void tabSaleData_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (tabSaleData.SelectedTab.Name.ToLower() == "tabROL".ToLower())
                {
                    DGVSearch.BringToFront();
                    tabSaleData.SelectedTab = tabROL;
                }
                else
                {
                    DGVSearch.BringToFront();
                }
                if (tabSaleData.SelectedTab == null)
                    return;
                if (tabSaleData.SelectedTab.Name.ToLower() == "tabROL".ToLower())
                {
                    if (dgvROL.Rows.Count > 0 && dgvROL != null)
                    {
                        gridwidthROL();
                    }
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("MonthlyRxAnalysis", "tabDailyRxAnlysis_SelectedIndexChanged", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
            }
        
        }

        /// <summary>
        /// Header clicks hand sorting setup to the shared helper; errors are ignored.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        private void dgvROL_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvROL);
            }
            catch { }
        }

        /// <summary>
        /// Double-click on a queue row opens online pricing. Header and row-header clicks have
        /// index -1 and are skipped. The query searches pharmacy_inventory by GCN_SEQNO when the
        /// row has one, and otherwise by NDC with dashes removed. Afterwards the search grid is
        /// hidden and report reruns silently.
        /// </summary>
        private void dgvOrderQ_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string strndc = dgvOrderQ.Rows[e.RowIndex].Cells["NDC"].Value.ToString().Trim();
                    string gcnSeqNo = dgvOrderQ.Rows[e.RowIndex].Cells["GCN_SEQNO"].Value.ToString().Trim();
                    string sQLSTR = "";

                    // GCN_SEQNO is preferred because it can match more than one NDC. An empty GCN
                    // falls back to an exact NDC match; for example, "1234-5678-90" is searched as
                    // "1234567890".
                    if (gcnSeqNo != "")
                        sQLSTR = "select gcn_seqno,NDC,DrugName,PkgSize,AcqCost,'' PricePerUnit," +
                              " Supplier,convert(varchar,CreatedDate,101) PurchaseDate,'Add' AddToQ from pharmacy_inventory  where gcn_seqno='" + SqlText(gcnSeqNo) + "'" +
                              " order by convert(varchar,CreatedDate,101) desc,DrugName";
                    else
                        sQLSTR = "select gcn_seqno,NDC,DrugName,PkgSize,AcqCost,'' PricePerUnit," +
                              " Supplier,convert(varchar,CreatedDate,101) PurchaseDate,'Add' AddToQ from pharmacy_inventory  where NDC='" + SqlText(strndc.Replace("-", "").Trim()) + "'" +
                              " order by convert(varchar,CreatedDate,101) desc,DrugName";
                    // The SQL text and both credential strings pass through
                    // ClsGeneral.EncodePassword before the web service call, which returns the
                    // rows as a DataTable.
                    DataTable dtPrescriberPayment = new BelmeRix.GARLADORWebRef.GARLADORWebService().GetPharmacyStoredata(ClsGeneral.EncodePassword(sQLSTR),
                                            ClsGeneral.EncodePassword("YOUR_SERVICE_KEY"), ClsGeneral.EncodePassword("YOUR_SERVICE_USER"));
                        // The inner catch ignores popup failures and the outer catch ignores query
                        // failures. Either way the finally block resets the cursor and no message
                        // is shown.
                        try
                        {
                            BelmeRix.PopUp.OnlineDBCostPopup OnlineCostPopup = new BelmeRix.PopUp.OnlineDBCostPopup();
                            OnlineCostPopup.dgvList.DataSource = dtPrescriberPayment;
                            // The popup also receives the row's GCN_SEQNO, which can be empty when
                            // the lookup fell back to NDC.
                            OnlineCostPopup.GCN_SEQNO = gcnSeqNo;
                            ClsGeneral.MDIFormSetting(OnlineCostPopup);
                            ClsGeneral.BackGroundPopup(OnlineCostPopup);
                            showSearchControl(false);
                            report(false);
                        }
                        catch { }
                }
            }
            catch { }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Shows two years of purchase and return history for the row's DrugID from the local
        /// database. Qty is QtyCredited minus QtyDebited; for example, 10 and 3 give 7.00.
        /// UpdateMode is AUTO when WholesalerProductID is non-empty and MANUAL otherwise. The popup
        /// opens only if at least one row comes back.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtPrescriberPayment = new DataTable();
                // The date filter removes times on both sides by converting to style 101 text and
                // back, so the whole calendar day two years back is included. "DrugID" finds the
                // hidden drugid column because name lookup ignores case.
                string sQLSTR = "select ROW_NUMBER() over(order by RX_InventoryUpdate.CreatedDate desc) as 'SNo',"+
                              "  ve.VendorName,InvoiceNo,dr.Pkg_Size PkgSize,cast(convert(money,QtyCredited)-convert(money,QtyDebited) as decimal(10,2)) Qty,acqcost Price,"+
                              " convert(varchar(20),PurchaseDate,101) PurchaseDate, RX_InventoryUpdate.CreatedDate Date," +
                               " case ISNULL(WholesalerProductID,'') when '' then 'MANUAL' ELSE 'AUTO' end as 'UpdateMode'"+
                                 " from RX_InventoryUpdate left outer join RX_Vendor ve on ve.RecordID=RX_InventoryUpdate.VendorID"+
                               " left outer join rx_drug dr on dr.RecordID=RX_InventoryUpdate.DrugID" +
                              " where [type] in ('Purchased','Returned') and RX_InventoryUpdate.DrugID='" +
                              SqlText(dgvList.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim()) + "' and convert(datetime, convert(varchar(20),RX_InventoryUpdate.CreatedDate,101)) >= CONVERT(DATETIME,convert(varchar(20),DATEADD(yy, -2, getdate()),101)) " +
                              "  order by RX_InventoryUpdate.CreatedDate desc";
                dtPrescriberPayment = BLL.DB.GetData(sQLSTR);
                if (dtPrescriberPayment.Rows.Count > 0)
                {
                    BelmeRix.PopUp.InventoryReportDetail InvReportDetail = new BelmeRix.PopUp.InventoryReportDetail();
                    ClsGeneral.MDIFormSetting(InvReportDetail);
                    InvReportDetail.Location = new Point(10, 300);
                    InvReportDetail.dt = dtPrescriberPayment;
                    ClsGeneral.BackGroundPopup(InvReportDetail);
                }
                // This method has no try/finally, so the cursor is reset here only when every step
                // above finished.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same two-year purchase history as the dgvList double-click, taking DrugID from the ROL
        /// row.
        /// </summary>
        private void dgvROL_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtPrescriberPayment = new DataTable();
                  string sQLSTR = "select ROW_NUMBER() over(order by RX_InventoryUpdate.CreatedDate desc) as 'SNo'," +
                              "  ve.VendorName,InvoiceNo,dr.Pkg_Size PkgSize,cast(convert(money,QtyCredited)-convert(money,QtyDebited) as decimal(10,2)) Qty,acqcost Price," +
                              " convert(varchar(20),PurchaseDate,101) PurchaseDate, RX_InventoryUpdate.CreatedDate Date," +
                               " case ISNULL(WholesalerProductID,'') when '' then 'MANUAL' ELSE 'AUTO' end as 'UpdateMode'" +
                                 " from RX_InventoryUpdate left outer join RX_Vendor ve on ve.RecordID=RX_InventoryUpdate.VendorID" +
                               " left outer join rx_drug dr on dr.RecordID=RX_InventoryUpdate.DrugID" +
                              " where [type] in ('Purchased','Returned') and RX_InventoryUpdate.DrugID='" + SqlText(dgvROL.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim()) + "' and convert(datetime, convert(varchar(20),RX_InventoryUpdate.CreatedDate,101)) >= CONVERT(DATETIME,convert(varchar(20),DATEADD(yy, -2, getdate()),101)) " +
                              "  order by RX_InventoryUpdate.CreatedDate desc";
                dtPrescriberPayment = BLL.DB.GetData(sQLSTR);
                if (dtPrescriberPayment.Rows.Count > 0)
                {
                    BelmeRix.PopUp.InventoryReportDetail InvReportDetail = new BelmeRix.PopUp.InventoryReportDetail();
                    ClsGeneral.MDIFormSetting(InvReportDetail);
                    InvReportDetail.Location = new Point(10, 300);
                    InvReportDetail.dt = dtPrescriberPayment;
                    ClsGeneral.BackGroundPopup(InvReportDetail);
                }
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checks the Select cell of every queue row; Delete then acts on all of them.
        /// </summary>
        private void btnSelectAllOQ_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvOrderQ.Rows)
                {
                    row.Cells["Select"].Value = true;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("RecorderInventoryReport", "btnSelectAllOQ_Click", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Deletes from Rx_OrderQ each checked row's NDC, then refreshes silently if any delete
        /// call returned. A failure on one row is swallowed and the loop goes on to the next.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool isvalDeleted = false;
                foreach (DataGridViewRow row in dgvOrderQ.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(row.Cells["Select"].Value) == true)
                        {
                            // Matches the NDC exactly as shown in the grid, trimmed and
                            // quote-escaped, so every Rx_OrderQ row with that NDC is removed, not
                            // just the clicked row.
                            BLL.DB.GetData("delete from Rx_OrderQ where NDC='" + SqlText(row.Cells["NDC"].Value.ToString().Trim()) + "'");
                                isvalDeleted = true;
                        }
                    }
                    catch { }
                }
                if (isvalDeleted == true)
                {
                    showSearchControl(false);
                    report(false);
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("RecorderInventoryReport", "btnDelete_Click", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Clears the Select cell on every queue row.
        /// </summary>
        private void btnUnselectAllOQ_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvOrderQ.Rows)
                {
                    row.Cells["Select"].Value = false;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("RecorderInventoryReport", "btnUnselectAllOQ_Click", ex.Message, ex,
                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Opens online pricing for the drug picked in the SearchCombo. The code treats the combo's
        /// Tag as the rx_drug Recordid and requires both non-empty text and a Tag other than "" or
        /// "0". It then reads that drug's NDC and GCN_SEQNO and runs the same pharmacy_inventory
        /// lookup as the grid handlers.
        /// </summary>
        private void btnViewVendorPrice_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // If Tag were null, ToString would throw here and the empty outer catch would end
                // the click with no message.
                if (txtDrugName.TextBox1.Text.Trim() != "" &&
                  txtDrugName.Tag.ToString().Trim() != "" &&
                  txtDrugName.Tag.ToString().Trim() != "0")
                {
                    DataTable dtDrug = BLL.DB.GetData(
                        "select Drug_Name DrugName,NDC_ProductID NDCID,Manufacturer Manufacturer,Drug_AWP AWPPrice,AWPUpdatedDate,GCN_SEQNO from rx_drug " +
                        " where Recordid='" + SqlText(txtDrugName.Tag.ToString().Trim()) + "'");
                    if (dtDrug.Rows.Count > 0)
                    {
                        // sQLSTR here holds the drug's NDC with dashes removed, for use in the NDC
                        // branch below.
                        string sQLSTR = dtDrug.Rows[0]["NDCID"].ToString().Replace("-", "").Trim();
                        string gcnSeqNo = dtDrug.Rows[0]["GCN_SEQNO"].ToString().Trim();
                        string sQLSTR1 = "";

                        // The same rule as the grid handlers applies: a GCN match when GCN_SEQNO
                        // is present, otherwise an exact dashless NDC.
                        if (gcnSeqNo != "")
                            sQLSTR1 = "select gcn_seqno,NDC,DrugName,PkgSize,AcqCost,'' PricePerUnit," +
                              " Supplier,convert(varchar,CreatedDate,101) PurchaseDate,'Add' AddToQ from pharmacy_inventory  where gcn_seqno='" + SqlText(gcnSeqNo) + "'" +
                              " order by convert(varchar,CreatedDate,101) desc,DrugName";
                        else
                            sQLSTR1 = "select gcn_seqno,NDC,DrugName,PkgSize,AcqCost,'' PricePerUnit," +
                              " Supplier,convert(varchar,CreatedDate,101) PurchaseDate,'Add' AddToQ from pharmacy_inventory  where NDC='" + SqlText(sQLSTR.Replace("-", "").Trim()) + "'" +
                              " order by convert(varchar,CreatedDate,101) desc,DrugName";
                        
                        DataTable dtPrescriberPayment = new BelmeRix.GARLADORWebRef.GARLADORWebService().GetPharmacyStoredata(ClsGeneral.EncodePassword(sQLSTR1),
                                            ClsGeneral.EncodePassword("YOUR_SERVICE_KEY"), ClsGeneral.EncodePassword("YOUR_SERVICE_USER"));

                            try
                            {
                                BelmeRix.PopUp.OnlineDBCostPopup OnlineCostPopup = new BelmeRix.PopUp.OnlineDBCostPopup();
                                OnlineCostPopup.dgvList.DataSource = dtPrescriberPayment;
                                OnlineCostPopup.GCN_SEQNO = gcnSeqNo;
                                ClsGeneral.MDIFormSetting(OnlineCostPopup);
                                ClsGeneral.BackGroundPopup(OnlineCostPopup);
                                showSearchControl(false);
                                // The report is refreshed silently after the popup, as in the row
                                // handlers.
                                report(false);
                            }
                            catch { }
                    }
                    else
                    {
                        Validation.v.MsgBox("Drug is Not Found in DB.");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Drug.");
                }
            }
            catch { }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Right-click on a queue row gives the same pricing popup as the double-click. HitTest
        /// finds the row under the pointer. A right-click off the rows gives RowIndex -1, Rows[-1]
        /// throws, and the empty catch makes the click do nothing.
        /// </summary>
        private void dgvOrderQ_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The button is compared by its enum name in lower case, so only
                // MouseButtons.Right passes.
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hit = dgvOrderQ.HitTest(e.X, e.Y);
                    string strndc = dgvOrderQ.Rows[hit.RowIndex].Cells["NDC"].Value.ToString().Trim();
                    string gcnSeqNo = dgvOrderQ.Rows[hit.RowIndex].Cells["GCN_SEQNO"].Value.ToString().Trim();
                    string sQLSTR = "";

                    if (gcnSeqNo != "")
                        sQLSTR = "select gcn_seqno,NDC,DrugName,PkgSize,AcqCost,'' PricePerUnit," +
                              " Supplier,convert(varchar,CreatedDate,101) PurchaseDate,'Add' AddToQ from pharmacy_inventory  where gcn_seqno='" + SqlText(gcnSeqNo) + "'" +
                              " order by convert(varchar,CreatedDate,101) desc,DrugName";
                    else
                        sQLSTR = "select gcn_seqno,NDC,DrugName,PkgSize,AcqCost,'' PricePerUnit," +
                              " Supplier,convert(varchar,CreatedDate,101) PurchaseDate,'Add' AddToQ from pharmacy_inventory  where NDC='" + SqlText(strndc.Replace("-", "").Trim()) + "'" +
                              " order by convert(varchar,CreatedDate,101) desc,DrugName";
                    DataTable dtPrescriberPayment = new BelmeRix.GARLADORWebRef.GARLADORWebService().GetPharmacyStoredata(ClsGeneral.EncodePassword(sQLSTR),
                                            ClsGeneral.EncodePassword("YOUR_SERVICE_KEY"), ClsGeneral.EncodePassword("YOUR_SERVICE_USER"));
                        try
                        {
                            BelmeRix.PopUp.OnlineDBCostPopup OnlineCostPopup = new BelmeRix.PopUp.OnlineDBCostPopup();
                            OnlineCostPopup.dgvList.DataSource = dtPrescriberPayment;
                            OnlineCostPopup.GCN_SEQNO = gcnSeqNo;
                            ClsGeneral.MDIFormSetting(OnlineCostPopup);
                            ClsGeneral.BackGroundPopup(OnlineCostPopup);
                            showSearchControl(false);
                            report(false);
                        }
                        catch { }
                }
            }
            catch { }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Right-click on a sale row opens the same online pricing popup, using that row's NDC and
        /// GCN_SEQNO; the hidden GCN_SEQNO column is still readable from the cells.
        /// </summary>
        private void dgvList_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hit = dgvList.HitTest(e.X, e.Y);
                    string strndc = dgvList.Rows[hit.RowIndex].Cells["NDC"].Value.ToString().Trim();
                    string gcnSeqNo = dgvList.Rows[hit.RowIndex].Cells["GCN_SEQNO"].Value.ToString().Trim();
                    string sQLSTR = "";

                    if (gcnSeqNo != "")
                        sQLSTR = "select gcn_seqno,NDC,DrugName,PkgSize,AcqCost,'' PricePerUnit," +
                              " Supplier,convert(varchar,CreatedDate,101) PurchaseDate,'Add' AddToQ from pharmacy_inventory  where gcn_seqno='" + SqlText(gcnSeqNo) + "'" +
                              " order by convert(varchar,CreatedDate,101) desc,DrugName";
                    else
                        sQLSTR = "select gcn_seqno,NDC,DrugName,PkgSize,AcqCost,'' PricePerUnit," +
                              " Supplier,convert(varchar,CreatedDate,101) PurchaseDate,'Add' AddToQ from pharmacy_inventory  where NDC='" + SqlText(strndc.Replace("-", "").Trim()) + "'" +
                              " order by convert(varchar,CreatedDate,101) desc,DrugName";
                    DataTable dtPrescriberPayment = new BelmeRix.GARLADORWebRef.GARLADORWebService().GetPharmacyStoredata(ClsGeneral.EncodePassword(sQLSTR),
                                            ClsGeneral.EncodePassword("YOUR_SERVICE_KEY"), ClsGeneral.EncodePassword("YOUR_SERVICE_USER"));
                        try
                        {
                            BelmeRix.PopUp.OnlineDBCostPopup OnlineCostPopup = new BelmeRix.PopUp.OnlineDBCostPopup();
                            OnlineCostPopup.dgvList.DataSource = dtPrescriberPayment;
                            OnlineCostPopup.GCN_SEQNO = gcnSeqNo;
                            ClsGeneral.MDIFormSetting(OnlineCostPopup);
                            ClsGeneral.BackGroundPopup(OnlineCostPopup);
                            showSearchControl(false);
                            report(false);
                        }
                        catch { }
                }
            }
            catch { }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Right-click on a ROL row follows the same path as the queue and sale grids, reading NDC
        /// and GCN_SEQNO from the dgvROL row under the pointer.
        /// </summary>
        private void dgvROL_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hit = dgvROL.HitTest(e.X, e.Y);
                    string strndc = dgvROL.Rows[hit.RowIndex].Cells["NDC"].Value.ToString().Trim();
                    string gcnSeqNo = dgvROL.Rows[hit.RowIndex].Cells["GCN_SEQNO"].Value.ToString().Trim();
                    string sQLSTR="";

                    if (gcnSeqNo != "")
                        sQLSTR = "select gcn_seqno,NDC,DrugName,PkgSize,AcqCost,'' PricePerUnit," +
                              " Supplier,convert(varchar,CreatedDate,101) PurchaseDate,'Add' AddToQ from pharmacy_inventory  where gcn_seqno='" + SqlText(gcnSeqNo) + "'" +
                              " order by convert(varchar,CreatedDate,101) desc,DrugName";
                    else
                    sQLSTR = "select gcn_seqno,NDC,DrugName,PkgSize,AcqCost,'' PricePerUnit," +
                              " Supplier,convert(varchar,CreatedDate,101) PurchaseDate,'Add' AddToQ from pharmacy_inventory  where NDC='" + SqlText(strndc.Replace("-", "").Trim()) + "'" +
                              " order by convert(varchar,CreatedDate,101) desc,DrugName";
                    DataTable dtPrescriberPayment = new BelmeRix.GARLADORWebRef.GARLADORWebService().GetPharmacyStoredata(ClsGeneral.EncodePassword(sQLSTR),
                                            ClsGeneral.EncodePassword("YOUR_SERVICE_KEY"), ClsGeneral.EncodePassword("YOUR_SERVICE_USER"));
                        try
                        {
                            BelmeRix.PopUp.OnlineDBCostPopup OnlineCostPopup = new BelmeRix.PopUp.OnlineDBCostPopup();
                            OnlineCostPopup.dgvList.DataSource = dtPrescriberPayment;
                            OnlineCostPopup.GCN_SEQNO = gcnSeqNo;
                            ClsGeneral.MDIFormSetting(OnlineCostPopup);
                            ClsGeneral.BackGroundPopup(OnlineCostPopup);
                            showSearchControl(false);
                            report(false);
                        }
                        catch { }
                }
            }
            catch { }
            finally { Cursor.Current = Cursors.Arrow; }
        }
    }
}
