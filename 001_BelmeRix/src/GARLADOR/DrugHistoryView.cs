/*
 * Shows the change history of one drug record in a Windows Forms screen. After a rights check, the
 * user picks a drug in the search box, and Generate loads the drug's current row and its history
 * rows into one grid, newest first. Clicking a row toggles its select checkbox. Compare then
 * passes the checked rows' edit ids, record ids, modifiers and modified dates to a popup. Shared
 * ClsGeneral helpers handle grid layout, sorting, button hover styling and focus colours, and
 * errors go to a message box and Errorlog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using GARLADOR.BLL;

namespace GARLADOR
{
    public class DrugHistoryView : Form
    {
        /// <summary>
        /// Scratch array that the focus Enter and Leave handlers overwrite on every call; it holds
        /// no state between events.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        private System.Windows.Forms.Panel grpPrintMARDetails;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.DataGridView DGVPName;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDrug;
        private System.Windows.Forms.Button btnCompare;
        private GARLADOR.Controls.SearchCombo txtDrug;
        string RecordIDHistory = "";
        string PatientID = "";
        /// <summary>
        /// Record id of the most recently clicked data row, set in dgvSearch_CellClick whether that
        /// click checked or unchecked the row.
        /// </summary>
        public string selectedRecordID = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Any right other than FullAccess or ReadOnly shows a message and closes the form.
        /// ReadOnly disables the whole form. Only the full-access branch sets Tag to true and calls
        /// InitializeComponent to build the child controls.
        /// </summary>
        public DrugHistoryView()
        {
            string sAppRight = ClsGeneral.GetUserRights("268");
            if (sAppRight != "FullAccess" && sAppRight != "ReadOnly")
            { Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator"); Close(); }
            else if (sAppRight == "ReadOnly")
            { this.Enabled = false; }
            else
            { this.Tag = true; InitializeComponent(); }
        }
      
        /// <summary>
        /// Widens the inner text box of the search combo and hides DGVPName so the result grid
        /// stays visible. It also hooks txtDrug_KeyPress onto that inner box, so pressing Enter
        /// there moves focus to Generate. InitializeComponent hooks the same handler only on the
        /// outer control.
        /// </summary>
        private void ChgAccPaymentReceiveReport_Load(object sender, EventArgs e)
        {
            try
            {
                txtDrug.TextBox1.Width = 300;
                DGVPName.Visible = false;
                txtDrug.TextBox1.Focus();
                txtDrug.TextBox1.Select();
                txtDrug.TextBox1.KeyPress += new KeyPressEventHandler(txtDrug_KeyPress);
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); Errorlog.WriteError("ChgAccPaymentReceiveReport", "PopulateNursingHome", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        /// <summary>
        /// Lays out dgvSearch for a result set with billing and payment columns (BillingID,
        /// ContactName, AmtCredited and so on). Columns reached without a null check must exist,
        /// because the name indexer returns null for an unknown column and setting Width or Visible
        /// on that null throws. Only the optional columns are checked first.
        /// </summary>
        private void DGvSetting()
        {
            ClsGeneral.DgvSetting(dgvSearch, false, "", "SNo,Select");
            dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
            dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvSearch.ReadOnly = true;
            dgvSearch.Columns["SNo"].Width = 20; dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["BillingID"].Visible = false;
            dgvSearch.Columns["ContactName"].Width = 120;
            dgvSearch.Columns["Address"].Width = 180;
            dgvSearch.Columns["Phone"].Width = 80;
            if (dgvSearch.Columns["btnHistory"] != null) dgvSearch.Columns["btnHistory"].Width = 45;
            dgvSearch.Columns["PatientID"].Visible = false;
            dgvSearch.Columns["Recordid"].Visible = false;
            dgvSearch.Columns["CreatedByID"].Visible = false;
            dgvSearch.Columns["CreatedBy"].Width = 70;
            dgvSearch.Columns["ModifiedBy"].Width = 90;
            dgvSearch.Columns["ModifiedDate"].Width = 90;
            dgvSearch.Columns["Transaction Date"].Width = 115;
            dgvSearch.Columns["Perticular"].HeaderText = "Description"; dgvSearch.Columns["Perticular"].Width = 120;
            dgvSearch.Columns["Remark"].Width = 120;
            dgvSearch.Columns["AmtCredited"].Width = 80;
            dgvSearch.Columns["AmtDebited"].Width = 80;
            if (dgvSearch.Columns["transid"] != null) dgvSearch.Columns["transid"].Visible = false;
            if (dgvSearch.Columns["PayMode"] != null) dgvSearch.Columns["PayMode"].Visible = false;
            if (dgvSearch.Columns["Pay Mode"] != null) dgvSearch.Columns["Pay Mode"].Width = 100;
            if (dgvSearch.Columns["EditType"] != null) dgvSearch.Columns["EditType"].Width = 150;
            if (dgvSearch.Columns["type"] != null)
            {
                dgvSearch.Columns["type"].Visible = false;
            }
        }
        /// <summary>
        /// Looks up the control by the sender's name across all nested containers and restores the
        /// normal background on the first match.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Mirror of obj_KeyDown_Leave: the first control found with the sender's name gets the
        /// current-control background.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);

            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void btnReport_Enter(object sender, System.EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, System.EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look by reapplying its current Enabled state instead of assuming
        /// it is enabled.
        /// </summary>
        private void btnReport_MouseLeave(object sender, System.EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
            }
        }
        /// <summary>
        /// Enter moves focus to Generate, the same behaviour as txtDrug_KeyPress.
        /// </summary>
        private void DtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13) btnGenReport.Focus();
        }

        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSearch.Rows.Count > 0)
            {
                if (e.RowIndex > -1)
                {
                    try
                    {
                    }
                    catch { }
                }
            }
        }

        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { btnGenReport.Focus(); btnGenReport.Select(); }
        }
        private void ShowHistoryPopUp(string RecId)
        {
            try
            {
            }
            catch { }

        }
        /// <summary>
        /// Lays out the grid filled by GetDrugData and must run after it, since every column is
        /// found by name. The query supplies SNo but not select, so select must already be on the
        /// grid by this point or the width assignment throws. The five retail cash price columns
        /// get short headers (RP1, RP30 ... RP120), and ids, Direct_Price and Fed_Mec_Price are
        /// hidden.
        /// </summary>
        private void DgvSetting()
        {
            ClsGeneral.DgvSetting(dgvSearch, true, "RetailCashPrice,RetailCashPrice30,RetailCashPrice60,RetailCashPrice90,RetailCashPrice120", "");
            dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
            dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvSearch.ReadOnly = true;
            dgvSearch.Columns["select"].Width = 20; dgvSearch.Columns["select"].HeaderText = "";
            dgvSearch.Columns["SNo"].Width = 20; dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["DrugEditRecordID"].Visible = false;
            dgvSearch.Columns["recordid"].Visible = false;
            dgvSearch.Columns["Drug_Name"].Width = 180; dgvSearch.Columns["Drug_Name"].HeaderText = "DrugName";
            dgvSearch.Columns["NDC_ProductID"].Width = 120; dgvSearch.Columns["NDC_ProductID"].HeaderText = "NDC";
            dgvSearch.Columns["DrugDosageForm"].Width = 100;
            dgvSearch.Columns["DrugStrength"].Width = 100;
            dgvSearch.Columns["DrugRoute"].Width = 80;
            dgvSearch.Columns["DrugShape"].Width = 80;
            dgvSearch.Columns["DrugColour"].Width = 80;
            dgvSearch.Columns["DrugImprint"].Width = 80;
            dgvSearch.Columns["Pkg_Size"].Width = 80;
            dgvSearch.Columns["Drug_AWP"].Width = 80;
            dgvSearch.Columns["Direct_Price"].Visible = false;
            dgvSearch.Columns["Fed_Mec_Price"].Visible = false;
            dgvSearch.Columns["Acquisition_Cost"].Width = 120; dgvSearch.Columns["Acquisition_Cost"].HeaderText = "AcqCost";
            dgvSearch.Columns["RetailCashPrice"].Width = 60; dgvSearch.Columns["RetailCashPrice"].HeaderText = "RP1";
            dgvSearch.Columns["RetailCashPrice30"].Width = 60; dgvSearch.Columns["RetailCashPrice30"].HeaderText = "RP30";
            dgvSearch.Columns["RetailCashPrice60"].Width = 60; dgvSearch.Columns["RetailCashPrice60"].HeaderText = "RP60";
            dgvSearch.Columns["RetailCashPrice90"].Width = 60; dgvSearch.Columns["RetailCashPrice90"].HeaderText = "RP90";
            dgvSearch.Columns["RetailCashPrice120"].Width = 60; dgvSearch.Columns["RetailCashPrice120"].HeaderText = "RP120";
            dgvSearch.Columns["CreatedBy"].Width = 110;
            dgvSearch.Columns["Created_Date"].Width = 90; dgvSearch.Columns["Created_Date"].HeaderText = "CreatedDate";
            dgvSearch.Columns["Modified_Date"].Width = 90; dgvSearch.Columns["Modified_Date"].HeaderText = "ModifiedDate";
            dgvSearch.Columns["ModifiedBy"].Width = 110;
        }

        /// <summary>
        /// Doubles single quotes so a quote in the id stays inside the SQL string literal. A null
        /// id becomes an empty string.
        /// </summary>
        private void GetDrugData(string Recordid)
        {
            string safeId = (Recordid ?? "").Replace("'", "''");
            // The current RX_Drug row is given DrugEditRecordID 99999999 and merged by UNION with
            // the RX_Drug_History rows. The outer query numbers and orders rows by that id,
            // descending. With history ids 12 and 7, the order is 99999999 (SNo 1), 12 (SNo 2), 7
            // (SNo 3). UNION also drops fully identical rows. The left joins turn creator and
            // modifier ids into user names, which are null when no user matches.
            DataTable dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by DrugEditRecordID desc) as 'SNo',* from " +
            "(select 99999999 as 'DrugEditRecordID',d.recordid,d.Drug_Name,NDC_ProductID,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugImprint,Pkg_Size,Drug_AWP,Direct_Price,Fed_Mec_Price,Acquisition_Cost,RetailCashPrice,RetailCashPrice30,RetailCashPrice60,RetailCashPrice90,RetailCashPrice120,u.Username as 'CreatedBy', d.Created_Date,d.Modified_Date,us.Username as 'ModifiedBy' from dbo.RX_Drug d " +
            "left join rx_user u on d.createdBy = u.recordid " + 
            "left join rx_user us on d.ModifiedBy = us.recordid " +
            "where d.recordid = '" + safeId + "' union " + 
            "select DrugEditRecordID,d.recordid,Drug_Name,NDC_ProductID,DrugDosageForm,DrugStrength,DrugRoute,DrugShape,DrugColour,DrugImprint,Pkg_Size,Drug_AWP,Direct_Price,Fed_Mec_Price,Acquisition_Cost,RetailCashPrice,RetailCashPrice30,RetailCashPrice60,RetailCashPrice90,RetailCashPrice120,u.Username as 'CreatedBy', d.Created_Date,d.Modified_Date,us.Username as 'ModifiedBy' from dbo.RX_Drug_History d " +
            "left join rx_user u on d.createdBy = u.recordid " +
            "left join rx_user us on d.ModifiedBy = us.recordid " +
            "where d.recordid = '" + safeId + "') abc order by DrugEditRecordID desc ");

            // When there are no rows, the grid keeps its previous data source, so the last drug's
            // history stays on screen.
            if (dt.Rows.Count > 0)
            {
                dgvSearch.DataSource = dt;
            }
        }

        /// <summary>
        /// The error shows only when both the Tag and the typed text are empty. Otherwise the Tag,
        /// which InitializeComponent starts as an empty string, is used as the drug record id.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            if (txtDrug.Tag.ToString() == "" && txtDrug.TextBox1.Text == "")
            {
                Validation.v.MsgBox("Invalid Drug..!!"); txtDrug.TextBox1.Focus(); txtDrug.TextBox1.Select();
            }
            else
            {
                string Recordid = txtDrug.Tag.ToString();
                GetDrugData(Recordid);
                // Runs after GetDrugData so the columns it configures exist.
                DgvSetting();
            }
        }

        /// <summary>
        /// Wired to the Compare button. Each value is read by GetCheckedDetail from the rows whose
        /// select cell is checked, and the four values are handed to the popup before it is shown.
        /// </summary>
        private void btnViewDeleted_Click(object sender, EventArgs e)
        {
            DrugChangedHisPopUp QSN = new DrugChangedHisPopUp();
            QSN.selectedrecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "DrugEditRecordID");
            QSN.recid = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "Recordid");
            QSN.ModifiedBy = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "ModifiedBy");
            QSN.ModifiedDate = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "Modified_Date");
            ClsGeneral.FormSetting(QSN);
            ClsGeneral.BackGroundPopup(QSN);
        }

        private void txtDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { btnGenReport.Focus(); btnGenReport.Select(); }
        }

        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header row, which has no checkbox to toggle.
            if (e.RowIndex > -1)
            {
                try
                {
                    // Any cell click in a data row flips the checkbox. Convert.ToBoolean turns a
                    // null cell into false, so the first click checks the row. Column name lookup
                    // ignores case, so "Select" and "Recordid" find the grid's select and recordid
                    // columns.
                    this.dgvSearch.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(this.dgvSearch.Rows[e.RowIndex].Cells["Select"].Value);
                    selectedRecordID = this.dgvSearch.Rows[e.RowIndex].Cells["Recordid"].Value.ToString();

                }
                catch (Exception ex)
                {
                    // The exception is logged before the message box blocks, so the log entry is
                    // written even if the user leaves the dialog open.
                    GARLADOR.BLL.Errorlog.WriteError("SearchRxHistory", "dgvSearchRx_CellDoubleClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    Validation.v.MsgBox(ex.Message);

                }
            }

        }

        /// <summary>
        /// Sorting is delegated to the shared helper, and any exception it throws is swallowed, so
        /// a failed sort leaves the grid as it was.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }

        /// <summary>
        /// Standard designer disposal: the components container is disposed only when disposing
        /// explicitly, before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in two parts. The top strip holds the search combo, Generate, Compare
        /// and Cancel. panel1 holds two overlapping grids: DGVPName, which is the search combo's
        /// SetCtr, and dgvSearch for results. The tab indexes set the order search box, Generate,
        /// Compare, Cancel. CancelButton is set to btnCancel, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPrintMARDetails = new System.Windows.Forms.Panel();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.btnCompare = new System.Windows.Forms.Button();
            this.lblDrug = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpPrintMARDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPrintMARDetails
            // 
            this.grpPrintMARDetails.Controls.Add(this.txtDrug);
            this.grpPrintMARDetails.Controls.Add(this.btnCompare);
            this.grpPrintMARDetails.Controls.Add(this.lblDrug);
            this.grpPrintMARDetails.Controls.Add(this.btnGenReport);
            this.grpPrintMARDetails.Controls.Add(this.btnCancel);
            this.grpPrintMARDetails.Controls.Add(this.lblHeader);
            this.grpPrintMARDetails.Location = new System.Drawing.Point(3, 3);
            this.grpPrintMARDetails.Name = "grpPrintMARDetails";
            this.grpPrintMARDetails.Size = new System.Drawing.Size(1420, 42);
            this.grpPrintMARDetails.TabIndex = 2;
            // 
            // txtDrug
            // 
            this.txtDrug.AllowThreading = 0;
            this.txtDrug.BackColor = System.Drawing.Color.Transparent;
            this.txtDrug.CtrlType = "drug";
            this.txtDrug.DatabaseName = "";
            this.txtDrug.DirectSearch = true;
            this.txtDrug.DisplayMember = "DrugName";
            this.txtDrug.Filter = "";
            this.txtDrug.HidenMember = "Recordid";
            this.txtDrug.LoadProfileData = false;
            this.txtDrug.Location = new System.Drawing.Point(421, 9);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Password = "";
            this.txtDrug.Query = "  ";
            this.txtDrug.QueryName = "";
            this.txtDrug.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrug.ServerName = "";
            this.txtDrug.SetCtr = this.DGVPName;
            this.txtDrug.Size = new System.Drawing.Size(323, 22);
            this.txtDrug.TabIndex = 0;
            this.txtDrug.Tag = "";
            this.txtDrug.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrug.TotalRowAllowed = 10;
            this.txtDrug.UserId = "";
            this.txtDrug.ValueMember = "RecordID";
            this.txtDrug.x = 0;
            this.txtDrug.XMLFieldDisplay = "";
            this.txtDrug.XmlFilePath = "";
            this.txtDrug.y = 0;
            this.txtDrug.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrug_KeyPress);
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(2, 1);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(1416, 225);
            this.DGVPName.TabIndex = 767564915;
            // 
            // btnCompare
            // 
            this.btnCompare.Location = new System.Drawing.Point(859, 5);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(128, 26);
            this.btnCompare.TabIndex = 2;
            this.btnCompare.Text = "Compare";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.btnViewDeleted_Click);
            this.btnCompare.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCompare.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCompare.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCompare.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.BackColor = System.Drawing.Color.Transparent;
            this.lblDrug.Location = new System.Drawing.Point(383, 10);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new System.Drawing.Size(30, 13);
            this.lblDrug.TabIndex = 767564958;
            this.lblDrug.Text = "Drug";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(747, 5);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(104, 26);
            this.btnGenReport.TabIndex = 1;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(995, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(9, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(106, 19);
            this.lblHeader.TabIndex = 767564948;
            this.lblHeader.Text = "Drug History";
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(2, 0);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1416, 715);
            this.dgvSearch.TabIndex = 767564914;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvSearch);
            this.panel1.Controls.Add(this.DGVPName);
            this.panel1.Location = new System.Drawing.Point(3, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1420, 717);
            this.panel1.TabIndex = 767564916;
            // 
            // DrugHistoryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpPrintMARDetails);
            this.Name = "DrugHistoryView";
            this.Text = "DrugHistory";
            this.Load += new System.EventHandler(this.ChgAccPaymentReceiveReport_Load);
            this.grpPrintMARDetails.ResumeLayout(false);
            this.grpPrintMARDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
