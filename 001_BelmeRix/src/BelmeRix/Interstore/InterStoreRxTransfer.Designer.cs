namespace BelmeRix.Interstore
{
    partial class InterStoreRxTransfer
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

        private void InitializeComponent()
        {
            this.dgvTransfers = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransfers)).BeginInit();
            this.SuspendLayout();
            this.dgvTransfers.AllowUserToAddRows = false;
            this.dgvTransfers.Location = new System.Drawing.Point(12, 12);
            this.dgvTransfers.ReadOnly = true;
            this.dgvTransfers.Size = new System.Drawing.Size(760, 470);
            this.btnClose.Location = new System.Drawing.Point(697, 490);
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(784, 528);
            this.Controls.Add(this.dgvTransfers);
            this.Controls.Add(this.btnClose);
            this.Text = "Inter-Store Rx Transfer";
            this.Load += new System.EventHandler(this.InterStoreRxTransfer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransfers)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgvTransfers;
        private System.Windows.Forms.Button btnClose;
    }
}
