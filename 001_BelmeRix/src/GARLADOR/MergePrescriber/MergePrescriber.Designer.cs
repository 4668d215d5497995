namespace GARLADOR.MergePrescriber
{
    partial class MergePrescriber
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BtnClear = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnMergePrescriber = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtToPrescriberName = new GARLADOR.Controls.SearchCombo();
            this.DgvToSearch = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblToNPI = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblToAddress = new System.Windows.Forms.Label();
            this.lblToName = new System.Windows.Forms.Label();
            this.DgvSearch = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFromPrescriberName = new GARLADOR.Controls.SearchCombo();
            this.DgvFromPrescriber = new System.Windows.Forms.DataGridView();
            this.lblFromNPI = new System.Windows.Forms.Label();
            this.lblFromAddress = new System.Windows.Forms.Label();
            this.lblFromName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvToSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFromPrescriber)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClear
            // 
            this.BtnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClear.Location = new System.Drawing.Point(642, 6);
            this.BtnClear.Name = "BtnClear";
            this.BtnClear.Size = new System.Drawing.Size(137, 27);
            this.BtnClear.TabIndex = 1;
            this.BtnClear.Text = "Clea&r";
            this.toolTip1.SetToolTip(this.BtnClear, "Clear All Controls\r\nAlt + R");
            this.BtnClear.UseVisualStyleBackColor = true;
            this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
            this.BtnClear.Enter += new System.EventHandler(this.BtnCancel_Enter);
            this.BtnClear.Leave += new System.EventHandler(this.BtnClear_Leave_1);
            this.BtnClear.MouseEnter += new System.EventHandler(this.BtnCancel_MouseEnter);
            this.BtnClear.MouseLeave += new System.EventHandler(this.BtnClear_MouseLeave);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(785, 6);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(137, 27);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.BtnCancel, "Close Form\r\nAlt + C");
            this.BtnCancel.UseVisualStyleBackColor = true;
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            this.BtnCancel.Enter += new System.EventHandler(this.BtnCancel_Enter);
            this.BtnCancel.Leave += new System.EventHandler(this.BtnClear_Leave_1);
            this.BtnCancel.MouseEnter += new System.EventHandler(this.BtnCancel_MouseEnter);
            this.BtnCancel.MouseLeave += new System.EventHandler(this.BtnClear_MouseLeave);
            // 
            // BtnMergePrescriber
            // 
            this.BtnMergePrescriber.Location = new System.Drawing.Point(499, 6);
            this.BtnMergePrescriber.Name = "BtnMergePrescriber";
            this.BtnMergePrescriber.Size = new System.Drawing.Size(137, 27);
            this.BtnMergePrescriber.TabIndex = 0;
            this.BtnMergePrescriber.Text = "&Merge Prescriber";
            this.toolTip1.SetToolTip(this.BtnMergePrescriber, "Merge Prescriber\r\nAlt + M");
            this.BtnMergePrescriber.UseVisualStyleBackColor = true;
            this.BtnMergePrescriber.Click += new System.EventHandler(this.BtnMergePrescriber_Click);
            this.BtnMergePrescriber.Enter += new System.EventHandler(this.BtnCancel_Enter);
            this.BtnMergePrescriber.Leave += new System.EventHandler(this.BtnClear_Leave_1);
            this.BtnMergePrescriber.MouseEnter += new System.EventHandler(this.BtnCancel_MouseEnter);
            this.BtnMergePrescriber.MouseLeave += new System.EventHandler(this.BtnClear_MouseLeave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtToPrescriberName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.lblToNPI);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.lblToAddress);
            this.groupBox2.Controls.Add(this.lblToName);
            this.groupBox2.Location = new System.Drawing.Point(715, 48);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(710, 142);
            this.groupBox2.TabIndex = 753576780;
            this.groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox2_Paint);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 117);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 13);
            this.label7.TabIndex = 753576774;
            this.label7.Text = "PrescriberID";
            // 
            // txtToPrescriberName
            // 
            this.txtToPrescriberName.AllowThreading = 0;
            this.txtToPrescriberName.BackColor = System.Drawing.Color.Transparent;
            this.txtToPrescriberName.CtrlType = "";
            this.txtToPrescriberName.DatabaseName = "";
            this.txtToPrescriberName.DirectSearch = true;
            this.txtToPrescriberName.DisplayMember = "Name";
            this.txtToPrescriberName.Filter = "";
            this.txtToPrescriberName.HidenMember = "RecordId,Zip,Phone,DEA,NPI,IDQualf,State_License";
            this.txtToPrescriberName.LoadProfileData = false;
            this.txtToPrescriberName.Location = new System.Drawing.Point(95, 13);
            this.txtToPrescriberName.Name = "txtToPrescriberName";
            this.txtToPrescriberName.Password = "";
            this.txtToPrescriberName.Query = "";
            this.txtToPrescriberName.QueryName = "";
            this.txtToPrescriberName.SearchingMember = "";
            this.txtToPrescriberName.ServerName = "";
            this.txtToPrescriberName.SetCtr = this.DgvToSearch;
            this.txtToPrescriberName.Size = new System.Drawing.Size(542, 25);
            this.txtToPrescriberName.TabIndex = 0;
            this.txtToPrescriberName.Tag = "";
            this.txtToPrescriberName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtToPrescriberName.TotalRowAllowed = 10;
            this.txtToPrescriberName.UserId = "";
            this.txtToPrescriberName.ValueMember = "RecordId";
            this.txtToPrescriberName.x = 50;
            this.txtToPrescriberName.XMLFieldDisplay = "";
            this.txtToPrescriberName.XmlFilePath = "";
            this.txtToPrescriberName.y = 40;
            this.txtToPrescriberName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtToPrescriberName.Leave += new System.EventHandler(this.txtToPrescriberName_Leave);
            // 
            // DgvToSearch
            // 
            this.DgvToSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvToSearch.Location = new System.Drawing.Point(13, 92);
            this.DgvToSearch.Name = "DgvToSearch";
            this.DgvToSearch.Size = new System.Drawing.Size(780, 110);
            this.DgvToSearch.TabIndex = 753576788;
            this.DgvToSearch.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 753576771;
            this.label5.Text = "Address";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(42, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 13);
            this.label6.TabIndex = 753576772;
            this.label6.Text = " Name";
            // 
            // lblToNPI
            // 
            this.lblToNPI.AutoSize = true;
            this.lblToNPI.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblToNPI.Location = new System.Drawing.Point(89, 117);
            this.lblToNPI.Name = "lblToNPI";
            this.lblToNPI.Size = new System.Drawing.Size(25, 13);
            this.lblToNPI.TabIndex = 7;
            this.lblToNPI.Text = "NPI";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "To Prescriber";
            // 
            // lblToAddress
            // 
            this.lblToAddress.AutoSize = true;
            this.lblToAddress.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblToAddress.Location = new System.Drawing.Point(89, 83);
            this.lblToAddress.Name = "lblToAddress";
            this.lblToAddress.Size = new System.Drawing.Size(45, 13);
            this.lblToAddress.TabIndex = 6;
            this.lblToAddress.Text = "Address";
            // 
            // lblToName
            // 
            this.lblToName.AutoSize = true;
            this.lblToName.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblToName.Location = new System.Drawing.Point(89, 49);
            this.lblToName.Name = "lblToName";
            this.lblToName.Size = new System.Drawing.Size(85, 13);
            this.lblToName.TabIndex = 5;
            this.lblToName.Text = "Prescriber Name";
            // 
            // DgvSearch
            // 
            this.DgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvSearch.Location = new System.Drawing.Point(4, 191);
            this.DgvSearch.Name = "DgvSearch";
            this.DgvSearch.Size = new System.Drawing.Size(1421, 540);
            this.DgvSearch.TabIndex = 753576783;
            this.DgvSearch.TabStop = false;
            this.DgvSearch.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvSearch_CellContentClick);
            this.DgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvSearch_ColumnHeaderMouseClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtFromPrescriberName);
            this.groupBox1.Controls.Add(this.lblFromNPI);
            this.groupBox1.Controls.Add(this.lblFromAddress);
            this.groupBox1.Controls.Add(this.lblFromName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(4, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(709, 142);
            this.groupBox1.TabIndex = 753576779;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(41, 83);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 13);
            this.label8.TabIndex = 753576775;
            this.label8.Text = "Address";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 753576770;
            this.label4.Text = "PrescriberID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(52, 49);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 753576769;
            this.label3.Text = "Name";
            // 
            // txtFromPrescriberName
            // 
            this.txtFromPrescriberName.AllowThreading = 0;
            this.txtFromPrescriberName.BackColor = System.Drawing.Color.Transparent;
            this.txtFromPrescriberName.CtrlType = "";
            this.txtFromPrescriberName.DatabaseName = "";
            this.txtFromPrescriberName.DirectSearch = true;
            this.txtFromPrescriberName.DisplayMember = "Name";
            this.txtFromPrescriberName.Filter = "";
            this.txtFromPrescriberName.HidenMember = "RecordId,Zip,Phone,DEA,NPI,IDQualf,State_License";
            this.txtFromPrescriberName.LoadProfileData = false;
            this.txtFromPrescriberName.Location = new System.Drawing.Point(106, 13);
            this.txtFromPrescriberName.Name = "txtFromPrescriberName";
            this.txtFromPrescriberName.Password = "";
            this.txtFromPrescriberName.Query = "";
            this.txtFromPrescriberName.QueryName = "";
            this.txtFromPrescriberName.SearchingMember = "";
            this.txtFromPrescriberName.ServerName = "";
            this.txtFromPrescriberName.SetCtr = this.DgvFromPrescriber;
            this.txtFromPrescriberName.Size = new System.Drawing.Size(497, 25);
            this.txtFromPrescriberName.TabIndex = 0;
            this.txtFromPrescriberName.Tag = "";
            this.txtFromPrescriberName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtFromPrescriberName.TotalRowAllowed = 10;
            this.txtFromPrescriberName.UserId = "";
            this.txtFromPrescriberName.ValueMember = "RecordId";
            this.txtFromPrescriberName.x = 50;
            this.txtFromPrescriberName.XMLFieldDisplay = "";
            this.txtFromPrescriberName.XmlFilePath = "";
            this.txtFromPrescriberName.y = 40;
            this.txtFromPrescriberName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtFromPrescriberName.Leave += new System.EventHandler(this.txtFromPrescriberName_Leave);
            // 
            // DgvFromPrescriber
            // 
            this.DgvFromPrescriber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvFromPrescriber.Location = new System.Drawing.Point(13, 90);
            this.DgvFromPrescriber.Name = "DgvFromPrescriber";
            this.DgvFromPrescriber.Size = new System.Drawing.Size(780, 107);
            this.DgvFromPrescriber.TabIndex = 753576786;
            this.DgvFromPrescriber.Visible = false;
            // 
            // lblFromNPI
            // 
            this.lblFromNPI.AutoSize = true;
            this.lblFromNPI.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblFromNPI.Location = new System.Drawing.Point(94, 117);
            this.lblFromNPI.Name = "lblFromNPI";
            this.lblFromNPI.Size = new System.Drawing.Size(25, 13);
            this.lblFromNPI.TabIndex = 4;
            this.lblFromNPI.Text = "NPI";
            // 
            // lblFromAddress
            // 
            this.lblFromAddress.AutoSize = true;
            this.lblFromAddress.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblFromAddress.Location = new System.Drawing.Point(94, 83);
            this.lblFromAddress.Name = "lblFromAddress";
            this.lblFromAddress.Size = new System.Drawing.Size(45, 13);
            this.lblFromAddress.TabIndex = 3;
            this.lblFromAddress.Text = "Address";
            // 
            // lblFromName
            // 
            this.lblFromName.AutoSize = true;
            this.lblFromName.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblFromName.Location = new System.Drawing.Point(94, 49);
            this.lblFromName.Name = "lblFromName";
            this.lblFromName.Size = new System.Drawing.Size(85, 13);
            this.lblFromName.TabIndex = 2;
            this.lblFromName.Text = "Prescriber Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "From Prescriber";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(4, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1421, 44);
            this.groupBox3.TabIndex = 753576789;
            this.groupBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox3_Paint);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(7, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 18);
            this.label9.TabIndex = 0;
            this.label9.Text = "Merge Prescriber";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.BtnMergePrescriber);
            this.groupBox4.Controls.Add(this.BtnCancel);
            this.groupBox4.Controls.Add(this.BtnClear);
            this.groupBox4.Location = new System.Drawing.Point(4, 730);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1421, 38);
            this.groupBox4.TabIndex = 753576790;
            this.groupBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox4_Paint);
            // 
            // MergePrescriber
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.DgvToSearch);
            this.Controls.Add(this.DgvFromPrescriber);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.DgvSearch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Name = "MergePrescriber";
            this.Text = "MergePrescriber";
            this.Load += new System.EventHandler(this.MergePrescriber_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MergePrescriber_KeyDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvToSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DgvSearch)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvFromPrescriber)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button BtnClear;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Button BtnMergePrescriber;
        private System.Windows.Forms.Panel groupBox2;
        private System.Windows.Forms.Label label7;
        private GARLADOR.Controls.SearchCombo txtToPrescriberName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblToNPI;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblToAddress;
        private System.Windows.Forms.Label lblToName;
        private System.Windows.Forms.DataGridView DgvSearch;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private GARLADOR.Controls.SearchCombo txtFromPrescriberName;
        private System.Windows.Forms.Label lblFromNPI;
        private System.Windows.Forms.Label lblFromAddress;
        private System.Windows.Forms.Label lblFromName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView DgvFromPrescriber;
        private System.Windows.Forms.DataGridView DgvToSearch;
        private System.Windows.Forms.Panel groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel groupBox4;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
