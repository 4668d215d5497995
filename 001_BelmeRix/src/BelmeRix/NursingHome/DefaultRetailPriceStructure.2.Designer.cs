namespace BelmeRix.NursingHome
{
    public partial class DefaultRetailPriceStructure : System.Windows.Forms.Form
    {
        private void InitializeComponentPart2()
        {
            this.cmbBrandType4.FormattingEnabled = true;
            this.cmbBrandType4.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandType4.Location = new System.Drawing.Point(656, 154);
            this.cmbBrandType4.Name = "cmbBrandType4";
            this.cmbBrandType4.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandType4.TabIndex = 134242730;
            this.cmbBrandType4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandType4.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType4.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txt1Pst
            // 
            this.txt1Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1Pst.Location = new System.Drawing.Point(202, 73);
            this.txt1Pst.Margin = new System.Windows.Forms.Padding(0);
            this.txt1Pst.MaxLength = 20;
            this.txt1Pst.Name = "txt1Pst";
            this.txt1Pst.Size = new System.Drawing.Size(165, 20);
            this.txt1Pst.TabIndex = 134242748;
            this.txt1Pst.Tag = "";
            this.txt1Pst.Text = "0";
            // 
            // cmbGenericType4
            // 
            this.cmbGenericType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericType4.DropDownWidth = 101;
            this.cmbGenericType4.FormattingEnabled = true;
            this.cmbGenericType4.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbGenericType4.Location = new System.Drawing.Point(369, 154);
            this.cmbGenericType4.Name = "cmbGenericType4";
            this.cmbGenericType4.Size = new System.Drawing.Size(108, 22);
            this.cmbGenericType4.TabIndex = 134242728;
            this.cmbGenericType4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenericType4.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType4.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(773, 45);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(82, 14);
            this.label68.TabIndex = 134242712;
            this.label68.Text = "Price For OTC";
            // 
            // cmbOTCType5
            // 
            this.cmbOTCType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCType5.DropDownWidth = 101;
            this.cmbOTCType5.FormattingEnabled = true;
            this.cmbOTCType5.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCType5.Location = new System.Drawing.Point(943, 181);
            this.cmbOTCType5.Name = "cmbOTCType5";
            this.cmbOTCType5.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCType5.TabIndex = 134242726;
            this.cmbOTCType5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCType5.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType5.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txt1PriceBrand
            // 
            this.txt1PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1PriceBrand.Location = new System.Drawing.Point(489, 73);
            this.txt1PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt1PriceBrand.MaxLength = 20;
            this.txt1PriceBrand.Name = "txt1PriceBrand";
            this.txt1PriceBrand.Size = new System.Drawing.Size(165, 20);
            this.txt1PriceBrand.TabIndex = 134242750;
            this.txt1PriceBrand.Tag = "";
            this.txt1PriceBrand.Text = "0";
            // 
            // txt5PriceOTC
            // 
            this.txt5PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt5PriceOTC.Location = new System.Drawing.Point(776, 181);
            this.txt5PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            this.txt5PriceOTC.MaxLength = 20;
            this.txt5PriceOTC.Name = "txt5PriceOTC";
            this.txt5PriceOTC.Size = new System.Drawing.Size(165, 20);
            this.txt5PriceOTC.TabIndex = 134242725;
            this.txt5PriceOTC.Tag = "";
            this.txt5PriceOTC.Text = "0";
            // 
            // cmbGenericType3
            // 
            this.cmbGenericType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericType3.DropDownWidth = 101;
            this.cmbGenericType3.FormattingEnabled = true;
            this.cmbGenericType3.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbGenericType3.Location = new System.Drawing.Point(369, 128);
            this.cmbGenericType3.Name = "cmbGenericType3";
            this.cmbGenericType3.Size = new System.Drawing.Size(108, 22);
            this.cmbGenericType3.TabIndex = 134242735;
            this.cmbGenericType3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenericType3.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType3.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(58, 185);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 14);
            this.label2.TabIndex = 134242724;
            this.label2.Text = "> 4 and <= 5";
            // 
            // cmbBrandType1
            // 
            this.cmbBrandType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandType1.DropDownWidth = 101;
            this.cmbBrandType1.FormattingEnabled = true;
            this.cmbBrandType1.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandType1.Location = new System.Drawing.Point(656, 73);
            this.cmbBrandType1.Name = "cmbBrandType1";
            this.cmbBrandType1.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandType1.TabIndex = 134242751;
            this.cmbBrandType1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandType1.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType1.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txt5Pst
            // 
            this.txt5Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt5Pst.Location = new System.Drawing.Point(202, 181);
            this.txt5Pst.Margin = new System.Windows.Forms.Padding(0);
            this.txt5Pst.MaxLength = 20;
            this.txt5Pst.Name = "txt5Pst";
            this.txt5Pst.Size = new System.Drawing.Size(165, 20);
            this.txt5Pst.TabIndex = 134242720;
            this.txt5Pst.Tag = "";
            this.txt5Pst.Text = "0";
            // 
            // cmbBrandType3
            // 
            this.cmbBrandType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandType3.DropDownWidth = 101;
            this.cmbBrandType3.FormattingEnabled = true;
            this.cmbBrandType3.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandType3.Location = new System.Drawing.Point(656, 128);
            this.cmbBrandType3.Name = "cmbBrandType3";
            this.cmbBrandType3.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandType3.TabIndex = 134242737;
            this.cmbBrandType3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandType3.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType3.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txt5PriceBrand
            // 
            this.txt5PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt5PriceBrand.Location = new System.Drawing.Point(489, 181);
            this.txt5PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt5PriceBrand.MaxLength = 20;
            this.txt5PriceBrand.Name = "txt5PriceBrand";
            this.txt5PriceBrand.Size = new System.Drawing.Size(165, 20);
            this.txt5PriceBrand.TabIndex = 134242722;
            this.txt5PriceBrand.Tag = "";
            this.txt5PriceBrand.Text = "0";
            // 
            // cmbGenericType1
            // 
            this.cmbGenericType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericType1.DropDownWidth = 101;
            this.cmbGenericType1.FormattingEnabled = true;
            this.cmbGenericType1.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbGenericType1.Location = new System.Drawing.Point(369, 73);
            this.cmbGenericType1.Name = "cmbGenericType1";
            this.cmbGenericType1.Size = new System.Drawing.Size(108, 22);
            this.cmbGenericType1.TabIndex = 134242749;
            this.cmbGenericType1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenericType1.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType1.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandType5
            // 
            this.cmbBrandType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandType5.DropDownWidth = 101;
            this.cmbBrandType5.FormattingEnabled = true;
            this.cmbBrandType5.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandType5.Location = new System.Drawing.Point(656, 181);
            this.cmbBrandType5.Name = "cmbBrandType5";
            this.cmbBrandType5.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandType5.TabIndex = 134242723;
            this.cmbBrandType5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandType5.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType5.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txt3PriceBrand
            // 
            this.txt3PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt3PriceBrand.Location = new System.Drawing.Point(489, 128);
            this.txt3PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt3PriceBrand.MaxLength = 20;
            this.txt3PriceBrand.Name = "txt3PriceBrand";
            this.txt3PriceBrand.Size = new System.Drawing.Size(165, 20);
            this.txt3PriceBrand.TabIndex = 134242736;
            this.txt3PriceBrand.Tag = "";
            this.txt3PriceBrand.Text = "0";
            // 
            // cmbGenericType5
            // 
            this.cmbGenericType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericType5.DropDownWidth = 101;
            this.cmbGenericType5.FormattingEnabled = true;
            this.cmbGenericType5.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbGenericType5.Location = new System.Drawing.Point(369, 181);
            this.cmbGenericType5.Name = "cmbGenericType5";
            this.cmbGenericType5.Size = new System.Drawing.Size(108, 22);
            this.cmbGenericType5.TabIndex = 134242721;
            this.cmbGenericType5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenericType5.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType5.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCType2
            // 
            this.cmbOTCType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCType2.DropDownWidth = 101;
            this.cmbOTCType2.FormattingEnabled = true;
            this.cmbOTCType2.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCType2.Location = new System.Drawing.Point(943, 100);
            this.cmbOTCType2.Name = "cmbOTCType2";
            this.cmbOTCType2.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCType2.TabIndex = 134242747;
            this.cmbOTCType2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCType2.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType2.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCType25
            // 
            this.cmbOTCType25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCType25.DropDownWidth = 101;
            this.cmbOTCType25.FormattingEnabled = true;
            this.cmbOTCType25.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCType25.Location = new System.Drawing.Point(943, 208);
            this.cmbOTCType25.Name = "cmbOTCType25";
            this.cmbOTCType25.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCType25.TabIndex = 134242719;
            this.cmbOTCType25.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType25.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCType25.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType25.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txt3Pst
            // 
            this.txt3Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt3Pst.Location = new System.Drawing.Point(202, 128);
            this.txt3Pst.Margin = new System.Windows.Forms.Padding(0);
            this.txt3Pst.MaxLength = 20;
            this.txt3Pst.Name = "txt3Pst";
            this.txt3Pst.Size = new System.Drawing.Size(165, 20);
            this.txt3Pst.TabIndex = 134242734;
            this.txt3Pst.Tag = "";
            this.txt3Pst.Text = "0";
            // 
            // txt25PriceOTC
            // 
            this.txt25PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt25PriceOTC.Location = new System.Drawing.Point(776, 208);
            this.txt25PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            this.txt25PriceOTC.MaxLength = 20;
            this.txt25PriceOTC.Name = "txt25PriceOTC";
            this.txt25PriceOTC.Size = new System.Drawing.Size(165, 20);
            this.txt25PriceOTC.TabIndex = 134242718;
            this.txt25PriceOTC.Tag = "";
            this.txt25PriceOTC.Text = "0";
            // 
            // txt2PriceOTC
            // 
            this.txt2PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2PriceOTC.Location = new System.Drawing.Point(776, 100);
            this.txt2PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            this.txt2PriceOTC.MaxLength = 20;
            this.txt2PriceOTC.Name = "txt2PriceOTC";
            this.txt2PriceOTC.Size = new System.Drawing.Size(165, 20);
            this.txt2PriceOTC.TabIndex = 134242746;
            this.txt2PriceOTC.Tag = "";
            this.txt2PriceOTC.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(58, 212);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 14);
            this.label1.TabIndex = 134242717;
            this.label1.Text = "> 5 and <= 25";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(58, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 14);
            this.label4.TabIndex = 134242738;
            this.label4.Text = "> 2 and <= 3";
            // 
            // txt25Pst
            // 
            this.txt25Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt25Pst.Location = new System.Drawing.Point(202, 208);
            this.txt25Pst.Margin = new System.Windows.Forms.Padding(0);
            this.txt25Pst.MaxLength = 20;
            this.txt25Pst.Name = "txt25Pst";
            this.txt25Pst.Size = new System.Drawing.Size(165, 20);
            this.txt25Pst.TabIndex = 134242713;
            this.txt25Pst.Tag = "";
            this.txt25Pst.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(58, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 14);
            this.label5.TabIndex = 134242745;
            this.label5.Text = "> 1 and <= 2";
            // 
            // txt25PriceBrand
            // 
            this.txt25PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt25PriceBrand.Location = new System.Drawing.Point(489, 208);
            this.txt25PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt25PriceBrand.MaxLength = 20;
            this.txt25PriceBrand.Name = "txt25PriceBrand";
            this.txt25PriceBrand.Size = new System.Drawing.Size(165, 20);
            this.txt25PriceBrand.TabIndex = 134242715;
            this.txt25PriceBrand.Tag = "";
            this.txt25PriceBrand.Text = "0";
            // 
            // txt3PriceOTC
            // 
            this.txt3PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt3PriceOTC.Location = new System.Drawing.Point(776, 128);
            this.txt3PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            this.txt3PriceOTC.MaxLength = 20;
            this.txt3PriceOTC.Name = "txt3PriceOTC";
            this.txt3PriceOTC.Size = new System.Drawing.Size(165, 20);
            this.txt3PriceOTC.TabIndex = 134242739;
            this.txt3PriceOTC.Tag = "";
            this.txt3PriceOTC.Text = "0";
            // 
            // cmbBrandType25
            // 
            this.cmbBrandType25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandType25.DropDownWidth = 101;
            this.cmbBrandType25.FormattingEnabled = true;
            this.cmbBrandType25.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandType25.Location = new System.Drawing.Point(656, 208);
            this.cmbBrandType25.Name = "cmbBrandType25";
            this.cmbBrandType25.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandType25.TabIndex = 134242716;
            this.cmbBrandType25.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType25.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandType25.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType25.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txt2Pst
            // 
            this.txt2Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2Pst.Location = new System.Drawing.Point(202, 100);
            this.txt2Pst.Margin = new System.Windows.Forms.Padding(0);
            this.txt2Pst.MaxLength = 20;
            this.txt2Pst.Name = "txt2Pst";
            this.txt2Pst.Size = new System.Drawing.Size(165, 20);
            this.txt2Pst.TabIndex = 134242741;
            this.txt2Pst.Tag = "";
            this.txt2Pst.Text = "0";
            // 
            // cmbGenericType25
            // 
            this.cmbGenericType25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericType25.DropDownWidth = 101;
            this.cmbGenericType25.FormattingEnabled = true;
            this.cmbGenericType25.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbGenericType25.Location = new System.Drawing.Point(369, 208);
            this.cmbGenericType25.Name = "cmbGenericType25";
            this.cmbGenericType25.Size = new System.Drawing.Size(108, 22);
            this.cmbGenericType25.TabIndex = 134242714;
            this.cmbGenericType25.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType25.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenericType25.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType25.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCType3
            // 
            this.cmbOTCType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCType3.DropDownWidth = 101;
            this.cmbOTCType3.FormattingEnabled = true;
            this.cmbOTCType3.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCType3.Location = new System.Drawing.Point(943, 128);
            this.cmbOTCType3.Name = "cmbOTCType3";
            this.cmbOTCType3.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCType3.TabIndex = 134242740;
            this.cmbOTCType3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCType3.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType3.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txt2PriceBrand
            // 
            this.txt2PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt2PriceBrand.Location = new System.Drawing.Point(489, 100);
            this.txt2PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt2PriceBrand.MaxLength = 20;
            this.txt2PriceBrand.Name = "txt2PriceBrand";
            this.txt2PriceBrand.Size = new System.Drawing.Size(165, 20);
            this.txt2PriceBrand.TabIndex = 134242743;
            this.txt2PriceBrand.Tag = "";
            this.txt2PriceBrand.Text = "0";
            // 
            // cmbGenericType2
            // 
            this.cmbGenericType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericType2.DropDownWidth = 101;
            this.cmbGenericType2.FormattingEnabled = true;
            this.cmbGenericType2.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbGenericType2.Location = new System.Drawing.Point(369, 100);
            this.cmbGenericType2.Name = "cmbGenericType2";
            this.cmbGenericType2.Size = new System.Drawing.Size(108, 22);
            this.cmbGenericType2.TabIndex = 134242742;
            this.cmbGenericType2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenericType2.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType2.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandType2
            // 
            this.cmbBrandType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandType2.DropDownWidth = 101;
            this.cmbBrandType2.FormattingEnabled = true;
            this.cmbBrandType2.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandType2.Location = new System.Drawing.Point(656, 100);
            this.cmbBrandType2.Name = "cmbBrandType2";
            this.cmbBrandType2.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandType2.TabIndex = 134242744;
            this.cmbBrandType2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandType2.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType2.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCType50
            // 
            this.cmbOTCType50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCType50.DropDownWidth = 101;
            this.cmbOTCType50.FormattingEnabled = true;
            this.cmbOTCType50.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCType50.Location = new System.Drawing.Point(943, 235);
            this.cmbOTCType50.Name = "cmbOTCType50";
            this.cmbOTCType50.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCType50.TabIndex = 134242707;
            this.cmbOTCType50.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType50.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCType50.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType50.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txt50PriceOTC
            // 
            this.txt50PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt50PriceOTC.Location = new System.Drawing.Point(776, 235);
            this.txt50PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            this.txt50PriceOTC.MaxLength = 20;
            this.txt50PriceOTC.Name = "txt50PriceOTC";
            this.txt50PriceOTC.Size = new System.Drawing.Size(165, 20);
            this.txt50PriceOTC.TabIndex = 134242702;
            this.txt50PriceOTC.Tag = "";
            this.txt50PriceOTC.Text = "0";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.btnControlReset);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbOTCPrice1con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbOTCPriceAbovecon);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbOTCPrice200con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbOTCPrice4con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbOTCPrice150con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label22);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbOTCPrice100con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtOTCPrice4con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtOTCPriceAbovecon);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtOTCPrice1con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtOTCPrice200con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label23);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtOTCPrice150con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label24);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtOTCPrice100con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtGenPrice4con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label25);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtGenPrice150con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtBrandPrice4con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label26);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbBrandPrice4con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtGenPrice1con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label27);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbGenPrice4con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label28);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label29);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbOTCPrice5con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label30);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtBrandPrice1con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtOTCPrice5con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label31);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbGenPrice3con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbBrandPriceAbovecon);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label32);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtGenPrice100con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbBrandPrice1con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbBrandPrice200con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtGenPrice5con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtBrandPrice100con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbBrandPrice3con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbBrandPrice150con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtBrandPrice5con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtBrandPrice150con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbGenPrice1con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbBrandPrice100con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbBrandPrice5con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtGenPrice200con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtBrandPrice3con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtBrandPrice200con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbGenPrice5con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbGenPriceAbovecon);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbOTCPrice2con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtGenPriceAbovecon);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbOTCPrice25con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbGenPrice200con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtGenPrice3con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtBrandPriceAbovecon);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtOTCPrice25con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbGenPrice150con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtOTCPrice2con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbGenPrice100con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label33);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label34);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtGenPrice25con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label35);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtBrandPrice25con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtOTCPrice3con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbBrandPrice25con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtGenPrice2con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbGenPrice25con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbOTCPrice3con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtBrandPrice2con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbGenPrice2con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbBrandPrice2con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbOTCPrice50con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbGenPrice50con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.cmbBrandPrice50con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtBrandPrice50con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtGenPrice50con);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.label36);
            this.tabControl.Controls.Add((System.Windows.Forms.Control)this.txtOTCPrice50con);
            this.tabControl.Location = new System.Drawing.Point(4, 34);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(1411, 527);
            this.tabControl.TabIndex = 2;
            this.tabControl.Text = "     CONTROL CLASS  ( C1, C2 )     ";
            this.tabControl.UseVisualStyleBackColor = true;
            this.tabControl.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.tabControl.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice1con
            // 
            this.cmbOTCPrice1con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice1con.DropDownWidth = 101;
            this.cmbOTCPrice1con.FormattingEnabled = true;
            this.cmbOTCPrice1con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCPrice1con.Location = new System.Drawing.Point(931, 59);
            this.cmbOTCPrice1con.Name = "cmbOTCPrice1con";
            this.cmbOTCPrice1con.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice1con.TabIndex = 134242997;
            this.cmbOTCPrice1con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice1con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPriceAbovecon
            // 
            this.cmbOTCPriceAbovecon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPriceAbovecon.DropDownWidth = 101;
            this.cmbOTCPriceAbovecon.FormattingEnabled = true;
            this.cmbOTCPriceAbovecon.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCPriceAbovecon.Location = new System.Drawing.Point(931, 332);
            this.cmbOTCPriceAbovecon.Name = "cmbOTCPriceAbovecon";
            this.cmbOTCPriceAbovecon.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPriceAbovecon.TabIndex = 134242954;
            this.cmbOTCPriceAbovecon.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPriceAbovecon.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice200con
            // 
            this.cmbOTCPrice200con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice200con.DropDownWidth = 101;
            this.cmbOTCPrice200con.FormattingEnabled = true;
            this.cmbOTCPrice200con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCPrice200con.Location = new System.Drawing.Point(931, 303);
            this.cmbOTCPrice200con.Name = "cmbOTCPrice200con";
            this.cmbOTCPrice200con.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice200con.TabIndex = 134242953;
            this.cmbOTCPrice200con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice200con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice4con
            // 
            this.cmbOTCPrice4con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice4con.DropDownWidth = 101;
            this.cmbOTCPrice4con.FormattingEnabled = true;
            this.cmbOTCPrice4con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCPrice4con.Location = new System.Drawing.Point(931, 140);
            this.cmbOTCPrice4con.Name = "cmbOTCPrice4con";
            this.cmbOTCPrice4con.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice4con.TabIndex = 134242976;
            this.cmbOTCPrice4con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice4con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice150con
            // 
            this.cmbOTCPrice150con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice150con.DropDownWidth = 101;
            this.cmbOTCPrice150con.FormattingEnabled = true;
            this.cmbOTCPrice150con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCPrice150con.Location = new System.Drawing.Point(931, 276);
            this.cmbOTCPrice150con.Name = "cmbOTCPrice150con";
            this.cmbOTCPrice150con.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice150con.TabIndex = 134242952;
            this.cmbOTCPrice150con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice150con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(190, 31);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(102, 14);
            this.label22.TabIndex = 134242943;
            this.label22.Text = "Price For Generic";
            // 
            // cmbOTCPrice100con
            // 
            this.cmbOTCPrice100con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice100con.DropDownWidth = 101;
            this.cmbOTCPrice100con.FormattingEnabled = true;
            this.cmbOTCPrice100con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCPrice100con.Location = new System.Drawing.Point(931, 249);
            this.cmbOTCPrice100con.Name = "cmbOTCPrice100con";
            this.cmbOTCPrice100con.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice100con.TabIndex = 134242951;
            this.cmbOTCPrice100con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice100con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOTCPrice4con
            // 
            this.txtOTCPrice4con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice4con.Location = new System.Drawing.Point(764, 140);
            this.txtOTCPrice4con.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice4con.MaxLength = 20;
            this.txtOTCPrice4con.Name = "txtOTCPrice4con";
            this.txtOTCPrice4con.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice4con.TabIndex = 134242975;
            this.txtOTCPrice4con.Tag = "";
            this.txtOTCPrice4con.Text = "0";
            // 
            // txtOTCPriceAbovecon
            // 
            this.txtOTCPriceAbovecon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPriceAbovecon.Location = new System.Drawing.Point(764, 332);
            this.txtOTCPriceAbovecon.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPriceAbovecon.MaxLength = 20;
            this.txtOTCPriceAbovecon.Name = "txtOTCPriceAbovecon";
            this.txtOTCPriceAbovecon.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPriceAbovecon.TabIndex = 134242949;
            this.txtOTCPriceAbovecon.Tag = "";
            this.txtOTCPriceAbovecon.Text = "0";
            // 
            // txtOTCPrice1con
            // 
            this.txtOTCPrice1con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice1con.Location = new System.Drawing.Point(764, 59);
            this.txtOTCPrice1con.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice1con.MaxLength = 20;
            this.txtOTCPrice1con.Name = "txtOTCPrice1con";
            this.txtOTCPrice1con.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice1con.TabIndex = 134242996;
            this.txtOTCPrice1con.Tag = "";
            this.txtOTCPrice1con.Text = "0";
            // 
            // txtOTCPrice200con
            // 
            this.txtOTCPrice200con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice200con.Location = new System.Drawing.Point(764, 303);
            this.txtOTCPrice200con.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice200con.MaxLength = 20;
            this.txtOTCPrice200con.Name = "txtOTCPrice200con";
            this.txtOTCPrice200con.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice200con.TabIndex = 134242948;
            this.txtOTCPrice200con.Tag = "";
            this.txtOTCPrice200con.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(46, 144);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(69, 14);
            this.label23.TabIndex = 134242974;
            this.label23.Text = "> 3 and <= 4";
            // 
            // txtOTCPrice150con
            // 
            this.txtOTCPrice150con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice150con.Location = new System.Drawing.Point(764, 276);
            this.txtOTCPrice150con.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice150con.MaxLength = 20;
            this.txtOTCPrice150con.Name = "txtOTCPrice150con";
            this.txtOTCPrice150con.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice150con.TabIndex = 134242947;
            this.txtOTCPrice150con.Tag = "";
            this.txtOTCPrice150con.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(474, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(91, 14);
            this.label24.TabIndex = 134242944;
            this.label24.Text = "Price For Brand";
            // 
            // txtOTCPrice100con
            // 
            this.txtOTCPrice100con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice100con.Location = new System.Drawing.Point(764, 249);
            this.txtOTCPrice100con.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice100con.MaxLength = 20;
            this.txtOTCPrice100con.Name = "txtOTCPrice100con";
            this.txtOTCPrice100con.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice100con.TabIndex = 134242946;
            this.txtOTCPrice100con.Tag = "";
            this.txtOTCPrice100con.Text = "0";
            // 
            // txtGenPrice4con
            // 
            this.txtGenPrice4con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice4con.Location = new System.Drawing.Point(190, 140);
            this.txtGenPrice4con.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice4con.MaxLength = 20;
            this.txtGenPrice4con.Name = "txtGenPrice4con";
            this.txtGenPrice4con.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice4con.TabIndex = 134242970;
            this.txtGenPrice4con.Tag = "";
            this.txtGenPrice4con.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(46, 63);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 14);
            this.label25.TabIndex = 134242995;
            this.label25.Text = "<= 1";
            // 
            // txtGenPrice150con
            // 
            this.txtGenPrice150con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice150con.Location = new System.Drawing.Point(190, 276);
            this.txtGenPrice150con.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice150con.MaxLength = 20;
            this.txtGenPrice150con.Name = "txtGenPrice150con";
            this.txtGenPrice150con.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice150con.TabIndex = 134242921;
            this.txtGenPrice150con.Tag = "";
            this.txtGenPrice150con.Text = "0";
            // 
            // txtBrandPrice4con
            // 
            this.txtBrandPrice4con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice4con.Location = new System.Drawing.Point(477, 140);
            this.txtBrandPrice4con.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice4con.MaxLength = 20;
            this.txtBrandPrice4con.Name = "txtBrandPrice4con";
            this.txtBrandPrice4con.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice4con.TabIndex = 134242972;
            this.txtBrandPrice4con.Tag = "";
            this.txtBrandPrice4con.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(46, 33);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 14);
            this.label26.TabIndex = 134242937;
            this.label26.Text = "Price Slab";
            // 
            // cmbBrandPrice4con
            // 
            this.cmbBrandPrice4con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice4con.DropDownWidth = 101;
            this.cmbBrandPrice4con.FormattingEnabled = true;
            this.cmbBrandPrice4con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandPrice4con.Location = new System.Drawing.Point(644, 140);
            this.cmbBrandPrice4con.Name = "cmbBrandPrice4con";
            this.cmbBrandPrice4con.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice4con.TabIndex = 134242973;
            this.cmbBrandPrice4con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice4con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice1con
            // 
            this.txtGenPrice1con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice1con.Location = new System.Drawing.Point(190, 59);
            this.txtGenPrice1con.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice1con.MaxLength = 20;
            this.txtGenPrice1con.Name = "txtGenPrice1con";
            this.txtGenPrice1con.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice1con.TabIndex = 134242991;
            this.txtGenPrice1con.Tag = "";
            this.txtGenPrice1con.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(46, 252);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(87, 14);
            this.label27.TabIndex = 134242939;
            this.label27.Text = "> 50 and <= 100";
            // 
            // cmbGenPrice4con
            // 
            this.cmbGenPrice4con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice4con.DropDownWidth = 101;
            this.cmbGenPrice4con.FormattingEnabled = true;
            this.cmbGenPrice4con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbGenPrice4con.Location = new System.Drawing.Point(357, 140);
            this.cmbGenPrice4con.Name = "cmbGenPrice4con";
            this.cmbGenPrice4con.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice4con.TabIndex = 134242971;
            this.cmbGenPrice4con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice4con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(46, 279);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(93, 14);
            this.label28.TabIndex = 134242940;
            this.label28.Text = "> 100 and <= 150";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(761, 31);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(82, 14);
            this.label29.TabIndex = 134242955;
            this.label29.Text = "Price For OTC";
            // 
            // cmbOTCPrice5con
            // 
            this.cmbOTCPrice5con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice5con.DropDownWidth = 101;
            this.cmbOTCPrice5con.FormattingEnabled = true;
            this.cmbOTCPrice5con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbOTCPrice5con.Location = new System.Drawing.Point(931, 167);
            this.cmbOTCPrice5con.Name = "cmbOTCPrice5con";
            this.cmbOTCPrice5con.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice5con.TabIndex = 134242969;
            this.cmbOTCPrice5con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice5con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(46, 307);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(93, 14);
            this.label30.TabIndex = 134242941;
            this.label30.Text = "> 150 and <= 200";
            // 
            // txtBrandPrice1con
            // 
            this.txtBrandPrice1con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice1con.Location = new System.Drawing.Point(477, 59);
            this.txtBrandPrice1con.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice1con.MaxLength = 20;
            this.txtBrandPrice1con.Name = "txtBrandPrice1con";
            this.txtBrandPrice1con.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice1con.TabIndex = 134242993;
            this.txtBrandPrice1con.Tag = "";
            this.txtBrandPrice1con.Text = "0";
            // 
            // txtOTCPrice5con
            // 
            this.txtOTCPrice5con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice5con.Location = new System.Drawing.Point(764, 167);
            this.txtOTCPrice5con.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice5con.MaxLength = 20;
            this.txtOTCPrice5con.Name = "txtOTCPrice5con";
            this.txtOTCPrice5con.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice5con.TabIndex = 134242968;
            this.txtOTCPrice5con.Tag = "";
            this.txtOTCPrice5con.Text = "0";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(46, 336);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(70, 14);
            this.label31.TabIndex = 134242942;
            this.label31.Text = "Above - 200";
            // 
            // cmbGenPrice3con
            // 
            this.cmbGenPrice3con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice3con.DropDownWidth = 101;
            this.cmbGenPrice3con.FormattingEnabled = true;
            this.cmbGenPrice3con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbGenPrice3con.Location = new System.Drawing.Point(357, 114);
            this.cmbGenPrice3con.Name = "cmbGenPrice3con";
            this.cmbGenPrice3con.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice3con.TabIndex = 134242978;
            this.cmbGenPrice3con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice3con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPriceAbovecon
            // 
            this.cmbBrandPriceAbovecon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPriceAbovecon.DropDownWidth = 101;
            this.cmbBrandPriceAbovecon.FormattingEnabled = true;
            this.cmbBrandPriceAbovecon.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandPriceAbovecon.Location = new System.Drawing.Point(644, 332);
            this.cmbBrandPriceAbovecon.Name = "cmbBrandPriceAbovecon";
            this.cmbBrandPriceAbovecon.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPriceAbovecon.TabIndex = 134242936;
            this.cmbBrandPriceAbovecon.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPriceAbovecon.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(46, 171);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 14);
            this.label32.TabIndex = 134242967;
            this.label32.Text = "> 4 and <= 5";
            // 
            // txtGenPrice100con
            // 
            this.txtGenPrice100con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice100con.Location = new System.Drawing.Point(190, 249);
            this.txtGenPrice100con.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice100con.MaxLength = 20;
            this.txtGenPrice100con.Name = "txtGenPrice100con";
            this.txtGenPrice100con.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice100con.TabIndex = 134242919;
            this.txtGenPrice100con.Tag = "";
            this.txtGenPrice100con.Text = "0";
            // 
            // cmbBrandPrice1con
            // 
            this.cmbBrandPrice1con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice1con.DropDownWidth = 101;
            this.cmbBrandPrice1con.FormattingEnabled = true;
            this.cmbBrandPrice1con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandPrice1con.Location = new System.Drawing.Point(644, 59);
            this.cmbBrandPrice1con.Name = "cmbBrandPrice1con";
            this.cmbBrandPrice1con.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice1con.TabIndex = 134242994;
            this.cmbBrandPrice1con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice1con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice200con
            // 
            this.cmbBrandPrice200con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice200con.DropDownWidth = 101;
            this.cmbBrandPrice200con.FormattingEnabled = true;
            this.cmbBrandPrice200con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandPrice200con.Location = new System.Drawing.Point(644, 303);
            this.cmbBrandPrice200con.Name = "cmbBrandPrice200con";
            this.cmbBrandPrice200con.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice200con.TabIndex = 134242934;
            this.cmbBrandPrice200con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice200con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice5con
            // 
            this.txtGenPrice5con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice5con.Location = new System.Drawing.Point(190, 167);
            this.txtGenPrice5con.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice5con.MaxLength = 20;
            this.txtGenPrice5con.Name = "txtGenPrice5con";
            this.txtGenPrice5con.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice5con.TabIndex = 134242963;
            this.txtGenPrice5con.Tag = "";
            this.txtGenPrice5con.Text = "0";
            // 
            // txtBrandPrice100con
            // 
            this.txtBrandPrice100con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice100con.Location = new System.Drawing.Point(477, 249);
            this.txtBrandPrice100con.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice100con.MaxLength = 20;
            this.txtBrandPrice100con.Name = "txtBrandPrice100con";
            this.txtBrandPrice100con.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice100con.TabIndex = 134242929;
            this.txtBrandPrice100con.Tag = "";
            this.txtBrandPrice100con.Text = "0";
            // 
            // cmbBrandPrice3con
            // 
            this.cmbBrandPrice3con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice3con.DropDownWidth = 101;
            this.cmbBrandPrice3con.FormattingEnabled = true;
            this.cmbBrandPrice3con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandPrice3con.Location = new System.Drawing.Point(644, 114);
            this.cmbBrandPrice3con.Name = "cmbBrandPrice3con";
            this.cmbBrandPrice3con.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice3con.TabIndex = 134242980;
            this.cmbBrandPrice3con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice3con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice150con
            // 
            this.cmbBrandPrice150con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice150con.DropDownWidth = 101;
            this.cmbBrandPrice150con.FormattingEnabled = true;
            this.cmbBrandPrice150con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandPrice150con.Location = new System.Drawing.Point(644, 276);
            this.cmbBrandPrice150con.Name = "cmbBrandPrice150con";
            this.cmbBrandPrice150con.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice150con.TabIndex = 134242932;
            this.cmbBrandPrice150con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice150con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtBrandPrice5con
            // 
            this.txtBrandPrice5con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice5con.Location = new System.Drawing.Point(477, 167);
            this.txtBrandPrice5con.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice5con.MaxLength = 20;
            this.txtBrandPrice5con.Name = "txtBrandPrice5con";
            this.txtBrandPrice5con.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice5con.TabIndex = 134242965;
            this.txtBrandPrice5con.Tag = "";
            this.txtBrandPrice5con.Text = "0";
            // 
            // txtBrandPrice150con
            // 
            this.txtBrandPrice150con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice150con.Location = new System.Drawing.Point(477, 276);
            this.txtBrandPrice150con.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice150con.MaxLength = 20;
            this.txtBrandPrice150con.Name = "txtBrandPrice150con";
            this.txtBrandPrice150con.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice150con.TabIndex = 134242931;
            this.txtBrandPrice150con.Tag = "";
            this.txtBrandPrice150con.Text = "0";
            // 
            // cmbGenPrice1con
            // 
            this.cmbGenPrice1con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice1con.DropDownWidth = 101;
            this.cmbGenPrice1con.FormattingEnabled = true;
            this.cmbGenPrice1con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbGenPrice1con.Location = new System.Drawing.Point(357, 59);
            this.cmbGenPrice1con.Name = "cmbGenPrice1con";
            this.cmbGenPrice1con.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice1con.TabIndex = 134242992;
            this.cmbGenPrice1con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice1con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice100con
            // 
            this.cmbBrandPrice100con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice100con.DropDownWidth = 101;
            this.cmbBrandPrice100con.FormattingEnabled = true;
            this.cmbBrandPrice100con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandPrice100con.Location = new System.Drawing.Point(644, 249);
            this.cmbBrandPrice100con.Name = "cmbBrandPrice100con";
            this.cmbBrandPrice100con.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice100con.TabIndex = 134242930;
            this.cmbBrandPrice100con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice100con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice5con
            // 
            this.cmbBrandPrice5con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice5con.DropDownWidth = 101;
            this.cmbBrandPrice5con.FormattingEnabled = true;
            this.cmbBrandPrice5con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbBrandPrice5con.Location = new System.Drawing.Point(644, 167);
            this.cmbBrandPrice5con.Name = "cmbBrandPrice5con";
            this.cmbBrandPrice5con.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice5con.TabIndex = 134242966;
            this.cmbBrandPrice5con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice5con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice200con
            // 
            this.txtGenPrice200con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice200con.Location = new System.Drawing.Point(190, 303);
            this.txtGenPrice200con.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice200con.MaxLength = 20;
            this.txtGenPrice200con.Name = "txtGenPrice200con";
            this.txtGenPrice200con.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice200con.TabIndex = 134242923;
            this.txtGenPrice200con.Tag = "";
            this.txtGenPrice200con.Text = "0";
            // 
            // txtBrandPrice3con
            // 
            this.txtBrandPrice3con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice3con.Location = new System.Drawing.Point(477, 114);
            this.txtBrandPrice3con.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice3con.MaxLength = 20;
            this.txtBrandPrice3con.Name = "txtBrandPrice3con";
            this.txtBrandPrice3con.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice3con.TabIndex = 134242979;
            this.txtBrandPrice3con.Tag = "";
            this.txtBrandPrice3con.Text = "0";
            // 
            // txtBrandPrice200con
            // 
            this.txtBrandPrice200con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice200con.Location = new System.Drawing.Point(477, 303);
            this.txtBrandPrice200con.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice200con.MaxLength = 20;
            this.txtBrandPrice200con.Name = "txtBrandPrice200con";
            this.txtBrandPrice200con.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice200con.TabIndex = 134242933;
            this.txtBrandPrice200con.Tag = "";
            this.txtBrandPrice200con.Text = "0";
            // 
            // cmbGenPrice5con
            // 
            this.cmbGenPrice5con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice5con.DropDownWidth = 101;
            this.cmbGenPrice5con.FormattingEnabled = true;
            this.cmbGenPrice5con.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            this.cmbGenPrice5con.Location = new System.Drawing.Point(357, 167);
            this.cmbGenPrice5con.Name = "cmbGenPrice5con";
            this.cmbGenPrice5con.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice5con.TabIndex = 134242964;
            this.cmbGenPrice5con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice5con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenPriceAbovecon
            // 
            this.cmbGenPriceAbovecon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPriceAbovecon.DropDownWidth = 101;
            this.cmbGenPriceAbovecon.FormattingEnabled = true;
        }
    }
}
