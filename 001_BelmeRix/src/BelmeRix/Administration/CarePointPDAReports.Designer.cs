namespace BelmeRix.Administration
{
    partial class CarePointPDAReports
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
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmpPatStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmpPatType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnIMedicare = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(3, 67);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1414, 692);
            this.dgvList.TabIndex = 564269;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.cmpPatStatus);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmpPatType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.btnIMedicare);
            this.panel1.Controls.Add(this.dgvList);
            this.panel1.Controls.Add(this.btnUnselect);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(6, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1417, 761);
            this.panel1.TabIndex = 564270;
            // 
            // cmpPatStatus
            // 
            this.cmpPatStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmpPatStatus.DropDownWidth = 80;
            this.cmpPatStatus.FormattingEnabled = true;
            this.cmpPatStatus.Items.AddRange(new object[] {
            "All",
            "Active",
            "In-Active"});
            this.cmpPatStatus.Location = new System.Drawing.Point(646, 40);
            this.cmpPatStatus.Name = "cmpPatStatus";
            this.cmpPatStatus.Size = new System.Drawing.Size(74, 21);
            this.cmpPatStatus.TabIndex = 767564978;
            this.cmpPatStatus.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmpPatStatus.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmpPatStatus.MouseEnter += new System.EventHandler(this.cmbType_Enter);
            this.cmpPatStatus.MouseLeave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(587, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 767564979;
            this.label1.Text = "PatStatus";
            // 
            // cmpPatType
            // 
            this.cmpPatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmpPatType.DropDownWidth = 80;
            this.cmpPatType.FormattingEnabled = true;
            this.cmpPatType.Items.AddRange(new object[] {
            "All",
            "LTC",
            "Retail"});
            this.cmpPatType.Location = new System.Drawing.Point(508, 40);
            this.cmpPatType.Name = "cmpPatType";
            this.cmpPatType.Size = new System.Drawing.Size(75, 21);
            this.cmpPatType.TabIndex = 767564976;
            this.cmpPatType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmpPatType.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmpPatType.MouseEnter += new System.EventHandler(this.cmbType_Enter);
            this.cmpPatType.MouseLeave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(456, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 767564977;
            this.label5.Text = "PatType";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(345, 40);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(105, 20);
            this.dtpTo.TabIndex = 564272;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(206, 40);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(106, 20);
            this.dtpFrom.TabIndex = 564271;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(319, 44);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 564275;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(169, 44);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 564274;
            this.lblFrom.Text = "From";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(137, 19);
            this.lblHeader.TabIndex = 564270;
            this.lblHeader.Text = "Care Points PDR";
            // 
            // btnIMedicare
            // 
            this.btnIMedicare.Location = new System.Drawing.Point(1047, 37);
            this.btnIMedicare.Name = "btnIMedicare";
            this.btnIMedicare.Size = new System.Drawing.Size(134, 26);
            this.btnIMedicare.TabIndex = 6;
            this.btnIMedicare.Text = "Send &To PDR ";
            this.btnIMedicare.UseVisualStyleBackColor = true;
            this.btnIMedicare.Click += new System.EventHandler(this.btnIMedicare_Click);
            this.btnIMedicare.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnIMedicare.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnIMedicare.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnIMedicare.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(946, 37);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(99, 26);
            this.btnUnselect.TabIndex = 1;
            this.btnUnselect.Text = "&Unselect All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(855, 37);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(89, 26);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(726, 37);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(127, 26);
            this.btnGenReport.TabIndex = 2;
            this.btnGenReport.Text = "&Generate Report";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1183, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // CarePointPDAReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "CarePointPDAReports";
            this.Text = "iMedicareReport";
            this.Load += new System.EventHandler(this.CarePointPDAReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnIMedicare;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private GARLADOR.Date dtpTo;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.ComboBox cmpPatStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmpPatType;
        private System.Windows.Forms.Label label5;
    }
}
