/*
 * Drug price spreadsheets are loaded into the staging table DrugPriceUpdate, shown in a grid, and
 * then applied to rx_drug. Import reads each .xlsx sheet through the ACE OLE DB provider and
 * bulk-copies its rows into staging, and the update step writes AWP and acquisition cost into
 * rx_drug by matching NDCs without dashes. Each staged row is then flagged IsUpdate=1. Two panels
 * share one spot on the form: grp1 holds the import and update actions, and grp2 holds the history
 * search. The DataTable bound to dgvInvoice is the shared state, because Verify & Update works on
 * whatever rows that grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Configuration;
using System.IO;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using System.Threading;
using System.Drawing.Printing;
using System.Data.SqlTypes;
using System.Drawing;
using GARLADOR.Controls;

namespace BelmeRix.Inventory
{
    public class ImportDrugPriceUpdate : Form
    {
        /// <summary>
        /// Shared SELECT column list built by GetDrugPriceListData; btnDisplay_Click declares a
        /// local of the same name that hides this field.
        /// </summary>
        string DrugQuery = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Three outcomes: without FullAccess or ReadOnly rights the form shows a message and
        /// closes; ReadOnly disables the form; FullAccess sets Tag and builds the controls. The
        /// Load handler is attached inside InitializeComponent, so the load logic runs only on the
        /// FullAccess path.
        /// </summary>
        public ImportDrugPriceUpdate()
        {
            String RightsValue = ClsGeneral.GetUserRights("304");
            if (RightsValue != "FullAccess" && RightsValue != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                this.Close();
            }
            else if (RightsValue == "ReadOnly")
            {
                this.Enabled = false;
            }
            else
            {
                Tag = true;
                InitializeComponent();
            }
        }

        /// <summary>
        /// Imports either one chosen file or every .xlsx file in a chosen folder, then refreshes
        /// the grid with pending rows in the current date range.
        /// </summary>
        private void btnInvoiceImport_Click(object sender, EventArgs e)
        {

            try
            {
                string SearchFileType = ".xlsx";
                Cursor = Cursors.WaitCursor;
                if (chkSinglfile.Checked)
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.InitialDirectory = "C:";
                    dlg.Title = "Selected Drug price list File should be in .xlsx format with Item Description,NDC (With Dashes),AWP (Average Wholesale Price),Purchase Price (Package) columns. ";
                    String OpenFileName = "";
                    String FullFileName = "";
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        OpenFileName = dlg.SafeFileName;
                        FullFileName = dlg.FileName;
                    }
                    // A cancelled dialog leaves OpenFileName empty, so the handler restores the
                    // cursor and stops before any import.
                    if (OpenFileName == string.Empty || OpenFileName == "")
                    {
                        Cursor = Cursors.Arrow;
                        return;
                    }
                    this.ReadAndImportExcelDataDrugPrice(FullFileName, OpenFileName);
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    string[] words;

                    string ShortFileName = "";
                    FolderBrowserDialog Fd = new FolderBrowserDialog();
                    Fd.ShowDialog();
                    string FilePath = Fd.SelectedPath;
                    // FolderBrowserDialog returns an empty SelectedPath when cancelled, so nothing
                    // is scanned.
                    if (FilePath == "")
                    {
                        Cursor = Cursors.Arrow;
                        return;
                    }

                    string[] FilePaths = Directory.GetFiles(@FilePath, "*" + SearchFileType);

                    foreach (string Filename in FilePaths)
                    {
                        // Keeps the last path segment as the short name, e.g.
                        // "C:\lists\Prices.xlsx" gives "Prices.xlsx". The import turns this into
                        // the sheet name.
                        words = Filename.Split('\\');
                        ShortFileName = words[words.Length - 1].ToString();
                        // ReadAndImportExcelDataDrugPrice catches its own errors, so one bad file
                        // does not stop the loop over the rest.
                        ReadAndImportExcelDataDrugPrice(Filename, ShortFileName);
                    }
                }
                // Onload is false, so the new rows show only if their createdDate, stamped during
                // import, falls between the two date pickers.
                GetDrugPriceListData(false, 0, false);
                Cursor = Cursors.Arrow;
            }
            catch (Exception Ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(Ex.Message);
            }

        }

        /// <summary>
        /// Fills dgvInvoice from DrugPriceUpdate. If Onload is true, it shows every pending row and
        /// ignores dates. Otherwise it filters by the inclusive date range, plus a pending or
        /// applied condition. IsImport picks applied rows (non-zero) or pending ones (0), but only
        /// while chkIsImport is checked. With the box unchecked, pending rows are always shown.
        /// showMsg decides whether an empty result produces a message.
        /// </summary>
        void GetDrugPriceListData(bool showMsg, int IsImport, bool Onload)
        {
            dgvInvoice.DataSource = null;
            dgvInvoice.ReadOnly = true;
            // SNo is a display counter from row_number. NDC goes through dbo.FormatNDC. Date uses
            // style 101, and a null createdDate shows as today. IsUpdate is cast to bit so the
            // grid shows a checkbox.
            DrugQuery = "select row_number() over(order by RecordID asc) as 'SNo'," +
                      "RecordID,Drug,dbo.FormatNDC(NDC) as 'NDC',AWP,AcqCost,convert(varchar,convert(datetime,isnull(createdDate,getdate())),101) as 'Date',convert(bit,isnull(IsUpdate,0) )as 'IsUpdate' ";
            String Condition = "";
            DataTable GetLotData = new DataTable();
            if (Onload)
            {
                GetLotData = DB.GetData(DrugQuery + " from DrugPriceUpdate where  isnull(IsUpdate,0)=0  order by RecordID asc");
            }
            else
            {
                if (chkIsImport.Checked)
                {
                    // Trace: btnGetData passes 1 after btnHistory has checked the box, so applied
                    // rows show. button6 passes 0 with the box still checked, so pending rows
                    // show.
                    if (IsImport == 0)
                        Condition = " and isnull(IsUpdate,0)=0 ";
                    else
                        Condition = " and isnull(IsUpdate,0)=1 ";
                }
                else
                {
                    Condition = " and isnull(IsUpdate,0)=0 ";
                }
                // Style 112 and the "yyyyMMdd" picker text are both fixed-width digit strings.
                // Comparing them as text therefore orders them the same way as the dates, and both
                // ends of the range are included.
                GetLotData = DB.GetData(DrugQuery + " from DrugPriceUpdate where convert(varchar(50),createddate,112)>='" + DtpFromDate.Value.ToString("yyyyMMdd") + "' and convert(varchar(50),createddate,112)<='" + DtpToDate.Value.ToString("yyyyMMdd") + "' " + Condition + " order by RecordID asc");
            }
            if (GetLotData.Rows.Count > 0)
            {
                dgvInvoice.DataSource = GetLotData;
                dgvWidth();
                btnUpdate.Focus();
                btnUpdate.Select();
            }
            else
            {
                dgvInvoice.DataSource = null;
                // Import and Cancel pass false, so an empty grid stays silent there; only Display
                // All reports "No Record Found."
                if (showMsg)
                    Validation.v.MsgBox("No Record Found.");
            }
        }

        /// <summary>
        /// Bulk-copies every row of the sheet named after the file into dbo.DrugPriceUpdate. The
        /// sheet name must equal the file name without its extension. No column mappings are set,
        /// so SqlBulkCopy matches columns by position, and the sheet's column order must line up
        /// with the table.
        /// </summary>
        public void ReadAndImportExcelDataDrugPrice(String file, String safeFileName)
        {
            try
            {
                string sheetname;
                string TableName;

                string FileConn = @"provider=Microsoft.ACE.OLEDB.12.0;Data Source= " + @file + ";Extended Properties=Excel 8.0;";

                // The order of the Replace calls matters. "Prices.xlsx" becomes "Prices", but
                // removing ".xls" first would leave "Pricesx".
                safeFileName = safeFileName.Replace(".xlsx", "").Replace(".xls", "").Replace(".csv", "");

                sheetname = safeFileName.Replace(".xlsx", "").Replace(".xls", "").Replace(".csv", "");

                TableName = @"dbo.DrugPriceUpdate";

                OleDbConnection objConn = new OleDbConnection(FileConn);

                // The "$" suffix addresses a whole worksheet by name in the ACE/Jet Excel SQL
                // syntax.
                OleDbCommand sqlCommand = new OleDbCommand("SELECT * FROM [" + sheetname + "$]", objConn);

                // Open Excel connection
                objConn.Open();

                // Get a reader over the rows of the sheet.
                OleDbDataReader dr = sqlCommand.ExecuteReader();

                // Copy the data to a table into SQL Server
                SqlBulkCopy bulkInsert = new SqlBulkCopy(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                // The destination connection string comes from the configuration entry "DSN" after
                // passing through ClsGeneral.DecodePassword.
                bulkInsert.DestinationTableName = TableName;

                bulkInsert.WriteToServer(dr);
                bulkInsert.Close();
                dr.Close();
                objConn.Close();
                // Stamps the import time only on pending rows whose createdDate is still null.
                // This gives the new rows a date for the range filters, while rows imported
                // earlier keep their original date.
                DB.GetData("update dbo.DrugPriceUpdate set createdDate = getdate() where isnull(IsUpdate,0)=0  and createdDate is null");
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                MessageBox.Show(Ex.Message);
            }
        }


        /// <summary>
        /// Applies grid styling and fixed widths. Every column name used here must match an alias
        /// in the queries, or the exception is logged and shown. RecordID is hidden in the grid but
        /// stays in the bound DataTable, and btnUpdate_Click reads it from there.
        /// </summary>
        private void dgvWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvInvoice, false, "AWP,AWP,AcqCost", "SNo,Date,IsUpdate");
                dgvInvoice.ColumnHeadersHeight = 30;
                dgvInvoice.Columns["RecordID"].Visible = false;
                dgvInvoice.Columns["SNo"].Width = 40;
                dgvInvoice.Columns["Drug"].Width = 230;
                dgvInvoice.Columns["NDC"].Width = 100;
                dgvInvoice.Columns["AWP"].Width = 100;
                dgvInvoice.Columns["AcqCost"].Width = 100;
                dgvInvoice.Columns["Date"].Width = 90;
                dgvInvoice.Columns["IsUpdate"].Width = 70;
            }
            catch (Exception e)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, e.Message, e, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Sets up the drug search dropdown, selects single-file mode, shows the import panel, and
        /// sets the range to the last month. It then loads all pending rows regardless of date.
        /// </summary>
        private void ImportDrugPriceUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                dgvDrug.Location = new System.Drawing.Point(439, 66);
                dgvDrug.Size = new Size(335, 78);

                dgvDrug.Visible = false;

                // dgvDrug acts as the suggestion list for txtDrugName. It is placed beneath the
                // search box and stays hidden until the control shows it.
                txtDrugName.SetCtr = dgvDrug;
                txtDrugName.TextBox1.Width = txtDrugName.Width;
                // Replaces the designer value "Drug" for this control.
                txtDrugName.CtrlType = "drugpricelist";

                chkSinglfile.Checked = true;

                grp1.Visible = true;
                grp2.Visible = false;

                DtpFromDate.Value = GlobalVariables.CurrentDate.AddMonths(-1);
                DtpToDate.Value = GlobalVariables.CurrentDate;
                GetDrugPriceListData(false, 0, true);
                btnInvoiceImport.Focus();
                btnInvoiceImport.Select();

            }
            catch (Exception Ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Switches to the history panel. Checking chkIsImport makes Display All list applied rows
        /// instead of pending ones.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            try
            {
                grp1.Visible = false;
                grp2.Visible = true;
                chkIsImport.Checked = true;
                dgvInvoice.DataSource = null;
                txtDrugName.Focus();
                txtDrugName.TextBox1.SelectAll();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                MessageBox.Show(Ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Lists applied rows in the date range, or pending ones if the user unchecks Import, and
        /// reports an empty result.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            try
            {
                GetDrugPriceListData(true, 1, false);
                DtpFromDate.Focus();
                DtpFromDate.Select();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Returns to the import panel and reloads pending rows within the current date range.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                grp1.Visible = true;
                grp2.Visible = false;
                dgvInvoice.DataSource = null;
                GetDrugPriceListData(false, 0, false);
                btnInvoiceImport.Focus();
                btnInvoiceImport.Select();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                MessageBox.Show(Ex.Message);
            }
        }

        /// <summary>
        /// Applies every row in the bound grid to rx_drug, then reloads the pending list. Each row
        /// gets its own try/catch. A row that fails, for example because AWP or AcqCost does not
        /// convert to a decimal, is logged and stays pending, and the loop goes on. The success
        /// message is shown either way.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvInvoice.DataSource == null)
                    return;

                Cursor = Cursors.WaitCursor;
                DataTable InvoiceData = (DataTable)dgvInvoice.DataSource;
                foreach (DataRow dr in InvoiceData.Rows)
                {
                    try
                    {
                        DataTable dtChldata = DB.GetData("select count(*) from rx_drug  where replace(NDC_ProductID,'-','') = '" + dr["NDC"].ToString().Replace("-", "").Replace("'", "''") + "' ");
                        // A positive AWP is written to Drug_AWP, Fed_Mec_Price and Direct_Price,
                        // and the row's display Date goes into awpupdateddate. Zero or negative
                        // values leave those columns unchanged.
                        if (Convert.ToDecimal(dr["AWP"].ToString()) > 0)
                        {
                            // NDCs are compared with dashes removed on both sides, so
                            // "12345-6789-01" in the grid matches a stored "12345678901". Every
                            // rx_drug row with that NDC is updated.
                            DB.GetData(" update rx_drug set Drug_AWP = '" + dr["AWP"].ToString() + "', Fed_Mec_Price = '" + dr["AWP"].ToString() + "', Direct_Price = '" + dr["AWP"].ToString() + "', awpupdateddate = '" + dr["Date"].ToString() + "' where replace(NDC_ProductID,'-','') = '" + dr["NDC"].ToString().Replace("-", "").Replace("'", "''") + "' ");
                        }
                        if (Convert.ToDecimal(dr["AcqCost"].ToString()) > 0)
                        {
                            // Acquisition cost follows the same rule: only a positive value
                            // overwrites Acquisition_Cost.
                            DB.GetData(" update rx_drug set Acquisition_Cost = '" + dr["AcqCost"].ToString() + "' where replace(NDC_ProductID,'-','') = '" + dr["NDC"].ToString().Replace("-", "").Replace("'", "''") + "' ");
                        }
                        // The staged row is marked applied even if no rx_drug row matched its NDC,
                        // so it leaves the pending list either way.
                        DB.GetData("update DrugPriceUpdate set isupdate=1 where recordid=" + dr["recordid"].ToString());
                    }
                    catch (Exception Ex)
                    {
                        Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    }
                }

                Cursor = Cursors.Arrow;
                Validation.v.MsgBox("Drug Price Updated Successfully.");
                // Onload true reloads all pending rows regardless of date, which leaves only the
                // rows that failed.
                GetDrugPriceListData(false, 0, true);
            }
            catch (Exception Ex)
            {
                Cursor = Cursors.Arrow;
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Shows both pending and applied staged rows for the selected drug within the date range.
        /// The match uses the value held in txtDrugName.Tag, not the typed text.
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty Tag or a Tag of "0" means no drug was picked from the suggestions, even
                // if text was typed.
                if (txtDrugName.TextBox1.Text == "" || txtDrugName.Tag.ToString().Trim() == "" || txtDrugName.Tag.ToString().Trim() == "0")
                {
                    Validation.v.MsgBox("Invalid Drug Name.");
                    this.txtDrugName.Focus();
                    this.txtDrugName.TextBox1.SelectAll();
                    return;
                }

                Cursor = Cursors.WaitCursor;
                string DrugQuery = "select row_number() over(order by RecordID asc) as 'SNo'," +
                      "RecordID,Drug,dbo.FormatNDC(NDC) as 'NDC',AWP,AcqCost, convert(varchar,convert(datetime,isnull(createdDate,getdate())),101) as 'Date', convert(bit,isnull(IsUpdate,0) )as 'IsUpdate' " +
                      "from DrugPriceUpdate where Drug='" + txtDrugName.Tag.ToString().Trim().Replace("'", "''") + "' and convert(varchar(50),createddate,112)>='" + DtpFromDate.Value.ToString("yyyyMMdd") + "' and convert(varchar(50),createddate,112)<='" + DtpToDate.Value.ToString("yyyyMMdd") + "'";
                DataTable GetLotData = DB.GetData(DrugQuery);

                if (GetLotData.Rows.Count > 0)
                {
                    dgvInvoice.DataSource = GetLotData;
                    dgvWidth();
                    txtDrugName.Focus();
                    txtDrugName.TextBox1.SelectAll();
                }
                else
                {
                    dgvInvoice.DataSource = null;
                    Validation.v.MsgBox("Record Not Found.");
                    this.txtDrugName.Focus();
                    this.txtDrugName.TextBox1.SelectAll();
                    return;

                }

            }
            catch (Exception Ex)
            {
                Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(Ex.Message);
            }
            finally
            {
                // The finally block restores the cursor on every path, including the early return
                // when nothing is found.
                Cursor = Cursors.Arrow;
            }
        }

        #region Button Mouse Events

        /// <summary>
        /// Every button on the form shares these four handlers. Keyboard Enter and Leave reuse the
        /// mouse hover styling, so focus and hover look the same.
        /// </summary>
        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            // Passing the button's current Enabled value restores its normal look without changing
            // whether it can be clicked.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSearch_Enter(object sender, EventArgs e)
        {
            btnSearch_MouseEnter(sender, e);
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }

        #endregion

        /// <summary>
        /// Any exception from the sorting helper is swallowed, so a header click never interrupts
        /// the user.
        /// </summary>
        private void dgvInvoice_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvInvoice);
            }
            catch { }
        }

        #region Component
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// grp1 and grp2 share the same location and size, so the handlers show exactly one of them
        /// at a time. dgvDrug sits over the top of dgvInvoice as the search dropdown. CancelButton
        /// is btnClose, so pressing Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnInvoiceImport = new System.Windows.Forms.Button();
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.grp1 = new System.Windows.Forms.Panel();
            this.____label2 = new System.Windows.Forms.Label();
            this.chkSinglfile = new System.Windows.Forms.CheckBox();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.chkIsImport = new System.Windows.Forms.CheckBox();
            this.btnGetData = new System.Windows.Forms.Button();
            this.grp2 = new System.Windows.Forms.Panel();
            this.txtDrugName = new GARLADOR.Controls.SearchCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dgvDrug = new System.Windows.Forms.DataGridView();

            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.grp1.SuspendLayout();
            this.grp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).BeginInit();
            this.SuspendLayout();
            // 
            // btnInvoiceImport
            // 
            this.btnInvoiceImport.Location = new System.Drawing.Point(408, 37);
            this.btnInvoiceImport.Name = "btnInvoiceImport";
            this.btnInvoiceImport.Size = new System.Drawing.Size(134, 23);
            this.btnInvoiceImport.TabIndex = 5;
            this.btnInvoiceImport.Text = "Import &File";
            this.btnInvoiceImport.UseVisualStyleBackColor = true;
            this.btnInvoiceImport.Click += new System.EventHandler(this.btnInvoiceImport_Click);
            this.btnInvoiceImport.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnInvoiceImport.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnInvoiceImport.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnInvoiceImport.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Location = new System.Drawing.Point(4, 71);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.Size = new System.Drawing.Size(1419, 693);
            this.dgvInvoice.TabIndex = 1;
            this.dgvInvoice.TabStop = false;
            this.dgvInvoice.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInvoice_ColumnHeaderMouseClick);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1016, 37);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(103, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.____label2);
            this.grp1.Controls.Add(this.chkSinglfile);
            this.grp1.Controls.Add(this.btnHistory);
            this.grp1.Controls.Add(this.btnUpdate);
            this.grp1.Controls.Add(this.label1);
            this.grp1.Controls.Add(this.btnInvoiceImport);
            this.grp1.Controls.Add(this.btnClose);
            this.grp1.Location = new System.Drawing.Point(4, 4);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(1419, 65);
            this.grp1.TabIndex = 3;
            // 
            // ____label2
            // 
            this.____label2.BackColor = System.Drawing.Color.Transparent;
            this.____label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____label2.ForeColor = System.Drawing.Color.Blue;
            this.____label2.Location = new System.Drawing.Point(175, 8);
            this.____label2.Name = "____label2";
            this.____label2.Size = new System.Drawing.Size(1239, 26);
            this.____label2.TabIndex = 40;
            this.____label2.Text = "Note : - Drug Price List File should be in .xlsx format with sheet name and file n" +
    "ame same and field in excel Item Description,NDC (With Dashes),AWP (Average Who" +
    "lesale Price),Purchase Price (Package).";
            // 
            // chkSinglfile
            // 
            this.chkSinglfile.AutoSize = true;
            this.chkSinglfile.Location = new System.Drawing.Point(299, 40);
            this.chkSinglfile.Name = "chkSinglfile";
            this.chkSinglfile.Size = new System.Drawing.Size(74, 17);
            this.chkSinglfile.TabIndex = 39;
            this.chkSinglfile.Text = "Single File";
            this.chkSinglfile.UseVisualStyleBackColor = true;
            // 
            // btnHistory
            // 
            this.btnHistory.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnHistory.Location = new System.Drawing.Point(761, 37);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(201, 23);
            this.btnHistory.TabIndex = 38;
            this.btnHistory.Text = "DrugPrice &Update History";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            this.btnHistory.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnHistory.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnHistory.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnHistory.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(596, 37);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(118, 23);
            this.btnUpdate.TabIndex = 8;
            this.btnUpdate.Text = "Verify &&Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.btnUpdate.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnUpdate.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnUpdate.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnUpdate.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "Drug Price Update";
            // 
            // chkIsImport
            // 
            this.chkIsImport.AutoSize = true;
            this.chkIsImport.Location = new System.Drawing.Point(634, 36);
            this.chkIsImport.Name = "chkIsImport";
            this.chkIsImport.Size = new System.Drawing.Size(55, 17);
            this.chkIsImport.TabIndex = 2;
            this.chkIsImport.Text = "Import";
            this.chkIsImport.UseVisualStyleBackColor = true;
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(1229, 31);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(98, 23);
            this.btnGetData.TabIndex = 4;
            this.btnGetData.Text = "Display &All";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            this.btnGetData.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnGetData.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnGetData.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnGetData.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.txtDrugName);
            this.grp2.Controls.Add(this.label6);
            this.grp2.Controls.Add(this.btnDisplay);
            this.grp2.Controls.Add(this.label3);
            this.grp2.Controls.Add(this.chkIsImport);
            this.grp2.Controls.Add(this.btnGetData);
            this.grp2.Controls.Add(this.DtpToDate);
            this.grp2.Controls.Add(this.DtpFromDate);
            this.grp2.Controls.Add(this.lblToDate);
            this.grp2.Controls.Add(this.button6);
            this.grp2.Controls.Add(this.lblFromDate);
            this.grp2.Location = new System.Drawing.Point(4, 4);
            this.grp2.Name = "grp2";
            this.grp2.Size = new System.Drawing.Size(1419, 65);
            this.grp2.TabIndex = 4;
            // 
            // txtDrugName
            // 
            this.txtDrugName.AllowThreading = 0;
            this.txtDrugName.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugName.CtrlType = "Drug";
            this.txtDrugName.DatabaseName = "";
            this.txtDrugName.DirectSearch = true;
            this.txtDrugName.DisplayMember = "Drug";
            this.txtDrugName.Filter = "";
            this.txtDrugName.HidenMember = "";
            this.txtDrugName.LoadProfileData = false;
            this.txtDrugName.Location = new System.Drawing.Point(753, 32);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Password = "";
            this.txtDrugName.Query = "  ";
            this.txtDrugName.QueryName = "";
            this.txtDrugName.SearchingMember = "Drug";
            this.txtDrugName.ServerName = "";
            this.txtDrugName.Size = new System.Drawing.Size(367, 21);
            this.txtDrugName.TabIndex = 767564967;
            this.txtDrugName.Tag = "";
            this.txtDrugName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugName.TotalRowAllowed = 10;
            this.txtDrugName.UserId = "";
            this.txtDrugName.ValueMember = "Drug";
            this.txtDrugName.x = 50;
            this.txtDrugName.XMLFieldDisplay = "";
            this.txtDrugName.XmlFilePath = "";
            this.txtDrugName.y = 40;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(718, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 767564968;
            this.label6.Text = "Drug";
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(1126, 31);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(98, 23);
            this.btnDisplay.TabIndex = 44;
            this.btnDisplay.Text = "Dis&play";
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            this.btnDisplay.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnDisplay.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnDisplay.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnDisplay.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(149, 19);
            this.label3.TabIndex = 43;
            this.label3.Text = "Drug Price Update";
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(528, 32);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(100, 20);
            this.DtpToDate.TabIndex = 1;
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(385, 32);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(91, 20);
            this.DtpFromDate.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(478, 36);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 42;
            this.lblToDate.Text = "To Date";
            // 
            // button6
            // 
            this.button6.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button6.Location = new System.Drawing.Point(1332, 30);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(77, 23);
            this.button6.TabIndex = 9;
            this.button6.Text = "&Cancel";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button6.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button6.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button6.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(324, 36);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 41;
            this.lblFromDate.Text = "From Date";
            // 
            // dgvDrug
            // 
            this.dgvDrug.BackgroundColor = System.Drawing.Color.Gray;
            this.dgvDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrug.DataMember = "PName";
            this.dgvDrug.Location = new System.Drawing.Point(4, 71);
            this.dgvDrug.Name = "dgvDrug";
            this.dgvDrug.Size = new System.Drawing.Size(1419, 78);
            this.dgvDrug.TabIndex = 767564968;
            this.dgvDrug.TabStop = false;
            // 
            // ImportDrugPriceUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvDrug);
            this.Controls.Add(this.dgvInvoice);
            this.Controls.Add(this.grp1);
            this.Controls.Add(this.grp2);
            this.Name = "ImportDrugPriceUpdate";
            this.Text = "WholsellerInvoiceImport";
            this.Load += new System.EventHandler(this.ImportDrugPriceUpdate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            this.grp2.ResumeLayout(false);
            this.grp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls created in InitializeComponent; btnUpdate and btnInvoiceImport live in grp1,
        /// and the date pickers, search box and chkIsImport live in grp2.
        /// </summary>
        private Button btnInvoiceImport;
        DataGridView dgvInvoice;
        private Button btnClose;
        private Panel grp1;
        private Label label1;
        private Button btnUpdate;
        private Button btnGetData;
        private CheckBox chkIsImport;
        private Panel grp2;
        private Button button6;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private Label lblToDate;
        private Label lblFromDate;
        private Button btnHistory;
        private CheckBox chkSinglfile;
        private Label ____label2;
        private Label label3;
        private Button btnDisplay;
        private SearchCombo txtDrugName;
        private Label label6;
        private System.Windows.Forms.DataGridView dgvDrug;

        #endregion

    }
}
