namespace BelmeRix.MedSync
{
    partial class EnrollSynchronizationQ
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRemove = new System.Windows.Forms.Button();
            this.lbl______sdaf = new System.Windows.Forms.Label();
            this.cmbLTC = new System.Windows.Forms.ComboBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRemove);
            this.panel1.Controls.Add(this.lbl______sdaf);
            this.panel1.Controls.Add(this.cmbLTC);
            this.panel1.Controls.Add(this.lblNursingHome);
            this.panel1.Controls.Add(this.cmbType);
            this.panel1.Controls.Add(this.label71);
            this.panel1.Controls.Add(this.cmbStatus);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.dgvData);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1421, 762);
            this.panel1.TabIndex = 1;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(1132, 32);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(202, 27);
            this.btnRemove.TabIndex = 767564984;
            this.btnRemove.Text = "Remove &From Med Sync";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnRemove.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnRemove.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnRemove.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // lbl______sdaf
            // 
            this.lbl______sdaf.AutoSize = true;
            this.lbl______sdaf.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl______sdaf.ForeColor = System.Drawing.Color.Maroon;
            this.lbl______sdaf.Location = new System.Drawing.Point(1008, 8);
            this.lbl______sdaf.Name = "lbl______sdaf";
            this.lbl______sdaf.Size = new System.Drawing.Size(326, 16);
            this.lbl______sdaf.TabIndex = 767564983;
            this.lbl______sdaf.Text = "Double Click on patient name for more option";
            // 
            // cmbLTC
            // 
            this.cmbLTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTC.DropDownWidth = 250;
            this.cmbLTC.FormattingEnabled = true;
            this.cmbLTC.Location = new System.Drawing.Point(621, 35);
            this.cmbLTC.Name = "cmbLTC";
            this.cmbLTC.Size = new System.Drawing.Size(425, 21);
            this.cmbLTC.TabIndex = 767564979;
            this.cmbLTC.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLTC.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNursingHome.Location = new System.Drawing.Point(586, 38);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(28, 14);
            this.lblNursingHome.TabIndex = 767564982;
            this.lblNursingHome.Text = "LTC";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "All",
            "Retail",
            "LTC"});
            this.cmbType.Location = new System.Drawing.Point(486, 35);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(91, 21);
            this.cmbType.TabIndex = 767564978;
            this.cmbType.TabStop = false;
            this.cmbType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(449, 38);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(33, 14);
            this.label71.TabIndex = 767564981;
            this.label71.Text = "Type";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "All",
            "Active Patient",
            "In-Active Patient"});
            this.cmbStatus.Location = new System.Drawing.Point(283, 35);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(158, 21);
            this.cmbStatus.TabIndex = 767564977;
            this.cmbStatus.TabStop = false;
            this.cmbStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(236, 38);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 14);
            this.label24.TabIndex = 767564980;
            this.label24.Text = "Status";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1340, 32);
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
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1052, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(74, 27);
            this.btnSearch.TabIndex = 767564968;
            this.btnSearch.Text = "Sea&rch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnGenerateReport_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnGenerateReport_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // dgvData
            // 
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(0, 64);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(1421, 698);
            this.dgvData.TabIndex = 767564967;
            this.dgvData.TabStop = false;
            this.dgvData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellClick);
            this.dgvData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(325, 22);
            this.label1.TabIndex = 767564966;
            this.label1.Text = "Synchronization - Enrolled Patient";
            // 
            // EnrollSynchronizationQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "EnrollSynchronizationQ";
            this.Text = "NotEnrollSyncronizationQ";
            this.Load += new System.EventHandler(this.NotEnrollSyncronizationQ_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbLTC;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lbl______sdaf;
        private System.Windows.Forms.Button btnRemove;
    }
}
