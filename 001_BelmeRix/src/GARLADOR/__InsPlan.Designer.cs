namespace GARLADOR
{
    public partial class __InsPlan : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            textBox1 = new System.Windows.Forms.TextBox();
            textBox2 = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            comboBox1 = new System.Windows.Forms.ComboBox();
            label13 = new System.Windows.Forms.Label();
            textBox3 = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lblFacility = new System.Windows.Forms.Label();
            btnInsSaveExit = new System.Windows.Forms.Button();
            btnInsSave = new System.Windows.Forms.Button();
            btnInsClear = new System.Windows.Forms.Button();
            dgvInsSearch = new System.Windows.Forms.DataGridView();
            label1 = new System.Windows.Forms.Label();
            txtInsOPID = new System.Windows.Forms.TextBox();
            lblOPId = new System.Windows.Forms.Label();
            txtMedigapId = new System.Windows.Forms.TextBox();
            cmbInsOPIDQuel = new System.Windows.Forms.ComboBox();
            lblQual = new System.Windows.Forms.Label();
            txtInsPlanName = new System.Windows.Forms.TextBox();
            lblCHoName = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            txtInsHomePlan = new System.Windows.Forms.TextBox();
            lblPlanId = new System.Windows.Forms.Label();
            txtPatientPlanInfoCode = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            lblCopeyGen = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            txtInsCoPayGen = new System.Windows.Forms.TextBox();
            lblCoPay = new System.Windows.Forms.Label();
            txtInsCoPayBrand = new System.Windows.Forms.TextBox();
            lblDepEig = new System.Windows.Forms.Label();
            txtMedicadId = new System.Windows.Forms.TextBox();
            cmbInsDepEig = new System.Windows.Forms.ComboBox();
            groupBox3 = new System.Windows.Forms.Panel();
            txtInsCHoName = new System.Windows.Forms.TextBox();
            txtPlanId = new System.Windows.Forms.TextBox();
            chkActive = new System.Windows.Forms.CheckBox();
            txtCHName = new System.Windows.Forms.TextBox();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            btnsearchiconInsSearchPlan = new System.Windows.Forms.Button();
            grp1 = new System.Windows.Forms.Panel();
            chkProcessWithPrimaryNCPDP = new System.Windows.Forms.CheckBox();
            txtInsGroup = new System.Windows.Forms.TextBox();
            txtInsPlan = new GARLADOR.Controls.SearchCombo();
            txtInsCardId = new System.Windows.Forms.TextBox();
            txtInsPersonCode = new System.Windows.Forms.TextBox();
            lblGroup = new System.Windows.Forms.Label();
            lblCardId = new System.Windows.Forms.Label();
            txtInsBIN = new System.Windows.Forms.TextBox();
            lblBIN = new System.Windows.Forms.Label();
            cmbInsPrimaryPlan = new System.Windows.Forms.ComboBox();
            lblPrimaryPlan = new System.Windows.Forms.Label();
            lblPlan = new System.Windows.Forms.Label();
            lblPersonCode = new System.Windows.Forms.Label();
            cmbInsRelation = new System.Windows.Forms.ComboBox();
            lblRelation = new System.Windows.Forms.Label();
            txtInsPCH = new System.Windows.Forms.TextBox();
            lblPCH = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            txtMedicadState = new System.Windows.Forms.TextBox();
            cmbCouponType = new System.Windows.Forms.ComboBox();
            txtCouponNumber = new System.Windows.Forms.TextBox();
            txtInsFacilityId = new System.Windows.Forms.TextBox();
            CmbProviderAssignment = new System.Windows.Forms.ComboBox();
            txtAgency = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.Panel();
            txtCouponValueAmount = new GARLADOR.Controls.NumGARLADORCtrl();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            panel3 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)dgvInsSearch).BeginInit();
            groupBox3.SuspendLayout();
            grp1.SuspendLayout();
            groupBox2.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // textBox1
            // 
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox1.Location = new System.Drawing.Point(500, 22);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(100, 20);
            textBox1.TabIndex = 73;
            // 
            // textBox2
            // 
            textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox2.Location = new System.Drawing.Point(297, 20);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(100, 20);
            textBox2.TabIndex = 70;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(433, 24);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(46, 13);
            label11.TabIndex = 78;
            label11.Text = " Amount";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(207, 22);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(84, 13);
            label12.TabIndex = 77;
            label12.Text = "Coupon Number";
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new System.Drawing.Point(81, 17);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(100, 21);
            comboBox1.TabIndex = 69;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(4, 20);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(71, 13);
            label13.TabIndex = 76;
            label13.Text = "Coupon Type";
            // 
            // textBox3
            // 
            textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox3.Location = new System.Drawing.Point(669, 20);
            textBox3.Name = "textBox3";
            textBox3.Size = new System.Drawing.Size(100, 20);
            textBox3.TabIndex = 62;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(619, 26);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(53, 13);
            label14.TabIndex = 72;
            label14.Text = "Facility ID";
            button1.BackColor = System.Drawing.Color.LightGray;
            button1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(594, 48);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 71;
            button1.Text = "Save&Exit";
            button1.UseVisualStyleBackColor = false;
            button1.Visible = false;
            // 
            // button2
            // 
            button2.BackColor = System.Drawing.Color.LightGray;
            button2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button2.Location = new System.Drawing.Point(513, 48);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(75, 23);
            button2.TabIndex = 66;
            button2.Text = "&Save";
            button2.UseVisualStyleBackColor = false;
            button2.Visible = false;
            // 
            // button3
            // 
            button3.BackColor = System.Drawing.Color.LightGray;
            button3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            button3.Location = new System.Drawing.Point(677, 48);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(75, 23);
            button3.TabIndex = 68;
            button3.Text = "Clear";
            button3.UseVisualStyleBackColor = false;
            button3.Visible = false;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(433, 24);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(46, 13);
            label4.TabIndex = 78;
            label4.Text = " Amount";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(207, 22);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(84, 13);
            label3.TabIndex = 77;
            label3.Text = "Coupon Number";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(4, 20);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(71, 13);
            label2.TabIndex = 76;
            label2.Text = "Coupon Type";
            // 
            // lblFacility
            // 
            lblFacility.AutoSize = true;
            lblFacility.Location = new System.Drawing.Point(619, 26);
            lblFacility.Name = "lblFacility";
            lblFacility.Size = new System.Drawing.Size(53, 13);
            lblFacility.TabIndex = 72;
            lblFacility.Text = "Facility ID";
            btnInsSaveExit.BackColor = System.Drawing.Color.LightGray;
            btnInsSaveExit.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // btnInsSaveExit
            // 
            btnInsSaveExit.Location = new System.Drawing.Point(594, 48);
            btnInsSaveExit.Name = "btnInsSaveExit";
            btnInsSaveExit.Size = new System.Drawing.Size(75, 23);
            btnInsSaveExit.TabIndex = 71;
            btnInsSaveExit.Text = "Save&Exit";
            btnInsSaveExit.UseVisualStyleBackColor = false;
            btnInsSaveExit.Visible = false;
            btnInsSave.BackColor = System.Drawing.Color.LightGray;
            btnInsSave.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // btnInsSave
            // 
            btnInsSave.Location = new System.Drawing.Point(513, 48);
            btnInsSave.Name = "btnInsSave";
            btnInsSave.Size = new System.Drawing.Size(75, 23);
            btnInsSave.TabIndex = 66;
            btnInsSave.Text = "&Save";
            btnInsSave.UseVisualStyleBackColor = false;
            btnInsSave.Visible = false;
            btnInsClear.BackColor = System.Drawing.Color.LightGray;
            btnInsClear.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // btnInsClear
            // 
            btnInsClear.Location = new System.Drawing.Point(677, 48);
            btnInsClear.Name = "btnInsClear";
            btnInsClear.Size = new System.Drawing.Size(75, 23);
            btnInsClear.TabIndex = 68;
            btnInsClear.Text = "Clear";
            btnInsClear.UseVisualStyleBackColor = false;
            btnInsClear.Visible = false;
            // 
            // dgvInsSearch
            // 
            dgvInsSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInsSearch.Location = new System.Drawing.Point(96, 84);
            dgvInsSearch.Name = "dgvInsSearch";
            dgvInsSearch.Size = new System.Drawing.Size(523, 182);
            dgvInsSearch.TabIndex = 52;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(828, 87);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(64, 13);
            label1.TabIndex = 75;
            label1.Text = "MediGap ID";
            txtInsOPID.AcceptsReturn = true;
            txtInsOPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsOPID.Location = new System.Drawing.Point(495, 87);
            txtInsOPID.MaxLength = 20;
            txtInsOPID.Name = "txtInsOPID";
            txtInsOPID.Size = new System.Drawing.Size(272, 20);
            txtInsOPID.TabIndex = 17;
            // 
            // lblOPId
            // 
            lblOPId.AutoSize = true;
            lblOPId.Location = new System.Drawing.Point(450, 91);
            lblOPId.Name = "lblOPId";
            lblOPId.Size = new System.Drawing.Size(36, 13);
            lblOPId.TabIndex = 61;
            lblOPId.Text = "OP ID";
            txtMedigapId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMedigapId.Location = new System.Drawing.Point(896, 84);
            txtMedigapId.MaxLength = 20;
            txtMedigapId.Name = "txtMedigapId";
            txtMedigapId.Size = new System.Drawing.Size(272, 20);
            txtMedigapId.TabIndex = 18;
            // 
            // cmbInsOPIDQuel
            // 
            cmbInsOPIDQuel.DropDownHeight = 130;
            cmbInsOPIDQuel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbInsOPIDQuel.DropDownWidth = 180;
            cmbInsOPIDQuel.FormattingEnabled = true;
            cmbInsOPIDQuel.IntegralHeight = false;
            cmbInsOPIDQuel.Items.AddRange(new object[] { "Select" });
            cmbInsOPIDQuel.Location = new System.Drawing.Point(84, 84);
            cmbInsOPIDQuel.Name = "cmbInsOPIDQuel";
            cmbInsOPIDQuel.Size = new System.Drawing.Size(272, 21);
            cmbInsOPIDQuel.TabIndex = 16;
            // 
            // lblQual
            // 
            lblQual.AutoSize = true;
            lblQual.Location = new System.Drawing.Point(12, 89);
            lblQual.Name = "lblQual";
            lblQual.Size = new System.Drawing.Size(66, 13);
            lblQual.TabIndex = 74;
            lblQual.Text = "OP ID Qualif";
            txtInsPlanName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsPlanName.Location = new System.Drawing.Point(896, 117);
            txtInsPlanName.Name = "txtInsPlanName";
            txtInsPlanName.Size = new System.Drawing.Size(272, 20);
            txtInsPlanName.TabIndex = 55;
            txtInsPlanName.Visible = false;
            lblCHoName.AutoSize = true;
            lblCHoName.Location = new System.Drawing.Point(803, 56);
            lblCHoName.Name = "lblCHoName";
            lblCHoName.Size = new System.Drawing.Size(91, 13);
            lblCHoName.TabIndex = 52;
            lblCHoName.Text = "CardHolder Name";
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(427, 58);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(59, 13);
            label5.TabIndex = 60;
            label5.Text = "Home Plan";
            txtInsHomePlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsHomePlan.Location = new System.Drawing.Point(495, 54);
            txtInsHomePlan.MaxLength = 3;
            txtInsHomePlan.Name = "txtInsHomePlan";
            txtInsHomePlan.Size = new System.Drawing.Size(272, 20);
            txtInsHomePlan.TabIndex = 13;
            lblPlanId.AutoSize = true;
            lblPlanId.Location = new System.Drawing.Point(6, 55);
            lblPlanId.Name = "lblPlanId";
            lblPlanId.Size = new System.Drawing.Size(72, 13);
            lblPlanId.TabIndex = 48;
            lblPlanId.Text = "Plan Code/ID";
            txtPatientPlanInfoCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPatientPlanInfoCode.Location = new System.Drawing.Point(84, 51);
            txtPatientPlanInfoCode.MaxLength = 8;
            txtPatientPlanInfoCode.Name = "txtPatientPlanInfoCode";
            txtPatientPlanInfoCode.Size = new System.Drawing.Size(272, 20);
            txtPatientPlanInfoCode.TabIndex = 12;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(12, 118);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(64, 13);
            label9.TabIndex = 82;
            label9.Text = "Medicaid ID";
            lblCopeyGen.AutoSize = true;
            lblCopeyGen.Location = new System.Drawing.Point(816, 20);
            lblCopeyGen.Name = "lblCopeyGen";
            lblCopeyGen.Size = new System.Drawing.Size(74, 13);
            lblCopeyGen.TabIndex = 59;
            lblCopeyGen.Text = "Copay% (Gen)";
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(446, 120);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(37, 13);
            label6.TabIndex = 79;
            label6.Text = "Active";
            txtInsCoPayGen.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsCoPayGen.Location = new System.Drawing.Point(896, 17);
            txtInsCoPayGen.MaxLength = 20;
            txtInsCoPayGen.Name = "txtInsCoPayGen";
            txtInsCoPayGen.Size = new System.Drawing.Size(272, 20);
            txtInsCoPayGen.TabIndex = 11;
            lblCoPay.AutoSize = true;
            lblCoPay.Location = new System.Drawing.Point(404, 22);
            lblCoPay.Name = "lblCoPay";
            lblCoPay.Size = new System.Drawing.Size(82, 13);
            lblCoPay.TabIndex = 46;
            lblCoPay.Text = "Copay% (Brand)";
            txtInsCoPayBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsCoPayBrand.Location = new System.Drawing.Point(495, 20);
            txtInsCoPayBrand.MaxLength = 20;
            txtInsCoPayBrand.Name = "txtInsCoPayBrand";
            txtInsCoPayBrand.Size = new System.Drawing.Size(272, 20);
            txtInsCoPayBrand.TabIndex = 10;
            lblDepEig.AutoSize = true;
            lblDepEig.Location = new System.Drawing.Point(34, 20);
            lblDepEig.Name = "lblDepEig";
            lblDepEig.Size = new System.Drawing.Size(45, 13);
            lblDepEig.TabIndex = 56;
            lblDepEig.Text = "Dep Eig";
            txtMedicadId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMedicadId.Location = new System.Drawing.Point(84, 115);
            txtMedicadId.MaxLength = 20;
            txtMedicadId.Name = "txtMedicadId";
            txtMedicadId.Size = new System.Drawing.Size(272, 20);
            txtMedicadId.TabIndex = 21;
            cmbInsDepEig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbInsDepEig.DropDownWidth = 150;
            cmbInsDepEig.FormattingEnabled = true;
            cmbInsDepEig.Items.AddRange(new object[] { "Select" });
            cmbInsDepEig.Location = new System.Drawing.Point(84, 17);
            cmbInsDepEig.Name = "cmbInsDepEig";
            cmbInsDepEig.Size = new System.Drawing.Size(272, 21);
            cmbInsDepEig.TabIndex = 9;
            groupBox3.BackColor = System.Drawing.SystemColors.ButtonFace;
            groupBox3.Controls.Add(txtInsCHoName);
            groupBox3.Controls.Add(txtPlanId);
            groupBox3.Controls.Add(chkActive);
            groupBox3.Controls.Add(cmbInsDepEig);
            groupBox3.Controls.Add(txtMedicadId);
            groupBox3.Controls.Add(lblDepEig);
            groupBox3.Controls.Add(txtInsCoPayBrand);
            groupBox3.Controls.Add(lblCoPay);
            groupBox3.Controls.Add(txtInsCoPayGen);
            groupBox3.Controls.Add(label6);
            groupBox3.Controls.Add(lblCopeyGen);
            groupBox3.Controls.Add(label9);
            groupBox3.Controls.Add(txtPatientPlanInfoCode);
            groupBox3.Controls.Add(lblPlanId);
            groupBox3.Controls.Add(txtInsHomePlan);
            groupBox3.Controls.Add(label5);
            groupBox3.Controls.Add(lblCHoName);
            groupBox3.Controls.Add(txtInsPlanName);
            groupBox3.Controls.Add(lblQual);
            groupBox3.Controls.Add(cmbInsOPIDQuel);
            groupBox3.Controls.Add(txtMedigapId);
            groupBox3.Controls.Add(lblOPId);
            groupBox3.Controls.Add(txtInsOPID);
            groupBox3.Controls.Add(label1);
            groupBox3.Location = new System.Drawing.Point(0, 0);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(1183, 151);
            groupBox3.TabIndex = 50;
            txtInsCHoName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsCHoName.Location = new System.Drawing.Point(896, 55);
            txtInsCHoName.MaxLength = 20;
            txtInsCHoName.Name = "txtInsCHoName";
            txtInsCHoName.Size = new System.Drawing.Size(272, 20);
            txtInsCHoName.TabIndex = 87;
            txtPlanId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPlanId.Location = new System.Drawing.Point(845, 116);
            txtPlanId.Name = "txtPlanId";
            txtPlanId.Size = new System.Drawing.Size(45, 20);
            txtPlanId.TabIndex = 85;
            txtPlanId.Visible = false;
            chkActive.AutoSize = true;
            chkActive.Location = new System.Drawing.Point(495, 121);
            chkActive.Name = "chkActive";
            chkActive.Size = new System.Drawing.Size(15, 14);
            chkActive.TabIndex = 84;
            chkActive.UseVisualStyleBackColor = true;
            txtCHName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCHName.Location = new System.Drawing.Point(928, 44);
            txtCHName.MaxLength = 20;
            txtCHName.Name = "txtCHName";
            txtCHName.Size = new System.Drawing.Size(15, 20);
            txtCHName.TabIndex = 86;
            txtCHName.Visible = false;
            txtCHName.WordWrap = false;
            toolTip1.IsBalloon = true;
            btnsearchiconInsSearchPlan.BackgroundImage = BelmeRix.Properties.Resources.silver_searchicon;
            btnsearchiconInsSearchPlan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btnsearchiconInsSearchPlan.Location = new System.Drawing.Point(362, 10);
            btnsearchiconInsSearchPlan.Name = "btnsearchiconInsSearchPlan";
            btnsearchiconInsSearchPlan.Size = new System.Drawing.Size(22, 23);
            btnsearchiconInsSearchPlan.TabIndex = 28;
            toolTip1.SetToolTip(btnsearchiconInsSearchPlan, "Search Insurance plan\r\nAlt + D");
            btnsearchiconInsSearchPlan.UseVisualStyleBackColor = true;
            btnsearchiconInsSearchPlan.Click += new System.EventHandler(btnsearchiconInsSearchPlan_Click);
            // 
            // grp1
            // 
            grp1.BackColor = System.Drawing.SystemColors.ButtonFace;
            grp1.Controls.Add(chkProcessWithPrimaryNCPDP);
            grp1.Controls.Add(txtInsGroup);
            grp1.Controls.Add(txtInsPlan);
            grp1.Controls.Add(txtInsCardId);
            grp1.Controls.Add(btnsearchiconInsSearchPlan);
            grp1.Controls.Add(txtInsPersonCode);
            grp1.Controls.Add(lblGroup);
            grp1.Controls.Add(lblCardId);
            grp1.Controls.Add(txtInsBIN);
            grp1.Controls.Add(lblBIN);
            grp1.Controls.Add(cmbInsPrimaryPlan);
            grp1.Controls.Add(lblPrimaryPlan);
            grp1.Controls.Add(lblPlan);
            grp1.Controls.Add(lblPersonCode);
            grp1.Controls.Add(cmbInsRelation);
            grp1.Controls.Add(lblRelation);
            grp1.Controls.Add(txtInsPCH);
            grp1.Controls.Add(lblPCH);
            grp1.Location = new System.Drawing.Point(0, 0);
            grp1.Name = "grp1";
            grp1.Size = new System.Drawing.Size(1183, 125);
            grp1.TabIndex = 49;
            // 
            // chkProcessWithPrimaryNCPDP
            // 
            chkProcessWithPrimaryNCPDP.AutoSize = true;
            chkProcessWithPrimaryNCPDP.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkProcessWithPrimaryNCPDP.Location = new System.Drawing.Point(896, 89);
            chkProcessWithPrimaryNCPDP.Name = "chkProcessWithPrimaryNCPDP";
            chkProcessWithPrimaryNCPDP.Size = new System.Drawing.Size(184, 18);
            chkProcessWithPrimaryNCPDP.TabIndex = 767565010;
            chkProcessWithPrimaryNCPDP.Text = "Process With Primary NCPDP";
            chkProcessWithPrimaryNCPDP.UseVisualStyleBackColor = true;
            txtInsGroup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsGroup.Location = new System.Drawing.Point(896, 11);
            txtInsGroup.Name = "txtInsGroup";
            txtInsGroup.Size = new System.Drawing.Size(272, 20);
            txtInsGroup.TabIndex = 44;
            txtInsPlan.AllowThreading = 0;
            txtInsPlan.BackColor = System.Drawing.Color.Transparent;
            txtInsPlan.CtrlType = "PatientInsPlan";
            txtInsPlan.DatabaseName = "";
            txtInsPlan.DirectSearch = true;
            txtInsPlan.DisplayMember = "PlanCode";
            txtInsPlan.Filter = "";
            txtInsPlan.HidenMember = "RecordId,Plan_Bin";
            txtInsPlan.LoadProfileData = false;
            txtInsPlan.Location = new System.Drawing.Point(84, 11);
            txtInsPlan.Name = "txtInsPlan";
            txtInsPlan.Password = "";
            txtInsPlan.Query = "select cast(RecordId as varchar(50)) as RecordId,PlanCode,Plan_Bin,Plan_Bin BinNo,processor_control as PCN from rx_insurance where isnull(active,0) != 2 ";
            txtInsPlan.QueryName = "";
            txtInsPlan.SearchingMember = "PlanCode,Plan_Bin";
            txtInsPlan.ServerName = "";
            txtInsPlan.SetCtr = dgvInsSearch;
            txtInsPlan.Size = new System.Drawing.Size(272, 20);
            txtInsPlan.TabIndex = 1;
            txtInsPlan.Tag = "";
            txtInsPlan.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            txtInsPlan.TotalRowAllowed = 10;
            txtInsPlan.UserId = "";
            txtInsPlan.ValueMember = "RecordId";
            txtInsPlan.x = 0;
            txtInsPlan.XMLFieldDisplay = "";
            txtInsPlan.XmlFilePath = "";
            txtInsPlan.y = 0;
            txtInsCardId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsCardId.Location = new System.Drawing.Point(495, 11);
            txtInsCardId.MaxLength = 20;
            txtInsCardId.Name = "txtInsCardId";
            txtInsCardId.Size = new System.Drawing.Size(272, 20);
            txtInsCardId.TabIndex = 4;
            txtInsPersonCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsPersonCode.Location = new System.Drawing.Point(495, 88);
            txtInsPersonCode.MaxLength = 20;
            txtInsPersonCode.Name = "txtInsPersonCode";
            txtInsPersonCode.Size = new System.Drawing.Size(272, 20);
            txtInsPersonCode.TabIndex = 8;
            lblGroup.AutoSize = true;
            lblGroup.Location = new System.Drawing.Point(851, 15);
            lblGroup.Name = "lblGroup";
            lblGroup.Size = new System.Drawing.Size(36, 13);
            lblGroup.TabIndex = 31;
            lblGroup.Text = "Group";
            lblCardId.AutoSize = true;
            lblCardId.Location = new System.Drawing.Point(443, 15);
            lblCardId.Name = "lblCardId";
            lblCardId.Size = new System.Drawing.Size(43, 13);
            lblCardId.TabIndex = 34;
            lblCardId.Text = "Card ID";
            txtInsBIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsBIN.Location = new System.Drawing.Point(84, 50);
            txtInsBIN.Name = "txtInsBIN";
            txtInsBIN.Size = new System.Drawing.Size(272, 20);
            txtInsBIN.TabIndex = 2;
            lblBIN.AutoSize = true;
            lblBIN.Location = new System.Drawing.Point(53, 54);
            lblBIN.Name = "lblBIN";
            lblBIN.Size = new System.Drawing.Size(25, 13);
            lblBIN.TabIndex = 42;
            lblBIN.Text = "BIN";
            cmbInsPrimaryPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbInsPrimaryPlan.FormattingEnabled = true;
            cmbInsPrimaryPlan.Items.AddRange(new object[] { "None", "Primary Plan", "Secondry Plan", "Tertiary", "Commercial" });
            cmbInsPrimaryPlan.Location = new System.Drawing.Point(896, 50);
            cmbInsPrimaryPlan.Name = "cmbInsPrimaryPlan";
            cmbInsPrimaryPlan.Size = new System.Drawing.Size(272, 21);
            cmbInsPrimaryPlan.TabIndex = 6;
            lblPrimaryPlan.AutoSize = true;
            lblPrimaryPlan.Location = new System.Drawing.Point(819, 54);
            lblPrimaryPlan.Name = "lblPrimaryPlan";
            lblPrimaryPlan.Size = new System.Drawing.Size(68, 13);
            lblPrimaryPlan.TabIndex = 38;
            lblPrimaryPlan.Text = "Primary Type";
            lblPlan.AutoSize = true;
            lblPlan.Location = new System.Drawing.Point(50, 15);
            lblPlan.Name = "lblPlan";
            lblPlan.Size = new System.Drawing.Size(28, 13);
            lblPlan.TabIndex = 27;
            lblPlan.Text = "Plan";
            lblPersonCode.AutoSize = true;
            lblPersonCode.Location = new System.Drawing.Point(421, 92);
            lblPersonCode.Name = "lblPersonCode";
            lblPersonCode.Size = new System.Drawing.Size(68, 13);
            lblPersonCode.TabIndex = 40;
            lblPersonCode.Text = "Person Code";
            cmbInsRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbInsRelation.FormattingEnabled = true;
            cmbInsRelation.Items.AddRange(new object[] { "Select" });
            cmbInsRelation.Location = new System.Drawing.Point(84, 88);
            cmbInsRelation.Name = "cmbInsRelation";
            cmbInsRelation.Size = new System.Drawing.Size(272, 21);
            cmbInsRelation.TabIndex = 7;
            lblRelation.AutoSize = true;
            lblRelation.Location = new System.Drawing.Point(32, 92);
            lblRelation.Name = "lblRelation";
            lblRelation.Size = new System.Drawing.Size(46, 13);
            lblRelation.TabIndex = 39;
            lblRelation.Text = "Relation";
            txtInsPCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsPCH.Location = new System.Drawing.Point(495, 50);
            txtInsPCH.Name = "txtInsPCH";
            txtInsPCH.Size = new System.Drawing.Size(272, 20);
            txtInsPCH.TabIndex = 3;
            lblPCH.AutoSize = true;
            lblPCH.Location = new System.Drawing.Point(460, 54);
            lblPCH.Name = "lblPCH";
            lblPCH.Size = new System.Drawing.Size(29, 13);
            lblPCH.TabIndex = 43;
            lblPCH.Text = "PCN";
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Arial", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(12, 9);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(102, 16);
            label19.TabIndex = 53;
            label19.Text = "Insurance Plan";
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(811, 53);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(79, 13);
            label8.TabIndex = 81;
            label8.Text = "Provider Assist.";
            label8.Visible = false;
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(7, 24);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(71, 13);
            label15.TabIndex = 0;
            label15.Text = "Coupon Type";
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(402, 21);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(84, 13);
            label16.TabIndex = 1;
            label16.Text = "Coupon Number";
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(844, 15);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(46, 13);
            label17.TabIndex = 2;
            label17.Text = " Amount";
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(25, 57);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(53, 13);
            label18.TabIndex = 3;
            label18.Text = "Facility ID";
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(814, 66);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(76, 13);
            label7.TabIndex = 80;
            label7.Text = "Medicad State";
            label7.Visible = false;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(847, 39);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(43, 13);
            label10.TabIndex = 83;
            label10.Text = "Agency";
            label10.Visible = false;
            txtMedicadState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMedicadState.Location = new System.Drawing.Point(896, 63);
            txtMedicadState.MaxLength = 20;
            txtMedicadState.Name = "txtMedicadState";
            txtMedicadState.Size = new System.Drawing.Size(26, 20);
            txtMedicadState.TabIndex = 19;
            txtMedicadState.Visible = false;
            cmbCouponType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbCouponType.FormattingEnabled = true;
            cmbCouponType.Location = new System.Drawing.Point(84, 20);
            cmbCouponType.Name = "cmbCouponType";
            cmbCouponType.Size = new System.Drawing.Size(272, 21);
            cmbCouponType.TabIndex = 4;
            txtCouponNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCouponNumber.Location = new System.Drawing.Point(495, 17);
            txtCouponNumber.MaxLength = 20;
            txtCouponNumber.Name = "txtCouponNumber";
            txtCouponNumber.Size = new System.Drawing.Size(272, 20);
            txtCouponNumber.TabIndex = 5;
            txtInsFacilityId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtInsFacilityId.Location = new System.Drawing.Point(84, 55);
            txtInsFacilityId.MaxLength = 20;
            txtInsFacilityId.Name = "txtInsFacilityId";
            txtInsFacilityId.Size = new System.Drawing.Size(272, 20);
            txtInsFacilityId.TabIndex = 7;
            CmbProviderAssignment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbProviderAssignment.FormattingEnabled = true;
            CmbProviderAssignment.Location = new System.Drawing.Point(896, 49);
            CmbProviderAssignment.Name = "CmbProviderAssignment";
            CmbProviderAssignment.Size = new System.Drawing.Size(26, 21);
            CmbProviderAssignment.TabIndex = 20;
            CmbProviderAssignment.Visible = false;
            txtAgency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAgency.Location = new System.Drawing.Point(896, 37);
            txtAgency.MaxLength = 20;
            txtAgency.Name = "txtAgency";
            txtAgency.Size = new System.Drawing.Size(25, 20);
            txtAgency.TabIndex = 22;
            txtAgency.Visible = false;
            groupBox2.BackColor = System.Drawing.SystemColors.ButtonFace;
            groupBox2.Controls.Add(txtCouponValueAmount);
            groupBox2.Controls.Add(txtCHName);
            groupBox2.Controls.Add(txtAgency);
            groupBox2.Controls.Add(CmbProviderAssignment);
            groupBox2.Controls.Add(txtInsFacilityId);
            groupBox2.Controls.Add(txtCouponNumber);
            groupBox2.Controls.Add(cmbCouponType);
            groupBox2.Controls.Add(txtMedicadState);
            groupBox2.Controls.Add(label10);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(label18);
            groupBox2.Controls.Add(label17);
            groupBox2.Controls.Add(label16);
            groupBox2.Controls.Add(label15);
            groupBox2.Controls.Add(label8);
            groupBox2.Location = new System.Drawing.Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(1183, 94);
            groupBox2.TabIndex = 0;
            txtCouponValueAmount.BackColor = System.Drawing.Color.Transparent;
            txtCouponValueAmount.IsValidateFired = false;
            txtCouponValueAmount.Location = new System.Drawing.Point(896, 11);
            this.txtCouponValueAmount.MinValue = 0L;
            txtCouponValueAmount.Name = "txtCouponValueAmount";
            txtCouponValueAmount.Size = new System.Drawing.Size(272, 26);
            txtCouponValueAmount.TabIndex = 10;
            panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            panel1.Controls.Add(label19);
            panel1.Location = new System.Drawing.Point(10, 12);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1183, 35);
            panel1.TabIndex = 54;
            panel2.Controls.Add(grp1);
            panel2.Location = new System.Drawing.Point(10, 53);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1183, 125);
            panel2.TabIndex = 55;
            panel3.Controls.Add(groupBox3);
            panel3.Location = new System.Drawing.Point(10, 184);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(1183, 151);
            panel3.TabIndex = 56;
            panel4.Controls.Add(groupBox2);
            panel4.Location = new System.Drawing.Point(10, 340);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(1183, 94);
            panel4.TabIndex = 84;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panel4);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Controls.Add(dgvInsSearch);
            Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            Name = "__InsPlan";
            Size = new System.Drawing.Size(1205, 725);
            Load += new System.EventHandler(InsPlan_Load);
            ((System.ComponentModel.ISupportInitialize)dgvInsSearch).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            grp1.ResumeLayout(false);
            grp1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ResumeLayout(false);
        }
        
        
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label lblFacility;
        public System.Windows.Forms.Button btnInsSaveExit;
        public System.Windows.Forms.Button btnInsSave;
        public System.Windows.Forms.Button btnInsClear;
        public System.Windows.Forms.Label lblPCH;
        public System.Windows.Forms.TextBox txtInsPCH;
        public System.Windows.Forms.Label lblRelation;
        public System.Windows.Forms.ComboBox cmbInsRelation;
        public System.Windows.Forms.Label lblPersonCode;
        public System.Windows.Forms.Label lblPlan;
        public System.Windows.Forms.Label lblPrimaryPlan;
        public System.Windows.Forms.ComboBox cmbInsPrimaryPlan;
        public System.Windows.Forms.Label lblBIN;
        public System.Windows.Forms.TextBox txtInsBIN;
        public System.Windows.Forms.Label lblCardId;
        public System.Windows.Forms.Label lblGroup;
        public System.Windows.Forms.TextBox txtInsPersonCode;
        public System.Windows.Forms.Button btnsearchiconInsSearchPlan;
        public System.Windows.Forms.TextBox txtInsCardId;
        public GARLADOR.Controls.SearchCombo txtInsPlan;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtInsOPID;
        public System.Windows.Forms.Label lblOPId;
        public System.Windows.Forms.TextBox txtMedigapId;
        public System.Windows.Forms.ComboBox cmbInsOPIDQuel;
        public System.Windows.Forms.Label lblQual;
        public System.Windows.Forms.TextBox txtInsPlanName;
        public System.Windows.Forms.Label lblCHoName;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtInsHomePlan;
        public System.Windows.Forms.Label lblPlanId;
        public System.Windows.Forms.TextBox txtPatientPlanInfoCode;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label lblCopeyGen;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtInsCoPayGen;
        public System.Windows.Forms.Label lblCoPay;
        public System.Windows.Forms.TextBox txtInsCoPayBrand;
        public System.Windows.Forms.Label lblDepEig;
        public System.Windows.Forms.TextBox txtMedicadId;
        public System.Windows.Forms.ComboBox cmbInsDepEig;
        private System.Windows.Forms.Panel groupBox3;
        public System.Windows.Forms.CheckBox chkActive;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.DataGridView dgvInsSearch;
        private System.Windows.Forms.Panel grp1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtMedicadState;
        public System.Windows.Forms.ComboBox cmbCouponType;
        public System.Windows.Forms.TextBox txtCouponNumber;
        public System.Windows.Forms.TextBox txtInsFacilityId;
        public System.Windows.Forms.ComboBox CmbProviderAssignment;
        public System.Windows.Forms.TextBox txtAgency;
        public GARLADOR.Controls.NumGARLADORCtrl txtCouponValueAmount;
        private System.Windows.Forms.Panel groupBox2;
        public System.Windows.Forms.TextBox txtPlanId;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.TextBox txtCHName;
        public System.Windows.Forms.TextBox txtInsCHoName;
        public System.Windows.Forms.TextBox txtInsGroup;
        public System.Windows.Forms.CheckBox chkProcessWithPrimaryNCPDP;
    }
}
