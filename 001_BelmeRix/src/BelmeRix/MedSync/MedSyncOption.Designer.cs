namespace BelmeRix.MedSync
{
    partial class MedSyncOption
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
            this.btnPatient = new System.Windows.Forms.Button();
            this.btnProfile = new System.Windows.Forms.Button();
            this.btnEnroll = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnPatient
            // 
            this.btnPatient.Location = new System.Drawing.Point(12, 12);
            this.btnPatient.Name = "btnPatient";
            this.btnPatient.Size = new System.Drawing.Size(110, 28);
            this.btnPatient.TabIndex = 0;
            this.btnPatient.Text = "&Patient";
            this.btnPatient.Click += new System.EventHandler(this.btnPatient_Click);
            // 
            // btnProfile
            // 
            this.btnProfile.Location = new System.Drawing.Point(128, 12);
            this.btnProfile.Name = "btnProfile";
            this.btnProfile.Size = new System.Drawing.Size(110, 28);
            this.btnProfile.TabIndex = 1;
            this.btnProfile.Text = "P&rofile";
            this.btnProfile.Click += new System.EventHandler(this.btnProfile_Click);
            // 
            // btnEnroll
            // 
            this.btnEnroll.Location = new System.Drawing.Point(244, 12);
            this.btnEnroll.Name = "btnEnroll";
            this.btnEnroll.Size = new System.Drawing.Size(110, 28);
            this.btnEnroll.TabIndex = 2;
            this.btnEnroll.Text = "&Enroll Med Sync";
            this.btnEnroll.Click += new System.EventHandler(this.btnEnroll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(360, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MedSyncOption
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(476, 52);
            this.Controls.Add(this.btnPatient);
            this.Controls.Add(this.btnProfile);
            this.Controls.Add(this.btnEnroll);
            this.Controls.Add(this.btnCancel);
            this.Name = "MedSyncOption";
            this.Text = "Med Sync";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnPatient;
        private System.Windows.Forms.Button btnProfile;
        private System.Windows.Forms.Button btnEnroll;
        private System.Windows.Forms.Button btnCancel;
    }
}
