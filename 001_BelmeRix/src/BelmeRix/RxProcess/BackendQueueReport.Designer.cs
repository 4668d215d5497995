using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.RxProcess
{
    partial class BackendQueueReport
    {
        private Panel grpHeader;
        public Label lblTagVal;
        private Button btnExport;
        private Button btnGenerate;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private Label lblToDate;
        private Label lblFromDate;
        private Button btnCancel;
        private Label lblHeader;
        public DataGridView dgvRefillStatus;
        private ProgressBar progressBar1;
        private CheckBox chkDeleted;
        private Button btnDelete;
        public ComboBox cmbReason;
        private Button btnUnselectAll;
        private Button btnSelect;
        private IContainer components = null;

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
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.cmbReason = new System.Windows.Forms.ComboBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.chkDeleted = new System.Windows.Forms.CheckBox();
            this.lblTagVal = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvRefillStatus = new System.Windows.Forms.DataGridView();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefillStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnUnselectAll);
            this.grpHeader.Controls.Add(this.btnSelect);
            this.grpHeader.Controls.Add(this.cmbReason);
            this.grpHeader.Controls.Add(this.btnDelete);
            this.grpHeader.Controls.Add(this.chkDeleted);
            this.grpHeader.Controls.Add(this.lblTagVal);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.btnGenerate);
            this.grpHeader.Controls.Add(this.DtpToDate);
            this.grpHeader.Controls.Add(this.DtpFromDate);
            this.grpHeader.Controls.Add(this.lblToDate);
            this.grpHeader.Controls.Add(this.lblFromDate);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(3, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1420, 61);
            this.grpHeader.TabIndex = 9;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(817, 28);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(81, 27);
            this.btnUnselectAll.TabIndex = 56684;
            this.btnUnselectAll.Text = "&Unsel All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnLogin_Enter);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnLogin_Leave);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnLogin_MouseEnter);
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnLogin_MouseLeave);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(732, 28);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(82, 27);
            this.btnSelect.TabIndex = 56683;
            this.btnSelect.Text = "&Select All";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.btnSelect.Enter += new System.EventHandler(this.btnLogin_Enter);
            this.btnSelect.Leave += new System.EventHandler(this.btnLogin_Leave);
            this.btnSelect.MouseEnter += new System.EventHandler(this.btnLogin_MouseEnter);
            this.btnSelect.MouseLeave += new System.EventHandler(this.btnLogin_MouseLeave);
            // 
            // cmbReason
            // 
            this.cmbReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReason.DropDownWidth = 300;
            this.cmbReason.FormattingEnabled = true;
            this.cmbReason.Items.AddRange(new object[] {
            "Other",
            "1- Alternate Day",
            "2- BiWeekly",
            "3- Monthly",
            "4- Every 3 Day",
            "5- Weekly"});
            this.cmbReason.Location = new System.Drawing.Point(903, 31);
            this.cmbReason.Name = "cmbReason";
            this.cmbReason.Size = new System.Drawing.Size(271, 21);
            this.cmbReason.TabIndex = 56682;
            this.cmbReason.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbReason.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnDelete
            // 
            this.btnDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDelete.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnDelete.Location = new System.Drawing.Point(1180, 28);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(77, 27);
            this.btnDelete.TabIndex = 86;
            this.btnDelete.Text = "De&lete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnLogin_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnLogin_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnLogin_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnLogin_MouseLeave);
            // 
            // chkDeleted
            // 
            this.chkDeleted.AutoSize = true;
            this.chkDeleted.Location = new System.Drawing.Point(578, 33);
            this.chkDeleted.Name = "chkDeleted";
            this.chkDeleted.Size = new System.Drawing.Size(63, 17);
            this.chkDeleted.TabIndex = 85;
            this.chkDeleted.Text = "Deleted";
            this.chkDeleted.UseVisualStyleBackColor = true;
            // 
            // lblTagVal
            // 
            this.lblTagVal.AutoSize = true;
            this.lblTagVal.Location = new System.Drawing.Point(1107, 49);
            this.lblTagVal.Name = "lblTagVal";
            this.lblTagVal.Size = new System.Drawing.Size(0, 13);
            this.lblTagVal.TabIndex = 84;
            this.lblTagVal.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(335, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(751, 11);
            this.progressBar1.TabIndex = 83;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnExport.Location = new System.Drawing.Point(1260, 28);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(76, 27);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnLogin_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnLogin_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnLogin_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnLogin_MouseLeave);
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnGenerate.Location = new System.Drawing.Point(647, 28);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(82, 27);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnLogin_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnLogin_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnLogin_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnLogin_MouseLeave);
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(454, 31);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(117, 20);
            this.DtpToDate.TabIndex = 1;
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(266, 31);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(133, 20);
            this.DtpFromDate.TabIndex = 0;
            this.DtpFromDate.Value = new System.DateTime(2012, 11, 25, 0, 0, 0, 0);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.BackColor = System.Drawing.Color.Transparent;
            this.lblToDate.Location = new System.Drawing.Point(405, 35);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 12;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(204, 35);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(56, 13);
            this.lblFromDate.TabIndex = 11;
            this.lblFromDate.Text = "From Date";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(1339, 28);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnLogin_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnLogin_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnLogin_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnLogin_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 6);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(187, 19);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Backend Queue Report";
            // 
            // dgvRefillStatus
            // 
            this.dgvRefillStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefillStatus.Location = new System.Drawing.Point(3, 65);
            this.dgvRefillStatus.Name = "dgvRefillStatus";
            this.dgvRefillStatus.ReadOnly = true;
            this.dgvRefillStatus.Size = new System.Drawing.Size(1420, 700);
            this.dgvRefillStatus.TabIndex = 10;
            this.dgvRefillStatus.TabStop = false;
            this.dgvRefillStatus.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefillStatus_CellClick);
            // 
            // BackendQueueReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvRefillStatus);
            this.Controls.Add(this.grpHeader);
            this.Name = "BackendQueueReport";
            this.Text = "BackendQueueReport";
            this.Load += new System.EventHandler(this.BackendQueueReport_Load);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefillStatus)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
