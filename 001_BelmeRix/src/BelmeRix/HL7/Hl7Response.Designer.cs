namespace BelmeRix.HL7
{
    partial class Hl7Response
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
            this.lblType = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.dgvFields = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFields)).BeginInit();
            this.SuspendLayout();
            this.lblType.Location = new System.Drawing.Point(12, 9);
            this.lblType.Size = new System.Drawing.Size(760, 20);
            this.txtMessage.Location = new System.Drawing.Point(12, 32);
            this.txtMessage.Multiline = true;
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMessage.Size = new System.Drawing.Size(760, 150);
            this.dgvFields.AllowUserToAddRows = false;
            this.dgvFields.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFields.Location = new System.Drawing.Point(12, 190);
            this.dgvFields.ReadOnly = true;
            this.dgvFields.Size = new System.Drawing.Size(760, 320);
            this.btnClose.Location = new System.Drawing.Point(697, 518);
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(784, 556);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.dgvFields);
            this.Controls.Add(this.btnClose);
            this.Text = "HL7 Message";
            this.Load += new System.EventHandler(this.Hl7Response_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFields)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.DataGridView dgvFields;
        private System.Windows.Forms.Button btnClose;
    }
}
