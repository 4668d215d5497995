namespace GARLADOR
{
    partial class PrescriberUsageSummary
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.lblLastName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpPatientUsageSummary = new System.Windows.Forms.Panel();
            this.lblSort = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtPrescriber = new GARLADOR.Controls.SearchCombo();
            this.DgvsearchGrid = new System.Windows.Forms.DataGridView();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.txt1 = new System.Windows.Forms.TextBox();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblZip = new System.Windows.Forms.Label();
            this.txt2 = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.cmbCompound = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.grpPatientUsageSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(435, 37);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(85, 13);
            this.lblLastName.TabIndex = 91;
            this.lblLastName.Text = "Prescriber Name";
            this.lblLastName.Click += new System.EventHandler(this.lblLastName_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(725, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 88;
            this.label3.Text = "Plan";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // grpPatientUsageSummary
            // 
            this.grpPatientUsageSummary.Controls.Add(this.cmbCompound);
            this.grpPatientUsageSummary.Controls.Add(this.label19);
            this.grpPatientUsageSummary.Controls.Add(this.lblSort);
            this.grpPatientUsageSummary.Controls.Add(this.progressBar1);
            this.grpPatientUsageSummary.Controls.Add(this.btnExport);
            this.grpPatientUsageSummary.Controls.Add(this.cmbSort);
            this.grpPatientUsageSummary.Controls.Add(this.lblHeader);
            this.grpPatientUsageSummary.Controls.Add(this.cmbPlan);
            this.grpPatientUsageSummary.Controls.Add(this.btnCancel);
            this.grpPatientUsageSummary.Controls.Add(this.txtPrescriber);
            this.grpPatientUsageSummary.Controls.Add(this.btnPrintSummary);
            this.grpPatientUsageSummary.Controls.Add(this.txt1);
            this.grpPatientUsageSummary.Controls.Add(this.btnGenReport);
            this.grpPatientUsageSummary.Controls.Add(this.lblZip);
            this.grpPatientUsageSummary.Controls.Add(this.txt2);
            this.grpPatientUsageSummary.Controls.Add(this.lblCity);
            this.grpPatientUsageSummary.Controls.Add(this.lblLastName);
            this.grpPatientUsageSummary.Controls.Add(this.dtpTo);
            this.grpPatientUsageSummary.Controls.Add(this.lblTo);
            this.grpPatientUsageSummary.Controls.Add(this.dtpFrom);
            this.grpPatientUsageSummary.Controls.Add(this.lblFrom);
            this.grpPatientUsageSummary.Controls.Add(this.label3);
            this.grpPatientUsageSummary.Location = new System.Drawing.Point(3, 3);
            this.grpPatientUsageSummary.Name = "grpPatientUsageSummary";
            this.grpPatientUsageSummary.Size = new System.Drawing.Size(1422, 92);
            this.grpPatientUsageSummary.TabIndex = 83;
            // 
            // lblSort
            // 
            this.lblSort.AutoSize = true;
            this.lblSort.Location = new System.Drawing.Point(988, 9);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(47, 13);
            this.lblSort.TabIndex = 107;
            this.lblSort.Text = "Sort By :";
            this.lblSort.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(15, 71);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(346, 12);
            this.progressBar1.TabIndex = 105;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Location = new System.Drawing.Point(717, 59);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(112, 27);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Location = new System.Drawing.Point(975, 4);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(81, 21);
            this.cmbSort.TabIndex = 106;
            this.cmbSort.Visible = false;
            this.cmbSort.SelectedIndexChanged += new System.EventHandler(this.cmbSort_SelectedIndexChanged);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHeader.Location = new System.Drawing.Point(2, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(227, 16);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "PRESCRIBER USAGE SUMMARY";
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Location = new System.Drawing.Point(757, 34);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(141, 21);
            this.cmbPlan.TabIndex = 3;
            this.cmbPlan.SelectedIndexChanged += new System.EventHandler(this.cmbPlan_SelectedIndexChanged);
            this.cmbPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPlan_KeyPress);
            this.cmbPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(835, 59);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(126, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // txtPrescriber
            // 
            this.txtPrescriber.AllowThreading = 0;
            this.txtPrescriber.BackColor = System.Drawing.Color.Transparent;
            this.txtPrescriber.CtrlType = "";
            this.txtPrescriber.DatabaseName = "";
            this.txtPrescriber.DirectSearch = true;
            this.txtPrescriber.DisplayMember = "Name";
            this.txtPrescriber.Filter = "";
            this.txtPrescriber.HidenMember = "RecordID";
            this.txtPrescriber.LoadProfileData = false;
            this.txtPrescriber.Location = new System.Drawing.Point(531, 35);
            this.txtPrescriber.Name = "txtPrescriber";
            this.txtPrescriber.Password = "";
            this.txtPrescriber.Query = "";
            this.txtPrescriber.QueryName = "";
            this.txtPrescriber.SearchingMember = "";
            this.txtPrescriber.ServerName = "";
            this.txtPrescriber.SetCtr = this.DgvsearchGrid;
            this.txtPrescriber.Size = new System.Drawing.Size(190, 23);
            this.txtPrescriber.TabIndex = 2;
            this.txtPrescriber.Tag = "";
            this.txtPrescriber.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPrescriber.TotalRowAllowed = 10;
            this.txtPrescriber.UserId = "";
            this.txtPrescriber.ValueMember = "RecordId";
            this.txtPrescriber.x = 50;
            this.txtPrescriber.XMLFieldDisplay = "";
            this.txtPrescriber.XmlFilePath = "";
            this.txtPrescriber.y = 40;
            this.txtPrescriber.Load += new System.EventHandler(this.txtPrescriber_Load);
            this.txtPrescriber.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPrescriber.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // DgvsearchGrid
            // 
            this.DgvsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvsearchGrid.Location = new System.Drawing.Point(15, 71);
            this.DgvsearchGrid.Name = "DgvsearchGrid";
            this.DgvsearchGrid.Size = new System.Drawing.Size(1410, 474);
            this.DgvsearchGrid.TabIndex = 753576772;
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(597, 59);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(114, 27);
            this.btnPrintSummary.TabIndex = 7;
            this.btnPrintSummary.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Summary\r\nAlt + P");
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // txt1
            // 
            this.txt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1.Location = new System.Drawing.Point(1149, 34);
            this.txt1.Name = "txt1";
            this.txt1.Size = new System.Drawing.Size(89, 20);
            this.txt1.TabIndex = 5;
            this.txt1.TextChanged += new System.EventHandler(this.txt1_TextChanged);
            this.txt1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt1_KeyPress);
            this.txt1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(461, 59);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(130, 27);
            this.btnGenReport.TabIndex = 6;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // lblZip
            // 
            this.lblZip.AutoSize = true;
            this.lblZip.Location = new System.Drawing.Point(1123, 38);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(22, 13);
            this.lblZip.TabIndex = 103;
            this.lblZip.Text = "Zip";
            // 
            // txt2
            // 
            this.txt2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2.Location = new System.Drawing.Point(932, 34);
            this.txt2.Name = "txt2";
            this.txt2.Size = new System.Drawing.Size(184, 20);
            this.txt2.TabIndex = 4;
            this.txt2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt2_KeyPress);
            this.txt2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(905, 37);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(24, 13);
            this.lblCity.TabIndex = 102;
            this.lblCity.Text = "City";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(343, 35);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(90, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.ValueChanged += new System.EventHandler(this.dtpTo_ValueChanged);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(317, 36);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            this.lblTo.Click += new System.EventHandler(this.lblTo_Click);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(221, 34);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(90, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(185, 38);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(3, 97);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1422, 668);
            this.dgvList.TabIndex = 85;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // cmbCompound
            // 
            this.cmbCompound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompound.FormattingEnabled = true;
            this.cmbCompound.Items.AddRange(new object[] {
            "No",
            "Yes",
            "All"});
            this.cmbCompound.Location = new System.Drawing.Point(1322, 34);
            this.cmbCompound.Name = "cmbCompound";
            this.cmbCompound.Size = new System.Drawing.Size(64, 21);
            this.cmbCompound.TabIndex = 767564992;
            this.cmbCompound.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCompound.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label19.Location = new System.Drawing.Point(1252, 38);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(66, 13);
            this.label19.TabIndex = 767564993;
            this.label19.Text = "Compound";
            // 
            // PrescriberUsageSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpPatientUsageSummary);
            this.Controls.Add(this.DgvsearchGrid);
            this.Name = "PrescriberUsageSummary";
            this.Text = "PrescriberUsageSummary";
            this.Load += new System.EventHandler(this.PrescriberUsageSummary_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrescriberUsageSummary_KeyDown);
            this.grpPatientUsageSummary.ResumeLayout(false);
            this.grpPatientUsageSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel grpPatientUsageSummary;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TextBox txt1;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox txt2;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.ComboBox cmbPlan;
        private GARLADOR.Controls.SearchCombo txtPrescriber;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridView DgvsearchGrid;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblSort;
        private System.Windows.Forms.ComboBox cmbSort;
        private System.Windows.Forms.ComboBox cmbCompound;
        private System.Windows.Forms.Label label19;
    }
}
