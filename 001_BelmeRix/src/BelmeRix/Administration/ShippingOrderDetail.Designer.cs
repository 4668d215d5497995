namespace BelmeRix.Administration
{
    partial class ShippingOrderDetail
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
            this.grpDetails = new System.Windows.Forms.Panel();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.lblOrderID_____________ = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BackColor = System.Drawing.Color.Lavender;
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.btnPrintLabel);
            this.grpDetails.Controls.Add(this.lblOrderID_____________);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Location = new System.Drawing.Point(5, 5);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1032, 36);
            this.grpDetails.TabIndex = 31;
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrintLabel.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintLabel.Location = new System.Drawing.Point(813, 4);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(116, 27);
            this.btnPrintLabel.TabIndex = 564278;
            this.btnPrintLabel.TabStop = false;
            this.btnPrintLabel.Text = "&Print Label";
            this.btnPrintLabel.UseVisualStyleBackColor = false;
            this.btnPrintLabel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            this.btnPrintLabel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrintLabel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrintLabel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // lblOrderID_____________
            // 
            this.lblOrderID_____________.AutoSize = true;
            this.lblOrderID_____________.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderID_____________.ForeColor = System.Drawing.Color.Maroon;
            this.lblOrderID_____________.Location = new System.Drawing.Point(361, 10);
            this.lblOrderID_____________.Name = "lblOrderID_____________";
            this.lblOrderID_____________.Size = new System.Drawing.Size(69, 15);
            this.lblOrderID_____________.TabIndex = 564277;
            this.lblOrderID_____________.Text = "OrderID : ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(177, 20);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Shipped Order Detail";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(935, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // dgvDetail
            // 
            this.dgvDetail.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Location = new System.Drawing.Point(5, 41);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.Size = new System.Drawing.Size(1032, 271);
            this.dgvDetail.TabIndex = 32;
            this.dgvDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellClick);
            // 
            // ShippingOrderDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1042, 316);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.grpDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShippingOrderDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ShippingOrderDetail";
            this.Load += new System.EventHandler(this.ShippingOrderDetail_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel grpDetails;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblOrderID_____________;
        private System.Windows.Forms.DataGridView dgvDetail;
        public System.Windows.Forms.Button btnPrintLabel;
    }
}
