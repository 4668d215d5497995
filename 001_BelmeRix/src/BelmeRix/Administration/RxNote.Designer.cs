namespace BelmeRix.Administration
{
    partial class RxNote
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.dtpTo = new GARLADOR.Date();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCredential = new System.Windows.Forms.TextBox();
            this.btnAddNote = new System.Windows.Forms.Button();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.txtDrug = new System.Windows.Forms.TextBox();
            this.txtPatient = new System.Windows.Forms.TextBox();
            this.txtRx = new System.Windows.Forms.TextBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnEmail = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.btnGenerate);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnEmail);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new System.Drawing.Point(2, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1438, 144);
            this.panel1.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(546, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 14);
            this.label4.TabIndex = 564301;
            this.label4.Text = "To";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(381, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 14);
            this.label3.TabIndex = 564300;
            this.label3.Text = "From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(419, 7);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(121, 20);
            this.dtpFrom.TabIndex = 564299;
            this.dtpFrom.TabStop = false;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(716, 4);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(92, 26);
            this.btnGenerate.TabIndex = 564298;
            this.btnGenerate.Text = "Ge&nerate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(574, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(121, 20);
            this.dtpTo.TabIndex = 564297;
            this.dtpTo.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtCredential);
            this.panel2.Controls.Add(this.btnAddNote);
            this.panel2.Controls.Add(this.txtNote);
            this.panel2.Controls.Add(this.txtDrug);
            this.panel2.Controls.Add(this.txtPatient);
            this.panel2.Controls.Add(this.txtRx);
            this.panel2.Location = new System.Drawing.Point(0, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1438, 96);
            this.panel2.TabIndex = 564296;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(1284, 57);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(99, 26);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete &Note";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 564273;
            this.label2.Text = "Note";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1060, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 564272;
            this.label1.Text = "Credential";
            // 
            // txtCredential
            // 
            this.txtCredential.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCredential.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCredential.Location = new System.Drawing.Point(1122, 31);
            this.txtCredential.Name = "txtCredential";
            this.txtCredential.Size = new System.Drawing.Size(308, 20);
            this.txtCredential.TabIndex = 5;
            this.txtCredential.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCredential_KeyPress);
            // 
            // btnAddNote
            // 
            this.btnAddNote.Location = new System.Drawing.Point(1122, 57);
            this.btnAddNote.Name = "btnAddNote";
            this.btnAddNote.Size = new System.Drawing.Size(97, 26);
            this.btnAddNote.TabIndex = 6;
            this.btnAddNote.Text = "&Add Note";
            this.btnAddNote.UseVisualStyleBackColor = true;
            this.btnAddNote.Click += new System.EventHandler(this.btnAddNote_Click);
            this.btnAddNote.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnAddNote.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnAddNote.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnAddNote.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // txtNote
            // 
            this.txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNote.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNote.Location = new System.Drawing.Point(55, 31);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(999, 60);
            this.txtNote.TabIndex = 4;
            this.txtNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNote_KeyPress);
            // 
            // txtDrug
            // 
            this.txtDrug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrug.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDrug.Location = new System.Drawing.Point(562, 5);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.ReadOnly = true;
            this.txtDrug.Size = new System.Drawing.Size(868, 20);
            this.txtDrug.TabIndex = 2;
            this.txtDrug.Text = "Drug";
            // 
            // txtPatient
            // 
            this.txtPatient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatient.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPatient.Location = new System.Drawing.Point(128, 5);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.ReadOnly = true;
            this.txtPatient.Size = new System.Drawing.Size(428, 20);
            this.txtPatient.TabIndex = 1;
            this.txtPatient.Text = "Patient";
            // 
            // txtRx
            // 
            this.txtRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRx.Location = new System.Drawing.Point(17, 5);
            this.txtRx.Name = "txtRx";
            this.txtRx.ReadOnly = true;
            this.txtRx.Size = new System.Drawing.Size(109, 20);
            this.txtRx.TabIndex = 0;
            this.txtRx.Text = "Rx#";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(367, 33);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(627, 9);
            this.progressBar1.TabIndex = 564295;
            this.progressBar1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(985, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 26);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(904, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 26);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(819, 4);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(74, 26);
            this.btnEmail.TabIndex = 1;
            this.btnEmail.Text = "&Email";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            this.btnEmail.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnEmail.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnEmail.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnEmail.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(88, 19);
            this.lblHeader.TabIndex = 564266;
            this.lblHeader.Text = "Rx# Notes";
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(2, 150);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1438, 652);
            this.dgvList.TabIndex = 564270;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // RxNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1444, 807);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "RxNote";
            this.Text = "RxNote";
            this.Load += new System.EventHandler(this.RxNote_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnAddNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.TextBox txtDrug;
        private System.Windows.Forms.TextBox txtPatient;
        private System.Windows.Forms.TextBox txtRx;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCredential;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnGenerate;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private GARLADOR.Date dtpFrom;
    }
}
