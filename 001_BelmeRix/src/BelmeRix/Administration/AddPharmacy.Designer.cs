namespace BelmeRix.Administration
{
    partial class AddPharmacy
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.lblZip = new System.Windows.Forms.Label();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblNCPDP = new System.Windows.Forms.Label();
            this.txtNCPDP = new System.Windows.Forms.TextBox();
            this.lblNPI = new System.Windows.Forms.Label();
            this.txtNPI = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(80, 21);
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(98, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(290, 20);
            this.txtName.TabIndex = 0;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(12, 41);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(80, 21);
            this.lblAddress.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(98, 38);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(290, 20);
            this.txtAddress.TabIndex = 1;
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(12, 67);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(80, 21);
            this.lblCity.Text = "City";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(98, 64);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(290, 20);
            this.txtCity.TabIndex = 2;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(12, 93);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(80, 21);
            this.lblState.Text = "State";
            // 
            // cmbState
            // 
            this.cmbState.Location = new System.Drawing.Point(98, 90);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(290, 20);
            this.cmbState.TabIndex = 3;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblZip
            // 
            this.lblZip.Location = new System.Drawing.Point(12, 119);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(80, 21);
            this.lblZip.Text = "Zip";
            // 
            // txtZip
            // 
            this.txtZip.Location = new System.Drawing.Point(98, 116);
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(290, 20);
            this.txtZip.TabIndex = 4;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(12, 145);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(80, 21);
            this.lblPhone.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(98, 142);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(290, 20);
            this.txtPhone.TabIndex = 5;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(12, 171);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(80, 21);
            this.lblFax.Text = "Fax";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(98, 168);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(290, 20);
            this.txtFax.TabIndex = 6;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(12, 197);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(80, 21);
            this.lblEmail.Text = "E-mail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(98, 194);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(290, 20);
            this.txtEmail.TabIndex = 7;
            // 
            // lblNCPDP
            // 
            this.lblNCPDP.Location = new System.Drawing.Point(12, 223);
            this.lblNCPDP.Name = "lblNCPDP";
            this.lblNCPDP.Size = new System.Drawing.Size(80, 21);
            this.lblNCPDP.Text = "NCPDP";
            // 
            // txtNCPDP
            // 
            this.txtNCPDP.Location = new System.Drawing.Point(98, 220);
            this.txtNCPDP.Name = "txtNCPDP";
            this.txtNCPDP.Size = new System.Drawing.Size(290, 20);
            this.txtNCPDP.TabIndex = 8;
            // 
            // lblNPI
            // 
            this.lblNPI.Location = new System.Drawing.Point(12, 249);
            this.lblNPI.Name = "lblNPI";
            this.lblNPI.Size = new System.Drawing.Size(80, 21);
            this.lblNPI.Text = "NPI";
            // 
            // txtNPI
            // 
            this.txtNPI.Location = new System.Drawing.Point(98, 246);
            this.txtNPI.Name = "txtNPI";
            this.txtNPI.Size = new System.Drawing.Size(290, 20);
            this.txtNPI.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(212, 276);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(303, 276);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddPharmacy
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 316);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.cmbState);
            this.Controls.Add(this.lblZip);
            this.Controls.Add(this.txtZip);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblNCPDP);
            this.Controls.Add(this.txtNCPDP);
            this.Controls.Add(this.lblNPI);
            this.Controls.Add(this.txtNPI);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "AddPharmacy";
            this.Text = "Add Pharmacy";
            this.Load += new System.EventHandler(this.AddPharmacy_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label lblZip;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblNCPDP;
        private System.Windows.Forms.TextBox txtNCPDP;
        private System.Windows.Forms.Label lblNPI;
        private System.Windows.Forms.TextBox txtNPI;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
