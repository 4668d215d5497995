namespace BelmeRix.DispenceDelivery
{
    partial class DeliveryReconcilePopup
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
            this.lblPatient = new System.Windows.Forms.Label();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.lblDeliveryDeriver = new System.Windows.Forms.Label();
            this.cmbDeliveryDeriver = new System.Windows.Forms.ComboBox();
            this.lblPayMode = new System.Windows.Forms.Label();
            this.cmbPayMode = new System.Windows.Forms.ComboBox();
            this.lblPayAmount = new System.Windows.Forms.Label();
            this.txtPayAmount = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.dgvPatient = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPatient
            // 
            this.lblPatient.Location = new System.Drawing.Point(12, 15);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(80, 21);
            this.lblPatient.Text = "Patient";
            // 
            // txtPatient
            // 
            this.txtPatient.Location = new System.Drawing.Point(98, 12);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(290, 21);
            this.txtPatient.TabIndex = 0;
            this.txtPatient.CtrlType = "patient";
            this.txtPatient.DisplayMember = "PName";
            this.txtPatient.HidenMember = "RecordID";
            this.txtPatient.SearchingMember = "PName,Phone";
            this.txtPatient.SetCtr = this.dgvPatient;
            this.txtPatient.ValueMember = "RecordID";
            // 
            // lblDeliveryDeriver
            // 
            this.lblDeliveryDeriver.Location = new System.Drawing.Point(12, 42);
            this.lblDeliveryDeriver.Name = "lblDeliveryDeriver";
            this.lblDeliveryDeriver.Size = new System.Drawing.Size(80, 21);
            this.lblDeliveryDeriver.Text = "Driver";
            // 
            // cmbDeliveryDeriver
            // 
            this.cmbDeliveryDeriver.Location = new System.Drawing.Point(98, 39);
            this.cmbDeliveryDeriver.Name = "cmbDeliveryDeriver";
            this.cmbDeliveryDeriver.Size = new System.Drawing.Size(290, 21);
            this.cmbDeliveryDeriver.TabIndex = 1;
            this.cmbDeliveryDeriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblPayMode
            // 
            this.lblPayMode.Location = new System.Drawing.Point(12, 69);
            this.lblPayMode.Name = "lblPayMode";
            this.lblPayMode.Size = new System.Drawing.Size(80, 21);
            this.lblPayMode.Text = "Pay Mode";
            // 
            // cmbPayMode
            // 
            this.cmbPayMode.Location = new System.Drawing.Point(98, 66);
            this.cmbPayMode.Name = "cmbPayMode";
            this.cmbPayMode.Size = new System.Drawing.Size(290, 21);
            this.cmbPayMode.TabIndex = 2;
            this.cmbPayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblPayAmount
            // 
            this.lblPayAmount.Location = new System.Drawing.Point(12, 96);
            this.lblPayAmount.Name = "lblPayAmount";
            this.lblPayAmount.Size = new System.Drawing.Size(80, 21);
            this.lblPayAmount.Text = "Amount";
            // 
            // txtPayAmount
            // 
            this.txtPayAmount.Location = new System.Drawing.Point(98, 93);
            this.txtPayAmount.Name = "txtPayAmount";
            this.txtPayAmount.Size = new System.Drawing.Size(290, 21);
            this.txtPayAmount.TabIndex = 3;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(12, 123);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(80, 21);
            this.lblRemarks.Text = "Remark";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(98, 120);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(290, 21);
            this.txtRemarks.TabIndex = 4;
            // 
            // dgvPatient
            // 
            this.dgvPatient.AllowUserToAddRows = false;
            this.dgvPatient.Location = new System.Drawing.Point(98, 34);
            this.dgvPatient.Name = "dgvPatient";
            this.dgvPatient.ReadOnly = true;
            this.dgvPatient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPatient.Size = new System.Drawing.Size(290, 120);
            this.dgvPatient.TabStop = false;
            this.dgvPatient.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(212, 151);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(303, 151);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DeliveryReconcilePopup
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 191);
            this.Controls.Add(this.dgvPatient);
            this.Controls.Add(this.lblPatient);
            this.Controls.Add(this.txtPatient);
            this.Controls.Add(this.lblDeliveryDeriver);
            this.Controls.Add(this.cmbDeliveryDeriver);
            this.Controls.Add(this.lblPayMode);
            this.Controls.Add(this.cmbPayMode);
            this.Controls.Add(this.lblPayAmount);
            this.Controls.Add(this.txtPayAmount);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "DeliveryReconcilePopup";
            this.Text = "Delivery Payment";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPatient;
        public GARLADOR.Controls.SearchCombo txtPatient;
        private System.Windows.Forms.Label lblDeliveryDeriver;
        public System.Windows.Forms.ComboBox cmbDeliveryDeriver;
        private System.Windows.Forms.Label lblPayMode;
        public System.Windows.Forms.ComboBox cmbPayMode;
        private System.Windows.Forms.Label lblPayAmount;
        public System.Windows.Forms.TextBox txtPayAmount;
        private System.Windows.Forms.Label lblRemarks;
        public System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.DataGridView dgvPatient;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
