namespace GARLADOR
{
    partial class DrugAllergyWarning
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
            this.lbl___Info = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lbl____HeaderWarning = new System.Windows.Forms.Label();
            this.txtDrug1 = new System.Windows.Forms.RichTextBox();
            this.DGVDUR = new System.Windows.Forms.DataGridView();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1__________ = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVDUR)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl___Info);
            this.groupBox1.Location = new System.Drawing.Point(9, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(753, 57);
            this.groupBox1.TabIndex = 1;
            // 
            // lbl___Info
            // 
            this.lbl___Info.AutoSize = true;
            this.lbl___Info.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___Info.ForeColor = System.Drawing.Color.Red;
            this.lbl___Info.Location = new System.Drawing.Point(1, 4);
            this.lbl___Info.Name = "lbl___Info";
            this.lbl___Info.Size = new System.Drawing.Size(166, 16);
            this.lbl___Info.TabIndex = 4;
            this.lbl___Info.Text = "Drug Allergy found for ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1__________);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.btnPrint);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Location = new System.Drawing.Point(9, 548);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(754, 104);
            this.groupBox2.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(485, 37);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(73, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "&Allowed";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.btnYes_Enter);
            this.button1.Leave += new System.EventHandler(this.btnYes_Leave);
            this.button1.MouseEnter += new System.EventHandler(this.btnYes_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.btnYes_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(672, 37);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(72, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(562, 37);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(106, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&Not Allowed";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnNo_Click);
            this.btnOK.Enter += new System.EventHandler(this.btnYes_Enter);
            this.btnOK.Leave += new System.EventHandler(this.btnYes_Leave);
            this.btnOK.MouseEnter += new System.EventHandler(this.btnYes_MouseEnter);
            this.btnOK.MouseLeave += new System.EventHandler(this.btnYes_MouseLeave);
            // 
            // lbl____HeaderWarning
            // 
            this.lbl____HeaderWarning.AutoSize = true;
            this.lbl____HeaderWarning.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.lbl____HeaderWarning.ForeColor = System.Drawing.Color.Red;
            this.lbl____HeaderWarning.Location = new System.Drawing.Point(303, 4);
            this.lbl____HeaderWarning.Name = "lbl____HeaderWarning";
            this.lbl____HeaderWarning.Size = new System.Drawing.Size(125, 22);
            this.lbl____HeaderWarning.TabIndex = 5;
            this.lbl____HeaderWarning.Text = "Drug Allergy";
            // 
            // txtDrug1
            // 
            this.txtDrug1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrug1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrug1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDrug1.Location = new System.Drawing.Point(9, 96);
            this.txtDrug1.Name = "txtDrug1";
            this.txtDrug1.ReadOnly = true;
            this.txtDrug1.Size = new System.Drawing.Size(754, 450);
            this.txtDrug1.TabIndex = 6;
            this.txtDrug1.Text = "";
            this.txtDrug1.TextChanged += new System.EventHandler(this.txtDrug1_TextChanged);
            // 
            // DGVDUR
            // 
            this.DGVDUR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVDUR.Location = new System.Drawing.Point(9, 97);
            this.DGVDUR.Name = "DGVDUR";
            this.DGVDUR.Size = new System.Drawing.Size(240, 150);
            this.DGVDUR.TabIndex = 7;
            this.DGVDUR.Visible = false;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(584, 6);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(75, 23);
            this.btnPrevious.TabIndex = 8;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Visible = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(688, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 9;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Visible = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtComment
            // 
            this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComment.Location = new System.Drawing.Point(16, 575);
            this.txtComment.MaxLength = 200;
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtComment.Size = new System.Drawing.Size(412, 35);
            this.txtComment.TabIndex = 767564964;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label4.Location = new System.Drawing.Point(17, 555);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(170, 14);
            this.label4.TabIndex = 767564965;
            this.label4.Text = "Consultation Notes/Comment";
            // 
            // label1__________
            // 
            this.label1__________.AutoSize = true;
            this.label1__________.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1__________.ForeColor = System.Drawing.Color.Red;
            this.label1__________.Location = new System.Drawing.Point(8, 75);
            this.label1__________.Name = "label1__________";
            this.label1__________.Size = new System.Drawing.Size(738, 16);
            this.label1__________.TabIndex = 6;
            this.label1__________.Text = "We have changed our drug database and we recommend to update the Text allergies to Allergies codes.";
            // 
            // DrugAllergyWarning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(774, 657);
            this.ControlBox = false;
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DGVDUR);
            this.Controls.Add(this.txtDrug1);
            this.Controls.Add(this.lbl____HeaderWarning);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DrugAllergyWarning";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Drug_Interaction_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVDUR)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.Label lbl___Info;
        public System.Windows.Forms.Label lbl____HeaderWarning;
        public System.Windows.Forms.RichTextBox txtDrug1;
        public System.Windows.Forms.DataGridView DGVDUR;
        public System.Windows.Forms.Button btnPrevious;
        public System.Windows.Forms.Button btnNext;
        public System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label label1__________;
    }
}
