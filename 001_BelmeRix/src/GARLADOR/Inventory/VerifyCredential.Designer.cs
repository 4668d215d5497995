namespace GARLADOR.Inventory
{
    partial class VerifyCredential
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
            this.lblVerify____________ = new System.Windows.Forms.Label();
            this.lblManager = new System.Windows.Forms.Label();
            this.cmbManager = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword1 = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblVerify____________
            // 
            this.lblVerify____________.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVerify____________.Location = new System.Drawing.Point(12, 12);
            this.lblVerify____________.Name = "lblVerify";
            this.lblVerify____________.Size = new System.Drawing.Size(376, 36);
            this.lblVerify____________.Text = "Verify password";
            // 
            // lblManager
            // 
            this.lblManager.Location = new System.Drawing.Point(12, 58);
            this.lblManager.Name = "lblManager";
            this.lblManager.Size = new System.Drawing.Size(90, 21);
            this.lblManager.Text = "User";
            // 
            // cmbManager
            // 
            this.cmbManager.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbManager.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbManager.Location = new System.Drawing.Point(108, 55);
            this.cmbManager.Name = "cmbManager";
            this.cmbManager.Size = new System.Drawing.Size(280, 21);
            this.cmbManager.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 88);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(90, 21);
            this.lblPassword.Text = "Password";
            // 
            // txtPassword1
            // 
            this.txtPassword1.Location = new System.Drawing.Point(108, 85);
            this.txtPassword1.Name = "txtPassword1";
            this.txtPassword1.PasswordChar = '*';
            this.txtPassword1.Size = new System.Drawing.Size(280, 20);
            this.txtPassword1.TabIndex = 1;
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.DarkRed;
            this.lblMessage.Location = new System.Drawing.Point(12, 114);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(376, 18);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(212, 138);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(303, 138);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // VerifyCredential
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 178);
            this.Controls.Add(this.lblVerify____________);
            this.Controls.Add(this.lblManager);
            this.Controls.Add(this.cmbManager);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "VerifyCredential";
            this.Text = "Verify Credential";
            this.Load += new System.EventHandler(this.VerifyCredential_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label lblVerify____________;
        private System.Windows.Forms.Label lblManager;
        public System.Windows.Forms.ComboBox cmbManager;
        private System.Windows.Forms.Label lblPassword;
        public System.Windows.Forms.TextBox txtPassword1;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
