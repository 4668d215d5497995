namespace BelmeRix.RxProcess
{
    partial class IVR_TestForm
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
            this.SuspendLayout();
            // 
            // IVR_TestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "IVR_TestForm";
            this.Text = "IVR_TestForm";
            this.Load += new System.EventHandler(this.IVR_TestForm_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
