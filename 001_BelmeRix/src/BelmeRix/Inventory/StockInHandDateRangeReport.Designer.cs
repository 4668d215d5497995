namespace BelmeRix.Inventory
{
    partial class StockInHandDateRangeReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpfilter = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.chkClass = new System.Windows.Forms.CheckedListBox();
            this.dtpBTo = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpBFrom = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbQty = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancelGrid = new System.Windows.Forms.Button();
            this.btnShowAll = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.dgvAllList = new System.Windows.Forms.DataGridView();
            this.lblTotalOpening = new System.Windows.Forms.Label();
            this.lblTotalClosing = new System.Windows.Forms.Label();
            this.grpfilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpfilter
            // 
            this.grpfilter.Controls.Add(this.label9);
            this.grpfilter.Controls.Add(this.chkClass);
            this.grpfilter.Controls.Add(this.dtpBTo);
            this.grpfilter.Controls.Add(this.lblToDate);
            this.grpfilter.Controls.Add(this.dtpBFrom);
            this.grpfilter.Controls.Add(this.lblFromDate);
            this.grpfilter.Controls.Add(this.label6);
            this.grpfilter.Controls.Add(this.cmbQty);
            this.grpfilter.Controls.Add(this.progressBar1);
            this.grpfilter.Controls.Add(this.btnExport);
            this.grpfilter.Controls.Add(this.label1);
            this.grpfilter.Controls.Add(this.lblHeader);
            this.grpfilter.Controls.Add(this.label2);
            this.grpfilter.Controls.Add(this.txtSNo);
            this.grpfilter.Controls.Add(this.btnPrint);
            this.grpfilter.Controls.Add(this.btnCancelGrid);
            this.grpfilter.Controls.Add(this.btnShowAll);
            this.grpfilter.Controls.Add(this.btnSearch);
            this.grpfilter.Controls.Add(this.txtDrug);
            this.grpfilter.Location = new System.Drawing.Point(3, 4);
            this.grpfilter.Name = "grpfilter";
            this.grpfilter.Size = new System.Drawing.Size(1421, 90);
            this.grpfilter.TabIndex = 564251;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(605, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 767564967;
            this.label9.Text = "Class :";
            // 
            // chkClass
            // 
            this.chkClass.ColumnWidth = 55;
            this.chkClass.FormattingEnabled = true;
            this.chkClass.Location = new System.Drawing.Point(648, 34);
            this.chkClass.MultiColumn = true;
            this.chkClass.Name = "chkClass";
            this.chkClass.Size = new System.Drawing.Size(558, 19);
            this.chkClass.TabIndex = 767564966;
            // 
            // dtpBTo
            // 
            this.dtpBTo.CustomFormat = "MM/dd/yyyy";
            this.dtpBTo.Direction = "right";
            this.dtpBTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpBTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBTo.Location = new System.Drawing.Point(507, 63);
            this.dtpBTo.Name = "dtpBTo";
            this.dtpBTo.Size = new System.Drawing.Size(102, 18);
            this.dtpBTo.TabIndex = 767564962;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(483, 66);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 767564963;
            this.lblToDate.Text = "To";
            // 
            // dtpBFrom
            // 
            this.dtpBFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpBFrom.Direction = "right";
            this.dtpBFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpBFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBFrom.Location = new System.Drawing.Point(374, 63);
            this.dtpBFrom.Name = "dtpBFrom";
            this.dtpBFrom.Size = new System.Drawing.Size(102, 18);
            this.dtpBFrom.TabIndex = 767564960;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(337, 66);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 767564961;
            this.lblFromDate.Text = "From";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(425, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 767564954;
            this.label6.Text = "QOH";
            // 
            // cmbQty
            // 
            this.cmbQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQty.DropDownWidth = 120;
            this.cmbQty.FormattingEnabled = true;
            this.cmbQty.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbQty.Items.AddRange(new object[] {
            "All",
            "More than Zero",
            "Less than Zero",
            "Equal to Zero"});
            this.cmbQty.Location = new System.Drawing.Point(461, 33);
            this.cmbQty.Name = "cmbQty";
            this.cmbQty.Size = new System.Drawing.Size(141, 21);
            this.cmbQty.TabIndex = 1;
            this.cmbQty.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbQty.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(268, 11);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(368, 13);
            this.progressBar1.TabIndex = 767564949;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(907, 59);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(96, 27);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(124, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Drug / NDC";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(172, 19);
            this.lblHeader.TabIndex = 564251;
            this.lblHeader.Text = "Stock In Hand Report";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1212, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Seq";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1244, 34);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(52, 20);
            this.txtSNo.TabIndex = 7;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(813, 59);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 27);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnCancelGrid
            // 
            this.btnCancelGrid.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelGrid.Location = new System.Drawing.Point(1009, 59);
            this.btnCancelGrid.Name = "btnCancelGrid";
            this.btnCancelGrid.Size = new System.Drawing.Size(74, 27);
            this.btnCancelGrid.TabIndex = 6;
            this.btnCancelGrid.Text = "Ca&ncel";
            this.btnCancelGrid.UseVisualStyleBackColor = true;
            this.btnCancelGrid.Click += new System.EventHandler(this.btnCancelGrid_Click);
            this.btnCancelGrid.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnCancelGrid.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnCancelGrid.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnCancelGrid.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnShowAll
            // 
            this.btnShowAll.Location = new System.Drawing.Point(719, 59);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(88, 27);
            this.btnShowAll.TabIndex = 3;
            this.btnShowAll.Text = "Displa&y All";
            this.btnShowAll.UseVisualStyleBackColor = true;
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            this.btnShowAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnShowAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnShowAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnShowAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(633, 59);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 27);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Disp&lay";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // txtDrug
            // 
            this.txtDrug.AllowThreading = 0;
            this.txtDrug.BackColor = System.Drawing.Color.Transparent;
            this.txtDrug.CtrlType = "drug";
            this.txtDrug.DatabaseName = "";
            this.txtDrug.DirectSearch = true;
            this.txtDrug.DisplayMember = "DrugName";
            this.txtDrug.Filter = "";
            this.txtDrug.HidenMember = "Recordid";
            this.txtDrug.LoadProfileData = false;
            this.txtDrug.Location = new System.Drawing.Point(195, 34);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Password = "";
            this.txtDrug.Query = "  ";
            this.txtDrug.QueryName = "";
            this.txtDrug.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrug.ServerName = "";
            this.txtDrug.SetCtr = this.DGVsearchDrug;
            this.txtDrug.Size = new System.Drawing.Size(228, 23);
            this.txtDrug.TabIndex = 0;
            this.txtDrug.Tag = "";
            this.txtDrug.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrug.TotalRowAllowed = 10;
            this.txtDrug.UserId = "";
            this.txtDrug.ValueMember = "Recordid";
            this.txtDrug.x = 0;
            this.txtDrug.XMLFieldDisplay = "";
            this.txtDrug.XmlFilePath = "";
            this.txtDrug.y = 0;
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(3, 95);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(1097, 476);
            this.DGVsearchDrug.TabIndex = 564253;
            this.DGVsearchDrug.Visible = false;
            // 
            // dgvAllList
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAllList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllList.Location = new System.Drawing.Point(3, 95);
            this.dgvAllList.Name = "dgvAllList";
            this.dgvAllList.Size = new System.Drawing.Size(1421, 641);
            this.dgvAllList.TabIndex = 564252;
            this.dgvAllList.TabStop = false;
            this.dgvAllList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAllList_ColumnHeaderMouseClick);
            // 
            // lblTotalOpening
            // 
            this.lblTotalOpening.AutoSize = true;
            this.lblTotalOpening.Location = new System.Drawing.Point(275, 746);
            this.lblTotalOpening.Name = "lblTotalOpening";
            this.lblTotalOpening.Size = new System.Drawing.Size(45, 13);
            this.lblTotalOpening.TabIndex = 564254;
            this.lblTotalOpening.Text = "opening";
            // 
            // lblTotalClosing
            // 
            this.lblTotalClosing.AutoSize = true;
            this.lblTotalClosing.Location = new System.Drawing.Point(785, 746);
            this.lblTotalClosing.Name = "lblTotalClosing";
            this.lblTotalClosing.Size = new System.Drawing.Size(41, 13);
            this.lblTotalClosing.TabIndex = 564255;
            this.lblTotalClosing.Text = "Closing";
            this.lblTotalClosing.Click += new System.EventHandler(this.lblTotalCost_Click);
            // 
            // StockInHandDateRangeReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelGrid;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.lblTotalClosing);
            this.Controls.Add(this.lblTotalOpening);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.dgvAllList);
            this.Controls.Add(this.grpfilter);
            this.Name = "StockInHandDateRangeReport";
            this.Text = "StockInHandReport";
            this.Load += new System.EventHandler(this.StockInHandReport_Load);
            this.grpfilter.ResumeLayout(false);
            this.grpfilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel grpfilter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckedListBox chkClass;
        private GARLADOR.Date dtpBTo;
        private System.Windows.Forms.Label lblToDate;
        private GARLADOR.Date dtpBFrom;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbQty;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancelGrid;
        private System.Windows.Forms.Button btnShowAll;
        private System.Windows.Forms.Button btnSearch;
        private GARLADOR.Controls.SearchCombo txtDrug;
        private System.Windows.Forms.DataGridView dgvAllList;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Windows.Forms.Label lblTotalOpening;
        private System.Windows.Forms.Label lblTotalClosing;
    }
}
