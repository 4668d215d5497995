namespace BelmeRix.Patients
{
    partial class PatientRefillAssessment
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
            this.grpDetails = new System.Windows.Forms.Panel();
            this.lblPatient_______ = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblDrug_______ = new System.Windows.Forms.Label();
            this.txtSideEffect = new System.Windows.Forms.TextBox();
            this.cmbSideEffect = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSavePrint = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblRphSignName = new System.Windows.Forms.Label();
            this.lblRphName = new System.Windows.Forms.Label();
            this.lblSignBy = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.chkRPHApproved = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtReasonForMissed = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMissedDose = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtNewMedication = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtInventoryExistingMedication = new System.Windows.Forms.TextBox();
            this.cmbMissedDose = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbStartedNewMed = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbRelationshipToPatient = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtPersonSpokenTo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbSideEffectDiscuss = new System.Windows.Forms.ComboBox();
            this.cmbCopayDiscuss = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCopayComment = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtQuestionComment = new System.Windows.Forms.TextBox();
            this.cmbQuestionForPharmacist = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpElectronicallySigned = new GARLADOR.Date();
            this.grpDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Location = new System.Drawing.Point(1, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1424, 36);
            this.grpDetails.TabIndex = 32;
            // 
            // lblPatient_______
            // 
            this.lblPatient_______.AutoSize = true;
            this.lblPatient_______.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatient_______.Location = new System.Drawing.Point(426, 11);
            this.lblPatient_______.Name = "lblPatient_______";
            this.lblPatient_______.Size = new System.Drawing.Size(163, 20);
            this.lblPatient_______.TabIndex = 767564960;
            this.lblPatient_______.Text = "Patient Information";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(201, 19);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Patient Refill Assessment";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(826, 599);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 27);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblDrug_______
            // 
            this.lblDrug_______.AutoSize = true;
            this.lblDrug_______.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrug_______.Location = new System.Drawing.Point(426, 52);
            this.lblDrug_______.Name = "lblDrug_______";
            this.lblDrug_______.Size = new System.Drawing.Size(180, 18);
            this.lblDrug_______.TabIndex = 767564962;
            this.lblDrug_______.Text = "Medication Information";
            // 
            // txtSideEffect
            // 
            this.txtSideEffect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSideEffect.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSideEffect.Location = new System.Drawing.Point(495, 204);
            this.txtSideEffect.MaxLength = 200;
            this.txtSideEffect.Name = "txtSideEffect";
            this.txtSideEffect.Size = new System.Drawing.Size(735, 20);
            this.txtSideEffect.TabIndex = 10;
            this.txtSideEffect.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSideEffect.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbSideEffect
            // 
            this.cmbSideEffect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSideEffect.DropDownWidth = 60;
            this.cmbSideEffect.FormattingEnabled = true;
            this.cmbSideEffect.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbSideEffect.Location = new System.Drawing.Point(429, 204);
            this.cmbSideEffect.Name = "cmbSideEffect";
            this.cmbSideEffect.Size = new System.Drawing.Size(60, 21);
            this.cmbSideEffect.TabIndex = 9;
            this.cmbSideEffect.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSideEffect.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(157, 209);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(265, 13);
            this.label4.TabIndex = 767565043;
            this.label4.Text = "Have you experiencing any new side effects?";
            // 
            // btnSavePrint
            // 
            this.btnSavePrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSavePrint.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePrint.Location = new System.Drawing.Point(694, 599);
            this.btnSavePrint.Name = "btnSavePrint";
            this.btnSavePrint.Size = new System.Drawing.Size(124, 27);
            this.btnSavePrint.TabIndex = 21;
            this.btnSavePrint.TabStop = false;
            this.btnSavePrint.Text = "&Save && Print";
            this.btnSavePrint.UseVisualStyleBackColor = false;
            this.btnSavePrint.Click += new System.EventHandler(this.btnSavePrint_Click);
            this.btnSavePrint.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSavePrint.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSavePrint.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSavePrint.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(611, 599);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 27);
            this.btnPrint.TabIndex = 20;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(524, 599);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(79, 27);
            this.btnSave.TabIndex = 19;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSave.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblRphSignName
            // 
            this.lblRphSignName.AutoSize = true;
            this.lblRphSignName.Font = new System.Drawing.Font("Rage Italic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRphSignName.Location = new System.Drawing.Point(579, 465);
            this.lblRphSignName.Name = "lblRphSignName";
            this.lblRphSignName.Size = new System.Drawing.Size(225, 40);
            this.lblRphSignName.TabIndex = 767565036;
            this.lblRphSignName.Text = "Pharmacist Name";
            // 
            // lblRphName
            // 
            this.lblRphName.AutoSize = true;
            this.lblRphName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRphName.Location = new System.Drawing.Point(579, 516);
            this.lblRphName.Name = "lblRphName";
            this.lblRphName.Size = new System.Drawing.Size(105, 13);
            this.lblRphName.TabIndex = 767565035;
            this.lblRphName.Text = "Pharmacist Name";
            // 
            // lblSignBy
            // 
            this.lblSignBy.AutoSize = true;
            this.lblSignBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignBy.Location = new System.Drawing.Point(496, 497);
            this.lblSignBy.Name = "lblSignBy";
            this.lblSignBy.Size = new System.Drawing.Size(431, 13);
            this.lblSignBy.TabIndex = 767565034;
            this.lblSignBy.Text = "By __________________________________________________________";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(804, 371);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(126, 13);
            this.label30.TabIndex = 767565032;
            this.label30.Text = "Electronically Signed";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(202, 332);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(215, 13);
            this.label28.TabIndex = 767565029;
            this.label28.Text = "Refill Assessment General Comments";
            // 
            // txtComment
            // 
            this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtComment.Location = new System.Drawing.Point(429, 328);
            this.txtComment.MaxLength = 500;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(801, 20);
            this.txtComment.TabIndex = 16;
            this.txtComment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtComment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkRPHApproved
            // 
            this.chkRPHApproved.AutoSize = true;
            this.chkRPHApproved.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRPHApproved.Location = new System.Drawing.Point(429, 367);
            this.chkRPHApproved.Name = "chkRPHApproved";
            this.chkRPHApproved.Size = new System.Drawing.Size(305, 17);
            this.chkRPHApproved.TabIndex = 17;
            this.chkRPHApproved.Text = "Pharmacist/Clinician (nurse) Reviewed/Approved";
            this.chkRPHApproved.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(741, 152);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(151, 13);
            this.label20.TabIndex = 767564993;
            this.label20.Text = "Reason for missing doses";
            // 
            // txtReasonForMissed
            // 
            this.txtReasonForMissed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReasonForMissed.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReasonForMissed.Location = new System.Drawing.Point(899, 148);
            this.txtReasonForMissed.MaxLength = 200;
            this.txtReasonForMissed.Name = "txtReasonForMissed";
            this.txtReasonForMissed.Size = new System.Drawing.Size(331, 20);
            this.txtReasonForMissed.TabIndex = 6;
            this.txtReasonForMissed.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtReasonForMissed.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(494, 152);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(175, 13);
            this.label19.TabIndex = 767564991;
            this.label19.Text = "How many doses were missed";
            // 
            // txtMissedDose
            // 
            this.txtMissedDose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMissedDose.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMissedDose.Location = new System.Drawing.Point(677, 148);
            this.txtMissedDose.MaxLength = 200;
            this.txtMissedDose.Name = "txtMissedDose";
            this.txtMissedDose.Size = new System.Drawing.Size(60, 20);
            this.txtMissedDose.TabIndex = 5;
            this.txtMissedDose.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtMissedDose.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(494, 180);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(98, 13);
            this.label14.TabIndex = 767564981;
            this.label14.Text = "New Medication";
            // 
            // txtNewMedication
            // 
            this.txtNewMedication.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewMedication.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNewMedication.Location = new System.Drawing.Point(598, 176);
            this.txtNewMedication.MaxLength = 200;
            this.txtNewMedication.Name = "txtNewMedication";
            this.txtNewMedication.Size = new System.Drawing.Size(632, 20);
            this.txtNewMedication.TabIndex = 8;
            this.txtNewMedication.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtNewMedication.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(251, 125);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(172, 13);
            this.label13.TabIndex = 767564979;
            this.label13.Text = "Inventory existing medication";
            // 
            // txtInventoryExistingMedication
            // 
            this.txtInventoryExistingMedication.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInventoryExistingMedication.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInventoryExistingMedication.Location = new System.Drawing.Point(429, 122);
            this.txtInventoryExistingMedication.MaxLength = 200;
            this.txtInventoryExistingMedication.Name = "txtInventoryExistingMedication";
            this.txtInventoryExistingMedication.Size = new System.Drawing.Size(801, 20);
            this.txtInventoryExistingMedication.TabIndex = 3;
            this.txtInventoryExistingMedication.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtInventoryExistingMedication.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbMissedDose
            // 
            this.cmbMissedDose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMissedDose.DropDownWidth = 60;
            this.cmbMissedDose.FormattingEnabled = true;
            this.cmbMissedDose.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbMissedDose.Location = new System.Drawing.Point(429, 148);
            this.cmbMissedDose.Name = "cmbMissedDose";
            this.cmbMissedDose.Size = new System.Drawing.Size(60, 21);
            this.cmbMissedDose.TabIndex = 4;
            this.cmbMissedDose.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMissedDose.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(171, 152);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(251, 13);
            this.label12.TabIndex = 767564976;
            this.label12.Text = "Have you missed any doses of medication?";
            // 
            // cmbStartedNewMed
            // 
            this.cmbStartedNewMed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStartedNewMed.DropDownWidth = 60;
            this.cmbStartedNewMed.FormattingEnabled = true;
            this.cmbStartedNewMed.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbStartedNewMed.Location = new System.Drawing.Point(429, 175);
            this.cmbStartedNewMed.Name = "cmbStartedNewMed";
            this.cmbStartedNewMed.Size = new System.Drawing.Size(60, 21);
            this.cmbStartedNewMed.TabIndex = 7;
            this.cmbStartedNewMed.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbStartedNewMed.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(25, 179);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(395, 13);
            this.label11.TabIndex = 767564974;
            this.label11.Text = "Have you started any new medication(s) either prescription or OTC ?";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(931, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 13);
            this.label2.TabIndex = 767564957;
            this.label2.Text = "Relationship to Patient";
            // 
            // cmbRelationshipToPatient
            // 
            this.cmbRelationshipToPatient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelationshipToPatient.DropDownWidth = 157;
            this.cmbRelationshipToPatient.FormattingEnabled = true;
            this.cmbRelationshipToPatient.Items.AddRange(new object[] {
            "Patient",
            "Caregiver"});
            this.cmbRelationshipToPatient.Location = new System.Drawing.Point(1073, 92);
            this.cmbRelationshipToPatient.Name = "cmbRelationshipToPatient";
            this.cmbRelationshipToPatient.Size = new System.Drawing.Size(157, 21);
            this.cmbRelationshipToPatient.TabIndex = 2;
            this.cmbRelationshipToPatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRelationshipToPatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label76.Location = new System.Drawing.Point(317, 100);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(106, 13);
            this.label76.TabIndex = 18;
            this.label76.Text = "Person spoken to";
            // 
            // txtPersonSpokenTo
            // 
            this.txtPersonSpokenTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonSpokenTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPersonSpokenTo.Location = new System.Drawing.Point(429, 96);
            this.txtPersonSpokenTo.MaxLength = 200;
            this.txtPersonSpokenTo.Name = "txtPersonSpokenTo";
            this.txtPersonSpokenTo.Size = new System.Drawing.Size(279, 20);
            this.txtPersonSpokenTo.TabIndex = 1;
            this.txtPersonSpokenTo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPersonSpokenTo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(79, 238);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(341, 13);
            this.label3.TabIndex = 767565044;
            this.label3.Text = "Have you discussed these side effects with you physician?";
            // 
            // cmbSideEffectDiscuss
            // 
            this.cmbSideEffectDiscuss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSideEffectDiscuss.DropDownWidth = 60;
            this.cmbSideEffectDiscuss.FormattingEnabled = true;
            this.cmbSideEffectDiscuss.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbSideEffectDiscuss.Location = new System.Drawing.Point(429, 234);
            this.cmbSideEffectDiscuss.Name = "cmbSideEffectDiscuss";
            this.cmbSideEffectDiscuss.Size = new System.Drawing.Size(60, 21);
            this.cmbSideEffectDiscuss.TabIndex = 11;
            this.cmbSideEffectDiscuss.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSideEffectDiscuss.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbCopayDiscuss
            // 
            this.cmbCopayDiscuss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCopayDiscuss.DropDownWidth = 60;
            this.cmbCopayDiscuss.FormattingEnabled = true;
            this.cmbCopayDiscuss.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbCopayDiscuss.Location = new System.Drawing.Point(429, 264);
            this.cmbCopayDiscuss.Name = "cmbCopayDiscuss";
            this.cmbCopayDiscuss.Size = new System.Drawing.Size(60, 21);
            this.cmbCopayDiscuss.TabIndex = 12;
            this.cmbCopayDiscuss.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCopayDiscuss.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(115, 268);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(304, 13);
            this.label6.TabIndex = 767565046;
            this.label6.Text = "Co-Payment amount was discussed with the patient?";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(494, 270);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(191, 13);
            this.label7.TabIndex = 767565049;
            this.label7.Text = "Additional information/comments";
            // 
            // txtCopayComment
            // 
            this.txtCopayComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCopayComment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCopayComment.Location = new System.Drawing.Point(691, 266);
            this.txtCopayComment.MaxLength = 200;
            this.txtCopayComment.Name = "txtCopayComment";
            this.txtCopayComment.Size = new System.Drawing.Size(539, 20);
            this.txtCopayComment.TabIndex = 13;
            this.txtCopayComment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtCopayComment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(494, 302);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(191, 13);
            this.label8.TabIndex = 767565053;
            this.label8.Text = "Additional information/comments";
            // 
            // txtQuestionComment
            // 
            this.txtQuestionComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQuestionComment.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuestionComment.Location = new System.Drawing.Point(691, 298);
            this.txtQuestionComment.MaxLength = 200;
            this.txtQuestionComment.Name = "txtQuestionComment";
            this.txtQuestionComment.Size = new System.Drawing.Size(539, 20);
            this.txtQuestionComment.TabIndex = 15;
            this.txtQuestionComment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtQuestionComment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbQuestionForPharmacist
            // 
            this.cmbQuestionForPharmacist.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQuestionForPharmacist.DropDownWidth = 60;
            this.cmbQuestionForPharmacist.FormattingEnabled = true;
            this.cmbQuestionForPharmacist.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbQuestionForPharmacist.Location = new System.Drawing.Point(429, 296);
            this.cmbQuestionForPharmacist.Name = "cmbQuestionForPharmacist";
            this.cmbQuestionForPharmacist.Size = new System.Drawing.Size(60, 21);
            this.cmbQuestionForPharmacist.TabIndex = 14;
            this.cmbQuestionForPharmacist.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbQuestionForPharmacist.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(157, 300);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(263, 13);
            this.label9.TabIndex = 767565050;
            this.label9.Text = "Do you have any questions for a pharmacist?";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblPatient_______);
            this.panel1.Controls.Add(this.lblDrug_______);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.txtQuestionComment);
            this.panel1.Controls.Add(this.dtpElectronicallySigned);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.cmbQuestionForPharmacist);
            this.panel1.Controls.Add(this.lblSignBy);
            this.panel1.Controls.Add(this.txtComment);
            this.panel1.Controls.Add(this.txtPersonSpokenTo);
            this.panel1.Controls.Add(this.lblRphName);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.chkRPHApproved);
            this.panel1.Controls.Add(this.label76);
            this.panel1.Controls.Add(this.lblRphSignName);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.cmbRelationshipToPatient);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.txtCopayComment);
            this.panel1.Controls.Add(this.txtReasonForMissed);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.cmbCopayDiscuss);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.btnSavePrint);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtMissedDose);
            this.panel1.Controls.Add(this.cmbStartedNewMed);
            this.panel1.Controls.Add(this.cmbSideEffectDiscuss);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtNewMedication);
            this.panel1.Controls.Add(this.cmbMissedDose);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtSideEffect);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtInventoryExistingMedication);
            this.panel1.Controls.Add(this.cmbSideEffect);
            this.panel1.Location = new System.Drawing.Point(1, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1424, 723);
            this.panel1.TabIndex = 767565054;
            // 
            // dtpElectronicallySigned
            // 
            this.dtpElectronicallySigned.CustomFormat = "MM/dd/yyyy";
            this.dtpElectronicallySigned.Direction = "right";
            this.dtpElectronicallySigned.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpElectronicallySigned.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpElectronicallySigned.Location = new System.Drawing.Point(938, 367);
            this.dtpElectronicallySigned.Name = "dtpElectronicallySigned";
            this.dtpElectronicallySigned.Size = new System.Drawing.Size(104, 20);
            this.dtpElectronicallySigned.TabIndex = 18;
            this.dtpElectronicallySigned.Value = new System.DateTime(2024, 10, 15, 0, 0, 0, 0);
            // 
            // PatientRefillAssessment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpDetails);
            this.Name = "PatientRefillAssessment";
            this.Text = "PatientManagementProgram";
            this.Load += new System.EventHandler(this.PatientManagementProgram_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpDetails;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label lblPatient_______;
        private System.Windows.Forms.Label lblDrug_______;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbRelationshipToPatient;
        private System.Windows.Forms.Label lblRphSignName;
        private System.Windows.Forms.Label lblRphName;
        private System.Windows.Forms.Label lblSignBy;
        private GARLADOR.Date dtpElectronicallySigned;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.CheckBox chkRPHApproved;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox txtReasonForMissed;
        private System.Windows.Forms.Label label19;
        public System.Windows.Forms.TextBox txtMissedDose;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtNewMedication;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox txtInventoryExistingMedication;
        private System.Windows.Forms.ComboBox cmbMissedDose;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbStartedNewMed;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.Button btnSavePrint;
        public System.Windows.Forms.Button btnPrint;
        public System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.TextBox txtPersonSpokenTo;
        public System.Windows.Forms.TextBox txtSideEffect;
        private System.Windows.Forms.ComboBox cmbSideEffect;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbSideEffectDiscuss;
        private System.Windows.Forms.ComboBox cmbCopayDiscuss;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtCopayComment;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtQuestionComment;
        private System.Windows.Forms.ComboBox cmbQuestionForPharmacist;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel1;
    }
}
