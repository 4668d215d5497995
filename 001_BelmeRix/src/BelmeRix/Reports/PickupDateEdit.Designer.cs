namespace BelmeRix.Reports
{
    partial class PickupDateEdit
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
            this.grpPaymentReconciliation = new System.Windows.Forms.Panel();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtRx = new System.Windows.Forms.TextBox();
            this.dtpLabelFillDate = new GARLADOR.Date();
            this.chkOtherDate = new System.Windows.Forms.CheckBox();
            this.chkSameAsFillDate = new System.Windows.Forms.CheckBox();
            this.btnChangePickupDate = new System.Windows.Forms.Button();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpTo = new GARLADOR.Date();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.grpPaymentReconciliation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPaymentReconciliation
            // 
            this.grpPaymentReconciliation.Controls.Add(this.btnUnSelectAll);
            this.grpPaymentReconciliation.Controls.Add(this.btnSelectAll);
            this.grpPaymentReconciliation.Controls.Add(this.txtPatienName);
            this.grpPaymentReconciliation.Controls.Add(this.lblDrugName);
            this.grpPaymentReconciliation.Controls.Add(this.label30);
            this.grpPaymentReconciliation.Controls.Add(this.txtRx);
            this.grpPaymentReconciliation.Controls.Add(this.dtpLabelFillDate);
            this.grpPaymentReconciliation.Controls.Add(this.chkOtherDate);
            this.grpPaymentReconciliation.Controls.Add(this.chkSameAsFillDate);
            this.grpPaymentReconciliation.Controls.Add(this.btnChangePickupDate);
            this.grpPaymentReconciliation.Controls.Add(this.lblFromDate);
            this.grpPaymentReconciliation.Controls.Add(this.dtpFrom);
            this.grpPaymentReconciliation.Controls.Add(this.btnGenReport);
            this.grpPaymentReconciliation.Controls.Add(this.lblToDate);
            this.grpPaymentReconciliation.Controls.Add(this.dtpTo);
            this.grpPaymentReconciliation.Controls.Add(this.btnCancel);
            this.grpPaymentReconciliation.Controls.Add(this.lblHeader);
            this.grpPaymentReconciliation.Location = new System.Drawing.Point(3, 2);
            this.grpPaymentReconciliation.Name = "grpPaymentReconciliation";
            this.grpPaymentReconciliation.Size = new System.Drawing.Size(1420, 79);
            this.grpPaymentReconciliation.TabIndex = 91;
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
            this.txtPatienName.Location = new System.Drawing.Point(469, 51);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = "";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.DGVsearchDrug;
            this.txtPatienName.Size = new System.Drawing.Size(266, 19);
            this.txtPatienName.TabIndex = 767564965;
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
            this.DGVsearchDrug.Location = new System.Drawing.Point(3, 67);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(1420, 346);
            this.DGVsearchDrug.TabIndex = 767564967;
            this.DGVsearchDrug.Visible = false;
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDrugName.Location = new System.Drawing.Point(420, 53);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(45, 14);
            this.lblDrugName.TabIndex = 767564966;
            this.lblDrugName.Text = "Patient";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(311, 53);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(26, 14);
            this.label30.TabIndex = 767564964;
            this.label30.Text = "Rx#";
            // 
            // txtRx
            // 
            this.txtRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRx.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRx.Location = new System.Drawing.Point(343, 50);
            this.txtRx.MaxLength = 50;
            this.txtRx.Name = "txtRx";
            this.txtRx.Size = new System.Drawing.Size(74, 20);
            this.txtRx.TabIndex = 3;
            // 
            // dtpLabelFillDate
            // 
            this.dtpLabelFillDate.CustomFormat = "yyyy-MM-dd";
            this.dtpLabelFillDate.Direction = "center";
            this.dtpLabelFillDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpLabelFillDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLabelFillDate.Location = new System.Drawing.Point(1131, 51);
            this.dtpLabelFillDate.Name = "dtpLabelFillDate";
            this.dtpLabelFillDate.Size = new System.Drawing.Size(99, 18);
            this.dtpLabelFillDate.TabIndex = 7;
            this.dtpLabelFillDate.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpLabelFillDate.ValueChanged += new System.EventHandler(this.dtpLabelFillDate_ValueChanged);
            // 
            // chkOtherDate
            // 
            this.chkOtherDate.AutoSize = true;
            this.chkOtherDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOtherDate.Location = new System.Drawing.Point(1039, 51);
            this.chkOtherDate.Name = "chkOtherDate";
            this.chkOtherDate.Size = new System.Drawing.Size(84, 18);
            this.chkOtherDate.TabIndex = 6;
            this.chkOtherDate.Text = "Other Date";
            this.chkOtherDate.UseVisualStyleBackColor = true;
            this.chkOtherDate.CheckedChanged += new System.EventHandler(this.chkOtherDate_CheckedChanged);
            // 
            // chkSameAsFillDate
            // 
            this.chkSameAsFillDate.AutoSize = true;
            this.chkSameAsFillDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSameAsFillDate.Location = new System.Drawing.Point(821, 51);
            this.chkSameAsFillDate.Name = "chkSameAsFillDate";
            this.chkSameAsFillDate.Size = new System.Drawing.Size(201, 18);
            this.chkSameAsFillDate.TabIndex = 5;
            this.chkSameAsFillDate.Text = "Pickedup Date Same As Fill Date";
            this.chkSameAsFillDate.UseVisualStyleBackColor = true;
            this.chkSameAsFillDate.CheckedChanged += new System.EventHandler(this.chkSameAsFillDate_CheckedChanged);
            // 
            // btnChangePickupDate
            // 
            this.btnChangePickupDate.Location = new System.Drawing.Point(1233, 47);
            this.btnChangePickupDate.Name = "btnChangePickupDate";
            this.btnChangePickupDate.Size = new System.Drawing.Size(109, 27);
            this.btnChangePickupDate.TabIndex = 8;
            this.btnChangePickupDate.Text = "Pickedup &Date";
            this.btnChangePickupDate.UseVisualStyleBackColor = true;
            this.btnChangePickupDate.Click += new System.EventHandler(this.btnChangePickupDate_Click);
            this.btnChangePickupDate.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnChangePickupDate.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnChangePickupDate.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnChangePickupDate.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(7, 53);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(36, 14);
            this.lblFromDate.TabIndex = 94;
            this.lblFromDate.Text = "From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(47, 50);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(112, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(743, 47);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(74, 27);
            this.btnGenReport.TabIndex = 4;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(168, 53);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 14);
            this.lblToDate.TabIndex = 96;
            this.lblToDate.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(195, 50);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(112, 20);
            this.dtpTo.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1344, 47);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 27);
            this.btnCancel.TabIndex = 9;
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
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(202, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Rx Pickedup/Delivered Log";
            // 
            // dgvSummary
            // 
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Location = new System.Drawing.Point(3, 84);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Size = new System.Drawing.Size(1420, 680);
            this.dgvSummary.TabIndex = 564252;
            this.dgvSummary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellClick);
            this.dgvSummary.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSummary_ColumnHeaderMouseClick);
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Location = new System.Drawing.Point(1318, 13);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(74, 27);
            this.btnUnSelectAll.TabIndex = 767564968;
            this.btnUnSelectAll.Text = "&Unsel All";
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            this.btnUnSelectAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnUnSelectAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnUnSelectAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnUnSelectAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(1235, 13);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(79, 27);
            this.btnSelectAll.TabIndex = 767564967;
            this.btnSelectAll.Text = "&Sel All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // PickupDateEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.dgvSummary);
            this.Controls.Add(this.grpPaymentReconciliation);
            this.Name = "PickupDateEdit";
            this.Text = "PickupDateEdit";
            this.Load += new System.EventHandler(this.PickupDateEdit_Load);
            this.grpPaymentReconciliation.ResumeLayout(false);
            this.grpPaymentReconciliation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpPaymentReconciliation;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblFromDate;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Label lblToDate;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.CheckBox chkSameAsFillDate;
        private System.Windows.Forms.Button btnChangePickupDate;
        private System.Windows.Forms.DataGridView dgvSummary;
        private GARLADOR.Date dtpLabelFillDate;
        private System.Windows.Forms.CheckBox chkOtherDate;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtRx;
        private GARLADOR.Controls.SearchCombo txtPatienName;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Windows.Forms.Button btnUnSelectAll;
        private System.Windows.Forms.Button btnSelectAll;
    }
}
