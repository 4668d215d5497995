namespace BelmeRix.NursingHome
{
    partial class DefaultRetailPriceStructure
    {
        private void InitializeComponentPart4()
        {
cmbGenPrice200.TabIndex = 134242762;
            cmbGenPrice200.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            cmbGenPrice200.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            cmbGenPrice200.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            cmbGenPrice200.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice3
            // 
            this.txtGenPrice3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice3.Location = new System.Drawing.Point(202, 128);
            this.txtGenPrice3.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice3.MaxLength = 20;
            this.txtGenPrice3.Name = "txtGenPrice3";
            this.txtGenPrice3.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice3.TabIndex = 134242815;
            this.txtGenPrice3.Tag = "";
            this.txtGenPrice3.Text = "0";
            // 
            // txtBrandPriceAbove
            // 
            this.txtBrandPriceAbove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPriceAbove.Location = new System.Drawing.Point(489, 346);
            this.txtBrandPriceAbove.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPriceAbove.MaxLength = 20;
            this.txtBrandPriceAbove.Name = "txtBrandPriceAbove";
            this.txtBrandPriceAbove.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPriceAbove.TabIndex = 134242773;
            this.txtBrandPriceAbove.Tag = "";
            this.txtBrandPriceAbove.Text = "0";
            // 
            // txtOTCPrice25
            // 
            this.txtOTCPrice25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice25.Location = new System.Drawing.Point(776, 208);
            this.txtOTCPrice25.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice25.MaxLength = 20;
            this.txtOTCPrice25.Name = "txtOTCPrice25";
            this.txtOTCPrice25.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice25.TabIndex = 134242799;
            this.txtOTCPrice25.Tag = "";
            this.txtOTCPrice25.Text = "0";
            // 
            // cmbGenPrice150
            // 
            this.cmbGenPrice150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice150.DropDownWidth = 101;
            this.cmbGenPrice150.FormattingEnabled = true;
            this.cmbGenPrice150.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice150.Location = new System.Drawing.Point(369, 290);
            this.cmbGenPrice150.Name = "cmbGenPrice150";
            this.cmbGenPrice150.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice150.TabIndex = 134242760;
            this.cmbGenPrice150.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice150.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenPrice150.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice150.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOTCPrice2
            // 
            this.txtOTCPrice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice2.Location = new System.Drawing.Point(776, 100);
            this.txtOTCPrice2.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice2.MaxLength = 20;
            this.txtOTCPrice2.Name = "txtOTCPrice2";
            this.txtOTCPrice2.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice2.TabIndex = 134242827;
            this.txtOTCPrice2.Tag = "";
            this.txtOTCPrice2.Text = "0";
            // 
            // cmbGenPrice100
            // 
            this.cmbGenPrice100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice100.DropDownWidth = 101;
            this.cmbGenPrice100.FormattingEnabled = true;
            this.cmbGenPrice100.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice100.Location = new System.Drawing.Point(369, 263);
            this.cmbGenPrice100.Name = "cmbGenPrice100";
            this.cmbGenPrice100.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice100.TabIndex = 134242758;
            this.cmbGenPrice100.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice100.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenPrice100.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice100.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(58, 212);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 14);
            this.label18.TabIndex = 134242798;
            this.label18.Text = "> 5 and <= 25";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(58, 132);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 14);
            this.label19.TabIndex = 134242819;
            this.label19.Text = "> 2 and <= 3";
            // 
            // txtGenPrice25
            // 
            this.txtGenPrice25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice25.Location = new System.Drawing.Point(202, 208);
            this.txtGenPrice25.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice25.MaxLength = 20;
            this.txtGenPrice25.Name = "txtGenPrice25";
            this.txtGenPrice25.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice25.TabIndex = 134242794;
            this.txtGenPrice25.Tag = "";
            this.txtGenPrice25.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(58, 104);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(69, 14);
            this.label20.TabIndex = 134242826;
            this.label20.Text = "> 1 and <= 2";
            // 
            // txtBrandPrice25
            // 
            this.txtBrandPrice25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice25.Location = new System.Drawing.Point(489, 208);
            this.txtBrandPrice25.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice25.MaxLength = 20;
            this.txtBrandPrice25.Name = "txtBrandPrice25";
            this.txtBrandPrice25.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice25.TabIndex = 134242796;
            this.txtBrandPrice25.Tag = "";
            this.txtBrandPrice25.Text = "0";
            // 
            // txtOTCPrice3
            // 
            this.txtOTCPrice3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice3.Location = new System.Drawing.Point(776, 128);
            this.txtOTCPrice3.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice3.MaxLength = 20;
            this.txtOTCPrice3.Name = "txtOTCPrice3";
            this.txtOTCPrice3.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice3.TabIndex = 134242820;
            this.txtOTCPrice3.Tag = "";
            this.txtOTCPrice3.Text = "0";
            // 
            // cmbBrandPrice25
            // 
            this.cmbBrandPrice25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice25.DropDownWidth = 101;
            this.cmbBrandPrice25.FormattingEnabled = true;
            this.cmbBrandPrice25.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice25.Location = new System.Drawing.Point(656, 208);
            this.cmbBrandPrice25.Name = "cmbBrandPrice25";
            this.cmbBrandPrice25.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice25.TabIndex = 134242797;
            this.cmbBrandPrice25.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice25.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandPrice25.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice25.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice2
            // 
            this.txtGenPrice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice2.Location = new System.Drawing.Point(202, 100);
            this.txtGenPrice2.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice2.MaxLength = 20;
            this.txtGenPrice2.Name = "txtGenPrice2";
            this.txtGenPrice2.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice2.TabIndex = 134242822;
            this.txtGenPrice2.Tag = "";
            this.txtGenPrice2.Text = "0";
            // 
            // cmbGenPrice25
            // 
            this.cmbGenPrice25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice25.DropDownWidth = 101;
            this.cmbGenPrice25.FormattingEnabled = true;
            this.cmbGenPrice25.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice25.Location = new System.Drawing.Point(369, 208);
            this.cmbGenPrice25.Name = "cmbGenPrice25";
            this.cmbGenPrice25.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice25.TabIndex = 134242795;
            this.cmbGenPrice25.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice25.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenPrice25.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice25.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice3
            // 
            this.cmbOTCPrice3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice3.DropDownWidth = 101;
            this.cmbOTCPrice3.FormattingEnabled = true;
            this.cmbOTCPrice3.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice3.Location = new System.Drawing.Point(943, 128);
            this.cmbOTCPrice3.Name = "cmbOTCPrice3";
            this.cmbOTCPrice3.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice3.TabIndex = 134242821;
            this.cmbOTCPrice3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCPrice3.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice3.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtBrandPrice2
            // 
            this.txtBrandPrice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice2.Location = new System.Drawing.Point(489, 100);
            this.txtBrandPrice2.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice2.MaxLength = 20;
            this.txtBrandPrice2.Name = "txtBrandPrice2";
            this.txtBrandPrice2.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice2.TabIndex = 134242824;
            this.txtBrandPrice2.Tag = "";
            this.txtBrandPrice2.Text = "0";
            // 
            // cmbGenPrice2
            // 
            this.cmbGenPrice2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice2.DropDownWidth = 101;
            this.cmbGenPrice2.FormattingEnabled = true;
            this.cmbGenPrice2.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice2.Location = new System.Drawing.Point(369, 100);
            this.cmbGenPrice2.Name = "cmbGenPrice2";
            this.cmbGenPrice2.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice2.TabIndex = 134242823;
            this.cmbGenPrice2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenPrice2.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice2.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice2
            // 
            this.cmbBrandPrice2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice2.DropDownWidth = 101;
            this.cmbBrandPrice2.FormattingEnabled = true;
            this.cmbBrandPrice2.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice2.Location = new System.Drawing.Point(656, 100);
            this.cmbBrandPrice2.Name = "cmbBrandPrice2";
            this.cmbBrandPrice2.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice2.TabIndex = 134242825;
            this.cmbBrandPrice2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandPrice2.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice2.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice50
            // 
            this.cmbOTCPrice50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice50.DropDownWidth = 101;
            this.cmbOTCPrice50.FormattingEnabled = true;
            this.cmbOTCPrice50.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice50.Location = new System.Drawing.Point(943, 235);
            this.cmbOTCPrice50.Name = "cmbOTCPrice50";
            this.cmbOTCPrice50.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice50.TabIndex = 134242788;
            this.cmbOTCPrice50.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice50.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCPrice50.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice50.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenPrice50
            // 
            this.cmbGenPrice50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice50.DropDownWidth = 101;
            this.cmbGenPrice50.FormattingEnabled = true;
            this.cmbGenPrice50.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice50.Location = new System.Drawing.Point(369, 235);
            this.cmbGenPrice50.Name = "cmbGenPrice50";
            this.cmbGenPrice50.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice50.TabIndex = 134242756;
            this.cmbGenPrice50.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice50.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenPrice50.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice50.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice50
            // 
            this.cmbBrandPrice50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice50.DropDownWidth = 101;
            this.cmbBrandPrice50.FormattingEnabled = true;
            this.cmbBrandPrice50.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice50.Location = new System.Drawing.Point(656, 235);
            this.cmbBrandPrice50.Name = "cmbBrandPrice50";
            this.cmbBrandPrice50.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice50.TabIndex = 134242766;
            this.cmbBrandPrice50.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice50.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandPrice50.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice50.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtBrandPrice50
            // 
            this.txtBrandPrice50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice50.Location = new System.Drawing.Point(489, 235);
            this.txtBrandPrice50.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice50.MaxLength = 20;
            this.txtBrandPrice50.Name = "txtBrandPrice50";
            this.txtBrandPrice50.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice50.TabIndex = 134242765;
            this.txtBrandPrice50.Tag = "";
            this.txtBrandPrice50.Text = "0";
            // 
            // txtGenPrice50
            // 
            this.txtGenPrice50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice50.Location = new System.Drawing.Point(202, 235);
            this.txtGenPrice50.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice50.MaxLength = 20;
            this.txtGenPrice50.Name = "txtGenPrice50";
            this.txtGenPrice50.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice50.TabIndex = 134242755;
            this.txtGenPrice50.Tag = "";
            this.txtGenPrice50.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(58, 239);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 14);
            this.label21.TabIndex = 134242776;
            this.label21.Text = "> 25 and <= 50";
            // 
            // txtOTCPrice50
            // 
            this.txtOTCPrice50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice50.Location = new System.Drawing.Point(776, 235);
            this.txtOTCPrice50.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice50.MaxLength = 20;
            this.txtOTCPrice50.Name = "txtOTCPrice50";
            this.txtOTCPrice50.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice50.TabIndex = 134242783;
            this.txtOTCPrice50.Tag = "";
            this.txtOTCPrice50.Text = "0";
            // 
            // tabCompound
            // 
            this.tabCompound.Controls.Add(this.button2);
            this.tabCompound.Controls.Add(this.cmbOTCPrice1com);
            this.tabCompound.Controls.Add(this.cmbOTCPriceAbovecom);
            this.tabCompound.Controls.Add(this.cmbOTCPrice200com);
            this.tabCompound.Controls.Add(this.cmbOTCPrice4com);
            this.tabCompound.Controls.Add(this.cmbOTCPrice150com);
            this.tabCompound.Controls.Add(this.label37);
            this.tabCompound.Controls.Add(this.cmbOTCPrice100com);
            this.tabCompound.Controls.Add(this.txtOTCPrice4com);
            this.tabCompound.Controls.Add(this.txtOTCPriceAbovecom);
            this.tabCompound.Controls.Add(this.txtOTCPrice1com);
            this.tabCompound.Controls.Add(this.txtOTCPrice200com);
            this.tabCompound.Controls.Add(this.label38);
            this.tabCompound.Controls.Add(this.txtOTCPrice150com);
            this.tabCompound.Controls.Add(this.label39);
            this.tabCompound.Controls.Add(this.txtOTCPrice100com);
            this.tabCompound.Controls.Add(this.txtGenPrice4com);
            this.tabCompound.Controls.Add(this.label40);
            this.tabCompound.Controls.Add(this.txtGenPrice150com);
            this.tabCompound.Controls.Add(this.txtBrandPrice4com);
            this.tabCompound.Controls.Add(this.label41);
            this.tabCompound.Controls.Add(this.cmbBrandPrice4com);
            this.tabCompound.Controls.Add(this.txtGenPrice1com);
            this.tabCompound.Controls.Add(this.label42);
            this.tabCompound.Controls.Add(this.cmbGenPrice4com);
            this.tabCompound.Controls.Add(this.label43);
            this.tabCompound.Controls.Add(this.label44);
            this.tabCompound.Controls.Add(this.cmbOTCPrice5com);
            this.tabCompound.Controls.Add(this.label45);
            this.tabCompound.Controls.Add(this.txtBrandPrice1com);
            this.tabCompound.Controls.Add(this.txtOTCPrice5com);
            this.tabCompound.Controls.Add(this.label46);
            this.tabCompound.Controls.Add(this.cmbGenPrice3com);
            this.tabCompound.Controls.Add(this.cmbBrandPriceAbovecom);
            this.tabCompound.Controls.Add(this.label47);
            this.tabCompound.Controls.Add(this.txtGenPrice100com);
            this.tabCompound.Controls.Add(this.cmbBrandPrice1com);
            this.tabCompound.Controls.Add(this.cmbBrandPrice200com);
            this.tabCompound.Controls.Add(this.txtGenPrice5com);
            this.tabCompound.Controls.Add(this.txtBrandPrice100com);
            this.tabCompound.Controls.Add(this.cmbBrandPrice3com);
            this.tabCompound.Controls.Add(this.cmbBrandPrice150com);
            this.tabCompound.Controls.Add(this.txtBrandPrice5com);
            this.tabCompound.Controls.Add(this.txtBrandPrice150com);
            this.tabCompound.Controls.Add(this.cmbGenPrice1com);
            this.tabCompound.Controls.Add(this.cmbBrandPrice100com);
            this.tabCompound.Controls.Add(this.cmbBrandPrice5com);
            this.tabCompound.Controls.Add(this.txtGenPrice200com);
            this.tabCompound.Controls.Add(this.txtBrandPrice3com);
            this.tabCompound.Controls.Add(this.txtBrandPrice200com);
            this.tabCompound.Controls.Add(this.cmbGenPrice5com);
            this.tabCompound.Controls.Add(this.cmbGenPriceAbovecom);
            this.tabCompound.Controls.Add(this.cmbOTCPrice2com);
            this.tabCompound.Controls.Add(this.txtGenPriceAbovecom);
            this.tabCompound.Controls.Add(this.cmbOTCPrice25com);
            this.tabCompound.Controls.Add(this.cmbGenPrice200com);
            this.tabCompound.Controls.Add(this.txtGenPrice3com);
            this.tabCompound.Controls.Add(this.txtBrandPriceAbovecom);
            this.tabCompound.Controls.Add(this.txtOTCPrice25com);
            this.tabCompound.Controls.Add(this.cmbGenPrice150com);
            this.tabCompound.Controls.Add(this.txtOTCPrice2com);
            this.tabCompound.Controls.Add(this.cmbGenPrice100com);
            this.tabCompound.Controls.Add(this.label48);
            this.tabCompound.Controls.Add(this.label49);
            this.tabCompound.Controls.Add(this.txtGenPrice25com);
            this.tabCompound.Controls.Add(this.label50);
            this.tabCompound.Controls.Add(this.txtBrandPrice25com);
            this.tabCompound.Controls.Add(this.txtOTCPrice3com);
            this.tabCompound.Controls.Add(this.cmbBrandPrice25com);
            this.tabCompound.Controls.Add(this.txtGenPrice2com);
            this.tabCompound.Controls.Add(this.cmbGenPrice25com);
            this.tabCompound.Controls.Add(this.cmbOTCPrice3com);
            this.tabCompound.Controls.Add(this.txtBrandPrice2com);
            this.tabCompound.Controls.Add(this.cmbGenPrice2com);
            this.tabCompound.Controls.Add(this.cmbBrandPrice2com);
            this.tabCompound.Controls.Add(this.cmbOTCPrice50com);
            this.tabCompound.Controls.Add(this.cmbGenPrice50com);
            this.tabCompound.Controls.Add(this.cmbBrandPrice50com);
            this.tabCompound.Controls.Add(this.txtBrandPrice50com);
            this.tabCompound.Controls.Add(this.txtGenPrice50com);
            this.tabCompound.Controls.Add(this.label51);
            this.tabCompound.Controls.Add(this.txtOTCPrice50com);
            this.tabCompound.Location = new System.Drawing.Point(4, 34);
            this.tabCompound.Name = "tabCompound";
            this.tabCompound.Size = new System.Drawing.Size(1411, 527);
            this.tabCompound.TabIndex = 3;
            this.tabCompound.Text = "     COMPOUND DRUG     ";
            this.tabCompound.UseVisualStyleBackColor = true;
            this.tabCompound.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.tabCompound.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice1com
            // 
            this.cmbOTCPrice1com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice1com.DropDownWidth = 101;
            this.cmbOTCPrice1com.FormattingEnabled = true;
            this.cmbOTCPrice1com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice1com.Location = new System.Drawing.Point(931, 59);
            this.cmbOTCPrice1com.Name = "cmbOTCPrice1com";
            this.cmbOTCPrice1com.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice1com.TabIndex = 134242997;
            this.cmbOTCPrice1com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice1com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPriceAbovecom
            // 
            this.cmbOTCPriceAbovecom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPriceAbovecom.DropDownWidth = 101;
            this.cmbOTCPriceAbovecom.FormattingEnabled = true;
            this.cmbOTCPriceAbovecom.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPriceAbovecom.Location = new System.Drawing.Point(931, 332);
            this.cmbOTCPriceAbovecom.Name = "cmbOTCPriceAbovecom";
            this.cmbOTCPriceAbovecom.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPriceAbovecom.TabIndex = 134242954;
            this.cmbOTCPriceAbovecom.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPriceAbovecom.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice200com
            // 
            this.cmbOTCPrice200com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice200com.DropDownWidth = 101;
            this.cmbOTCPrice200com.FormattingEnabled = true;
            this.cmbOTCPrice200com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice200com.Location = new System.Drawing.Point(931, 303);
            this.cmbOTCPrice200com.Name = "cmbOTCPrice200com";
            this.cmbOTCPrice200com.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice200com.TabIndex = 134242953;
            this.cmbOTCPrice200com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice200com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice4com
            // 
            this.cmbOTCPrice4com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice4com.DropDownWidth = 101;
            this.cmbOTCPrice4com.FormattingEnabled = true;
            this.cmbOTCPrice4com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice4com.Location = new System.Drawing.Point(931, 140);
            this.cmbOTCPrice4com.Name = "cmbOTCPrice4com";
            this.cmbOTCPrice4com.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice4com.TabIndex = 134242976;
            this.cmbOTCPrice4com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice4com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice150com
            // 
            this.cmbOTCPrice150com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice150com.DropDownWidth = 101;
            this.cmbOTCPrice150com.FormattingEnabled = true;
            this.cmbOTCPrice150com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice150com.Location = new System.Drawing.Point(931, 276);
            this.cmbOTCPrice150com.Name = "cmbOTCPrice150com";
            this.cmbOTCPrice150com.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice150com.TabIndex = 134242952;
            this.cmbOTCPrice150com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice150com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(190, 31);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(102, 14);
            this.label37.TabIndex = 134242943;
            this.label37.Text = "Price For Generic";
            // 
            // cmbOTCPrice100com
            // 
            this.cmbOTCPrice100com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice100com.DropDownWidth = 101;
            this.cmbOTCPrice100com.FormattingEnabled = true;
            this.cmbOTCPrice100com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice100com.Location = new System.Drawing.Point(931, 249);
            this.cmbOTCPrice100com.Name = "cmbOTCPrice100com";
            this.cmbOTCPrice100com.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice100com.TabIndex = 134242951;
            this.cmbOTCPrice100com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice100com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOTCPrice4com
            // 
            this.txtOTCPrice4com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice4com.Location = new System.Drawing.Point(764, 140);
            this.txtOTCPrice4com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice4com.MaxLength = 20;
            this.txtOTCPrice4com.Name = "txtOTCPrice4com";
            this.txtOTCPrice4com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice4com.TabIndex = 134242975;
            this.txtOTCPrice4com.Tag = "";
            this.txtOTCPrice4com.Text = "0";
            // 
            // txtOTCPriceAbovecom
            // 
            this.txtOTCPriceAbovecom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPriceAbovecom.Location = new System.Drawing.Point(764, 332);
            this.txtOTCPriceAbovecom.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPriceAbovecom.MaxLength = 20;
            this.txtOTCPriceAbovecom.Name = "txtOTCPriceAbovecom";
            this.txtOTCPriceAbovecom.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPriceAbovecom.TabIndex = 134242949;
            this.txtOTCPriceAbovecom.Tag = "";
            this.txtOTCPriceAbovecom.Text = "0";
            // 
            // txtOTCPrice1com
            // 
            this.txtOTCPrice1com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice1com.Location = new System.Drawing.Point(764, 59);
            this.txtOTCPrice1com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice1com.MaxLength = 20;
            this.txtOTCPrice1com.Name = "txtOTCPrice1com";
            this.txtOTCPrice1com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice1com.TabIndex = 134242996;
            this.txtOTCPrice1com.Tag = "";
            this.txtOTCPrice1com.Text = "0";
            // 
            // txtOTCPrice200com
            // 
            this.txtOTCPrice200com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice200com.Location = new System.Drawing.Point(764, 303);
            this.txtOTCPrice200com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice200com.MaxLength = 20;
            this.txtOTCPrice200com.Name = "txtOTCPrice200com";
            this.txtOTCPrice200com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice200com.TabIndex = 134242948;
            this.txtOTCPrice200com.Tag = "";
            this.txtOTCPrice200com.Text = "0";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(46, 144);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(69, 14);
            this.label38.TabIndex = 134242974;
            this.label38.Text = "> 3 and <= 4";
            // 
            // txtOTCPrice150com
            // 
            this.txtOTCPrice150com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice150com.Location = new System.Drawing.Point(764, 276);
            this.txtOTCPrice150com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice150com.MaxLength = 20;
            this.txtOTCPrice150com.Name = "txtOTCPrice150com";
            this.txtOTCPrice150com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice150com.TabIndex = 134242947;
            this.txtOTCPrice150com.Tag = "";
            this.txtOTCPrice150com.Text = "0";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(474, 31);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(91, 14);
            this.label39.TabIndex = 134242944;
            this.label39.Text = "Price For Brand";
            // 
            // txtOTCPrice100com
            // 
            this.txtOTCPrice100com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice100com.Location = new System.Drawing.Point(764, 249);
            this.txtOTCPrice100com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice100com.MaxLength = 20;
            this.txtOTCPrice100com.Name = "txtOTCPrice100com";
            this.txtOTCPrice100com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice100com.TabIndex = 134242946;
            this.txtOTCPrice100com.Tag = "";
            this.txtOTCPrice100com.Text = "0";
            // 
            // txtGenPrice4com
            // 
            this.txtGenPrice4com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice4com.Location = new System.Drawing.Point(190, 140);
            this.txtGenPrice4com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice4com.MaxLength = 20;
            this.txtGenPrice4com.Name = "txtGenPrice4com";
            this.txtGenPrice4com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice4com.TabIndex = 134242970;
            this.txtGenPrice4com.Tag = "";
            this.txtGenPrice4com.Text = "0";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(46, 63);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(28, 14);
            this.label40.TabIndex = 134242995;
            this.label40.Text = "<= 1";
            // 
            // txtGenPrice150com
            // 
            this.txtGenPrice150com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice150com.Location = new System.Drawing.Point(190, 276);
            this.txtGenPrice150com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice150com.MaxLength = 20;
            this.txtGenPrice150com.Name = "txtGenPrice150com";
            this.txtGenPrice150com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice150com.TabIndex = 134242921;
            this.txtGenPrice150com.Tag = "";
            this.txtGenPrice150com.Text = "0";
            // 
            // txtBrandPrice4com
            // 
            this.txtBrandPrice4com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice4com.Location = new System.Drawing.Point(477, 140);
            this.txtBrandPrice4com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice4com.MaxLength = 20;
            this.txtBrandPrice4com.Name = "txtBrandPrice4com";
            this.txtBrandPrice4com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice4com.TabIndex = 134242972;
            this.txtBrandPrice4com.Tag = "";
            this.txtBrandPrice4com.Text = "0";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(46, 33);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(61, 14);
            this.label41.TabIndex = 134242937;
            this.label41.Text = "Price Slab";
            // 
            // cmbBrandPrice4com
            // 
            this.cmbBrandPrice4com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice4com.DropDownWidth = 101;
            this.cmbBrandPrice4com.FormattingEnabled = true;
            this.cmbBrandPrice4com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice4com.Location = new System.Drawing.Point(644, 140);
            this.cmbBrandPrice4com.Name = "cmbBrandPrice4com";
            this.cmbBrandPrice4com.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice4com.TabIndex = 134242973;
            this.cmbBrandPrice4com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice4com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice1com
            // 
            this.txtGenPrice1com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice1com.Location = new System.Drawing.Point(190, 59);
            this.txtGenPrice1com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice1com.MaxLength = 20;
            this.txtGenPrice1com.Name = "txtGenPrice1com";
            this.txtGenPrice1com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice1com.TabIndex = 134242991;
            this.txtGenPrice1com.Tag = "";
            this.txtGenPrice1com.Text = "0";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(46, 252);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(87, 14);
            this.label42.TabIndex = 134242939;
            this.label42.Text = "> 50 and <= 100";
            // 
            // cmbGenPrice4com
            // 
            this.cmbGenPrice4com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice4com.DropDownWidth = 101;
            this.cmbGenPrice4com.FormattingEnabled = true;
            this.cmbGenPrice4com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice4com.Location = new System.Drawing.Point(357, 140);
            this.cmbGenPrice4com.Name = "cmbGenPrice4com";
            this.cmbGenPrice4com.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice4com.TabIndex = 134242971;
            this.cmbGenPrice4com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice4com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(46, 279);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(93, 14);
            this.label43.TabIndex = 134242940;
            this.label43.Text = "> 100 and <= 150";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(761, 31);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(82, 14);
            this.label44.TabIndex = 134242955;
            this.label44.Text = "Price For OTC";
            // 
            // cmbOTCPrice5com
            // 
            this.cmbOTCPrice5com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice5com.DropDownWidth = 101;
            this.cmbOTCPrice5com.FormattingEnabled = true;
            this.cmbOTCPrice5com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice5com.Location = new System.Drawing.Point(931, 167);
            this.cmbOTCPrice5com.Name = "cmbOTCPrice5com";
            this.cmbOTCPrice5com.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice5com.TabIndex = 134242969;
            this.cmbOTCPrice5com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice5com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(46, 307);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(93, 14);
            this.label45.TabIndex = 134242941;
            this.label45.Text = "> 150 and <= 200";
            // 
            // txtBrandPrice1com
            // 
            this.txtBrandPrice1com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice1com.Location = new System.Drawing.Point(477, 59);
            this.txtBrandPrice1com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice1com.MaxLength = 20;
            this.txtBrandPrice1com.Name = "txtBrandPrice1com";
            this.txtBrandPrice1com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice1com.TabIndex = 134242993;
            this.txtBrandPrice1com.Tag = "";
            this.txtBrandPrice1com.Text = "0";
            // 
            // txtOTCPrice5com
            // 
            this.txtOTCPrice5com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice5com.Location = new System.Drawing.Point(764, 167);
            this.txtOTCPrice5com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice5com.MaxLength = 20;
            this.txtOTCPrice5com.Name = "txtOTCPrice5com";
            this.txtOTCPrice5com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice5com.TabIndex = 134242968;
            this.txtOTCPrice5com.Tag = "";
            this.txtOTCPrice5com.Text = "0";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(46, 336);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(70, 14);
            this.label46.TabIndex = 134242942;
            this.label46.Text = "Above - 200";
            // 
            // cmbGenPrice3com
            // 
            this.cmbGenPrice3com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice3com.DropDownWidth = 101;
            this.cmbGenPrice3com.FormattingEnabled = true;
            this.cmbGenPrice3com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice3com.Location = new System.Drawing.Point(357, 114);
            this.cmbGenPrice3com.Name = "cmbGenPrice3com";
            this.cmbGenPrice3com.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice3com.TabIndex = 134242978;
            this.cmbGenPrice3com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice3com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPriceAbovecom
            // 
            this.cmbBrandPriceAbovecom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPriceAbovecom.DropDownWidth = 101;
            this.cmbBrandPriceAbovecom.FormattingEnabled = true;
            this.cmbBrandPriceAbovecom.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPriceAbovecom.Location = new System.Drawing.Point(644, 332);
            this.cmbBrandPriceAbovecom.Name = "cmbBrandPriceAbovecom";
            this.cmbBrandPriceAbovecom.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPriceAbovecom.TabIndex = 134242936;
            this.cmbBrandPriceAbovecom.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPriceAbovecom.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(46, 171);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(69, 14);
            this.label47.TabIndex = 134242967;
            this.label47.Text = "> 4 and <= 5";
            // 
            // txtGenPrice100com
            // 
            this.txtGenPrice100com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice100com.Location = new System.Drawing.Point(190, 249);
            this.txtGenPrice100com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice100com.MaxLength = 20;
            this.txtGenPrice100com.Name = "txtGenPrice100com";
            this.txtGenPrice100com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice100com.TabIndex = 134242919;
            this.txtGenPrice100com.Tag = "";
            this.txtGenPrice100com.Text = "0";
            // 
            // cmbBrandPrice1com
            // 
            this.cmbBrandPrice1com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice1com.DropDownWidth = 101;
            this.cmbBrandPrice1com.FormattingEnabled = true;
            this.cmbBrandPrice1com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice1com.Location = new System.Drawing.Point(644, 59);
            this.cmbBrandPrice1com.Name = "cmbBrandPrice1com";
            this.cmbBrandPrice1com.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice1com.TabIndex = 134242994;
            this.cmbBrandPrice1com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice1com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice200com
            // 
            this.cmbBrandPrice200com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice200com.DropDownWidth = 101;
            this.cmbBrandPrice200com.FormattingEnabled = true;
            this.cmbBrandPrice200com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice200com.Location = new System.Drawing.Point(644, 303);
            this.cmbBrandPrice200com.Name = "cmbBrandPrice200com";
            this.cmbBrandPrice200com.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice200com.TabIndex = 134242934;
            this.cmbBrandPrice200com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice200com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice5com
            // 
            this.txtGenPrice5com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice5com.Location = new System.Drawing.Point(190, 167);
            this.txtGenPrice5com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice5com.MaxLength = 20;
            this.txtGenPrice5com.Name = "txtGenPrice5com";
            this.txtGenPrice5com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice5com.TabIndex = 134242963;
            this.txtGenPrice5com.Tag = "";
            this.txtGenPrice5com.Text = "0";
            // 
            // txtBrandPrice100com
            // 
            this.txtBrandPrice100com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice100com.Location = new System.Drawing.Point(477, 249);
            this.txtBrandPrice100com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice100com.MaxLength = 20;
            this.txtBrandPrice100com.Name = "txtBrandPrice100com";
            this.txtBrandPrice100com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice100com.TabIndex = 134242929;
            this.txtBrandPrice100com.Tag = "";
            this.txtBrandPrice100com.Text = "0";
            // 
            // cmbBrandPrice3com
            // 
            this.cmbBrandPrice3com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice3com.DropDownWidth = 101;
            this.cmbBrandPrice3com.FormattingEnabled = true;
            this.cmbBrandPrice3com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice3com.Location = new System.Drawing.Point(644, 114);
            this.cmbBrandPrice3com.Name = "cmbBrandPrice3com";
            this.cmbBrandPrice3com.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice3com.TabIndex = 134242980;
            this.cmbBrandPrice3com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice3com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice150com
            // 
            this.cmbBrandPrice150com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice150com.DropDownWidth = 101;
            this.cmbBrandPrice150com.FormattingEnabled = true;
            this.cmbBrandPrice150com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice150com.Location = new System.Drawing.Point(644, 276);
            this.cmbBrandPrice150com.Name = "cmbBrandPrice150com";
            this.cmbBrandPrice150com.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice150com.TabIndex = 134242932;
            this.cmbBrandPrice150com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice150com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtBrandPrice5com
            // 
            this.txtBrandPrice5com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice5com.Location = new System.Drawing.Point(477, 167);
            this.txtBrandPrice5com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice5com.MaxLength = 20;
            this.txtBrandPrice5com.Name = "txtBrandPrice5com";
            this.txtBrandPrice5com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice5com.TabIndex = 134242965;
            this.txtBrandPrice5com.Tag = "";
            this.txtBrandPrice5com.Text = "0";
            // 
            // txtBrandPrice150com
            // 
            this.txtBrandPrice150com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice150com.Location = new System.Drawing.Point(477, 276);
            this.txtBrandPrice150com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice150com.MaxLength = 20;
            this.txtBrandPrice150com.Name = "txtBrandPrice150com";
            this.txtBrandPrice150com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice150com.TabIndex = 134242931;
            this.txtBrandPrice150com.Tag = "";
            this.txtBrandPrice150com.Text = "0";
            // 
            // cmbGenPrice1com
            // 
            this.cmbGenPrice1com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice1com.DropDownWidth = 101;
            this.cmbGenPrice1com.FormattingEnabled = true;
            this.cmbGenPrice1com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice1com.Location = new System.Drawing.Point(357, 59);
            this.cmbGenPrice1com.Name = "cmbGenPrice1com";
            this.cmbGenPrice1com.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice1com.TabIndex = 134242992;
            this.cmbGenPrice1com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice1com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice100com
            // 
            this.cmbBrandPrice100com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice100com.DropDownWidth = 101;
            this.cmbBrandPrice100com.FormattingEnabled = true;
            this.cmbBrandPrice100com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice100com.Location = new System.Drawing.Point(644, 249);
            this.cmbBrandPrice100com.Name = "cmbBrandPrice100com";
            this.cmbBrandPrice100com.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice100com.TabIndex = 134242930;
            this.cmbBrandPrice100com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice100com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandPrice5com
            // 
            this.cmbBrandPrice5com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice5com.DropDownWidth = 101;
            this.cmbBrandPrice5com.FormattingEnabled = true;
            this.cmbBrandPrice5com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice5com.Location = new System.Drawing.Point(644, 167);
            this.cmbBrandPrice5com.Name = "cmbBrandPrice5com";
            this.cmbBrandPrice5com.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandPrice5com.TabIndex = 134242966;
            this.cmbBrandPrice5com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandPrice5com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice200com
            // 
            this.txtGenPrice200com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice200com.Location = new System.Drawing.Point(190, 303);
            this.txtGenPrice200com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice200com.MaxLength = 20;
            this.txtGenPrice200com.Name = "txtGenPrice200com";
            this.txtGenPrice200com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice200com.TabIndex = 134242923;
            this.txtGenPrice200com.Tag = "";
            this.txtGenPrice200com.Text = "0";
            // 
            // txtBrandPrice3com
            // 
            this.txtBrandPrice3com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice3com.Location = new System.Drawing.Point(477, 114);
            this.txtBrandPrice3com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice3com.MaxLength = 20;
            this.txtBrandPrice3com.Name = "txtBrandPrice3com";
            this.txtBrandPrice3com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice3com.TabIndex = 134242979;
            this.txtBrandPrice3com.Tag = "";
            this.txtBrandPrice3com.Text = "0";
            // 
            // txtBrandPrice200com
            // 
            this.txtBrandPrice200com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice200com.Location = new System.Drawing.Point(477, 303);
            this.txtBrandPrice200com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice200com.MaxLength = 20;
            this.txtBrandPrice200com.Name = "txtBrandPrice200com";
            this.txtBrandPrice200com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice200com.TabIndex = 134242933;
            this.txtBrandPrice200com.Tag = "";
            this.txtBrandPrice200com.Text = "0";
            // 
            // cmbGenPrice5com
            // 
            this.cmbGenPrice5com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice5com.DropDownWidth = 101;
            this.cmbGenPrice5com.FormattingEnabled = true;
            this.cmbGenPrice5com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice5com.Location = new System.Drawing.Point(357, 167);
            this.cmbGenPrice5com.Name = "cmbGenPrice5com";
            this.cmbGenPrice5com.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice5com.TabIndex = 134242964;
            this.cmbGenPrice5com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice5com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenPriceAbovecom
            // 
            this.cmbGenPriceAbovecom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPriceAbovecom.DropDownWidth = 101;
            this.cmbGenPriceAbovecom.FormattingEnabled = true;
            this.cmbGenPriceAbovecom.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPriceAbovecom.Location = new System.Drawing.Point(357, 332);
            this.cmbGenPriceAbovecom.Name = "cmbGenPriceAbovecom";
            this.cmbGenPriceAbovecom.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPriceAbovecom.TabIndex = 134242926;
            this.cmbGenPriceAbovecom.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPriceAbovecom.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCPrice2com
            // 
            this.cmbOTCPrice2com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice2com.DropDownWidth = 101;
            this.cmbOTCPrice2com.FormattingEnabled = true;
            this.cmbOTCPrice2com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice2com.Location = new System.Drawing.Point(931, 86);
            this.cmbOTCPrice2com.Name = "cmbOTCPrice2com";
            this.cmbOTCPrice2com.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice2com.TabIndex = 134242990;
            this.cmbOTCPrice2com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice2com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPriceAbovecom
            // 
            this.txtGenPriceAbovecom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPriceAbovecom.Location = new System.Drawing.Point(190, 332);
            this.txtGenPriceAbovecom.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPriceAbovecom.MaxLength = 20;
            this.txtGenPriceAbovecom.Name = "txtGenPriceAbovecom";
            this.txtGenPriceAbovecom.Size = new System.Drawing.Size(165, 20);
            this.txtGenPriceAbovecom.TabIndex = 134242925;
            this.txtGenPriceAbovecom.Tag = "";
            this.txtGenPriceAbovecom.Text = "0";
            // 
            // cmbOTCPrice25com
            // 
            this.cmbOTCPrice25com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice25com.DropDownWidth = 101;
            this.cmbOTCPrice25com.FormattingEnabled = true;
            this.cmbOTCPrice25com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice25com.Location = new System.Drawing.Point(931, 194);
            this.cmbOTCPrice25com.Name = "cmbOTCPrice25com";
            this.cmbOTCPrice25com.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCPrice25com.TabIndex = 134242962;
            this.cmbOTCPrice25com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCPrice25com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenPrice200com
            // 
            this.cmbGenPrice200com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice200com.DropDownWidth = 101;
            this.cmbGenPrice200com.FormattingEnabled = true;
            this.cmbGenPrice200com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice200com.Location = new System.Drawing.Point(357, 303);
            this.cmbGenPrice200com.Name = "cmbGenPrice200com";
            this.cmbGenPrice200com.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice200com.TabIndex = 134242924;
            this.cmbGenPrice200com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice200com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenPrice3com
            // 
            this.txtGenPrice3com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice3com.Location = new System.Drawing.Point(190, 114);
            this.txtGenPrice3com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice3com.MaxLength = 20;
            this.txtGenPrice3com.Name = "txtGenPrice3com";
            this.txtGenPrice3com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice3com.TabIndex = 134242977;
            this.txtGenPrice3com.Tag = "";
            this.txtGenPrice3com.Text = "0";
            // 
            // txtBrandPriceAbovecom
            // 
            this.txtBrandPriceAbovecom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPriceAbovecom.Location = new System.Drawing.Point(477, 332);
            this.txtBrandPriceAbovecom.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPriceAbovecom.MaxLength = 20;
            this.txtBrandPriceAbovecom.Name = "txtBrandPriceAbovecom";
            this.txtBrandPriceAbovecom.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPriceAbovecom.TabIndex = 134242935;
            this.txtBrandPriceAbovecom.Tag = "";
            this.txtBrandPriceAbovecom.Text = "0";
            // 
            // txtOTCPrice25com
            // 
            this.txtOTCPrice25com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice25com.Location = new System.Drawing.Point(764, 194);
            this.txtOTCPrice25com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice25com.MaxLength = 20;
            this.txtOTCPrice25com.Name = "txtOTCPrice25com";
            this.txtOTCPrice25com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice25com.TabIndex = 134242961;
            this.txtOTCPrice25com.Tag = "";
            this.txtOTCPrice25com.Text = "0";
            // 
            // cmbGenPrice150com
            // 
            this.cmbGenPrice150com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice150com.DropDownWidth = 101;
            this.cmbGenPrice150com.FormattingEnabled = true;
            this.cmbGenPrice150com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice150com.Location = new System.Drawing.Point(357, 276);
            this.cmbGenPrice150com.Name = "cmbGenPrice150com";
            this.cmbGenPrice150com.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice150com.TabIndex = 134242922;
            this.cmbGenPrice150com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice150com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtOTCPrice2com
            // 
            this.txtOTCPrice2com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice2com.Location = new System.Drawing.Point(764, 86);
            this.txtOTCPrice2com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice2com.MaxLength = 20;
            this.txtOTCPrice2com.Name = "txtOTCPrice2com";
            this.txtOTCPrice2com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice2com.TabIndex = 134242989;
            this.txtOTCPrice2com.Tag = "";
            this.txtOTCPrice2com.Text = "0";
            // 
            // cmbGenPrice100com
            // 
            this.cmbGenPrice100com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice100com.DropDownWidth = 101;
            this.cmbGenPrice100com.FormattingEnabled = true;
            this.cmbGenPrice100com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice100com.Location = new System.Drawing.Point(357, 249);
            this.cmbGenPrice100com.Name = "cmbGenPrice100com";
            this.cmbGenPrice100com.Size = new System.Drawing.Size(108, 22);
            this.cmbGenPrice100com.TabIndex = 134242920;
            this.cmbGenPrice100com.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenPrice100com.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
        }
    }
}
