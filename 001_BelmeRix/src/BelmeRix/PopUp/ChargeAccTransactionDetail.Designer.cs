namespace BelmeRix.PopUp
{
    partial class ChargeAccTransactionDetail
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
            this.dgvRefills = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.lbl__Note = new System.Windows.Forms.Label();
            this.txtTotalBalance = new System.Windows.Forms.TextBox();
            this.txtTotalReceived = new System.Windows.Forms.TextBox();
            this.txtTotalBilled = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefills)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRefills
            // 
            this.dgvRefills.AllowUserToAddRows = false;
            this.dgvRefills.AllowUserToDeleteRows = false;
            this.dgvRefills.AllowUserToResizeColumns = false;
            this.dgvRefills.AllowUserToResizeRows = false;
            this.dgvRefills.BackgroundColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvRefills.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvRefills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRefills.Location = new System.Drawing.Point(-1, 55);
            this.dgvRefills.MultiSelect = false;
            this.dgvRefills.Name = "dgvRefills";
            this.dgvRefills.ReadOnly = true;
            this.dgvRefills.Size = new System.Drawing.Size(1100, 355);
            this.dgvRefills.TabIndex = 767564915;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(2, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(64, 54);
            this.button1.TabIndex = 767564916;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // lbl__Note
            // 
            this.lbl__Note.AutoSize = true;
            this.lbl__Note.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl__Note.ForeColor = System.Drawing.Color.Crimson;
            this.lbl__Note.Location = new System.Drawing.Point(5, 5);
            this.lbl__Note.Name = "lbl__Note";
            this.lbl__Note.Size = new System.Drawing.Size(108, 14);
            this.lbl__Note.TabIndex = 767564925;
            this.lbl__Note.Text = "Account Summary";
            // 
            // txtTotalBalance
            // 
            this.txtTotalBalance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBalance.Location = new System.Drawing.Point(733, 25);
            this.txtTotalBalance.Multiline = true;
            this.txtTotalBalance.Name = "txtTotalBalance";
            this.txtTotalBalance.ReadOnly = true;
            this.txtTotalBalance.Size = new System.Drawing.Size(363, 27);
            this.txtTotalBalance.TabIndex = 767564924;
            this.txtTotalBalance.TabStop = false;
            // 
            // txtTotalReceived
            // 
            this.txtTotalReceived.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalReceived.Location = new System.Drawing.Point(369, 25);
            this.txtTotalReceived.Multiline = true;
            this.txtTotalReceived.Name = "txtTotalReceived";
            this.txtTotalReceived.ReadOnly = true;
            this.txtTotalReceived.Size = new System.Drawing.Size(363, 27);
            this.txtTotalReceived.TabIndex = 767564923;
            this.txtTotalReceived.TabStop = false;
            // 
            // txtTotalBilled
            // 
            this.txtTotalBilled.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalBilled.Location = new System.Drawing.Point(5, 25);
            this.txtTotalBilled.Multiline = true;
            this.txtTotalBilled.Name = "txtTotalBilled";
            this.txtTotalBilled.ReadOnly = true;
            this.txtTotalBilled.Size = new System.Drawing.Size(363, 27);
            this.txtTotalBilled.TabIndex = 767564922;
            this.txtTotalBilled.TabStop = false;
            // 
            // ChargeAccTransactionDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(1101, 410);
            this.ControlBox = false;
            this.Controls.Add(this.lbl__Note);
            this.Controls.Add(this.txtTotalBalance);
            this.Controls.Add(this.txtTotalReceived);
            this.Controls.Add(this.txtTotalBilled);
            this.Controls.Add(this.dgvRefills);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ChargeAccTransactionDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.ChargeAccTransactionDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefills)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRefills;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtTotalBalance;
        private System.Windows.Forms.TextBox txtTotalReceived;
        private System.Windows.Forms.TextBox txtTotalBilled;
        public System.Windows.Forms.Label lbl__Note;

    }
}
