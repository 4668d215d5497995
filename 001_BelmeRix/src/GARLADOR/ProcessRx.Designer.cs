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
            this.lblPrescriber = new System.Windows.Forms.Label();
            this.txtPrescriber = new GARLADOR.Controls.SearchCombo();
            this.lblSig = new System.Windows.Forms.Label();
            this.txtSig = new System.Windows.Forms.TextBox();
            this.lblAcqCost = new System.Windows.Forms.Label();
            this.txt__AcqCost = new System.Windows.Forms.TextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.btnAddPatient = new System.Windows.Forms.Button();
            this.btnAddDrug = new System.Windows.Forms.Button();
            this.btnAddPres = new System.Windows.Forms.Button();
            this.btnAddSig = new System.Windows.Forms.Button();
            this.picDrugImage = new System.Windows.Forms.PictureBox();
            this.DGVsearch = new System.Windows.Forms.DataGridView();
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
            this.panel__1.Controls.Add(this.lblPrescriber);
            this.panel__1.Controls.Add(this.txtPrescriber);
            this.panel__1.Controls.Add(this.lblSig);
            this.panel__1.Controls.Add(this.txtSig);
            this.panel__1.Controls.Add(this.lblAcqCost);
            this.panel__1.Controls.Add(this.txt__AcqCost);
            this.panel__1.Controls.Add(this.lblSize);
            this.panel__1.Controls.Add(this.lblQty);
            this.panel__1.Controls.Add(this.btnAddPatient);
            this.panel__1.Controls.Add(this.btnAddDrug);
            this.panel__1.Controls.Add(this.btnAddPres);
            this.panel__1.Controls.Add(this.btnAddSig);
            this.panel__1.Controls.Add(this.picDrugImage);
            this.panel__1.Controls.Add(this.DGVsearch);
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
            // lblPrescriber
            // 
            this.lblPrescriber.AutoSize = true;
            this.lblPrescriber.Location = new System.Drawing.Point(8, 252);
            this.lblPrescriber.Name = "lblPrescriber";
            this.lblPrescriber.Text = "Prescriber";
            // 
            // txtPrescriber
            // 
            this.txtPrescriber.Location = new System.Drawing.Point(100, 248);
            this.txtPrescriber.Name = "txtPrescriber";
            this.txtPrescriber.Size = new System.Drawing.Size(190, 20);
            this.txtPrescriber.TabIndex = 8;
            // 
            // lblSig
            // 
            this.lblSig.AutoSize = true;
            this.lblSig.Location = new System.Drawing.Point(8, 282);
            this.lblSig.Name = "lblSig";
            this.lblSig.Text = "Sig";
            // 
            // txtSig
            // 
            this.txtSig.Location = new System.Drawing.Point(100, 278);
            this.txtSig.Name = "txtSig";
            this.txtSig.Size = new System.Drawing.Size(190, 20);
            this.txtSig.TabIndex = 9;
            // 
            // lblAcqCost
            // 
            this.lblAcqCost.AutoSize = true;
            this.lblAcqCost.Location = new System.Drawing.Point(8, 312);
            this.lblAcqCost.Name = "lblAcqCost";
            this.lblAcqCost.Text = "Acq. Cost";
            // 
            // txt__AcqCost
            // 
            this.txt__AcqCost.Location = new System.Drawing.Point(100, 308);
            this.txt__AcqCost.Name = "txt__AcqCost";
            this.txt__AcqCost.ReadOnly = true;
            this.txt__AcqCost.Size = new System.Drawing.Size(90, 20);
            this.txt__AcqCost.TabStop = false;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(8, 338);
            this.lblSize.Name = "lblSize";
            this.lblSize.Text = "PKG SIZE : ";
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(150, 338);
            this.lblQty.Name = "lblQty";
            this.lblQty.Visible = false;
            // 
            // btnAddPatient
            // 
            this.btnAddPatient.Location = new System.Drawing.Point(8, 362);
            this.btnAddPatient.Name = "btnAddPatient";
            this.btnAddPatient.Size = new System.Drawing.Size(66, 23);
            this.btnAddPatient.Text = "Patient";
            // 
            // btnAddDrug
            // 
            this.btnAddDrug.Location = new System.Drawing.Point(78, 362);
            this.btnAddDrug.Name = "btnAddDrug";
            this.btnAddDrug.Size = new System.Drawing.Size(66, 23);
            this.btnAddDrug.Text = "Drug";
            // 
            // btnAddPres
            // 
            this.btnAddPres.Location = new System.Drawing.Point(148, 362);
            this.btnAddPres.Name = "btnAddPres";
            this.btnAddPres.Size = new System.Drawing.Size(66, 23);
            this.btnAddPres.Text = "Prescriber";
            // 
            // btnAddSig
            // 
            this.btnAddSig.Location = new System.Drawing.Point(218, 362);
            this.btnAddSig.Name = "btnAddSig";
            this.btnAddSig.Size = new System.Drawing.Size(66, 23);
            this.btnAddSig.Text = "Sig";
            // 
            // picDrugImage
            // 
            this.picDrugImage.Location = new System.Drawing.Point(8, 392);
            this.picDrugImage.Name = "picDrugImage";
            this.picDrugImage.Size = new System.Drawing.Size(120, 90);
            this.picDrugImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // DGVsearch
            // 
            this.DGVsearch.Location = new System.Drawing.Point(8, 490);
            this.DGVsearch.Name = "DGVsearch";
            this.DGVsearch.Size = new System.Drawing.Size(282, 150);
            this.DGVsearch.Visible = false;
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
        private System.Windows.Forms.Label lblPrescriber;
        public GARLADOR.Controls.SearchCombo txtPrescriber;
        private System.Windows.Forms.Label lblSig;
        public System.Windows.Forms.TextBox txtSig;
        private System.Windows.Forms.Label lblAcqCost;
        public System.Windows.Forms.TextBox txt__AcqCost;
        public System.Windows.Forms.Label lblSize;
        public System.Windows.Forms.Label lblQty;
        public System.Windows.Forms.Button btnAddPatient;
        public System.Windows.Forms.Button btnAddDrug;
        public System.Windows.Forms.Button btnAddPres;
        public System.Windows.Forms.Button btnAddSig;
        public System.Windows.Forms.PictureBox picDrugImage;
        public System.Windows.Forms.DataGridView DGVsearch;
    }
}
