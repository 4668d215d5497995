namespace BelmeRix.Reports
{
    partial class DrugAwpAcqReport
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
            this.cmbDrugType = new System.Windows.Forms.ComboBox();
            this.lblDrugType = new System.Windows.Forms.Label();
            this.btnCheckOnline = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbAWP = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabUsedDrug = new System.Windows.Forms.TabPage();
            this.dgvUsedDrug = new System.Windows.Forms.DataGridView();
            this.tabUnusedDrug = new System.Windows.Forms.TabPage();
            this.btnInactiveDrug = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.dgvUnusedDrug = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabUsedDrug.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsedDrug)).BeginInit();
            this.tabUnusedDrug.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnusedDrug)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.Controls.Add(this.cmbDrugType);
            this.panel1.Controls.Add(this.lblDrugType);
            this.panel1.Controls.Add(this.btnCheckOnline);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.DtpFromDate);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbAWP);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Location = new System.Drawing.Point(4, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1420, 762);
            this.panel1.TabIndex = 1;
            // 
            // cmbDrugType
            // 
            this.cmbDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugType.DropDownWidth = 80;
            this.cmbDrugType.FormattingEnabled = true;
            this.cmbDrugType.Items.AddRange(new object[] {
            "All",
            "Brand",
            "Generic"});
            this.cmbDrugType.Location = new System.Drawing.Point(623, 27);
            this.cmbDrugType.Name = "cmbDrugType";
            this.cmbDrugType.Size = new System.Drawing.Size(132, 21);
            this.cmbDrugType.TabIndex = 767564961;
            this.cmbDrugType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDrugType.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugType.MouseLeave += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // lblDrugType
            // 
            this.lblDrugType.AutoSize = true;
            this.lblDrugType.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugType.Location = new System.Drawing.Point(576, 29);
            this.lblDrugType.Name = "lblDrugType";
            this.lblDrugType.Size = new System.Drawing.Size(40, 16);
            this.lblDrugType.TabIndex = 767564960;
            this.lblDrugType.Text = "Type";
            // 
            // btnCheckOnline
            // 
            this.btnCheckOnline.Location = new System.Drawing.Point(1140, 25);
            this.btnCheckOnline.Name = "btnCheckOnline";
            this.btnCheckOnline.Size = new System.Drawing.Size(131, 27);
            this.btnCheckOnline.TabIndex = 767564959;
            this.btnCheckOnline.Text = "Check &AWP Online";
            this.btnCheckOnline.UseVisualStyleBackColor = true;
            this.btnCheckOnline.Click += new System.EventHandler(this.btnCheckOnline_Click);
            this.btnCheckOnline.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnCheckOnline.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnCheckOnline.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnCheckOnline.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(1274, 25);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(56, 27);
            this.btnEdit.TabIndex = 767564958;
            this.btnEdit.Text = "E&dit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MMM yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(459, 28);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(114, 20);
            this.DtpFromDate.TabIndex = 767564956;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(388, 32);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(67, 14);
            this.lblFromDate.TabIndex = 767564957;
            this.lblFromDate.Text = "Used From";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(764, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 14);
            this.label1.TabIndex = 753576778;
            this.label1.Text = "COST";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // cmbAWP
            // 
            this.cmbAWP.DropDownHeight = 120;
            this.cmbAWP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAWP.DropDownWidth = 180;
            this.cmbAWP.FormattingEnabled = true;
            this.cmbAWP.IntegralHeight = false;
            this.cmbAWP.Items.AddRange(new object[] {
            "ALL",
            "AWP More than Zero",
            "AWP Less Or Equal To Zero",
            "Acq Cost More than Zero",
            "Acq Cost Less Or Equal To Zero",
            "AWP Not Updated",
            "Acq Cost Not Updated"});
            this.cmbAWP.Location = new System.Drawing.Point(808, 28);
            this.cmbAWP.Name = "cmbAWP";
            this.cmbAWP.Size = new System.Drawing.Size(246, 21);
            this.cmbAWP.TabIndex = 1;
            this.cmbAWP.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAWP.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1333, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 27);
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
            this.lblHeader.Location = new System.Drawing.Point(4, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(245, 18);
            this.lblHeader.TabIndex = 753576774;
            this.lblHeader.Text = "DRUG AWP / ACQ COST REPORT";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(1060, 25);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(78, 27);
            this.btnGenReport.TabIndex = 2;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabUsedDrug);
            this.tabControl1.Controls.Add(this.tabUnusedDrug);
            this.tabControl1.ItemSize = new System.Drawing.Size(200, 25);
            this.tabControl1.Location = new System.Drawing.Point(3, 26);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1413, 733);
            this.tabControl1.TabIndex = 753576779;
            // 
            // tabUsedDrug
            // 
            this.tabUsedDrug.Controls.Add(this.dgvUsedDrug);
            this.tabUsedDrug.Location = new System.Drawing.Point(4, 29);
            this.tabUsedDrug.Name = "tabUsedDrug";
            this.tabUsedDrug.Padding = new System.Windows.Forms.Padding(3);
            this.tabUsedDrug.Size = new System.Drawing.Size(1405, 700);
            this.tabUsedDrug.TabIndex = 0;
            this.tabUsedDrug.Text = "   Used Drug's   ";
            this.tabUsedDrug.UseVisualStyleBackColor = true;
            // 
            // dgvUsedDrug
            // 
            this.dgvUsedDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUsedDrug.Location = new System.Drawing.Point(0, 0);
            this.dgvUsedDrug.Name = "dgvUsedDrug";
            this.dgvUsedDrug.Size = new System.Drawing.Size(1405, 700);
            this.dgvUsedDrug.TabIndex = 564251;
            this.dgvUsedDrug.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUsedDrug_CellClick);
            this.dgvUsedDrug.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSummary_ColumnHeaderMouseClick);
            // 
            // tabUnusedDrug
            // 
            this.tabUnusedDrug.Controls.Add(this.btnInactiveDrug);
            this.tabUnusedDrug.Controls.Add(this.btnUnselectAll);
            this.tabUnusedDrug.Controls.Add(this.btnSelectAll);
            this.tabUnusedDrug.Controls.Add(this.dgvUnusedDrug);
            this.tabUnusedDrug.Location = new System.Drawing.Point(4, 29);
            this.tabUnusedDrug.Name = "tabUnusedDrug";
            this.tabUnusedDrug.Padding = new System.Windows.Forms.Padding(3);
            this.tabUnusedDrug.Size = new System.Drawing.Size(1405, 700);
            this.tabUnusedDrug.TabIndex = 1;
            this.tabUnusedDrug.Text = "   Unused Drug's   ";
            this.tabUnusedDrug.UseVisualStyleBackColor = true;
            this.tabUnusedDrug.Click += new System.EventHandler(this.tabUnusedDrug_Click);
            // 
            // btnInactiveDrug
            // 
            this.btnInactiveDrug.Location = new System.Drawing.Point(761, 667);
            this.btnInactiveDrug.Name = "btnInactiveDrug";
            this.btnInactiveDrug.Size = new System.Drawing.Size(121, 27);
            this.btnInactiveDrug.TabIndex = 767564962;
            this.btnInactiveDrug.Text = "In-Activate &NDC's";
            this.btnInactiveDrug.UseVisualStyleBackColor = true;
            this.btnInactiveDrug.Click += new System.EventHandler(this.btnInactiveDrug_Click);
            this.btnInactiveDrug.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnInactiveDrug.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnInactiveDrug.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnInactiveDrug.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(640, 667);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(99, 27);
            this.btnUnselectAll.TabIndex = 767564961;
            this.btnUnselectAll.Text = "Unselect &All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(522, 667);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(96, 27);
            this.btnSelectAll.TabIndex = 767564960;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // dgvUnusedDrug
            // 
            this.dgvUnusedDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnusedDrug.Location = new System.Drawing.Point(0, 0);
            this.dgvUnusedDrug.Name = "dgvUnusedDrug";
            this.dgvUnusedDrug.Size = new System.Drawing.Size(1405, 661);
            this.dgvUnusedDrug.TabIndex = 564252;
            this.dgvUnusedDrug.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUnusedDrug_CellClick);
            this.dgvUnusedDrug.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvUnusedDrug_ColumnHeaderMouseClick);
            // 
            // DrugAwpAcqReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "DrugAwpAcqReport";
            this.Text = "DrugAwpAcqReport";
            this.Load += new System.EventHandler(this.DrugAwpAcqReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabUsedDrug.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsedDrug)).EndInit();
            this.tabUnusedDrug.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnusedDrug)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvUsedDrug;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabUsedDrug;
        private System.Windows.Forms.TabPage tabUnusedDrug;
        private System.Windows.Forms.DataGridView dgvUnusedDrug;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAWP;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCheckOnline;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnInactiveDrug;
        private System.Windows.Forms.ComboBox cmbDrugType;
        private System.Windows.Forms.Label lblDrugType;
    }
}
