namespace GARLADOR.RxProcess
{
    partial class CheckRxHistory
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCompare = new System.Windows.Forms.Button();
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
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchRx)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.dgvHistory);
            this.groupBox1.Controls.Add(this.btnExport);
            this.groupBox1.Controls.Add(this.btnCompare);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtSerialNo1);
            this.groupBox1.Controls.Add(this.btnBack);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.txtSearchRx);
            this.groupBox1.Controls.Add(this.btnSearchRx);
            this.groupBox1.Location = new System.Drawing.Point(3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1421, 72);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Search Rx";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(241, 10);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(939, 11);
            this.progressBar1.TabIndex = 767564956;
            this.progressBar1.Visible = false;
            // 
            // dgvHistory
            // 
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Location = new System.Drawing.Point(1068, 34);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new System.Drawing.Size(95, 24);
            this.dgvHistory.TabIndex = 3;
            this.dgvHistory.Visible = false;
            this.dgvHistory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistory_CellClick);
            this.dgvHistory.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHistory_ColumnHeaderMouseClick);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(747, 34);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(89, 27);
            this.btnExport.TabIndex = 767564955;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnCompare
            // 
            this.btnCompare.Location = new System.Drawing.Point(616, 34);
            this.btnCompare.Name = "btnCompare";
            this.btnCompare.Size = new System.Drawing.Size(125, 27);
            this.btnCompare.TabIndex = 3;
            this.btnCompare.Text = "Compare";
            this.btnCompare.UseVisualStyleBackColor = true;
            this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
            this.btnCompare.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnCompare.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnCompare.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnCompare.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(854, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 767564951;
            this.label3.Text = "Seq";
            this.label3.Visible = false;
            // 
            // txtSerialNo1
            // 
            this.txtSerialNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerialNo1.Location = new System.Drawing.Point(884, 37);
            this.txtSerialNo1.Name = "txtSerialNo1";
            this.txtSerialNo1.Size = new System.Drawing.Size(67, 20);
            this.txtSerialNo1.TabIndex = 0;
            this.txtSerialNo1.Visible = false;
            this.txtSerialNo1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerialNo1_KeyPress);
            // 
            // btnBack
            // 
            this.btnBack.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBack.Location = new System.Drawing.Point(1172, 32);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 27);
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
            this.label2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(5, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 16);
            this.label2.TabIndex = 26323;
            this.label2.Text = "Rx Changed History";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(957, 34);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(105, 27);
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
            this.label1.Location = new System.Drawing.Point(173, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Rx #";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(482, 34);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(125, 27);
            this.btnClose.TabIndex = 2;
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
            this.txtSearchRx.Location = new System.Drawing.Point(208, 37);
            this.txtSearchRx.MaxLength = 15;
            this.txtSearchRx.Name = "txtSearchRx";
            this.txtSearchRx.Size = new System.Drawing.Size(124, 20);
            this.txtSearchRx.TabIndex = 0;
            this.txtSearchRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSearchRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchRx_KeyPress);
            this.txtSearchRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnSearchRx
            // 
            this.btnSearchRx.Location = new System.Drawing.Point(347, 34);
            this.btnSearchRx.Name = "btnSearchRx";
            this.btnSearchRx.Size = new System.Drawing.Size(125, 27);
            this.btnSearchRx.TabIndex = 1;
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
            this.dgvSearchRx.Location = new System.Drawing.Point(3, 77);
            this.dgvSearchRx.Name = "dgvSearchRx";
            this.dgvSearchRx.Size = new System.Drawing.Size(1421, 687);
            this.dgvSearchRx.TabIndex = 2;
            this.dgvSearchRx.TabStop = false;
            this.dgvSearchRx.Visible = false;
            this.dgvSearchRx.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchRx_CellClick);
            this.dgvSearchRx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchRx_CellDoubleClick);
            this.dgvSearchRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearchRx_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // CheckRxHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.ControlBox = false;
            this.Controls.Add(this.dgvSearchRx);
            this.Controls.Add(this.groupBox1);
            this.Name = "CheckRxHistory";
            this.Text = "RxHistory";
            this.Load += new System.EventHandler(this.SearchRxHistory_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CheckRxHistory_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchRx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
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
        private System.Windows.Forms.Button btnCompare;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
