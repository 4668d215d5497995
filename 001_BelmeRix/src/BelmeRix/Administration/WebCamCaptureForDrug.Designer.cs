namespace BelmeRix.Administration
{
    partial class WebCamCaptureForDrug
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
            this.btnCaptureImage = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnRemoveAllImages = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbxSources = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbContainer = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dsViewer1 = new Dynamsoft.Forms.DSViewer();
            this.picbox90 = new System.Windows.Forms.PictureBox();
            this.picbox180 = new System.Windows.Forms.PictureBox();
            this.picbox270 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxResolution = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.picBoxScanRx = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblscanpage = new System.Windows.Forms.Label();
            this.btn____NextScan = new System.Windows.Forms.Button();
            this.btn_____PreviousScan = new System.Windows.Forms.Button();
            this.btn___ScanDelete = new System.Windows.Forms.Button();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label5____________ = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picbox90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox180)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox270)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxScanRx)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCaptureImage
            // 
            this.btnCaptureImage.Location = new System.Drawing.Point(668, 5);
            this.btnCaptureImage.Name = "btnCaptureImage";
            this.btnCaptureImage.Size = new System.Drawing.Size(125, 29);
            this.btnCaptureImage.TabIndex = 3;
            this.btnCaptureImage.Text = "Capture Image";
            this.btnCaptureImage.UseVisualStyleBackColor = true;
            this.btnCaptureImage.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnCaptureImage.Click += new System.EventHandler(this.btnCaptureImage_Click);
            this.btnCaptureImage.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCaptureImage.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCaptureImage.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(-1, -2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(493, 514);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // btnRemoveAllImages
            // 
            this.btnRemoveAllImages.Location = new System.Drawing.Point(816, 5);
            this.btnRemoveAllImages.Name = "btnRemoveAllImages";
            this.btnRemoveAllImages.Size = new System.Drawing.Size(92, 29);
            this.btnRemoveAllImages.TabIndex = 4;
            this.btnRemoveAllImages.Text = "Save && Exit";
            this.btnRemoveAllImages.UseVisualStyleBackColor = true;
            this.btnRemoveAllImages.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnRemoveAllImages.Click += new System.EventHandler(this.btnRemoveAllImages_Click);
            this.btnRemoveAllImages.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnRemoveAllImages.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnRemoveAllImages.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(431, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Webcam Source:";
            // 
            // cbxSources
            // 
            this.cbxSources.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSources.FormattingEnabled = true;
            this.cbxSources.Location = new System.Drawing.Point(541, 8);
            this.cbxSources.Name = "cbxSources";
            this.cbxSources.Size = new System.Drawing.Size(173, 21);
            this.cbxSources.TabIndex = 1;
            this.cbxSources.SelectedIndexChanged += new System.EventHandler(this.cbxSources_SelectedIndexChanged);
            this.cbxSources.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cbxSources.Enter += new System.EventHandler(this.cmbType_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(30, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "ImageContainer:";
            // 
            // lbContainer
            // 
            this.lbContainer.AutoSize = true;
            this.lbContainer.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbContainer.Location = new System.Drawing.Point(617, 39);
            this.lbContainer.Name = "lbContainer";
            this.lbContainer.Size = new System.Drawing.Size(101, 13);
            this.lbContainer.TabIndex = 15;
            this.lbContainer.Text = "Video Container:";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(610, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(494, 514);
            this.panel1.TabIndex = 17;
            // 
            // dsViewer1
            // 
            this.dsViewer1.Location = new System.Drawing.Point(151, 39);
            this.dsViewer1.Name = "dsViewer1";
            this.dsViewer1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dsViewer1.SelectionRectAspectRatio = 0D;
            this.dsViewer1.Size = new System.Drawing.Size(145, 12);
            this.dsViewer1.TabIndex = 23;
            this.dsViewer1.Visible = false;
            this.dsViewer1.Load += new System.EventHandler(this.dsViewer1_Load);
            // 
            // picbox90
            // 
            this.picbox90.Image = global::BelmeRix.Properties.Resources._90_normal;
            this.picbox90.Location = new System.Drawing.Point(987, 8);
            this.picbox90.Name = "picbox90";
            this.picbox90.Size = new System.Drawing.Size(24, 21);
            this.picbox90.TabIndex = 24;
            this.picbox90.TabStop = false;
            this.picbox90.MouseLeave += new System.EventHandler(this.picbox90_MouseLeave);
            this.picbox90.Click += new System.EventHandler(this.picbox90_Click);
            this.picbox90.MouseHover += new System.EventHandler(this.picbox90_MouseHover);
            // 
            // picbox180
            // 
            this.picbox180.Image = global::BelmeRix.Properties.Resources._180_normal;
            this.picbox180.Location = new System.Drawing.Point(1027, 8);
            this.picbox180.Name = "picbox180";
            this.picbox180.Size = new System.Drawing.Size(24, 21);
            this.picbox180.TabIndex = 25;
            this.picbox180.TabStop = false;
            this.picbox180.MouseLeave += new System.EventHandler(this.picbox180_MouseLeave);
            this.picbox180.Click += new System.EventHandler(this.picbox180_Click);
            this.picbox180.MouseHover += new System.EventHandler(this.picbox180_MouseHover);
            // 
            // picbox270
            // 
            this.picbox270.Image = global::BelmeRix.Properties.Resources._270_normal;
            this.picbox270.Location = new System.Drawing.Point(1067, 8);
            this.picbox270.Name = "picbox270";
            this.picbox270.Size = new System.Drawing.Size(24, 21);
            this.picbox270.TabIndex = 26;
            this.picbox270.TabStop = false;
            this.picbox270.MouseLeave += new System.EventHandler(this.picbox270_MouseLeave);
            this.picbox270.Click += new System.EventHandler(this.picbox270_Click);
            this.picbox270.MouseHover += new System.EventHandler(this.picbox270_MouseHover);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(722, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 27;
            this.label3.Text = "Resolution:";
            // 
            // cbxResolution
            // 
            this.cbxResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxResolution.FormattingEnabled = true;
            this.cbxResolution.Location = new System.Drawing.Point(799, 8);
            this.cbxResolution.Name = "cbxResolution";
            this.cbxResolution.Size = new System.Drawing.Size(131, 21);
            this.cbxResolution.TabIndex = 2;
            this.cbxResolution.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cbxResolution.Enter += new System.EventHandler(this.cmbType_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(936, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Rotate:";
            // 
            // picBoxScanRx
            // 
            this.picBoxScanRx.BackColor = System.Drawing.Color.White;
            this.picBoxScanRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBoxScanRx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxScanRx.Location = new System.Drawing.Point(4, 64);
            this.picBoxScanRx.Name = "picBoxScanRx";
            this.picBoxScanRx.Size = new System.Drawing.Size(600, 514);
            this.picBoxScanRx.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxScanRx.TabIndex = 534;
            this.picBoxScanRx.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(934, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 29);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Clo&se";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // lblscanpage
            // 
            this.lblscanpage.AutoSize = true;
            this.lblscanpage.BackColor = System.Drawing.Color.Transparent;
            this.lblscanpage.Font = new System.Drawing.Font("arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblscanpage.ForeColor = System.Drawing.Color.Black;
            this.lblscanpage.Location = new System.Drawing.Point(275, 12);
            this.lblscanpage.Name = "lblscanpage";
            this.lblscanpage.Size = new System.Drawing.Size(47, 13);
            this.lblscanpage.TabIndex = 26373;
            this.lblscanpage.Text = "----------";
            this.lblscanpage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn____NextScan
            // 
            this.btn____NextScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn____NextScan.Location = new System.Drawing.Point(358, 7);
            this.btn____NextScan.Name = "btn____NextScan";
            this.btn____NextScan.Size = new System.Drawing.Size(23, 23);
            this.btn____NextScan.TabIndex = 7;
            this.btn____NextScan.TabStop = false;
            this.btn____NextScan.UseVisualStyleBackColor = true;
            this.btn____NextScan.Click += new System.EventHandler(this.btn____NextScan_Click);
            // 
            // btn_____PreviousScan
            // 
            this.btn_____PreviousScan.BackColor = System.Drawing.SystemColors.Control;
            this.btn_____PreviousScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_____PreviousScan.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_____PreviousScan.Location = new System.Drawing.Point(210, 7);
            this.btn_____PreviousScan.Name = "btn_____PreviousScan";
            this.btn_____PreviousScan.Size = new System.Drawing.Size(23, 23);
            this.btn_____PreviousScan.TabIndex = 6;
            this.btn_____PreviousScan.TabStop = false;
            this.btn_____PreviousScan.UseVisualStyleBackColor = false;
            this.btn_____PreviousScan.Click += new System.EventHandler(this.btn_____PreviousScan_Click);
            // 
            // btn___ScanDelete
            // 
            this.btn___ScanDelete.BackColor = System.Drawing.Color.Transparent;
            this.btn___ScanDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn___ScanDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn___ScanDelete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn___ScanDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn___ScanDelete.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn___ScanDelete.ForeColor = System.Drawing.Color.White;
            this.btn___ScanDelete.Location = new System.Drawing.Point(577, 64);
            this.btn___ScanDelete.Name = "btn___ScanDelete";
            this.btn___ScanDelete.Size = new System.Drawing.Size(27, 23);
            this.btn___ScanDelete.TabIndex = 26374;
            this.btn___ScanDelete.UseVisualStyleBackColor = false;
            this.btn___ScanDelete.Click += new System.EventHandler(this.btn___ScanDelete_Click);
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label5____________);
            this.panel8.Controls.Add(this.picbox270);
            this.panel8.Controls.Add(this.label1);
            this.panel8.Controls.Add(this.cbxSources);
            this.panel8.Controls.Add(this.picbox90);
            this.panel8.Controls.Add(this.picbox180);
            this.panel8.Controls.Add(this.label3);
            this.panel8.Controls.Add(this.dsViewer1);
            this.panel8.Controls.Add(this.lbContainer);
            this.panel8.Controls.Add(this.cbxResolution);
            this.panel8.Controls.Add(this.label4);
            this.panel8.Controls.Add(this.label2);
            this.panel8.Location = new System.Drawing.Point(4, 4);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1100, 59);
            this.panel8.TabIndex = 767565012;
            // 
            // label5____________
            // 
            this.label5____________.AutoSize = true;
            this.label5____________.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5____________.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label5____________.Location = new System.Drawing.Point(4, 6);
            this.label5____________.Name = "label5____________";
            this.label5____________.Size = new System.Drawing.Size(172, 20);
            this.label5____________.TabIndex = 478;
            this.label5____________.Text = "Capture Drug Image";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn____NextScan);
            this.panel2.Controls.Add(this.btn_____PreviousScan);
            this.panel2.Controls.Add(this.lblscanpage);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnCaptureImage);
            this.panel2.Controls.Add(this.btnRemoveAllImages);
            this.panel2.Location = new System.Drawing.Point(4, 580);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1100, 40);
            this.panel2.TabIndex = 767565013;
            // 
            // WebCamCaptureForDrug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1113, 630);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.btn___ScanDelete);
            this.Controls.Add(this.picBoxScanRx);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "WebCamCaptureForDrug";
            this.Text = "Webcam Demo";
            this.Load += new System.EventHandler(this.WebCamCapture_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picbox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox180)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picbox270)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxScanRx)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnCaptureImage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnRemoveAllImages;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbxSources;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbContainer;
        private System.Windows.Forms.Panel panel1;
        private Dynamsoft.Forms.DSViewer dsViewer1;
        private System.Windows.Forms.PictureBox picbox90;
        private System.Windows.Forms.PictureBox picbox180;
        private System.Windows.Forms.PictureBox picbox270;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbxResolution;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.PictureBox picBoxScanRx;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblscanpage;
        private System.Windows.Forms.Button btn____NextScan;
        private System.Windows.Forms.Button btn_____PreviousScan;
        private System.Windows.Forms.Button btn___ScanDelete;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label5____________;
        private System.Windows.Forms.Panel panel2;
    }
}
