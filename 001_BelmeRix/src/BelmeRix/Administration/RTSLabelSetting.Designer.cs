namespace BelmeRix.Administration
{
    partial class RTSLabelSetting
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
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnDirectPrint = new System.Windows.Forms.Button();
            this.BtnDefaultSetting = new System.Windows.Forms.Button();
            this.BtnClose = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvLabel = new System.Windows.Forms.DataGridView();
            this.txtDrugBarcodeWidth = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtDrugBarcodeHeight = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnDirectPrint);
            this.groupBox1.Controls.Add(this.BtnDefaultSetting);
            this.groupBox1.Controls.Add(this.BtnClose);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.BtnSave);
            this.groupBox1.Location = new System.Drawing.Point(5, 724);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1418, 41);
            this.groupBox1.TabIndex = 49;
            // 
            // btnDirectPrint
            // 
            this.btnDirectPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDirectPrint.Location = new System.Drawing.Point(644, 7);
            this.btnDirectPrint.Name = "btnDirectPrint";
            this.btnDirectPrint.Size = new System.Drawing.Size(117, 27);
            this.btnDirectPrint.TabIndex = 2;
            this.btnDirectPrint.Text = "&Print Label";
            this.btnDirectPrint.UseVisualStyleBackColor = true;
            this.btnDirectPrint.Click += new System.EventHandler(this.btnDirectPrint_Click);
            this.btnDirectPrint.MouseEnter += new System.EventHandler(this.BtnSave_MouseEnter);
            this.btnDirectPrint.MouseLeave += new System.EventHandler(this.BtnSave_MouseLeave);
            // 
            // BtnDefaultSetting
            // 
            this.BtnDefaultSetting.Location = new System.Drawing.Point(773, 7);
            this.BtnDefaultSetting.Name = "BtnDefaultSetting";
            this.BtnDefaultSetting.Size = new System.Drawing.Size(133, 27);
            this.BtnDefaultSetting.TabIndex = 3;
            this.BtnDefaultSetting.Text = "&Default Setting";
            this.BtnDefaultSetting.UseVisualStyleBackColor = true;
            this.BtnDefaultSetting.Click += new System.EventHandler(this.BtnDefaultSetting_Click);
            this.BtnDefaultSetting.MouseEnter += new System.EventHandler(this.BtnSave_MouseEnter);
            this.BtnDefaultSetting.MouseLeave += new System.EventHandler(this.BtnSave_MouseLeave);
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(920, 7);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(87, 27);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.Text = "&Cancel";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.BtnClose.MouseEnter += new System.EventHandler(this.BtnSave_MouseEnter);
            this.BtnClose.MouseLeave += new System.EventHandler(this.BtnSave_MouseLeave);
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(517, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 27);
            this.button1.TabIndex = 1;
            this.button1.Text = "&Preview";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.MouseEnter += new System.EventHandler(this.BtnSave_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.BtnSave_MouseLeave);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(411, 7);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(87, 27);
            this.BtnSave.TabIndex = 0;
            this.BtnSave.Text = "&Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            this.BtnSave.MouseEnter += new System.EventHandler(this.BtnSave_MouseEnter);
            this.BtnSave.MouseLeave += new System.EventHandler(this.BtnSave_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 18);
            this.label1.TabIndex = 50;
            this.label1.Text = "RTS Label Setting";
            // 
            // dgvLabel
            // 
            this.dgvLabel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLabel.Location = new System.Drawing.Point(5, 52);
            this.dgvLabel.Name = "dgvLabel";
            this.dgvLabel.Size = new System.Drawing.Size(1418, 671);
            this.dgvLabel.TabIndex = 767564862;
            this.dgvLabel.TabStop = false;
            // 
            // txtDrugBarcodeWidth
            // 
            this.txtDrugBarcodeWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugBarcodeWidth.Location = new System.Drawing.Point(616, 26);
            this.txtDrugBarcodeWidth.Name = "txtDrugBarcodeWidth";
            this.txtDrugBarcodeWidth.Size = new System.Drawing.Size(38, 20);
            this.txtDrugBarcodeWidth.TabIndex = 767564896;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(489, 30);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(121, 13);
            this.label19.TabIndex = 767564897;
            this.label19.Text = "NDC Barcode Width";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(677, 30);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(125, 13);
            this.label17.TabIndex = 767564899;
            this.label17.Text = "NDC Barcode Height";
            // 
            // txtDrugBarcodeHeight
            // 
            this.txtDrugBarcodeHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugBarcodeHeight.Location = new System.Drawing.Point(810, 26);
            this.txtDrugBarcodeHeight.Name = "txtDrugBarcodeHeight";
            this.txtDrugBarcodeHeight.Size = new System.Drawing.Size(39, 20);
            this.txtDrugBarcodeHeight.TabIndex = 767564898;
            // 
            // RTSLabelSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtDrugBarcodeHeight);
            this.Controls.Add(this.txtDrugBarcodeWidth);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.dgvLabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.Name = "RTSLabelSetting";
            this.Text = "CompundLabelSetting";
            this.Load += new System.EventHandler(this.CompundLabelSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CompundLabelSetting_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnDirectPrint;
        private System.Windows.Forms.Button BtnDefaultSetting;
        private System.Windows.Forms.Button BtnClose;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvLabel;
        private System.Windows.Forms.TextBox txtDrugBarcodeWidth;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtDrugBarcodeHeight;
    }
}
