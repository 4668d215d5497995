namespace BelmeRix
{
    partial class SyncRx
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
            this.lnk_________NonEnroll = new System.Windows.Forms.LinkLabel();
            this.lnk_________Enroll = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSync = new System.Windows.Forms.ComboBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lbl______sdaf = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvCallender = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPatient = new System.Windows.Forms.TabPage();
            this.dgvPatient = new System.Windows.Forms.DataGridView();
            this.tabRefReq = new System.Windows.Forms.TabPage();
            this.cmbSelectRx = new System.Windows.Forms.ComboBox();
            this.btnFax = new System.Windows.Forms.Button();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCallender)).BeginInit();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPatient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).BeginInit();
            this.tabRefReq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnk_________NonEnroll);
            this.panel1.Controls.Add(this.lnk_________Enroll);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbSync);
            this.panel1.Controls.Add(this.btnGenerate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.lbl______sdaf);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1424, 55);
            this.panel1.TabIndex = 2;
            // 
            // lnk_________NonEnroll
            // 
            this.lnk_________NonEnroll.AutoSize = true;
            this.lnk_________NonEnroll.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnk_________NonEnroll.Location = new System.Drawing.Point(866, 28);
            this.lnk_________NonEnroll.Name = "lnk_________NonEnroll";
            this.lnk_________NonEnroll.Size = new System.Drawing.Size(197, 16);
            this.lnk_________NonEnroll.TabIndex = 767564993;
            this.lnk_________NonEnroll.TabStop = true;
            this.lnk_________NonEnroll.Text = "Non-Enrolled Patients (0) no's";
            this.lnk_________NonEnroll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_________NonEnroll_LinkClicked);
            // 
            // lnk_________Enroll
            // 
            this.lnk_________Enroll.AutoSize = true;
            this.lnk_________Enroll.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnk_________Enroll.Location = new System.Drawing.Point(866, 7);
            this.lnk_________Enroll.Name = "lnk_________Enroll";
            this.lnk_________Enroll.Size = new System.Drawing.Size(167, 16);
            this.lnk_________Enroll.TabIndex = 767564992;
            this.lnk_________Enroll.TabStop = true;
            this.lnk_________Enroll.Text = "Enrolled Patients (0) no's";
            this.lnk_________Enroll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnk_________Enroll_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(284, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 14);
            this.label4.TabIndex = 767564991;
            this.label4.Text = "Med Sync Patient";
            // 
            // cmbSync
            // 
            this.cmbSync.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSync.DropDownWidth = 90;
            this.cmbSync.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSync.FormattingEnabled = true;
            this.cmbSync.Items.AddRange(new object[] {
            "Sync No",
            "Sync Yes"});
            this.cmbSync.Location = new System.Drawing.Point(397, 28);
            this.cmbSync.Name = "cmbSync";
            this.cmbSync.Size = new System.Drawing.Size(147, 22);
            this.cmbSync.TabIndex = 767564990;
            this.cmbSync.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSync.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Location = new System.Drawing.Point(550, 25);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(84, 27);
            this.btnGenerate.TabIndex = 767564989;
            this.btnGenerate.Text = "Gene&rate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(153, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 14);
            this.label3.TabIndex = 767564988;
            this.label3.Text = "To";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 767564987;
            this.label2.Text = "From";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(181, 29);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(99, 18);
            this.dtpTo.TabIndex = 767564986;
            this.dtpTo.Value = new System.DateTime(2013, 10, 14, 0, 0, 0, 0);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(49, 29);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(99, 18);
            this.dtpFrom.TabIndex = 767564985;
            this.dtpFrom.Value = new System.DateTime(2013, 10, 14, 0, 0, 0, 0);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(132, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(248, 12);
            this.progressBar1.TabIndex = 767564984;
            this.progressBar1.Visible = false;
            // 
            // lbl______sdaf
            // 
            this.lbl______sdaf.AutoSize = true;
            this.lbl______sdaf.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl______sdaf.ForeColor = System.Drawing.Color.Maroon;
            this.lbl______sdaf.Location = new System.Drawing.Point(462, 5);
            this.lbl______sdaf.Name = "lbl______sdaf";
            this.lbl______sdaf.Size = new System.Drawing.Size(245, 16);
            this.lbl______sdaf.TabIndex = 767564983;
            this.lbl______sdaf.Text = "Double Click on patient for profile";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(640, 25);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 27);
            this.btnCancel.TabIndex = 767564973;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 22);
            this.label1.TabIndex = 767564966;
            this.label1.Text = "Sync Rx";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvCallender);
            this.panel2.Location = new System.Drawing.Point(2, 59);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(630, 706);
            this.panel2.TabIndex = 3;
            // 
            // dgvCallender
            // 
            this.dgvCallender.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCallender.Location = new System.Drawing.Point(0, 0);
            this.dgvCallender.Name = "dgvCallender";
            this.dgvCallender.Size = new System.Drawing.Size(630, 706);
            this.dgvCallender.TabIndex = 0;
            this.dgvCallender.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCallender_CellClick);
            this.dgvCallender.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvCallender_ColumnHeaderMouseClick);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Location = new System.Drawing.Point(635, 59);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(791, 706);
            this.panel3.TabIndex = 4;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPatient);
            this.tabControl1.Controls.Add(this.tabRefReq);
            this.tabControl1.Location = new System.Drawing.Point(0, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(789, 702);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPatient
            // 
            this.tabPatient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPatient.Controls.Add(this.dgvPatient);
            this.tabPatient.Location = new System.Drawing.Point(4, 22);
            this.tabPatient.Name = "tabPatient";
            this.tabPatient.Padding = new System.Windows.Forms.Padding(3);
            this.tabPatient.Size = new System.Drawing.Size(781, 676);
            this.tabPatient.TabIndex = 0;
            this.tabPatient.Text = "Patient";
            this.tabPatient.UseVisualStyleBackColor = true;
            // 
            // dgvPatient
            // 
            this.dgvPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatient.Location = new System.Drawing.Point(1, 1);
            this.dgvPatient.Name = "dgvPatient";
            this.dgvPatient.Size = new System.Drawing.Size(777, 672);
            this.dgvPatient.TabIndex = 1;
            this.dgvPatient.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatient_CellDoubleClick);
            // 
            // tabRefReq
            // 
            this.tabRefReq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRefReq.Controls.Add(this.cmbSelectRx);
            this.tabRefReq.Controls.Add(this.btnFax);
            this.tabRefReq.Controls.Add(this.dgvSummary);
            this.tabRefReq.Location = new System.Drawing.Point(4, 22);
            this.tabRefReq.Name = "tabRefReq";
            this.tabRefReq.Size = new System.Drawing.Size(781, 676);
            this.tabRefReq.TabIndex = 2;
            this.tabRefReq.Text = "Required Refill Request";
            this.tabRefReq.UseVisualStyleBackColor = true;
            // 
            // cmbSelectRx
            // 
            this.cmbSelectRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectRx.DropDownWidth = 120;
            this.cmbSelectRx.FormattingEnabled = true;
            this.cmbSelectRx.ItemHeight = 13;
            this.cmbSelectRx.Items.AddRange(new object[] {
            "Select Record",
            "Select All",
            "Select All e-Scribe Rx",
            "Select All Non e-Scribe Rx",
            "Select All Non e-Scribe Rx With Fax",
            "Select All Non e-Scribe Rx Without Fax",
            "Unselect All"});
            this.cmbSelectRx.Location = new System.Drawing.Point(36, 647);
            this.cmbSelectRx.Name = "cmbSelectRx";
            this.cmbSelectRx.Size = new System.Drawing.Size(637, 21);
            this.cmbSelectRx.TabIndex = 767564978;
            this.cmbSelectRx.SelectedIndexChanged += new System.EventHandler(this.cmbSelectRx_SelectedIndexChanged);
            this.cmbSelectRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnFax
            // 
            this.btnFax.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFax.Location = new System.Drawing.Point(679, 644);
            this.btnFax.Name = "btnFax";
            this.btnFax.Size = new System.Drawing.Size(64, 27);
            this.btnFax.TabIndex = 767564975;
            this.btnFax.Text = "&Fax";
            this.btnFax.UseVisualStyleBackColor = true;
            this.btnFax.Click += new System.EventHandler(this.btnFax_Click);
            this.btnFax.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnFax.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnFax.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnFax.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // dgvSummary
            // 
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Location = new System.Drawing.Point(-1, -1);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Size = new System.Drawing.Size(779, 639);
            this.dgvSummary.TabIndex = 2;
            this.dgvSummary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSummary_CellClick);
            // 
            // SyncRx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "SyncRx";
            this.Text = "SyncRx";
            this.Load += new System.EventHandler(this.SyncRx_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCallender)).EndInit();
            this.panel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPatient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).EndInit();
            this.tabRefReq.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl______sdaf;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dgvCallender;
        private System.Windows.Forms.DataGridView dgvPatient;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPatient;
        private System.Windows.Forms.TabPage tabRefReq;
        private System.Windows.Forms.DataGridView dgvSummary;
        private System.Windows.Forms.ComboBox cmbSelectRx;
        private System.Windows.Forms.Button btnFax;
        private System.Windows.Forms.ProgressBar progressBar1;
        private GARLADOR.Date dtpFrom;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbSync;
        private System.Windows.Forms.LinkLabel lnk_________NonEnroll;
        private System.Windows.Forms.LinkLabel lnk_________Enroll;
    }
}
