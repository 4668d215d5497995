namespace BelmeRix.NursingHome
{
    partial class DefaultPriceStructure
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label90 = new System.Windows.Forms.Label();
            txtComayAmt = new System.Windows.Forms.TextBox();
            label81 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            cmbBrandTypeAbove = new System.Windows.Forms.ComboBox();
            cmbBrandType200 = new System.Windows.Forms.ComboBox();
            cmbBrandType150 = new System.Windows.Forms.ComboBox();
            cmbBrandType100 = new System.Windows.Forms.ComboBox();
            cmbBrandType50 = new System.Windows.Forms.ComboBox();
            cmbGenericTypeAbove = new System.Windows.Forms.ComboBox();
            cmbGenericType200 = new System.Windows.Forms.ComboBox();
            cmbGenericType150 = new System.Windows.Forms.ComboBox();
            cmbGenericType100 = new System.Windows.Forms.ComboBox();
            cmbGenericType50 = new System.Windows.Forms.ComboBox();
            txtAbovePriceBrand = new System.Windows.Forms.TextBox();
            txtAbovePricePst = new System.Windows.Forms.TextBox();
            txt200PriceBrand = new System.Windows.Forms.TextBox();
            txt200PricePst = new System.Windows.Forms.TextBox();
            txt150PriceBrand = new System.Windows.Forms.TextBox();
            txt150PricePst = new System.Windows.Forms.TextBox();
            txt100PriceBrand = new System.Windows.Forms.TextBox();
            txt100PricePst = new System.Windows.Forms.TextBox();
            txt50PriceBrand = new System.Windows.Forms.TextBox();
            txt50Pst = new System.Windows.Forms.TextBox();
            label84 = new System.Windows.Forms.Label();
            label85 = new System.Windows.Forms.Label();
            label86 = new System.Windows.Forms.Label();
            label87 = new System.Windows.Forms.Label();
            label88 = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            btnCancel = new System.Windows.Forms.Button();
            grpHeader = new System.Windows.Forms.Panel();
            chkPriceApply = new System.Windows.Forms.CheckBox();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabNonControled = new System.Windows.Forms.TabPage();
            cmbOTCType1 = new System.Windows.Forms.ComboBox();
            btnApplyToAll = new System.Windows.Forms.Button();
            cmbOTCTypeAbove = new System.Windows.Forms.ComboBox();
            cmbOTCType200 = new System.Windows.Forms.ComboBox();
            cmbOTCType4 = new System.Windows.Forms.ComboBox();
            cmbOTCType150 = new System.Windows.Forms.ComboBox();
            cmbOTCType100 = new System.Windows.Forms.ComboBox();
            txt4PriceOTC = new System.Windows.Forms.TextBox();
            txtAbovePriceOTC = new System.Windows.Forms.TextBox();
            txt1PriceOTC = new System.Windows.Forms.TextBox();
            txt200PriceOTC = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txt150PriceOTC = new System.Windows.Forms.TextBox();
            txt100PriceOTC = new System.Windows.Forms.TextBox();
            txt4Pst = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            txt4PriceBrand = new System.Windows.Forms.TextBox();
            cmbBrandType4 = new System.Windows.Forms.ComboBox();
            txt1Pst = new System.Windows.Forms.TextBox();
            cmbGenericType4 = new System.Windows.Forms.ComboBox();
            label68 = new System.Windows.Forms.Label();
            cmbOTCType5 = new System.Windows.Forms.ComboBox();
            txt1PriceBrand = new System.Windows.Forms.TextBox();
            txt5PriceOTC = new System.Windows.Forms.TextBox();
            cmbGenericType3 = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cmbBrandType1 = new System.Windows.Forms.ComboBox();
            txt5Pst = new System.Windows.Forms.TextBox();
            cmbBrandType3 = new System.Windows.Forms.ComboBox();
            txt5PriceBrand = new System.Windows.Forms.TextBox();
            cmbGenericType1 = new System.Windows.Forms.ComboBox();
            cmbBrandType5 = new System.Windows.Forms.ComboBox();
            txt3PriceBrand = new System.Windows.Forms.TextBox();
            cmbGenericType5 = new System.Windows.Forms.ComboBox();
            cmbOTCType2 = new System.Windows.Forms.ComboBox();
            cmbOTCType25 = new System.Windows.Forms.ComboBox();
            txt3Pst = new System.Windows.Forms.TextBox();
            txt25PriceOTC = new System.Windows.Forms.TextBox();
            txt2PriceOTC = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            txt25Pst = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txt25PriceBrand = new System.Windows.Forms.TextBox();
            txt3PriceOTC = new System.Windows.Forms.TextBox();
            cmbBrandType25 = new System.Windows.Forms.ComboBox();
            txt2Pst = new System.Windows.Forms.TextBox();
            cmbGenericType25 = new System.Windows.Forms.ComboBox();
            cmbOTCType3 = new System.Windows.Forms.ComboBox();
            txt2PriceBrand = new System.Windows.Forms.TextBox();
            cmbGenericType2 = new System.Windows.Forms.ComboBox();
            cmbBrandType2 = new System.Windows.Forms.ComboBox();
            cmbOTCType50 = new System.Windows.Forms.ComboBox();
            txt50PriceOTC = new System.Windows.Forms.TextBox();
            tabControled = new System.Windows.Forms.TabPage();
            btnSaveAllControl = new System.Windows.Forms.Button();
            cmbOTCPrice1 = new System.Windows.Forms.ComboBox();
            cmbOTCPriceAbove = new System.Windows.Forms.ComboBox();
            cmbOTCPrice200 = new System.Windows.Forms.ComboBox();
            cmbOTCPrice4 = new System.Windows.Forms.ComboBox();
            cmbOTCPrice150 = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            cmbOTCPrice100 = new System.Windows.Forms.ComboBox();
            txtOTCPrice4 = new System.Windows.Forms.TextBox();
            txtOTCPriceAbove = new System.Windows.Forms.TextBox();
            txtOTCPrice1 = new System.Windows.Forms.TextBox();
            txtOTCPrice200 = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            txtOTCPrice150 = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            txtOTCPrice100 = new System.Windows.Forms.TextBox();
            txtGenPrice4 = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            txtGenPrice150 = new System.Windows.Forms.TextBox();
            txtBrandPrice4 = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            cmbBrandPrice4 = new System.Windows.Forms.ComboBox();
            txtGenPrice1 = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            cmbGenPrice4 = new System.Windows.Forms.ComboBox();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            cmbOTCPrice5 = new System.Windows.Forms.ComboBox();
            label15 = new System.Windows.Forms.Label();
            txtBrandPrice1 = new System.Windows.Forms.TextBox();
            txtOTCPrice5 = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            cmbGenPrice3 = new System.Windows.Forms.ComboBox();
            cmbBrandPriceAbove = new System.Windows.Forms.ComboBox();
            label17 = new System.Windows.Forms.Label();
            txtGenPrice100 = new System.Windows.Forms.TextBox();
            cmbBrandPrice1 = new System.Windows.Forms.ComboBox();
            cmbBrandPrice200 = new System.Windows.Forms.ComboBox();
            txtGenPrice5 = new System.Windows.Forms.TextBox();
            txtBrandPrice100 = new System.Windows.Forms.TextBox();
            cmbBrandPrice3 = new System.Windows.Forms.ComboBox();
            cmbBrandPrice150 = new System.Windows.Forms.ComboBox();
            txtBrandPrice5 = new System.Windows.Forms.TextBox();
            txtBrandPrice150 = new System.Windows.Forms.TextBox();
            cmbGenPrice1 = new System.Windows.Forms.ComboBox();
            cmbBrandPrice100 = new System.Windows.Forms.ComboBox();
            cmbBrandPrice5 = new System.Windows.Forms.ComboBox();
            txtGenPrice200 = new System.Windows.Forms.TextBox();
            txtBrandPrice3 = new System.Windows.Forms.TextBox();
            txtBrandPrice200 = new System.Windows.Forms.TextBox();
            cmbGenPrice5 = new System.Windows.Forms.ComboBox();
            cmbGenPriceAbove = new System.Windows.Forms.ComboBox();
            cmbOTCPrice2 = new System.Windows.Forms.ComboBox();
            txtGenPriceAbove = new System.Windows.Forms.TextBox();
            cmbOTCPrice25 = new System.Windows.Forms.ComboBox();
            cmbGenPrice200 = new System.Windows.Forms.ComboBox();
            txtGenPrice3 = new System.Windows.Forms.TextBox();
            txtBrandPriceAbove = new System.Windows.Forms.TextBox();
            txtOTCPrice25 = new System.Windows.Forms.TextBox();
            cmbGenPrice150 = new System.Windows.Forms.ComboBox();
            txtOTCPrice2 = new System.Windows.Forms.TextBox();
            cmbGenPrice100 = new System.Windows.Forms.ComboBox();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            txtGenPrice25 = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            txtBrandPrice25 = new System.Windows.Forms.TextBox();
            txtOTCPrice3 = new System.Windows.Forms.TextBox();
            cmbBrandPrice25 = new System.Windows.Forms.ComboBox();
            txtGenPrice2 = new System.Windows.Forms.TextBox();
            cmbGenPrice25 = new System.Windows.Forms.ComboBox();
            cmbOTCPrice3 = new System.Windows.Forms.ComboBox();
            txtBrandPrice2 = new System.Windows.Forms.TextBox();
            cmbGenPrice2 = new System.Windows.Forms.ComboBox();
            cmbBrandPrice2 = new System.Windows.Forms.ComboBox();
            cmbOTCPrice50 = new System.Windows.Forms.ComboBox();
            cmbGenPrice50 = new System.Windows.Forms.ComboBox();
            cmbBrandPrice50 = new System.Windows.Forms.ComboBox();
            txtBrandPrice50 = new System.Windows.Forms.TextBox();
            txtGenPrice50 = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            txtOTCPrice50 = new System.Windows.Forms.TextBox();
            grpHeader.SuspendLayout();
            tabControl1.SuspendLayout();
            tabNonControled.SuspendLayout();
            tabControled.SuspendLayout();
            SuspendLayout();
            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.BackColor = System.Drawing.Color.Transparent;
            label90.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label90.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label90.Location = new System.Drawing.Point(3, 3);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(416, 19);
            label90.TabIndex = 134242701;
            label90.Text = "LTC Default Price Structure (Applied only with new rx)";
            label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtComayAmt
            // 
            txtComayAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtComayAmt.Location = new System.Drawing.Point(599, 472);
            txtComayAmt.Margin = new System.Windows.Forms.Padding(0);
            txtComayAmt.MaxLength = 20;
            txtComayAmt.Name = "txtComayAmt";
            txtComayAmt.Size = new System.Drawing.Size(115, 20);
            txtComayAmt.TabIndex = 20;
            txtComayAmt.Tag = "";
            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label81.Location = new System.Drawing.Point(461, 476);
            label81.Name = "label81";
            label81.Size = new System.Drawing.Size(129, 14);
            label81.TabIndex = 134242698;
            label81.Text = "Maximum Copay Limit";
            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label82.Location = new System.Drawing.Point(639, 131);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(91, 14);
            label82.TabIndex = 134242697;
            label82.Text = "Price For Brand";
            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label83.Location = new System.Drawing.Point(355, 131);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(102, 14);
            label83.TabIndex = 134242696;
            label83.Text = "Price For Generic";
            // 
            // cmbBrandTypeAbove
            // 
            cmbBrandTypeAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandTypeAbove.DropDownWidth = 101;
            cmbBrandTypeAbove.FormattingEnabled = true;
            cmbBrandTypeAbove.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandTypeAbove.Location = new System.Drawing.Point(809, 432);
            cmbBrandTypeAbove.Name = "cmbBrandTypeAbove";
            cmbBrandTypeAbove.Size = new System.Drawing.Size(108, 22);
            cmbBrandTypeAbove.TabIndex = 19;
            cmbBrandTypeAbove.Enter += obj_KeyDown_Enter;
            cmbBrandTypeAbove.Leave += obj_KeyDown_Leave;
            cmbBrandTypeAbove.MouseEnter += obj_KeyDown_Enter;
            cmbBrandTypeAbove.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandType200
            // 
            cmbBrandType200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandType200.DropDownWidth = 101;
            cmbBrandType200.FormattingEnabled = true;
            cmbBrandType200.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandType200.Location = new System.Drawing.Point(809, 403);
            cmbBrandType200.Name = "cmbBrandType200";
            cmbBrandType200.Size = new System.Drawing.Size(108, 22);
            cmbBrandType200.TabIndex = 17;
            cmbBrandType200.Enter += obj_KeyDown_Enter;
            cmbBrandType200.Leave += obj_KeyDown_Leave;
            cmbBrandType200.MouseEnter += obj_KeyDown_Enter;
            cmbBrandType200.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandType150
            // 
            cmbBrandType150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandType150.DropDownWidth = 101;
            cmbBrandType150.FormattingEnabled = true;
            cmbBrandType150.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandType150.Location = new System.Drawing.Point(809, 376);
            cmbBrandType150.Name = "cmbBrandType150";
            cmbBrandType150.Size = new System.Drawing.Size(108, 22);
            cmbBrandType150.TabIndex = 15;
            cmbBrandType150.Enter += obj_KeyDown_Enter;
            cmbBrandType150.Leave += obj_KeyDown_Leave;
            cmbBrandType150.MouseEnter += obj_KeyDown_Enter;
            cmbBrandType150.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandType100
            // 
            cmbBrandType100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandType100.DropDownWidth = 101;
            cmbBrandType100.FormattingEnabled = true;
            cmbBrandType100.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandType100.Location = new System.Drawing.Point(809, 349);
            cmbBrandType100.Name = "cmbBrandType100";
            cmbBrandType100.Size = new System.Drawing.Size(108, 22);
            cmbBrandType100.TabIndex = 13;
            cmbBrandType100.Enter += obj_KeyDown_Enter;
            cmbBrandType100.Leave += obj_KeyDown_Leave;
            cmbBrandType100.MouseEnter += obj_KeyDown_Enter;
            cmbBrandType100.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandType50
            // 
            cmbBrandType50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandType50.DropDownWidth = 101;
            cmbBrandType50.FormattingEnabled = true;
            cmbBrandType50.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandType50.Location = new System.Drawing.Point(809, 321);
            cmbBrandType50.Name = "cmbBrandType50";
            cmbBrandType50.Size = new System.Drawing.Size(108, 22);
            cmbBrandType50.TabIndex = 11;
            cmbBrandType50.Enter += obj_KeyDown_Enter;
            cmbBrandType50.Leave += obj_KeyDown_Leave;
            cmbBrandType50.MouseEnter += obj_KeyDown_Enter;
            cmbBrandType50.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbGenericTypeAbove
            // 
            cmbGenericTypeAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenericTypeAbove.DropDownWidth = 101;
            cmbGenericTypeAbove.FormattingEnabled = true;
            cmbGenericTypeAbove.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenericTypeAbove.Location = new System.Drawing.Point(522, 432);
            cmbGenericTypeAbove.Name = "cmbGenericTypeAbove";
            cmbGenericTypeAbove.Size = new System.Drawing.Size(108, 22);
            cmbGenericTypeAbove.TabIndex = 9;
            cmbGenericTypeAbove.Enter += obj_KeyDown_Enter;
            cmbGenericTypeAbove.Leave += obj_KeyDown_Leave;
            cmbGenericTypeAbove.MouseEnter += obj_KeyDown_Enter;
            cmbGenericTypeAbove.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbGenericType200
            // 
            cmbGenericType200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenericType200.DropDownWidth = 101;
            cmbGenericType200.FormattingEnabled = true;
            cmbGenericType200.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenericType200.Location = new System.Drawing.Point(522, 403);
            cmbGenericType200.Name = "cmbGenericType200";
            cmbGenericType200.Size = new System.Drawing.Size(108, 22);
            cmbGenericType200.TabIndex = 7;
            cmbGenericType200.Enter += obj_KeyDown_Enter;
            cmbGenericType200.Leave += obj_KeyDown_Leave;
            cmbGenericType200.MouseEnter += obj_KeyDown_Enter;
            cmbGenericType200.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbGenericType150
            // 
            cmbGenericType150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenericType150.DropDownWidth = 101;
            cmbGenericType150.FormattingEnabled = true;
            cmbGenericType150.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenericType150.Location = new System.Drawing.Point(522, 376);
            cmbGenericType150.Name = "cmbGenericType150";
            cmbGenericType150.Size = new System.Drawing.Size(108, 22);
            cmbGenericType150.TabIndex = 5;
            cmbGenericType150.Enter += obj_KeyDown_Enter;
            cmbGenericType150.Leave += obj_KeyDown_Leave;
            cmbGenericType150.MouseEnter += obj_KeyDown_Enter;
            cmbGenericType150.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbGenericType100
            // 
            cmbGenericType100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenericType100.DropDownWidth = 101;
            cmbGenericType100.FormattingEnabled = true;
            cmbGenericType100.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenericType100.Location = new System.Drawing.Point(522, 349);
            cmbGenericType100.Name = "cmbGenericType100";
            cmbGenericType100.Size = new System.Drawing.Size(108, 22);
            cmbGenericType100.TabIndex = 3;
            cmbGenericType100.Enter += obj_KeyDown_Enter;
            cmbGenericType100.Leave += obj_KeyDown_Leave;
            cmbGenericType100.MouseEnter += obj_KeyDown_Enter;
            cmbGenericType100.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbGenericType50
            // 
            cmbGenericType50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenericType50.DropDownWidth = 101;
            cmbGenericType50.FormattingEnabled = true;
            cmbGenericType50.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenericType50.Location = new System.Drawing.Point(522, 321);
            cmbGenericType50.Name = "cmbGenericType50";
            cmbGenericType50.Size = new System.Drawing.Size(108, 22);
            cmbGenericType50.TabIndex = 1;
            cmbGenericType50.Enter += obj_KeyDown_Enter;
            cmbGenericType50.Leave += obj_KeyDown_Leave;
            cmbGenericType50.MouseEnter += obj_KeyDown_Enter;
            cmbGenericType50.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtAbovePriceBrand
            // 
            txtAbovePriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAbovePriceBrand.Location = new System.Drawing.Point(642, 432);
            txtAbovePriceBrand.Margin = new System.Windows.Forms.Padding(0);
            txtAbovePriceBrand.MaxLength = 20;
            txtAbovePriceBrand.Name = "txtAbovePriceBrand";
            txtAbovePriceBrand.Size = new System.Drawing.Size(165, 20);
            txtAbovePriceBrand.TabIndex = 18;
            txtAbovePriceBrand.Tag = "";
            // 
            // txtAbovePricePst
            // 
            txtAbovePricePst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAbovePricePst.Location = new System.Drawing.Point(355, 432);
            txtAbovePricePst.Margin = new System.Windows.Forms.Padding(0);
            txtAbovePricePst.MaxLength = 20;
            txtAbovePricePst.Name = "txtAbovePricePst";
            txtAbovePricePst.Size = new System.Drawing.Size(165, 20);
            txtAbovePricePst.TabIndex = 8;
            txtAbovePricePst.Tag = "";
            // 
            // txt200PriceBrand
            // 
            txt200PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt200PriceBrand.Location = new System.Drawing.Point(642, 403);
            txt200PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            txt200PriceBrand.MaxLength = 20;
            txt200PriceBrand.Name = "txt200PriceBrand";
            txt200PriceBrand.Size = new System.Drawing.Size(165, 20);
            txt200PriceBrand.TabIndex = 16;
            txt200PriceBrand.Tag = "";
            // 
            // txt200PricePst
            // 
            txt200PricePst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt200PricePst.Location = new System.Drawing.Point(355, 403);
            txt200PricePst.Margin = new System.Windows.Forms.Padding(0);
            txt200PricePst.MaxLength = 20;
            txt200PricePst.Name = "txt200PricePst";
            txt200PricePst.Size = new System.Drawing.Size(165, 20);
            txt200PricePst.TabIndex = 6;
            txt200PricePst.Tag = "";
            // 
            // txt150PriceBrand
            // 
            txt150PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt150PriceBrand.Location = new System.Drawing.Point(642, 376);
            txt150PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            txt150PriceBrand.MaxLength = 20;
            txt150PriceBrand.Name = "txt150PriceBrand";
            txt150PriceBrand.Size = new System.Drawing.Size(165, 20);
            txt150PriceBrand.TabIndex = 14;
            txt150PriceBrand.Tag = "";
            // 
            // txt150PricePst
            // 
            txt150PricePst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt150PricePst.Location = new System.Drawing.Point(355, 376);
            txt150PricePst.Margin = new System.Windows.Forms.Padding(0);
            txt150PricePst.MaxLength = 20;
            txt150PricePst.Name = "txt150PricePst";
            txt150PricePst.Size = new System.Drawing.Size(165, 20);
            txt150PricePst.TabIndex = 4;
            txt150PricePst.Tag = "";
            // 
            // txt100PriceBrand
            // 
            txt100PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt100PriceBrand.Location = new System.Drawing.Point(642, 349);
            txt100PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            txt100PriceBrand.MaxLength = 20;
            txt100PriceBrand.Name = "txt100PriceBrand";
            txt100PriceBrand.Size = new System.Drawing.Size(165, 20);
            txt100PriceBrand.TabIndex = 12;
            txt100PriceBrand.Tag = "";
            // 
            // txt100PricePst
            // 
            txt100PricePst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt100PricePst.Location = new System.Drawing.Point(355, 349);
            txt100PricePst.Margin = new System.Windows.Forms.Padding(0);
            txt100PricePst.MaxLength = 20;
            txt100PricePst.Name = "txt100PricePst";
            txt100PricePst.Size = new System.Drawing.Size(165, 20);
            txt100PricePst.TabIndex = 2;
            txt100PricePst.Tag = "";
            // 
            // txt50PriceBrand
            // 
            txt50PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt50PriceBrand.Location = new System.Drawing.Point(642, 321);
            txt50PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            txt50PriceBrand.MaxLength = 20;
            txt50PriceBrand.Name = "txt50PriceBrand";
            txt50PriceBrand.Size = new System.Drawing.Size(165, 20);
            txt50PriceBrand.TabIndex = 10;
            txt50PriceBrand.Tag = "";
            // 
            // txt50Pst
            // 
            txt50Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt50Pst.Location = new System.Drawing.Point(355, 321);
            txt50Pst.Margin = new System.Windows.Forms.Padding(0);
            txt50Pst.MaxLength = 20;
            txt50Pst.Name = "txt50Pst";
            txt50Pst.Size = new System.Drawing.Size(165, 20);
            txt50Pst.TabIndex = 0;
            txt50Pst.Tag = "";
            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label84.Location = new System.Drawing.Point(211, 436);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(70, 14);
            label84.TabIndex = 134242675;
            label84.Text = "Above - 200";
            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label85.Location = new System.Drawing.Point(211, 407);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(93, 14);
            label85.TabIndex = 134242674;
            label85.Text = "> 150 and <= 200";
            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label86.Location = new System.Drawing.Point(211, 379);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(93, 14);
            label86.TabIndex = 134242673;
            label86.Text = "> 100 and <= 150";
            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label87.Location = new System.Drawing.Point(211, 352);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(87, 14);
            label87.TabIndex = 134242672;
            label87.Text = "> 50 and <= 100";
            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label88.Location = new System.Drawing.Point(211, 325);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(81, 14);
            label88.TabIndex = 134242671;
            label88.Text = "> 25 and <= 50";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label89.Location = new System.Drawing.Point(211, 133);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(61, 14);
            label89.TabIndex = 134242670;
            label89.Text = "Price Slab";
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(1343, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(69, 27);
            btnCancel.TabIndex = 23;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            btnCancel.Enter += btnSave_Enter;
            btnCancel.Leave += btnSave_Leave;
            btnCancel.MouseEnter += btnSave_MouseEnter;
            btnCancel.MouseLeave += btnSave_MouseLeave;
            // 
            // grpHeader
            // 
            grpHeader.BackColor = System.Drawing.SystemColors.Control;
            grpHeader.Controls.Add(chkPriceApply);
            grpHeader.Controls.Add(tabControl1);
            grpHeader.Controls.Add(btnCancel);
            grpHeader.Controls.Add(label90);
            grpHeader.Location = new System.Drawing.Point(4, 3);
            grpHeader.Name = "grpHeader";
            grpHeader.Size = new System.Drawing.Size(1418, 761);
            grpHeader.TabIndex = 134242704;
            // 
            // chkPriceApply
            // 
            chkPriceApply.AutoSize = true;
            chkPriceApply.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            chkPriceApply.Location = new System.Drawing.Point(1049, 9);
            chkPriceApply.Name = "chkPriceApply";
            chkPriceApply.Size = new System.Drawing.Size(275, 18);
            chkPriceApply.TabIndex = 134242838;
            chkPriceApply.Text = "Apply Price Structure To All Newly Added LTC";
            chkPriceApply.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            tabControl1.Controls.Add(tabNonControled);
            tabControl1.Controls.Add(tabControled);
            tabControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            tabControl1.ItemSize = new System.Drawing.Size(300, 30);
            tabControl1.Location = new System.Drawing.Point(2, 41);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1414, 712);
            tabControl1.TabIndex = 134242755;
            // 
            // tabNonControled
            // 
            tabNonControled.Controls.Add(cmbOTCType1);
            tabNonControled.Controls.Add(btnApplyToAll);
            tabNonControled.Controls.Add(cmbOTCTypeAbove);
            tabNonControled.Controls.Add(txtComayAmt);
            tabNonControled.Controls.Add(label81);
            tabNonControled.Controls.Add(cmbOTCType200);
            tabNonControled.Controls.Add(cmbOTCType4);
            tabNonControled.Controls.Add(cmbOTCType150);
            tabNonControled.Controls.Add(label83);
            tabNonControled.Controls.Add(cmbOTCType100);
            tabNonControled.Controls.Add(txt4PriceOTC);
            tabNonControled.Controls.Add(txtAbovePriceOTC);
            tabNonControled.Controls.Add(txt1PriceOTC);
            tabNonControled.Controls.Add(txt200PriceOTC);
            tabNonControled.Controls.Add(label3);
            tabNonControled.Controls.Add(txt150PriceOTC);
            tabNonControled.Controls.Add(label82);
            tabNonControled.Controls.Add(txt100PriceOTC);
            tabNonControled.Controls.Add(txt4Pst);
            tabNonControled.Controls.Add(label6);
            tabNonControled.Controls.Add(txt150PricePst);
            tabNonControled.Controls.Add(txt4PriceBrand);
            tabNonControled.Controls.Add(label89);
            tabNonControled.Controls.Add(cmbBrandType4);
            tabNonControled.Controls.Add(txt1Pst);
            tabNonControled.Controls.Add(label87);
            tabNonControled.Controls.Add(cmbGenericType4);
            tabNonControled.Controls.Add(label86);
            tabNonControled.Controls.Add(label68);
            tabNonControled.Controls.Add(cmbOTCType5);
            tabNonControled.Controls.Add(label85);
            tabNonControled.Controls.Add(txt1PriceBrand);
            tabNonControled.Controls.Add(txt5PriceOTC);
            tabNonControled.Controls.Add(label84);
            tabNonControled.Controls.Add(cmbGenericType3);
            tabNonControled.Controls.Add(cmbBrandTypeAbove);
            tabNonControled.Controls.Add(label2);
            tabNonControled.Controls.Add(txt100PricePst);
            tabNonControled.Controls.Add(cmbBrandType1);
            tabNonControled.Controls.Add(cmbBrandType200);
            tabNonControled.Controls.Add(txt5Pst);
            tabNonControled.Controls.Add(txt100PriceBrand);
            tabNonControled.Controls.Add(cmbBrandType3);
            tabNonControled.Controls.Add(cmbBrandType150);
            tabNonControled.Controls.Add(txt5PriceBrand);
            tabNonControled.Controls.Add(txt150PriceBrand);
            tabNonControled.Controls.Add(cmbGenericType1);
            tabNonControled.Controls.Add(cmbBrandType100);
            tabNonControled.Controls.Add(cmbBrandType5);
            tabNonControled.Controls.Add(txt200PricePst);
            tabNonControled.Controls.Add(txt3PriceBrand);
            tabNonControled.Controls.Add(txt200PriceBrand);
            tabNonControled.Controls.Add(cmbGenericType5);
            tabNonControled.Controls.Add(cmbGenericTypeAbove);
            tabNonControled.Controls.Add(cmbOTCType2);
            tabNonControled.Controls.Add(txtAbovePricePst);
            tabNonControled.Controls.Add(cmbOTCType25);
            tabNonControled.Controls.Add(cmbGenericType200);
            tabNonControled.Controls.Add(txt3Pst);
            tabNonControled.Controls.Add(txtAbovePriceBrand);
            tabNonControled.Controls.Add(txt25PriceOTC);
            tabNonControled.Controls.Add(cmbGenericType150);
            tabNonControled.Controls.Add(txt2PriceOTC);
            tabNonControled.Controls.Add(cmbGenericType100);
            tabNonControled.Controls.Add(label1);
            tabNonControled.Controls.Add(label4);
            tabNonControled.Controls.Add(txt25Pst);
            tabNonControled.Controls.Add(label5);
            tabNonControled.Controls.Add(txt25PriceBrand);
            tabNonControled.Controls.Add(txt3PriceOTC);
            tabNonControled.Controls.Add(cmbBrandType25);
            tabNonControled.Controls.Add(txt2Pst);
            tabNonControled.Controls.Add(cmbGenericType25);
            tabNonControled.Controls.Add(cmbOTCType3);
            tabNonControled.Controls.Add(txt2PriceBrand);
            tabNonControled.Controls.Add(cmbGenericType2);
            tabNonControled.Controls.Add(cmbBrandType2);
            tabNonControled.Controls.Add(cmbOTCType50);
            tabNonControled.Controls.Add(cmbGenericType50);
            tabNonControled.Controls.Add(cmbBrandType50);
            tabNonControled.Controls.Add(txt50PriceBrand);
            tabNonControled.Controls.Add(txt50Pst);
            tabNonControled.Controls.Add(label88);
            tabNonControled.Controls.Add(txt50PriceOTC);
            tabNonControled.Location = new System.Drawing.Point(4, 34);
            tabNonControled.Name = "tabNonControled";
            tabNonControled.Padding = new System.Windows.Forms.Padding(3);
            tabNonControled.Size = new System.Drawing.Size(1406, 674);
            tabNonControled.TabIndex = 0;
            tabNonControled.Text = "     NON - CONTROL ( REGULAR, C6 )      ";
            tabNonControled.UseVisualStyleBackColor = true;
            // 
            // cmbOTCType1
            // 
            cmbOTCType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCType1.DropDownWidth = 101;
            cmbOTCType1.FormattingEnabled = true;
            cmbOTCType1.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCType1.Location = new System.Drawing.Point(1096, 159);
            cmbOTCType1.Name = "cmbOTCType1";
            cmbOTCType1.Size = new System.Drawing.Size(108, 22);
            cmbOTCType1.TabIndex = 134242754;
            cmbOTCType1.Enter += obj_KeyDown_Enter;
            cmbOTCType1.Leave += obj_KeyDown_Leave;
            cmbOTCType1.MouseEnter += obj_KeyDown_Enter;
            cmbOTCType1.MouseLeave += obj_KeyDown_Leave;
            // 
            // btnApplyToAll
            // 
            btnApplyToAll.Location = new System.Drawing.Point(739, 468);
            btnApplyToAll.Name = "btnApplyToAll";
            btnApplyToAll.Size = new System.Drawing.Size(191, 25);
            btnApplyToAll.TabIndex = 22;
            btnApplyToAll.Text = "Save && Apply To All LTC";
            btnApplyToAll.UseVisualStyleBackColor = true;
            btnApplyToAll.Click += btnApplyToAll_Click;
            btnApplyToAll.Enter += btnSave_Enter;
            btnApplyToAll.Leave += btnSave_Leave;
            btnApplyToAll.MouseEnter += btnSave_MouseEnter;
            btnApplyToAll.MouseLeave += btnSave_MouseLeave;
            // 
            // cmbOTCTypeAbove
            // 
            cmbOTCTypeAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCTypeAbove.DropDownWidth = 101;
            cmbOTCTypeAbove.FormattingEnabled = true;
            cmbOTCTypeAbove.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCTypeAbove.Location = new System.Drawing.Point(1096, 432);
            cmbOTCTypeAbove.Name = "cmbOTCTypeAbove";
            cmbOTCTypeAbove.Size = new System.Drawing.Size(108, 22);
            cmbOTCTypeAbove.TabIndex = 134242711;
            cmbOTCTypeAbove.Enter += obj_KeyDown_Enter;
            cmbOTCTypeAbove.Leave += obj_KeyDown_Leave;
            cmbOTCTypeAbove.MouseEnter += obj_KeyDown_Enter;
            cmbOTCTypeAbove.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCType200
            // 
            cmbOTCType200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCType200.DropDownWidth = 101;
            cmbOTCType200.FormattingEnabled = true;
            cmbOTCType200.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCType200.Location = new System.Drawing.Point(1096, 403);
            cmbOTCType200.Name = "cmbOTCType200";
            cmbOTCType200.Size = new System.Drawing.Size(108, 22);
            cmbOTCType200.TabIndex = 134242710;
            cmbOTCType200.Enter += obj_KeyDown_Enter;
            cmbOTCType200.Leave += obj_KeyDown_Leave;
            cmbOTCType200.MouseEnter += obj_KeyDown_Enter;
            cmbOTCType200.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCType4
            // 
            cmbOTCType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCType4.DropDownWidth = 101;
            cmbOTCType4.FormattingEnabled = true;
            cmbOTCType4.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCType4.Location = new System.Drawing.Point(1096, 240);
            cmbOTCType4.Name = "cmbOTCType4";
            cmbOTCType4.Size = new System.Drawing.Size(108, 22);
            cmbOTCType4.TabIndex = 134242733;
            cmbOTCType4.Enter += obj_KeyDown_Enter;
            cmbOTCType4.Leave += obj_KeyDown_Leave;
            cmbOTCType4.MouseEnter += obj_KeyDown_Enter;
            cmbOTCType4.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCType150
            // 
            cmbOTCType150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCType150.DropDownWidth = 101;
            cmbOTCType150.FormattingEnabled = true;
            cmbOTCType150.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCType150.Location = new System.Drawing.Point(1096, 376);
            cmbOTCType150.Name = "cmbOTCType150";
            cmbOTCType150.Size = new System.Drawing.Size(108, 22);
            cmbOTCType150.TabIndex = 134242709;
            cmbOTCType150.Enter += obj_KeyDown_Enter;
            cmbOTCType150.Leave += obj_KeyDown_Leave;
            cmbOTCType150.MouseEnter += obj_KeyDown_Enter;
            cmbOTCType150.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCType100
            // 
            cmbOTCType100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCType100.DropDownWidth = 101;
            cmbOTCType100.FormattingEnabled = true;
            cmbOTCType100.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCType100.Location = new System.Drawing.Point(1096, 349);
            cmbOTCType100.Name = "cmbOTCType100";
            cmbOTCType100.Size = new System.Drawing.Size(108, 22);
            cmbOTCType100.TabIndex = 134242708;
            cmbOTCType100.Enter += obj_KeyDown_Enter;
            cmbOTCType100.Leave += obj_KeyDown_Leave;
            cmbOTCType100.MouseEnter += obj_KeyDown_Enter;
            cmbOTCType100.MouseLeave += obj_KeyDown_Leave;
            // 
            // txt4PriceOTC
            // 
            txt4PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt4PriceOTC.Location = new System.Drawing.Point(929, 240);
            txt4PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            txt4PriceOTC.MaxLength = 20;
            txt4PriceOTC.Name = "txt4PriceOTC";
            txt4PriceOTC.Size = new System.Drawing.Size(165, 20);
            txt4PriceOTC.TabIndex = 134242732;
            txt4PriceOTC.Tag = "";
            // 
            // txtAbovePriceOTC
            // 
            txtAbovePriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAbovePriceOTC.Location = new System.Drawing.Point(929, 432);
            txtAbovePriceOTC.Margin = new System.Windows.Forms.Padding(0);
            txtAbovePriceOTC.MaxLength = 20;
            txtAbovePriceOTC.Name = "txtAbovePriceOTC";
            txtAbovePriceOTC.Size = new System.Drawing.Size(165, 20);
            txtAbovePriceOTC.TabIndex = 134242706;
            txtAbovePriceOTC.Tag = "";
            // 
            // txt1PriceOTC
            // 
            txt1PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt1PriceOTC.Location = new System.Drawing.Point(929, 159);
            txt1PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            txt1PriceOTC.MaxLength = 20;
            txt1PriceOTC.Name = "txt1PriceOTC";
            txt1PriceOTC.Size = new System.Drawing.Size(165, 20);
            txt1PriceOTC.TabIndex = 134242753;
            txt1PriceOTC.Tag = "";
            // 
            // txt200PriceOTC
            // 
            txt200PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt200PriceOTC.Location = new System.Drawing.Point(929, 403);
            txt200PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            txt200PriceOTC.MaxLength = 20;
            txt200PriceOTC.Name = "txt200PriceOTC";
            txt200PriceOTC.Size = new System.Drawing.Size(165, 20);
            txt200PriceOTC.TabIndex = 134242705;
            txt200PriceOTC.Tag = "";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(211, 244);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(69, 14);
            label3.TabIndex = 134242731;
            label3.Text = "> 3 and <= 4";
            // 
            // txt150PriceOTC
            // 
            txt150PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt150PriceOTC.Location = new System.Drawing.Point(929, 376);
            txt150PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            txt150PriceOTC.MaxLength = 20;
            txt150PriceOTC.Name = "txt150PriceOTC";
            txt150PriceOTC.Size = new System.Drawing.Size(165, 20);
            txt150PriceOTC.TabIndex = 134242704;
            txt150PriceOTC.Tag = "";
            // 
            // txt100PriceOTC
            // 
            txt100PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt100PriceOTC.Location = new System.Drawing.Point(929, 349);
            txt100PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            txt100PriceOTC.MaxLength = 20;
            txt100PriceOTC.Name = "txt100PriceOTC";
            txt100PriceOTC.Size = new System.Drawing.Size(165, 20);
            txt100PriceOTC.TabIndex = 134242703;
            txt100PriceOTC.Tag = "";
            // 
            // txt4Pst
            // 
            txt4Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt4Pst.Location = new System.Drawing.Point(355, 240);
            txt4Pst.Margin = new System.Windows.Forms.Padding(0);
            txt4Pst.MaxLength = 20;
            txt4Pst.Name = "txt4Pst";
            txt4Pst.Size = new System.Drawing.Size(165, 20);
            txt4Pst.TabIndex = 134242727;
            txt4Pst.Tag = "";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label6.Location = new System.Drawing.Point(211, 163);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(28, 14);
            label6.TabIndex = 134242752;
            label6.Text = "<= 1";
            // 
            // txt4PriceBrand
            // 
            txt4PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt4PriceBrand.Location = new System.Drawing.Point(642, 240);
            txt4PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            txt4PriceBrand.MaxLength = 20;
            txt4PriceBrand.Name = "txt4PriceBrand";
            txt4PriceBrand.Size = new System.Drawing.Size(165, 20);
            txt4PriceBrand.TabIndex = 134242729;
            txt4PriceBrand.Tag = "";
            // 
            // cmbBrandType4
            // 
            cmbBrandType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandType4.DropDownWidth = 101;
            cmbBrandType4.FormattingEnabled = true;
            cmbBrandType4.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandType4.Location = new System.Drawing.Point(809, 240);
            cmbBrandType4.Name = "cmbBrandType4";
            cmbBrandType4.Size = new System.Drawing.Size(108, 22);
            cmbBrandType4.TabIndex = 134242730;
            cmbBrandType4.Enter += obj_KeyDown_Enter;
            cmbBrandType4.Leave += obj_KeyDown_Leave;
            cmbBrandType4.MouseEnter += obj_KeyDown_Enter;
            cmbBrandType4.MouseLeave += obj_KeyDown_Leave;
            // 
            // txt1Pst
            // 
            txt1Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt1Pst.Location = new System.Drawing.Point(355, 159);
            txt1Pst.Margin = new System.Windows.Forms.Padding(0);
            txt1Pst.MaxLength = 20;
            txt1Pst.Name = "txt1Pst";
            txt1Pst.Size = new System.Drawing.Size(165, 20);
            txt1Pst.TabIndex = 134242748;
            txt1Pst.Tag = "";
            // 
            // cmbGenericType4
            // 
            cmbGenericType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenericType4.DropDownWidth = 101;
            cmbGenericType4.FormattingEnabled = true;
            cmbGenericType4.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenericType4.Location = new System.Drawing.Point(522, 240);
            cmbGenericType4.Name = "cmbGenericType4";
            cmbGenericType4.Size = new System.Drawing.Size(108, 22);
            cmbGenericType4.TabIndex = 134242728;
            cmbGenericType4.Enter += obj_KeyDown_Enter;
            cmbGenericType4.Leave += obj_KeyDown_Leave;
            cmbGenericType4.MouseEnter += obj_KeyDown_Enter;
            cmbGenericType4.MouseLeave += obj_KeyDown_Leave;
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label68.Location = new System.Drawing.Point(926, 131);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(82, 14);
            label68.TabIndex = 134242712;
            label68.Text = "Price For OTC";
            // 
            // cmbOTCType5
            // 
            cmbOTCType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCType5.DropDownWidth = 101;
            cmbOTCType5.FormattingEnabled = true;
            cmbOTCType5.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCType5.Location = new System.Drawing.Point(1096, 267);
            cmbOTCType5.Name = "cmbOTCType5";
            cmbOTCType5.Size = new System.Drawing.Size(108, 22);
            cmbOTCType5.TabIndex = 134242726;
            cmbOTCType5.Enter += obj_KeyDown_Enter;
            cmbOTCType5.Leave += obj_KeyDown_Leave;
            cmbOTCType5.MouseEnter += obj_KeyDown_Enter;
            cmbOTCType5.MouseLeave += obj_KeyDown_Leave;
            // 
            // txt1PriceBrand
            // 
            txt1PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt1PriceBrand.Location = new System.Drawing.Point(642, 159);
            txt1PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            txt1PriceBrand.MaxLength = 20;
            txt1PriceBrand.Name = "txt1PriceBrand";
            txt1PriceBrand.Size = new System.Drawing.Size(165, 20);
            txt1PriceBrand.TabIndex = 134242750;
            txt1PriceBrand.Tag = "";
            // 
            // txt5PriceOTC
            // 
            txt5PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt5PriceOTC.Location = new System.Drawing.Point(929, 267);
            txt5PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            txt5PriceOTC.MaxLength = 20;
            txt5PriceOTC.Name = "txt5PriceOTC";
            txt5PriceOTC.Size = new System.Drawing.Size(165, 20);
            txt5PriceOTC.TabIndex = 134242725;
            txt5PriceOTC.Tag = "";
            // 
            // cmbGenericType3
            // 
            cmbGenericType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenericType3.DropDownWidth = 101;
            cmbGenericType3.FormattingEnabled = true;
            cmbGenericType3.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenericType3.Location = new System.Drawing.Point(522, 214);
            cmbGenericType3.Name = "cmbGenericType3";
            cmbGenericType3.Size = new System.Drawing.Size(108, 22);
            cmbGenericType3.TabIndex = 134242735;
            cmbGenericType3.Enter += obj_KeyDown_Enter;
            cmbGenericType3.Leave += obj_KeyDown_Leave;
            cmbGenericType3.MouseEnter += obj_KeyDown_Enter;
            cmbGenericType3.MouseLeave += obj_KeyDown_Leave;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(211, 271);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(69, 14);
            label2.TabIndex = 134242724;
            label2.Text = "> 4 and <= 5";
            // 
            // cmbBrandType1
            // 
            cmbBrandType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandType1.DropDownWidth = 101;
            cmbBrandType1.FormattingEnabled = true;
            cmbBrandType1.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandType1.Location = new System.Drawing.Point(809, 159);
            cmbBrandType1.Name = "cmbBrandType1";
            cmbBrandType1.Size = new System.Drawing.Size(108, 22);
            cmbBrandType1.TabIndex = 134242751;
            cmbBrandType1.Enter += obj_KeyDown_Enter;
            cmbBrandType1.Leave += obj_KeyDown_Leave;
            cmbBrandType1.MouseEnter += obj_KeyDown_Enter;
            cmbBrandType1.MouseLeave += obj_KeyDown_Leave;
            // 
            // txt5Pst
            // 
            txt5Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt5Pst.Location = new System.Drawing.Point(355, 267);
            txt5Pst.Margin = new System.Windows.Forms.Padding(0);
            txt5Pst.MaxLength = 20;
            txt5Pst.Name = "txt5Pst";
            txt5Pst.Size = new System.Drawing.Size(165, 20);
            txt5Pst.TabIndex = 134242720;
            txt5Pst.Tag = "";
            // 
            // cmbBrandType3
            // 
            cmbBrandType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandType3.DropDownWidth = 101;
            cmbBrandType3.FormattingEnabled = true;
            cmbBrandType3.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandType3.Location = new System.Drawing.Point(809, 214);
            cmbBrandType3.Name = "cmbBrandType3";
            cmbBrandType3.Size = new System.Drawing.Size(108, 22);
            cmbBrandType3.TabIndex = 134242737;
            cmbBrandType3.Enter += obj_KeyDown_Enter;
            cmbBrandType3.Leave += obj_KeyDown_Leave;
            cmbBrandType3.MouseEnter += obj_KeyDown_Enter;
            cmbBrandType3.MouseLeave += obj_KeyDown_Leave;
            // 
            // txt5PriceBrand
            // 
            txt5PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt5PriceBrand.Location = new System.Drawing.Point(642, 267);
            txt5PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            txt5PriceBrand.MaxLength = 20;
            txt5PriceBrand.Name = "txt5PriceBrand";
            txt5PriceBrand.Size = new System.Drawing.Size(165, 20);
            txt5PriceBrand.TabIndex = 134242722;
            txt5PriceBrand.Tag = "";
            // 
            // cmbGenericType1
            // 
            cmbGenericType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenericType1.DropDownWidth = 101;
            cmbGenericType1.FormattingEnabled = true;
            cmbGenericType1.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenericType1.Location = new System.Drawing.Point(522, 159);
            cmbGenericType1.Name = "cmbGenericType1";
            cmbGenericType1.Size = new System.Drawing.Size(108, 22);
            cmbGenericType1.TabIndex = 134242749;
            cmbGenericType1.Enter += obj_KeyDown_Enter;
            cmbGenericType1.Leave += obj_KeyDown_Leave;
            cmbGenericType1.MouseEnter += obj_KeyDown_Enter;
            cmbGenericType1.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandType5
            // 
            cmbBrandType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandType5.DropDownWidth = 101;
            cmbBrandType5.FormattingEnabled = true;
            cmbBrandType5.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandType5.Location = new System.Drawing.Point(809, 267);
            cmbBrandType5.Name = "cmbBrandType5";
            cmbBrandType5.Size = new System.Drawing.Size(108, 22);
            cmbBrandType5.TabIndex = 134242723;
            cmbBrandType5.Enter += obj_KeyDown_Enter;
            cmbBrandType5.Leave += obj_KeyDown_Leave;
            cmbBrandType5.MouseEnter += obj_KeyDown_Enter;
            cmbBrandType5.MouseLeave += obj_KeyDown_Leave;
            // 
            // txt3PriceBrand
            // 
            txt3PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt3PriceBrand.Location = new System.Drawing.Point(642, 214);
            txt3PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            txt3PriceBrand.MaxLength = 20;
            txt3PriceBrand.Name = "txt3PriceBrand";
            txt3PriceBrand.Size = new System.Drawing.Size(165, 20);
            txt3PriceBrand.TabIndex = 134242736;
            txt3PriceBrand.Tag = "";
            // 
            // cmbGenericType5
            // 
            cmbGenericType5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenericType5.DropDownWidth = 101;
            cmbGenericType5.FormattingEnabled = true;
            cmbGenericType5.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenericType5.Location = new System.Drawing.Point(522, 267);
            cmbGenericType5.Name = "cmbGenericType5";
            cmbGenericType5.Size = new System.Drawing.Size(108, 22);
            cmbGenericType5.TabIndex = 134242721;
            cmbGenericType5.Enter += obj_KeyDown_Enter;
            cmbGenericType5.Leave += obj_KeyDown_Leave;
            cmbGenericType5.MouseEnter += obj_KeyDown_Enter;
            cmbGenericType5.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCType2
            // 
            cmbOTCType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCType2.DropDownWidth = 101;
            cmbOTCType2.FormattingEnabled = true;
            cmbOTCType2.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCType2.Location = new System.Drawing.Point(1096, 186);
            cmbOTCType2.Name = "cmbOTCType2";
            cmbOTCType2.Size = new System.Drawing.Size(108, 22);
            cmbOTCType2.TabIndex = 134242747;
            cmbOTCType2.Enter += obj_KeyDown_Enter;
            cmbOTCType2.Leave += obj_KeyDown_Leave;
            cmbOTCType2.MouseEnter += obj_KeyDown_Enter;
            cmbOTCType2.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCType25
            // 
            cmbOTCType25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCType25.DropDownWidth = 101;
            cmbOTCType25.FormattingEnabled = true;
            cmbOTCType25.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCType25.Location = new System.Drawing.Point(1096, 294);
            cmbOTCType25.Name = "cmbOTCType25";
            cmbOTCType25.Size = new System.Drawing.Size(108, 22);
            cmbOTCType25.TabIndex = 134242719;
            cmbOTCType25.Enter += obj_KeyDown_Enter;
            cmbOTCType25.Leave += obj_KeyDown_Leave;
            cmbOTCType25.MouseEnter += obj_KeyDown_Enter;
            cmbOTCType25.MouseLeave += obj_KeyDown_Leave;
            // 
            // txt3Pst
            // 
            txt3Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt3Pst.Location = new System.Drawing.Point(355, 214);
            txt3Pst.Margin = new System.Windows.Forms.Padding(0);
            txt3Pst.MaxLength = 20;
            txt3Pst.Name = "txt3Pst";
            txt3Pst.Size = new System.Drawing.Size(165, 20);
            txt3Pst.TabIndex = 134242734;
            txt3Pst.Tag = "";
            // 
            // txt25PriceOTC
            // 
            txt25PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt25PriceOTC.Location = new System.Drawing.Point(929, 294);
            txt25PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            txt25PriceOTC.MaxLength = 20;
            txt25PriceOTC.Name = "txt25PriceOTC";
            txt25PriceOTC.Size = new System.Drawing.Size(165, 20);
            txt25PriceOTC.TabIndex = 134242718;
            txt25PriceOTC.Tag = "";
            // 
            // txt2PriceOTC
            // 
            txt2PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt2PriceOTC.Location = new System.Drawing.Point(929, 186);
            txt2PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            txt2PriceOTC.MaxLength = 20;
            txt2PriceOTC.Name = "txt2PriceOTC";
            txt2PriceOTC.Size = new System.Drawing.Size(165, 20);
            txt2PriceOTC.TabIndex = 134242746;
            txt2PriceOTC.Tag = "";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(211, 298);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(75, 14);
            label1.TabIndex = 134242717;
            label1.Text = "> 5 and <= 25";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label4.Location = new System.Drawing.Point(211, 218);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(69, 14);
            label4.TabIndex = 134242738;
            label4.Text = "> 2 and <= 3";
            // 
            // txt25Pst
            // 
            txt25Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt25Pst.Location = new System.Drawing.Point(355, 294);
            txt25Pst.Margin = new System.Windows.Forms.Padding(0);
            txt25Pst.MaxLength = 20;
            txt25Pst.Name = "txt25Pst";
            txt25Pst.Size = new System.Drawing.Size(165, 20);
            txt25Pst.TabIndex = 134242713;
            txt25Pst.Tag = "";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(211, 190);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(69, 14);
            label5.TabIndex = 134242745;
            label5.Text = "> 1 and <= 2";
            // 
            // txt25PriceBrand
            // 
            txt25PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt25PriceBrand.Location = new System.Drawing.Point(642, 294);
            txt25PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            txt25PriceBrand.MaxLength = 20;
            txt25PriceBrand.Name = "txt25PriceBrand";
            txt25PriceBrand.Size = new System.Drawing.Size(165, 20);
            txt25PriceBrand.TabIndex = 134242715;
            txt25PriceBrand.Tag = "";
            // 
            // txt3PriceOTC
            // 
            txt3PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt3PriceOTC.Location = new System.Drawing.Point(929, 214);
            txt3PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            txt3PriceOTC.MaxLength = 20;
            txt3PriceOTC.Name = "txt3PriceOTC";
            txt3PriceOTC.Size = new System.Drawing.Size(165, 20);
            txt3PriceOTC.TabIndex = 134242739;
            txt3PriceOTC.Tag = "";
            // 
            // cmbBrandType25
            // 
            cmbBrandType25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandType25.DropDownWidth = 101;
            cmbBrandType25.FormattingEnabled = true;
            cmbBrandType25.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandType25.Location = new System.Drawing.Point(809, 294);
            cmbBrandType25.Name = "cmbBrandType25";
            cmbBrandType25.Size = new System.Drawing.Size(108, 22);
            cmbBrandType25.TabIndex = 134242716;
            cmbBrandType25.Enter += obj_KeyDown_Enter;
            cmbBrandType25.Leave += obj_KeyDown_Leave;
            cmbBrandType25.MouseEnter += obj_KeyDown_Enter;
            cmbBrandType25.MouseLeave += obj_KeyDown_Leave;
            // 
            // txt2Pst
            // 
            txt2Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt2Pst.Location = new System.Drawing.Point(355, 186);
            txt2Pst.Margin = new System.Windows.Forms.Padding(0);
            txt2Pst.MaxLength = 20;
            txt2Pst.Name = "txt2Pst";
            txt2Pst.Size = new System.Drawing.Size(165, 20);
            txt2Pst.TabIndex = 134242741;
            txt2Pst.Tag = "";
            // 
            // cmbGenericType25
            // 
            cmbGenericType25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenericType25.DropDownWidth = 101;
            cmbGenericType25.FormattingEnabled = true;
            cmbGenericType25.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenericType25.Location = new System.Drawing.Point(522, 294);
            cmbGenericType25.Name = "cmbGenericType25";
            cmbGenericType25.Size = new System.Drawing.Size(108, 22);
            cmbGenericType25.TabIndex = 134242714;
            cmbGenericType25.Enter += obj_KeyDown_Enter;
            cmbGenericType25.Leave += obj_KeyDown_Leave;
            cmbGenericType25.MouseEnter += obj_KeyDown_Enter;
            cmbGenericType25.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCType3
            // 
            cmbOTCType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCType3.DropDownWidth = 101;
            cmbOTCType3.FormattingEnabled = true;
            cmbOTCType3.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCType3.Location = new System.Drawing.Point(1096, 214);
            cmbOTCType3.Name = "cmbOTCType3";
            cmbOTCType3.Size = new System.Drawing.Size(108, 22);
            cmbOTCType3.TabIndex = 134242740;
            cmbOTCType3.Enter += obj_KeyDown_Enter;
            cmbOTCType3.Leave += obj_KeyDown_Leave;
            cmbOTCType3.MouseEnter += obj_KeyDown_Enter;
            cmbOTCType3.MouseLeave += obj_KeyDown_Leave;
            // 
            // txt2PriceBrand
            // 
            txt2PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt2PriceBrand.Location = new System.Drawing.Point(642, 186);
            txt2PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            txt2PriceBrand.MaxLength = 20;
            txt2PriceBrand.Name = "txt2PriceBrand";
            txt2PriceBrand.Size = new System.Drawing.Size(165, 20);
            txt2PriceBrand.TabIndex = 134242743;
            txt2PriceBrand.Tag = "";
            // 
            // cmbGenericType2
            // 
            cmbGenericType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenericType2.DropDownWidth = 101;
            cmbGenericType2.FormattingEnabled = true;
            cmbGenericType2.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenericType2.Location = new System.Drawing.Point(522, 186);
            cmbGenericType2.Name = "cmbGenericType2";
            cmbGenericType2.Size = new System.Drawing.Size(108, 22);
            cmbGenericType2.TabIndex = 134242742;
            cmbGenericType2.Enter += obj_KeyDown_Enter;
            cmbGenericType2.Leave += obj_KeyDown_Leave;
            cmbGenericType2.MouseEnter += obj_KeyDown_Enter;
            cmbGenericType2.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandType2
            // 
            cmbBrandType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandType2.DropDownWidth = 101;
            cmbBrandType2.FormattingEnabled = true;
            cmbBrandType2.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandType2.Location = new System.Drawing.Point(809, 186);
            cmbBrandType2.Name = "cmbBrandType2";
            cmbBrandType2.Size = new System.Drawing.Size(108, 22);
            cmbBrandType2.TabIndex = 134242744;
            cmbBrandType2.Enter += obj_KeyDown_Enter;
            cmbBrandType2.Leave += obj_KeyDown_Leave;
            cmbBrandType2.MouseEnter += obj_KeyDown_Enter;
            cmbBrandType2.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCType50
            // 
            cmbOTCType50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCType50.DropDownWidth = 101;
            cmbOTCType50.FormattingEnabled = true;
            cmbOTCType50.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCType50.Location = new System.Drawing.Point(1096, 321);
            cmbOTCType50.Name = "cmbOTCType50";
            cmbOTCType50.Size = new System.Drawing.Size(108, 22);
            cmbOTCType50.TabIndex = 134242707;
            cmbOTCType50.Enter += obj_KeyDown_Enter;
            cmbOTCType50.Leave += obj_KeyDown_Leave;
            cmbOTCType50.MouseEnter += obj_KeyDown_Enter;
            cmbOTCType50.MouseLeave += obj_KeyDown_Leave;
            // 
            // txt50PriceOTC
            // 
            txt50PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txt50PriceOTC.Location = new System.Drawing.Point(929, 321);
            txt50PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            txt50PriceOTC.MaxLength = 20;
            txt50PriceOTC.Name = "txt50PriceOTC";
            txt50PriceOTC.Size = new System.Drawing.Size(165, 20);
            txt50PriceOTC.TabIndex = 134242702;
            txt50PriceOTC.Tag = "";
            // 
            // tabControled
            // 
            tabControled.Controls.Add(btnSaveAllControl);
            tabControled.Controls.Add(cmbOTCPrice1);
            tabControled.Controls.Add(cmbOTCPriceAbove);
            tabControled.Controls.Add(cmbOTCPrice200);
            tabControled.Controls.Add(cmbOTCPrice4);
            tabControled.Controls.Add(cmbOTCPrice150);
            tabControled.Controls.Add(label7);
            tabControled.Controls.Add(cmbOTCPrice100);
            tabControled.Controls.Add(txtOTCPrice4);
            tabControled.Controls.Add(txtOTCPriceAbove);
            tabControled.Controls.Add(txtOTCPrice1);
            tabControled.Controls.Add(txtOTCPrice200);
            tabControled.Controls.Add(label8);
            tabControled.Controls.Add(txtOTCPrice150);
            tabControled.Controls.Add(label9);
            tabControled.Controls.Add(txtOTCPrice100);
            tabControled.Controls.Add(txtGenPrice4);
            tabControled.Controls.Add(label10);
            tabControled.Controls.Add(txtGenPrice150);
            tabControled.Controls.Add(txtBrandPrice4);
            tabControled.Controls.Add(label11);
            tabControled.Controls.Add(cmbBrandPrice4);
            tabControled.Controls.Add(txtGenPrice1);
            tabControled.Controls.Add(label12);
            tabControled.Controls.Add(cmbGenPrice4);
            tabControled.Controls.Add(label13);
            tabControled.Controls.Add(label14);
            tabControled.Controls.Add(cmbOTCPrice5);
            tabControled.Controls.Add(label15);
            tabControled.Controls.Add(txtBrandPrice1);
            tabControled.Controls.Add(txtOTCPrice5);
            tabControled.Controls.Add(label16);
            tabControled.Controls.Add(cmbGenPrice3);
            tabControled.Controls.Add(cmbBrandPriceAbove);
            tabControled.Controls.Add(label17);
            tabControled.Controls.Add(txtGenPrice100);
            tabControled.Controls.Add(cmbBrandPrice1);
            tabControled.Controls.Add(cmbBrandPrice200);
            tabControled.Controls.Add(txtGenPrice5);
            tabControled.Controls.Add(txtBrandPrice100);
            tabControled.Controls.Add(cmbBrandPrice3);
            tabControled.Controls.Add(cmbBrandPrice150);
            tabControled.Controls.Add(txtBrandPrice5);
            tabControled.Controls.Add(txtBrandPrice150);
            tabControled.Controls.Add(cmbGenPrice1);
            tabControled.Controls.Add(cmbBrandPrice100);
            tabControled.Controls.Add(cmbBrandPrice5);
            tabControled.Controls.Add(txtGenPrice200);
            tabControled.Controls.Add(txtBrandPrice3);
            tabControled.Controls.Add(txtBrandPrice200);
            tabControled.Controls.Add(cmbGenPrice5);
            tabControled.Controls.Add(cmbGenPriceAbove);
            tabControled.Controls.Add(cmbOTCPrice2);
            tabControled.Controls.Add(txtGenPriceAbove);
            tabControled.Controls.Add(cmbOTCPrice25);
            tabControled.Controls.Add(cmbGenPrice200);
            tabControled.Controls.Add(txtGenPrice3);
            tabControled.Controls.Add(txtBrandPriceAbove);
            tabControled.Controls.Add(txtOTCPrice25);
            tabControled.Controls.Add(cmbGenPrice150);
            tabControled.Controls.Add(txtOTCPrice2);
            tabControled.Controls.Add(cmbGenPrice100);
            tabControled.Controls.Add(label18);
            tabControled.Controls.Add(label19);
            tabControled.Controls.Add(txtGenPrice25);
            tabControled.Controls.Add(label20);
            tabControled.Controls.Add(txtBrandPrice25);
            tabControled.Controls.Add(txtOTCPrice3);
            tabControled.Controls.Add(cmbBrandPrice25);
            tabControled.Controls.Add(txtGenPrice2);
            tabControled.Controls.Add(cmbGenPrice25);
            tabControled.Controls.Add(cmbOTCPrice3);
            tabControled.Controls.Add(txtBrandPrice2);
            tabControled.Controls.Add(cmbGenPrice2);
            tabControled.Controls.Add(cmbBrandPrice2);
            tabControled.Controls.Add(cmbOTCPrice50);
            tabControled.Controls.Add(cmbGenPrice50);
            tabControled.Controls.Add(cmbBrandPrice50);
            tabControled.Controls.Add(txtBrandPrice50);
            tabControled.Controls.Add(txtGenPrice50);
            tabControled.Controls.Add(label21);
            tabControled.Controls.Add(txtOTCPrice50);
            tabControled.Location = new System.Drawing.Point(4, 34);
            tabControled.Name = "tabControled";
            tabControled.Padding = new System.Windows.Forms.Padding(3);
            tabControled.Size = new System.Drawing.Size(1406, 674);
            tabControled.TabIndex = 1;
            tabControled.Text = "     CONTROL CLASS  ( C1, C2, C3, C4, C5 )     ";
            tabControled.UseVisualStyleBackColor = true;
            // 
            // btnSaveAllControl
            // 
            btnSaveAllControl.Location = new System.Drawing.Point(584, 430);
            btnSaveAllControl.Name = "btnSaveAllControl";
            btnSaveAllControl.Size = new System.Drawing.Size(202, 24);
            btnSaveAllControl.TabIndex = 134242837;
            btnSaveAllControl.Text = "Save && Apply To All LTC";
            btnSaveAllControl.UseVisualStyleBackColor = true;
            btnSaveAllControl.Click += btnSaveAllControl_Click;
            // 
            // cmbOTCPrice1
            // 
            cmbOTCPrice1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCPrice1.DropDownWidth = 101;
            cmbOTCPrice1.FormattingEnabled = true;
            cmbOTCPrice1.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCPrice1.Location = new System.Drawing.Point(1086, 119);
            cmbOTCPrice1.Name = "cmbOTCPrice1";
            cmbOTCPrice1.Size = new System.Drawing.Size(108, 22);
            cmbOTCPrice1.TabIndex = 134242835;
            cmbOTCPrice1.Enter += obj_KeyDown_Enter;
            cmbOTCPrice1.Leave += obj_KeyDown_Leave;
            cmbOTCPrice1.MouseEnter += obj_KeyDown_Enter;
            cmbOTCPrice1.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCPriceAbove
            // 
            cmbOTCPriceAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCPriceAbove.DropDownWidth = 101;
            cmbOTCPriceAbove.FormattingEnabled = true;
            cmbOTCPriceAbove.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCPriceAbove.Location = new System.Drawing.Point(1086, 392);
            cmbOTCPriceAbove.Name = "cmbOTCPriceAbove";
            cmbOTCPriceAbove.Size = new System.Drawing.Size(108, 22);
            cmbOTCPriceAbove.TabIndex = 134242792;
            cmbOTCPriceAbove.Enter += obj_KeyDown_Enter;
            cmbOTCPriceAbove.Leave += obj_KeyDown_Leave;
            cmbOTCPriceAbove.MouseEnter += obj_KeyDown_Enter;
            cmbOTCPriceAbove.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCPrice200
            // 
            cmbOTCPrice200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCPrice200.DropDownWidth = 101;
            cmbOTCPrice200.FormattingEnabled = true;
            cmbOTCPrice200.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCPrice200.Location = new System.Drawing.Point(1086, 363);
            cmbOTCPrice200.Name = "cmbOTCPrice200";
            cmbOTCPrice200.Size = new System.Drawing.Size(108, 22);
            cmbOTCPrice200.TabIndex = 134242791;
            cmbOTCPrice200.Enter += obj_KeyDown_Enter;
            cmbOTCPrice200.Leave += obj_KeyDown_Leave;
            cmbOTCPrice200.MouseEnter += obj_KeyDown_Enter;
            cmbOTCPrice200.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCPrice4
            // 
            cmbOTCPrice4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCPrice4.DropDownWidth = 101;
            cmbOTCPrice4.FormattingEnabled = true;
            cmbOTCPrice4.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCPrice4.Location = new System.Drawing.Point(1086, 200);
            cmbOTCPrice4.Name = "cmbOTCPrice4";
            cmbOTCPrice4.Size = new System.Drawing.Size(108, 22);
            cmbOTCPrice4.TabIndex = 134242814;
            cmbOTCPrice4.Enter += obj_KeyDown_Enter;
            cmbOTCPrice4.Leave += obj_KeyDown_Leave;
            cmbOTCPrice4.MouseEnter += obj_KeyDown_Enter;
            cmbOTCPrice4.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCPrice150
            // 
            cmbOTCPrice150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCPrice150.DropDownWidth = 101;
            cmbOTCPrice150.FormattingEnabled = true;
            cmbOTCPrice150.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCPrice150.Location = new System.Drawing.Point(1086, 336);
            cmbOTCPrice150.Name = "cmbOTCPrice150";
            cmbOTCPrice150.Size = new System.Drawing.Size(108, 22);
            cmbOTCPrice150.TabIndex = 134242790;
            cmbOTCPrice150.Enter += obj_KeyDown_Enter;
            cmbOTCPrice150.Leave += obj_KeyDown_Leave;
            cmbOTCPrice150.MouseEnter += obj_KeyDown_Enter;
            cmbOTCPrice150.MouseLeave += obj_KeyDown_Leave;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label7.Location = new System.Drawing.Point(345, 91);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(102, 14);
            label7.TabIndex = 134242781;
            label7.Text = "Price For Generic";
            // 
            // cmbOTCPrice100
            // 
            cmbOTCPrice100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCPrice100.DropDownWidth = 101;
            cmbOTCPrice100.FormattingEnabled = true;
            cmbOTCPrice100.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCPrice100.Location = new System.Drawing.Point(1086, 309);
            cmbOTCPrice100.Name = "cmbOTCPrice100";
            cmbOTCPrice100.Size = new System.Drawing.Size(108, 22);
            cmbOTCPrice100.TabIndex = 134242789;
            cmbOTCPrice100.Enter += obj_KeyDown_Enter;
            cmbOTCPrice100.Leave += obj_KeyDown_Leave;
            cmbOTCPrice100.MouseEnter += obj_KeyDown_Enter;
            cmbOTCPrice100.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtOTCPrice4
            // 
            txtOTCPrice4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOTCPrice4.Location = new System.Drawing.Point(919, 200);
            txtOTCPrice4.Margin = new System.Windows.Forms.Padding(0);
            txtOTCPrice4.MaxLength = 20;
            txtOTCPrice4.Name = "txtOTCPrice4";
            txtOTCPrice4.Size = new System.Drawing.Size(165, 20);
            txtOTCPrice4.TabIndex = 134242813;
            txtOTCPrice4.Tag = "";
            // 
            // txtOTCPriceAbove
            // 
            txtOTCPriceAbove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOTCPriceAbove.Location = new System.Drawing.Point(919, 392);
            txtOTCPriceAbove.Margin = new System.Windows.Forms.Padding(0);
            txtOTCPriceAbove.MaxLength = 20;
            txtOTCPriceAbove.Name = "txtOTCPriceAbove";
            txtOTCPriceAbove.Size = new System.Drawing.Size(165, 20);
            txtOTCPriceAbove.TabIndex = 134242787;
            txtOTCPriceAbove.Tag = "";
            // 
            // txtOTCPrice1
            // 
            txtOTCPrice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOTCPrice1.Location = new System.Drawing.Point(919, 119);
            txtOTCPrice1.Margin = new System.Windows.Forms.Padding(0);
            txtOTCPrice1.MaxLength = 20;
            txtOTCPrice1.Name = "txtOTCPrice1";
            txtOTCPrice1.Size = new System.Drawing.Size(165, 20);
            txtOTCPrice1.TabIndex = 134242834;
            txtOTCPrice1.Tag = "";
            // 
            // txtOTCPrice200
            // 
            txtOTCPrice200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOTCPrice200.Location = new System.Drawing.Point(919, 363);
            txtOTCPrice200.Margin = new System.Windows.Forms.Padding(0);
            txtOTCPrice200.MaxLength = 20;
            txtOTCPrice200.Name = "txtOTCPrice200";
            txtOTCPrice200.Size = new System.Drawing.Size(165, 20);
            txtOTCPrice200.TabIndex = 134242786;
            txtOTCPrice200.Tag = "";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label8.Location = new System.Drawing.Point(201, 204);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(69, 14);
            label8.TabIndex = 134242812;
            label8.Text = "> 3 and <= 4";
            // 
            // txtOTCPrice150
            // 
            txtOTCPrice150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOTCPrice150.Location = new System.Drawing.Point(919, 336);
            txtOTCPrice150.Margin = new System.Windows.Forms.Padding(0);
            txtOTCPrice150.MaxLength = 20;
            txtOTCPrice150.Name = "txtOTCPrice150";
            txtOTCPrice150.Size = new System.Drawing.Size(165, 20);
            txtOTCPrice150.TabIndex = 134242785;
            txtOTCPrice150.Tag = "";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label9.Location = new System.Drawing.Point(629, 91);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(91, 14);
            label9.TabIndex = 134242782;
            label9.Text = "Price For Brand";
            // 
            // txtOTCPrice100
            // 
            txtOTCPrice100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOTCPrice100.Location = new System.Drawing.Point(919, 309);
            txtOTCPrice100.Margin = new System.Windows.Forms.Padding(0);
            txtOTCPrice100.MaxLength = 20;
            txtOTCPrice100.Name = "txtOTCPrice100";
            txtOTCPrice100.Size = new System.Drawing.Size(165, 20);
            txtOTCPrice100.TabIndex = 134242784;
            txtOTCPrice100.Tag = "";
            // 
            // txtGenPrice4
            // 
            txtGenPrice4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGenPrice4.Location = new System.Drawing.Point(345, 200);
            txtGenPrice4.Margin = new System.Windows.Forms.Padding(0);
            txtGenPrice4.MaxLength = 20;
            txtGenPrice4.Name = "txtGenPrice4";
            txtGenPrice4.Size = new System.Drawing.Size(165, 20);
            txtGenPrice4.TabIndex = 134242808;
            txtGenPrice4.Tag = "";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label10.Location = new System.Drawing.Point(201, 123);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(28, 14);
            label10.TabIndex = 134242833;
            label10.Text = "<= 1";
            // 
            // txtGenPrice150
            // 
            txtGenPrice150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGenPrice150.Location = new System.Drawing.Point(345, 336);
            txtGenPrice150.Margin = new System.Windows.Forms.Padding(0);
            txtGenPrice150.MaxLength = 20;
            txtGenPrice150.Name = "txtGenPrice150";
            txtGenPrice150.Size = new System.Drawing.Size(165, 20);
            txtGenPrice150.TabIndex = 134242759;
            txtGenPrice150.Tag = "";
            // 
            // txtBrandPrice4
            // 
            txtBrandPrice4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBrandPrice4.Location = new System.Drawing.Point(632, 200);
            txtBrandPrice4.Margin = new System.Windows.Forms.Padding(0);
            txtBrandPrice4.MaxLength = 20;
            txtBrandPrice4.Name = "txtBrandPrice4";
            txtBrandPrice4.Size = new System.Drawing.Size(165, 20);
            txtBrandPrice4.TabIndex = 134242810;
            txtBrandPrice4.Tag = "";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label11.Location = new System.Drawing.Point(201, 93);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(61, 14);
            label11.TabIndex = 134242775;
            label11.Text = "Price Slab";
            // 
            // cmbBrandPrice4
            // 
            cmbBrandPrice4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandPrice4.DropDownWidth = 101;
            cmbBrandPrice4.FormattingEnabled = true;
            cmbBrandPrice4.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandPrice4.Location = new System.Drawing.Point(799, 200);
            cmbBrandPrice4.Name = "cmbBrandPrice4";
            cmbBrandPrice4.Size = new System.Drawing.Size(108, 22);
            cmbBrandPrice4.TabIndex = 134242811;
            cmbBrandPrice4.Enter += obj_KeyDown_Enter;
            cmbBrandPrice4.Leave += obj_KeyDown_Leave;
            cmbBrandPrice4.MouseEnter += obj_KeyDown_Enter;
            cmbBrandPrice4.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtGenPrice1
            // 
            txtGenPrice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGenPrice1.Location = new System.Drawing.Point(345, 119);
            txtGenPrice1.Margin = new System.Windows.Forms.Padding(0);
            txtGenPrice1.MaxLength = 20;
            txtGenPrice1.Name = "txtGenPrice1";
            txtGenPrice1.Size = new System.Drawing.Size(165, 20);
            txtGenPrice1.TabIndex = 134242829;
            txtGenPrice1.Tag = "";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label12.Location = new System.Drawing.Point(201, 312);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(87, 14);
            label12.TabIndex = 134242777;
            label12.Text = "> 50 and <= 100";
            // 
            // cmbGenPrice4
            // 
            cmbGenPrice4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenPrice4.DropDownWidth = 101;
            cmbGenPrice4.FormattingEnabled = true;
            cmbGenPrice4.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenPrice4.Location = new System.Drawing.Point(512, 200);
            cmbGenPrice4.Name = "cmbGenPrice4";
            cmbGenPrice4.Size = new System.Drawing.Size(108, 22);
            cmbGenPrice4.TabIndex = 134242809;
            cmbGenPrice4.Enter += obj_KeyDown_Enter;
            cmbGenPrice4.Leave += obj_KeyDown_Leave;
            cmbGenPrice4.MouseEnter += obj_KeyDown_Enter;
            cmbGenPrice4.MouseLeave += obj_KeyDown_Leave;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label13.Location = new System.Drawing.Point(201, 339);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(93, 14);
            label13.TabIndex = 134242778;
            label13.Text = "> 100 and <= 150";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label14.Location = new System.Drawing.Point(916, 91);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(82, 14);
            label14.TabIndex = 134242793;
            label14.Text = "Price For OTC";
            // 
            // cmbOTCPrice5
            // 
            cmbOTCPrice5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCPrice5.DropDownWidth = 101;
            cmbOTCPrice5.FormattingEnabled = true;
            cmbOTCPrice5.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCPrice5.Location = new System.Drawing.Point(1086, 227);
            cmbOTCPrice5.Name = "cmbOTCPrice5";
            cmbOTCPrice5.Size = new System.Drawing.Size(108, 22);
            cmbOTCPrice5.TabIndex = 134242807;
            cmbOTCPrice5.Enter += obj_KeyDown_Enter;
            cmbOTCPrice5.Leave += obj_KeyDown_Leave;
            cmbOTCPrice5.MouseEnter += obj_KeyDown_Enter;
            cmbOTCPrice5.MouseLeave += obj_KeyDown_Leave;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label15.Location = new System.Drawing.Point(201, 367);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(93, 14);
            label15.TabIndex = 134242779;
            label15.Text = "> 150 and <= 200";
            // 
            // txtBrandPrice1
            // 
            txtBrandPrice1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBrandPrice1.Location = new System.Drawing.Point(632, 119);
            txtBrandPrice1.Margin = new System.Windows.Forms.Padding(0);
            txtBrandPrice1.MaxLength = 20;
            txtBrandPrice1.Name = "txtBrandPrice1";
            txtBrandPrice1.Size = new System.Drawing.Size(165, 20);
            txtBrandPrice1.TabIndex = 134242831;
            txtBrandPrice1.Tag = "";
            // 
            // txtOTCPrice5
            // 
            txtOTCPrice5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOTCPrice5.Location = new System.Drawing.Point(919, 227);
            txtOTCPrice5.Margin = new System.Windows.Forms.Padding(0);
            txtOTCPrice5.MaxLength = 20;
            txtOTCPrice5.Name = "txtOTCPrice5";
            txtOTCPrice5.Size = new System.Drawing.Size(165, 20);
            txtOTCPrice5.TabIndex = 134242806;
            txtOTCPrice5.Tag = "";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label16.Location = new System.Drawing.Point(201, 396);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(70, 14);
            label16.TabIndex = 134242780;
            label16.Text = "Above - 200";
            // 
            // cmbGenPrice3
            // 
            cmbGenPrice3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenPrice3.DropDownWidth = 101;
            cmbGenPrice3.FormattingEnabled = true;
            cmbGenPrice3.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenPrice3.Location = new System.Drawing.Point(512, 174);
            cmbGenPrice3.Name = "cmbGenPrice3";
            cmbGenPrice3.Size = new System.Drawing.Size(108, 22);
            cmbGenPrice3.TabIndex = 134242816;
            cmbGenPrice3.Enter += obj_KeyDown_Enter;
            cmbGenPrice3.Leave += obj_KeyDown_Leave;
            cmbGenPrice3.MouseEnter += obj_KeyDown_Enter;
            cmbGenPrice3.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandPriceAbove
            // 
            cmbBrandPriceAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandPriceAbove.DropDownWidth = 101;
            cmbBrandPriceAbove.FormattingEnabled = true;
            cmbBrandPriceAbove.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandPriceAbove.Location = new System.Drawing.Point(799, 392);
            cmbBrandPriceAbove.Name = "cmbBrandPriceAbove";
            cmbBrandPriceAbove.Size = new System.Drawing.Size(108, 22);
            cmbBrandPriceAbove.TabIndex = 134242774;
            cmbBrandPriceAbove.Enter += obj_KeyDown_Enter;
            cmbBrandPriceAbove.Leave += obj_KeyDown_Leave;
            cmbBrandPriceAbove.MouseEnter += obj_KeyDown_Enter;
            cmbBrandPriceAbove.MouseLeave += obj_KeyDown_Leave;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label17.Location = new System.Drawing.Point(201, 231);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(69, 14);
            label17.TabIndex = 134242805;
            label17.Text = "> 4 and <= 5";
            // 
            // txtGenPrice100
            // 
            txtGenPrice100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGenPrice100.Location = new System.Drawing.Point(345, 309);
            txtGenPrice100.Margin = new System.Windows.Forms.Padding(0);
            txtGenPrice100.MaxLength = 20;
            txtGenPrice100.Name = "txtGenPrice100";
            txtGenPrice100.Size = new System.Drawing.Size(165, 20);
            txtGenPrice100.TabIndex = 134242757;
            txtGenPrice100.Tag = "";
            // 
            // cmbBrandPrice1
            // 
            cmbBrandPrice1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandPrice1.DropDownWidth = 101;
            cmbBrandPrice1.FormattingEnabled = true;
            cmbBrandPrice1.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandPrice1.Location = new System.Drawing.Point(799, 119);
            cmbBrandPrice1.Name = "cmbBrandPrice1";
            cmbBrandPrice1.Size = new System.Drawing.Size(108, 22);
            cmbBrandPrice1.TabIndex = 134242832;
            cmbBrandPrice1.Enter += obj_KeyDown_Enter;
            cmbBrandPrice1.Leave += obj_KeyDown_Leave;
            cmbBrandPrice1.MouseEnter += obj_KeyDown_Enter;
            cmbBrandPrice1.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandPrice200
            // 
            cmbBrandPrice200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandPrice200.DropDownWidth = 101;
            cmbBrandPrice200.FormattingEnabled = true;
            cmbBrandPrice200.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandPrice200.Location = new System.Drawing.Point(799, 363);
            cmbBrandPrice200.Name = "cmbBrandPrice200";
            cmbBrandPrice200.Size = new System.Drawing.Size(108, 22);
            cmbBrandPrice200.TabIndex = 134242772;
            cmbBrandPrice200.Enter += obj_KeyDown_Enter;
            cmbBrandPrice200.Leave += obj_KeyDown_Leave;
            cmbBrandPrice200.MouseEnter += obj_KeyDown_Enter;
            cmbBrandPrice200.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtGenPrice5
            // 
            txtGenPrice5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGenPrice5.Location = new System.Drawing.Point(345, 227);
            txtGenPrice5.Margin = new System.Windows.Forms.Padding(0);
            txtGenPrice5.MaxLength = 20;
            txtGenPrice5.Name = "txtGenPrice5";
            txtGenPrice5.Size = new System.Drawing.Size(165, 20);
            txtGenPrice5.TabIndex = 134242801;
            txtGenPrice5.Tag = "";
            // 
            // txtBrandPrice100
            // 
            txtBrandPrice100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBrandPrice100.Location = new System.Drawing.Point(632, 309);
            txtBrandPrice100.Margin = new System.Windows.Forms.Padding(0);
            txtBrandPrice100.MaxLength = 20;
            txtBrandPrice100.Name = "txtBrandPrice100";
            txtBrandPrice100.Size = new System.Drawing.Size(165, 20);
            txtBrandPrice100.TabIndex = 134242767;
            txtBrandPrice100.Tag = "";
            // 
            // cmbBrandPrice3
            // 
            cmbBrandPrice3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandPrice3.DropDownWidth = 101;
            cmbBrandPrice3.FormattingEnabled = true;
            cmbBrandPrice3.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandPrice3.Location = new System.Drawing.Point(799, 174);
            cmbBrandPrice3.Name = "cmbBrandPrice3";
            cmbBrandPrice3.Size = new System.Drawing.Size(108, 22);
            cmbBrandPrice3.TabIndex = 134242818;
            cmbBrandPrice3.Enter += obj_KeyDown_Enter;
            cmbBrandPrice3.Leave += obj_KeyDown_Leave;
            cmbBrandPrice3.MouseEnter += obj_KeyDown_Enter;
            cmbBrandPrice3.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandPrice150
            // 
            cmbBrandPrice150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandPrice150.DropDownWidth = 101;
            cmbBrandPrice150.FormattingEnabled = true;
            cmbBrandPrice150.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandPrice150.Location = new System.Drawing.Point(799, 336);
            cmbBrandPrice150.Name = "cmbBrandPrice150";
            cmbBrandPrice150.Size = new System.Drawing.Size(108, 22);
            cmbBrandPrice150.TabIndex = 134242770;
            cmbBrandPrice150.Enter += obj_KeyDown_Enter;
            cmbBrandPrice150.Leave += obj_KeyDown_Leave;
            cmbBrandPrice150.MouseEnter += obj_KeyDown_Enter;
            cmbBrandPrice150.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtBrandPrice5
            // 
            txtBrandPrice5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBrandPrice5.Location = new System.Drawing.Point(632, 227);
            txtBrandPrice5.Margin = new System.Windows.Forms.Padding(0);
            txtBrandPrice5.MaxLength = 20;
            txtBrandPrice5.Name = "txtBrandPrice5";
            txtBrandPrice5.Size = new System.Drawing.Size(165, 20);
            txtBrandPrice5.TabIndex = 134242803;
            txtBrandPrice5.Tag = "";
            // 
            // txtBrandPrice150
            // 
            txtBrandPrice150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBrandPrice150.Location = new System.Drawing.Point(632, 336);
            txtBrandPrice150.Margin = new System.Windows.Forms.Padding(0);
            txtBrandPrice150.MaxLength = 20;
            txtBrandPrice150.Name = "txtBrandPrice150";
            txtBrandPrice150.Size = new System.Drawing.Size(165, 20);
            txtBrandPrice150.TabIndex = 134242769;
            txtBrandPrice150.Tag = "";
            // 
            // cmbGenPrice1
            // 
            cmbGenPrice1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenPrice1.DropDownWidth = 101;
            cmbGenPrice1.FormattingEnabled = true;
            cmbGenPrice1.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenPrice1.Location = new System.Drawing.Point(512, 119);
            cmbGenPrice1.Name = "cmbGenPrice1";
            cmbGenPrice1.Size = new System.Drawing.Size(108, 22);
            cmbGenPrice1.TabIndex = 134242830;
            cmbGenPrice1.Enter += obj_KeyDown_Enter;
            cmbGenPrice1.Leave += obj_KeyDown_Leave;
            cmbGenPrice1.MouseEnter += obj_KeyDown_Enter;
            cmbGenPrice1.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandPrice100
            // 
            cmbBrandPrice100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandPrice100.DropDownWidth = 101;
            cmbBrandPrice100.FormattingEnabled = true;
            cmbBrandPrice100.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandPrice100.Location = new System.Drawing.Point(799, 309);
            cmbBrandPrice100.Name = "cmbBrandPrice100";
            cmbBrandPrice100.Size = new System.Drawing.Size(108, 22);
            cmbBrandPrice100.TabIndex = 134242768;
            cmbBrandPrice100.Enter += obj_KeyDown_Enter;
            cmbBrandPrice100.Leave += obj_KeyDown_Leave;
            cmbBrandPrice100.MouseEnter += obj_KeyDown_Enter;
            cmbBrandPrice100.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandPrice5
            // 
            cmbBrandPrice5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandPrice5.DropDownWidth = 101;
            cmbBrandPrice5.FormattingEnabled = true;
            cmbBrandPrice5.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandPrice5.Location = new System.Drawing.Point(799, 227);
            cmbBrandPrice5.Name = "cmbBrandPrice5";
            cmbBrandPrice5.Size = new System.Drawing.Size(108, 22);
            cmbBrandPrice5.TabIndex = 134242804;
            cmbBrandPrice5.Enter += obj_KeyDown_Enter;
            cmbBrandPrice5.Leave += obj_KeyDown_Leave;
            cmbBrandPrice5.MouseEnter += obj_KeyDown_Enter;
            cmbBrandPrice5.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtGenPrice200
            // 
            txtGenPrice200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGenPrice200.Location = new System.Drawing.Point(345, 363);
            txtGenPrice200.Margin = new System.Windows.Forms.Padding(0);
            txtGenPrice200.MaxLength = 20;
            txtGenPrice200.Name = "txtGenPrice200";
            txtGenPrice200.Size = new System.Drawing.Size(165, 20);
            txtGenPrice200.TabIndex = 134242761;
            txtGenPrice200.Tag = "";
            // 
            // txtBrandPrice3
            // 
            txtBrandPrice3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBrandPrice3.Location = new System.Drawing.Point(632, 174);
            txtBrandPrice3.Margin = new System.Windows.Forms.Padding(0);
            txtBrandPrice3.MaxLength = 20;
            txtBrandPrice3.Name = "txtBrandPrice3";
            txtBrandPrice3.Size = new System.Drawing.Size(165, 20);
            txtBrandPrice3.TabIndex = 134242817;
            txtBrandPrice3.Tag = "";
            // 
            // txtBrandPrice200
            // 
            txtBrandPrice200.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBrandPrice200.Location = new System.Drawing.Point(632, 363);
            txtBrandPrice200.Margin = new System.Windows.Forms.Padding(0);
            txtBrandPrice200.MaxLength = 20;
            txtBrandPrice200.Name = "txtBrandPrice200";
            txtBrandPrice200.Size = new System.Drawing.Size(165, 20);
            txtBrandPrice200.TabIndex = 134242771;
            txtBrandPrice200.Tag = "";
            // 
            // cmbGenPrice5
            // 
            cmbGenPrice5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenPrice5.DropDownWidth = 101;
            cmbGenPrice5.FormattingEnabled = true;
            cmbGenPrice5.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenPrice5.Location = new System.Drawing.Point(512, 227);
            cmbGenPrice5.Name = "cmbGenPrice5";
            cmbGenPrice5.Size = new System.Drawing.Size(108, 22);
            cmbGenPrice5.TabIndex = 134242802;
            cmbGenPrice5.Enter += obj_KeyDown_Enter;
            cmbGenPrice5.Leave += obj_KeyDown_Leave;
            cmbGenPrice5.MouseEnter += obj_KeyDown_Enter;
            cmbGenPrice5.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbGenPriceAbove
            // 
            cmbGenPriceAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenPriceAbove.DropDownWidth = 101;
            cmbGenPriceAbove.FormattingEnabled = true;
            cmbGenPriceAbove.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenPriceAbove.Location = new System.Drawing.Point(512, 392);
            cmbGenPriceAbove.Name = "cmbGenPriceAbove";
            cmbGenPriceAbove.Size = new System.Drawing.Size(108, 22);
            cmbGenPriceAbove.TabIndex = 134242764;
            cmbGenPriceAbove.Enter += obj_KeyDown_Enter;
            cmbGenPriceAbove.Leave += obj_KeyDown_Leave;
            cmbGenPriceAbove.MouseEnter += obj_KeyDown_Enter;
            cmbGenPriceAbove.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCPrice2
            // 
            cmbOTCPrice2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCPrice2.DropDownWidth = 101;
            cmbOTCPrice2.FormattingEnabled = true;
            cmbOTCPrice2.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCPrice2.Location = new System.Drawing.Point(1086, 146);
            cmbOTCPrice2.Name = "cmbOTCPrice2";
            cmbOTCPrice2.Size = new System.Drawing.Size(108, 22);
            cmbOTCPrice2.TabIndex = 134242828;
            cmbOTCPrice2.Enter += obj_KeyDown_Enter;
            cmbOTCPrice2.Leave += obj_KeyDown_Leave;
            cmbOTCPrice2.MouseEnter += obj_KeyDown_Enter;
            cmbOTCPrice2.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtGenPriceAbove
            // 
            txtGenPriceAbove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGenPriceAbove.Location = new System.Drawing.Point(345, 392);
            txtGenPriceAbove.Margin = new System.Windows.Forms.Padding(0);
            txtGenPriceAbove.MaxLength = 20;
            txtGenPriceAbove.Name = "txtGenPriceAbove";
            txtGenPriceAbove.Size = new System.Drawing.Size(165, 20);
            txtGenPriceAbove.TabIndex = 134242763;
            txtGenPriceAbove.Tag = "";
            // 
            // cmbOTCPrice25
            // 
            cmbOTCPrice25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCPrice25.DropDownWidth = 101;
            cmbOTCPrice25.FormattingEnabled = true;
            cmbOTCPrice25.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCPrice25.Location = new System.Drawing.Point(1086, 254);
            cmbOTCPrice25.Name = "cmbOTCPrice25";
            cmbOTCPrice25.Size = new System.Drawing.Size(108, 22);
            cmbOTCPrice25.TabIndex = 134242800;
            cmbOTCPrice25.Enter += obj_KeyDown_Enter;
            cmbOTCPrice25.Leave += obj_KeyDown_Leave;
            cmbOTCPrice25.MouseEnter += obj_KeyDown_Enter;
            cmbOTCPrice25.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbGenPrice200
            // 
            cmbGenPrice200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenPrice200.DropDownWidth = 101;
            cmbGenPrice200.FormattingEnabled = true;
            cmbGenPrice200.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenPrice200.Location = new System.Drawing.Point(512, 363);
            cmbGenPrice200.Name = "cmbGenPrice200";
            cmbGenPrice200.Size = new System.Drawing.Size(108, 22);
            cmbGenPrice200.TabIndex = 134242762;
            cmbGenPrice200.Enter += obj_KeyDown_Enter;
            cmbGenPrice200.Leave += obj_KeyDown_Leave;
            cmbGenPrice200.MouseEnter += obj_KeyDown_Enter;
            cmbGenPrice200.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtGenPrice3
            // 
            txtGenPrice3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGenPrice3.Location = new System.Drawing.Point(345, 174);
            txtGenPrice3.Margin = new System.Windows.Forms.Padding(0);
            txtGenPrice3.MaxLength = 20;
            txtGenPrice3.Name = "txtGenPrice3";
            txtGenPrice3.Size = new System.Drawing.Size(165, 20);
            txtGenPrice3.TabIndex = 134242815;
            txtGenPrice3.Tag = "";
            // 
            // txtBrandPriceAbove
            // 
            txtBrandPriceAbove.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBrandPriceAbove.Location = new System.Drawing.Point(632, 392);
            txtBrandPriceAbove.Margin = new System.Windows.Forms.Padding(0);
            txtBrandPriceAbove.MaxLength = 20;
            txtBrandPriceAbove.Name = "txtBrandPriceAbove";
            txtBrandPriceAbove.Size = new System.Drawing.Size(165, 20);
            txtBrandPriceAbove.TabIndex = 134242773;
            txtBrandPriceAbove.Tag = "";
            // 
            // txtOTCPrice25
            // 
            txtOTCPrice25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOTCPrice25.Location = new System.Drawing.Point(919, 254);
            txtOTCPrice25.Margin = new System.Windows.Forms.Padding(0);
            txtOTCPrice25.MaxLength = 20;
            txtOTCPrice25.Name = "txtOTCPrice25";
            txtOTCPrice25.Size = new System.Drawing.Size(165, 20);
            txtOTCPrice25.TabIndex = 134242799;
            txtOTCPrice25.Tag = "";
            // 
            // cmbGenPrice150
            // 
            cmbGenPrice150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenPrice150.DropDownWidth = 101;
            cmbGenPrice150.FormattingEnabled = true;
            cmbGenPrice150.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenPrice150.Location = new System.Drawing.Point(512, 336);
            cmbGenPrice150.Name = "cmbGenPrice150";
            cmbGenPrice150.Size = new System.Drawing.Size(108, 22);
            cmbGenPrice150.TabIndex = 134242760;
            cmbGenPrice150.Enter += obj_KeyDown_Enter;
            cmbGenPrice150.Leave += obj_KeyDown_Leave;
            cmbGenPrice150.MouseEnter += obj_KeyDown_Enter;
            cmbGenPrice150.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtOTCPrice2
            // 
            txtOTCPrice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOTCPrice2.Location = new System.Drawing.Point(919, 146);
            txtOTCPrice2.Margin = new System.Windows.Forms.Padding(0);
            txtOTCPrice2.MaxLength = 20;
            txtOTCPrice2.Name = "txtOTCPrice2";
            txtOTCPrice2.Size = new System.Drawing.Size(165, 20);
            txtOTCPrice2.TabIndex = 134242827;
            txtOTCPrice2.Tag = "";
            // 
            // cmbGenPrice100
            // 
            cmbGenPrice100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenPrice100.DropDownWidth = 101;
            cmbGenPrice100.FormattingEnabled = true;
            cmbGenPrice100.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenPrice100.Location = new System.Drawing.Point(512, 309);
            cmbGenPrice100.Name = "cmbGenPrice100";
            cmbGenPrice100.Size = new System.Drawing.Size(108, 22);
            cmbGenPrice100.TabIndex = 134242758;
            cmbGenPrice100.Enter += obj_KeyDown_Enter;
            cmbGenPrice100.Leave += obj_KeyDown_Leave;
            cmbGenPrice100.MouseEnter += obj_KeyDown_Enter;
            cmbGenPrice100.MouseLeave += obj_KeyDown_Leave;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label18.Location = new System.Drawing.Point(201, 258);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(75, 14);
            label18.TabIndex = 134242798;
            label18.Text = "> 5 and <= 25";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label19.Location = new System.Drawing.Point(201, 178);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(69, 14);
            label19.TabIndex = 134242819;
            label19.Text = "> 2 and <= 3";
            // 
            // txtGenPrice25
            // 
            txtGenPrice25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGenPrice25.Location = new System.Drawing.Point(345, 254);
            txtGenPrice25.Margin = new System.Windows.Forms.Padding(0);
            txtGenPrice25.MaxLength = 20;
            txtGenPrice25.Name = "txtGenPrice25";
            txtGenPrice25.Size = new System.Drawing.Size(165, 20);
            txtGenPrice25.TabIndex = 134242794;
            txtGenPrice25.Tag = "";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label20.Location = new System.Drawing.Point(201, 150);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(69, 14);
            label20.TabIndex = 134242826;
            label20.Text = "> 1 and <= 2";
            // 
            // txtBrandPrice25
            // 
            txtBrandPrice25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBrandPrice25.Location = new System.Drawing.Point(632, 254);
            txtBrandPrice25.Margin = new System.Windows.Forms.Padding(0);
            txtBrandPrice25.MaxLength = 20;
            txtBrandPrice25.Name = "txtBrandPrice25";
            txtBrandPrice25.Size = new System.Drawing.Size(165, 20);
            txtBrandPrice25.TabIndex = 134242796;
            txtBrandPrice25.Tag = "";
            // 
            // txtOTCPrice3
            // 
            txtOTCPrice3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOTCPrice3.Location = new System.Drawing.Point(919, 174);
            txtOTCPrice3.Margin = new System.Windows.Forms.Padding(0);
            txtOTCPrice3.MaxLength = 20;
            txtOTCPrice3.Name = "txtOTCPrice3";
            txtOTCPrice3.Size = new System.Drawing.Size(165, 20);
            txtOTCPrice3.TabIndex = 134242820;
            txtOTCPrice3.Tag = "";
            // 
            // cmbBrandPrice25
            // 
            cmbBrandPrice25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandPrice25.DropDownWidth = 101;
            cmbBrandPrice25.FormattingEnabled = true;
            cmbBrandPrice25.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandPrice25.Location = new System.Drawing.Point(799, 254);
            cmbBrandPrice25.Name = "cmbBrandPrice25";
            cmbBrandPrice25.Size = new System.Drawing.Size(108, 22);
            cmbBrandPrice25.TabIndex = 134242797;
            cmbBrandPrice25.Enter += obj_KeyDown_Enter;
            cmbBrandPrice25.Leave += obj_KeyDown_Leave;
            cmbBrandPrice25.MouseEnter += obj_KeyDown_Enter;
            cmbBrandPrice25.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtGenPrice2
            // 
            txtGenPrice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGenPrice2.Location = new System.Drawing.Point(345, 146);
            txtGenPrice2.Margin = new System.Windows.Forms.Padding(0);
            txtGenPrice2.MaxLength = 20;
            txtGenPrice2.Name = "txtGenPrice2";
            txtGenPrice2.Size = new System.Drawing.Size(165, 20);
            txtGenPrice2.TabIndex = 134242822;
            txtGenPrice2.Tag = "";
            // 
            // cmbGenPrice25
            // 
            cmbGenPrice25.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenPrice25.DropDownWidth = 101;
            cmbGenPrice25.FormattingEnabled = true;
            cmbGenPrice25.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenPrice25.Location = new System.Drawing.Point(512, 254);
            cmbGenPrice25.Name = "cmbGenPrice25";
            cmbGenPrice25.Size = new System.Drawing.Size(108, 22);
            cmbGenPrice25.TabIndex = 134242795;
            cmbGenPrice25.Enter += obj_KeyDown_Enter;
            cmbGenPrice25.Leave += obj_KeyDown_Leave;
            cmbGenPrice25.MouseEnter += obj_KeyDown_Enter;
            cmbGenPrice25.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCPrice3
            // 
            cmbOTCPrice3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCPrice3.DropDownWidth = 101;
            cmbOTCPrice3.FormattingEnabled = true;
            cmbOTCPrice3.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCPrice3.Location = new System.Drawing.Point(1086, 174);
            cmbOTCPrice3.Name = "cmbOTCPrice3";
            cmbOTCPrice3.Size = new System.Drawing.Size(108, 22);
            cmbOTCPrice3.TabIndex = 134242821;
            cmbOTCPrice3.Enter += obj_KeyDown_Enter;
            cmbOTCPrice3.Leave += obj_KeyDown_Leave;
            cmbOTCPrice3.MouseEnter += obj_KeyDown_Enter;
            cmbOTCPrice3.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtBrandPrice2
            // 
            txtBrandPrice2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBrandPrice2.Location = new System.Drawing.Point(632, 146);
            txtBrandPrice2.Margin = new System.Windows.Forms.Padding(0);
            txtBrandPrice2.MaxLength = 20;
            txtBrandPrice2.Name = "txtBrandPrice2";
            txtBrandPrice2.Size = new System.Drawing.Size(165, 20);
            txtBrandPrice2.TabIndex = 134242824;
            txtBrandPrice2.Tag = "";
            // 
            // cmbGenPrice2
            // 
            cmbGenPrice2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenPrice2.DropDownWidth = 101;
            cmbGenPrice2.FormattingEnabled = true;
            cmbGenPrice2.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenPrice2.Location = new System.Drawing.Point(512, 146);
            cmbGenPrice2.Name = "cmbGenPrice2";
            cmbGenPrice2.Size = new System.Drawing.Size(108, 22);
            cmbGenPrice2.TabIndex = 134242823;
            cmbGenPrice2.Enter += obj_KeyDown_Enter;
            cmbGenPrice2.Leave += obj_KeyDown_Leave;
            cmbGenPrice2.MouseEnter += obj_KeyDown_Enter;
            cmbGenPrice2.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandPrice2
            // 
            cmbBrandPrice2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandPrice2.DropDownWidth = 101;
            cmbBrandPrice2.FormattingEnabled = true;
            cmbBrandPrice2.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandPrice2.Location = new System.Drawing.Point(799, 146);
            cmbBrandPrice2.Name = "cmbBrandPrice2";
            cmbBrandPrice2.Size = new System.Drawing.Size(108, 22);
            cmbBrandPrice2.TabIndex = 134242825;
            cmbBrandPrice2.Enter += obj_KeyDown_Enter;
            cmbBrandPrice2.Leave += obj_KeyDown_Leave;
            cmbBrandPrice2.MouseEnter += obj_KeyDown_Enter;
            cmbBrandPrice2.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbOTCPrice50
            // 
            cmbOTCPrice50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbOTCPrice50.DropDownWidth = 101;
            cmbOTCPrice50.FormattingEnabled = true;
            cmbOTCPrice50.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbOTCPrice50.Location = new System.Drawing.Point(1086, 281);
            cmbOTCPrice50.Name = "cmbOTCPrice50";
            cmbOTCPrice50.Size = new System.Drawing.Size(108, 22);
            cmbOTCPrice50.TabIndex = 134242788;
            cmbOTCPrice50.Enter += obj_KeyDown_Enter;
            cmbOTCPrice50.Leave += obj_KeyDown_Leave;
            cmbOTCPrice50.MouseEnter += obj_KeyDown_Enter;
            cmbOTCPrice50.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbGenPrice50
            // 
            cmbGenPrice50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbGenPrice50.DropDownWidth = 101;
            cmbGenPrice50.FormattingEnabled = true;
            cmbGenPrice50.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbGenPrice50.Location = new System.Drawing.Point(512, 281);
            cmbGenPrice50.Name = "cmbGenPrice50";
            cmbGenPrice50.Size = new System.Drawing.Size(108, 22);
            cmbGenPrice50.TabIndex = 134242756;
            cmbGenPrice50.Enter += obj_KeyDown_Enter;
            cmbGenPrice50.Leave += obj_KeyDown_Leave;
            cmbGenPrice50.MouseEnter += obj_KeyDown_Enter;
            cmbGenPrice50.MouseLeave += obj_KeyDown_Leave;
            // 
            // cmbBrandPrice50
            // 
            cmbBrandPrice50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBrandPrice50.DropDownWidth = 101;
            cmbBrandPrice50.FormattingEnabled = true;
            cmbBrandPrice50.Items.AddRange(new object[] { "Precentage", "Amount", "Fixed Amount" });
            cmbBrandPrice50.Location = new System.Drawing.Point(799, 281);
            cmbBrandPrice50.Name = "cmbBrandPrice50";
            cmbBrandPrice50.Size = new System.Drawing.Size(108, 22);
            cmbBrandPrice50.TabIndex = 134242766;
            cmbBrandPrice50.Enter += obj_KeyDown_Enter;
            cmbBrandPrice50.Leave += obj_KeyDown_Leave;
            cmbBrandPrice50.MouseEnter += obj_KeyDown_Enter;
            cmbBrandPrice50.MouseLeave += obj_KeyDown_Leave;
            // 
            // txtBrandPrice50
            // 
            txtBrandPrice50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtBrandPrice50.Location = new System.Drawing.Point(632, 281);
            txtBrandPrice50.Margin = new System.Windows.Forms.Padding(0);
            txtBrandPrice50.MaxLength = 20;
            txtBrandPrice50.Name = "txtBrandPrice50";
            txtBrandPrice50.Size = new System.Drawing.Size(165, 20);
            txtBrandPrice50.TabIndex = 134242765;
            txtBrandPrice50.Tag = "";
            // 
            // txtGenPrice50
            // 
            txtGenPrice50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtGenPrice50.Location = new System.Drawing.Point(345, 281);
            txtGenPrice50.Margin = new System.Windows.Forms.Padding(0);
            txtGenPrice50.MaxLength = 20;
            txtGenPrice50.Name = "txtGenPrice50";
            txtGenPrice50.Size = new System.Drawing.Size(165, 20);
            txtGenPrice50.TabIndex = 134242755;
            txtGenPrice50.Tag = "";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label21.Location = new System.Drawing.Point(201, 285);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(81, 14);
            label21.TabIndex = 134242776;
            label21.Text = "> 25 and <= 50";
            // 
            // txtOTCPrice50
            // 
            txtOTCPrice50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOTCPrice50.Location = new System.Drawing.Point(919, 281);
            txtOTCPrice50.Margin = new System.Windows.Forms.Padding(0);
            txtOTCPrice50.MaxLength = 20;
            txtOTCPrice50.Name = "txtOTCPrice50";
            txtOTCPrice50.Size = new System.Drawing.Size(165, 20);
            txtOTCPrice50.TabIndex = 134242783;
            txtOTCPrice50.Tag = "";
            // 
            // DefaultPriceStructure
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(1428, 768);
            Controls.Add(grpHeader);
            Name = "DefaultPriceStructure";
            Text = "DefaultPriceStructure";
            Load += DefaultPriceStructure_Load;
            KeyDown += DefaultPriceStructure_KeyDown;
            grpHeader.ResumeLayout(false);
            grpHeader.PerformLayout();
            tabControl1.ResumeLayout(false);
            tabNonControled.ResumeLayout(false);
            tabNonControled.PerformLayout();
            tabControled.ResumeLayout(false);
            tabControled.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cmbGenericType50;
        private System.Windows.Forms.TextBox txt50PriceBrand;
        private System.Windows.Forms.TextBox txt50Pst;
        private System.Windows.Forms.TextBox txtComayAmt;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.ComboBox cmbBrandTypeAbove;
        private System.Windows.Forms.ComboBox cmbBrandType200;
        private System.Windows.Forms.ComboBox cmbBrandType150;
        private System.Windows.Forms.ComboBox cmbBrandType100;
        private System.Windows.Forms.ComboBox cmbBrandType50;
        private System.Windows.Forms.ComboBox cmbGenericTypeAbove;
        private System.Windows.Forms.ComboBox cmbGenericType200;
        private System.Windows.Forms.ComboBox cmbGenericType150;
        private System.Windows.Forms.ComboBox cmbGenericType100;
        private System.Windows.Forms.TextBox txtAbovePriceBrand;
        private System.Windows.Forms.TextBox txtAbovePricePst;
        private System.Windows.Forms.TextBox txt200PriceBrand;
        private System.Windows.Forms.TextBox txt200PricePst;
        private System.Windows.Forms.TextBox txt150PriceBrand;
        private System.Windows.Forms.TextBox txt150PricePst;
        private System.Windows.Forms.TextBox txt100PriceBrand;
        private System.Windows.Forms.TextBox txt100PricePst;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabNonControled;
        private System.Windows.Forms.ComboBox cmbGenericType3;
        private System.Windows.Forms.TabPage tabControled;
        private System.Windows.Forms.TextBox txtOTCPrice4;
        private System.Windows.Forms.TextBox txtOTCPriceAbove;
        private System.Windows.Forms.TextBox txtOTCPrice1;
        private System.Windows.Forms.TextBox txtOTCPrice200;
        private System.Windows.Forms.TextBox txtOTCPrice150;
        private System.Windows.Forms.TextBox txtOTCPrice100;
        private System.Windows.Forms.TextBox txtGenPrice4;
        private System.Windows.Forms.TextBox txtGenPrice150;
        private System.Windows.Forms.TextBox txtBrandPrice4;
        private System.Windows.Forms.ComboBox cmbBrandPrice4;
        private System.Windows.Forms.TextBox txtGenPrice1;
        private System.Windows.Forms.ComboBox cmbGenPrice4;
        private System.Windows.Forms.ComboBox cmbOTCPrice5;
        private System.Windows.Forms.TextBox txtBrandPrice1;
        private System.Windows.Forms.TextBox txtOTCPrice5;
        private System.Windows.Forms.ComboBox cmbOTCPrice1;
        private System.Windows.Forms.ComboBox cmbOTCPriceAbove;
        private System.Windows.Forms.ComboBox cmbOTCPrice200;
        private System.Windows.Forms.ComboBox cmbOTCPrice4;
        private System.Windows.Forms.ComboBox cmbOTCPrice150;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbOTCPrice100;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbGenPrice3;
        private System.Windows.Forms.ComboBox cmbBrandPriceAbove;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtGenPrice100;
        private System.Windows.Forms.ComboBox cmbBrandPrice1;
        private System.Windows.Forms.ComboBox cmbBrandPrice200;
        private System.Windows.Forms.TextBox txtGenPrice5;
        private System.Windows.Forms.TextBox txtBrandPrice100;
        private System.Windows.Forms.ComboBox cmbBrandPrice3;
        private System.Windows.Forms.ComboBox cmbBrandPrice150;
        private System.Windows.Forms.TextBox txtBrandPrice5;
        private System.Windows.Forms.TextBox txtBrandPrice150;
        private System.Windows.Forms.ComboBox cmbGenPrice1;
        private System.Windows.Forms.ComboBox cmbBrandPrice100;
        private System.Windows.Forms.ComboBox cmbBrandPrice5;
        private System.Windows.Forms.TextBox txtGenPrice200;
        private System.Windows.Forms.TextBox txtBrandPrice3;
        private System.Windows.Forms.TextBox txtBrandPrice200;
        private System.Windows.Forms.ComboBox cmbGenPrice5;
        private System.Windows.Forms.ComboBox cmbGenPriceAbove;
        private System.Windows.Forms.TextBox txtGenPriceAbove;
        private System.Windows.Forms.ComboBox cmbGenPrice200;
        private System.Windows.Forms.TextBox txtGenPrice3;
        private System.Windows.Forms.TextBox txtBrandPriceAbove;
        private System.Windows.Forms.ComboBox cmbGenPrice150;
        private System.Windows.Forms.ComboBox cmbGenPrice100;
        private System.Windows.Forms.TextBox txtGenPrice25;
        private System.Windows.Forms.TextBox txtBrandPrice25;
        private System.Windows.Forms.ComboBox cmbBrandPrice25;
        private System.Windows.Forms.TextBox txtGenPrice2;
        private System.Windows.Forms.ComboBox cmbGenPrice25;
        private System.Windows.Forms.TextBox txtBrandPrice2;
        private System.Windows.Forms.ComboBox cmbGenPrice2;
        private System.Windows.Forms.ComboBox cmbBrandPrice2;
        private System.Windows.Forms.ComboBox cmbOTCPrice50;
        private System.Windows.Forms.ComboBox cmbGenPrice50;
        private System.Windows.Forms.ComboBox cmbBrandPrice50;
        private System.Windows.Forms.TextBox txtBrandPrice50;
        private System.Windows.Forms.TextBox txtGenPrice50;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtOTCPrice50;
        private System.Windows.Forms.TextBox txtOTCPrice25;
        private System.Windows.Forms.TextBox txtOTCPrice3;
        private System.Windows.Forms.TextBox txtOTCPrice2;
        private System.Windows.Forms.ComboBox cmbOTCPrice25;
        private System.Windows.Forms.ComboBox cmbOTCPrice3;
        private System.Windows.Forms.ComboBox cmbOTCPrice2;
        private System.Windows.Forms.TextBox txt150PriceOTC;
        private System.Windows.Forms.TextBox txt100PriceOTC;
        private System.Windows.Forms.ComboBox cmbOTCTypeAbove;
        private System.Windows.Forms.ComboBox cmbOTCType200;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbOTCType4;
        private System.Windows.Forms.ComboBox cmbOTCType150;
        private System.Windows.Forms.ComboBox cmbOTCType100;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt4Pst;
        private System.Windows.Forms.TextBox txt1Pst;
        private System.Windows.Forms.TextBox txt4PriceOTC;
        private System.Windows.Forms.TextBox txtAbovePriceOTC;
        private System.Windows.Forms.TextBox txt1PriceOTC;
        private System.Windows.Forms.TextBox txt200PriceOTC;
        private System.Windows.Forms.ComboBox cmbOTCType1;
        private System.Windows.Forms.TextBox txt4PriceBrand;
        private System.Windows.Forms.ComboBox cmbBrandType4;
        private System.Windows.Forms.ComboBox cmbGenericType4;
        private System.Windows.Forms.TextBox txt1PriceBrand;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox cmbOTCType5;
        private System.Windows.Forms.TextBox txt5PriceOTC;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbBrandType1;
        private System.Windows.Forms.TextBox txt5Pst;
        private System.Windows.Forms.ComboBox cmbBrandType3;
        private System.Windows.Forms.TextBox txt5PriceBrand;
        private System.Windows.Forms.ComboBox cmbGenericType1;
        private System.Windows.Forms.ComboBox cmbBrandType5;
        private System.Windows.Forms.TextBox txt3PriceBrand;
        private System.Windows.Forms.ComboBox cmbGenericType5;
        private System.Windows.Forms.ComboBox cmbOTCType2;
        private System.Windows.Forms.ComboBox cmbOTCType25;
        private System.Windows.Forms.TextBox txt3Pst;
        private System.Windows.Forms.TextBox txt25PriceOTC;
        private System.Windows.Forms.TextBox txt2PriceOTC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt25Pst;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt25PriceBrand;
        private System.Windows.Forms.TextBox txt3PriceOTC;
        private System.Windows.Forms.ComboBox cmbBrandType25;
        private System.Windows.Forms.TextBox txt2Pst;
        private System.Windows.Forms.ComboBox cmbGenericType25;
        private System.Windows.Forms.ComboBox cmbOTCType3;
        private System.Windows.Forms.TextBox txt2PriceBrand;
        private System.Windows.Forms.ComboBox cmbGenericType2;
        private System.Windows.Forms.ComboBox cmbBrandType2;
        private System.Windows.Forms.ComboBox cmbOTCType50;
        private System.Windows.Forms.TextBox txt50PriceOTC;
        private System.Windows.Forms.CheckBox chkPriceApply;
        private System.Windows.Forms.Button btnApplyToAll;
        private System.Windows.Forms.Button btnSaveAllControl;
    }
}
