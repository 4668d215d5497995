namespace BelmeRix
{
    partial class VendorAutoInvoiceList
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
            this.dgvInvoice = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.grp1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDrugName = new GARLADOR.Controls.SearchCombo();
            this.dgvItemSearch = new System.Windows.Forms.DataGridView();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnGetData = new System.Windows.Forms.Button();
            this.lnklblTotalRx = new System.Windows.Forms.LinkLabel();
            this.btnImport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_____Total = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).BeginInit();
            this.grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvInvoice
            // 
            this.dgvInvoice.AllowUserToAddRows = false;
            this.dgvInvoice.AllowUserToDeleteRows = false;
            this.dgvInvoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoice.Location = new System.Drawing.Point(0, 57);
            this.dgvInvoice.Name = "dgvInvoice";
            this.dgvInvoice.ReadOnly = true;
            this.dgvInvoice.Size = new System.Drawing.Size(1420, 681);
            this.dgvInvoice.TabIndex = 1;
            this.dgvInvoice.TabStop = false;
            this.dgvInvoice.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoice_CellDoubleClick);
            this.dgvInvoice.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInvoice_ColumnHeaderMouseClick);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1336, 25);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(77, 26);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.label2);
            this.grp1.Controls.Add(this.txtDrugName);
            this.grp1.Controls.Add(this.btnRefresh);
            this.grp1.Controls.Add(this.DtpToDate);
            this.grp1.Controls.Add(this.DtpFromDate);
            this.grp1.Controls.Add(this.lblToDate);
            this.grp1.Controls.Add(this.lblFromDate);
            this.grp1.Controls.Add(this.btnGetData);
            this.grp1.Controls.Add(this.lnklblTotalRx);
            this.grp1.Controls.Add(this.btnImport);
            this.grp1.Controls.Add(this.label1);
            this.grp1.Controls.Add(this.btnClose);
            this.grp1.Location = new System.Drawing.Point(-2, 0);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(1420, 56);
            this.grp1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(331, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 564281;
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
            this.txtDrugName.Location = new System.Drawing.Point(398, 28);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Password = "";
            this.txtDrugName.Query = "  ";
            this.txtDrugName.QueryName = "";
            this.txtDrugName.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrugName.ServerName = "";
            this.txtDrugName.SetCtr = this.dgvItemSearch;
            this.txtDrugName.Size = new System.Drawing.Size(373, 22);
            this.txtDrugName.TabIndex = 564280;
            this.txtDrugName.Tag = "";
            this.txtDrugName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugName.TotalRowAllowed = 10;
            this.txtDrugName.UserId = "";
            this.txtDrugName.ValueMember = "RecordID";
            this.txtDrugName.x = 0;
            this.txtDrugName.XMLFieldDisplay = "";
            this.txtDrugName.XmlFilePath = "";
            this.txtDrugName.y = 0;
            this.txtDrugName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrugName_KeyPress);
            // 
            // dgvItemSearch
            // 
            this.dgvItemSearch.AllowUserToDeleteRows = false;
            this.dgvItemSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemSearch.Location = new System.Drawing.Point(0, 57);
            this.dgvItemSearch.Name = "dgvItemSearch";
            this.dgvItemSearch.Size = new System.Drawing.Size(1420, 467);
            this.dgvItemSearch.TabIndex = 564261;
            this.dgvItemSearch.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(1251, 25);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(81, 26);
            this.btnRefresh.TabIndex = 564279;
            this.btnRefresh.Text = "Re&fresh";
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
            this.DtpToDate.Location = new System.Drawing.Point(958, 28);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(116, 20);
            this.DtpToDate.TabIndex = 2;
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(810, 28);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(116, 20);
            this.DtpFromDate.TabIndex = 1;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(933, 31);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 144;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(774, 31);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 143;
            this.lblFromDate.Text = "From";
            // 
            // btnGetData
            // 
            this.btnGetData.Location = new System.Drawing.Point(1079, 25);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(84, 26);
            this.btnGetData.TabIndex = 3;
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
            this.lnklblTotalRx.Location = new System.Drawing.Point(4, 33);
            this.lnklblTotalRx.Name = "lnklblTotalRx";
            this.lnklblTotalRx.Size = new System.Drawing.Size(237, 13);
            this.lnklblTotalRx.TabIndex = 135;
            this.lnklblTotalRx.TabStop = true;
            this.lnklblTotalRx.Text = "Double Click On Invoice For View Invoice Detail.";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(1167, 25);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(81, 26);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "Show &All";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            this.btnImport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnImport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnImport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnImport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "View Received Invoice List";
            // 
            // lbl_____Total
            // 
            this.lbl_____Total.AutoSize = true;
            this.lbl_____Total.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_____Total.Location = new System.Drawing.Point(382, 743);
            this.lbl_____Total.Name = "lbl_____Total";
            this.lbl_____Total.Size = new System.Drawing.Size(36, 14);
            this.lbl_____Total.TabIndex = 564278;
            this.lbl_____Total.Text = "From";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grp1);
            this.panel1.Controls.Add(this.dgvInvoice);
            this.panel1.Controls.Add(this.dgvItemSearch);
            this.panel1.Controls.Add(this.lbl_____Total);
            this.panel1.Location = new System.Drawing.Point(5, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1420, 763);
            this.panel1.TabIndex = 4;
            // 
            // VendorAutoInvoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "VendorAutoInvoiceList";
            this.Text = "Inv Update";
            this.Load += new System.EventHandler(this.VendorAutoInvoiceList_Load);
            this.Enter += new System.EventHandler(this.VendorAutoInvoiceList_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoice)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvInvoice;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel grp1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.LinkLabel lnklblTotalRx;
        private System.Windows.Forms.Button btnGetData;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        public System.Windows.Forms.Label lblToDate;
        public System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lbl_____Total;
        private System.Windows.Forms.Button btnRefresh;
        private GARLADOR.Controls.SearchCombo txtDrugName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgvItemSearch;
    }
}
