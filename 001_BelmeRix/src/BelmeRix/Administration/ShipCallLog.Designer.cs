namespace BelmeRix.Administration
{
    partial class ShipCallLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label3;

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
            this.label3 = new System.Windows.Forms.Label();
            this.__panel1 = new System.Windows.Forms.Panel();
            this.cmbMessageType = new System.Windows.Forms.ComboBox();
            this.label1____________ = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRemarkDelete = new System.Windows.Forms.Button();
            this.btnRemarkClear = new System.Windows.Forms.Button();
            this.btnRemarkAdd = new System.Windows.Forms.Button();
            this.txtCalls = new System.Windows.Forms.TextBox();
            this.dgvRemarks = new System.Windows.Forms.DataGridView();
            this.__panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemarks)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(98, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 17);
            this.label3.TabIndex = 65;
            // 
            // __panel1
            // 
            this.__panel1.BackColor = System.Drawing.Color.White;
            this.__panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.__panel1.Controls.Add(this.cmbMessageType);
            this.__panel1.Controls.Add(this.label1____________);
            this.__panel1.Controls.Add(this.btnCancel);
            this.__panel1.Controls.Add(this.btnRemarkDelete);
            this.__panel1.Controls.Add(this.btnRemarkClear);
            this.__panel1.Controls.Add(this.btnRemarkAdd);
            this.__panel1.Controls.Add(this.txtCalls);
            this.__panel1.Controls.Add(this.dgvRemarks);
            this.__panel1.Location = new System.Drawing.Point(6, 7);
            this.__panel1.Name = "__panel1";
            this.__panel1.Size = new System.Drawing.Size(656, 516);
            this.__panel1.TabIndex = 68;
            // 
            // cmbMessageType
            // 
            this.cmbMessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMessageType.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMessageType.FormattingEnabled = true;
            this.cmbMessageType.Location = new System.Drawing.Point(3, 41);
            this.cmbMessageType.Name = "cmbMessageType";
            this.cmbMessageType.Size = new System.Drawing.Size(549, 21);
            this.cmbMessageType.TabIndex = 767564920;
            this.cmbMessageType.SelectedIndexChanged += new System.EventHandler(this.cmbMessageType_SelectedIndexChanged);
            // 
            // label1____________
            // 
            this.label1____________.AutoSize = true;
            this.label1____________.Font = new System.Drawing.Font("arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1____________.Location = new System.Drawing.Point(5, 11);
            this.label1____________.Name = "label1____________";
            this.label1____________.Size = new System.Drawing.Size(96, 24);
            this.label1____________.TabIndex = 24;
            this.label1____________.Text = "Calls Log";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Location = new System.Drawing.Point(561, 141);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRemarkDelete
            // 
            this.btnRemarkDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnRemarkDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemarkDelete.ForeColor = System.Drawing.Color.Black;
            this.btnRemarkDelete.Location = new System.Drawing.Point(561, 107);
            this.btnRemarkDelete.Name = "btnRemarkDelete";
            this.btnRemarkDelete.Size = new System.Drawing.Size(79, 28);
            this.btnRemarkDelete.TabIndex = 4;
            this.btnRemarkDelete.Text = "Del&ete";
            this.btnRemarkDelete.UseVisualStyleBackColor = false;
            this.btnRemarkDelete.Click += new System.EventHandler(this.btnRemarkDelete_Click);
            // 
            // btnRemarkClear
            // 
            this.btnRemarkClear.BackColor = System.Drawing.Color.Transparent;
            this.btnRemarkClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemarkClear.ForeColor = System.Drawing.Color.Black;
            this.btnRemarkClear.Location = new System.Drawing.Point(561, 73);
            this.btnRemarkClear.Name = "btnRemarkClear";
            this.btnRemarkClear.Size = new System.Drawing.Size(79, 28);
            this.btnRemarkClear.TabIndex = 3;
            this.btnRemarkClear.Text = "Cle&ar";
            this.btnRemarkClear.UseVisualStyleBackColor = false;
            this.btnRemarkClear.Click += new System.EventHandler(this.btnRemarkClear_Click);
            // 
            // btnRemarkAdd
            // 
            this.btnRemarkAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnRemarkAdd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemarkAdd.ForeColor = System.Drawing.Color.Black;
            this.btnRemarkAdd.Location = new System.Drawing.Point(561, 39);
            this.btnRemarkAdd.Name = "btnRemarkAdd";
            this.btnRemarkAdd.Size = new System.Drawing.Size(79, 28);
            this.btnRemarkAdd.TabIndex = 2;
            this.btnRemarkAdd.Text = "Add";
            this.btnRemarkAdd.UseVisualStyleBackColor = false;
            this.btnRemarkAdd.Click += new System.EventHandler(this.btnRemarkAddtoGrid_Click);
            // 
            // txtCalls
            // 
            this.txtCalls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCalls.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCalls.Location = new System.Drawing.Point(3, 68);
            this.txtCalls.MaxLength = 500;
            this.txtCalls.Multiline = true;
            this.txtCalls.Name = "txtCalls";
            this.txtCalls.Size = new System.Drawing.Size(549, 98);
            this.txtCalls.TabIndex = 1;
            // 
            // dgvRemarks
            // 
            this.dgvRemarks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRemarks.Location = new System.Drawing.Point(1, 173);
            this.dgvRemarks.Name = "dgvRemarks";
            this.dgvRemarks.Size = new System.Drawing.Size(652, 339);
            this.dgvRemarks.TabIndex = 69;
            this.dgvRemarks.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRemarks_CellClick);
            // 
            // ShipCallLog
            // 
            this.AcceptButton = this.btnRemarkAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(669, 528);
            this.ControlBox = false;
            this.Controls.Add(this.__panel1);
            this.Controls.Add(this.label3);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShipCallLog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.HoldRx_Load);
            this.__panel1.ResumeLayout(false);
            this.__panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemarks)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Control[] Allctrls;
        public System.Data.DataTable dtremarks;
        private System.Windows.Forms.Panel __panel1;
        private System.Windows.Forms.DataGridView dgvRemarks;
        private System.Windows.Forms.Button btnRemarkDelete;
        private System.Windows.Forms.Button btnRemarkClear;
        private System.Windows.Forms.Button btnRemarkAdd;
        private System.Windows.Forms.TextBox txtCalls;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1____________;

        private System.Windows.Forms.ComboBox cmbMessageType;
    }
}
