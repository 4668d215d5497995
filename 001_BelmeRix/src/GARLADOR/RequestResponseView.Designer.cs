namespace GARLADOR
{
    partial class RequestResponseView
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
            this.lblRx = new System.Windows.Forms.Label();
            this.dgvRequest = new System.Windows.Forms.DataGridView();
            this.dgvResponse = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResponse)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRx
            // 
            this.lblRx.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblRx.Location = new System.Drawing.Point(12, 12);
            this.lblRx.Name = "lblRx";
            this.lblRx.Size = new System.Drawing.Size(768, 22);
            // 
            // dgvRequest
            // 
            this.dgvRequest.AllowUserToAddRows = false;
            this.dgvRequest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRequest.Location = new System.Drawing.Point(12, 40);
            this.dgvRequest.Name = "dgvRequest";
            this.dgvRequest.ReadOnly = true;
            this.dgvRequest.Size = new System.Drawing.Size(380, 440);
            this.dgvRequest.TabIndex = 1;
            // 
            // dgvResponse
            // 
            this.dgvResponse.AllowUserToAddRows = false;
            this.dgvResponse.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvResponse.Location = new System.Drawing.Point(400, 40);
            this.dgvResponse.Name = "dgvResponse";
            this.dgvResponse.ReadOnly = true;
            this.dgvResponse.Size = new System.Drawing.Size(380, 440);
            this.dgvResponse.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(695, 490);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // RequestResponseView
            // 
            this.ClientSize = new System.Drawing.Size(792, 530);
            this.Controls.Add(this.lblRx);
            this.Controls.Add(this.dgvRequest);
            this.Controls.Add(this.dgvResponse);
            this.Controls.Add(this.btnClose);
            this.Name = "RequestResponseView";
            this.Text = "Claim Request / Response";
            this.Load += new System.EventHandler(this.RequestResponseView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResponse)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblRx;
        private System.Windows.Forms.DataGridView dgvRequest;
        private System.Windows.Forms.DataGridView dgvResponse;
        private System.Windows.Forms.Button btnClose;
    }
}
