namespace GARLADOR
{
    partial class PaymentStatus 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentStatus));
            this.dgvGetRx = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.chkPay = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtLTCName = new GARLADOR.Controls.SearchCombo();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dtpTo = new Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpFrom = new Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGetStatus = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvGetRx
            // 
            this.dgvGetRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGetRx.Location = new System.Drawing.Point(4, 64);
            this.dgvGetRx.Name = "dgvGetRx";
            this.dgvGetRx.Size = new System.Drawing.Size(1420, 700);
            this.dgvGetRx.TabIndex = 4;
            this.dgvGetRx.TabStop = false;
            this.dgvGetRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGetRx_ColumnHeaderMouseClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.chkPay);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.txtLTCName);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFrom);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnGetStatus);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1420, 60);
            this.panel1.TabIndex = 5;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(344, 13);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(881, 10);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1070, 29);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(92, 26);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // chkPay
            // 
            this.chkPay.AutoSize = true;
            this.chkPay.Location = new System.Drawing.Point(766, 34);
            this.chkPay.Name = "chkPay";
            this.chkPay.Size = new System.Drawing.Size(47, 17);
            this.chkPay.TabIndex = 3;
            this.chkPay.Text = "Paid";
            this.chkPay.UseVisualStyleBackColor = true;
            this.chkPay.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.chkPay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkPay_KeyPress);
            this.chkPay.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(959, 29);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(105, 26);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "&Print\r\n";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Report\r\nAtl + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // txtLTCName
            // 
            this.txtLTCName.AllowThreading = 0;
            this.txtLTCName.BackColor = System.Drawing.Color.Transparent;
            this.txtLTCName.CtrlType = "";
            this.txtLTCName.DatabaseName = "";
            this.txtLTCName.DirectSearch = true;
            this.txtLTCName.DisplayMember = "LTC";
            this.txtLTCName.Filter = "";
            this.txtLTCName.HidenMember = "recordid";
            this.txtLTCName.LoadProfileData = false;
            this.txtLTCName.Location = new System.Drawing.Point(239, 33);
            this.txtLTCName.Name = "txtLTCName";
            this.txtLTCName.Password = "";
            this.txtLTCName.Query = "";
            this.txtLTCName.QueryName = "";
            this.txtLTCName.SearchingMember = "LTC";
            this.txtLTCName.ServerName = "";
            this.txtLTCName.SetCtr = this.dataGridView1;
            this.txtLTCName.Size = new System.Drawing.Size(231, 25);
            this.txtLTCName.TabIndex = 0;
            this.txtLTCName.Tag = "";
            this.txtLTCName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtLTCName.TotalRowAllowed = 10;
            this.txtLTCName.UserId = "";
            this.txtLTCName.ValueMember = "RecordID";
            this.txtLTCName.x = 50;
            this.txtLTCName.XMLFieldDisplay = "";
            this.txtLTCName.XmlFilePath = "";
            this.txtLTCName.y = 40;
            this.txtLTCName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtLTCName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(8, 71);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(939, 172);
            this.dataGridView1.TabIndex = 6;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(660, 32);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(96, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(629, 36);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 54;
            this.lblTo.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(524, 32);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(95, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(488, 36);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 53;
            this.lblFrom.Text = "From";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(173, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "LTC Name";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.SplitButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1168, 30);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 18);
            this.label1.TabIndex = 2;
            this.label1.Text = "Payment Status  Report";
            // 
            // btnGetStatus
            // 
            this.btnGetStatus.Location = new System.Drawing.Point(831, 30);
            this.btnGetStatus.Name = "btnGetStatus";
            this.btnGetStatus.Size = new System.Drawing.Size(122, 25);
            this.btnGetStatus.TabIndex = 4;
            this.btnGetStatus.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGetStatus, "Generate Report\r\nAlt + G");
            this.btnGetStatus.UseVisualStyleBackColor = true;
            this.btnGetStatus.Click += new System.EventHandler(this.btnGetStatus_Click);
            this.btnGetStatus.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnGetStatus.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnGetStatus.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnGetStatus.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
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
            // 
            // PaymentStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvGetRx);
            this.Name = "PaymentStatus";
            this.Text = "PaymentStatus";
            this.Load += new System.EventHandler(this.PaymentStatus_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PaymentStatus_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGetRx)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvGetRx;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnGetStatus;
        private Date dtpTo;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label label2;
        private GARLADOR.Controls.SearchCombo txtLTCName;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.CheckBox chkPay;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
