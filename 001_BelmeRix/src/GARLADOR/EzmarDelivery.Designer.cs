namespace GARLADOR
{
    partial class EzmarDelivery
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
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.cmbCycleType = new System.Windows.Forms.ComboBox();
            this.cmbLTC = new System.Windows.Forms.ComboBox();
            this.dtpDate = new Date();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDelivery = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvRecord = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecord)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbCycleType);
            this.groupBox2.Controls.Add(this.cmbLTC);
            this.groupBox2.Controls.Add(this.dtpDate);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnDelivery);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(13, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(839, 70);
            this.groupBox2.TabIndex = 1;
            // 
            // cmbCycleType
            // 
            this.cmbCycleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCycleType.FormattingEnabled = true;
            this.cmbCycleType.Items.AddRange(new object[] {
            "Select",
            "Weekly Packs",
            "Cassettes",
            "Bingo Packs"});
            this.cmbCycleType.Location = new System.Drawing.Point(507, 35);
            this.cmbCycleType.Name = "cmbCycleType";
            this.cmbCycleType.Size = new System.Drawing.Size(95, 21);
            this.cmbCycleType.TabIndex = 3;
            this.cmbCycleType.SelectedIndexChanged += new System.EventHandler(this.cmbCycleType_SelectedIndexChanged);
            this.cmbCycleType.Leave += new System.EventHandler(this.cmbCycleType_Leave);
            this.cmbCycleType.Enter += new System.EventHandler(this.cmbCycleType_Enter);
            this.cmbCycleType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbCycleType_KeyPress);
            // 
            // cmbLTC
            // 
            this.cmbLTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTC.FormattingEnabled = true;
            this.cmbLTC.Location = new System.Drawing.Point(223, 35);
            this.cmbLTC.Name = "cmbLTC";
            this.cmbLTC.Size = new System.Drawing.Size(207, 21);
            this.cmbLTC.TabIndex = 2;
            this.cmbLTC.SelectedIndexChanged += new System.EventHandler(this.cmbLTC_SelectedIndexChanged);
            this.cmbLTC.Leave += new System.EventHandler(this.cmbCycleType_Leave);
            this.cmbLTC.Enter += new System.EventHandler(this.cmbCycleType_Enter);
            this.cmbLTC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLTC_KeyPress);
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "MM/dd/yyyy";
            this.dtpDate.Direction = "right";
            this.dtpDate.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(54, 37);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(122, 20);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpDate_KeyPress);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(720, 31);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close This Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnDelivery_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnDelivery_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnDelivery_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnDelivery_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Ezmar Delivery";
            // 
            // btnDelivery
            // 
            this.btnDelivery.Enabled = false;
            this.btnDelivery.Location = new System.Drawing.Point(613, 31);
            this.btnDelivery.Name = "btnDelivery";
            this.btnDelivery.Size = new System.Drawing.Size(102, 27);
            this.btnDelivery.TabIndex = 4;
            this.btnDelivery.Text = "&Delivery";
            this.toolTip1.SetToolTip(this.btnDelivery, "Delivery\r\nAlt + D");
            this.btnDelivery.UseVisualStyleBackColor = true;
            this.btnDelivery.MouseLeave += new System.EventHandler(this.btnDelivery_MouseLeave);
            this.btnDelivery.Click += new System.EventHandler(this.btnDelivery_Click);
            this.btnDelivery.Leave += new System.EventHandler(this.btnDelivery_Leave);
            this.btnDelivery.Enter += new System.EventHandler(this.btnDelivery_Enter);
            this.btnDelivery.MouseEnter += new System.EventHandler(this.btnDelivery_MouseEnter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(432, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Cycle Type : ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(179, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "LTC : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Date : ";
            // 
            // dgvRecord
            // 
            this.dgvRecord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecord.Location = new System.Drawing.Point(13, 84);
            this.dgvRecord.Name = "dgvRecord";
            this.dgvRecord.Size = new System.Drawing.Size(839, 523);
            this.dgvRecord.TabIndex = 2;
            this.dgvRecord.TabStop = false;
            this.dgvRecord.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvRecord_CellValidating);
            this.dgvRecord.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRecord_CellClick);
            // 
            // EzmarDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1109, 617);
            this.Controls.Add(this.dgvRecord);
            this.Controls.Add(this.groupBox2);
            this.Name = "EzmarDelivery";
            this.Text = "EzmarDelivery";
            this.Load += new System.EventHandler(this.EzmarDelivery_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EzmarDelivery_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecord)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.ComboBox cmbCycleType;
        private System.Windows.Forms.ComboBox cmbLTC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Date dtpDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvRecord;
        private System.Windows.Forms.Button btnDelivery;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
    }
}
