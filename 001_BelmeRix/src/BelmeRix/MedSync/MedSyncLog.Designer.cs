namespace BelmeRix.MedSync
{
    partial class MedSyncLog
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
            this.DgvsearchGrid = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnStartSync = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.dtpOn = new GARLADOR.Date();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.lblPatient = new System.Windows.Forms.Label();
            this.chkSync = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkSync);
            this.panel1.Controls.Add(this.DgvsearchGrid);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnStartSync);
            this.panel1.Controls.Add(this.btnCheck);
            this.panel1.Controls.Add(this.dtpOn);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.dgvData);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtPatient);
            this.panel1.Controls.Add(this.lblPatient);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1094, 604);
            this.panel1.TabIndex = 0;
            // 
            // DgvsearchGrid
            // 
            this.DgvsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvsearchGrid.Location = new System.Drawing.Point(50, 60);
            this.DgvsearchGrid.Name = "DgvsearchGrid";
            this.DgvsearchGrid.Size = new System.Drawing.Size(786, 320);
            this.DgvsearchGrid.TabIndex = 767564974;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1000, 31);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 27);
            this.btnCancel.TabIndex = 767564973;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // btnStartSync
            // 
            this.btnStartSync.Location = new System.Drawing.Point(871, 31);
            this.btnStartSync.Name = "btnStartSync";
            this.btnStartSync.Size = new System.Drawing.Size(123, 27);
            this.btnStartSync.TabIndex = 767564972;
            this.btnStartSync.Text = "Start &Med Sync";
            this.btnStartSync.UseVisualStyleBackColor = true;
            this.btnStartSync.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnStartSync.Click += new System.EventHandler(this.btnStartSync_Click);
            this.btnStartSync.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnStartSync.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnStartSync.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(742, 31);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(123, 27);
            this.btnCheck.TabIndex = 767564970;
            this.btnCheck.Text = "Check &Sync Rx#";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            this.btnCheck.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnCheck.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnCheck.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // dtpOn
            // 
            this.dtpOn.CustomFormat = "yyyy-MM-dd";
            this.dtpOn.Direction = "center";
            this.dtpOn.Font = new System.Drawing.Font("arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpOn.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOn.Location = new System.Drawing.Point(634, 35);
            this.dtpOn.Name = "dtpOn";
            this.dtpOn.Size = new System.Drawing.Size(105, 18);
            this.dtpOn.TabIndex = 767564969;
            this.dtpOn.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(458, 31);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 27);
            this.btnSearch.TabIndex = 767564968;
            this.btnSearch.Text = "Sea&rch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnSearch.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            // 
            // dgvData
            // 
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(0, 60);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(1094, 544);
            this.dgvData.TabIndex = 767564967;
            this.dgvData.TabStop = false;
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(206, 24);
            this.label1.TabIndex = 767564966;
            this.label1.Text = "Med Synchronization";
            // 
            // txtPatient
            // 
            this.txtPatient.AllowThreading = 0;
            this.txtPatient.BackColor = System.Drawing.Color.Transparent;
            this.txtPatient.CtrlType = "";
            this.txtPatient.DatabaseName = "";
            this.txtPatient.DirectSearch = true;
            this.txtPatient.DisplayMember = "PName";
            this.txtPatient.Filter = "";
            this.txtPatient.HidenMember = "RecordID,ChargeAccount";
            this.txtPatient.LoadProfileData = false;
            this.txtPatient.Location = new System.Drawing.Point(50, 35);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Password = "";
            this.txtPatient.Query = "";
            this.txtPatient.QueryName = "";
            this.txtPatient.SearchingMember = "Pname";
            this.txtPatient.ServerName = "";
            this.txtPatient.SetCtr = this.DgvsearchGrid;
            this.txtPatient.Size = new System.Drawing.Size(404, 19);
            this.txtPatient.TabIndex = 767564964;
            this.txtPatient.Tag = "";
            this.txtPatient.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatient.TotalRowAllowed = 10;
            this.txtPatient.UserId = "";
            this.txtPatient.ValueMember = "RecordId";
            this.txtPatient.x = 50;
            this.txtPatient.XMLFieldDisplay = "";
            this.txtPatient.XmlFilePath = "";
            this.txtPatient.y = 40;
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(5, 38);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(40, 13);
            this.lblPatient.TabIndex = 767564965;
            this.lblPatient.Text = "Patient";
            // 
            // chkSync
            // 
            this.chkSync.AutoSize = true;
            this.chkSync.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSync.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSync.Location = new System.Drawing.Point(543, 36);
            this.chkSync.Name = "chkSync";
            this.chkSync.Size = new System.Drawing.Size(85, 17);
            this.chkSync.TabIndex = 767564975;
            this.chkSync.Text = "Sync Date";
            this.chkSync.UseVisualStyleBackColor = true;
            this.chkSync.CheckedChanged += new System.EventHandler(this.chkSync_CheckedChanged);
            // 
            // MedSyncLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1101, 617);
            this.Controls.Add(this.panel1);
            this.Name = "MedSyncLog";
            this.Text = "MedSyncLog";
            this.Load += new System.EventHandler(this.MedSyncLog_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private GARLADOR.Controls.SearchCombo txtPatient;
        private System.Windows.Forms.Label lblPatient;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnCheck;
        private GARLADOR.Date dtpOn;
        private System.Windows.Forms.Button btnStartSync;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView DgvsearchGrid;
        private System.Windows.Forms.CheckBox chkSync;
    }
}
