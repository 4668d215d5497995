using System;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.NursingHome
{
    public partial class DefaultRetailPriceStructure : Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label90 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.cmbBrandTypeAbove = new System.Windows.Forms.ComboBox();
            this.cmbBrandType200 = new System.Windows.Forms.ComboBox();
            this.cmbBrandType150 = new System.Windows.Forms.ComboBox();
            this.cmbBrandType100 = new System.Windows.Forms.ComboBox();
            this.cmbBrandType50 = new System.Windows.Forms.ComboBox();
            this.cmbGenericTypeAbove = new System.Windows.Forms.ComboBox();
            this.cmbGenericType200 = new System.Windows.Forms.ComboBox();
            this.cmbGenericType150 = new System.Windows.Forms.ComboBox();
            this.cmbGenericType100 = new System.Windows.Forms.ComboBox();
            this.cmbGenericType50 = new System.Windows.Forms.ComboBox();
            this.txtAbovePriceBrand = new System.Windows.Forms.TextBox();
            this.txtAbovePricePst = new System.Windows.Forms.TextBox();
            this.txt200PriceBrand = new System.Windows.Forms.TextBox();
            this.txt200PricePst = new System.Windows.Forms.TextBox();
            this.txt150PriceBrand = new System.Windows.Forms.TextBox();
            this.txt150PricePst = new System.Windows.Forms.TextBox();
            this.txt100PriceBrand = new System.Windows.Forms.TextBox();
            this.txt100PricePst = new System.Windows.Forms.TextBox();
            this.txt50PriceBrand = new System.Windows.Forms.TextBox();
            this.txt50Pst = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabNonControled = new System.Windows.Forms.TabPage();
            this.cmbOTCType1 = new System.Windows.Forms.ComboBox();
            this.cmbOTCTypeAbove = new System.Windows.Forms.ComboBox();
            this.cmbOTCType200 = new System.Windows.Forms.ComboBox();
            this.cmbOTCType4 = new System.Windows.Forms.ComboBox();
            this.cmbOTCType150 = new System.Windows.Forms.ComboBox();
            this.cmbOTCType100 = new System.Windows.Forms.ComboBox();
            this.txt4PriceOTC = new System.Windows.Forms.TextBox();
            this.txtAbovePriceOTC = new System.Windows.Forms.TextBox();
            this.txt1PriceOTC = new System.Windows.Forms.TextBox();
            this.txt200PriceOTC = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt150PriceOTC = new System.Windows.Forms.TextBox();
            this.txt100PriceOTC = new System.Windows.Forms.TextBox();
            this.txt4Pst = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt4PriceBrand = new System.Windows.Forms.TextBox();
            this.cmbBrandType4 = new System.Windows.Forms.ComboBox();
            this.txt1Pst = new System.Windows.Forms.TextBox();
            this.cmbGenericType4 = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.cmbOTCType5 = new System.Windows.Forms.ComboBox();
            this.txt1PriceBrand = new System.Windows.Forms.TextBox();
            this.txt5PriceOTC = new System.Windows.Forms.TextBox();
            this.cmbGenericType3 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBrandType1 = new System.Windows.Forms.ComboBox();
            this.txt5Pst = new System.Windows.Forms.TextBox();
            this.cmbBrandType3 = new System.Windows.Forms.ComboBox();
            this.txt5PriceBrand = new System.Windows.Forms.TextBox();
            this.cmbGenericType1 = new System.Windows.Forms.ComboBox();
            this.cmbBrandType5 = new System.Windows.Forms.ComboBox();
            this.txt3PriceBrand = new System.Windows.Forms.TextBox();
            this.cmbGenericType5 = new System.Windows.Forms.ComboBox();
            this.cmbOTCType2 = new System.Windows.Forms.ComboBox();
            this.cmbOTCType25 = new System.Windows.Forms.ComboBox();
            this.txt3Pst = new System.Windows.Forms.TextBox();
            this.txt25PriceOTC = new System.Windows.Forms.TextBox();
            this.txt2PriceOTC = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txt25Pst = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt25PriceBrand = new System.Windows.Forms.TextBox();
            this.txt3PriceOTC = new System.Windows.Forms.TextBox();
            this.cmbBrandType25 = new System.Windows.Forms.ComboBox();
            this.txt2Pst = new System.Windows.Forms.TextBox();
            this.cmbGenericType25 = new System.Windows.Forms.ComboBox();
            this.cmbOTCType3 = new System.Windows.Forms.ComboBox();
            this.txt2PriceBrand = new System.Windows.Forms.TextBox();
            this.cmbGenericType2 = new System.Windows.Forms.ComboBox();
            this.cmbBrandType2 = new System.Windows.Forms.ComboBox();
            this.cmbOTCType50 = new System.Windows.Forms.ComboBox();
            this.txt50PriceOTC = new System.Windows.Forms.TextBox();
            this.tabControl = new System.Windows.Forms.TabPage();
            this.cmbOTCPrice1con = new System.Windows.Forms.ComboBox();
            this.cmbOTCPriceAbovecon = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice200con = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice4con = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice150con = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbOTCPrice100con = new System.Windows.Forms.ComboBox();
            this.txtOTCPrice4con = new System.Windows.Forms.TextBox();
            this.txtOTCPriceAbovecon = new System.Windows.Forms.TextBox();
            this.txtOTCPrice1con = new System.Windows.Forms.TextBox();
            this.txtOTCPrice200con = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtOTCPrice150con = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtOTCPrice100con = new System.Windows.Forms.TextBox();
            this.txtGenPrice4con = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtGenPrice150con = new System.Windows.Forms.TextBox();
            this.txtBrandPrice4con = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbBrandPrice4con = new System.Windows.Forms.ComboBox();
            this.txtGenPrice1con = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbGenPrice4con = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbOTCPrice5con = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtBrandPrice1con = new System.Windows.Forms.TextBox();
            this.txtOTCPrice5con = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbGenPrice3con = new System.Windows.Forms.ComboBox();
            this.cmbBrandPriceAbovecon = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtGenPrice100con = new System.Windows.Forms.TextBox();
            this.cmbBrandPrice1con = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice200con = new System.Windows.Forms.ComboBox();
            this.txtGenPrice5con = new System.Windows.Forms.TextBox();
            this.txtBrandPrice100con = new System.Windows.Forms.TextBox();
            this.cmbBrandPrice3con = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice150con = new System.Windows.Forms.ComboBox();
            this.txtBrandPrice5con = new System.Windows.Forms.TextBox();
            this.txtBrandPrice150con = new System.Windows.Forms.TextBox();
            this.cmbGenPrice1con = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice100con = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice5con = new System.Windows.Forms.ComboBox();
            this.txtGenPrice200con = new System.Windows.Forms.TextBox();
            this.txtBrandPrice3con = new System.Windows.Forms.TextBox();
            this.txtBrandPrice200con = new System.Windows.Forms.TextBox();
            this.cmbGenPrice5con = new System.Windows.Forms.ComboBox();
            this.cmbGenPriceAbovecon = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice2con = new System.Windows.Forms.ComboBox();
            this.txtGenPriceAbovecon = new System.Windows.Forms.TextBox();
            this.cmbOTCPrice25con = new System.Windows.Forms.ComboBox();
            this.cmbGenPrice200con = new System.Windows.Forms.ComboBox();
            this.txtGenPrice3con = new System.Windows.Forms.TextBox();
            this.txtBrandPriceAbovecon = new System.Windows.Forms.TextBox();
            this.txtOTCPrice25con = new System.Windows.Forms.TextBox();
            this.cmbGenPrice150con = new System.Windows.Forms.ComboBox();
            this.txtOTCPrice2con = new System.Windows.Forms.TextBox();
            this.cmbGenPrice100con = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtGenPrice25con = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtBrandPrice25con = new System.Windows.Forms.TextBox();
            this.txtOTCPrice3con = new System.Windows.Forms.TextBox();
            this.cmbBrandPrice25con = new System.Windows.Forms.ComboBox();
            this.txtGenPrice2con = new System.Windows.Forms.TextBox();
            this.cmbGenPrice25con = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice3con = new System.Windows.Forms.ComboBox();
            this.txtBrandPrice2con = new System.Windows.Forms.TextBox();
            this.cmbGenPrice2con = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice2con = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice50con = new System.Windows.Forms.ComboBox();
            this.cmbGenPrice50con = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice50con = new System.Windows.Forms.ComboBox();
            this.txtBrandPrice50con = new System.Windows.Forms.TextBox();
            this.txtGenPrice50con = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtOTCPrice50con = new System.Windows.Forms.TextBox();
            this.tabNarcotic = new System.Windows.Forms.TabPage();
            this.cmbOTCPrice1 = new System.Windows.Forms.ComboBox();
            this.cmbOTCPriceAbove = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice200 = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice4 = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice150 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbOTCPrice100 = new System.Windows.Forms.ComboBox();
            this.txtOTCPrice4 = new System.Windows.Forms.TextBox();
            this.txtOTCPriceAbove = new System.Windows.Forms.TextBox();
            this.txtOTCPrice1 = new System.Windows.Forms.TextBox();
            this.txtOTCPrice200 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtOTCPrice150 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtOTCPrice100 = new System.Windows.Forms.TextBox();
            this.txtGenPrice4 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGenPrice150 = new System.Windows.Forms.TextBox();
            this.txtBrandPrice4 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbBrandPrice4 = new System.Windows.Forms.ComboBox();
            this.txtGenPrice1 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbGenPrice4 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbOTCPrice5 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtBrandPrice1 = new System.Windows.Forms.TextBox();
            this.txtOTCPrice5 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbGenPrice3 = new System.Windows.Forms.ComboBox();
            this.cmbBrandPriceAbove = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtGenPrice100 = new System.Windows.Forms.TextBox();
            this.cmbBrandPrice1 = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice200 = new System.Windows.Forms.ComboBox();
            this.txtGenPrice5 = new System.Windows.Forms.TextBox();
            this.txtBrandPrice100 = new System.Windows.Forms.TextBox();
            this.cmbBrandPrice3 = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice150 = new System.Windows.Forms.ComboBox();
            this.txtBrandPrice5 = new System.Windows.Forms.TextBox();
            this.txtBrandPrice150 = new System.Windows.Forms.TextBox();
            this.cmbGenPrice1 = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice100 = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice5 = new System.Windows.Forms.ComboBox();
            this.txtGenPrice200 = new System.Windows.Forms.TextBox();
            this.txtBrandPrice3 = new System.Windows.Forms.TextBox();
            this.txtBrandPrice200 = new System.Windows.Forms.TextBox();
            this.cmbGenPrice5 = new System.Windows.Forms.ComboBox();
            this.cmbGenPriceAbove = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice2 = new System.Windows.Forms.ComboBox();
            this.txtGenPriceAbove = new System.Windows.Forms.TextBox();
            this.cmbOTCPrice25 = new System.Windows.Forms.ComboBox();
            this.cmbGenPrice200 = new System.Windows.Forms.ComboBox();
            this.txtGenPrice3 = new System.Windows.Forms.TextBox();
            this.txtBrandPriceAbove = new System.Windows.Forms.TextBox();
            this.txtOTCPrice25 = new System.Windows.Forms.TextBox();
            this.cmbGenPrice150 = new System.Windows.Forms.ComboBox();
            this.txtOTCPrice2 = new System.Windows.Forms.TextBox();
            this.cmbGenPrice100 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtGenPrice25 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBrandPrice25 = new System.Windows.Forms.TextBox();
            this.txtOTCPrice3 = new System.Windows.Forms.TextBox();
            this.cmbBrandPrice25 = new System.Windows.Forms.ComboBox();
            this.txtGenPrice2 = new System.Windows.Forms.TextBox();
            this.cmbGenPrice25 = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice3 = new System.Windows.Forms.ComboBox();
            this.txtBrandPrice2 = new System.Windows.Forms.TextBox();
            this.cmbGenPrice2 = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice2 = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice50 = new System.Windows.Forms.ComboBox();
            this.cmbGenPrice50 = new System.Windows.Forms.ComboBox();
            this.cmbBrandPrice50 = new System.Windows.Forms.ComboBox();
            this.txtBrandPrice50 = new System.Windows.Forms.TextBox();
            this.txtGenPrice50 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtOTCPrice50 = new System.Windows.Forms.TextBox();
            this.tabCompound = new System.Windows.Forms.TabPage();
            this.cmbOTCPrice1com = new System.Windows.Forms.ComboBox();
            this.cmbOTCPriceAbovecom = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice200com = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice4com = new System.Windows.Forms.ComboBox();
            this.cmbOTCPrice150com = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cmbOTCPrice100com = new System.Windows.Forms.ComboBox();
            this.txtOTCPrice4com = new System.Windows.Forms.TextBox();
            this.txtOTCPriceAbovecom = new System.Windows.Forms.TextBox();
            this.txtOTCPrice1com = new System.Windows.Forms.TextBox();
            this.txtOTCPrice200com = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtOTCPrice150com = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtOTCPrice100com = new System.Windows.Forms.TextBox();
            this.txtGenPrice4com = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtGenPrice150com = new System.Windows.Forms.TextBox();
            this.txtBrandPrice4com = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbBrandPrice4com = new System.Windows.Forms.ComboBox();
            this.txtGenPrice1com = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbGenPrice4com = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.cmbOTCPrice5com = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtBrandPrice1com = new System.Windows.Forms.TextBox();
            this.txtOTCPrice5com = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cmbGenPrice3com = new System.Windows.Forms.ComboBox();
            this.cmbBrandPriceAbovecom = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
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
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.txtGenPrice25com = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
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
            this.label51 = new System.Windows.Forms.Label();
            this.txtOTCPrice50com = new System.Windows.Forms.TextBox();
            this.btnApplyToAll = new System.Windows.Forms.Button();
            this.txtComayAmt = new System.Windows.Forms.TextBox();
            this.btnControlReset = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.grpHeader.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabNonControled.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabNarcotic.SuspendLayout();
            this.tabCompound.SuspendLayout();
            this.SuspendLayout();
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.BackColor = System.Drawing.Color.Transparent;
            this.label90.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label90.Location = new System.Drawing.Point(3, 6);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(212, 16);
            this.label90.TabIndex = 134242701;
            this.label90.Text = "Retail Default Price Structure";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(486, 45);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(91, 14);
            this.label82.TabIndex = 134242697;
            this.label82.Text = "Price For Brand";
            this.label82.Click += new System.EventHandler(this.label82_Click);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.Location = new System.Drawing.Point(202, 45);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(102, 14);
            this.label83.TabIndex = 134242696;
            this.label83.Text = "Price For Generic";
            // 
            // cmbBrandTypeAbove
            // 
            this.cmbBrandTypeAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandTypeAbove.DropDownWidth = 101;
            this.cmbBrandTypeAbove.FormattingEnabled = true;
            this.cmbBrandTypeAbove.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandTypeAbove.Location = new System.Drawing.Point(656, 346);
            this.cmbBrandTypeAbove.Name = "cmbBrandTypeAbove";
            this.cmbBrandTypeAbove.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandTypeAbove.TabIndex = 19;
            this.cmbBrandTypeAbove.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandTypeAbove.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandTypeAbove.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandTypeAbove.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandType200
            // 
            this.cmbBrandType200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandType200.DropDownWidth = 101;
            this.cmbBrandType200.FormattingEnabled = true;
            this.cmbBrandType200.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandType200.Location = new System.Drawing.Point(656, 317);
            this.cmbBrandType200.Name = "cmbBrandType200";
            this.cmbBrandType200.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandType200.TabIndex = 17;
            this.cmbBrandType200.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType200.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandType200.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType200.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandType150
            // 
            this.cmbBrandType150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandType150.DropDownWidth = 101;
            this.cmbBrandType150.FormattingEnabled = true;
            this.cmbBrandType150.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandType150.Location = new System.Drawing.Point(656, 290);
            this.cmbBrandType150.Name = "cmbBrandType150";
            this.cmbBrandType150.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandType150.TabIndex = 15;
            this.cmbBrandType150.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType150.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandType150.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType150.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandType100
            // 
            this.cmbBrandType100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandType100.DropDownWidth = 101;
            this.cmbBrandType100.FormattingEnabled = true;
            this.cmbBrandType100.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandType100.Location = new System.Drawing.Point(656, 263);
            this.cmbBrandType100.Name = "cmbBrandType100";
            this.cmbBrandType100.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandType100.TabIndex = 13;
            this.cmbBrandType100.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType100.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandType100.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType100.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbBrandType50
            // 
            this.cmbBrandType50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandType50.DropDownWidth = 101;
            this.cmbBrandType50.FormattingEnabled = true;
            this.cmbBrandType50.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbBrandType50.Location = new System.Drawing.Point(656, 235);
            this.cmbBrandType50.Name = "cmbBrandType50";
            this.cmbBrandType50.Size = new System.Drawing.Size(108, 22);
            this.cmbBrandType50.TabIndex = 11;
            this.cmbBrandType50.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType50.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBrandType50.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandType50.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenericTypeAbove
            // 
            this.cmbGenericTypeAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericTypeAbove.DropDownWidth = 101;
            this.cmbGenericTypeAbove.FormattingEnabled = true;
            this.cmbGenericTypeAbove.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenericTypeAbove.Location = new System.Drawing.Point(369, 346);
            this.cmbGenericTypeAbove.Name = "cmbGenericTypeAbove";
            this.cmbGenericTypeAbove.Size = new System.Drawing.Size(108, 22);
            this.cmbGenericTypeAbove.TabIndex = 9;
            this.cmbGenericTypeAbove.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericTypeAbove.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenericTypeAbove.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericTypeAbove.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenericType200
            // 
            this.cmbGenericType200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericType200.DropDownWidth = 101;
            this.cmbGenericType200.FormattingEnabled = true;
            this.cmbGenericType200.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenericType200.Location = new System.Drawing.Point(369, 317);
            this.cmbGenericType200.Name = "cmbGenericType200";
            this.cmbGenericType200.Size = new System.Drawing.Size(108, 22);
            this.cmbGenericType200.TabIndex = 7;
            this.cmbGenericType200.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType200.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenericType200.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType200.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenericType150
            // 
            this.cmbGenericType150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericType150.DropDownWidth = 101;
            this.cmbGenericType150.FormattingEnabled = true;
            this.cmbGenericType150.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenericType150.Location = new System.Drawing.Point(369, 290);
            this.cmbGenericType150.Name = "cmbGenericType150";
            this.cmbGenericType150.Size = new System.Drawing.Size(108, 22);
            this.cmbGenericType150.TabIndex = 5;
            this.cmbGenericType150.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType150.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenericType150.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType150.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenericType100
            // 
            this.cmbGenericType100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericType100.DropDownWidth = 101;
            this.cmbGenericType100.FormattingEnabled = true;
            this.cmbGenericType100.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenericType100.Location = new System.Drawing.Point(369, 263);
            this.cmbGenericType100.Name = "cmbGenericType100";
            this.cmbGenericType100.Size = new System.Drawing.Size(108, 22);
            this.cmbGenericType100.TabIndex = 3;
            this.cmbGenericType100.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType100.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenericType100.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType100.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbGenericType50
            // 
            this.cmbGenericType50.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGenericType50.DropDownWidth = 101;
            this.cmbGenericType50.FormattingEnabled = true;
            this.cmbGenericType50.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbGenericType50.Location = new System.Drawing.Point(369, 235);
            this.cmbGenericType50.Name = "cmbGenericType50";
            this.cmbGenericType50.Size = new System.Drawing.Size(108, 22);
            this.cmbGenericType50.TabIndex = 1;
            this.cmbGenericType50.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType50.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbGenericType50.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGenericType50.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtAbovePriceBrand
            // 
            this.txtAbovePriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAbovePriceBrand.Location = new System.Drawing.Point(489, 346);
            this.txtAbovePriceBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txtAbovePriceBrand.MaxLength = 20;
            this.txtAbovePriceBrand.Name = "txtAbovePriceBrand";
            this.txtAbovePriceBrand.Size = new System.Drawing.Size(165, 20);
            this.txtAbovePriceBrand.TabIndex = 18;
            this.txtAbovePriceBrand.Tag = "";
            this.txtAbovePriceBrand.Text = "0";
            // 
            // txtAbovePricePst
            // 
            this.txtAbovePricePst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAbovePricePst.Location = new System.Drawing.Point(202, 346);
            this.txtAbovePricePst.Margin = new System.Windows.Forms.Padding(0);
            this.txtAbovePricePst.MaxLength = 20;
            this.txtAbovePricePst.Name = "txtAbovePricePst";
            this.txtAbovePricePst.Size = new System.Drawing.Size(165, 20);
            this.txtAbovePricePst.TabIndex = 8;
            this.txtAbovePricePst.Tag = "";
            this.txtAbovePricePst.Text = "0";
            // 
            // txt200PriceBrand
            // 
            this.txt200PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt200PriceBrand.Location = new System.Drawing.Point(489, 317);
            this.txt200PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt200PriceBrand.MaxLength = 20;
            this.txt200PriceBrand.Name = "txt200PriceBrand";
            this.txt200PriceBrand.Size = new System.Drawing.Size(165, 20);
            this.txt200PriceBrand.TabIndex = 16;
            this.txt200PriceBrand.Tag = "";
            this.txt200PriceBrand.Text = "0";
            // 
            // txt200PricePst
            // 
            this.txt200PricePst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt200PricePst.Location = new System.Drawing.Point(202, 317);
            this.txt200PricePst.Margin = new System.Windows.Forms.Padding(0);
            this.txt200PricePst.MaxLength = 20;
            this.txt200PricePst.Name = "txt200PricePst";
            this.txt200PricePst.Size = new System.Drawing.Size(165, 20);
            this.txt200PricePst.TabIndex = 6;
            this.txt200PricePst.Tag = "";
            this.txt200PricePst.Text = "0";
            // 
            // txt150PriceBrand
            // 
            this.txt150PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt150PriceBrand.Location = new System.Drawing.Point(489, 290);
            this.txt150PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt150PriceBrand.MaxLength = 20;
            this.txt150PriceBrand.Name = "txt150PriceBrand";
            this.txt150PriceBrand.Size = new System.Drawing.Size(165, 20);
            this.txt150PriceBrand.TabIndex = 14;
            this.txt150PriceBrand.Tag = "";
            this.txt150PriceBrand.Text = "0";
            // 
            // txt150PricePst
            // 
            this.txt150PricePst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt150PricePst.Location = new System.Drawing.Point(202, 290);
            this.txt150PricePst.Margin = new System.Windows.Forms.Padding(0);
            this.txt150PricePst.MaxLength = 20;
            this.txt150PricePst.Name = "txt150PricePst";
            this.txt150PricePst.Size = new System.Drawing.Size(165, 20);
            this.txt150PricePst.TabIndex = 4;
            this.txt150PricePst.Tag = "";
            this.txt150PricePst.Text = "0";
            // 
            // txt100PriceBrand
            // 
            this.txt100PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt100PriceBrand.Location = new System.Drawing.Point(489, 263);
            this.txt100PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt100PriceBrand.MaxLength = 20;
            this.txt100PriceBrand.Name = "txt100PriceBrand";
            this.txt100PriceBrand.Size = new System.Drawing.Size(165, 20);
            this.txt100PriceBrand.TabIndex = 12;
            this.txt100PriceBrand.Tag = "";
            this.txt100PriceBrand.Text = "0";
            // 
            // txt100PricePst
            // 
            this.txt100PricePst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt100PricePst.Location = new System.Drawing.Point(202, 263);
            this.txt100PricePst.Margin = new System.Windows.Forms.Padding(0);
            this.txt100PricePst.MaxLength = 20;
            this.txt100PricePst.Name = "txt100PricePst";
            this.txt100PricePst.Size = new System.Drawing.Size(165, 20);
            this.txt100PricePst.TabIndex = 2;
            this.txt100PricePst.Tag = "";
            this.txt100PricePst.Text = "0";
            // 
            // txt50PriceBrand
            // 
            this.txt50PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt50PriceBrand.Location = new System.Drawing.Point(489, 235);
            this.txt50PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt50PriceBrand.MaxLength = 20;
            this.txt50PriceBrand.Name = "txt50PriceBrand";
            this.txt50PriceBrand.Size = new System.Drawing.Size(165, 20);
            this.txt50PriceBrand.TabIndex = 10;
            this.txt50PriceBrand.Tag = "";
            this.txt50PriceBrand.Text = "0";
            // 
            // txt50Pst
            // 
            this.txt50Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt50Pst.Location = new System.Drawing.Point(202, 235);
            this.txt50Pst.Margin = new System.Windows.Forms.Padding(0);
            this.txt50Pst.MaxLength = 20;
            this.txt50Pst.Name = "txt50Pst";
            this.txt50Pst.Size = new System.Drawing.Size(165, 20);
            this.txt50Pst.TabIndex = 0;
            this.txt50Pst.Tag = "";
            this.txt50Pst.Text = "0";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(58, 350);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(70, 14);
            this.label84.TabIndex = 134242675;
            this.label84.Text = "Above - 200";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(58, 321);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(93, 14);
            this.label85.TabIndex = 134242674;
            this.label85.Text = "> 150 and <= 200";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.Location = new System.Drawing.Point(58, 293);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(93, 14);
            this.label86.TabIndex = 134242673;
            this.label86.Text = "> 100 and <= 150";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.Location = new System.Drawing.Point(58, 266);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(87, 14);
            this.label87.TabIndex = 134242672;
            this.label87.Text = "> 50 and <= 100";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.Location = new System.Drawing.Point(58, 239);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(81, 14);
            this.label88.TabIndex = 134242671;
            this.label88.Text = "> 25 and <= 50";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.Location = new System.Drawing.Point(58, 47);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(61, 14);
            this.label89.TabIndex = 134242670;
            this.label89.Text = "Price Slab";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(438, 721);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(782, 721);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.tabControl1);
            this.grpHeader.Controls.Add(this.btnApplyToAll);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Controls.Add(this.btnSave);
            this.grpHeader.Controls.Add(this.label90);
            this.grpHeader.Controls.Add(this.txtComayAmt);
            this.grpHeader.Location = new System.Drawing.Point(4, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1423, 762);
            this.grpHeader.TabIndex = 134242704;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabNonControled);
            this.tabControl1.Controls.Add(this.tabControl);
            this.tabControl1.Controls.Add(this.tabNarcotic);
            this.tabControl1.Controls.Add(this.tabCompound);
            this.tabControl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.ItemSize = new System.Drawing.Size(300, 30);
            this.tabControl1.Location = new System.Drawing.Point(2, 45);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1419, 565);
            this.tabControl1.TabIndex = 134242755;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabNonControled
            // 
            this.tabNonControled.Controls.Add(this.button3);
            this.tabNonControled.Controls.Add(this.cmbOTCType1);
            this.tabNonControled.Controls.Add(this.cmbOTCTypeAbove);
            this.tabNonControled.Controls.Add(this.cmbOTCType200);
            this.tabNonControled.Controls.Add(this.cmbOTCType4);
            this.tabNonControled.Controls.Add(this.cmbOTCType150);
            this.tabNonControled.Controls.Add(this.label83);
            this.tabNonControled.Controls.Add(this.cmbOTCType100);
            this.tabNonControled.Controls.Add(this.txt4PriceOTC);
            this.tabNonControled.Controls.Add(this.txtAbovePriceOTC);
            this.tabNonControled.Controls.Add(this.txt1PriceOTC);
            this.tabNonControled.Controls.Add(this.txt200PriceOTC);
            this.tabNonControled.Controls.Add(this.label3);
            this.tabNonControled.Controls.Add(this.txt150PriceOTC);
            this.tabNonControled.Controls.Add(this.label82);
            this.tabNonControled.Controls.Add(this.txt100PriceOTC);
            this.tabNonControled.Controls.Add(this.txt4Pst);
            this.tabNonControled.Controls.Add(this.label6);
            this.tabNonControled.Controls.Add(this.txt150PricePst);
            this.tabNonControled.Controls.Add(this.txt4PriceBrand);
            this.tabNonControled.Controls.Add(this.label89);
            this.tabNonControled.Controls.Add(this.cmbBrandType4);
            this.tabNonControled.Controls.Add(this.txt1Pst);
            this.tabNonControled.Controls.Add(this.label87);
            this.tabNonControled.Controls.Add(this.cmbGenericType4);
            this.tabNonControled.Controls.Add(this.label86);
            this.tabNonControled.Controls.Add(this.label68);
            this.tabNonControled.Controls.Add(this.cmbOTCType5);
            this.tabNonControled.Controls.Add(this.label85);
            this.tabNonControled.Controls.Add(this.txt1PriceBrand);
            this.tabNonControled.Controls.Add(this.txt5PriceOTC);
            this.tabNonControled.Controls.Add(this.label84);
            this.tabNonControled.Controls.Add(this.cmbGenericType3);
            this.tabNonControled.Controls.Add(this.cmbBrandTypeAbove);
            this.tabNonControled.Controls.Add(this.label2);
            this.tabNonControled.Controls.Add(this.txt100PricePst);
            this.tabNonControled.Controls.Add(this.cmbBrandType1);
            this.tabNonControled.Controls.Add(this.cmbBrandType200);
            this.tabNonControled.Controls.Add(this.txt5Pst);
            this.tabNonControled.Controls.Add(this.txt100PriceBrand);
            this.tabNonControled.Controls.Add(this.cmbBrandType3);
            this.tabNonControled.Controls.Add(this.cmbBrandType150);
            this.tabNonControled.Controls.Add(this.txt5PriceBrand);
            this.tabNonControled.Controls.Add(this.txt150PriceBrand);
            this.tabNonControled.Controls.Add(this.cmbGenericType1);
            this.tabNonControled.Controls.Add(this.cmbBrandType100);
            this.tabNonControled.Controls.Add(this.cmbBrandType5);
            this.tabNonControled.Controls.Add(this.txt200PricePst);
            this.tabNonControled.Controls.Add(this.txt3PriceBrand);
            this.tabNonControled.Controls.Add(this.txt200PriceBrand);
            this.tabNonControled.Controls.Add(this.cmbGenericType5);
            this.tabNonControled.Controls.Add(this.cmbGenericTypeAbove);
            this.tabNonControled.Controls.Add(this.cmbOTCType2);
            this.tabNonControled.Controls.Add(this.txtAbovePricePst);
            this.tabNonControled.Controls.Add(this.cmbOTCType25);
            this.tabNonControled.Controls.Add(this.cmbGenericType200);
            this.tabNonControled.Controls.Add(this.txt3Pst);
            this.tabNonControled.Controls.Add(this.txtAbovePriceBrand);
            this.tabNonControled.Controls.Add(this.txt25PriceOTC);
            this.tabNonControled.Controls.Add(this.cmbGenericType150);
            this.tabNonControled.Controls.Add(this.txt2PriceOTC);
            this.tabNonControled.Controls.Add(this.cmbGenericType100);
            this.tabNonControled.Controls.Add(this.label1);
            this.tabNonControled.Controls.Add(this.label4);
            this.tabNonControled.Controls.Add(this.txt25Pst);
            this.tabNonControled.Controls.Add(this.label5);
            this.tabNonControled.Controls.Add(this.txt25PriceBrand);
            this.tabNonControled.Controls.Add(this.txt3PriceOTC);
            this.tabNonControled.Controls.Add(this.cmbBrandType25);
            this.tabNonControled.Controls.Add(this.txt2Pst);
            this.tabNonControled.Controls.Add(this.cmbGenericType25);
            this.tabNonControled.Controls.Add(this.cmbOTCType3);
            this.tabNonControled.Controls.Add(this.txt2PriceBrand);
            this.tabNonControled.Controls.Add(this.cmbGenericType2);
            this.tabNonControled.Controls.Add(this.cmbBrandType2);
            this.tabNonControled.Controls.Add(this.cmbOTCType50);
            this.tabNonControled.Controls.Add(this.cmbGenericType50);
            this.tabNonControled.Controls.Add(this.cmbBrandType50);
            this.tabNonControled.Controls.Add(this.txt50PriceBrand);
            this.tabNonControled.Controls.Add(this.txt50Pst);
            this.tabNonControled.Controls.Add(this.label88);
            this.tabNonControled.Controls.Add(this.txt50PriceOTC);
            this.tabNonControled.Location = new System.Drawing.Point(4, 34);
            this.tabNonControled.Name = "tabNonControled";
            this.tabNonControled.Padding = new System.Windows.Forms.Padding(3);
            this.tabNonControled.Size = new System.Drawing.Size(1411, 527);
            this.tabNonControled.TabIndex = 0;
            this.tabNonControled.Text = "     NON - CONTROL ( REGULAR, C6 )      ";
            this.tabNonControled.UseVisualStyleBackColor = true;
            // 
            // cmbOTCType1
            // 
            this.cmbOTCType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCType1.DropDownWidth = 101;
            this.cmbOTCType1.FormattingEnabled = true;
            this.cmbOTCType1.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCType1.Location = new System.Drawing.Point(943, 73);
            this.cmbOTCType1.Name = "cmbOTCType1";
            this.cmbOTCType1.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCType1.TabIndex = 134242754;
            this.cmbOTCType1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCType1.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType1.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCTypeAbove
            // 
            this.cmbOTCTypeAbove.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCTypeAbove.DropDownWidth = 101;
            this.cmbOTCTypeAbove.FormattingEnabled = true;
            this.cmbOTCTypeAbove.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCTypeAbove.Location = new System.Drawing.Point(943, 346);
            this.cmbOTCTypeAbove.Name = "cmbOTCTypeAbove";
            this.cmbOTCTypeAbove.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCTypeAbove.TabIndex = 134242711;
            this.cmbOTCTypeAbove.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCTypeAbove.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCTypeAbove.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCTypeAbove.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCType200
            // 
            this.cmbOTCType200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCType200.DropDownWidth = 101;
            this.cmbOTCType200.FormattingEnabled = true;
            this.cmbOTCType200.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCType200.Location = new System.Drawing.Point(943, 317);
            this.cmbOTCType200.Name = "cmbOTCType200";
            this.cmbOTCType200.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCType200.TabIndex = 134242710;
            this.cmbOTCType200.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType200.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCType200.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType200.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCType4
            // 
            this.cmbOTCType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCType4.DropDownWidth = 101;
            this.cmbOTCType4.FormattingEnabled = true;
            this.cmbOTCType4.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCType4.Location = new System.Drawing.Point(943, 154);
            this.cmbOTCType4.Name = "cmbOTCType4";
            this.cmbOTCType4.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCType4.TabIndex = 134242733;
            this.cmbOTCType4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCType4.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType4.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCType150
            // 
            this.cmbOTCType150.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCType150.DropDownWidth = 101;
            this.cmbOTCType150.FormattingEnabled = true;
            this.cmbOTCType150.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCType150.Location = new System.Drawing.Point(943, 290);
            this.cmbOTCType150.Name = "cmbOTCType150";
            this.cmbOTCType150.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCType150.TabIndex = 134242709;
            this.cmbOTCType150.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType150.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCType150.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType150.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbOTCType100
            // 
            this.cmbOTCType100.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOTCType100.DropDownWidth = 101;
            this.cmbOTCType100.FormattingEnabled = true;
            this.cmbOTCType100.Items.AddRange(new object[] {
            "Precentage",
            "Amount",
            "Fixed Amount"});
            this.cmbOTCType100.Location = new System.Drawing.Point(943, 263);
            this.cmbOTCType100.Name = "cmbOTCType100";
            this.cmbOTCType100.Size = new System.Drawing.Size(108, 22);
            this.cmbOTCType100.TabIndex = 134242708;
            this.cmbOTCType100.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType100.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOTCType100.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOTCType100.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txt4PriceOTC
            // 
            this.txt4PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt4PriceOTC.Location = new System.Drawing.Point(776, 154);
            this.txt4PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            this.txt4PriceOTC.MaxLength = 20;
            this.txt4PriceOTC.Name = "txt4PriceOTC";
            this.txt4PriceOTC.Size = new System.Drawing.Size(165, 20);
            this.txt4PriceOTC.TabIndex = 134242732;
            this.txt4PriceOTC.Tag = "";
            this.txt4PriceOTC.Text = "0";
            // 
            // txtAbovePriceOTC
            // 
            this.txtAbovePriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAbovePriceOTC.Location = new System.Drawing.Point(776, 346);
            this.txtAbovePriceOTC.Margin = new System.Windows.Forms.Padding(0);
            this.txtAbovePriceOTC.MaxLength = 20;
            this.txtAbovePriceOTC.Name = "txtAbovePriceOTC";
            this.txtAbovePriceOTC.Size = new System.Drawing.Size(165, 20);
            this.txtAbovePriceOTC.TabIndex = 134242706;
            this.txtAbovePriceOTC.Tag = "";
            this.txtAbovePriceOTC.Text = "0";
            // 
            // txt1PriceOTC
            // 
            this.txt1PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1PriceOTC.Location = new System.Drawing.Point(776, 73);
            this.txt1PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            this.txt1PriceOTC.MaxLength = 20;
            this.txt1PriceOTC.Name = "txt1PriceOTC";
            this.txt1PriceOTC.Size = new System.Drawing.Size(165, 20);
            this.txt1PriceOTC.TabIndex = 134242753;
            this.txt1PriceOTC.Tag = "";
            this.txt1PriceOTC.Text = "0";
            // 
            // txt200PriceOTC
            // 
            this.txt200PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt200PriceOTC.Location = new System.Drawing.Point(776, 317);
            this.txt200PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            this.txt200PriceOTC.MaxLength = 20;
            this.txt200PriceOTC.Name = "txt200PriceOTC";
            this.txt200PriceOTC.Size = new System.Drawing.Size(165, 20);
            this.txt200PriceOTC.TabIndex = 134242705;
            this.txt200PriceOTC.Tag = "";
            this.txt200PriceOTC.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(58, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 14);
            this.label3.TabIndex = 134242731;
            this.label3.Text = "> 3 and <= 4";
            // 
            // txt150PriceOTC
            // 
            this.txt150PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt150PriceOTC.Location = new System.Drawing.Point(776, 290);
            this.txt150PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            this.txt150PriceOTC.MaxLength = 20;
            this.txt150PriceOTC.Name = "txt150PriceOTC";
            this.txt150PriceOTC.Size = new System.Drawing.Size(165, 20);
            this.txt150PriceOTC.TabIndex = 134242704;
            this.txt150PriceOTC.Tag = "";
            this.txt150PriceOTC.Text = "0";
            // 
            // txt100PriceOTC
            // 
            this.txt100PriceOTC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt100PriceOTC.Location = new System.Drawing.Point(776, 263);
            this.txt100PriceOTC.Margin = new System.Windows.Forms.Padding(0);
            this.txt100PriceOTC.MaxLength = 20;
            this.txt100PriceOTC.Name = "txt100PriceOTC";
            this.txt100PriceOTC.Size = new System.Drawing.Size(165, 20);
            this.txt100PriceOTC.TabIndex = 134242703;
            this.txt100PriceOTC.Tag = "";
            this.txt100PriceOTC.Text = "0";
            // 
            // txt4Pst
            // 
            this.txt4Pst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt4Pst.Location = new System.Drawing.Point(202, 154);
            this.txt4Pst.Margin = new System.Windows.Forms.Padding(0);
            this.txt4Pst.MaxLength = 20;
            this.txt4Pst.Name = "txt4Pst";
            this.txt4Pst.Size = new System.Drawing.Size(165, 20);
            this.txt4Pst.TabIndex = 134242727;
            this.txt4Pst.Tag = "";
            this.txt4Pst.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(58, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 134242752;
            this.label6.Text = "<= 1";
            // 
            // txt4PriceBrand
            // 
            this.txt4PriceBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt4PriceBrand.Location = new System.Drawing.Point(489, 154);
            this.txt4PriceBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txt4PriceBrand.MaxLength = 20;
            this.txt4PriceBrand.Name = "txt4PriceBrand";
            this.txt4PriceBrand.Size = new System.Drawing.Size(165, 20);
            this.txt4PriceBrand.TabIndex = 134242729;
            this.txt4PriceBrand.Tag = "";
            this.txt4PriceBrand.Text = "0";
            // 
            // cmbBrandType4
            // 
            this.cmbBrandType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandType4.DropDownWidth = 101;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }

    public partial class DefaultRetailPriceStructure
    {
        public DefaultRetailPriceStructure()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The rest of the layout: the compound tab's controls that the parts leave unplaced take
        /// the place, look and items of their twins on the controlled tab; the reset buttons, the
        /// Apply To All button and the copay box; the form itself.
        /// </summary>
        private void InitializeComponentPart5()
        {
            Control[,] twins = {
                { label48, label33 }, { label49, label34 }, { txtGenPrice25com, txtGenPrice25con },
                { label50, label35 }, { txtBrandPrice25com, txtBrandPrice25con },
                { txtOTCPrice3com, txtOTCPrice3con }, { cmbBrandPrice25com, cmbBrandPrice25con },
                { txtGenPrice2com, txtGenPrice2con }, { cmbGenPrice25com, cmbGenPrice25con },
                { cmbOTCPrice3com, cmbOTCPrice3con }, { txtBrandPrice2com, txtBrandPrice2con },
                { cmbGenPrice2com, cmbGenPrice2con }, { cmbBrandPrice2com, cmbBrandPrice2con },
                { cmbOTCPrice50com, cmbOTCPrice50con }, { cmbGenPrice50com, cmbGenPrice50con },
                { cmbBrandPrice50com, cmbBrandPrice50con }, { txtBrandPrice50com, txtBrandPrice50con },
                { txtGenPrice50com, txtGenPrice50con }, { label51, label36 },
                { txtOTCPrice50com, txtOTCPrice50con } };
            for (int i = 0; i < twins.GetLength(0); i++)
            {
                Control com = twins[i, 0], con = twins[i, 1];
                com.Location = con.Location;
                com.Size = con.Size;
                com.Font = con.Font;
                com.Text = con.Text;
                if (com is ComboBox)
                {
                    ((ComboBox)com).DropDownStyle = ComboBoxStyle.DropDownList;
                    ((ComboBox)com).Items.AddRange(((ComboBox)con).Items.Cast<object>().ToArray());
                }
                if (!(com is Label))
                {
                    com.Name = con.Name.Substring(0, con.Name.Length - 3) + "com";
                    com.Enter += obj_KeyDown_Enter;
                    com.Leave += obj_KeyDown_Leave;
                }
            }
            label48.Name = "label48";
            label49.Name = "label49";
            label50.Name = "label50";
            label51.Name = "label51";
            Button[] resets = { btnControlReset, button1, button2, button3 };
            EventHandler[] resetClicks = { btnControlReset_Click, button1_Click, button2_Click, button3_Click };
            for (int i = 0; i < resets.Length; i++)
            {
                resets[i].Text = "Reset";
                resets[i].Location = new System.Drawing.Point(46, 380);
                resets[i].Size = new System.Drawing.Size(94, 23);
                resets[i].Click += resetClicks[i];
            }
            btnControlReset.Name = "btnControlReset";
            btnApplyToAll.Name = "btnApplyToAll";
            btnApplyToAll.Text = "Apply To All";
            btnApplyToAll.Location = new System.Drawing.Point(560, 721);
            btnApplyToAll.Size = new System.Drawing.Size(120, 23);
            btnApplyToAll.Click += btnApplyToAll_Click;
            txtComayAmt.Name = "txtComayAmt";
            txtComayAmt.Location = new System.Drawing.Point(1000, 722);
            txtComayAmt.Size = new System.Drawing.Size(115, 20);
            Controls.Add(grpHeader);
            ClientSize = new System.Drawing.Size(1430, 770);
            KeyPreview = true;
            Name = "DefaultRetailPriceStructure";
            Text = "Default Retail Price Structure";
            Load += DefaultRetailPriceStructure_Load;
            KeyDown += DefaultRetailPriceStructure_KeyDown;
            tabNonControled.ResumeLayout(false);
            tabControl.ResumeLayout(false);
            tabNarcotic.ResumeLayout(false);
            tabCompound.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            grpHeader.ResumeLayout(false);
            ResumeLayout(false);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (validation())
            {
                Save(false);
            }
        }

        private Control[] Allctrls;

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private System.Windows.Forms.Label label90;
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
        private System.Windows.Forms.ComboBox cmbGenericType50;
        private System.Windows.Forms.TextBox txtAbovePriceBrand;
        private System.Windows.Forms.TextBox txtAbovePricePst;
        private System.Windows.Forms.TextBox txt200PriceBrand;
        private System.Windows.Forms.TextBox txt200PricePst;
        private System.Windows.Forms.TextBox txt150PriceBrand;
        private System.Windows.Forms.TextBox txt150PricePst;
        private System.Windows.Forms.TextBox txt100PriceBrand;
        private System.Windows.Forms.TextBox txt100PricePst;
        private System.Windows.Forms.TextBox txt50PriceBrand;
        private System.Windows.Forms.TextBox txt50Pst;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabNonControled;
        private System.Windows.Forms.ComboBox cmbOTCType1;
        private System.Windows.Forms.ComboBox cmbOTCTypeAbove;
        private System.Windows.Forms.ComboBox cmbOTCType200;
        private System.Windows.Forms.ComboBox cmbOTCType4;
        private System.Windows.Forms.ComboBox cmbOTCType150;
        private System.Windows.Forms.ComboBox cmbOTCType100;
        private System.Windows.Forms.TextBox txt4PriceOTC;
        private System.Windows.Forms.TextBox txtAbovePriceOTC;
        private System.Windows.Forms.TextBox txt1PriceOTC;
        private System.Windows.Forms.TextBox txt200PriceOTC;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt150PriceOTC;
        private System.Windows.Forms.TextBox txt100PriceOTC;
        private System.Windows.Forms.TextBox txt4Pst;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt4PriceBrand;
        private System.Windows.Forms.ComboBox cmbBrandType4;
        private System.Windows.Forms.TextBox txt1Pst;
        private System.Windows.Forms.ComboBox cmbGenericType4;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.ComboBox cmbOTCType5;
        private System.Windows.Forms.TextBox txt1PriceBrand;
        private System.Windows.Forms.TextBox txt5PriceOTC;
        private System.Windows.Forms.ComboBox cmbGenericType3;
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
        private System.Windows.Forms.TabPage tabControl;
        private System.Windows.Forms.ComboBox cmbOTCPrice1con;
        private System.Windows.Forms.ComboBox cmbOTCPriceAbovecon;
        private System.Windows.Forms.ComboBox cmbOTCPrice200con;
        private System.Windows.Forms.ComboBox cmbOTCPrice4con;
        private System.Windows.Forms.ComboBox cmbOTCPrice150con;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbOTCPrice100con;
        private System.Windows.Forms.TextBox txtOTCPrice4con;
        private System.Windows.Forms.TextBox txtOTCPriceAbovecon;
        private System.Windows.Forms.TextBox txtOTCPrice1con;
        private System.Windows.Forms.TextBox txtOTCPrice200con;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtOTCPrice150con;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtOTCPrice100con;
        private System.Windows.Forms.TextBox txtGenPrice4con;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtGenPrice150con;
        private System.Windows.Forms.TextBox txtBrandPrice4con;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbBrandPrice4con;
        private System.Windows.Forms.TextBox txtGenPrice1con;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbGenPrice4con;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cmbOTCPrice5con;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtBrandPrice1con;
        private System.Windows.Forms.TextBox txtOTCPrice5con;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cmbGenPrice3con;
        private System.Windows.Forms.ComboBox cmbBrandPriceAbovecon;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtGenPrice100con;
        private System.Windows.Forms.ComboBox cmbBrandPrice1con;
        private System.Windows.Forms.ComboBox cmbBrandPrice200con;
        private System.Windows.Forms.TextBox txtGenPrice5con;
        private System.Windows.Forms.TextBox txtBrandPrice100con;
        private System.Windows.Forms.ComboBox cmbBrandPrice3con;
        private System.Windows.Forms.ComboBox cmbBrandPrice150con;
        private System.Windows.Forms.TextBox txtBrandPrice5con;
        private System.Windows.Forms.TextBox txtBrandPrice150con;
        private System.Windows.Forms.ComboBox cmbGenPrice1con;
        private System.Windows.Forms.ComboBox cmbBrandPrice100con;
        private System.Windows.Forms.ComboBox cmbBrandPrice5con;
        private System.Windows.Forms.TextBox txtGenPrice200con;
        private System.Windows.Forms.TextBox txtBrandPrice3con;
        private System.Windows.Forms.TextBox txtBrandPrice200con;
        private System.Windows.Forms.ComboBox cmbGenPrice5con;
        private System.Windows.Forms.ComboBox cmbGenPriceAbovecon;
        private System.Windows.Forms.ComboBox cmbOTCPrice2con;
        private System.Windows.Forms.TextBox txtGenPriceAbovecon;
        private System.Windows.Forms.ComboBox cmbOTCPrice25con;
        private System.Windows.Forms.ComboBox cmbGenPrice200con;
        private System.Windows.Forms.TextBox txtGenPrice3con;
        private System.Windows.Forms.TextBox txtBrandPriceAbovecon;
        private System.Windows.Forms.TextBox txtOTCPrice25con;
        private System.Windows.Forms.ComboBox cmbGenPrice150con;
        private System.Windows.Forms.TextBox txtOTCPrice2con;
        private System.Windows.Forms.ComboBox cmbGenPrice100con;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtGenPrice25con;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtBrandPrice25con;
        private System.Windows.Forms.TextBox txtOTCPrice3con;
        private System.Windows.Forms.ComboBox cmbBrandPrice25con;
        private System.Windows.Forms.TextBox txtGenPrice2con;
        private System.Windows.Forms.ComboBox cmbGenPrice25con;
        private System.Windows.Forms.ComboBox cmbOTCPrice3con;
        private System.Windows.Forms.TextBox txtBrandPrice2con;
        private System.Windows.Forms.ComboBox cmbGenPrice2con;
        private System.Windows.Forms.ComboBox cmbBrandPrice2con;
        private System.Windows.Forms.ComboBox cmbOTCPrice50con;
        private System.Windows.Forms.ComboBox cmbGenPrice50con;
        private System.Windows.Forms.ComboBox cmbBrandPrice50con;
        private System.Windows.Forms.TextBox txtBrandPrice50con;
        private System.Windows.Forms.TextBox txtGenPrice50con;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtOTCPrice50con;
        private System.Windows.Forms.TabPage tabNarcotic;
        private System.Windows.Forms.ComboBox cmbOTCPrice1;
        private System.Windows.Forms.ComboBox cmbOTCPriceAbove;
        private System.Windows.Forms.ComboBox cmbOTCPrice200;
        private System.Windows.Forms.ComboBox cmbOTCPrice4;
        private System.Windows.Forms.ComboBox cmbOTCPrice150;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbOTCPrice100;
        private System.Windows.Forms.TextBox txtOTCPrice4;
        private System.Windows.Forms.TextBox txtOTCPriceAbove;
        private System.Windows.Forms.TextBox txtOTCPrice1;
        private System.Windows.Forms.TextBox txtOTCPrice200;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtOTCPrice150;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtOTCPrice100;
        private System.Windows.Forms.TextBox txtGenPrice4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtGenPrice150;
        private System.Windows.Forms.TextBox txtBrandPrice4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbBrandPrice4;
        private System.Windows.Forms.TextBox txtGenPrice1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbGenPrice4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbOTCPrice5;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtBrandPrice1;
        private System.Windows.Forms.TextBox txtOTCPrice5;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbGenPrice3;
        private System.Windows.Forms.ComboBox cmbBrandPriceAbove;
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
        private System.Windows.Forms.ComboBox cmbOTCPrice2;
        private System.Windows.Forms.TextBox txtGenPriceAbove;
        private System.Windows.Forms.ComboBox cmbOTCPrice25;
        private System.Windows.Forms.ComboBox cmbGenPrice200;
        private System.Windows.Forms.TextBox txtGenPrice3;
        private System.Windows.Forms.TextBox txtBrandPriceAbove;
        private System.Windows.Forms.TextBox txtOTCPrice25;
        private System.Windows.Forms.ComboBox cmbGenPrice150;
        private System.Windows.Forms.TextBox txtOTCPrice2;
        private System.Windows.Forms.ComboBox cmbGenPrice100;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtGenPrice25;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtBrandPrice25;
        private System.Windows.Forms.TextBox txtOTCPrice3;
        private System.Windows.Forms.ComboBox cmbBrandPrice25;
        private System.Windows.Forms.TextBox txtGenPrice2;
        private System.Windows.Forms.ComboBox cmbGenPrice25;
        private System.Windows.Forms.ComboBox cmbOTCPrice3;
        private System.Windows.Forms.TextBox txtBrandPrice2;
        private System.Windows.Forms.ComboBox cmbGenPrice2;
        private System.Windows.Forms.ComboBox cmbBrandPrice2;
        private System.Windows.Forms.ComboBox cmbOTCPrice50;
        private System.Windows.Forms.ComboBox cmbGenPrice50;
        private System.Windows.Forms.ComboBox cmbBrandPrice50;
        private System.Windows.Forms.TextBox txtBrandPrice50;
        private System.Windows.Forms.TextBox txtGenPrice50;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtOTCPrice50;
        private System.Windows.Forms.TabPage tabCompound;
        private System.Windows.Forms.ComboBox cmbOTCPrice1com;
        private System.Windows.Forms.ComboBox cmbOTCPriceAbovecom;
        private System.Windows.Forms.ComboBox cmbOTCPrice200com;
        private System.Windows.Forms.ComboBox cmbOTCPrice4com;
        private System.Windows.Forms.ComboBox cmbOTCPrice150com;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cmbOTCPrice100com;
        private System.Windows.Forms.TextBox txtOTCPrice4com;
        private System.Windows.Forms.TextBox txtOTCPriceAbovecom;
        private System.Windows.Forms.TextBox txtOTCPrice1com;
        private System.Windows.Forms.TextBox txtOTCPrice200com;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtOTCPrice150com;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtOTCPrice100com;
        private System.Windows.Forms.TextBox txtGenPrice4com;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtGenPrice150com;
        private System.Windows.Forms.TextBox txtBrandPrice4com;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox cmbBrandPrice4com;
        private System.Windows.Forms.TextBox txtGenPrice1com;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.ComboBox cmbGenPrice4com;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox cmbOTCPrice5com;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtBrandPrice1com;
        private System.Windows.Forms.TextBox txtOTCPrice5com;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cmbGenPrice3com;
        private System.Windows.Forms.ComboBox cmbBrandPriceAbovecom;
        private System.Windows.Forms.Label label47;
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
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox txtGenPrice25com;
        private System.Windows.Forms.Label label50;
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
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox txtOTCPrice50com;
        private System.Windows.Forms.Button btnApplyToAll;
        private System.Windows.Forms.TextBox txtComayAmt;
        private System.Windows.Forms.Button btnControlReset;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
    }
}
