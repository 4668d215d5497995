namespace GARLADOR
{
    partial class ProfilePopUp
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
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnRefill = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(12, 12);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 28);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRefill
            // 
            this.btnRefill.Location = new System.Drawing.Point(103, 12);
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.Size = new System.Drawing.Size(85, 28);
            this.btnRefill.TabIndex = 1;
            this.btnRefill.Text = "&Refill";
            this.btnRefill.Click += new System.EventHandler(this.btnRefill_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(194, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ProfilePopUp
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(291, 52);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnRefill);
            this.Controls.Add(this.btnCancel);
            this.Name = "ProfilePopUp";
            this.Text = "Rx";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnRefill;
        private System.Windows.Forms.Button btnCancel;
    }
}
