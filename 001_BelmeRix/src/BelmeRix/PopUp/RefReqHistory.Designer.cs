namespace BelmeRix.PopUp
{
    partial class RefReqHistory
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
            this.btnNotes = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnResponseStatus = new System.Windows.Forms.Button();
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
            this.dgvRefills.Location = new System.Drawing.Point(-1, 34);
            this.dgvRefills.MultiSelect = false;
            this.dgvRefills.Name = "dgvRefills";
            this.dgvRefills.ReadOnly = true;
            this.dgvRefills.Size = new System.Drawing.Size(1442, 169);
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
            // btnNotes
            // 
            this.btnNotes.Font = new System.Drawing.Font("Arial", 10F);
            this.btnNotes.Location = new System.Drawing.Point(672, 3);
            this.btnNotes.Name = "btnNotes";
            this.btnNotes.Size = new System.Drawing.Size(98, 27);
            this.btnNotes.TabIndex = 767564998;
            this.btnNotes.Text = "Add &Notes";
            this.btnNotes.UseVisualStyleBackColor = true;
            this.btnNotes.Visible = false;
            this.btnNotes.Click += new System.EventHandler(this.btnNotes_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(190, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 14);
            this.label3.TabIndex = 767564997;
            this.label3.Text = "Remark";
            this.label3.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.BackColor = System.Drawing.Color.White;
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemark.Location = new System.Drawing.Point(245, 6);
            this.txtRemark.MaxLength = 200;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(423, 20);
            this.txtRemark.TabIndex = 767564996;
            this.txtRemark.TabStop = false;
            this.txtRemark.Visible = false;
            // 
            // btnResponseStatus
            // 
            this.btnResponseStatus.Font = new System.Drawing.Font("Arial", 10F);
            this.btnResponseStatus.Location = new System.Drawing.Point(774, 3);
            this.btnResponseStatus.Name = "btnResponseStatus";
            this.btnResponseStatus.Size = new System.Drawing.Size(138, 27);
            this.btnResponseStatus.TabIndex = 767564995;
            this.btnResponseStatus.Text = "Set &Ref Respose";
            this.btnResponseStatus.UseVisualStyleBackColor = true;
            this.btnResponseStatus.Visible = false;
            this.btnResponseStatus.Click += new System.EventHandler(this.btnResponseStatus_Click);
            // 
            // RefReqHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(1442, 204);
            this.ControlBox = false;
            this.Controls.Add(this.btnNotes);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnResponseStatus);
            this.Controls.Add(this.dgvRefills);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "RefReqHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.RefReqHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefills)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRefills;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnNotes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button btnResponseStatus;
    }
}
