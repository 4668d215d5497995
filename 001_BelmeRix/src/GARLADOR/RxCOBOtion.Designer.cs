namespace GARLADOR
{
    partial class RxCOBOtion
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
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.btnQueue = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(12, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(416, 22);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(416, 70);
            // 
            // btnTransmit
            // 
            this.btnTransmit.Location = new System.Drawing.Point(98, 122);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(130, 28);
            this.btnTransmit.TabIndex = 0;
            this.btnTransmit.Text = "&Transmit Now";
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            // 
            // btnQueue
            // 
            this.btnQueue.Location = new System.Drawing.Point(234, 122);
            this.btnQueue.Name = "btnQueue";
            this.btnQueue.Size = new System.Drawing.Size(130, 28);
            this.btnQueue.TabIndex = 1;
            this.btnQueue.Text = "Send To COB &Queue";
            this.btnQueue.Click += new System.EventHandler(this.btnQueue_Click);
            // 
            // btnNo
            // 
            this.btnNo.Location = new System.Drawing.Point(370, 122);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(58, 28);
            this.btnNo.TabIndex = 2;
            this.btnNo.Text = "&No";
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // RxCOBOtion
            // 
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(440, 162);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnTransmit);
            this.Controls.Add(this.btnQueue);
            this.Controls.Add(this.btnNo);
            this.Name = "RxCOBOtion";
            this.Text = "COB Request";
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnTransmit;
        private System.Windows.Forms.Button btnQueue;
        private System.Windows.Forms.Button btnNo;
    }
}
