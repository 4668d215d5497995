namespace BelmeRix.PopUp
{
    partial class CMMActionPopup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.lblMessage_______ = new System.Windows.Forms.Label();
            this.lblStatus______ = new System.Windows.Forms.Label();
            this.btnPrimaryAction = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCancel_button_label = new System.Windows.Forms.Button();
            this.btnStart_button_label = new System.Windows.Forms.Button();
            this.btnInfo_button_label = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label5.Location = new System.Drawing.Point(187, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 19);
            this.label5.TabIndex = 479;
            this.label5.Text = "PA Response";
            // 
            // lblMessage_______
            // 
            this.lblMessage_______.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage_______.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage_______.ForeColor = System.Drawing.Color.Black;
            this.lblMessage_______.Location = new System.Drawing.Point(24, 206);
            this.lblMessage_______.Name = "lblMessage_______";
            this.lblMessage_______.Size = new System.Drawing.Size(434, 86);
            this.lblMessage_______.TabIndex = 480;
            this.lblMessage_______.Text = "...";
            this.lblMessage_______.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblStatus______
            // 
            this.lblStatus______.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus______.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus______.ForeColor = System.Drawing.Color.Black;
            this.lblStatus______.Location = new System.Drawing.Point(27, 146);
            this.lblStatus______.Name = "lblStatus______";
            this.lblStatus______.Size = new System.Drawing.Size(431, 28);
            this.lblStatus______.TabIndex = 481;
            this.lblStatus______.Text = ".";
            this.lblStatus______.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrimaryAction
            // 
            this.btnPrimaryAction.Location = new System.Drawing.Point(145, 317);
            this.btnPrimaryAction.Name = "btnPrimaryAction";
            this.btnPrimaryAction.Size = new System.Drawing.Size(72, 29);
            this.btnPrimaryAction.TabIndex = 0;
            this.btnPrimaryAction.Text = "View";
            this.btnPrimaryAction.UseVisualStyleBackColor = true;
            this.btnPrimaryAction.Click += new System.EventHandler(this.btnPrimaryAction_Click);
            this.btnPrimaryAction.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnPrimaryAction.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnPrimaryAction.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnPrimaryAction.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(249, 317);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(71, 29);
            this.btnClose.TabIndex = 488;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnCancel_button_label
            // 
            this.btnCancel_button_label.Location = new System.Drawing.Point(27, 81);
            this.btnCancel_button_label.Name = "btnCancel_button_label";
            this.btnCancel_button_label.Size = new System.Drawing.Size(57, 23);
            this.btnCancel_button_label.TabIndex = 487;
            this.btnCancel_button_label.Text = "Cancel";
            this.btnCancel_button_label.UseVisualStyleBackColor = true;
            this.btnCancel_button_label.Visible = false;
            this.btnCancel_button_label.Click += new System.EventHandler(this.btnCancel_button_label_Click);
            this.btnCancel_button_label.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnCancel_button_label.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnCancel_button_label.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnCancel_button_label.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnStart_button_label
            // 
            this.btnStart_button_label.Location = new System.Drawing.Point(27, 52);
            this.btnStart_button_label.Name = "btnStart_button_label";
            this.btnStart_button_label.Size = new System.Drawing.Size(57, 23);
            this.btnStart_button_label.TabIndex = 485;
            this.btnStart_button_label.Text = "Start";
            this.btnStart_button_label.UseVisualStyleBackColor = true;
            this.btnStart_button_label.Visible = false;
            this.btnStart_button_label.Click += new System.EventHandler(this.btnStart_button_label_Click);
            this.btnStart_button_label.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnStart_button_label.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnStart_button_label.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnStart_button_label.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnInfo_button_label
            // 
            this.btnInfo_button_label.Location = new System.Drawing.Point(27, 23);
            this.btnInfo_button_label.Name = "btnInfo_button_label";
            this.btnInfo_button_label.Size = new System.Drawing.Size(57, 23);
            this.btnInfo_button_label.TabIndex = 483;
            this.btnInfo_button_label.Text = "Info";
            this.btnInfo_button_label.UseVisualStyleBackColor = true;
            this.btnInfo_button_label.Visible = false;
            this.btnInfo_button_label.Click += new System.EventHandler(this.btnInfo_button_label_Click);
            this.btnInfo_button_label.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnInfo_button_label.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnInfo_button_label.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnInfo_button_label.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // CMMActionPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.defaultpopup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 377);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel_button_label);
            this.Controls.Add(this.btnStart_button_label);
            this.Controls.Add(this.btnInfo_button_label);
            this.Controls.Add(this.btnPrimaryAction);
            this.Controls.Add(this.lblStatus______);
            this.Controls.Add(this.lblMessage_______);
            this.Controls.Add(this.label5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CMMActionPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CMMActionPopup";
            this.Load += new System.EventHandler(this.CMMActionPopup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblMessage_______;
        private System.Windows.Forms.Label lblStatus______;
        private System.Windows.Forms.Button btnPrimaryAction;
        public System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnCancel_button_label;
        private System.Windows.Forms.Button btnStart_button_label;
        private System.Windows.Forms.Button btnInfo_button_label;

    }
}
