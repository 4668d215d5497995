namespace BelmeRix.Reports
{
    partial class LabelPrintDashboard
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkHoldRx = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNoOfCopy = new System.Windows.Forms.TextBox();
            this.btnLabelPrint = new System.Windows.Forms.Button();
            this.cmbLabelPrint = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpTo = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dgvUsedDrug = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsedDrug)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.Controls.Add(this.chkHoldRx);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtNoOfCopy);
            this.panel1.Controls.Add(this.btnLabelPrint);
            this.panel1.Controls.Add(this.cmbLabelPrint);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblToDate);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Controls.Add(this.dgvUsedDrug);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1419, 761);
            this.panel1.TabIndex = 2;
            // 
            // chkHoldRx
            // 
            this.chkHoldRx.AutoSize = true;
            this.chkHoldRx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHoldRx.Location = new System.Drawing.Point(552, 26);
            this.chkHoldRx.Name = "chkHoldRx";
            this.chkHoldRx.Size = new System.Drawing.Size(109, 18);
            this.chkHoldRx.TabIndex = 767565004;
            this.chkHoldRx.Text = "Include Hold Rx";
            this.chkHoldRx.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(976, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 767565003;
            this.label1.Text = "No Of Copy";
            // 
            // txtNoOfCopy
            // 
            this.txtNoOfCopy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoOfCopy.Location = new System.Drawing.Point(1043, 24);
            this.txtNoOfCopy.Name = "txtNoOfCopy";
            this.txtNoOfCopy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNoOfCopy.Size = new System.Drawing.Size(17, 20);
            this.txtNoOfCopy.TabIndex = 767565001;
            this.txtNoOfCopy.Text = "1";
            // 
            // btnLabelPrint
            // 
            this.btnLabelPrint.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLabelPrint.Location = new System.Drawing.Point(1066, 21);
            this.btnLabelPrint.Name = "btnLabelPrint";
            this.btnLabelPrint.Size = new System.Drawing.Size(106, 27);
            this.btnLabelPrint.TabIndex = 767565002;
            this.btnLabelPrint.Text = "Print& Label";
            this.btnLabelPrint.UseVisualStyleBackColor = true;
            this.btnLabelPrint.Click += new System.EventHandler(this.btnLabelPrint_Click);
            this.btnLabelPrint.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnLabelPrint.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnLabelPrint.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnLabelPrint.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // cmbLabelPrint
            // 
            this.cmbLabelPrint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelPrint.DropDownWidth = 120;
            this.cmbLabelPrint.FormattingEnabled = true;
            this.cmbLabelPrint.ItemHeight = 13;
            this.cmbLabelPrint.Items.AddRange(new object[] {
            "All",
            "Yes",
            "No"});
            this.cmbLabelPrint.Location = new System.Drawing.Point(743, 24);
            this.cmbLabelPrint.Name = "cmbLabelPrint";
            this.cmbLabelPrint.Size = new System.Drawing.Size(71, 21);
            this.cmbLabelPrint.TabIndex = 767564999;
            this.cmbLabelPrint.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLabelPrint.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(680, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 767565000;
            this.label5.Text = "Label Print";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(438, 24);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(107, 20);
            this.dtpTo.TabIndex = 767564965;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(409, 28);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 14);
            this.lblToDate.TabIndex = 767564966;
            this.lblToDate.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(292, 24);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(112, 20);
            this.dtpFrom.TabIndex = 767564963;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(247, 28);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(36, 14);
            this.lblFromDate.TabIndex = 767564964;
            this.lblFromDate.Text = "From";
            // 
            // dgvUsedDrug
            // 
            this.dgvUsedDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUsedDrug.Location = new System.Drawing.Point(0, 50);
            this.dgvUsedDrug.Name = "dgvUsedDrug";
            this.dgvUsedDrug.Size = new System.Drawing.Size(1419, 711);
            this.dgvUsedDrug.TabIndex = 767564962;
            this.dgvUsedDrug.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUsedDrug_CellClick);
            this.dgvUsedDrug.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvUsedDrug_ColumnHeaderMouseClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(909, 21);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(61, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(166, 18);
            this.lblHeader.TabIndex = 753576774;
            this.lblHeader.Text = "Label Print Dashboard";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(824, 21);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(73, 27);
            this.btnGenReport.TabIndex = 2;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // LabelPrintDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "LabelPrintDashboard";
            this.Text = "RefillRequestQ";
            this.Load += new System.EventHandler(this.LabelPrintDashboard_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsedDrug)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.DataGridView dgvUsedDrug;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.Label lblToDate;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.ComboBox cmbLabelPrint;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtNoOfCopy;
        private System.Windows.Forms.Button btnLabelPrint;
        private System.Windows.Forms.CheckBox chkHoldRx;
    }
}
