namespace BelmeRix.PopUp
{
    partial class PaymentHistoryPopup
    {
        private System.Windows.Forms.Control[] Allctrls;
        private string[] CtrlNames;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnOkk;
        public System.Windows.Forms.DataGridView dgvSearch;
        public string PatientID = "0";
        public string BillingInfoRecordID = "0";
        public System.Data.DataTable dtpaymentHistory = new System.Data.DataTable();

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
            this.btnOkk = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOkk
            // 
            this.btnOkk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOkk.Location = new System.Drawing.Point(456, 485);
            this.btnOkk.Name = "btnOkk";
            this.btnOkk.Size = new System.Drawing.Size(82, 25);
            this.btnOkk.TabIndex = 767564922;
            this.btnOkk.Text = "Ok";
            this.btnOkk.UseVisualStyleBackColor = true;
            this.btnOkk.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnOkk.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnOkk.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnOkk.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnOkk.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(213, 491);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 767564921;
            this.label3.Text = "Seq";
            this.label3.Visible = false;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(247, 487);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSNo.Size = new System.Drawing.Size(46, 20);
            this.txtSNo.TabIndex = 767564920;
            this.txtSNo.Visible = false;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOk.Location = new System.Drawing.Point(327, 486);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(83, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnOk.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnOk.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnOk.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(438, 163);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(135, 19);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Payment History";
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(34, 187);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(927, 288);
            this.dgvSearch.TabIndex = 0;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            // 
            // PaymentHistoryPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.defaultpopup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(994, 542);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnOkk);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtSNo);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PaymentHistoryPopup";
            this.Text = "BillingInfoPopup";
            this.Load += new System.EventHandler(this.BillingInfoPopup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
