namespace BelmeRix.DispenceDelivery
{
    partial class DeliveryDriverReport
    {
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.cmbDateFilter = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDriver = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.dtpTo = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvDelivery = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPatientwise = new System.Windows.Forms.TabPage();
            this.tabRxWise = new System.Windows.Forms.TabPage();
            this.dgvDeliveryRx = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivery)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPatientwise.SuspendLayout();
            this.tabRxWise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryRx)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CmbStatus);
            this.panel1.Controls.Add(this.cmbDateFilter);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbDriver);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnPreview);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.txtRxNo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtPatienName);
            this.panel1.Controls.Add(this.lblDrugName);
            this.panel1.Controls.Add(this.cmbPatientType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmbNursingHome);
            this.panel1.Controls.Add(this.lblNursingHome);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1420, 62);
            this.panel1.TabIndex = 0;
            // 
            // CmbStatus
            // 
            this.CmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbStatus.DropDownWidth = 50;
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Items.AddRange(new object[] {
            "All Rx",
            "Active Rx",
            "In-Active Rx"});
            this.CmbStatus.Location = new System.Drawing.Point(858, 32);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(174, 21);
            this.CmbStatus.TabIndex = 767564972;
            this.CmbStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.CmbStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDateFilter
            // 
            this.cmbDateFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFilter.FormattingEnabled = true;
            this.cmbDateFilter.Items.AddRange(new object[] {
            "Delivered Date",
            "Fill Date",
            "Delivered RX for OFD"});
            this.cmbDateFilter.Location = new System.Drawing.Point(334, 5);
            this.cmbDateFilter.Name = "cmbDateFilter";
            this.cmbDateFilter.Size = new System.Drawing.Size(157, 21);
            this.cmbDateFilter.TabIndex = 767564971;
            this.cmbDateFilter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDateFilter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(227, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 14);
            this.label4.TabIndex = 767564970;
            this.label4.Text = "Date Filtered By ";
            // 
            // cmbDriver
            // 
            this.cmbDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDriver.DropDownWidth = 250;
            this.cmbDriver.FormattingEnabled = true;
            this.cmbDriver.Location = new System.Drawing.Point(870, 5);
            this.cmbDriver.Name = "cmbDriver";
            this.cmbDriver.Size = new System.Drawing.Size(323, 21);
            this.cmbDriver.TabIndex = 767564968;
            this.cmbDriver.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDriver.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(829, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 767564969;
            this.label2.Text = "Driver";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(1197, 28);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(68, 28);
            this.btnPreview.TabIndex = 767564967;
            this.btnPreview.Text = "Pre&view";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPreview.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPreview.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPreview.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPreview.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1125, 28);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(68, 28);
            this.btnPrint.TabIndex = 767564966;
            this.btnPrint.Text = "Pr&int";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(291, 33);
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.Size = new System.Drawing.Size(91, 20);
            this.txtRxNo.TabIndex = 767564964;
            this.txtRxNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxNo_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(259, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 767564965;
            this.label3.Text = "Rx#";
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienName.CtrlType = "";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new System.Drawing.Point(50, 33);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = "";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.DGVsearchDrug;
            this.txtPatienName.Size = new System.Drawing.Size(206, 18);
            this.txtPatienName.TabIndex = 767564962;
            this.txtPatienName.Tag = "";
            this.txtPatienName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = 10;
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(4, 68);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(1097, 474);
            this.DGVsearchDrug.TabIndex = 564268;
            this.DGVsearchDrug.Visible = false;
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(4, 36);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(40, 13);
            this.lblDrugName.TabIndex = 767564963;
            this.lblDrugName.Text = "Patient";
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 50;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "Select",
            "Retail",
            "LTC"});
            this.cmbPatientType.Location = new System.Drawing.Point(751, 5);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(75, 21);
            this.cmbPatientType.TabIndex = 767564960;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(715, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 767564961;
            this.label5.Text = "Type";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.DropDownWidth = 250;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(419, 32);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(434, 21);
            this.cmbNursingHome.TabIndex = 767564958;
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Location = new System.Drawing.Point(386, 37);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 767564959;
            this.lblNursingHome.Text = "LTC";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1199, 10);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(213, 12);
            this.progressBar1.TabIndex = 767564957;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1269, 28);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(71, 28);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1344, 28);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(1037, 28);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(84, 28);
            this.btnGenReport.TabIndex = 3;
            this.btnGenReport.Text = "Ge&nerate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(621, 6);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(88, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(595, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 14);
            this.lblTo.TabIndex = 48;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(497, 6);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(92, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Delivered Rx Report";
            // 
            // dgvDelivery
            // 
            this.dgvDelivery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDelivery.Location = new System.Drawing.Point(0, 0);
            this.dgvDelivery.Name = "dgvDelivery";
            this.dgvDelivery.Size = new System.Drawing.Size(1411, 670);
            this.dgvDelivery.TabIndex = 1;
            this.dgvDelivery.TabStop = false;
            this.dgvDelivery.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDelivery_ColumnHeaderMouseClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPatientwise);
            this.tabControl1.Controls.Add(this.tabRxWise);
            this.tabControl1.Location = new System.Drawing.Point(5, 68);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1419, 696);
            this.tabControl1.TabIndex = 564269;
            // 
            // tabPatientwise
            // 
            this.tabPatientwise.Controls.Add(this.dgvDelivery);
            this.tabPatientwise.Location = new System.Drawing.Point(4, 22);
            this.tabPatientwise.Name = "tabPatientwise";
            this.tabPatientwise.Padding = new System.Windows.Forms.Padding(3);
            this.tabPatientwise.Size = new System.Drawing.Size(1411, 670);
            this.tabPatientwise.TabIndex = 0;
            this.tabPatientwise.Text = "Patient Wise";
            this.tabPatientwise.UseVisualStyleBackColor = true;
            // 
            // tabRxWise
            // 
            this.tabRxWise.Controls.Add(this.dgvDeliveryRx);
            this.tabRxWise.Location = new System.Drawing.Point(4, 22);
            this.tabRxWise.Name = "tabRxWise";
            this.tabRxWise.Padding = new System.Windows.Forms.Padding(3);
            this.tabRxWise.Size = new System.Drawing.Size(1411, 670);
            this.tabRxWise.TabIndex = 1;
            this.tabRxWise.Text = "Rx Wise";
            this.tabRxWise.UseVisualStyleBackColor = true;
            // 
            // dgvDeliveryRx
            // 
            this.dgvDeliveryRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeliveryRx.Location = new System.Drawing.Point(0, 0);
            this.dgvDeliveryRx.Name = "dgvDeliveryRx";
            this.dgvDeliveryRx.Size = new System.Drawing.Size(1411, 670);
            this.dgvDeliveryRx.TabIndex = 2;
            this.dgvDeliveryRx.TabStop = false;
            this.dgvDeliveryRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDeliveryRx_ColumnHeaderMouseClick);
            // 
            // DeliveryDriverReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.panel1);
            this.Name = "DeliveryDriverReport";
            this.Text = "DeliveryReport";
            this.Load += new System.EventHandler(this.DeliveryReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeliveryReport_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivery)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPatientwise.ResumeLayout(false);
            this.tabRxWise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryRx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvDelivery;
        private System.Windows.Forms.Label label1;
        private GARLADOR.Date dtpTo;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Label lblNursingHome;
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.TextBox txtRxNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.ComboBox cmbDriver;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPatientwise;
        private System.Windows.Forms.TabPage tabRxWise;
        private System.Windows.Forms.DataGridView dgvDeliveryRx;
        private System.Windows.Forms.ComboBox cmbDateFilter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.ComboBox CmbStatus;
    }
}
