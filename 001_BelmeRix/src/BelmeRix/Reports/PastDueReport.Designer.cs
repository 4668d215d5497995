namespace BelmeRix.Reports
{
    partial class PastDueReport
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
            this.grpHeader = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvAutoRefillDue = new System.Windows.Forms.DataGridView();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoRefillDue)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.btnGenerate);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(4, 5);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1419, 56);
            this.grpHeader.TabIndex = 9;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(40, 38);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(757, 11);
            this.progressBar1.TabIndex = 84;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(1220, 22);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(97, 26);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(1120, 22);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(94, 26);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.Text = "Ge&nerate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1323, 22);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(262, 24);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "AutoRefill Past Due Report";
            // 
            // dgvAutoRefillDue
            // 
            this.dgvAutoRefillDue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAutoRefillDue.Location = new System.Drawing.Point(4, 62);
            this.dgvAutoRefillDue.Name = "dgvAutoRefillDue";
            this.dgvAutoRefillDue.ReadOnly = true;
            this.dgvAutoRefillDue.Size = new System.Drawing.Size(1419, 703);
            this.dgvAutoRefillDue.TabIndex = 10;
            this.dgvAutoRefillDue.TabStop = false;
            this.dgvAutoRefillDue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAutoRefillDue_CellDoubleClick);
            this.dgvAutoRefillDue.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAutoRefillDue_ColumnHeaderMouseClick);
            // 
            // PastDueReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvAutoRefillDue);
            this.Controls.Add(this.grpHeader);
            this.Name = "PastDueReport";
            this.Text = "PastDueReport";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PastDueReport_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAutoRefillDue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.DataGridView dgvAutoRefillDue;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
