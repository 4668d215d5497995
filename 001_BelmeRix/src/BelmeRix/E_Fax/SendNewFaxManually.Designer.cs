namespace BelmeRix.E_Fax
{
    partial class SendNewFaxManually
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnBrowse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(12, 142);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(100, 28);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // SendNewFaxManually
            // 
            this.Controls.Add(this.btnBrowse);
            this.Name = "SendNewFaxManually";
            this.Text = "Send New Fax";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnBrowse;
    }
}
