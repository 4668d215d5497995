namespace BelmeRix.RxBilling
{
    partial class InsuranceAudit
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnGenerateReport = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.btnPatientStatement = new System.Windows.Forms.Button();
            this.btnPickupLog = new System.Windows.Forms.Button();
            this.btnVerify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRxLog = new System.Windows.Forms.CheckBox();
            this.chkSignature = new System.Windows.Forms.CheckBox();
            this.btnPrintRxImage = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.ChkScanImage = new System.Windows.Forms.CheckBox();
            this.btnPrintInfo = new System.Windows.Forms.Button();
            this.dtpTo = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGetFrmMoblie = new System.Windows.Forms.Button();
            this.btnSendToMobile = new System.Windows.Forms.Button();
            this.dgvNonPaid = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.cmbDeliveryDeriver = new System.Windows.Forms.ComboBox();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGenerateReport
            // 
            this.btnGenerateReport.Location = new System.Drawing.Point(270, 38);
            this.btnGenerateReport.Name = "btnGenerateReport";
            this.btnGenerateReport.Size = new System.Drawing.Size(137, 27);
            this.btnGenerateReport.TabIndex = 5;
            this.btnGenerateReport.Text = "&Generate History";
            this.toolTip1.SetToolTip(this.btnGenerateReport, "Generate Audit History");
            this.btnGenerateReport.UseVisualStyleBackColor = true;
            this.btnGenerateReport.Click += new System.EventHandler(this.btnGenerateReport_Click);
            this.btnGenerateReport.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerateReport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnGenerateReport_KeyPress);
            this.btnGenerateReport.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerateReport.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnGenerateReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrintLabel);
            this.panel1.Controls.Add(this.btnPatientStatement);
            this.panel1.Controls.Add(this.btnPickupLog);
            this.panel1.Controls.Add(this.btnVerify);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.txtSearch);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.chkRxLog);
            this.panel1.Controls.Add(this.chkSignature);
            this.panel1.Controls.Add(this.btnPrintRxImage);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnUnSelectAll);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.ChkScanImage);
            this.panel1.Controls.Add(this.btnPrintInfo);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenerateReport);
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1421, 70);
            this.panel1.TabIndex = 1;
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(703, 6);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(89, 27);
            this.btnPrintLabel.TabIndex = 767564991;
            this.btnPrintLabel.Text = "Print &Label";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            this.btnPrintLabel.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnPrintLabel.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnPrintLabel.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnPrintLabel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnPatientStatement
            // 
            this.btnPatientStatement.Location = new System.Drawing.Point(1231, 38);
            this.btnPatientStatement.Name = "btnPatientStatement";
            this.btnPatientStatement.Size = new System.Drawing.Size(182, 27);
            this.btnPatientStatement.TabIndex = 767564990;
            this.btnPatientStatement.Text = "&Print Patient Statement";
            this.btnPatientStatement.UseVisualStyleBackColor = true;
            this.btnPatientStatement.Click += new System.EventHandler(this.btnPatientStatement_Click);
            this.btnPatientStatement.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnPatientStatement.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnPatientStatement.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnPatientStatement.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnPickupLog
            // 
            this.btnPickupLog.Location = new System.Drawing.Point(431, 6);
            this.btnPickupLog.Name = "btnPickupLog";
            this.btnPickupLog.Size = new System.Drawing.Size(199, 27);
            this.btnPickupLog.TabIndex = 767564989;
            this.btnPickupLog.Text = "&Rx Pickedup/Delivered Log";
            this.btnPickupLog.UseVisualStyleBackColor = true;
            this.btnPickupLog.Click += new System.EventHandler(this.btnPickupLog_Click);
            this.btnPickupLog.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnPickupLog.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnPickupLog.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnPickupLog.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnVerify
            // 
            this.btnVerify.Location = new System.Drawing.Point(1162, 38);
            this.btnVerify.Name = "btnVerify";
            this.btnVerify.Size = new System.Drawing.Size(63, 27);
            this.btnVerify.TabIndex = 14;
            this.btnVerify.Text = "&Verify";
            this.btnVerify.UseVisualStyleBackColor = true;
            this.btnVerify.Click += new System.EventHandler(this.btnVerify_Click);
            this.btnVerify.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnVerify.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnVerify.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnVerify.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(633, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(67, 27);
            this.btnDelete.TabIndex = 15;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblInfo.ForeColor = System.Drawing.Color.Maroon;
            this.lblInfo.Location = new System.Drawing.Point(873, 5);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(488, 14);
            this.lblInfo.TabIndex = 767564987;
            this.lblInfo.Text = "Double click on rows to open rx details or right click on dispense status to view history";
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(253, 9);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(99, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(355, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(73, 28);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Click to Search Rx#\r\nAlt + S");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(216, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 14);
            this.label2.TabIndex = 767564986;
            this.label2.Text = "Rx #";
            // 
            // chkRxLog
            // 
            this.chkRxLog.AutoSize = true;
            this.chkRxLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRxLog.Location = new System.Drawing.Point(748, 44);
            this.chkRxLog.Name = "chkRxLog";
            this.chkRxLog.Size = new System.Drawing.Size(66, 17);
            this.chkRxLog.TabIndex = 10;
            this.chkRxLog.Text = "Rx Log";
            this.chkRxLog.UseVisualStyleBackColor = true;
            // 
            // chkSignature
            // 
            this.chkSignature.AutoSize = true;
            this.chkSignature.Checked = true;
            this.chkSignature.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSignature.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSignature.Location = new System.Drawing.Point(655, 44);
            this.chkSignature.Name = "chkSignature";
            this.chkSignature.Size = new System.Drawing.Size(80, 17);
            this.chkSignature.TabIndex = 9;
            this.chkSignature.Text = "Signature";
            this.chkSignature.UseVisualStyleBackColor = true;
            this.chkSignature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkSignature_KeyPress);
            // 
            // btnPrintRxImage
            // 
            this.btnPrintRxImage.Location = new System.Drawing.Point(962, 38);
            this.btnPrintRxImage.Name = "btnPrintRxImage";
            this.btnPrintRxImage.Size = new System.Drawing.Size(194, 27);
            this.btnPrintRxImage.TabIndex = 13;
            this.btnPrintRxImage.Text = "&Print Rx Image In One File";
            this.btnPrintRxImage.UseVisualStyleBackColor = true;
            this.btnPrintRxImage.Click += new System.EventHandler(this.btnPrintRxImage_Click);
            this.btnPrintRxImage.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnPrintRxImage.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnPrintRxImage.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnPrintRxImage.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnExport.Location = new System.Drawing.Point(888, 38);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 27);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click_1);
            this.btnExport.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Location = new System.Drawing.Point(483, 38);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(74, 27);
            this.btnUnSelectAll.TabIndex = 7;
            this.btnUnSelectAll.Text = "&Unsel All";
            this.toolTip1.SetToolTip(this.btnUnSelectAll, "Unselect All\r\nAlt + U");
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            this.btnUnSelectAll.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnUnSelectAll.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnUnSelectAll.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnUnSelectAll.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(414, 38);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(64, 27);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "&Sel All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(878, 25);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(535, 6);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // ChkScanImage
            // 
            this.ChkScanImage.AutoSize = true;
            this.ChkScanImage.Checked = true;
            this.ChkScanImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkScanImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkScanImage.Location = new System.Drawing.Point(569, 44);
            this.ChkScanImage.Name = "ChkScanImage";
            this.ChkScanImage.Size = new System.Drawing.Size(75, 17);
            this.ChkScanImage.TabIndex = 8;
            this.ChkScanImage.Text = "RxImage";
            this.ChkScanImage.UseVisualStyleBackColor = true;
            this.ChkScanImage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChkScanImage_KeyPress);
            // 
            // btnPrintInfo
            // 
            this.btnPrintInfo.Location = new System.Drawing.Point(821, 38);
            this.btnPrintInfo.Name = "btnPrintInfo";
            this.btnPrintInfo.Size = new System.Drawing.Size(63, 27);
            this.btnPrintInfo.TabIndex = 11;
            this.btnPrintInfo.Text = "&Print";
            this.btnPrintInfo.UseVisualStyleBackColor = true;
            this.btnPrintInfo.Click += new System.EventHandler(this.btnPrintInfo_Click);
            this.btnPrintInfo.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnPrintInfo.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnPrintInfo.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnPrintInfo.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(172, 43);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(91, 18);
            this.dtpTo.TabIndex = 4;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(146, 45);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(22, 13);
            this.lblTo.TabIndex = 767564963;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(49, 43);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(91, 18);
            this.dtpFrom.TabIndex = 3;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(10, 45);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(34, 13);
            this.lblFrom.TabIndex = 767564962;
            this.lblFrom.Text = "From";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "Insurance Audit Q";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(795, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 27);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnGetFrmMoblie
            // 
            this.btnGetFrmMoblie.Location = new System.Drawing.Point(845, 733);
            this.btnGetFrmMoblie.Name = "btnGetFrmMoblie";
            this.btnGetFrmMoblie.Size = new System.Drawing.Size(206, 25);
            this.btnGetFrmMoblie.TabIndex = 767564991;
            this.btnGetFrmMoblie.Text = "Update From &Delivery Device";
            this.toolTip1.SetToolTip(this.btnGetFrmMoblie, "Update From Delivery Device");
            this.btnGetFrmMoblie.UseVisualStyleBackColor = true;
            this.btnGetFrmMoblie.Click += new System.EventHandler(this.btnGetFrmMoblie_Click);
            this.btnGetFrmMoblie.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnGetFrmMoblie.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnGetFrmMoblie.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnGetFrmMoblie.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnSendToMobile
            // 
            this.btnSendToMobile.Location = new System.Drawing.Point(647, 733);
            this.btnSendToMobile.Name = "btnSendToMobile";
            this.btnSendToMobile.Size = new System.Drawing.Size(188, 25);
            this.btnSendToMobile.TabIndex = 767564990;
            this.btnSendToMobile.Text = "Send To &Delivery Device";
            this.toolTip1.SetToolTip(this.btnSendToMobile, "Send To Delivery Device");
            this.btnSendToMobile.UseVisualStyleBackColor = true;
            this.btnSendToMobile.Click += new System.EventHandler(this.btnSendToMobile_Click);
            this.btnSendToMobile.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnSendToMobile.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnSendToMobile.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnSendToMobile.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // dgvNonPaid
            // 
            this.dgvNonPaid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNonPaid.Location = new System.Drawing.Point(3, 73);
            this.dgvNonPaid.Name = "dgvNonPaid";
            this.dgvNonPaid.Size = new System.Drawing.Size(1421, 653);
            this.dgvNonPaid.TabIndex = 2;
            this.dgvNonPaid.TabStop = false;
            this.dgvNonPaid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonPaid_CellClick);
            this.dgvNonPaid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNonPaid_CellDoubleClick);
            this.dgvNonPaid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvNonPaid_CellMouseDoubleClick);
            this.dgvNonPaid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvNonPaid_ColumnHeaderMouseClick);
            this.dgvNonPaid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvNonPaid_MouseClick);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // cmbDeliveryDeriver
            // 
            this.cmbDeliveryDeriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryDeriver.FormattingEnabled = true;
            this.cmbDeliveryDeriver.Location = new System.Drawing.Point(466, 735);
            this.cmbDeliveryDeriver.Name = "cmbDeliveryDeriver";
            this.cmbDeliveryDeriver.Size = new System.Drawing.Size(169, 21);
            this.cmbDeliveryDeriver.TabIndex = 20;
            this.cmbDeliveryDeriver.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeliveryDeriver.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(426, 739);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(35, 13);
            this.lblDrugName.TabIndex = 19;
            this.lblDrugName.Text = "Driver";
            // 
            // InsuranceAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.btnGetFrmMoblie);
            this.Controls.Add(this.btnSendToMobile);
            this.Controls.Add(this.cmbDeliveryDeriver);
            this.Controls.Add(this.lblDrugName);
            this.Controls.Add(this.dgvNonPaid);
            this.Controls.Add(this.panel1);
            this.Name = "InsuranceAudit";
            this.Text = "SendDrugInfo";
            this.Load += new System.EventHandler(this.RePacking_Load);
            this.Enter += new System.EventHandler(this.InsuranceAudit_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NonPaidReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNonPaid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGenerateReport;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvNonPaid;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.CheckBox ChkScanImage;
        private System.Windows.Forms.Button btnPrintInfo;
        private System.Windows.Forms.Button btnUnSelectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnPrintRxImage;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.CheckBox chkRxLog;
        private System.Windows.Forms.CheckBox chkSignature;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        public System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label2;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnVerify;
        private System.Windows.Forms.Button btnPickupLog;
        private System.Windows.Forms.Button btnGetFrmMoblie;
        private System.Windows.Forms.Button btnSendToMobile;
        public System.Windows.Forms.ComboBox cmbDeliveryDeriver;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.Button btnPatientStatement;
        private System.Windows.Forms.Button btnPrintLabel;
    }
}
