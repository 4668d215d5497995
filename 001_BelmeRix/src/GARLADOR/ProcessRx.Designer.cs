namespace GARLADOR
{
    partial class ProcessRx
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

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.panel__1 = new System.Windows.Forms.Panel();
            this.lblPatient = new System.Windows.Forms.Label();
            this.txtPatient = new GARLADOR.Controls.SearchCombo();
            this.lblDrug = new System.Windows.Forms.Label();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.lblInsPlan = new System.Windows.Forms.Label();
            this.cmbInsPlan = new System.Windows.Forms.ComboBox();
            this.lblQtyOrdered = new System.Windows.Forms.Label();
            this.txtQtyOrdered = new System.Windows.Forms.TextBox();
            this.lblQtyFilled = new System.Windows.Forms.Label();
            this.txtQtyFilled = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.txtCost = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblFees = new System.Windows.Forms.Label();
            this.txtFees = new System.Windows.Forms.TextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.txtTotal = new GARLADOR.Controls.NumGARLADORCtrl();
            this.panel__1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // panel__1
            // 
            this.panel__1.Controls.Add(this.lblPatient);
            this.panel__1.Controls.Add(this.txtPatient);
            this.panel__1.Controls.Add(this.lblDrug);
            this.panel__1.Controls.Add(this.txtDrug);
            this.panel__1.Controls.Add(this.lblInsPlan);
            this.panel__1.Controls.Add(this.cmbInsPlan);
            this.panel__1.Controls.Add(this.lblQtyOrdered);
            this.panel__1.Controls.Add(this.txtQtyOrdered);
            this.panel__1.Controls.Add(this.lblQtyFilled);
            this.panel__1.Controls.Add(this.txtQtyFilled);
            this.panel__1.Controls.Add(this.lblCost);
            this.panel__1.Controls.Add(this.txtCost);
            this.panel__1.Controls.Add(this.lblFees);
            this.panel__1.Controls.Add(this.txtFees);
            this.panel__1.Controls.Add(this.lblTotal);
            this.panel__1.Controls.Add(this.txtTotal);
            this.panel__1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel__1.Name = "panel__1";
            this.panel__1.Size = new System.Drawing.Size(300, 676);
            this.panel__1.TabIndex = 1;
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(8, 12);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Text = "Patient";
            // 
            // txtPatient
            // 
            this.txtPatient.Location = new System.Drawing.Point(100, 8);
            this.txtPatient.Name = "txtPatient";
            this.txtPatient.Size = new System.Drawing.Size(190, 20);
            this.txtPatient.TabIndex = 0;
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.Location = new System.Drawing.Point(8, 42);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Text = "Drug";
            // 
            // txtDrug
            // 
            this.txtDrug.Location = new System.Drawing.Point(100, 38);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Size = new System.Drawing.Size(190, 20);
            this.txtDrug.TabIndex = 1;
            // 
            // lblInsPlan
            // 
            this.lblInsPlan.AutoSize = true;
            this.lblInsPlan.Location = new System.Drawing.Point(8, 72);
            this.lblInsPlan.Name = "lblInsPlan";
            this.lblInsPlan.Text = "Plan";
            // 
            // cmbInsPlan
            // 
            this.cmbInsPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPlan.Location = new System.Drawing.Point(100, 68);
            this.cmbInsPlan.Name = "cmbInsPlan";
            this.cmbInsPlan.Size = new System.Drawing.Size(190, 21);
            this.cmbInsPlan.TabIndex = 2;
            // 
            // lblQtyOrdered
            // 
            this.lblQtyOrdered.AutoSize = true;
            this.lblQtyOrdered.Location = new System.Drawing.Point(8, 102);
            this.lblQtyOrdered.Name = "lblQtyOrdered";
            this.lblQtyOrdered.Text = "Qty Ordered";
            // 
            // txtQtyOrdered
            // 
            this.txtQtyOrdered.Location = new System.Drawing.Point(100, 98);
            this.txtQtyOrdered.Name = "txtQtyOrdered";
            this.txtQtyOrdered.Size = new System.Drawing.Size(90, 20);
            this.txtQtyOrdered.TabIndex = 3;
            // 
            // lblQtyFilled
            // 
            this.lblQtyFilled.AutoSize = true;
            this.lblQtyFilled.Location = new System.Drawing.Point(8, 132);
            this.lblQtyFilled.Name = "lblQtyFilled";
            this.lblQtyFilled.Text = "Qty Filled";
            // 
            // txtQtyFilled
            // 
            this.txtQtyFilled.Location = new System.Drawing.Point(100, 128);
            this.txtQtyFilled.Name = "txtQtyFilled";
            this.txtQtyFilled.Size = new System.Drawing.Size(90, 20);
            this.txtQtyFilled.TabIndex = 4;
            // 
            // lblCost
            // 
            this.lblCost.AutoSize = true;
            this.lblCost.Location = new System.Drawing.Point(8, 162);
            this.lblCost.Name = "lblCost";
            this.lblCost.Text = "Cost";
            // 
            // txtCost
            // 
            this.txtCost.Location = new System.Drawing.Point(100, 158);
            this.txtCost.Name = "txtCost";
            this.txtCost.Size = new System.Drawing.Size(90, 20);
            this.txtCost.TabIndex = 5;
            // 
            // lblFees
            // 
            this.lblFees.AutoSize = true;
            this.lblFees.Location = new System.Drawing.Point(8, 192);
            this.lblFees.Name = "lblFees";
            this.lblFees.Text = "Fee";
            // 
            // txtFees
            // 
            this.txtFees.Location = new System.Drawing.Point(100, 188);
            this.txtFees.Name = "txtFees";
            this.txtFees.Size = new System.Drawing.Size(90, 20);
            this.txtFees.TabIndex = 6;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(8, 222);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "Total";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(100, 218);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(90, 20);
            this.txtTotal.TabIndex = 7;
            // 
            // ProcessRx
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.panel__1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ProcessRx";
            this.Text = "Process Rx";
            this.panel__1.ResumeLayout(false);
            this.panel__1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.MenuStrip menuStrip1;
        public System.Windows.Forms.Panel panel__1;
        private System.Windows.Forms.Label lblPatient;
        public GARLADOR.Controls.SearchCombo txtPatient;
        private System.Windows.Forms.Label lblDrug;
        public GARLADOR.Controls.SearchCombo txtDrug;
        private System.Windows.Forms.Label lblInsPlan;
        public System.Windows.Forms.ComboBox cmbInsPlan;
        private System.Windows.Forms.Label lblQtyOrdered;
        public System.Windows.Forms.TextBox txtQtyOrdered;
        private System.Windows.Forms.Label lblQtyFilled;
        public System.Windows.Forms.TextBox txtQtyFilled;
        private System.Windows.Forms.Label lblCost;
        public GARLADOR.Controls.NumGARLADORCtrl txtCost;
        private System.Windows.Forms.Label lblFees;
        public System.Windows.Forms.TextBox txtFees;
        private System.Windows.Forms.Label lblTotal;
        public GARLADOR.Controls.NumGARLADORCtrl txtTotal;
    }
}
