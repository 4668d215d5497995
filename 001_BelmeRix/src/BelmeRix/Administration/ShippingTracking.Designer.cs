using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    partial class ShippingTracking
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
            this.lblPatient = new Label();
            this.lblPatientAddress = new Label();
            this.lblPhone = new Label();
            this.lblEmail = new Label();
            this.txtTracking = new TextBox();
            this.btnSendText = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Label[] labels = { this.lblPatient, this.lblPatientAddress, this.lblPhone, this.lblEmail };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Location = new Point(12, 12 + 24 * i);
                labels[i].Size = new Size(560, 21);
            }
            this.txtTracking.Location = new Point(12, 110);
            this.txtTracking.Multiline = true;
            this.txtTracking.ReadOnly = true;
            this.txtTracking.ScrollBars = ScrollBars.Vertical;
            this.txtTracking.Size = new Size(560, 260);
            this.btnSendText.Location = new Point(342, 380);
            this.btnSendText.Size = new Size(110, 27);
            this.btnSendText.Text = "&Send Text";
            this.btnSendText.Click += new System.EventHandler(this.btnSendText_Click);
            this.btnCancel.Location = new Point(462, 380);
            this.btnCancel.Size = new Size(110, 27);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { this.lblPatient, this.lblPatientAddress, this.lblPhone, this.lblEmail, this.txtTracking, this.btnSendText, this.btnCancel });
            this.ClientSize = new Size(584, 420);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Shipping Tracking";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Label lblPatient;
        public Label lblPatientAddress;
        public Label lblPhone;
        public Label lblEmail;
        public TextBox txtTracking;
        private Button btnSendText;
        private Button btnCancel;
    }
}
