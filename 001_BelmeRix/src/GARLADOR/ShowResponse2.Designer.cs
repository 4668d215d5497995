namespace GARLADOR
{
    partial class ShowResponse2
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
            this.lblStatus = new System.Windows.Forms.Label();
            this.txtResponse = new CysaRen.GARLADORRichTextBox();
            this.btnSendToPrintQueue = new System.Windows.Forms.Button();
            this.btnReturnToRx = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.lblStatus.Location = new System.Drawing.Point(12, 12);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(676, 24);
            // 
            // txtResponse
            // 
            this.txtResponse.Font = new System.Drawing.Font("Courier New", 9F);
            this.txtResponse.Location = new System.Drawing.Point(12, 42);
            this.txtResponse.Name = "txtResponse";
            this.txtResponse.ReadOnly = true;
            this.txtResponse.Size = new System.Drawing.Size(676, 400);
            this.txtResponse.TabStop = false;
            // 
            // btnSendToPrintQueue
            // 
            this.btnSendToPrintQueue.Location = new System.Drawing.Point(12, 452);
            this.btnSendToPrintQueue.Name = "btnSendToPrintQueue";
            this.btnSendToPrintQueue.Size = new System.Drawing.Size(150, 28);
            this.btnSendToPrintQueue.TabIndex = 0;
            this.btnSendToPrintQueue.Text = "&Send To Print Queue";
            this.btnSendToPrintQueue.Click += new System.EventHandler(this.btnSendToPrintQueue_Click);
            // 
            // btnReturnToRx
            // 
            this.btnReturnToRx.Location = new System.Drawing.Point(168, 452);
            this.btnReturnToRx.Name = "btnReturnToRx";
            this.btnReturnToRx.Size = new System.Drawing.Size(120, 28);
            this.btnReturnToRx.TabIndex = 1;
            this.btnReturnToRx.Text = "&Return To Rx";
            this.btnReturnToRx.Visible = false;
            this.btnReturnToRx.Click += new System.EventHandler(this.btnReturnToRx_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(421, 452);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 28);
            this.button2.TabIndex = 2;
            this.button2.Text = "Re&quest";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(512, 452);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(85, 28);
            this.button3.TabIndex = 3;
            this.button3.Text = "&Print";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(603, 452);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ShowResponse2
            // 
            this.ClientSize = new System.Drawing.Size(700, 492);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtResponse);
            this.Controls.Add(this.btnSendToPrintQueue);
            this.Controls.Add(this.btnReturnToRx);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btnClose);
            this.Name = "ShowResponse2";
            this.Text = "Claim Response";
            this.Load += new System.EventHandler(this.ShowResponse2_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblStatus;
        private CysaRen.GARLADORRichTextBox txtResponse;
        public System.Windows.Forms.Button btnSendToPrintQueue;
        public System.Windows.Forms.Button btnReturnToRx;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        public System.Windows.Forms.Button btnClose;
    }
}
