namespace GARLADOR
{
    partial class RecorderInventoryReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lstDrug = new System.Windows.Forms.ListBox();
            this.txtDrug = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGetData = new System.Windows.Forms.Button();
            this.DtpToDate = new Date();
            this.DtpFromDate = new Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabSaleData = new System.Windows.Forms.TabControl();
            this.tabOrderQ = new System.Windows.Forms.TabPage();
            this.lnklblTotalRx = new System.Windows.Forms.LinkLabel();
            this.btnViewVendorPrice = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDrugName = new GARLADOR.Controls.SearchCombo();
            this.dgvItemSearch = new System.Windows.Forms.DataGridView();
            this.btnUnselectAllOQ = new System.Windows.Forms.Button();
            this.btnSelectAllOQ = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgvOrderQ = new System.Windows.Forms.DataGridView();
            this.tabSale = new System.Windows.Forms.TabPage();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.tabROL = new System.Windows.Forms.TabPage();
            this.dgvROL = new System.Windows.Forms.DataGridView();
            this.DGVSearch = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpHeader.SuspendLayout();
            this.tabSaleData.SuspendLayout();
            this.tabOrderQ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderQ)).BeginInit();
            this.tabSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.tabROL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvROL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lnklblTotalRx);
            this.grpHeader.Controls.Add(this.btnReset);
            this.grpHeader.Controls.Add(this.btnUnselectAll);
            this.grpHeader.Controls.Add(this.btnSelectAll);
            this.grpHeader.Controls.Add(this.lstDrug);
            this.grpHeader.Controls.Add(this.txtDrug);
            this.grpHeader.Controls.Add(this.label1);
            this.grpHeader.Controls.Add(this.btnGetData);
            this.grpHeader.Controls.Add(this.DtpToDate);
            this.grpHeader.Controls.Add(this.DtpFromDate);
            this.grpHeader.Controls.Add(this.lblToDate);
            this.grpHeader.Controls.Add(this.lblFromDate);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.btnPrintReport);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.tabSaleData);
            this.grpHeader.Controls.Add(this.DGVSearch);
            this.grpHeader.Location = new System.Drawing.Point(4, 4);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1421, 761);
            this.grpHeader.TabIndex = 96;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(782, 26);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(101, 25);
            this.btnReset.TabIndex = 767564960;
            this.btnReset.Text = "Reset &Drug";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this.btnReset.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnReset.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnReset.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnReset.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(954, 26);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(85, 25);
            this.btnUnselectAll.TabIndex = 767564959;
            this.btnUnselectAll.Text = "&Unsel All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click_1);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(887, 26);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(63, 25);
            this.btnSelectAll.TabIndex = 767564958;
            this.btnSelectAll.Text = "Sel &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click_1);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            // 
            // lstDrug
            // 
            this.lstDrug.BackColor = System.Drawing.Color.Silver;
            this.lstDrug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstDrug.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstDrug.ForeColor = System.Drawing.Color.Black;
            this.lstDrug.FormattingEnabled = true;
            this.lstDrug.HorizontalScrollbar = true;
            this.lstDrug.ItemHeight = 14;
            this.lstDrug.Location = new System.Drawing.Point(285, 52);
            this.lstDrug.Name = "lstDrug";
            this.lstDrug.Size = new System.Drawing.Size(361, 2);
            this.lstDrug.TabIndex = 767564956;
            this.lstDrug.Visible = false;
            // 
            // txtDrug
            // 
            this.txtDrug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrug.Location = new System.Drawing.Point(286, 28);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Size = new System.Drawing.Size(154, 20);
            this.txtDrug.TabIndex = 767564954;
            this.txtDrug.TextChanged += new System.EventHandler(this.txtDrug_TextChanged);
            this.txtDrug.MouseLeave += new System.EventHandler(this.txtDrug_MouseLeave);
            this.txtDrug.MouseHover += new System.EventHandler(this.txtDrug_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(182, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 767564955;
            this.label1.Text = "Drug Name / NDC";
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(698, 26);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(80, 25);
            this.btnGetData.TabIndex = 2;
            this.btnGetData.Text = "&Generate";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            this.btnGetData.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnGetData.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnGetData.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnGetData.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(602, 28);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(90, 20);
            this.DtpToDate.TabIndex = 1;
            this.DtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpToDate_KeyPress);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(479, 28);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(90, 20);
            this.DtpFromDate.TabIndex = 0;
            this.DtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFromDate_KeyPress);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(574, 32);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 767564953;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(444, 32);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 767564952;
            this.lblFromDate.Text = "From";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(211, 7);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(808, 14);
            this.progressBar1.TabIndex = 767564951;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1102, 26);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 25);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(1043, 26);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(55, 25);
            this.btnPrintReport.TabIndex = 3;
            this.btnPrintReport.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintReport, "Print Summary\r\nAlt + P");
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            this.btnPrintReport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrintReport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrintReport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPrintReport.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(180, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Reorder Inventory Report";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1176, 26);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(63, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close \r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            // 
            // tabSaleData
            // 
            this.tabSaleData.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabSaleData.Controls.Add(this.tabOrderQ);
            this.tabSaleData.Controls.Add(this.tabSale);
            this.tabSaleData.Controls.Add(this.tabROL);
            this.tabSaleData.ItemSize = new System.Drawing.Size(200, 30);
            this.tabSaleData.Location = new System.Drawing.Point(1, 61);
            this.tabSaleData.Name = "tabSaleData";
            this.tabSaleData.SelectedIndex = 0;
            this.tabSaleData.Size = new System.Drawing.Size(1419, 700);
            this.tabSaleData.TabIndex = 767564962;
            this.tabSaleData.SelectedIndexChanged += new System.EventHandler(this.tabSaleData_SelectedIndexChanged);
            // 
            // tabOrderQ
            // 
            this.tabOrderQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabOrderQ.Controls.Add(this.btnViewVendorPrice);
            this.tabOrderQ.Controls.Add(this.label2);
            this.tabOrderQ.Controls.Add(this.txtDrugName);
            this.tabOrderQ.Controls.Add(this.dgvItemSearch);
            this.tabOrderQ.Controls.Add(this.btnUnselectAllOQ);
            this.tabOrderQ.Controls.Add(this.btnSelectAllOQ);
            this.tabOrderQ.Controls.Add(this.btnDelete);
            this.tabOrderQ.Controls.Add(this.dgvOrderQ);
            this.tabOrderQ.Location = new System.Drawing.Point(4, 34);
            this.tabOrderQ.Name = "tabOrderQ";
            this.tabOrderQ.Size = new System.Drawing.Size(1411, 662);
            this.tabOrderQ.TabIndex = 2;
            this.tabOrderQ.Text = "          OrderQ          ";
            this.tabOrderQ.UseVisualStyleBackColor = true;
            // 
            // lnklblTotalRx
            // 
            this.lnklblTotalRx.AutoSize = true;
            this.lnklblTotalRx.Location = new System.Drawing.Point(1049, 9);
            this.lnklblTotalRx.Name = "lnklblTotalRx";
            this.lnklblTotalRx.Size = new System.Drawing.Size(208, 13);
            this.lnklblTotalRx.TabIndex = 767564967;
            this.lnklblTotalRx.TabStop = true;
            this.lnklblTotalRx.Text = "Right click on row to view vendor pricing...";
            // 
            // btnViewVendorPrice
            // 
            this.btnViewVendorPrice.Location = new System.Drawing.Point(765, 6);
            this.btnViewVendorPrice.Name = "btnViewVendorPrice";
            this.btnViewVendorPrice.Size = new System.Drawing.Size(192, 25);
            this.btnViewVendorPrice.TabIndex = 767564966;
            this.btnViewVendorPrice.Text = "&View Vendor Pricing";
            this.btnViewVendorPrice.UseVisualStyleBackColor = true;
            this.btnViewVendorPrice.Click += new System.EventHandler(this.btnViewVendorPrice_Click);
            this.btnViewVendorPrice.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnViewVendorPrice.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnViewVendorPrice.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnViewVendorPrice.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(319, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 767564965;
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
            this.txtDrugName.Location = new System.Drawing.Point(386, 9);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Password = "";
            this.txtDrugName.Query = "  ";
            this.txtDrugName.QueryName = "";
            this.txtDrugName.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrugName.ServerName = "";
            this.txtDrugName.SetCtr = this.dgvItemSearch;
            this.txtDrugName.Size = new System.Drawing.Size(373, 22);
            this.txtDrugName.TabIndex = 767564964;
            this.txtDrugName.Tag = "";
            this.txtDrugName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugName.TotalRowAllowed = 10;
            this.txtDrugName.UserId = "";
            this.txtDrugName.ValueMember = "RecordID";
            this.txtDrugName.x = 0;
            this.txtDrugName.XMLFieldDisplay = "";
            this.txtDrugName.XmlFilePath = "";
            this.txtDrugName.y = 0;
            // 
            // dgvItemSearch
            // 
            this.dgvItemSearch.AllowUserToDeleteRows = false;
            this.dgvItemSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemSearch.Location = new System.Drawing.Point(149, 37);
            this.dgvItemSearch.Name = "dgvItemSearch";
            this.dgvItemSearch.Size = new System.Drawing.Size(1017, 172);
            this.dgvItemSearch.TabIndex = 767564963;
            this.dgvItemSearch.Visible = false;
            // 
            // btnUnselectAllOQ
            // 
            this.btnUnselectAllOQ.Location = new System.Drawing.Point(630, 627);
            this.btnUnselectAllOQ.Name = "btnUnselectAllOQ";
            this.btnUnselectAllOQ.Size = new System.Drawing.Size(101, 25);
            this.btnUnselectAllOQ.TabIndex = 767564962;
            this.btnUnselectAllOQ.Text = "&Unselect All";
            this.btnUnselectAllOQ.UseVisualStyleBackColor = true;
            this.btnUnselectAllOQ.Click += new System.EventHandler(this.btnUnselectAllOQ_Click);
            this.btnUnselectAllOQ.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnUnselectAllOQ.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnUnselectAllOQ.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnUnselectAllOQ.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            // 
            // btnSelectAllOQ
            // 
            this.btnSelectAllOQ.Location = new System.Drawing.Point(526, 627);
            this.btnSelectAllOQ.Name = "btnSelectAllOQ";
            this.btnSelectAllOQ.Size = new System.Drawing.Size(81, 25);
            this.btnSelectAllOQ.TabIndex = 767564961;
            this.btnSelectAllOQ.Text = "Select &All";
            this.btnSelectAllOQ.UseVisualStyleBackColor = true;
            this.btnSelectAllOQ.Click += new System.EventHandler(this.btnSelectAllOQ_Click);
            this.btnSelectAllOQ.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSelectAllOQ.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSelectAllOQ.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnSelectAllOQ.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(754, 627);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(85, 25);
            this.btnDelete.TabIndex = 767564960;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnPrintReport_MouseLeave);
            // 
            // dgvOrderQ
            // 
            this.dgvOrderQ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderQ.Location = new System.Drawing.Point(-1, 37);
            this.dgvOrderQ.Name = "dgvOrderQ";
            this.dgvOrderQ.Size = new System.Drawing.Size(1411, 584);
            this.dgvOrderQ.TabIndex = 564260;
            this.dgvOrderQ.TabStop = false;
            this.dgvOrderQ.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrderQ_CellDoubleClick);
            this.dgvOrderQ.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvOrderQ_MouseClick);
            // 
            // tabSale
            // 
            this.tabSale.Controls.Add(this.dgvList);
            this.tabSale.Location = new System.Drawing.Point(4, 34);
            this.tabSale.Name = "tabSale";
            this.tabSale.Padding = new System.Windows.Forms.Padding(3);
            this.tabSale.Size = new System.Drawing.Size(1411, 662);
            this.tabSale.TabIndex = 0;
            this.tabSale.Text = "          Sale Data          ";
            this.tabSale.UseVisualStyleBackColor = true;
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1411, 662);
            this.dgvList.TabIndex = 564259;
            this.dgvList.TabStop = false;
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.dgvList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvList_MouseClick);
            // 
            // tabROL
            // 
            this.tabROL.Controls.Add(this.dgvROL);
            this.tabROL.Location = new System.Drawing.Point(4, 34);
            this.tabROL.Name = "tabROL";
            this.tabROL.Padding = new System.Windows.Forms.Padding(3);
            this.tabROL.Size = new System.Drawing.Size(1411, 662);
            this.tabROL.TabIndex = 1;
            this.tabROL.Text = "          ROL Data          ";
            this.tabROL.UseVisualStyleBackColor = true;
            // 
            // dgvROL
            // 
            this.dgvROL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvROL.Location = new System.Drawing.Point(0, 0);
            this.dgvROL.Name = "dgvROL";
            this.dgvROL.Size = new System.Drawing.Size(1411, 662);
            this.dgvROL.TabIndex = 767564962;
            this.dgvROL.TabStop = false;
            this.dgvROL.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvROL_CellDoubleClick);
            this.dgvROL.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvROL_ColumnHeaderMouseClick);
            this.dgvROL.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvROL_MouseClick);
            // 
            // DGVSearch
            // 
            this.DGVSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVSearch.Location = new System.Drawing.Point(0, 61);
            this.DGVSearch.Name = "DGVSearch";
            this.DGVSearch.Size = new System.Drawing.Size(1420, 700);
            this.DGVSearch.TabIndex = 767564957;
            this.DGVSearch.TabStop = false;
            this.DGVSearch.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // RecorderInventoryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpHeader);
            this.Name = "RecorderInventoryReport";
            this.Text = "RecorderInventoryReport";
            this.Load += new System.EventHandler(this.RecorderInventoryReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RecorderInventoryReport_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.tabSaleData.ResumeLayout(false);
            this.tabOrderQ.ResumeLayout(false);
            this.tabOrderQ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderQ)).EndInit();
            this.tabSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.tabROL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvROL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVSearch)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrintReport;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnGetData;
        private Date DtpToDate;
        private Date DtpFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.ListBox lstDrug;
        private System.Windows.Forms.TextBox txtDrug;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView DGVSearch;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.TabControl tabSaleData;
        private System.Windows.Forms.TabPage tabSale;
        private System.Windows.Forms.TabPage tabROL;
        private System.Windows.Forms.DataGridView dgvROL;
        private System.Windows.Forms.TabPage tabOrderQ;
        private System.Windows.Forms.DataGridView dgvOrderQ;
        private System.Windows.Forms.Button btnUnselectAllOQ;
        private System.Windows.Forms.Button btnSelectAllOQ;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView dgvItemSearch;
        private System.Windows.Forms.Button btnViewVendorPrice;
        private System.Windows.Forms.Label label2;
        private GARLADOR.Controls.SearchCombo txtDrugName;
        private System.Windows.Forms.LinkLabel lnklblTotalRx;
    }
}
