namespace GARLADOR.Account_Receivables
{
    partial class ChargeAccPayment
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChargeAccPayment));
            this.grpDetails = new System.Windows.Forms.Panel();
            this.chkCreditCardOnFile = new System.Windows.Forms.CheckBox();
            this.chkSearch = new System.Windows.Forms.CheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnEditPayment = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.dgvDisplayPrint = new System.Windows.Forms.DataGridView();
            this.lblRecord = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenStatement = new System.Windows.Forms.Button();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.cmbLTCName = new System.Windows.Forms.ComboBox();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtInvoice = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.chkCreditCardOnFile);
            this.grpDetails.Controls.Add(this.chkSearch);
            this.grpDetails.Controls.Add(this.progressBar1);
            this.grpDetails.Controls.Add(this.btnExport);
            this.grpDetails.Controls.Add(this.btnEditPayment);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.txtSNo);
            this.grpDetails.Controls.Add(this.dgvDisplayPrint);
            this.grpDetails.Controls.Add(this.lblRecord);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Controls.Add(this.btnGenStatement);
            this.grpDetails.Controls.Add(this.btnPrintSummary);
            this.grpDetails.Controls.Add(this.cmbLTCName);
            this.grpDetails.Controls.Add(this.cmbPatientType);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.lblPatientName);
            this.grpDetails.Controls.Add(this.txtPatienName);
            this.grpDetails.Controls.Add(this.lblTotal);
            this.grpDetails.Controls.Add(this.txtInvoice);
            this.grpDetails.Location = new System.Drawing.Point(3, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1422, 762);
            this.grpDetails.TabIndex = 29;
            // 
            // chkCreditCardOnFile
            // 
            this.chkCreditCardOnFile.AutoSize = true;
            this.chkCreditCardOnFile.Location = new System.Drawing.Point(413, 42);
            this.chkCreditCardOnFile.Name = "chkCreditCardOnFile";
            this.chkCreditCardOnFile.Size = new System.Drawing.Size(114, 17);
            this.chkCreditCardOnFile.TabIndex = 3;
            this.chkCreditCardOnFile.Text = "Credit Card On File";
            this.chkCreditCardOnFile.UseVisualStyleBackColor = true;
            this.chkCreditCardOnFile.CheckedChanged += new System.EventHandler(this.chkCreditCardOnFile_CheckedChanged);
            // 
            // chkSearch
            // 
            this.chkSearch.AutoSize = true;
            this.chkSearch.Location = new System.Drawing.Point(294, 41);
            this.chkSearch.Name = "chkSearch";
            this.chkSearch.Size = new System.Drawing.Size(113, 17);
            this.chkSearch.TabIndex = 2;
            this.chkSearch.Text = "Search By Invoice";
            this.chkSearch.UseVisualStyleBackColor = true;
            this.chkSearch.CheckedChanged += new System.EventHandler(this.chkSearch_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(577, 14);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(377, 12);
            this.progressBar1.TabIndex = 767564943;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1168, 35);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(77, 26);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseCompatibleTextRendering = true;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintSummary_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // btnEditPayment
            // 
            this.btnEditPayment.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEditPayment.Location = new System.Drawing.Point(986, 35);
            this.btnEditPayment.Name = "btnEditPayment";
            this.btnEditPayment.Size = new System.Drawing.Size(96, 26);
            this.btnEditPayment.TabIndex = 5;
            this.btnEditPayment.Text = "&Edit Payment";
            this.toolTip1.SetToolTip(this.btnEditPayment, "Edit Payment\r\nAlt +E");
            this.btnEditPayment.UseVisualStyleBackColor = true;
            this.btnEditPayment.Click += new System.EventHandler(this.button1_Click);
            this.btnEditPayment.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnEditPayment.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnEditPayment.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnEditPayment.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 18);
            this.label2.TabIndex = 767564940;
            this.label2.Text = "Charge Account Payment";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1330, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 767564939;
            this.label3.Text = "Seq";
            this.label3.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1361, 38);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(56, 20);
            this.txtSNo.TabIndex = 10;
            this.txtSNo.Visible = false;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvDisplayPrint
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.Location = new System.Drawing.Point(0, 70);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new System.Drawing.Size(1422, 692);
            this.dgvDisplayPrint.TabIndex = 564269;
            this.dgvDisplayPrint.TabStop = false;
            this.dgvDisplayPrint.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellClick_1);
            this.dgvDisplayPrint.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDisplayPrint_ColumnHeaderMouseClick);
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecord.ForeColor = System.Drawing.Color.Blue;
            this.lblRecord.Location = new System.Drawing.Point(957, 11);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(48, 15);
            this.lblRecord.TabIndex = 564268;
            this.lblRecord.Text = "Record";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1248, 35);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 26);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt +C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // btnGenStatement
            // 
            this.btnGenStatement.Location = new System.Drawing.Point(886, 35);
            this.btnGenStatement.Name = "btnGenStatement";
            this.btnGenStatement.Size = new System.Drawing.Size(95, 26);
            this.btnGenStatement.TabIndex = 4;
            this.btnGenStatement.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenStatement, "Generate Statement\r\nAlt + G");
            this.btnGenStatement.UseCompatibleTextRendering = true;
            this.btnGenStatement.UseVisualStyleBackColor = true;
            this.btnGenStatement.Click += new System.EventHandler(this.btnGenStatement_Click_1);
            this.btnGenStatement.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnGenStatement.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnGenStatement.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnGenStatement.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(1087, 35);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(77, 26);
            this.btnPrintSummary.TabIndex = 6;
            this.btnPrintSummary.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Screen\r\nAlt + P");
            this.btnPrintSummary.UseCompatibleTextRendering = true;
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // cmbLTCName
            // 
            this.cmbLTCName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCName.FormattingEnabled = true;
            this.cmbLTCName.Location = new System.Drawing.Point(725, 37);
            this.cmbLTCName.Name = "cmbLTCName";
            this.cmbLTCName.Size = new System.Drawing.Size(157, 21);
            this.cmbLTCName.TabIndex = 3;
            this.cmbLTCName.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.cmbLTCName.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.cmbLTCName.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.cmbLTCName.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Location = new System.Drawing.Point(581, 37);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(138, 21);
            this.cmbPatientType.TabIndex = 1;
            this.cmbPatientType.Visible = false;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Enter += new System.EventHandler(this.btnPrintSummary_Enter);
            this.cmbPatientType.Leave += new System.EventHandler(this.btnPrintSummary_Leave_1);
            this.cmbPatientType.MouseEnter += new System.EventHandler(this.btnPrintSummary_MouseEnter);
            this.cmbPatientType.MouseLeave += new System.EventHandler(this.btnPrintSummary_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(536, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 15);
            this.label1.TabIndex = 26;
            this.label1.Text = "Type";
            this.label1.Visible = false;
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatientName.Location = new System.Drawing.Point(9, 41);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(45, 15);
            this.lblPatientName.TabIndex = 1;
            this.lblPatientName.Text = "Patient";
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienName.CtrlType = "patient";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new System.Drawing.Point(79, 40);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = " ";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.DGVsearchDrug;
            this.txtPatienName.Size = new System.Drawing.Size(209, 20);
            this.txtPatienName.TabIndex = 0;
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
            this.DGVsearchDrug.Location = new System.Drawing.Point(82, 71);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(1343, 507);
            this.DGVsearchDrug.TabIndex = 564267;
            this.DGVsearchDrug.Visible = false;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(386, 12);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 564267;
            this.lblTotal.Text = "Total";
            // 
            // txtInvoice
            // 
            this.txtInvoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInvoice.Location = new System.Drawing.Point(79, 40);
            this.txtInvoice.Name = "txtInvoice";
            this.txtInvoice.Size = new System.Drawing.Size(209, 20);
            this.txtInvoice.TabIndex = 1;
            this.txtInvoice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInvoice_KeyPress);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // ChargeAccPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.grpDetails);
            this.Name = "ChargeAccPayment";
            this.Text = "ChargeAccPayment";
            this.Load += new System.EventHandler(this.ChargeAccPayment_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChargeAccPayment_KeyPress);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.ComboBox cmbLTCName;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPatientName;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenStatement;
        private System.Windows.Forms.DataGridView dgvDisplayPrint;
        private System.Windows.Forms.Label lblRecord;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnEditPayment;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.CheckBox chkSearch;
        private System.Windows.Forms.CheckBox chkCreditCardOnFile;
        public GARLADOR.Controls.SearchCombo txtPatienName;
        public System.Windows.Forms.TextBox txtInvoice;
        public System.Windows.Forms.DataGridView DGVsearchDrug;
    }
}
