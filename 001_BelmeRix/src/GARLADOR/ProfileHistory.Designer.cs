namespace GARLADOR
{
    partial class ProfileHistory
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
            this.components = new System.ComponentModel.Container();
            this.dgvRefills = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.lblGeneric = new System.Windows.Forms.Label();
            this.lblRxinfo = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefills)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRefills
            // 
            this.dgvRefills.AllowUserToAddRows = false;
            this.dgvRefills.AllowUserToDeleteRows = false;
            this.dgvRefills.AllowUserToResizeColumns = false;
            this.dgvRefills.AllowUserToResizeRows = false;
            this.dgvRefills.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvRefills.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRefills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefills.Location = new System.Drawing.Point(2, 22);
            this.dgvRefills.MultiSelect = false;
            this.dgvRefills.Name = "dgvRefills";
            this.dgvRefills.ReadOnly = true;
            this.dgvRefills.Size = new System.Drawing.Size(1437, 194);
            this.dgvRefills.TabIndex = 767564915;
            this.dgvRefills.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefills_CellClick);
            this.dgvRefills.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefills_CellContentClick);
            this.dgvRefills.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRefills_CellMouseClick);
            this.dgvRefills.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRefills_CellMouseEnter);
            this.dgvRefills.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvRefills_MouseClick);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(2, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 54);
            this.button1.TabIndex = 767564916;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblGeneric
            // 
            this.lblGeneric.AutoSize = true;
            this.lblGeneric.Location = new System.Drawing.Point(173, 4);
            this.lblGeneric.Name = "lblGeneric";
            this.lblGeneric.Size = new System.Drawing.Size(53, 13);
            this.lblGeneric.TabIndex = 767564917;
            this.lblGeneric.Text = "Generic : ";
            // 
            // lblRxinfo
            // 
            this.lblRxinfo.AutoSize = true;
            this.lblRxinfo.Location = new System.Drawing.Point(173, 4);
            this.lblRxinfo.Name = "lblRxinfo";
            this.lblRxinfo.Size = new System.Drawing.Size(34, 13);
            this.lblRxinfo.TabIndex = 767564918;
            this.lblRxinfo.Text = "---------";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 3000;
            this.toolTip1.BackColor = System.Drawing.Color.DarkOrange;
            this.toolTip1.ForeColor = System.Drawing.Color.Black;
            this.toolTip1.InitialDelay = 0;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.ShowAlways = true;
            this.toolTip1.Tag = "Sig Info";
            this.toolTip1.ToolTipTitle = "Sig Info";
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip1_Draw);
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // ProfileHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(1442, 228);
            this.ControlBox = false;
            this.Controls.Add(this.lblRxinfo);
            this.Controls.Add(this.lblGeneric);
            this.Controls.Add(this.dgvRefills);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ProfileHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.ProfileHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefills)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRefills;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblGeneric;
        private System.Windows.Forms.Label lblRxinfo;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
