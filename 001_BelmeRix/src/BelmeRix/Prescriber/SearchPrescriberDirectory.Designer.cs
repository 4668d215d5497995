namespace BelmeRix.Prescriber
{
    partial class SearchPrescriberDirectory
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
            this.dgvDetail = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.btnUpdatePrescriber = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAddInPrescriberMaster = new System.Windows.Forms.Button();
            this.btnAddAllToPrescriberList = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDetail
            // 
            this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Location = new System.Drawing.Point(42, 192);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.Size = new System.Drawing.Size(1114, 365);
            this.dgvDetail.TabIndex = 564252;
            this.dgvDetail.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDetail_CellClick);
            this.dgvDetail.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDetail_ColumnHeaderMouseClick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(660, 562);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(384, 27);
            this.button1.TabIndex = 5;
            this.button1.Text = "Update &Prescriber Address Details From Surescript Directory";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.btnReport_Enter);
            this.button1.Leave += new System.EventHandler(this.btnReport_Leave);
            this.button1.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnUpdatePrescriber
            // 
            this.btnUpdatePrescriber.Location = new System.Drawing.Point(525, 562);
            this.btnUpdatePrescriber.Name = "btnUpdatePrescriber";
            this.btnUpdatePrescriber.Size = new System.Drawing.Size(126, 27);
            this.btnUpdatePrescriber.TabIndex = 4;
            this.btnUpdatePrescriber.Text = "Update &Prescriber";
            this.btnUpdatePrescriber.UseVisualStyleBackColor = true;
            this.btnUpdatePrescriber.Click += new System.EventHandler(this.btnUpdatePrescriber_Click);
            this.btnUpdatePrescriber.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUpdatePrescriber.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUpdatePrescriber.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnUpdatePrescriber.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1053, 562);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnAddInPrescriberMaster
            // 
            this.btnAddInPrescriberMaster.Location = new System.Drawing.Point(72, 562);
            this.btnAddInPrescriberMaster.Name = "btnAddInPrescriberMaster";
            this.btnAddInPrescriberMaster.Size = new System.Drawing.Size(194, 27);
            this.btnAddInPrescriberMaster.TabIndex = 564253;
            this.btnAddInPrescriberMaster.Text = "&Add In Prescriber Master";
            this.btnAddInPrescriberMaster.UseVisualStyleBackColor = true;
            this.btnAddInPrescriberMaster.Click += new System.EventHandler(this.btnAddInPrescriberMaster_Click);
            this.btnAddInPrescriberMaster.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnAddInPrescriberMaster.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnAddInPrescriberMaster.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnAddInPrescriberMaster.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnAddAllToPrescriberList
            // 
            this.btnAddAllToPrescriberList.Location = new System.Drawing.Point(275, 562);
            this.btnAddAllToPrescriberList.Name = "btnAddAllToPrescriberList";
            this.btnAddAllToPrescriberList.Size = new System.Drawing.Size(241, 27);
            this.btnAddAllToPrescriberList.TabIndex = 564254;
            this.btnAddAllToPrescriberList.Text = "&Add All SPI Into Prescriber Master";
            this.btnAddAllToPrescriberList.UseVisualStyleBackColor = true;
            this.btnAddAllToPrescriberList.Click += new System.EventHandler(this.btnAddAllToPrescriberList_Click);
            this.btnAddAllToPrescriberList.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnAddAllToPrescriberList.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnAddAllToPrescriberList.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnAddAllToPrescriberList.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // SearchPrescriberDirectory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.surescriptsaddprescriber;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1200, 629);
            this.Controls.Add(this.btnAddAllToPrescriberList);
            this.Controls.Add(this.btnAddInPrescriberMaster);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnUpdatePrescriber);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SearchPrescriberDirectory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SearchPrescriberDirectory";
            this.Load += new System.EventHandler(this.SearchPrescriberDirectory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDetail;
        private System.Windows.Forms.Button btnUpdatePrescriber;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnAddInPrescriberMaster;
        private System.Windows.Forms.Button btnAddAllToPrescriberList;
    }
}
