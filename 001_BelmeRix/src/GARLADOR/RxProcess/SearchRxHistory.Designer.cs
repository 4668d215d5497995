namespace GARLADOR.RxProcess
{
    partial class SearchRxHistory
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnCompare = new System.Windows.Forms.Button();
            this.btnPARequest = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnChangeRxStatus = new System.Windows.Forms.Button();
            this.cmbRxFamily = new System.Windows.Forms.ComboBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSerialNo1 = new System.Windows.Forms.TextBox();
            this.btnBack = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtSearchRx = new System.Windows.Forms.TextBox();
            this.btnSearchRx = new System.Windows.Forms.Button();
            this.dgvSearchRx = new System.Windows.Forms.DataGridView();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPdmp = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPdmp);
            this.groupBox1.Controls.Add(this.btnCompare);
            this.groupBox1.Controls.Add(this.btnPARequest);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.btnExport);
            this.groupBox1.Controls.Add(this.btnChangeRxStatus);
            this.groupBox1.Controls.Add(this.cmbRxFamily);
            this.groupBox1.Controls.Add(this.lblGender);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSerialNo1);
            this.groupBox1.Controls.Add(this.btnBack);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.txtSearchRx);
            this.groupBox1.Controls.Add(this.btnSearchRx);
            this.groupBox1.Location = new System.Drawing.Point(3, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1421, 59);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Search Rx";
            // 
            // btnCompare
            // 
            this.btnCompare.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCompare.Location = new System.Drawing.Point(819, 27);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(97, 28);
            this.btnCompare.TabIndex = 767564958;
            this.btnCompare.Text = "History";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            this.btnCompare.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnCompare.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnCompare.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnCompare.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnPARequest
            // 
            this.btnPARequest.Enabled = false;
            this.btnPARequest.Location = new System.Drawing.Point(1188, 27);
            this.btnPARequest.Name = "btnPARequest";
            this.btnPARequest.Size = new System.Drawing.Size(137, 28);
            this.btnPARequest.TabIndex = 767564957;
            this.btnPARequest.Text = "PA &Request History";
            this.btnPARequest.UseVisualStyleBackColor = true;
            this.btnPARequest.Click += new System.EventHandler(this.btnPARequest_Click);
            this.btnPARequest.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPARequest.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPARequest.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnPARequest.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(426, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(703, 11);
            this.progressBar1.TabIndex = 767564956;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(952, 17);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(41, 9);
            this.btnExport.TabIndex = 767564955;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnChangeRxStatus
            // 
            this.btnChangeRxStatus.Location = new System.Drawing.Point(1051, 27);
            this.btnChangeRxStatus.Name = "btnChangeRxStatus";
            this.btnChangeRxStatus.Size = new System.Drawing.Size(134, 28);
            this.btnChangeRxStatus.TabIndex = 4;
            this.btnChangeRxStatus.Text = "&Change Rx Status";
            this.btnChangeRxStatus.UseVisualStyleBackColor = true;
            this.btnChangeRxStatus.Click += new System.EventHandler(this.btnChangeRxStatus_Click);
            this.btnChangeRxStatus.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnChangeRxStatus.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnChangeRxStatus.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnChangeRxStatus.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // cmbRxFamily
            // 
            this.cmbRxFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxFamily.Enabled = false;
            this.cmbRxFamily.FormattingEnabled = true;
            this.cmbRxFamily.Location = new System.Drawing.Point(359, 31);
            this.cmbRxFamily.Name = "cmbRxFamily";
            this.cmbRxFamily.Size = new System.Drawing.Size(230, 21);
            this.cmbRxFamily.TabIndex = 1;
            this.cmbRxFamily.SelectedIndexChanged += new System.EventHandler(this.cmbRxFamily_SelectedIndexChanged);
            this.cmbRxFamily.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxFamily.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbRxFamily_KeyPress);
            this.cmbRxFamily.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(304, 35);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(52, 13);
            this.lblGender.TabIndex = 767564953;
            this.lblGender.Text = "Rx Family";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1330, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 767564951;
            this.label3.Text = "Seq";
            // 
            // txtSerialNo1
            // 
            this.txtSerialNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerialNo1.Location = new System.Drawing.Point(1361, 31);
            this.txtSerialNo1.Name = "txtSerialNo1";
            this.txtSerialNo1.Size = new System.Drawing.Size(53, 20);
            this.txtSerialNo1.TabIndex = 5;
            this.txtSerialNo1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSerialNo1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerialNo1_KeyPress);
            this.txtSerialNo1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnBack
            // 
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBack.Location = new System.Drawing.Point(1044, 17);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(42, 9);
            this.btnBack.TabIndex = 26324;
            this.btnBack.Text = "&Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Visible = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            this.btnBack.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnBack.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnBack.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnBack.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(239, 19);
            this.label2.TabIndex = 26323;
            this.label2.Text = "Rx Transaction History Report";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1004, 17);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(41, 9);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print Report\r\n";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(162, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Rx #";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(705, 28);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(111, 27);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // txtSearchRx
            // 
            this.txtSearchRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchRx.Location = new System.Drawing.Point(195, 31);
            this.txtSearchRx.MaxLength = 15;
            this.txtSearchRx.Name = "txtSearchRx";
            this.txtSearchRx.Size = new System.Drawing.Size(106, 20);
            this.txtSearchRx.TabIndex = 0;
            this.txtSearchRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSearchRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchRx_KeyPress);
            this.txtSearchRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnSearchRx
            // 
            this.btnSearchRx.Location = new System.Drawing.Point(592, 28);
            this.btnSearchRx.Name = "btnSearchRx";
            this.btnSearchRx.Size = new System.Drawing.Size(110, 27);
            this.btnSearchRx.TabIndex = 2;
            this.btnSearchRx.Text = "&Search Rx";
            this.btnSearchRx.UseVisualStyleBackColor = true;
            this.btnSearchRx.Click += new System.EventHandler(this.btnSearchRx_Click);
            this.btnSearchRx.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSearchRx.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSearchRx.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnSearchRx.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // dgvSearchRx
            // 
            this.dgvSearchRx.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgvSearchRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchRx.Location = new System.Drawing.Point(9, 66);
            this.dgvSearchRx.Name = "dgvSearchRx";
            this.dgvSearchRx.Size = new System.Drawing.Size(1086, 504);
            this.dgvSearchRx.TabIndex = 2;
            this.dgvSearchRx.TabStop = false;
            this.dgvSearchRx.Visible = false;
            this.dgvSearchRx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchRx_CellDoubleClick);
            this.dgvSearchRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearchRx_ColumnHeaderMouseClick);
            // 
            // dgvHistory
            // 
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Location = new System.Drawing.Point(3, 67);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new System.Drawing.Size(1421, 698);
            this.dgvHistory.TabIndex = 3;
            this.dgvHistory.TabStop = false;
            this.dgvHistory.Visible = false;
            this.dgvHistory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistory_CellClick);
            this.dgvHistory.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHistory_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // btnPdmp
            // 
            this.btnPdmp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPdmp.Location = new System.Drawing.Point(922, 27);
            this.btnPdmp.Name = "btnPdmp";
            this.btnPdmp.Size = new System.Drawing.Size(126, 28);
            this.btnPdmp.TabIndex = 767564959;
            this.btnPdmp.Text = "&PDMP History";
            this.btnPdmp.UseVisualStyleBackColor = true;
            this.btnPdmp.Click += new System.EventHandler(this.btnPdmp_Click);
            this.btnPdmp.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPdmp.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPdmp.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnPdmp.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // SearchRxHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.ControlBox = false;
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.dgvSearchRx);
            this.Controls.Add(this.groupBox1);
            this.Name = "SearchRxHistory";
            this.Text = "SearchRxHistory";
            this.Load += new System.EventHandler(this.SearchRxHistory_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchRxHistory_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchRx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtSearchRx;
        private System.Windows.Forms.Button btnSearchRx;
        private System.Windows.Forms.DataGridView dgvSearchRx;
        private System.Windows.Forms.DataGridView dgvHistory;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSerialNo1;
        private System.Windows.Forms.ComboBox cmbRxFamily;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.Button btnChangeRxStatus;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnPARequest;
        private System.Windows.Forms.Button btnCompare;
        private System.Windows.Forms.Button btnPdmp;
    }
}
