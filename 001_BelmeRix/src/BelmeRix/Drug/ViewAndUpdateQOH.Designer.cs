namespace BelmeRix.Drug
{
    partial class ViewAndUpdateQOH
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtQOH = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNDC = new System.Windows.Forms.Label();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUpdateQtyOnHand = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(336, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // txtQOH
            // 
            this.txtQOH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQOH.Location = new System.Drawing.Point(253, 231);
            this.txtQOH.Name = "txtQOH";
            this.txtQOH.Size = new System.Drawing.Size(78, 20);
            this.txtQOH.TabIndex = 1;
            this.txtQOH.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtQOH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQOH_KeyPress);
            this.txtQOH.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(210, 235);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "QOH";
            // 
            // lblNDC
            // 
            this.lblNDC.BackColor = System.Drawing.Color.Transparent;
            this.lblNDC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNDC.Location = new System.Drawing.Point(54, 136);
            this.lblNDC.Name = "lblNDC";
            this.lblNDC.Size = new System.Drawing.Size(464, 30);
            this.lblNDC.TabIndex = 2;
            this.lblNDC.Text = "-";
            this.lblNDC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDrugName
            // 
            this.lblDrugName.BackColor = System.Drawing.Color.Transparent;
            this.lblDrugName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugName.Location = new System.Drawing.Point(54, 177);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(464, 14);
            this.lblDrugName.TabIndex = 1;
            this.lblDrugName.Text = "-";
            this.lblDrugName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(183, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "View/Update Drug QOH";
            // 
            // btnUpdateQtyOnHand
            // 
            this.btnUpdateQtyOnHand.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUpdateQtyOnHand.Location = new System.Drawing.Point(148, 292);
            this.btnUpdateQtyOnHand.Name = "btnUpdateQtyOnHand";
            this.btnUpdateQtyOnHand.Size = new System.Drawing.Size(167, 25);
            this.btnUpdateQtyOnHand.TabIndex = 767564996;
            this.btnUpdateQtyOnHand.Text = "Update Qty On Hand";
            this.btnUpdateQtyOnHand.UseVisualStyleBackColor = true;
            this.btnUpdateQtyOnHand.Click += new System.EventHandler(this.btnUpdateQtyOnHand_Click);
            this.btnUpdateQtyOnHand.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUpdateQtyOnHand.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUpdateQtyOnHand.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnUpdateQtyOnHand.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // ViewAndUpdateQOH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.defaultpopup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(564, 350);
            this.Controls.Add(this.btnUpdateQtyOnHand);
            this.Controls.Add(this.lblNDC);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblDrugName);
            this.Controls.Add(this.txtQOH);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewAndUpdateQOH";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ViewAndUpdateQOH";
            this.Load += new System.EventHandler(this.ViewAndUpdateQOH_Load);
            this.Enter += new System.EventHandler(this.ViewAndUpdateQOH_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblNDC;
        public System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.TextBox txtQOH;
        private System.Windows.Forms.Button btnUpdateQtyOnHand;
    }
}
