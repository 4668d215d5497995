namespace BelmeRix.PopUp
{
    partial class ChangeOfDrugRequestPopup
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
            this.lbl______CurrentDrug = new System.Windows.Forms.Label();
            this.lblDrug = new System.Windows.Forms.Label();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.lblPrescriber = new System.Windows.Forms.Label();
            this.txtPrescriber = new GARLADOR.Controls.SearchCombo();
            this.lblQty = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.lblSig = new System.Windows.Forms.Label();
            this.txtSigInfo = new System.Windows.Forms.TextBox();
            this.dgvDrug = new System.Windows.Forms.DataGridView();
            this.dgvPrescriber = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl______CurrentDrug
            // 
            this.lbl______CurrentDrug.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl______CurrentDrug.Location = new System.Drawing.Point(12, 12);
            this.lbl______CurrentDrug.Name = "lblCurrentDrug";
            this.lbl______CurrentDrug.Size = new System.Drawing.Size(476, 22);
            // 
            // lblDrug
            // 
            this.lblDrug.Location = new System.Drawing.Point(12, 45);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new System.Drawing.Size(90, 21);
            this.lblDrug.Text = "New Drug";
            // 
            // txtDrug
            // 
            this.txtDrug.CtrlType = "drug";
            this.txtDrug.DisplayMember = "DrugName";
            this.txtDrug.HidenMember = "RecordID";
            this.txtDrug.Location = new System.Drawing.Point(108, 42);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrug.SetCtr = this.dgvDrug;
            this.txtDrug.Size = new System.Drawing.Size(380, 21);
            this.txtDrug.TabIndex = 0;
            this.txtDrug.ValueMember = "RecordID";
            // 
            // lblPrescriber
            // 
            this.lblPrescriber.Location = new System.Drawing.Point(12, 72);
            this.lblPrescriber.Name = "lblPrescriber";
            this.lblPrescriber.Size = new System.Drawing.Size(90, 21);
            this.lblPrescriber.Text = "Prescriber";
            // 
            // txtPrescriber
            // 
            this.txtPrescriber.CtrlType = "prescriber";
            this.txtPrescriber.DisplayMember = "Name";
            this.txtPrescriber.HidenMember = "RecordID";
            this.txtPrescriber.Location = new System.Drawing.Point(108, 69);
            this.txtPrescriber.Name = "txtPrescriber";
            this.txtPrescriber.SearchingMember = "Name,NPI";
            this.txtPrescriber.SetCtr = this.dgvPrescriber;
            this.txtPrescriber.Size = new System.Drawing.Size(380, 21);
            this.txtPrescriber.TabIndex = 1;
            this.txtPrescriber.ValueMember = "RecordID";
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(12, 99);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(90, 21);
            this.lblQty.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(108, 96);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 20);
            this.txtQty.TabIndex = 2;
            // 
            // lblSig
            // 
            this.lblSig.Location = new System.Drawing.Point(12, 125);
            this.lblSig.Name = "lblSig";
            this.lblSig.Size = new System.Drawing.Size(90, 21);
            this.lblSig.Text = "Sig";
            // 
            // txtSigInfo
            // 
            this.txtSigInfo.Location = new System.Drawing.Point(108, 122);
            this.txtSigInfo.Multiline = true;
            this.txtSigInfo.Name = "txtSigInfo";
            this.txtSigInfo.Size = new System.Drawing.Size(380, 60);
            this.txtSigInfo.TabIndex = 3;
            // 
            // dgvDrug
            // 
            this.dgvDrug.AllowUserToAddRows = false;
            this.dgvDrug.Location = new System.Drawing.Point(108, 65);
            this.dgvDrug.Name = "dgvDrug";
            this.dgvDrug.ReadOnly = true;
            this.dgvDrug.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrug.Size = new System.Drawing.Size(380, 120);
            this.dgvDrug.TabStop = false;
            this.dgvDrug.Visible = false;
            // 
            // dgvPrescriber
            // 
            this.dgvPrescriber.AllowUserToAddRows = false;
            this.dgvPrescriber.Location = new System.Drawing.Point(108, 92);
            this.dgvPrescriber.Name = "dgvPrescriber";
            this.dgvPrescriber.ReadOnly = true;
            this.dgvPrescriber.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrescriber.Size = new System.Drawing.Size(380, 120);
            this.dgvPrescriber.TabStop = false;
            this.dgvPrescriber.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(312, 192);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(403, 192);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ChangeOfDrugRequestPopup
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(500, 232);
            this.Controls.Add(this.dgvDrug);
            this.Controls.Add(this.dgvPrescriber);
            this.Controls.Add(this.lbl______CurrentDrug);
            this.Controls.Add(this.lblDrug);
            this.Controls.Add(this.txtDrug);
            this.Controls.Add(this.lblPrescriber);
            this.Controls.Add(this.txtPrescriber);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblSig);
            this.Controls.Add(this.txtSigInfo);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeOfDrugRequestPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change of Drug Request";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label lbl______CurrentDrug;
        private System.Windows.Forms.Label lblDrug;
        public GARLADOR.Controls.SearchCombo txtDrug;
        private System.Windows.Forms.Label lblPrescriber;
        public GARLADOR.Controls.SearchCombo txtPrescriber;
        private System.Windows.Forms.Label lblQty;
        public System.Windows.Forms.TextBox txtQty;
        private System.Windows.Forms.Label lblSig;
        public System.Windows.Forms.TextBox txtSigInfo;
        private System.Windows.Forms.DataGridView dgvDrug;
        private System.Windows.Forms.DataGridView dgvPrescriber;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
