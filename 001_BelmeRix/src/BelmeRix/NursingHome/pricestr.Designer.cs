namespace BelmeRix.NursingHome
{
    partial class pricestr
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
            this.cmbOTCPrice1com = new System.Windows.Forms.ComboBox();
            this.cmbOTCPriceAbovecom = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice200com = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice4com = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice150com = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbOTCPrice100com = new System.Windows.Forms.ComboBox();
            this.txtOTCPrice4com = new System.Windows.Forms.TextBox();
            this.txtOTCPriceAbovecom = new System.Windows.Forms.TextBox();
            this.txtOTCPrice1com = new System.Windows.Forms.TextBox();
            this.txtOTCPrice200com = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOTCPrice150com = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtOTCPrice100com = new System.Windows.Forms.TextBox();
            this.txtGenPrice4com = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGenPrice150com = new System.Windows.Forms.TextBox();
            this.txtBrandPrice4com = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBrandPrice4com = new System.Windows.Forms.ComboBox();
            this.txtGenPrice1com = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbGenPrice4com = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbOTCPrice5com = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBrandPrice1com = new System.Windows.Forms.TextBox();
            this.txtOTCPrice5com = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbGenPrice3com = new System.Windows.Forms.ComboBox();
            this.cmbBrandPriceAbovecom = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtGenPrice100com = new System.Windows.Forms.TextBox();
            this.cmbBrandPrice1com = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice200com = new System.Windows.Forms.ComboBox();
            this.txtGenPrice5com = new System.Windows.Forms.TextBox();
            this.txtBrandPrice100com = new System.Windows.Forms.TextBox();
            this.cmbBrandPrice3com = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice150com = new System.Windows.Forms.ComboBox();
            this.txtBrandPrice5com = new System.Windows.Forms.TextBox();
            this.txtBrandPrice150com = new System.Windows.Forms.TextBox();
            this.cmbGenPrice1com = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice100com = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice5com = new System.Windows.Forms.ComboBox();
            this.txtGenPrice200com = new System.Windows.Forms.TextBox();
            this.txtBrandPrice3com = new System.Windows.Forms.TextBox();
            this.txtBrandPrice200com = new System.Windows.Forms.TextBox();
            this.cmbGenPrice5com = new System.Windows.Forms.ComboBox();
            this.cmbGenPriceAbovecom = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice2com = new System.Windows.Forms.ComboBox();
            this.txtGenPriceAbovecom = new System.Windows.Forms.TextBox();
            this.cmbOTCPrice25com = new System.Windows.Forms.ComboBox();
            this.cmbGenPrice200com = new System.Windows.Forms.ComboBox();
            this.txtGenPrice3com = new System.Windows.Forms.TextBox();
            this.txtBrandPriceAbovecom = new System.Windows.Forms.TextBox();
            this.txtOTCPrice25com = new System.Windows.Forms.TextBox();
            this.cmbGenPrice150com = new System.Windows.Forms.ComboBox();
            this.txtOTCPrice2com = new System.Windows.Forms.TextBox();
            this.cmbGenPrice100com = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtGenPrice25com = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBrandPrice25com = new System.Windows.Forms.TextBox();
            this.txtOTCPrice3com = new System.Windows.Forms.TextBox();
            this.cmbBrandPrice25com = new System.Windows.Forms.ComboBox();
            this.txtGenPrice2com = new System.Windows.Forms.TextBox();
            this.cmbGenPrice25com = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice3com = new System.Windows.Forms.ComboBox();
            this.txtBrandPrice2com = new System.Windows.Forms.TextBox();
            this.cmbGenPrice2com = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice2com = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice50com = new System.Windows.Forms.ComboBox();
            this.cmbGenPrice50com = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice50com = new System.Windows.Forms.ComboBox();
            this.txtBrandPrice50com = new System.Windows.Forms.TextBox();
            this.txtGenPrice50com = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtOTCPrice50com = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.cmbOTCPrice1com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice1com.DropDownWidth = 101;
            this.cmbOTCPrice1com.FormattingEnabled = true;
            this.cmbOTCPrice1com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice1com.Location = new System.Drawing.Point(925, 57);
            this.cmbOTCPrice1com.Name = "cmbOTCPrice1com";
            this.cmbOTCPrice1com.Size = new System.Drawing.Size(108, 21);
            this.cmbOTCPrice1com.TabIndex = 134242916;
            this.cmbOTCPriceAbovecom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPriceAbovecom.DropDownWidth = 101;
            this.cmbOTCPriceAbovecom.FormattingEnabled = true;
            this.cmbOTCPriceAbovecom.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPriceAbovecom.Location = new System.Drawing.Point(925, 330);
            this.cmbOTCPriceAbovecom.Name = "cmbOTCPriceAbovecom";
            this.cmbOTCPriceAbovecom.Size = new System.Drawing.Size(108, 21);
            this.cmbOTCPriceAbovecom.TabIndex = 134242873;
            this.cmbOTCPrice200com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice200com.DropDownWidth = 101;
            this.cmbOTCPrice200com.FormattingEnabled = true;
            this.cmbOTCPrice200com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice200com.Location = new System.Drawing.Point(925, 301);
            this.cmbOTCPrice200com.Name = "cmbOTCPrice200com";
            this.cmbOTCPrice200com.Size = new System.Drawing.Size(108, 21);
            this.cmbOTCPrice200com.TabIndex = 134242872;
            this.cmbOTCPrice4com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice4com.DropDownWidth = 101;
            this.cmbOTCPrice4com.FormattingEnabled = true;
            this.cmbOTCPrice4com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice4com.Location = new System.Drawing.Point(925, 138);
            this.cmbOTCPrice4com.Name = "cmbOTCPrice4com";
            this.cmbOTCPrice4com.Size = new System.Drawing.Size(108, 21);
            this.cmbOTCPrice4com.TabIndex = 134242895;
            this.cmbOTCPrice150com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice150com.DropDownWidth = 101;
            this.cmbOTCPrice150com.FormattingEnabled = true;
            this.cmbOTCPrice150com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice150com.Location = new System.Drawing.Point(925, 274);
            this.cmbOTCPrice150com.Name = "cmbOTCPrice150com";
            this.cmbOTCPrice150com.Size = new System.Drawing.Size(108, 21);
            this.cmbOTCPrice150com.TabIndex = 134242871;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(184, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 13);
            this.label7.TabIndex = 134242862;
            this.label7.Text = "Price For Generic";
            this.cmbOTCPrice100com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice100com.DropDownWidth = 101;
            this.cmbOTCPrice100com.FormattingEnabled = true;
            this.cmbOTCPrice100com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice100com.Location = new System.Drawing.Point(925, 247);
            this.cmbOTCPrice100com.Name = "cmbOTCPrice100com";
            this.cmbOTCPrice100com.Size = new System.Drawing.Size(108, 21);
            this.cmbOTCPrice100com.TabIndex = 134242870;
            this.txtOTCPrice4com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice4com.Location = new System.Drawing.Point(758, 138);
            this.txtOTCPrice4com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice4com.MaxLength = 20;
            this.txtOTCPrice4com.Name = "txtOTCPrice4com";
            this.txtOTCPrice4com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice4com.TabIndex = 134242894;
            this.txtOTCPrice4com.Tag = "";
            this.txtOTCPriceAbovecom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPriceAbovecom.Location = new System.Drawing.Point(758, 330);
            this.txtOTCPriceAbovecom.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPriceAbovecom.MaxLength = 20;
            this.txtOTCPriceAbovecom.Name = "txtOTCPriceAbovecom";
            this.txtOTCPriceAbovecom.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPriceAbovecom.TabIndex = 134242868;
            this.txtOTCPriceAbovecom.Tag = "";
            this.txtOTCPrice1com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice1com.Location = new System.Drawing.Point(758, 57);
            this.txtOTCPrice1com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice1com.MaxLength = 20;
            this.txtOTCPrice1com.Name = "txtOTCPrice1com";
            this.txtOTCPrice1com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice1com.TabIndex = 134242915;
            this.txtOTCPrice1com.Tag = "";
            this.txtOTCPrice200com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice200com.Location = new System.Drawing.Point(758, 301);
            this.txtOTCPrice200com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice200com.MaxLength = 20;
            this.txtOTCPrice200com.Name = "txtOTCPrice200com";
            this.txtOTCPrice200com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice200com.TabIndex = 134242867;
            this.txtOTCPrice200com.Tag = "";
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(40, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 134242893;
            this.label8.Text = "> 3 and <= 4";
            this.txtOTCPrice150com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice150com.Location = new System.Drawing.Point(758, 274);
            this.txtOTCPrice150com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice150com.MaxLength = 20;
            this.txtOTCPrice150com.Name = "txtOTCPrice150com";
            this.txtOTCPrice150com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice150com.TabIndex = 134242866;
            this.txtOTCPrice150com.Tag = "";
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(468, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 134242863;
            this.label9.Text = "Price For Brand";
            this.txtOTCPrice100com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice100com.Location = new System.Drawing.Point(758, 247);
            this.txtOTCPrice100com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice100com.MaxLength = 20;
            this.txtOTCPrice100com.Name = "txtOTCPrice100com";
            this.txtOTCPrice100com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice100com.TabIndex = 134242865;
            this.txtOTCPrice100com.Tag = "";
            this.txtGenPrice4com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice4com.Location = new System.Drawing.Point(184, 138);
            this.txtGenPrice4com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice4com.MaxLength = 20;
            this.txtGenPrice4com.Name = "txtGenPrice4com";
            this.txtGenPrice4com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice4com.TabIndex = 134242889;
            this.txtGenPrice4com.Tag = "";
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(40, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 134242914;
            this.label10.Text = "<= 1";
            this.txtGenPrice150com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice150com.Location = new System.Drawing.Point(184, 274);
            this.txtGenPrice150com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice150com.MaxLength = 20;
            this.txtGenPrice150com.Name = "txtGenPrice150com";
            this.txtGenPrice150com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice150com.TabIndex = 134242840;
            this.txtGenPrice150com.Tag = "";
            this.txtBrandPrice4com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice4com.Location = new System.Drawing.Point(471, 138);
            this.txtBrandPrice4com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice4com.MaxLength = 20;
            this.txtBrandPrice4com.Name = "txtBrandPrice4com";
            this.txtBrandPrice4com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice4com.TabIndex = 134242891;
            this.txtBrandPrice4com.Tag = "";
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(40, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 13);
            this.label11.TabIndex = 134242856;
            this.label11.Text = "Price Slab";
            this.cmbBrandPrice4com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice4com.DropDownWidth = 101;
            this.cmbBrandPrice4com.FormattingEnabled = true;
            this.cmbBrandPrice4com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice4com.Location = new System.Drawing.Point(638, 138);
            this.cmbBrandPrice4com.Name = "cmbBrandPrice4com";
            this.cmbBrandPrice4com.Size = new System.Drawing.Size(108, 21);
            this.cmbBrandPrice4com.TabIndex = 134242892;
            this.txtGenPrice1com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice1com.Location = new System.Drawing.Point(184, 57);
            this.txtGenPrice1com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice1com.MaxLength = 20;
            this.txtGenPrice1com.Name = "txtGenPrice1com";
            this.txtGenPrice1com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice1com.TabIndex = 134242910;
            this.txtGenPrice1com.Tag = "";
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(40, 250);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 134242858;
            this.label12.Text = "> 50 and <= 100";
            this.cmbGenPrice4com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice4com.DropDownWidth = 101;
            this.cmbGenPrice4com.FormattingEnabled = true;
            this.cmbGenPrice4com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice4com.Location = new System.Drawing.Point(351, 138);
            this.cmbGenPrice4com.Name = "cmbGenPrice4com";
            this.cmbGenPrice4com.Size = new System.Drawing.Size(108, 21);
            this.cmbGenPrice4com.TabIndex = 134242890;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(40, 277);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 13);
            this.label13.TabIndex = 134242859;
            this.label13.Text = "> 100 and <= 150";
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(755, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(87, 13);
            this.label14.TabIndex = 134242874;
            this.label14.Text = "Price For OTC";
            this.cmbOTCPrice5com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice5com.DropDownWidth = 101;
            this.cmbOTCPrice5com.FormattingEnabled = true;
            this.cmbOTCPrice5com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice5com.Location = new System.Drawing.Point(925, 165);
            this.cmbOTCPrice5com.Name = "cmbOTCPrice5com";
            this.cmbOTCPrice5com.Size = new System.Drawing.Size(108, 21);
            this.cmbOTCPrice5com.TabIndex = 134242888;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(40, 305);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 13);
            this.label15.TabIndex = 134242860;
            this.label15.Text = "> 150 and <= 200";
            this.txtBrandPrice1com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice1com.Location = new System.Drawing.Point(471, 57);
            this.txtBrandPrice1com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice1com.MaxLength = 20;
            this.txtBrandPrice1com.Name = "txtBrandPrice1com";
            this.txtBrandPrice1com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice1com.TabIndex = 134242912;
            this.txtBrandPrice1com.Tag = "";
            this.txtOTCPrice5com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice5com.Location = new System.Drawing.Point(758, 165);
            this.txtOTCPrice5com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice5com.MaxLength = 20;
            this.txtOTCPrice5com.Name = "txtOTCPrice5com";
            this.txtOTCPrice5com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice5com.TabIndex = 134242887;
            this.txtOTCPrice5com.Tag = "";
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(40, 334);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 13);
            this.label16.TabIndex = 134242861;
            this.label16.Text = "Above - 200";
            this.cmbGenPrice3com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice3com.DropDownWidth = 101;
            this.cmbGenPrice3com.FormattingEnabled = true;
            this.cmbGenPrice3com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice3com.Location = new System.Drawing.Point(351, 112);
            this.cmbGenPrice3com.Name = "cmbGenPrice3com";
            this.cmbGenPrice3com.Size = new System.Drawing.Size(108, 21);
            this.cmbGenPrice3com.TabIndex = 134242897;
            this.cmbBrandPriceAbovecom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPriceAbovecom.DropDownWidth = 101;
            this.cmbBrandPriceAbovecom.FormattingEnabled = true;
            this.cmbBrandPriceAbovecom.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPriceAbovecom.Location = new System.Drawing.Point(638, 330);
            this.cmbBrandPriceAbovecom.Name = "cmbBrandPriceAbovecom";
            this.cmbBrandPriceAbovecom.Size = new System.Drawing.Size(108, 21);
            this.cmbBrandPriceAbovecom.TabIndex = 134242855;
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(40, 169);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 13);
            this.label17.TabIndex = 134242886;
            this.label17.Text = "> 4 and <= 5";
            this.txtGenPrice100com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice100com.Location = new System.Drawing.Point(184, 247);
            this.txtGenPrice100com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice100com.MaxLength = 20;
            this.txtGenPrice100com.Name = "txtGenPrice100com";
            this.txtGenPrice100com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice100com.TabIndex = 134242838;
            this.txtGenPrice100com.Tag = "";
            this.cmbBrandPrice1com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice1com.DropDownWidth = 101;
            this.cmbBrandPrice1com.FormattingEnabled = true;
            this.cmbBrandPrice1com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice1com.Location = new System.Drawing.Point(638, 57);
            this.cmbBrandPrice1com.Name = "cmbBrandPrice1com";
            this.cmbBrandPrice1com.Size = new System.Drawing.Size(108, 21);
            this.cmbBrandPrice1com.TabIndex = 134242913;
            this.cmbBrandPrice200com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice200com.DropDownWidth = 101;
            this.cmbBrandPrice200com.FormattingEnabled = true;
            this.cmbBrandPrice200com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice200com.Location = new System.Drawing.Point(638, 301);
            this.cmbBrandPrice200com.Name = "cmbBrandPrice200com";
            this.cmbBrandPrice200com.Size = new System.Drawing.Size(108, 21);
            this.cmbBrandPrice200com.TabIndex = 134242853;
            this.txtGenPrice5com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice5com.Location = new System.Drawing.Point(184, 165);
            this.txtGenPrice5com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice5com.MaxLength = 20;
            this.txtGenPrice5com.Name = "txtGenPrice5com";
            this.txtGenPrice5com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice5com.TabIndex = 134242882;
            this.txtGenPrice5com.Tag = "";
            this.txtBrandPrice100com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice100com.Location = new System.Drawing.Point(471, 247);
            this.txtBrandPrice100com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice100com.MaxLength = 20;
            this.txtBrandPrice100com.Name = "txtBrandPrice100com";
            this.txtBrandPrice100com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice100com.TabIndex = 134242848;
            this.txtBrandPrice100com.Tag = "";
            this.cmbBrandPrice3com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice3com.DropDownWidth = 101;
            this.cmbBrandPrice3com.FormattingEnabled = true;
            this.cmbBrandPrice3com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice3com.Location = new System.Drawing.Point(638, 112);
            this.cmbBrandPrice3com.Name = "cmbBrandPrice3com";
            this.cmbBrandPrice3com.Size = new System.Drawing.Size(108, 21);
            this.cmbBrandPrice3com.TabIndex = 134242899;
            this.cmbBrandPrice150com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice150com.DropDownWidth = 101;
            this.cmbBrandPrice150com.FormattingEnabled = true;
            this.cmbBrandPrice150com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice150com.Location = new System.Drawing.Point(638, 274);
            this.cmbBrandPrice150com.Name = "cmbBrandPrice150com";
            this.cmbBrandPrice150com.Size = new System.Drawing.Size(108, 21);
            this.cmbBrandPrice150com.TabIndex = 134242851;
            this.txtBrandPrice5com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice5com.Location = new System.Drawing.Point(471, 165);
            this.txtBrandPrice5com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice5com.MaxLength = 20;
            this.txtBrandPrice5com.Name = "txtBrandPrice5com";
            this.txtBrandPrice5com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice5com.TabIndex = 134242884;
            this.txtBrandPrice5com.Tag = "";
            this.txtBrandPrice150com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice150com.Location = new System.Drawing.Point(471, 274);
            this.txtBrandPrice150com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice150com.MaxLength = 20;
            this.txtBrandPrice150com.Name = "txtBrandPrice150com";
            this.txtBrandPrice150com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice150com.TabIndex = 134242850;
            this.txtBrandPrice150com.Tag = "";
            this.cmbGenPrice1com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice1com.DropDownWidth = 101;
            this.cmbGenPrice1com.FormattingEnabled = true;
            this.cmbGenPrice1com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice1com.Location = new System.Drawing.Point(351, 57);
            this.cmbGenPrice1com.Name = "cmbGenPrice1com";
            this.cmbGenPrice1com.Size = new System.Drawing.Size(108, 21);
            this.cmbGenPrice1com.TabIndex = 134242911;
            this.cmbBrandPrice100com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice100com.DropDownWidth = 101;
            this.cmbBrandPrice100com.FormattingEnabled = true;
            this.cmbBrandPrice100com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice100com.Location = new System.Drawing.Point(638, 247);
            this.cmbBrandPrice100com.Name = "cmbBrandPrice100com";
            this.cmbBrandPrice100com.Size = new System.Drawing.Size(108, 21);
            this.cmbBrandPrice100com.TabIndex = 134242849;
            this.cmbBrandPrice5com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice5com.DropDownWidth = 101;
            this.cmbBrandPrice5com.FormattingEnabled = true;
            this.cmbBrandPrice5com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice5com.Location = new System.Drawing.Point(638, 165);
            this.cmbBrandPrice5com.Name = "cmbBrandPrice5com";
            this.cmbBrandPrice5com.Size = new System.Drawing.Size(108, 21);
            this.cmbBrandPrice5com.TabIndex = 134242885;
            this.txtGenPrice200com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice200com.Location = new System.Drawing.Point(184, 301);
            this.txtGenPrice200com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice200com.MaxLength = 20;
            this.txtGenPrice200com.Name = "txtGenPrice200com";
            this.txtGenPrice200com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice200com.TabIndex = 134242842;
            this.txtGenPrice200com.Tag = "";
            this.txtBrandPrice3com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice3com.Location = new System.Drawing.Point(471, 112);
            this.txtBrandPrice3com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice3com.MaxLength = 20;
            this.txtBrandPrice3com.Name = "txtBrandPrice3com";
            this.txtBrandPrice3com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice3com.TabIndex = 134242898;
            this.txtBrandPrice3com.Tag = "";
            this.txtBrandPrice200com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice200com.Location = new System.Drawing.Point(471, 301);
            this.txtBrandPrice200com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice200com.MaxLength = 20;
            this.txtBrandPrice200com.Name = "txtBrandPrice200com";
            this.txtBrandPrice200com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice200com.TabIndex = 134242852;
            this.txtBrandPrice200com.Tag = "";
            this.cmbGenPrice5com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice5com.DropDownWidth = 101;
            this.cmbGenPrice5com.FormattingEnabled = true;
            this.cmbGenPrice5com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice5com.Location = new System.Drawing.Point(351, 165);
            this.cmbGenPrice5com.Name = "cmbGenPrice5com";
            this.cmbGenPrice5com.Size = new System.Drawing.Size(108, 21);
            this.cmbGenPrice5com.TabIndex = 134242883;
            this.cmbGenPriceAbovecom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPriceAbovecom.DropDownWidth = 101;
            this.cmbGenPriceAbovecom.FormattingEnabled = true;
            this.cmbGenPriceAbovecom.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPriceAbovecom.Location = new System.Drawing.Point(351, 330);
            this.cmbGenPriceAbovecom.Name = "cmbGenPriceAbovecom";
            this.cmbGenPriceAbovecom.Size = new System.Drawing.Size(108, 21);
            this.cmbGenPriceAbovecom.TabIndex = 134242845;
            this.cmbOTCPrice2com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice2com.DropDownWidth = 101;
            this.cmbOTCPrice2com.FormattingEnabled = true;
            this.cmbOTCPrice2com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice2com.Location = new System.Drawing.Point(925, 84);
            this.cmbOTCPrice2com.Name = "cmbOTCPrice2com";
            this.cmbOTCPrice2com.Size = new System.Drawing.Size(108, 21);
            this.cmbOTCPrice2com.TabIndex = 134242909;
            this.txtGenPriceAbovecom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPriceAbovecom.Location = new System.Drawing.Point(184, 330);
            this.txtGenPriceAbovecom.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPriceAbovecom.MaxLength = 20;
            this.txtGenPriceAbovecom.Name = "txtGenPriceAbovecom";
            this.txtGenPriceAbovecom.Size = new System.Drawing.Size(165, 20);
            this.txtGenPriceAbovecom.TabIndex = 134242844;
            this.txtGenPriceAbovecom.Tag = "";
            this.cmbOTCPrice25com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice25com.DropDownWidth = 101;
            this.cmbOTCPrice25com.FormattingEnabled = true;
            this.cmbOTCPrice25com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice25com.Location = new System.Drawing.Point(925, 192);
            this.cmbOTCPrice25com.Name = "cmbOTCPrice25com";
            this.cmbOTCPrice25com.Size = new System.Drawing.Size(108, 21);
            this.cmbOTCPrice25com.TabIndex = 134242881;
            this.cmbGenPrice200com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice200com.DropDownWidth = 101;
            this.cmbGenPrice200com.FormattingEnabled = true;
            this.cmbGenPrice200com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice200com.Location = new System.Drawing.Point(351, 301);
            this.cmbGenPrice200com.Name = "cmbGenPrice200com";
            this.cmbGenPrice200com.Size = new System.Drawing.Size(108, 21);
            this.cmbGenPrice200com.TabIndex = 134242843;
            this.txtGenPrice3com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice3com.Location = new System.Drawing.Point(184, 112);
            this.txtGenPrice3com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice3com.MaxLength = 20;
            this.txtGenPrice3com.Name = "txtGenPrice3com";
            this.txtGenPrice3com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice3com.TabIndex = 134242896;
            this.txtGenPrice3com.Tag = "";
            this.txtBrandPriceAbovecom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPriceAbovecom.Location = new System.Drawing.Point(471, 330);
            this.txtBrandPriceAbovecom.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPriceAbovecom.MaxLength = 20;
            this.txtBrandPriceAbovecom.Name = "txtBrandPriceAbovecom";
            this.txtBrandPriceAbovecom.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPriceAbovecom.TabIndex = 134242854;
            this.txtBrandPriceAbovecom.Tag = "";
            this.txtOTCPrice25com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice25com.Location = new System.Drawing.Point(758, 192);
            this.txtOTCPrice25com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice25com.MaxLength = 20;
            this.txtOTCPrice25com.Name = "txtOTCPrice25com";
            this.txtOTCPrice25com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice25com.TabIndex = 134242880;
            this.txtOTCPrice25com.Tag = "";
            this.cmbGenPrice150com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice150com.DropDownWidth = 101;
            this.cmbGenPrice150com.FormattingEnabled = true;
            this.cmbGenPrice150com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice150com.Location = new System.Drawing.Point(351, 274);
            this.cmbGenPrice150com.Name = "cmbGenPrice150com";
            this.cmbGenPrice150com.Size = new System.Drawing.Size(108, 21);
            this.cmbGenPrice150com.TabIndex = 134242841;
            this.txtOTCPrice2com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice2com.Location = new System.Drawing.Point(758, 84);
            this.txtOTCPrice2com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice2com.MaxLength = 20;
            this.txtOTCPrice2com.Name = "txtOTCPrice2com";
            this.txtOTCPrice2com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice2com.TabIndex = 134242908;
            this.txtOTCPrice2com.Tag = "";
            this.cmbGenPrice100com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice100com.DropDownWidth = 101;
            this.cmbGenPrice100com.FormattingEnabled = true;
            this.cmbGenPrice100com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice100com.Location = new System.Drawing.Point(351, 247);
            this.cmbGenPrice100com.Name = "cmbGenPrice100com";
            this.cmbGenPrice100com.Size = new System.Drawing.Size(108, 21);
            this.cmbGenPrice100com.TabIndex = 134242839;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(40, 196);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 13);
            this.label18.TabIndex = 134242879;
            this.label18.Text = "> 5 and <= 25";
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(40, 116);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 13);
            this.label19.TabIndex = 134242900;
            this.label19.Text = "> 2 and <= 3";
            this.txtGenPrice25com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice25com.Location = new System.Drawing.Point(184, 192);
            this.txtGenPrice25com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice25com.MaxLength = 20;
            this.txtGenPrice25com.Name = "txtGenPrice25com";
            this.txtGenPrice25com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice25com.TabIndex = 134242875;
            this.txtGenPrice25com.Tag = "";
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(40, 88);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(79, 13);
            this.label20.TabIndex = 134242907;
            this.label20.Text = "> 1 and <= 2";
            this.txtBrandPrice25com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice25com.Location = new System.Drawing.Point(471, 192);
            this.txtBrandPrice25com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice25com.MaxLength = 20;
            this.txtBrandPrice25com.Name = "txtBrandPrice25com";
            this.txtBrandPrice25com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice25com.TabIndex = 134242877;
            this.txtBrandPrice25com.Tag = "";
            this.txtOTCPrice3com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice3com.Location = new System.Drawing.Point(758, 112);
            this.txtOTCPrice3com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice3com.MaxLength = 20;
            this.txtOTCPrice3com.Name = "txtOTCPrice3com";
            this.txtOTCPrice3com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice3com.TabIndex = 134242901;
            this.txtOTCPrice3com.Tag = "";
            this.cmbBrandPrice25com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice25com.DropDownWidth = 101;
            this.cmbBrandPrice25com.FormattingEnabled = true;
            this.cmbBrandPrice25com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice25com.Location = new System.Drawing.Point(638, 192);
            this.cmbBrandPrice25com.Name = "cmbBrandPrice25com";
            this.cmbBrandPrice25com.Size = new System.Drawing.Size(108, 21);
            this.cmbBrandPrice25com.TabIndex = 134242878;
            this.txtGenPrice2com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice2com.Location = new System.Drawing.Point(184, 84);
            this.txtGenPrice2com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice2com.MaxLength = 20;
            this.txtGenPrice2com.Name = "txtGenPrice2com";
            this.txtGenPrice2com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice2com.TabIndex = 134242903;
            this.txtGenPrice2com.Tag = "";
            this.cmbGenPrice25com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice25com.DropDownWidth = 101;
            this.cmbGenPrice25com.FormattingEnabled = true;
            this.cmbGenPrice25com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice25com.Location = new System.Drawing.Point(351, 192);
            this.cmbGenPrice25com.Name = "cmbGenPrice25com";
            this.cmbGenPrice25com.Size = new System.Drawing.Size(108, 21);
            this.cmbGenPrice25com.TabIndex = 134242876;
            this.cmbOTCPrice3com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice3com.DropDownWidth = 101;
            this.cmbOTCPrice3com.FormattingEnabled = true;
            this.cmbOTCPrice3com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice3com.Location = new System.Drawing.Point(925, 112);
            this.cmbOTCPrice3com.Name = "cmbOTCPrice3com";
            this.cmbOTCPrice3com.Size = new System.Drawing.Size(108, 21);
            this.cmbOTCPrice3com.TabIndex = 134242902;
            this.txtBrandPrice2com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice2com.Location = new System.Drawing.Point(471, 84);
            this.txtBrandPrice2com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice2com.MaxLength = 20;
            this.txtBrandPrice2com.Name = "txtBrandPrice2com";
            this.txtBrandPrice2com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice2com.TabIndex = 134242905;
            this.txtBrandPrice2com.Tag = "";
            this.cmbGenPrice2com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice2com.DropDownWidth = 101;
            this.cmbGenPrice2com.FormattingEnabled = true;
            this.cmbGenPrice2com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice2com.Location = new System.Drawing.Point(351, 84);
            this.cmbGenPrice2com.Name = "cmbGenPrice2com";
            this.cmbGenPrice2com.Size = new System.Drawing.Size(108, 21);
            this.cmbGenPrice2com.TabIndex = 134242904;
            this.cmbBrandPrice2com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice2com.DropDownWidth = 101;
            this.cmbBrandPrice2com.FormattingEnabled = true;
            this.cmbBrandPrice2com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice2com.Location = new System.Drawing.Point(638, 84);
            this.cmbBrandPrice2com.Name = "cmbBrandPrice2com";
            this.cmbBrandPrice2com.Size = new System.Drawing.Size(108, 21);
            this.cmbBrandPrice2com.TabIndex = 134242906;
            this.cmbOTCPrice50com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCPrice50com.DropDownWidth = 101;
            this.cmbOTCPrice50com.FormattingEnabled = true;
            this.cmbOTCPrice50com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCPrice50com.Location = new System.Drawing.Point(925, 219);
            this.cmbOTCPrice50com.Name = "cmbOTCPrice50com";
            this.cmbOTCPrice50com.Size = new System.Drawing.Size(108, 21);
            this.cmbOTCPrice50com.TabIndex = 134242869;
            this.cmbGenPrice50com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenPrice50com.DropDownWidth = 101;
            this.cmbGenPrice50com.FormattingEnabled = true;
            this.cmbGenPrice50com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenPrice50com.Location = new System.Drawing.Point(351, 219);
            this.cmbGenPrice50com.Name = "cmbGenPrice50com";
            this.cmbGenPrice50com.Size = new System.Drawing.Size(108, 21);
            this.cmbGenPrice50com.TabIndex = 134242837;
            this.cmbBrandPrice50com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandPrice50com.DropDownWidth = 101;
            this.cmbBrandPrice50com.FormattingEnabled = true;
            this.cmbBrandPrice50com.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandPrice50com.Location = new System.Drawing.Point(638, 219);
            this.cmbBrandPrice50com.Name = "cmbBrandPrice50com";
            this.cmbBrandPrice50com.Size = new System.Drawing.Size(108, 21);
            this.cmbBrandPrice50com.TabIndex = 134242847;
            this.txtBrandPrice50com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBrandPrice50com.Location = new System.Drawing.Point(471, 219);
            this.txtBrandPrice50com.Margin = new System.Windows.Forms.Padding(0);
            this.txtBrandPrice50com.MaxLength = 20;
            this.txtBrandPrice50com.Name = "txtBrandPrice50com";
            this.txtBrandPrice50com.Size = new System.Drawing.Size(165, 20);
            this.txtBrandPrice50com.TabIndex = 134242846;
            this.txtBrandPrice50com.Tag = "";
            this.txtGenPrice50com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenPrice50com.Location = new System.Drawing.Point(184, 219);
            this.txtGenPrice50com.Margin = new System.Windows.Forms.Padding(0);
            this.txtGenPrice50com.MaxLength = 20;
            this.txtGenPrice50com.Name = "txtGenPrice50com";
            this.txtGenPrice50com.Size = new System.Drawing.Size(165, 20);
            this.txtGenPrice50com.TabIndex = 134242836;
            this.txtGenPrice50com.Tag = "";
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(40, 223);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(93, 13);
            this.label21.TabIndex = 134242857;
            this.label21.Text = "> 25 and <= 50";
            this.txtOTCPrice50com.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOTCPrice50com.Location = new System.Drawing.Point(758, 219);
            this.txtOTCPrice50com.Margin = new System.Windows.Forms.Padding(0);
            this.txtOTCPrice50com.MaxLength = 20;
            this.txtOTCPrice50com.Name = "txtOTCPrice50com";
            this.txtOTCPrice50com.Size = new System.Drawing.Size(165, 20);
            this.txtOTCPrice50com.TabIndex = 134242864;
            this.txtOTCPrice50com.Tag = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 617);
            this.Controls.Add(this.cmbOTCPrice1com);
            this.Controls.Add(this.cmbOTCPriceAbovecom);
            this.Controls.Add(this.cmbOTCPrice200com);
            this.Controls.Add(this.cmbOTCPrice4com);
            this.Controls.Add(this.cmbOTCPrice150com);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbOTCPrice100com);
            this.Controls.Add(this.txtOTCPrice4com);
            this.Controls.Add(this.txtOTCPriceAbovecom);
            this.Controls.Add(this.txtOTCPrice1com);
            this.Controls.Add(this.txtOTCPrice200com);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtOTCPrice150com);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtOTCPrice100com);
            this.Controls.Add(this.txtGenPrice4com);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtGenPrice150com);
            this.Controls.Add(this.txtBrandPrice4com);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cmbBrandPrice4com);
            this.Controls.Add(this.txtGenPrice1com);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cmbGenPrice4com);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmbOTCPrice5com);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtBrandPrice1com);
            this.Controls.Add(this.txtOTCPrice5com);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.cmbGenPrice3com);
            this.Controls.Add(this.cmbBrandPriceAbovecom);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtGenPrice100com);
            this.Controls.Add(this.cmbBrandPrice1com);
            this.Controls.Add(this.cmbBrandPrice200com);
            this.Controls.Add(this.txtGenPrice5com);
            this.Controls.Add(this.txtBrandPrice100com);
            this.Controls.Add(this.cmbBrandPrice3com);
            this.Controls.Add(this.cmbBrandPrice150com);
            this.Controls.Add(this.txtBrandPrice5com);
            this.Controls.Add(this.txtBrandPrice150com);
            this.Controls.Add(this.cmbGenPrice1com);
            this.Controls.Add(this.cmbBrandPrice100com);
            this.Controls.Add(this.cmbBrandPrice5com);
            this.Controls.Add(this.txtGenPrice200com);
            this.Controls.Add(this.txtBrandPrice3com);
            this.Controls.Add(this.txtBrandPrice200com);
            this.Controls.Add(this.cmbGenPrice5com);
            this.Controls.Add(this.cmbGenPriceAbovecom);
            this.Controls.Add(this.cmbOTCPrice2com);
            this.Controls.Add(this.txtGenPriceAbovecom);
            this.Controls.Add(this.cmbOTCPrice25com);
            this.Controls.Add(this.cmbGenPrice200com);
            this.Controls.Add(this.txtGenPrice3com);
            this.Controls.Add(this.txtBrandPriceAbovecom);
            this.Controls.Add(this.txtOTCPrice25com);
            this.Controls.Add(this.cmbGenPrice150com);
            this.Controls.Add(this.txtOTCPrice2com);
            this.Controls.Add(this.cmbGenPrice100com);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtGenPrice25com);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtBrandPrice25com);
            this.Controls.Add(this.txtOTCPrice3com);
            this.Controls.Add(this.cmbBrandPrice25com);
            this.Controls.Add(this.txtGenPrice2com);
            this.Controls.Add(this.cmbGenPrice25com);
            this.Controls.Add(this.cmbOTCPrice3com);
            this.Controls.Add(this.txtBrandPrice2com);
            this.Controls.Add(this.cmbGenPrice2com);
            this.Controls.Add(this.cmbBrandPrice2com);
            this.Controls.Add(this.cmbOTCPrice50com);
            this.Controls.Add(this.cmbGenPrice50com);
            this.Controls.Add(this.cmbBrandPrice50com);
            this.Controls.Add(this.txtBrandPrice50com);
            this.Controls.Add(this.txtGenPrice50com);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txtOTCPrice50com);
            this.Name = "pricestr";
            this.Text = "pricestr";
            this.Load += new System.EventHandler(this.pricestr_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox cmbOTCPrice1com;
        private System.Windows.Forms.ComboBox cmbOTCPriceAbovecom;
        private System.Windows.Forms.ComboBox cmbOTCPrice200com;
        private System.Windows.Forms.ComboBox cmbOTCPrice4com;
        private System.Windows.Forms.ComboBox cmbOTCPrice150com;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbOTCPrice100com;
        private System.Windows.Forms.TextBox txtOTCPrice4com;
        private System.Windows.Forms.TextBox txtOTCPriceAbovecom;
        private System.Windows.Forms.TextBox txtOTCPrice1com;
        private System.Windows.Forms.TextBox txtOTCPrice200com;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtOTCPrice150com;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtOTCPrice100com;
        private System.Windows.Forms.TextBox txtGenPrice4com;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtGenPrice150com;
        private System.Windows.Forms.TextBox txtBrandPrice4com;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbBrandPrice4com;
        private System.Windows.Forms.TextBox txtGenPrice1com;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbGenPrice4com;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbOTCPrice5com;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtBrandPrice1com;
        private System.Windows.Forms.TextBox txtOTCPrice5com;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbGenPrice3com;
        private System.Windows.Forms.ComboBox cmbBrandPriceAbovecom;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtGenPrice100com;
        private System.Windows.Forms.ComboBox cmbBrandPrice1com;
        private System.Windows.Forms.ComboBox cmbBrandPrice200com;
        private System.Windows.Forms.TextBox txtGenPrice5com;
        private System.Windows.Forms.TextBox txtBrandPrice100com;
        private System.Windows.Forms.ComboBox cmbBrandPrice3com;
        private System.Windows.Forms.ComboBox cmbBrandPrice150com;
        private System.Windows.Forms.TextBox txtBrandPrice5com;
        private System.Windows.Forms.TextBox txtBrandPrice150com;
        private System.Windows.Forms.ComboBox cmbGenPrice1com;
        private System.Windows.Forms.ComboBox cmbBrandPrice100com;
        private System.Windows.Forms.ComboBox cmbBrandPrice5com;
        private System.Windows.Forms.TextBox txtGenPrice200com;
        private System.Windows.Forms.TextBox txtBrandPrice3com;
        private System.Windows.Forms.TextBox txtBrandPrice200com;
        private System.Windows.Forms.ComboBox cmbGenPrice5com;
        private System.Windows.Forms.ComboBox cmbGenPriceAbovecom;
        private System.Windows.Forms.ComboBox cmbOTCPrice2com;
        private System.Windows.Forms.TextBox txtGenPriceAbovecom;
        private System.Windows.Forms.ComboBox cmbOTCPrice25com;
        private System.Windows.Forms.ComboBox cmbGenPrice200com;
        private System.Windows.Forms.TextBox txtGenPrice3com;
        private System.Windows.Forms.TextBox txtBrandPriceAbovecom;
        private System.Windows.Forms.TextBox txtOTCPrice25com;
        private System.Windows.Forms.ComboBox cmbGenPrice150com;
        private System.Windows.Forms.TextBox txtOTCPrice2com;
        private System.Windows.Forms.ComboBox cmbGenPrice100com;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtGenPrice25com;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtBrandPrice25com;
        private System.Windows.Forms.TextBox txtOTCPrice3com;
        private System.Windows.Forms.ComboBox cmbBrandPrice25com;
        private System.Windows.Forms.TextBox txtGenPrice2com;
        private System.Windows.Forms.ComboBox cmbGenPrice25com;
        private System.Windows.Forms.ComboBox cmbOTCPrice3com;
        private System.Windows.Forms.TextBox txtBrandPrice2com;
        private System.Windows.Forms.ComboBox cmbGenPrice2com;
        private System.Windows.Forms.ComboBox cmbBrandPrice2com;
        private System.Windows.Forms.ComboBox cmbOTCPrice50com;
        private System.Windows.Forms.ComboBox cmbGenPrice50com;
        private System.Windows.Forms.ComboBox cmbBrandPrice50com;
        private System.Windows.Forms.TextBox txtBrandPrice50com;
        private System.Windows.Forms.TextBox txtGenPrice50com;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtOTCPrice50com;
    }
}
