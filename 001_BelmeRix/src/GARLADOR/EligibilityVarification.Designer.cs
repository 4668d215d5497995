namespace GARLADOR
{
    partial class EligibilityVarification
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
            this.label2 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnEVTransmitt = new System.Windows.Forms.Button();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblDOB = new System.Windows.Forms.Label();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.lblGender1 = new System.Windows.Forms.Label();
            this.lblPhone1 = new System.Windows.Forms.Label();
            this.lblDOB1 = new System.Windows.Forms.Label();
            this.Dgvpatient = new System.Windows.Forms.DataGridView();
            this.lblEVPlan = new System.Windows.Forms.Label();
            this.cmbEVPlan = new System.Windows.Forms.ComboBox();
            this.lblEVPatient = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtPSocialSecurity = new System.Windows.Forms.TextBox();
            this.lblPIDQualifier = new System.Windows.Forms.Label();
            this.cmbPPatientIdQualifier = new System.Windows.Forms.ComboBox();
            this.dtpTransmitDate = new Date();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRXPPName = new GARLADOR.Controls.SearchCombo();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.Dgvpatient)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(15, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(195, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "Eligibility Verification";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(783, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(139, 27);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "&Cancel";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Enter += new System.EventHandler(this.btnGenerate_Enter);
            this.btnExit.Leave += new System.EventHandler(this.btnGenerate_Leave);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnGenerate_Enter);
            this.btnExit.MouseLeave += new System.EventHandler(this.btnGenerate_MouseLeave);
            // 
            // btnEVTransmitt
            // 
            this.btnEVTransmitt.BackColor = System.Drawing.Color.Transparent;
            this.btnEVTransmitt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEVTransmitt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEVTransmitt.Location = new System.Drawing.Point(499, 8);
            this.btnEVTransmitt.Name = "btnEVTransmitt";
            this.btnEVTransmitt.Size = new System.Drawing.Size(162, 27);
            this.btnEVTransmitt.TabIndex = 5;
            this.btnEVTransmitt.Text = "&Transmit";
            this.btnEVTransmitt.UseVisualStyleBackColor = false;
            this.btnEVTransmitt.Click += new System.EventHandler(this.btnEVTransmitt_Click_1);
            this.btnEVTransmitt.Enter += new System.EventHandler(this.btnEVTransmitt_Enter);
            this.btnEVTransmitt.Leave += new System.EventHandler(this.btnEVTransmitt_Leave);
            this.btnEVTransmitt.MouseEnter += new System.EventHandler(this.btnEVTransmitt_MouseEnter);
            this.btnEVTransmitt.MouseLeave += new System.EventHandler(this.btnEVTransmitt_MouseLeave);
            // 
            // lblAddress
            // 
            this.lblAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(736, 65);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(508, 58);
            this.lblAddress.TabIndex = 95;
            this.lblAddress.Text = " ";
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGender.Location = new System.Drawing.Point(736, 38);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(10, 13);
            this.lblGender.TabIndex = 94;
            this.lblGender.Text = " ";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new System.Drawing.Point(1060, 10);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(10, 13);
            this.lblPhone.TabIndex = 92;
            this.lblPhone.Text = " ";
            // 
            // lblDOB
            // 
            this.lblDOB.AutoSize = true;
            this.lblDOB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDOB.Location = new System.Drawing.Point(736, 10);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(10, 13);
            this.lblDOB.TabIndex = 91;
            this.lblDOB.Text = " ";
            // 
            // lblAddress1
            // 
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Location = new System.Drawing.Point(664, 65);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(59, 13);
            this.lblAddress1.TabIndex = 89;
            this.lblAddress1.Text = "Address :";
            this.lblAddress1.Visible = false;
            // 
            // lblGender1
            // 
            this.lblGender1.AutoSize = true;
            this.lblGender1.Location = new System.Drawing.Point(669, 38);
            this.lblGender1.Name = "lblGender1";
            this.lblGender1.Size = new System.Drawing.Size(54, 13);
            this.lblGender1.TabIndex = 88;
            this.lblGender1.Text = "Gender :";
            this.lblGender1.Visible = false;
            // 
            // lblPhone1
            // 
            this.lblPhone1.AutoSize = true;
            this.lblPhone1.Location = new System.Drawing.Point(1000, 10);
            this.lblPhone1.Name = "lblPhone1";
            this.lblPhone1.Size = new System.Drawing.Size(48, 13);
            this.lblPhone1.TabIndex = 87;
            this.lblPhone1.Text = "Phone :";
            this.lblPhone1.Visible = false;
            // 
            // lblDOB1
            // 
            this.lblDOB1.AutoSize = true;
            this.lblDOB1.Location = new System.Drawing.Point(687, 10);
            this.lblDOB1.Name = "lblDOB1";
            this.lblDOB1.Size = new System.Drawing.Size(36, 13);
            this.lblDOB1.TabIndex = 86;
            this.lblDOB1.Text = "DOB :";
            this.lblDOB1.Visible = false;
            // 
            // Dgvpatient
            // 
            this.Dgvpatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgvpatient.Location = new System.Drawing.Point(276, 80);
            this.Dgvpatient.Name = "Dgvpatient";
            this.Dgvpatient.Size = new System.Drawing.Size(1149, 374);
            this.Dgvpatient.TabIndex = 186;
            this.Dgvpatient.Visible = false;
            // 
            // lblEVPlan
            // 
            this.lblEVPlan.AutoSize = true;
            this.lblEVPlan.Location = new System.Drawing.Point(233, 77);
            this.lblEVPlan.Name = "lblEVPlan";
            this.lblEVPlan.Size = new System.Drawing.Size(31, 13);
            this.lblEVPlan.TabIndex = 83;
            this.lblEVPlan.Text = "Plan";
            // 
            // cmbEVPlan
            // 
            this.cmbEVPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEVPlan.FormattingEnabled = true;
            this.cmbEVPlan.Location = new System.Drawing.Point(272, 73);
            this.cmbEVPlan.Name = "cmbEVPlan";
            this.cmbEVPlan.Size = new System.Drawing.Size(379, 21);
            this.cmbEVPlan.TabIndex = 3;
            this.cmbEVPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbEVPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbEVPlan_KeyPress);
            this.cmbEVPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblEVPatient
            // 
            this.lblEVPatient.AutoSize = true;
            this.lblEVPatient.Location = new System.Drawing.Point(214, 8);
            this.lblEVPatient.Name = "lblEVPatient";
            this.lblEVPatient.Size = new System.Drawing.Size(48, 13);
            this.lblEVPatient.TabIndex = 78;
            this.lblEVPatient.Text = "Patient";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtPSocialSecurity);
            this.panel2.Controls.Add(this.lblPIDQualifier);
            this.panel2.Controls.Add(this.cmbPPatientIdQualifier);
            this.panel2.Controls.Add(this.dtpTransmitDate);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lblAddress);
            this.panel2.Controls.Add(this.lblGender);
            this.panel2.Controls.Add(this.txtRXPPName);
            this.panel2.Controls.Add(this.lblEVPatient);
            this.panel2.Controls.Add(this.lblPhone);
            this.panel2.Controls.Add(this.cmbEVPlan);
            this.panel2.Controls.Add(this.lblDOB);
            this.panel2.Controls.Add(this.lblEVPlan);
            this.panel2.Controls.Add(this.lblGender1);
            this.panel2.Controls.Add(this.lblAddress1);
            this.panel2.Controls.Add(this.lblDOB1);
            this.panel2.Controls.Add(this.lblPhone1);
            this.panel2.Location = new System.Drawing.Point(4, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1421, 244);
            this.panel2.TabIndex = 26324;
            // 
            // txtPSocialSecurity
            // 
            this.txtPSocialSecurity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPSocialSecurity.Location = new System.Drawing.Point(528, 42);
            this.txtPSocialSecurity.MaxLength = 15;
            this.txtPSocialSecurity.Name = "txtPSocialSecurity";
            this.txtPSocialSecurity.Size = new System.Drawing.Size(123, 21);
            this.txtPSocialSecurity.TabIndex = 2;
            // 
            // lblPIDQualifier
            // 
            this.lblPIDQualifier.AutoSize = true;
            this.lblPIDQualifier.Location = new System.Drawing.Point(239, 46);
            this.lblPIDQualifier.Name = "lblPIDQualifier";
            this.lblPIDQualifier.Size = new System.Drawing.Size(20, 13);
            this.lblPIDQualifier.TabIndex = 99;
            this.lblPIDQualifier.Text = "ID";
            // 
            // cmbPPatientIdQualifier
            // 
            this.cmbPPatientIdQualifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPPatientIdQualifier.DropDownWidth = 150;
            this.cmbPPatientIdQualifier.FormattingEnabled = true;
            this.cmbPPatientIdQualifier.Items.AddRange(new object[] {
            "Select"});
            this.cmbPPatientIdQualifier.Location = new System.Drawing.Point(272, 42);
            this.cmbPPatientIdQualifier.Name = "cmbPPatientIdQualifier";
            this.cmbPPatientIdQualifier.Size = new System.Drawing.Size(253, 21);
            this.cmbPPatientIdQualifier.TabIndex = 1;
            this.cmbPPatientIdQualifier.TabStop = false;
            this.cmbPPatientIdQualifier.SelectedIndexChanged += new System.EventHandler(this.cmbPPatientIdQualifier_SelectedIndexChanged);
            this.cmbPPatientIdQualifier.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPPatientIdQualifier.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dtpTransmitDate
            // 
            this.dtpTransmitDate.CustomFormat = "MM/dd/yyyy";
            this.dtpTransmitDate.Direction = "right";
            this.dtpTransmitDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTransmitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransmitDate.Location = new System.Drawing.Point(272, 106);
            this.dtpTransmitDate.Name = "dtpTransmitDate";
            this.dtpTransmitDate.Size = new System.Drawing.Size(104, 20);
            this.dtpTransmitDate.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(176, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 96;
            this.label1.Text = "Transmit Date";
            // 
            // txtRXPPName
            // 
            this.txtRXPPName.AllowThreading = 0;
            this.txtRXPPName.BackColor = System.Drawing.Color.Transparent;
            this.txtRXPPName.CtrlType = "";
            this.txtRXPPName.DatabaseName = "";
            this.txtRXPPName.DirectSearch = true;
            this.txtRXPPName.DisplayMember = "PName";
            this.txtRXPPName.Filter = "";
            this.txtRXPPName.HidenMember = "RecordId,ChargeAccount,fname,lname,DOB_Hidden,Phone_hidden";
            this.txtRXPPName.LoadProfileData = false;
            this.txtRXPPName.Location = new System.Drawing.Point(272, 7);
            this.txtRXPPName.Name = "txtRXPPName";
            this.txtRXPPName.Password = "";
            this.txtRXPPName.Query = "";
            this.txtRXPPName.QueryName = "";
            this.txtRXPPName.SearchingMember = "";
            this.txtRXPPName.ServerName = "";
            this.txtRXPPName.SetCtr = this.Dgvpatient;
            this.txtRXPPName.Size = new System.Drawing.Size(376, 19);
            this.txtRXPPName.TabIndex = 0;
            this.txtRXPPName.Tag = "";
            this.txtRXPPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtRXPPName.TotalRowAllowed = 10;
            this.txtRXPPName.UserId = "";
            this.txtRXPPName.ValueMember = "RecordId";
            this.txtRXPPName.x = 50;
            this.txtRXPPName.XMLFieldDisplay = "";
            this.txtRXPPName.XmlFilePath = "";
            this.txtRXPPName.y = 40;
            this.txtRXPPName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRXPPName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnEVTransmitt);
            this.panel1.Location = new System.Drawing.Point(4, 293);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1421, 41);
            this.panel1.TabIndex = 26325;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label2);
            this.panel3.Location = new System.Drawing.Point(4, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1421, 42);
            this.panel3.TabIndex = 26326;
            // 
            // EligibilityVarification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Dgvpatient);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EligibilityVarification";
            this.Text = "Eligibility Verification";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Load += new System.EventHandler(this.EligibilityVarification_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EligibilityVarification_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.Dgvpatient)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView Dgvpatient;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnEVTransmitt;
        private GARLADOR.Controls.SearchCombo txtRXPPName;
        private System.Windows.Forms.Label lblEVPlan;
        private System.Windows.Forms.ComboBox cmbEVPlan;
        private System.Windows.Forms.Label lblEVPatient;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.Label lblGender1;
        private System.Windows.Forms.Label lblPhone1;
        private System.Windows.Forms.Label lblDOB1;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblDOB;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private Date dtpTransmitDate;
        private System.Windows.Forms.TextBox txtPSocialSecurity;
        private System.Windows.Forms.Label lblPIDQualifier;
        private System.Windows.Forms.ComboBox cmbPPatientIdQualifier;
    }
}
