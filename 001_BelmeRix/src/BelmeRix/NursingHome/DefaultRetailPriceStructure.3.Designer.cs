namespace BelmeRix.NursingHome
{
    partial class DefaultRetailPriceStructure
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart3()
        {
            this.cmbGenPriceAbovecon.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPriceAbovecon.Location = new System.Drawing.Point(357, 332);
            this.cmbGenPriceAbovecon.Name = "cmbGenPriceAbovecon";
            this.cmbGenPriceAbovecon.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPriceAbovecon.TabIndex = 134242926;
            this.cmbGenPriceAbovecon.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPriceAbovecon.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
          
            this.cmbOTCPrice2con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice2con.DropDownWidth = 101;
            this.cmbOTCPrice2con.FormattingEnabled = true;
            this.cmbOTCPrice2con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice2con.Location = new System.Drawing.Point(931, 86);
            this.cmbOTCPrice2con.Name = "cmbOTCPrice2con";
            this.cmbOTCPrice2con.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice2con.TabIndex = 134242990;
            this.cmbOTCPrice2con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice2con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPriceAbovecon
            // 
            this.txtGenPriceAbovecon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPriceAbovecon.Location = new System.Drawing.Point(190, 332);
            this.txtGenPriceAbovecon.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPriceAbovecon.MaxLength = 20;
            this.txtGenPriceAbovecon.Name = "txtGenPriceAbovecon";
            this.txtGenPriceAbovecon.Size = new System.Drawing.Size(165, 20);
            this.txtGenPriceAbovecon.TabIndex = 134242925;
            this.txtGenPriceAbovecon.Tag = "";
            this.txtGenPriceAbovecon.Text = "0";
            // 
            // cmbOTCPrice25con
            // 
            this.cmbOTCPrice25con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice25con.DropDownWidth = 101;
            this.cmbOTCPrice25con.FormattingEnabled = true;
            this.cmbOTCPrice25con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice25con.Location = new System.Drawing.Point(931, 194);
            this.cmbOTCPrice25con.Name = "cmbOTCPrice25con";
            this.cmbOTCPrice25con.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice25con.TabIndex = 134242962;
            this.cmbOTCPrice25con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice25con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenPrice200con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice200con.DropDownWidth = 101;
            this.cmbGenPrice200con.FormattingEnabled = true;
            this.cmbGenPrice200con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice200con.Location = new System.Drawing.Point(357, 303);
            this.cmbGenPrice200con.Name = "cmbGenPrice200con";
            this.cmbGenPrice200con.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice200con.TabIndex = 134242924;
            this.cmbGenPrice200con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice200con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice3con
            // 
            this.txtGenPrice3con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice3con.Location = new System.Drawing.Point(190, 114);
            this.txtGenPrice3con.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice3con.MaxLength = 20;
            this.txtGenPrice3con.Name = "txtGenPrice3con";
            this.txtGenPrice3con.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice3con.TabIndex = 134242977;
            this.txtGenPrice3con.Tag = "";
            this.txtGenPrice3con.Text = "0";
            // 
            // txtBrandPriceAbovecon
            // 
            this.txtBrandPriceAbovecon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPriceAbovecon.Location = new System.Drawing.Point(477, 332);
            this.txtBrandPriceAbovecon.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPriceAbovecon.MaxLength = 20;
            this.txtBrandPriceAbovecon.Name = "txtBrandPriceAbovecon";
            this.txtBrandPriceAbovecon.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPriceAbovecon.TabIndex = 134242935;
            this.txtBrandPriceAbovecon.Tag = "";
            this.txtBrandPriceAbovecon.Text = "0";
            // 
            // txtOTCPrice25con
            // 
            this.txtOTCPrice25con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice25con.Location = new System.Drawing.Point(764, 194);
            this.txtOTCPrice25con.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice25con.MaxLength = 20;
            this.txtOTCPrice25con.Name = "txtOTCPrice25con";
            this.txtOTCPrice25con.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice25con.TabIndex = 134242961;
            this.txtOTCPrice25con.Tag = "";
            this.txtOTCPrice25con.Text = "0";
            // 
            // cmbGenPrice150con
            // 
            this.cmbGenPrice150con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice150con.DropDownWidth = 101;
            this.cmbGenPrice150con.FormattingEnabled = true;
            this.cmbGenPrice150con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice150con.Location = new System.Drawing.Point(357, 276);
            this.cmbGenPrice150con.Name = "cmbGenPrice150con";
            this.cmbGenPrice150con.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice150con.TabIndex = 134242922;
            this.cmbGenPrice150con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice150con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOTCPrice2con
            // 
            this.txtOTCPrice2con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice2con.Location = new System.Drawing.Point(764, 86);
            this.txtOTCPrice2con.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice2con.MaxLength = 20;
            this.txtOTCPrice2con.Name = "txtOTCPrice2con";
            this.txtOTCPrice2con.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice2con.TabIndex = 134242989;
            this.txtOTCPrice2con.Tag = "";
            this.txtOTCPrice2con.Text = "0";
            // 
            // cmbGenPrice100con
            // 
            this.cmbGenPrice100con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice100con.DropDownWidth = 101;
            this.cmbGenPrice100con.FormattingEnabled = true;
            this.cmbGenPrice100con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice100con.Location = new System.Drawing.Point(357, 249);
            this.cmbGenPrice100con.Name = "cmbGenPrice100con";
            this.cmbGenPrice100con.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice100con.TabIndex = 134242920;
            this.cmbGenPrice100con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice100con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(46, 198);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(75, 14);
            this.label33.TabIndex = 134242960;
            this.label33.Text = "> 5 and <= 25";
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(46, 118);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(69, 14);
            this.label34.TabIndex = 134242981;
            this.label34.Text = "> 2 and <= 3";
            // 
            // txtGenPrice25con
            // 
            this.txtGenPrice25con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice25con.Location = new System.Drawing.Point(190, 194);
            this.txtGenPrice25con.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice25con.MaxLength = 20;
            this.txtGenPrice25con.Name = "txtGenPrice25con";
            this.txtGenPrice25con.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice25con.TabIndex = 134242956;
            this.txtGenPrice25con.Tag = "";
            this.txtGenPrice25con.Text = "0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(46, 90);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(69, 14);
            this.label35.TabIndex = 134242988;
            this.label35.Text = "> 1 and <= 2";
            // 
            // txtBrandPrice25con
            // 
            this.txtBrandPrice25con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice25con.Location = new System.Drawing.Point(477, 194);
            this.txtBrandPrice25con.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice25con.MaxLength = 20;
            this.txtBrandPrice25con.Name = "txtBrandPrice25con";
            this.txtBrandPrice25con.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice25con.TabIndex = 134242958;
            this.txtBrandPrice25con.Tag = "";
            this.txtBrandPrice25con.Text = "0";
            // 
            // txtOTCPrice3con
            // 
            this.txtOTCPrice3con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice3con.Location = new System.Drawing.Point(764, 114);
            this.txtOTCPrice3con.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice3con.MaxLength = 20;
            this.txtOTCPrice3con.Name = "txtOTCPrice3con";
            this.txtOTCPrice3con.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice3con.TabIndex = 134242982;
            this.txtOTCPrice3con.Tag = "";
            this.txtOTCPrice3con.Text = "0";
            // 
            // cmbBrandPrice25con
            // 
            this.cmbBrandPrice25con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice25con.DropDownWidth = 101;
            this.cmbBrandPrice25con.FormattingEnabled = true;
            this.cmbBrandPrice25con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice25con.Location = new System.Drawing.Point(644, 194);
            this.cmbBrandPrice25con.Name = "cmbBrandPrice25con";
            this.cmbBrandPrice25con.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice25con.TabIndex = 134242959;
            this.cmbBrandPrice25con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice25con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice2con
            // 
            this.txtGenPrice2con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice2con.Location = new System.Drawing.Point(190, 86);
            this.txtGenPrice2con.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice2con.MaxLength = 20;
            this.txtGenPrice2con.Name = "txtGenPrice2con";
            this.txtGenPrice2con.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice2con.TabIndex = 134242984;
            this.txtGenPrice2con.Tag = "";
            this.txtGenPrice2con.Text = "0";
            // 
            // cmbGenPrice25con
            // 
            this.cmbGenPrice25con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice25con.DropDownWidth = 101;
            this.cmbGenPrice25con.FormattingEnabled = true;
            this.cmbGenPrice25con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice25con.Location = new System.Drawing.Point(357, 194);
            this.cmbGenPrice25con.Name = "cmbGenPrice25con";
            this.cmbGenPrice25con.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice25con.TabIndex = 134242957;
            this.cmbGenPrice25con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice25con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice3con
            // 
            this.cmbOTCPrice3con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice3con.DropDownWidth = 101;
            this.cmbOTCPrice3con.FormattingEnabled = true;
            this.cmbOTCPrice3con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice3con.Location = new System.Drawing.Point(931, 114);
            this.cmbOTCPrice3con.Name = "cmbOTCPrice3con";
            this.cmbOTCPrice3con.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice3con.TabIndex = 134242983;
            this.cmbOTCPrice3con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice3con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtBrandPrice2con
            // 
            this.txtBrandPrice2con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice2con.Location = new System.Drawing.Point(477, 86);
            this.txtBrandPrice2con.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice2con.MaxLength = 20;
            this.txtBrandPrice2con.Name = "txtBrandPrice2con";
            this.txtBrandPrice2con.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice2con.TabIndex = 134242986;
            this.txtBrandPrice2con.Tag = "";
            this.txtBrandPrice2con.Text = "0";
            // 
            // cmbGenPrice2con
            // 
            this.cmbGenPrice2con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice2con.DropDownWidth = 101;
            this.cmbGenPrice2con.FormattingEnabled = true;
            this.cmbGenPrice2con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice2con.Location = new System.Drawing.Point(357, 86);
            this.cmbGenPrice2con.Name = "cmbGenPrice2con";
            this.cmbGenPrice2con.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice2con.TabIndex = 134242985;
            this.cmbGenPrice2con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice2con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice2con
            // 
            this.cmbBrandPrice2con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice2con.DropDownWidth = 101;
            this.cmbBrandPrice2con.FormattingEnabled = true;
            this.cmbBrandPrice2con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice2con.Location = new System.Drawing.Point(644, 86);
            this.cmbBrandPrice2con.Name = "cmbBrandPrice2con";
            this.cmbBrandPrice2con.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice2con.TabIndex = 134242987;
            this.cmbBrandPrice2con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice2con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice50con
            // 
            this.cmbOTCPrice50con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice50con.DropDownWidth = 101;
            this.cmbOTCPrice50con.FormattingEnabled = true;
            this.cmbOTCPrice50con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice50con.Location = new System.Drawing.Point(931, 221);
            this.cmbOTCPrice50con.Name = "cmbOTCPrice50con";
            this.cmbOTCPrice50con.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice50con.TabIndex = 134242950;
            this.cmbOTCPrice50con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice50con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenPrice50con
            // 
            this.cmbGenPrice50con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice50con.DropDownWidth = 101;
            this.cmbGenPrice50con.FormattingEnabled = true;
            this.cmbGenPrice50con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice50con.Location = new System.Drawing.Point(357, 221);
            this.cmbGenPrice50con.Name = "cmbGenPrice50con";
            this.cmbGenPrice50con.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice50con.TabIndex = 134242918;
            this.cmbGenPrice50con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice50con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice50con
            // 
            this.cmbBrandPrice50con.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice50con.DropDownWidth = 101;
            this.cmbBrandPrice50con.FormattingEnabled = true;
            this.cmbBrandPrice50con.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice50con.Location = new System.Drawing.Point(644, 221);
            this.cmbBrandPrice50con.Name = "cmbBrandPrice50con";
            this.cmbBrandPrice50con.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice50con.TabIndex = 134242928;
            this.cmbBrandPrice50con.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice50con.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtBrandPrice50con
            // 
            this.txtBrandPrice50con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice50con.Location = new System.Drawing.Point(477, 221);
            this.txtBrandPrice50con.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice50con.MaxLength = 20;
            this.txtBrandPrice50con.Name = "txtBrandPrice50con";
            this.txtBrandPrice50con.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice50con.TabIndex = 134242927;
            this.txtBrandPrice50con.Tag = "";
            this.txtBrandPrice50con.Text = "0";
            // 
            // txtGenPrice50con
            // 
            this.txtGenPrice50con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice50con.Location = new System.Drawing.Point(190, 221);
            this.txtGenPrice50con.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice50con.MaxLength = 20;
            this.txtGenPrice50con.Name = "txtGenPrice50con";
            this.txtGenPrice50con.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice50con.TabIndex = 134242917;
            this.txtGenPrice50con.Tag = "";
            this.txtGenPrice50con.Text = "0";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(46, 225);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(81, 14);
            this.label36.TabIndex = 134242938;
            this.label36.Text = "> 25 and <= 50";
            // 
            // txtOTCPrice50con
            // 
            this.txtOTCPrice50con.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice50con.Location = new System.Drawing.Point(764, 221);
            this.txtOTCPrice50con.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice50con.MaxLength = 20;
            this.txtOTCPrice50con.Name = "txtOTCPrice50con";
            this.txtOTCPrice50con.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice50con.TabIndex = 134242945;
            this.txtOTCPrice50con.Tag = "";
            this.txtOTCPrice50con.Text = "0";
            this.tabNarcotic.Controls.Add(this.button1);
            this.tabNarcotic.Controls.Add(this.cmbOTCPrice1);
            this.tabNarcotic.Controls.Add(this.cmbOTCPriceAbove);
            this.tabNarcotic.Controls.Add(this.cmbOTCPrice200);
            this.tabNarcotic.Controls.Add(this.cmbOTCPrice4);
            this.tabNarcotic.Controls.Add(this.cmbOTCPrice150);
            this.tabNarcotic.Controls.Add(this.label7);
            this.tabNarcotic.Controls.Add(this.cmbOTCPrice100);
            this.tabNarcotic.Controls.Add(this.txtOTCPrice4);
            this.tabNarcotic.Controls.Add(this.txtOTCPriceAbove);
            this.tabNarcotic.Controls.Add(this.txtOTCPrice1);
            this.tabNarcotic.Controls.Add(this.txtOTCPrice200);
            this.tabNarcotic.Controls.Add(this.label8);
            this.tabNarcotic.Controls.Add(this.txtOTCPrice150);
            this.tabNarcotic.Controls.Add(this.label9);
            this.tabNarcotic.Controls.Add(this.txtOTCPrice100);
            this.tabNarcotic.Controls.Add(this.txtGenPrice4);
            this.tabNarcotic.Controls.Add(this.label10);
            this.tabNarcotic.Controls.Add(this.txtGenPrice150);
            this.tabNarcotic.Controls.Add(this.txtBrandPrice4);
            this.tabNarcotic.Controls.Add(this.label11);
            this.tabNarcotic.Controls.Add(this.cmbBrandPrice4);
            this.tabNarcotic.Controls.Add(this.txtGenPrice1);
            this.tabNarcotic.Controls.Add(this.label12);
            this.tabNarcotic.Controls.Add(this.cmbGenPrice4);
            this.tabNarcotic.Controls.Add(this.label13);
            this.tabNarcotic.Controls.Add(this.label14);
            this.tabNarcotic.Controls.Add(this.cmbOTCPrice5);
            this.tabNarcotic.Controls.Add(this.label15);
            this.tabNarcotic.Controls.Add(this.txtBrandPrice1);
            this.tabNarcotic.Controls.Add(this.txtOTCPrice5);
            this.tabNarcotic.Controls.Add(this.label16);
            this.tabNarcotic.Controls.Add(this.cmbGenPrice3);
            this.tabNarcotic.Controls.Add(this.cmbBrandPriceAbove);
            this.tabNarcotic.Controls.Add(this.label17);
            this.tabNarcotic.Controls.Add(this.txtGenPrice100);
            this.tabNarcotic.Controls.Add(this.cmbBrandPrice1);
            this.tabNarcotic.Controls.Add(this.cmbBrandPrice200);
            this.tabNarcotic.Controls.Add(this.txtGenPrice5);
            this.tabNarcotic.Controls.Add(this.txtBrandPrice100);
            this.tabNarcotic.Controls.Add(this.cmbBrandPrice3);
            this.tabNarcotic.Controls.Add(this.cmbBrandPrice150);
            this.tabNarcotic.Controls.Add(this.txtBrandPrice5);
            this.tabNarcotic.Controls.Add(this.txtBrandPrice150);
            this.tabNarcotic.Controls.Add(this.cmbGenPrice1);
            this.tabNarcotic.Controls.Add(this.cmbBrandPrice100);
            this.tabNarcotic.Controls.Add(this.cmbBrandPrice5);
            this.tabNarcotic.Controls.Add(this.txtGenPrice200);
            this.tabNarcotic.Controls.Add(this.txtBrandPrice3);
            this.tabNarcotic.Controls.Add(this.txtBrandPrice200);
            this.tabNarcotic.Controls.Add(this.cmbGenPrice5);
            this.tabNarcotic.Controls.Add(this.cmbGenPriceAbove);
            this.tabNarcotic.Controls.Add(this.cmbOTCPrice2);
            this.tabNarcotic.Controls.Add(this.txtGenPriceAbove);
            this.tabNarcotic.Controls.Add(this.cmbOTCPrice25);
            this.tabNarcotic.Controls.Add(this.cmbGenPrice200);
            this.tabNarcotic.Controls.Add(this.txtGenPrice3);
            this.tabNarcotic.Controls.Add(this.txtBrandPriceAbove);
            this.tabNarcotic.Controls.Add(this.txtOTCPrice25);
            this.tabNarcotic.Controls.Add(this.cmbGenPrice150);
            this.tabNarcotic.Controls.Add(this.txtOTCPrice2);
            this.tabNarcotic.Controls.Add(this.cmbGenPrice100);
            this.tabNarcotic.Controls.Add(this.label18);
            this.tabNarcotic.Controls.Add(this.label19);
            this.tabNarcotic.Controls.Add(this.txtGenPrice25);
            this.tabNarcotic.Controls.Add(this.label20);
            this.tabNarcotic.Controls.Add(this.txtBrandPrice25);
            this.tabNarcotic.Controls.Add(this.txtOTCPrice3);
            this.tabNarcotic.Controls.Add(this.cmbBrandPrice25);
            this.tabNarcotic.Controls.Add(this.txtGenPrice2);
            this.tabNarcotic.Controls.Add(this.cmbGenPrice25);
            this.tabNarcotic.Controls.Add(this.cmbOTCPrice3);
            this.tabNarcotic.Controls.Add(this.txtBrandPrice2);
            this.tabNarcotic.Controls.Add(this.cmbGenPrice2);
            this.tabNarcotic.Controls.Add(this.cmbBrandPrice2);
            this.tabNarcotic.Controls.Add(this.cmbOTCPrice50);
            this.tabNarcotic.Controls.Add(this.cmbGenPrice50);
            this.tabNarcotic.Controls.Add(this.cmbBrandPrice50);
            this.tabNarcotic.Controls.Add(this.txtBrandPrice50);
            this.tabNarcotic.Controls.Add(this.txtGenPrice50);
            this.tabNarcotic.Controls.Add(this.label21);
            this.tabNarcotic.Controls.Add(this.txtOTCPrice50);
            this.tabNarcotic.Location = new System.Drawing.Point(4, 34);
            this.tabNarcotic.Name = "tabNarcotic";
            this.tabNarcotic.Padding = new System.Windows.Forms.Padding(3);
            this.tabNarcotic.Size = new System.Drawing.Size(1411, 527);
            this.tabNarcotic.TabIndex = 1;
            this.tabNarcotic.Text = "     NARCOTIC CLASS  ( C3, C4, C5 )     ";
            this.tabNarcotic.UseVisualStyleBackColor = true;

            this.cmbOTCPrice1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice1.DropDownWidth = 101;
            this.cmbOTCPrice1.FormattingEnabled = true;
            this.cmbOTCPrice1.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice1.Location = new System.Drawing.Point(943, 73);
            this.cmbOTCPrice1.Name = "cmbOTCPrice1";
            this.cmbOTCPrice1.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice1.TabIndex = 134242835;
            this.cmbOTCPrice1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCPrice1.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice1.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPriceAbove
            // 
            this.cmbOTCPriceAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPriceAbove.DropDownWidth = 101;
            this.cmbOTCPriceAbove.FormattingEnabled = true;
            this.cmbOTCPriceAbove.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPriceAbove.Location = new System.Drawing.Point(943, 346);
            this.cmbOTCPriceAbove.Name = "cmbOTCPriceAbove";
            this.cmbOTCPriceAbove.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPriceAbove.TabIndex = 134242792;
            this.cmbOTCPriceAbove.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPriceAbove.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCPriceAbove.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPriceAbove.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice200
            // 
            this.cmbOTCPrice200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice200.DropDownWidth = 101;
            this.cmbOTCPrice200.FormattingEnabled = true;
            this.cmbOTCPrice200.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice200.Location = new System.Drawing.Point(943, 317);
            this.cmbOTCPrice200.Name = "cmbOTCPrice200";
            this.cmbOTCPrice200.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice200.TabIndex = 134242791;
            this.cmbOTCPrice200.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice200.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCPrice200.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice200.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice4
            // 
            this.cmbOTCPrice4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice4.DropDownWidth = 101;
            this.cmbOTCPrice4.FormattingEnabled = true;
            this.cmbOTCPrice4.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice4.Location = new System.Drawing.Point(943, 154);
            this.cmbOTCPrice4.Name = "cmbOTCPrice4";
            this.cmbOTCPrice4.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice4.TabIndex = 134242814;
            this.cmbOTCPrice4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCPrice4.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice4.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice150
            // 
            this.cmbOTCPrice150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice150.DropDownWidth = 101;
            this.cmbOTCPrice150.FormattingEnabled = true;
            this.cmbOTCPrice150.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice150.Location = new System.Drawing.Point(943, 290);
            this.cmbOTCPrice150.Name = "cmbOTCPrice150";
            this.cmbOTCPrice150.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice150.TabIndex = 134242790;
            this.cmbOTCPrice150.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice150.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCPrice150.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice150.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(202, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 14);
            this.label7.TabIndex = 134242781;
            this.label7.Text = "Price For Generic";
            // 
            // cmbOTCPrice100
            // 
            this.cmbOTCPrice100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice100.DropDownWidth = 101;
            this.cmbOTCPrice100.FormattingEnabled = true;
            this.cmbOTCPrice100.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice100.Location = new System.Drawing.Point(943, 263);
            this.cmbOTCPrice100.Name = "cmbOTCPrice100";
            this.cmbOTCPrice100.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice100.TabIndex = 134242789;
            this.cmbOTCPrice100.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice100.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCPrice100.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice100.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOTCPrice4
            // 
            this.txtOTCPrice4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice4.Location = new System.Drawing.Point(776, 154);
            this.txtOTCPrice4.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice4.MaxLength = 20;
            this.txtOTCPrice4.Name = "txtOTCPrice4";
            this.txtOTCPrice4.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice4.TabIndex = 134242813;
            this.txtOTCPrice4.Tag = "";
            this.txtOTCPrice4.Text = "0";
            // 
            // txtOTCPriceAbove
            // 
            this.txtOTCPriceAbove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPriceAbove.Location = new System.Drawing.Point(776, 346);
            this.txtOTCPriceAbove.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPriceAbove.MaxLength = 20;
            this.txtOTCPriceAbove.Name = "txtOTCPriceAbove";
            this.txtOTCPriceAbove.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPriceAbove.TabIndex = 134242787;
            this.txtOTCPriceAbove.Tag = "";
            this.txtOTCPriceAbove.Text = "0";
            // 
            // txtOTCPrice1
            // 
            this.txtOTCPrice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice1.Location = new System.Drawing.Point(776, 73);
            this.txtOTCPrice1.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice1.MaxLength = 20;
            this.txtOTCPrice1.Name = "txtOTCPrice1";
            this.txtOTCPrice1.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice1.TabIndex = 134242834;
            this.txtOTCPrice1.Tag = "";
            this.txtOTCPrice1.Text = "0";
            // 
            // txtOTCPrice200
            // 
            this.txtOTCPrice200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice200.Location = new System.Drawing.Point(776, 317);
            this.txtOTCPrice200.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice200.MaxLength = 20;
            this.txtOTCPrice200.Name = "txtOTCPrice200";
            this.txtOTCPrice200.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice200.TabIndex = 134242786;
            this.txtOTCPrice200.Tag = "";
            this.txtOTCPrice200.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(58, 158);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 14);
            this.label8.TabIndex = 134242812;
            this.label8.Text = "> 3 and <= 4";
            // 
            // txtOTCPrice150
            // 
            this.txtOTCPrice150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice150.Location = new System.Drawing.Point(776, 290);
            this.txtOTCPrice150.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice150.MaxLength = 20;
            this.txtOTCPrice150.Name = "txtOTCPrice150";
            this.txtOTCPrice150.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice150.TabIndex = 134242785;
            this.txtOTCPrice150.Tag = "";
            this.txtOTCPrice150.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(486, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(91, 14);
            this.label9.TabIndex = 134242782;
            this.label9.Text = "Price For Brand";
            // 
            // txtOTCPrice100
            // 
            this.txtOTCPrice100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice100.Location = new System.Drawing.Point(776, 263);
            this.txtOTCPrice100.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice100.MaxLength = 20;
            this.txtOTCPrice100.Name = "txtOTCPrice100";
            this.txtOTCPrice100.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice100.TabIndex = 134242784;
            this.txtOTCPrice100.Tag = "";
            this.txtOTCPrice100.Text = "0";
            // 
            // txtGenPrice4
            // 
            this.txtGenPrice4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice4.Location = new System.Drawing.Point(202, 154);
            this.txtGenPrice4.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice4.MaxLength = 20;
            this.txtGenPrice4.Name = "txtGenPrice4";
            this.txtGenPrice4.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice4.TabIndex = 134242808;
            this.txtGenPrice4.Tag = "";
            this.txtGenPrice4.Text = "0";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(58, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 14);
            this.label10.TabIndex = 134242833;
            this.label10.Text = "<= 1";
            // 
            // txtGenPrice150
            // 
            this.txtGenPrice150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice150.Location = new System.Drawing.Point(202, 290);
            this.txtGenPrice150.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice150.MaxLength = 20;
            this.txtGenPrice150.Name = "txtGenPrice150";
            this.txtGenPrice150.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice150.TabIndex = 134242759;
            this.txtGenPrice150.Tag = "";
            this.txtGenPrice150.Text = "0";
            // 
            // txtBrandPrice4
            // 
            this.txtBrandPrice4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice4.Location = new System.Drawing.Point(489, 154);
            this.txtBrandPrice4.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice4.MaxLength = 20;
            this.txtBrandPrice4.Name = "txtBrandPrice4";
            this.txtBrandPrice4.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice4.TabIndex = 134242810;
            this.txtBrandPrice4.Tag = "";
            this.txtBrandPrice4.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(58, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 14);
            this.label11.TabIndex = 134242775;
            this.label11.Text = "Price Slab";
            // 
            // cmbBrandPrice4
            // 
            this.cmbBrandPrice4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice4.DropDownWidth = 101;
            this.cmbBrandPrice4.FormattingEnabled = true;
            this.cmbBrandPrice4.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice4.Location = new System.Drawing.Point(656, 154);
            this.cmbBrandPrice4.Name = "cmbBrandPrice4";
            this.cmbBrandPrice4.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice4.TabIndex = 134242811;
            this.cmbBrandPrice4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandPrice4.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice4.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice1
            // 
            this.txtGenPrice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice1.Location = new System.Drawing.Point(202, 73);
            this.txtGenPrice1.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice1.MaxLength = 20;
            this.txtGenPrice1.Name = "txtGenPrice1";
            this.txtGenPrice1.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice1.TabIndex = 134242829;
            this.txtGenPrice1.Tag = "";
            this.txtGenPrice1.Text = "0";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(58, 266);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 14);
            this.label12.TabIndex = 134242777;
            this.label12.Text = "> 50 and <= 100";
            // 
            // cmbGenPrice4
            // 
            this.cmbGenPrice4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice4.DropDownWidth = 101;
            this.cmbGenPrice4.FormattingEnabled = true;
            this.cmbGenPrice4.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice4.Location = new System.Drawing.Point(369, 154);
            this.cmbGenPrice4.Name = "cmbGenPrice4";
            this.cmbGenPrice4.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice4.TabIndex = 134242809;
            this.cmbGenPrice4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenPrice4.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice4.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(58, 293);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(93, 14);
            this.label13.TabIndex = 134242778;
            this.label13.Text = "> 100 and <= 150";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(773, 45);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 14);
            this.label14.TabIndex = 134242793;
            this.label14.Text = "Price For OTC";
            // 
            // cmbOTCPrice5
            // 
            this.cmbOTCPrice5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice5.DropDownWidth = 101;
            this.cmbOTCPrice5.FormattingEnabled = true;
            this.cmbOTCPrice5.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice5.Location = new System.Drawing.Point(943, 181);
            this.cmbOTCPrice5.Name = "cmbOTCPrice5";
            this.cmbOTCPrice5.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice5.TabIndex = 134242807;
            this.cmbOTCPrice5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCPrice5.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice5.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(58, 321);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(93, 14);
            this.label15.TabIndex = 134242779;
            this.label15.Text = "> 150 and <= 200";
            // 
            // txtBrandPrice1
            // 
            this.txtBrandPrice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice1.Location = new System.Drawing.Point(489, 73);
            this.txtBrandPrice1.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice1.MaxLength = 20;
            this.txtBrandPrice1.Name = "txtBrandPrice1";
            this.txtBrandPrice1.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice1.TabIndex = 134242831;
            this.txtBrandPrice1.Tag = "";
            this.txtBrandPrice1.Text = "0";
            // 
            // txtOTCPrice5
            // 
            this.txtOTCPrice5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice5.Location = new System.Drawing.Point(776, 181);
            this.txtOTCPrice5.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice5.MaxLength = 20;
            this.txtOTCPrice5.Name = "txtOTCPrice5";
            this.txtOTCPrice5.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice5.TabIndex = 134242806;
            this.txtOTCPrice5.Tag = "";
            this.txtOTCPrice5.Text = "0";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(58, 350);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 14);
            this.label16.TabIndex = 134242780;
            this.label16.Text = "Above - 200";
            // 
            // cmbGenPrice3
            // 
            this.cmbGenPrice3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice3.DropDownWidth = 101;
            this.cmbGenPrice3.FormattingEnabled = true;
            this.cmbGenPrice3.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice3.Location = new System.Drawing.Point(369, 128);
            this.cmbGenPrice3.Name = "cmbGenPrice3";
            this.cmbGenPrice3.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice3.TabIndex = 134242816;
            this.cmbGenPrice3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenPrice3.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice3.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPriceAbove
            // 
            this.cmbBrandPriceAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPriceAbove.DropDownWidth = 101;
            this.cmbBrandPriceAbove.FormattingEnabled = true;
            this.cmbBrandPriceAbove.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPriceAbove.Location = new System.Drawing.Point(656, 346);
            this.cmbBrandPriceAbove.Name = "cmbBrandPriceAbove";
            this.cmbBrandPriceAbove.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPriceAbove.TabIndex = 134242774;
            this.cmbBrandPriceAbove.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPriceAbove.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandPriceAbove.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPriceAbove.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(58, 185);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(69, 14);
            this.label17.TabIndex = 134242805;
            this.label17.Text = "> 4 and <= 5";
            // 
            // txtGenPrice100
            // 
            this.txtGenPrice100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice100.Location = new System.Drawing.Point(202, 263);
            this.txtGenPrice100.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice100.MaxLength = 20;
            this.txtGenPrice100.Name = "txtGenPrice100";
            this.txtGenPrice100.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice100.TabIndex = 134242757;
            this.txtGenPrice100.Tag = "";
            this.txtGenPrice100.Text = "0";
            // 
            // cmbBrandPrice1
            // 
            this.cmbBrandPrice1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice1.DropDownWidth = 101;
            this.cmbBrandPrice1.FormattingEnabled = true;
            this.cmbBrandPrice1.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice1.Location = new System.Drawing.Point(656, 73);
            this.cmbBrandPrice1.Name = "cmbBrandPrice1";
            this.cmbBrandPrice1.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice1.TabIndex = 134242832;
            this.cmbBrandPrice1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandPrice1.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice1.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice200
            // 
            this.cmbBrandPrice200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice200.DropDownWidth = 101;
            this.cmbBrandPrice200.FormattingEnabled = true;
            this.cmbBrandPrice200.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice200.Location = new System.Drawing.Point(656, 317);
            this.cmbBrandPrice200.Name = "cmbBrandPrice200";
            this.cmbBrandPrice200.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice200.TabIndex = 134242772;
            this.cmbBrandPrice200.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice200.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandPrice200.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice200.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice5
            // 
            this.txtGenPrice5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice5.Location = new System.Drawing.Point(202, 181);
            this.txtGenPrice5.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice5.MaxLength = 20;
            this.txtGenPrice5.Name = "txtGenPrice5";
            this.txtGenPrice5.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice5.TabIndex = 134242801;
            this.txtGenPrice5.Tag = "";
            this.txtGenPrice5.Text = "0";
            // 
            // txtBrandPrice100
            // 
            this.txtBrandPrice100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice100.Location = new System.Drawing.Point(489, 263);
            this.txtBrandPrice100.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice100.MaxLength = 20;
            this.txtBrandPrice100.Name = "txtBrandPrice100";
            this.txtBrandPrice100.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice100.TabIndex = 134242767;
            this.txtBrandPrice100.Tag = "";
            this.txtBrandPrice100.Text = "0";
            // 
            // cmbBrandPrice3
            // 
            this.cmbBrandPrice3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice3.DropDownWidth = 101;
            this.cmbBrandPrice3.FormattingEnabled = true;
            this.cmbBrandPrice3.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice3.Location = new System.Drawing.Point(656, 128);
            this.cmbBrandPrice3.Name = "cmbBrandPrice3";
            this.cmbBrandPrice3.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice3.TabIndex = 134242818;
            this.cmbBrandPrice3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandPrice3.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice3.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice150
            // 
            this.cmbBrandPrice150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice150.DropDownWidth = 101;
            this.cmbBrandPrice150.FormattingEnabled = true;
            this.cmbBrandPrice150.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice150.Location = new System.Drawing.Point(656, 290);
            this.cmbBrandPrice150.Name = "cmbBrandPrice150";
            this.cmbBrandPrice150.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice150.TabIndex = 134242770;
            this.cmbBrandPrice150.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice150.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandPrice150.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice150.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtBrandPrice5
            // 
            this.txtBrandPrice5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice5.Location = new System.Drawing.Point(489, 181);
            this.txtBrandPrice5.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice5.MaxLength = 20;
            this.txtBrandPrice5.Name = "txtBrandPrice5";
            this.txtBrandPrice5.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice5.TabIndex = 134242803;
            this.txtBrandPrice5.Tag = "";
            this.txtBrandPrice5.Text = "0";
            // 
            // txtBrandPrice150
            // 
            this.txtBrandPrice150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice150.Location = new System.Drawing.Point(489, 290);
            this.txtBrandPrice150.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice150.MaxLength = 20;
            this.txtBrandPrice150.Name = "txtBrandPrice150";
            this.txtBrandPrice150.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice150.TabIndex = 134242769;
            this.txtBrandPrice150.Tag = "";
            this.txtBrandPrice150.Text = "0";
            // 
            // cmbGenPrice1
            // 
            this.cmbGenPrice1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice1.DropDownWidth = 101;
            this.cmbGenPrice1.FormattingEnabled = true;
            this.cmbGenPrice1.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice1.Location = new System.Drawing.Point(369, 73);
            this.cmbGenPrice1.Name = "cmbGenPrice1";
            this.cmbGenPrice1.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice1.TabIndex = 134242830;
            this.cmbGenPrice1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenPrice1.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice1.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice100
            // 
            this.cmbBrandPrice100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice100.DropDownWidth = 101;
            this.cmbBrandPrice100.FormattingEnabled = true;
            this.cmbBrandPrice100.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice100.Location = new System.Drawing.Point(656, 263);
            this.cmbBrandPrice100.Name = "cmbBrandPrice100";
            this.cmbBrandPrice100.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice100.TabIndex = 134242768;
            this.cmbBrandPrice100.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice100.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandPrice100.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice100.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice5
            // 
            this.cmbBrandPrice5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice5.DropDownWidth = 101;
            this.cmbBrandPrice5.FormattingEnabled = true;
            this.cmbBrandPrice5.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice5.Location = new System.Drawing.Point(656, 181);
            this.cmbBrandPrice5.Name = "cmbBrandPrice5";
            this.cmbBrandPrice5.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice5.TabIndex = 134242804;
            this.cmbBrandPrice5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandPrice5.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice5.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice200
            // 
            this.txtGenPrice200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice200.Location = new System.Drawing.Point(202, 317);
            this.txtGenPrice200.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice200.MaxLength = 20;
            this.txtGenPrice200.Name = "txtGenPrice200";
            this.txtGenPrice200.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice200.TabIndex = 134242761;
            this.txtGenPrice200.Tag = "";
            this.txtGenPrice200.Text = "0";
            // 
            // txtBrandPrice3
            // 
            this.txtBrandPrice3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice3.Location = new System.Drawing.Point(489, 128);
            this.txtBrandPrice3.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice3.MaxLength = 20;
            this.txtBrandPrice3.Name = "txtBrandPrice3";
            this.txtBrandPrice3.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice3.TabIndex = 134242817;
            this.txtBrandPrice3.Tag = "";
            this.txtBrandPrice3.Text = "0";
            // 
            // txtBrandPrice200
            // 
            this.txtBrandPrice200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice200.Location = new System.Drawing.Point(489, 317);
            this.txtBrandPrice200.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice200.MaxLength = 20;
            this.txtBrandPrice200.Name = "txtBrandPrice200";
            this.txtBrandPrice200.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice200.TabIndex = 134242771;
            this.txtBrandPrice200.Tag = "";
            this.txtBrandPrice200.Text = "0";
            // 
            // cmbGenPrice5
            // 
            this.cmbGenPrice5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice5.DropDownWidth = 101;
            this.cmbGenPrice5.FormattingEnabled = true;
            this.cmbGenPrice5.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice5.Location = new System.Drawing.Point(369, 181);
            this.cmbGenPrice5.Name = "cmbGenPrice5";
            this.cmbGenPrice5.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice5.TabIndex = 134242802;
            this.cmbGenPrice5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenPrice5.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice5.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenPriceAbove
            // 
            this.cmbGenPriceAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPriceAbove.DropDownWidth = 101;
            this.cmbGenPriceAbove.FormattingEnabled = true;
            this.cmbGenPriceAbove.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPriceAbove.Location = new System.Drawing.Point(369, 346);
            this.cmbGenPriceAbove.Name = "cmbGenPriceAbove";
            this.cmbGenPriceAbove.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPriceAbove.TabIndex = 134242764;
            this.cmbGenPriceAbove.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPriceAbove.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenPriceAbove.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPriceAbove.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice2
            // 
            this.cmbOTCPrice2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice2.DropDownWidth = 101;
            this.cmbOTCPrice2.FormattingEnabled = true;
            this.cmbOTCPrice2.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice2.Location = new System.Drawing.Point(943, 100);
            this.cmbOTCPrice2.Name = "cmbOTCPrice2";
            this.cmbOTCPrice2.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice2.TabIndex = 134242828;
            this.cmbOTCPrice2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCPrice2.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice2.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPriceAbove
            // 
            this.txtGenPriceAbove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPriceAbove.Location = new System.Drawing.Point(202, 346);
            this.txtGenPriceAbove.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPriceAbove.MaxLength = 20;
            this.txtGenPriceAbove.Name = "txtGenPriceAbove";
            this.txtGenPriceAbove.Size = new System.Drawing.Size(165, 20);
            this.txtGenPriceAbove.TabIndex = 134242763;
            this.txtGenPriceAbove.Tag = "";
            this.txtGenPriceAbove.Text = "0";
            // 
            // cmbOTCPrice25
            // 
            this.cmbOTCPrice25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice25.DropDownWidth = 101;
            this.cmbOTCPrice25.FormattingEnabled = true;
            this.cmbOTCPrice25.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice25.Location = new System.Drawing.Point(943, 208);
            this.cmbOTCPrice25.Name = "cmbOTCPrice25";
            this.cmbOTCPrice25.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice25.TabIndex = 134242800;
            this.cmbOTCPrice25.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice25.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCPrice25.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice25.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenPrice200
            // 
            this.cmbGenPrice200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice200.DropDownWidth = 101;
            this.cmbGenPrice200.FormattingEnabled = true;
            this.cmbGenPrice200.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice200.Location = new System.Drawing.Point(369, 317);
            this.cmbGenPrice200.Name = "cmbGenPrice200";
            this.cmbGenPrice200.Size = new System.Drawing.Size(108, 22);
        }

        #endregion
    }
}
