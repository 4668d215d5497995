namespace BelmeRix.SureScript
{
    partial class eRxHistory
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
            this.lnk___Verified = new System.Windows.Forms.LinkLabel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnAttachScan = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // lnk___Verified
            // 
            this.lnk___Verified.BackColor = System.Drawing.Color.Transparent;
            this.lnk___Verified.Location = new System.Drawing.Point(846, 131);
            this.lnk___Verified.Name = "lnk___Verified";
            this.lnk___Verified.Size = new System.Drawing.Size(304, 13);
            this.lnk___Verified.TabIndex = 26382;
            this.lnk___Verified.TabStop = true;
            this.lnk___Verified.Text = "Double click on rows to attach as scan image in Rx#";
            this.lnk___Verified.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnk___Verified.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrint.Location = new System.Drawing.Point(330, 548);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 26);
            this.btnPrint.TabIndex = 79;
            this.btnPrint.Text = "&Print eRx";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnAttachScan
            // 
            this.btnAttachScan.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAttachScan.Location = new System.Drawing.Point(432, 548);
            this.btnAttachScan.Name = "btnAttachScan";
            this.btnAttachScan.Size = new System.Drawing.Size(164, 26);
            this.btnAttachScan.TabIndex = 78;
            this.btnAttachScan.Text = "&Attach eRx Image";
            this.btnAttachScan.UseVisualStyleBackColor = true;
            this.btnAttachScan.Click += new System.EventHandler(this.btnAttachScan_Click);
            this.btnAttachScan.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnAttachScan.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnAttachScan.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnAttachScan.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(797, 548);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 26);
            this.btnCancel.TabIndex = 77;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Palatino Linotype", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(41, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 26);
            this.label1.TabIndex = 76;
            this.label1.Text = "e-Scribe Rx# History";
            // 
            // dgvHistory
            // 
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Location = new System.Drawing.Point(41, 150);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new System.Drawing.Size(1116, 364);
            this.dgvHistory.TabIndex = 0;
            this.dgvHistory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistory_CellClick);
            this.dgvHistory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistory_CellDoubleClick);
            this.dgvHistory.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvHistory_ColumnHeaderMouseClick);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(608, 548);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(177, 26);
            this.button1.TabIndex = 26383;
            this.button1.Text = "&Attach && Print eRx Image";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.btnReport_Enter);
            this.button1.Leave += new System.EventHandler(this.btnReport_Leave);
            this.button1.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // eRxHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.itemdetails;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1197, 625);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lnk___Verified);
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnAttachScan);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "eRxHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "eRxHistory";
            this.Load += new System.EventHandler(this.eRxHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvHistory;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAttachScan;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.LinkLabel lnk___Verified;
        private System.Windows.Forms.Button button1;
    }
}
