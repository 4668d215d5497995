using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace GARLADOR
{
    public partial class Drug : Form
    {
        private void InitializeComponentPart2()
        {


            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(15, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 372;
            this.label7.Text = "Front Color";
            // 
            // txtBackColor
            // 
            this.txtBackColor.BackColor = System.Drawing.Color.White;
            this.txtBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBackColor.Location = new System.Drawing.Point(84, 48);
            this.txtBackColor.MaxLength = 50;
            this.txtBackColor.Name = "txtBackColor";
            this.txtBackColor.Size = new System.Drawing.Size(241, 20);
            this.txtBackColor.TabIndex = 404;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(32, 99);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(39, 13);
            this.label27.TabIndex = 383;
            this.label27.Text = "BackID";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(16, 52);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(57, 13);
            this.label37.TabIndex = 403;
            this.label37.Text = "Back Color";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(31, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 370;
            this.label4.Text = "FrontID";
            // 
            // txtImprint
            // 
            this.txtImprint.BackColor = System.Drawing.Color.White;
            this.txtImprint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImprint.Location = new System.Drawing.Point(84, 71);
            this.txtImprint.MaxLength = 15;
            this.txtImprint.Name = "txtImprint";
            this.txtImprint.Size = new System.Drawing.Size(241, 20);
            this.txtImprint.TabIndex = 390;
            // 
            // txtBackID
            // 
            this.txtBackID.BackColor = System.Drawing.Color.White;
            this.txtBackID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBackID.Location = new System.Drawing.Point(84, 95);
            this.txtBackID.MaxLength = 50;
            this.txtBackID.Name = "txtBackID";
            this.txtBackID.Size = new System.Drawing.Size(241, 20);
            this.txtBackID.TabIndex = 391;
            // 
            // txtShape
            // 
            this.txtShape.BackColor = System.Drawing.Color.White;
            this.txtShape.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShape.Location = new System.Drawing.Point(84, 118);
            this.txtShape.MaxLength = 50;
            this.txtShape.Name = "txtShape";
            this.txtShape.Size = new System.Drawing.Size(241, 20);
            this.txtShape.TabIndex = 389;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(35, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 374;
            this.label9.Text = "Shape";
            // 
            // txtdrugstrength
            // 
            this.txtdrugstrength.BackColor = System.Drawing.Color.White;
            this.txtdrugstrength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtdrugstrength.Location = new System.Drawing.Point(84, 142);
            this.txtdrugstrength.MaxLength = 150;
            this.txtdrugstrength.Name = "txtdrugstrength";
            this.txtdrugstrength.Size = new System.Drawing.Size(241, 20);
            this.txtdrugstrength.TabIndex = 392;
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label.Location = new System.Drawing.Point(29, 146);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(47, 13);
            this.label.TabIndex = 379;
            this.label.Text = "Strength";
            // 
            // txtDrugDosageForm
            // 
            this.txtDrugDosageForm.BackColor = System.Drawing.Color.White;
            this.txtDrugDosageForm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugDosageForm.Location = new System.Drawing.Point(84, 165);
            this.txtDrugDosageForm.MaxLength = 100;
            this.txtDrugDosageForm.Name = "txtDrugDosageForm";
            this.txtDrugDosageForm.Size = new System.Drawing.Size(241, 20);
            this.txtDrugDosageForm.TabIndex = 393;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(29, 169);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(42, 13);
            this.label26.TabIndex = 377;
            this.label26.Text = "Dosage";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance =
                System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabOtherInfo);
            this.tabControl1.Controls.Add(this.tabWarning);
            this.tabControl1.Controls.Add(this.tbMisc);
            this.tabControl1.Location = new System.Drawing.Point(0, 380);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1407, 274);
            this.tabControl1.TabIndex = 547;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabOtherInfo
            // 
            this.tabOtherInfo.Controls.Add(this.groupBox5);
            this.tabOtherInfo.Location = new System.Drawing.Point(4, 25);
            this.tabOtherInfo.Name = "tabOtherInfo";
            this.tabOtherInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabOtherInfo.Size = new System.Drawing.Size(1399, 245);
            this.tabOtherInfo.TabIndex = 0;
            this.tabOtherInfo.Text = "Other Info";
            this.tabOtherInfo.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox5.Controls.Add(this.cmbDiagnosisCodeMandatory);
            this.groupBox5.Controls.Add(this.txtTax);
            this.groupBox5.Controls.Add(this.label105);
            this.groupBox5.Controls.Add(this.label96);
            this.groupBox5.Controls.Add(this.chkMaintenanceDrug);
            this.groupBox5.Controls.Add(this.btnAddDrugTherapy);
            this.groupBox5.Controls.Add(this.cmbStorageCondition);
            this.groupBox5.Controls.Add(this.label65);
            this.groupBox5.Controls.Add(this.chkVaccine);
            this.groupBox5.Controls.Add(this.cmbMedifriend);
            this.groupBox5.Controls.Add(this.txtPriceCode);
            this.groupBox5.Controls.Add(this.lblDIPriceCode);
            this.groupBox5.Controls.Add(this.label64);
            this.groupBox5.Controls.Add(this.label63);
            this.groupBox5.Controls.Add(this.txtAdminCost);
            this.groupBox5.Controls.Add(this.txtDrugRoute);
            this.groupBox5.Controls.Add(this.label45);
            this.groupBox5.Controls.Add(this.txtDaysSupply);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.label50);
            this.groupBox5.Controls.Add(this.txtPotUnitCode);
            this.groupBox5.Controls.Add(this.txtDefaultQty);
            this.groupBox5.Controls.Add(this.label49);
            this.groupBox5.Controls.Add(this.txtDICurrentQtyOnHand);
            this.groupBox5.Controls.Add(this.btnUpdateQtyOnHand);
            this.groupBox5.Controls.Add(this.txtSideEffect);
            this.groupBox5.Controls.Add(this.cmbRifillExp);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.chkPrintEduMsg);
            this.groupBox5.Controls.Add(this.lblSideEffect);
            this.groupBox5.Controls.Add(this.lblDIRefExprIn);
            this.groupBox5.Controls.Add(this.cmbFSAType);
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.txtDrugMaxQty);
            this.groupBox5.Controls.Add(this.cmbDrugSupply);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.lblSig);
            this.groupBox5.Controls.Add(this.txtSiginfo);
            this.groupBox5.Controls.Add(this.txtTherapeuticClass);
            this.groupBox5.Controls.Add(this.txtDIMinQtyOnHand);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.lblDICuQryOnHand);
            this.groupBox5.Controls.Add(this.lblDIMaxQtyOnHand);
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1397, 243);
            this.groupBox5.TabIndex = 370;
            this.groupBox5.Text = "Miscellaneous";
            // 
            // cmbDiagnosisCodeMandatory
            // 
            this.cmbDiagnosisCodeMandatory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiagnosisCodeMandatory.FormattingEnabled = true;
            this.cmbDiagnosisCodeMandatory.Items.AddRange(new object[] {
                                                        "No",
                                                        "Yes"}.ToArray());
            this.cmbDiagnosisCodeMandatory.Location = new System.Drawing.Point(535, 75);
            this.cmbDiagnosisCodeMandatory.Name = "cmbDiagnosisCodeMandatory";
            this.cmbDiagnosisCodeMandatory.Size = new System.Drawing.Size(85, 21);
            this.cmbDiagnosisCodeMandatory.TabIndex = 767564943;
            this.cmbDiagnosisCodeMandatory.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDiagnosisCodeMandatory.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtTax
            // 
            this.txtTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTax.Location = new System.Drawing.Point(325, 75);
            this.txtTax.MaxLength = 7;
            this.txtTax.Name = "txtTax";
            this.txtTax.Size = new System.Drawing.Size(50, 20);
            this.txtTax.TabIndex = 767564940;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(381, 79);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(134, 13);
            this.label105.TabIndex = 767564944;
            this.label105.Text = "Daignosis Code Mandatory";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.BackColor = System.Drawing.Color.Transparent;
            this.label96.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label96.ForeColor = System.Drawing.Color.Black;
            this.label96.Location = new System.Drawing.Point(247, 78);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(75, 14);
            this.label96.TabIndex = 767564939;
            this.label96.Text = "Sales Tax(%)";
            // 
            // chkMaintenanceDrug
            // 
            this.chkMaintenanceDrug.AutoSize = true;
            this.chkMaintenanceDrug.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkMaintenanceDrug.Location = new System.Drawing.Point(1194, 44);
            this.chkMaintenanceDrug.Name = "chkMaintenanceDrug";
            this.chkMaintenanceDrug.Size = new System.Drawing.Size(125, 18);
            this.chkMaintenanceDrug.TabIndex = 767564938;
            this.chkMaintenanceDrug.Text = "Maintenance Drug";
            this.chkMaintenanceDrug.UseVisualStyleBackColor = true;
            // 
            // btnAddDrugTherapy
            // 
            this.btnAddDrugTherapy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAddDrugTherapy.Location = new System.Drawing.Point(1243, 132);
            this.btnAddDrugTherapy.Name = "btnAddDrugTherapy";
            this.btnAddDrugTherapy.Size = new System.Drawing.Size(149, 25);
            this.btnAddDrugTherapy.TabIndex = 767564937;
            this.btnAddDrugTherapy.Text = "&Drug Therapy";
            this.toolTip1.SetToolTip(this.btnAddDrugTherapy, "Print Drug Info\r\nAlt + P");
            this.btnAddDrugTherapy.UseVisualStyleBackColor = true;
            this.btnAddDrugTherapy.Click += new System.EventHandler(this.btnAddDrugTherapy_Click);
            this.btnAddDrugTherapy.Enter += new System.EventHandler(this.btnSaveBrandDrug_Enter);
            this.btnAddDrugTherapy.Leave += new System.EventHandler(this.btnSaveBrandDrug_Leave);
            this.btnAddDrugTherapy.MouseEnter += new System.EventHandler(this.btnSaveBrandDrug_MouseEnter);
            this.btnAddDrugTherapy.MouseLeave += new System.EventHandler(this.btnSaveBrandDrug_MouseLeave);
            // 
            // cmbStorageCondition
            // 
            this.cmbStorageCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStorageCondition.FormattingEnabled = true;
            this.cmbStorageCondition.Items.AddRange(new object[] {
                                                        "N - Normal - For products that are intended to be stored at room temperature, with margins allowed for excursions. The temperatures are generally within the 15⁰ to 30⁰C (59⁰ to 86⁰F) range.",
                                                        "R - Refrigerated - For products intended to be stored in a refrigerator, generally defined as temperatures between 2⁰ to 8⁰C (36⁰ to 46⁰F).",
                                                        "F - Frozen - Refrigerated",
                                                        "D - Deep-Frozen - For products that are intended to be stored at temperatures near or below -25⁰C, likely requiring special ultra-low or cryogenic storage equipment.",
                                                        "B - Not Available"}.ToArray());
            this.cmbStorageCondition.Location = new System.Drawing.Point(81, 162);
            this.cmbStorageCondition.Name = "cmbStorageCondition";
            this.cmbStorageCondition.Size = new System.Drawing.Size(1311, 21);
            this.cmbStorageCondition.TabIndex = 767564935;
            this.cmbStorageCondition.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbStorageCondition.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(2, 166);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(72, 13);
            this.label65.TabIndex = 767564936;
            this.label65.Text = "Storage Cond";
            // 
            // chkVaccine
            // 
            this.chkVaccine.AutoSize = true;
            this.chkVaccine.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkVaccine.Location = new System.Drawing.Point(954, 75);
            this.chkVaccine.Name = "chkVaccine";
            this.chkVaccine.Size = new System.Drawing.Size(68, 18);
            this.chkVaccine.TabIndex = 767564934;
            this.chkVaccine.Text = "Vaccine";
            this.chkVaccine.UseVisualStyleBackColor = true;
            // 
            // cmbMedifriend
            // 
            this.cmbMedifriend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMedifriend.FormattingEnabled = true;
            this.cmbMedifriend.Items.AddRange(new object[] {
                                                        "No",
                                                        "Yes"}.ToArray());
            this.cmbMedifriend.Location = new System.Drawing.Point(535, 43);
            this.cmbMedifriend.Name = "cmbMedifriend";
            this.cmbMedifriend.Size = new System.Drawing.Size(85, 21);
            this.cmbMedifriend.TabIndex = 767564932;
            // 
            // txtPriceCode
            // 
            this.txtPriceCode.BackColor = System.Drawing.Color.Transparent;
            this.txtPriceCode.IsValidateFired = false;
            this.txtPriceCode.Location = new System.Drawing.Point(1212, 74);
            this.txtPriceCode.MinValue = 0;
            this.txtPriceCode.Name = "txtPriceCode";
            this.txtPriceCode.Size = new System.Drawing.Size(67, 20);
            this.txtPriceCode.TabIndex = 388;
            // 
            // lblDIPriceCode
            // 
            this.lblDIPriceCode.AutoSize = true;
            this.lblDIPriceCode.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblDIPriceCode.Location = new System.Drawing.Point(1144, 78);
            this.lblDIPriceCode.Name = "lblDIPriceCode";
            this.lblDIPriceCode.Size = new System.Drawing.Size(59, 13);
            this.lblDIPriceCode.TabIndex = 372;
            this.lblDIPriceCode.Text = "Price Code";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(472, 47);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(56, 13);
            this.label64.TabIndex = 767564933;
            this.label64.Text = "Medifriend";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(624, 79);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(128, 13);
            this.label63.TabIndex = 501;
            this.label63.Text = "Admin Cost/Incentive Amt";
            // 
            // txtAdminCost
            // 
            this.txtAdminCost.BackColor = System.Drawing.Color.White;
            this.txtAdminCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAdminCost.Location = new System.Drawing.Point(770, 75);
            this.txtAdminCost.MaxLength = 15;
            this.txtAdminCost.Name = "txtAdminCost";
            this.txtAdminCost.Size = new System.Drawing.Size(74, 20);
            this.txtAdminCost.TabIndex = 500;
            // 
            // txtDrugRoute
            // 
            this.txtDrugRoute.BackColor = System.Drawing.Color.White;
            this.txtDrugRoute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugRoute.Location = new System.Drawing.Point(729, 13);
            this.txtDrugRoute.MaxLength = 50;
            this.txtDrugRoute.Name = "txtDrugRoute";
            this.txtDrugRoute.Size = new System.Drawing.Size(114, 20);
            this.txtDrugRoute.TabIndex = 394;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(683, 17);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(35, 13);
            this.label45.TabIndex = 381;
            this.label45.Text = "Route";
            // 
            // txtDaysSupply
            // 
            this.txtDaysSupply.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDaysSupply.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDaysSupply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDaysSupply.Location = new System.Drawing.Point(81, 43);
            this.txtDaysSupply.MaxLength = 6;
            this.txtDaysSupply.Name = "txtDaysSupply";
            this.txtDaysSupply.Size = new System.Drawing.Size(115, 20);
            this.txtDaysSupply.TabIndex = 497;
            this.txtDaysSupply.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(659, 47);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 13);
            this.label32.TabIndex = 395;
            this.label32.Text = "Pkg Dosage";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(8, 47);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(66, 13);
            this.label50.TabIndex = 498;
            this.label50.Text = "Default Days";
            // 
            // txtPotUnitCode
            // 
            this.txtPotUnitCode.BackColor = System.Drawing.Color.White;
            this.txtPotUnitCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPotUnitCode.Location = new System.Drawing.Point(729, 43);
            this.txtPotUnitCode.MaxLength = 50;
            this.txtPotUnitCode.Name = "txtPotUnitCode";
            this.txtPotUnitCode.Size = new System.Drawing.Size(114, 20);
            this.txtPotUnitCode.TabIndex = 396;
            // 
            // txtDefaultQty
            // 
            this.txtDefaultQty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDefaultQty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDefaultQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDefaultQty.Location = new System.Drawing.Point(81, 13);
            this.txtDefaultQty.MaxLength = 6;
            this.txtDefaultQty.Name = "txtDefaultQty";
            this.txtDefaultQty.Size = new System.Drawing.Size(115, 20);
            this.txtDefaultQty.TabIndex = 495;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(15, 17);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(60, 13);
            this.label49.TabIndex = 496;
            this.label49.Text = "Default Qty";
            // 
            // txtDICurrentQtyOnHand
            // 
            this.txtDICurrentQtyOnHand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDICurrentQtyOnHand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDICurrentQtyOnHand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDICurrentQtyOnHand.Enabled = false;
            this.txtDICurrentQtyOnHand.Location = new System.Drawing.Point(81, 74);
            this.txtDICurrentQtyOnHand.MaxLength = 20;
            this.txtDICurrentQtyOnHand.Name = "txtDICurrentQtyOnHand";
            this.txtDICurrentQtyOnHand.Size = new System.Drawing.Size(53, 20);
            this.txtDICurrentQtyOnHand.TabIndex = 407;
            this.txtDICurrentQtyOnHand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDICurrentQtyOnHand_KeyPress);
            // 
            // btnUpdateQtyOnHand
            // 
            this.btnUpdateQtyOnHand.Location = new System.Drawing.Point(140, 73);
            this.btnUpdateQtyOnHand.Name = "btnUpdateQtyOnHand";
            this.btnUpdateQtyOnHand.Size = new System.Drawing.Size(94, 23);
            this.btnUpdateQtyOnHand.TabIndex = 405;
            this.btnUpdateQtyOnHand.Text = "Update &QOH";
            this.btnUpdateQtyOnHand.UseVisualStyleBackColor = true;
            this.btnUpdateQtyOnHand.Click += new System.EventHandler(this.btnUpdateQtyOnHand_Click);
            this.btnUpdateQtyOnHand.Enter += new System.EventHandler(this.btnUpdateQtyOnHand_Enter);
            this.btnUpdateQtyOnHand.Leave += new System.EventHandler(this.btnUpdateQtyOnHand_Leave);
            this.btnUpdateQtyOnHand.MouseEnter += new System.EventHandler(this.btnUpdateQtyOnHand_MouseEnter);
            this.btnUpdateQtyOnHand.MouseLeave += new System.EventHandler(this.btnUpdateQtyOnHand_MouseLeave);
            // 
            // txtSideEffect
            // 
            this.txtSideEffect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSideEffect.Location = new System.Drawing.Point(81, 187);
            this.txtSideEffect.MaxLength = 5000;
            this.txtSideEffect.Multiline = true;
            this.txtSideEffect.Name = "txtSideEffect";
            this.txtSideEffect.Size = new System.Drawing.Size(1311, 42);
            this.txtSideEffect.TabIndex = 402;
            // 
            // cmbRifillExp
            // 
            this.cmbRifillExp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRifillExp.FormattingEnabled = true;
            this.cmbRifillExp.Items.AddRange(new object[] {
                                                        "Select",
                                                        "6 Month",
                                                        "12 Month",
                                                        "18 Month",
                                                        "No validity",
                                                        "Does Not Expire",
                                                        "Custom"}.ToArray());
            this.cmbRifillExp.Location = new System.Drawing.Point(535, 13);
            this.cmbRifillExp.Name = "cmbRifillExp";
            this.cmbRifillExp.Size = new System.Drawing.Size(85, 21);
            this.cmbRifillExp.TabIndex = 8;
            this.cmbRifillExp.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRifillExp.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(1152, 17);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(54, 13);
            this.label36.TabIndex = 400;
            this.label36.Text = "FSA Type";
            // 
            // chkPrintEduMsg
            // 
            this.chkPrintEduMsg.AutoSize = true;
            this.chkPrintEduMsg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkPrintEduMsg.Location = new System.Drawing.Point(954, 44);
            this.chkPrintEduMsg.Name = "chkPrintEduMsg";
            this.chkPrintEduMsg.Size = new System.Drawing.Size(104, 18);
            this.chkPrintEduMsg.TabIndex = 389;
            this.chkPrintEduMsg.Text = "Long Edu Msg";
            this.chkPrintEduMsg.UseVisualStyleBackColor = true;
            // 
            // lblSideEffect
            // 
            this.lblSideEffect.AutoSize = true;
            this.lblSideEffect.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblSideEffect.Location = new System.Drawing.Point(17, 193);
            this.lblSideEffect.Name = "lblSideEffect";
            this.lblSideEffect.Size = new System.Drawing.Size(59, 13);
            this.lblSideEffect.TabIndex = 401;
            this.lblSideEffect.Text = "Side Effect";
            this.lblSideEffect.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDIRefExprIn
            // 
            this.lblDIRefExprIn.AutoSize = true;
            this.lblDIRefExprIn.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblDIRefExprIn.Location = new System.Drawing.Point(473, 17);
            this.lblDIRefExprIn.Name = "lblDIRefExprIn";
            this.lblDIRefExprIn.Size = new System.Drawing.Size(57, 13);
            this.lblDIRefExprIn.TabIndex = 362;
            this.lblDIRefExprIn.Text = "Refills Exp";
            // 
            // cmbFSAType
            // 
            this.cmbFSAType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFSAType.FormattingEnabled = true;
            this.cmbFSAType.Items.AddRange(new object[] {
                                                        "Not Eligible",
                                                        "Health Care ",
                                                        "Prescription"}.ToArray());
            this.cmbFSAType.Location = new System.Drawing.Point(1211, 13);
            this.cmbFSAType.Name = "cmbFSAType";
            this.cmbFSAType.Size = new System.Drawing.Size(175, 21);
            this.cmbFSAType.TabIndex = 399;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(224, 47);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(96, 13);
            this.label35.TabIndex = 398;
            this.label35.Text = "Max Threshold Qty";
            // 
            // txtDrugMaxQty
            // 
            this.txtDrugMaxQty.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugMaxQty.IsValidateFired = false;
            this.txtDrugMaxQty.Location = new System.Drawing.Point(325, 44);
            this.txtDrugMaxQty.MinValue = 0;
            this.txtDrugMaxQty.Name = "txtDrugMaxQty";
            this.txtDrugMaxQty.Size = new System.Drawing.Size(50, 18);
            this.txtDrugMaxQty.TabIndex = 397;
            // 
            // cmbDrugSupply
            // 
            this.cmbDrugSupply.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbDrugSupply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugSupply.DropDownWidth = 120;
            this.cmbDrugSupply.FormattingEnabled = true;
            this.cmbDrugSupply.Location = new System.Drawing.Point(954, 13);
            this.cmbDrugSupply.Name = "cmbDrugSupply";
            this.cmbDrugSupply.Size = new System.Drawing.Size(175, 21);
            this.cmbDrugSupply.TabIndex = 380;
            this.cmbDrugSupply.SelectedIndexChanged += new System.EventHandler(this.cmbDrugSupply_SelectedIndexChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(892, 17);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 13);
            this.label33.TabIndex = 381;
            this.label33.Text = "Drug Misc";
            // 
            // lblSig
            // 
            this.lblSig.AutoSize = true;
            this.lblSig.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblSig.Location = new System.Drawing.Point(32, 111);
            this.lblSig.Name = "lblSig";
            this.lblSig.Size = new System.Drawing.Size(44, 13);
            this.lblSig.TabIndex = 379;
            this.lblSig.Text = "Sig Info";
            // 
            // txtSiginfo
            // 
            this.txtSiginfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSiginfo.Location = new System.Drawing.Point(81, 107);
            this.txtSiginfo.MaxLength = 200;
            this.txtSiginfo.Name = "txtSiginfo";
            this.txtSiginfo.Size = new System.Drawing.Size(1311, 20);
            this.txtSiginfo.TabIndex = 378;
            // 
            // txtTherapeuticClass
            // 
            this.txtTherapeuticClass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTherapeuticClass.Location = new System.Drawing.Point(81, 135);
            this.txtTherapeuticClass.MaxLength = 600;
            this.txtTherapeuticClass.Name = "txtTherapeuticClass";
            this.txtTherapeuticClass.Size = new System.Drawing.Size(1156, 20);
            this.txtTherapeuticClass.TabIndex = 24;
            // 
            // txtDIMinQtyOnHand
            // 
            this.txtDIMinQtyOnHand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtDIMinQtyOnHand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtDIMinQtyOnHand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDIMinQtyOnHand.Location = new System.Drawing.Point(325, 13);
            this.txtDIMinQtyOnHand.MaxLength = 6;
            this.txtDIMinQtyOnHand.Name = "txtDIMinQtyOnHand";
            this.txtDIMinQtyOnHand.Size = new System.Drawing.Size(50, 20);
            this.txtDIMinQtyOnHand.TabIndex = 19;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 139);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 377;
            this.label1.Text = "Therapeutic";
            // 
            // lblDICuQryOnHand
            // 
            this.lblDICuQryOnHand.AutoSize = true;
            this.lblDICuQryOnHand.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblDICuQryOnHand.ForeColor = System.Drawing.Color.Blue;
            this.lblDICuQryOnHand.Location = new System.Drawing.Point(6, 78);
            this.lblDICuQryOnHand.Name = "lblDICuQryOnHand";
            this.lblDICuQryOnHand.Size = new System.Drawing.Size(69, 13);
            this.lblDICuQryOnHand.TabIndex = 364;
            this.lblDICuQryOnHand.Text = " Qty on Hand";
            // 
            // lblDIMaxQtyOnHand
            // 
            this.lblDIMaxQtyOnHand.AutoSize = true;
            this.lblDIMaxQtyOnHand.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblDIMaxQtyOnHand.Location = new System.Drawing.Point(227, 17);
            this.lblDIMaxQtyOnHand.Name = "lblDIMaxQtyOnHand";
            this.lblDIMaxQtyOnHand.Size = new System.Drawing.Size(94, 13);
            this.lblDIMaxQtyOnHand.TabIndex = 362;
            this.lblDIMaxQtyOnHand.Text = "Min Threshold Qty";
            // 
            // tabWarning
            // 
            this.tabWarning.Controls.Add(this.panel1);
            this.tabWarning.Location = new System.Drawing.Point(4, 25);
            this.tabWarning.Name = "tabWarning";
            this.tabWarning.Padding = new System.Windows.Forms.Padding(3);
            this.tabWarning.Size = new System.Drawing.Size(1399, 245);
            this.tabWarning.TabIndex = 1;
            this.tabWarning.Text = "Warning Label";
            this.tabWarning.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label58);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.chkManualWarning);
            this.panel1.Controls.Add(this.txtWarning1);
            this.panel1.Controls.Add(this.txtWarning5);
            this.panel1.Controls.Add(this.label51);
            this.panel1.Controls.Add(this.label55);
            this.panel1.Controls.Add(this.label52);
            this.panel1.Controls.Add(this.txtWarning4);
            this.panel1.Controls.Add(this.txtWarning2);
            this.panel1.Controls.Add(this.label54);
            this.panel1.Controls.Add(this.label53);
            this.panel1.Controls.Add(this.txtWarning3);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1399, 245);
            this.panel1.TabIndex = 388;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Arial", 7.5F);
            this.label58.Location = new System.Drawing.Point(641, 20);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(55, 13);
            this.label58.TabIndex = 571;
            this.label58.Text = "Language";
            this.label58.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
                                                        "English",
                                                        "Spanish"}.ToArray());
            this.comboBox1.Location = new System.Drawing.Point(709, 16);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(170, 21);
            this.comboBox1.TabIndex = 570;
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.comboBox1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkManualWarning
            // 
            this.chkManualWarning.AutoSize = true;
            this.chkManualWarning.Location = new System.Drawing.Point(108, 18);
            this.chkManualWarning.Name = "chkManualWarning";
            this.chkManualWarning.Size = new System.Drawing.Size(198, 17);
            this.chkManualWarning.TabIndex = 390;
            this.chkManualWarning.Text = "Use Manual Drug Warning On Label";
            this.chkManualWarning.UseVisualStyleBackColor = true;
            this.chkManualWarning.CheckedChanged += new System.EventHandler(this.chkManualWarning_CheckedChanged);
            // 
            // txtWarning1
            // 
            this.txtWarning1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarning1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarning1.Location = new System.Drawing.Point(108, 48);
            this.txtWarning1.MaxLength = 200;
            this.txtWarning1.Name = "txtWarning1";
            this.txtWarning1.ReadOnly = true;
            this.txtWarning1.Size = new System.Drawing.Size(1285, 20);
            this.txtWarning1.TabIndex = 378;
            this.txtWarning1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtWarning1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtWarning5
            // 
            this.txtWarning5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarning5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarning5.Location = new System.Drawing.Point(108, 181);
            this.txtWarning5.MaxLength = 200;
            this.txtWarning5.Name = "txtWarning5";
            this.txtWarning5.ReadOnly = true;
            this.txtWarning5.Size = new System.Drawing.Size(1284, 20);
            this.txtWarning5.TabIndex = 386;
            this.txtWarning5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtWarning5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label51.Location = new System.Drawing.Point(41, 52);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(55, 13);
            this.label51.TabIndex = 379;
            this.label51.Text = "Warning 1";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(41, 185);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(55, 13);
            this.label55.TabIndex = 387;
            this.label55.Text = "Warning 5";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(41, 85);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(55, 13);
            this.label52.TabIndex = 381;
            this.label52.Text = "Warning 2";
            // 
            // txtWarning4
            // 
            this.txtWarning4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarning4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarning4.Location = new System.Drawing.Point(108, 148);
            this.txtWarning4.MaxLength = 200;
            this.txtWarning4.Name = "txtWarning4";
            this.txtWarning4.ReadOnly = true;
            this.txtWarning4.Size = new System.Drawing.Size(1285, 20);
            this.txtWarning4.TabIndex = 384;
            this.txtWarning4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtWarning4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtWarning2
            // 
            this.txtWarning2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarning2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarning2.Location = new System.Drawing.Point(108, 81);
            this.txtWarning2.MaxLength = 200;
            this.txtWarning2.Name = "txtWarning2";
            this.txtWarning2.ReadOnly = true;
            this.txtWarning2.Size = new System.Drawing.Size(1285, 20);
            this.txtWarning2.TabIndex = 380;
            this.txtWarning2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtWarning2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(41, 152);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(55, 13);
            this.label54.TabIndex = 385;
            this.label54.Text = "Warning 4";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(41, 119);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(55, 13);
            this.label53.TabIndex = 383;
            this.label53.Text = "Warning 3";
            this.label53.Click += new System.EventHandler(this.label53_Click);
            // 
            // txtWarning3
            // 
            this.txtWarning3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWarning3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarning3.Location = new System.Drawing.Point(108, 115);
            this.txtWarning3.MaxLength = 200;
            this.txtWarning3.Name = "txtWarning3";
            this.txtWarning3.ReadOnly = true;
            this.txtWarning3.Size = new System.Drawing.Size(1285, 20);
            this.txtWarning3.TabIndex = 382;
            this.txtWarning3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtWarning3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // tbMisc
            // 
            this.tbMisc.Controls.Add(this.panel2);
            this.tbMisc.Location = new System.Drawing.Point(4, 25);
            this.tbMisc.Name = "tbMisc";
            this.tbMisc.Size = new System.Drawing.Size(1399, 245);
            this.tbMisc.TabIndex = 2;
            this.tbMisc.Text = "Misc";
            this.tbMisc.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtSpecialityDrugText);
            this.panel2.Controls.Add(this.chkSendTextForSpecialityDrug);
            this.panel2.Controls.Add(this.chkKareRxSpecialityDrug);
            this.panel2.Controls.Add(this.chkBlockKareRxAutoTransfer);
            this.panel2.Controls.Add(this.lblCreatedDate_______);
            this.panel2.Controls.Add(this.cmbOverrideRetailPrice);
            this.panel2.Controls.Add(this.label62);
            this.panel2.Controls.Add(this.cmbAdvancedConnect);
            this.panel2.Controls.Add(this.label61);
            this.panel2.Controls.Add(this.cmbAutoTransmit);
            this.panel2.Controls.Add(this.cmbAutoRefill);
            this.panel2.Controls.Add(this.label174);
            this.panel2.Controls.Add(this.cmbRxNetDrug);
            this.panel2.Controls.Add(this.txtItemNo3);
            this.panel2.Controls.Add(this.lblRxNetPrice);
            this.panel2.Controls.Add(this.label175);
            this.panel2.Controls.Add(this.label57);
            this.panel2.Controls.Add(this.txtItemNo2);
            this.panel2.Controls.Add(this.label56);
            this.panel2.Controls.Add(this.cmbUpdateAcqOnline);
            this.panel2.Controls.Add(this.cmbUpdateAWPOnline);
            this.panel2.Controls.Add(this.lblItemNo3);
            this.panel2.Controls.Add(this.txtItemNo1);
            this.panel2.Controls.Add(this.lblItemNo1);
            this.panel2.Controls.Add(this.lblItemNo2);
            this.panel2.Controls.Add(this.txtRemark);
            this.panel2.Controls.Add(this.lblRxRemark);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1399, 245);
            this.panel2.TabIndex = 389;
            // 
            // txtSpecialityDrugText
            // 
            this.txtSpecialityDrugText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSpecialityDrugText.Enabled = false;
            this.txtSpecialityDrugText.Location = new System.Drawing.Point(234, 189);
            this.txtSpecialityDrugText.MaxLength = 50;
            this.txtSpecialityDrugText.Name = "txtSpecialityDrugText";
            this.txtSpecialityDrugText.Size = new System.Drawing.Size(1159, 20);
            this.txtSpecialityDrugText.TabIndex = 767565008;
            // 
            // chkSendTextForSpecialityDrug
            // 
            this.chkSendTextForSpecialityDrug.AutoSize = true;
            this.chkSendTextForSpecialityDrug.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkSendTextForSpecialityDrug.Location = new System.Drawing.Point(40, 191);
            this.chkSendTextForSpecialityDrug.Name = "chkSendTextForSpecialityDrug";
            this.chkSendTextForSpecialityDrug.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSendTextForSpecialityDrug.Size = new System.Drawing.Size(188, 18);
            this.chkSendTextForSpecialityDrug.TabIndex = 767565007;
            this.chkSendTextForSpecialityDrug.Text = "Send Text  For Speciality Drug";
            this.chkSendTextForSpecialityDrug.UseVisualStyleBackColor = true;
            this.chkSendTextForSpecialityDrug.CheckedChanged += new System.EventHandler(this.chkSendTextForSpecialityDrug_CheckedChanged);
            // 
            // chkKareRxSpecialityDrug
            // 
            this.chkKareRxSpecialityDrug.AutoSize = true;
            this.chkKareRxSpecialityDrug.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkKareRxSpecialityDrug.Location = new System.Drawing.Point(857, 44);
            this.chkKareRxSpecialityDrug.Name = "chkKareRxSpecialityDrug";
            this.chkKareRxSpecialityDrug.Size = new System.Drawing.Size(148, 18);
            this.chkKareRxSpecialityDrug.TabIndex = 767565006;
            this.chkKareRxSpecialityDrug.Text = "KareRx Speciality Drug";
            this.chkKareRxSpecialityDrug.UseVisualStyleBackColor = true;
            // 
            // chkBlockKareRxAutoTransfer
            // 
            this.chkBlockKareRxAutoTransfer.AutoSize = true;
            this.chkBlockKareRxAutoTransfer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.chkBlockKareRxAutoTransfer.Location = new System.Drawing.Point(857, 16);
            this.chkBlockKareRxAutoTransfer.Name = "chkBlockKareRxAutoTransfer";
            this.chkBlockKareRxAutoTransfer.Size = new System.Drawing.Size(176, 18);
            this.chkBlockKareRxAutoTransfer.TabIndex = 767565005;
            this.chkBlockKareRxAutoTransfer.Text = "Block KareRx Auto Transfer";
            this.chkBlockKareRxAutoTransfer.UseVisualStyleBackColor = true;
            // 
            // lblCreatedDate_______
            // 
            this.lblCreatedDate_______.AutoSize = true;
            this.lblCreatedDate_______.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblCreatedDate_______.ForeColor = System.Drawing.Color.Maroon;
            this.lblCreatedDate_______.Location = new System.Drawing.Point(1104, 15);
            this.lblCreatedDate_______.Name = "lblCreatedDate_______";
            this.lblCreatedDate_______.Size = new System.Drawing.Size(22, 15);
            this.lblCreatedDate_______.TabIndex = 767565004;
            this.lblCreatedDate_______.Text = ".....";
            // 
            // cmbOverrideRetailPrice
            // 
            this.cmbOverrideRetailPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOverrideRetailPrice.FormattingEnabled = true;
            this.cmbOverrideRetailPrice.Items.AddRange(new object[] {
                                                        "No",
                                                        "Yes"}.ToArray());
            this.cmbOverrideRetailPrice.Location = new System.Drawing.Point(678, 43);
            this.cmbOverrideRetailPrice.Name = "cmbOverrideRetailPrice";
            this.cmbOverrideRetailPrice.Size = new System.Drawing.Size(107, 21);
            this.cmbOverrideRetailPrice.TabIndex = 767565002;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(527, 47);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(126, 12);
            this.label62.TabIndex = 767565003;
            this.label62.Text = "Override Price Structure";
            // 
            // cmbAdvancedConnect
            // 
            this.cmbAdvancedConnect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdvancedConnect.FormattingEnabled = true;
            this.cmbAdvancedConnect.Items.AddRange(new object[] {
                                                        "No",
                                                        "Yes"}.ToArray());
            this.cmbAdvancedConnect.Location = new System.Drawing.Point(678, 15);
            this.cmbAdvancedConnect.Name = "cmbAdvancedConnect";
            this.cmbAdvancedConnect.Size = new System.Drawing.Size(107, 21);
            this.cmbAdvancedConnect.TabIndex = 767565000;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(557, 19);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(98, 12);
            this.label61.TabIndex = 767565001;
            this.label61.Text = "Advanced Connect";
            // 
            // cmbAutoTransmit
            // 
            this.cmbAutoTransmit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoTransmit.FormattingEnabled = true;
            this.cmbAutoTransmit.Items.AddRange(new object[] {
                                                        "No",
                                                        "Yes"}.ToArray());
            this.cmbAutoTransmit.Location = new System.Drawing.Point(234, 43);
            this.cmbAutoTransmit.Margin = new System.Windows.Forms.Padding(0);
            this.cmbAutoTransmit.Name = "cmbAutoTransmit";
            this.cmbAutoTransmit.Size = new System.Drawing.Size(75, 21);
            this.cmbAutoTransmit.TabIndex = 767564999;
            // 
            // cmbAutoRefill
            // 
            this.cmbAutoRefill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoRefill.FormattingEnabled = true;
            this.cmbAutoRefill.Items.AddRange(new object[] {
                                                        "No",
                                                        "Yes"}.ToArray());
            this.cmbAutoRefill.Location = new System.Drawing.Point(234, 15);
            this.cmbAutoRefill.Margin = new System.Windows.Forms.Padding(0);
            this.cmbAutoRefill.Name = "cmbAutoRefill";
            this.cmbAutoRefill.Size = new System.Drawing.Size(75, 21);
            this.cmbAutoRefill.TabIndex = 767564997;
            // 
            // label174
            // 
            this.label174.BackColor = System.Drawing.Color.Transparent;
            this.label174.Location = new System.Drawing.Point(24, 45);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(199, 16);
            this.label174.TabIndex = 767564995;
            this.label174.Text = "Allow For Auto Transmit";
            this.label174.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRxNetDrug
            // 
            this.cmbRxNetDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxNetDrug.FormattingEnabled = true;
            this.cmbRxNetDrug.Items.AddRange(new object[] {
                                                        "No",
                                                        "Yes"}.ToArray());
            this.cmbRxNetDrug.Location = new System.Drawing.Point(234, 130);
            this.cmbRxNetDrug.Name = "cmbRxNetDrug";
            this.cmbRxNetDrug.Size = new System.Drawing.Size(75, 21);
            this.cmbRxNetDrug.TabIndex = 478;
            this.cmbRxNetDrug.SelectedIndexChanged += new System.EventHandler(this.cmbRxNetDrug_SelectedIndexChanged);
            // 
            // txtItemNo3
            // 
            this.txtItemNo3.BackColor = System.Drawing.Color.White;
            this.txtItemNo3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemNo3.Location = new System.Drawing.Point(678, 130);
            this.txtItemNo3.MaxLength = 15;
            this.txtItemNo3.Name = "txtItemNo3";
            this.txtItemNo3.Size = new System.Drawing.Size(107, 20);
            this.txtItemNo3.TabIndex = 491;
            this.txtItemNo3.Visible = false;
            // 
            // lblRxNetPrice
            // 
            this.lblRxNetPrice.AutoSize = true;
            this.lblRxNetPrice.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblRxNetPrice.Location = new System.Drawing.Point(159, 134);
            this.lblRxNetPrice.Name = "lblRxNetPrice";
            this.lblRxNetPrice.Size = new System.Drawing.Size(65, 13);
            this.lblRxNetPrice.TabIndex = 479;
            this.lblRxNetPrice.Text = "Rx Net Price";
            // 
            // label175
            // 
            this.label175.BackColor = System.Drawing.Color.Transparent;
            this.label175.Location = new System.Drawing.Point(51, 17);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(172, 16);
            this.label175.TabIndex = 767564994;
            this.label175.Text = "Allow For Auto Refill";
            this.label175.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(90, 75);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(131, 13);
            this.label57.TabIndex = 357;
            this.label57.Text = "Update Acq Cost From EDI";
            // 
            // txtItemNo2
            // 
            this.txtItemNo2.BackColor = System.Drawing.Color.White;
            this.txtItemNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemNo2.Location = new System.Drawing.Point(678, 101);
            this.txtItemNo2.MaxLength = 15;
            this.txtItemNo2.Name = "txtItemNo2";
            this.txtItemNo2.Size = new System.Drawing.Size(107, 20);
            this.txtItemNo2.TabIndex = 490;
            this.txtItemNo2.Visible = false;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label56.Location = new System.Drawing.Point(109, 105);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(113, 13);
            this.label56.TabIndex = 356;
            this.label56.Text = "Update AWP From EDI";
            // 
            // cmbUpdateAcqOnline
            // 
            this.cmbUpdateAcqOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpdateAcqOnline.FormattingEnabled = true;
            this.cmbUpdateAcqOnline.Items.AddRange(new object[] {
                                                        "No",
                                                        "Yes"}.ToArray());
            this.cmbUpdateAcqOnline.Location = new System.Drawing.Point(234, 71);
            this.cmbUpdateAcqOnline.Name = "cmbUpdateAcqOnline";
            this.cmbUpdateAcqOnline.Size = new System.Drawing.Size(75, 21);
            this.cmbUpdateAcqOnline.TabIndex = 7;
            // 
            // cmbUpdateAWPOnline
            // 
            this.cmbUpdateAWPOnline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpdateAWPOnline.FormattingEnabled = true;
            this.cmbUpdateAWPOnline.Items.AddRange(new object[] {
                                                        "No",
                                                        "Yes"}.ToArray());
            this.cmbUpdateAWPOnline.Location = new System.Drawing.Point(234, 101);
            this.cmbUpdateAWPOnline.Name = "cmbUpdateAWPOnline";
            this.cmbUpdateAWPOnline.Size = new System.Drawing.Size(75, 21);
            this.cmbUpdateAWPOnline.TabIndex = 6;
            // 
            // lblItemNo3
            // 
            this.lblItemNo3.AutoSize = true;
            this.lblItemNo3.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblItemNo3.Location = new System.Drawing.Point(575, 134);
            this.lblItemNo3.Name = "lblItemNo3";
            this.lblItemNo3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblItemNo3.Size = new System.Drawing.Size(97, 13);
            this.lblItemNo3.TabIndex = 489;
            this.lblItemNo3.Text = "Smith Drug ItemNo";
            this.lblItemNo3.Visible = false;
            // 
            // txtItemNo1
            // 
            this.txtItemNo1.BackColor = System.Drawing.Color.White;
            this.txtItemNo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemNo1.Location = new System.Drawing.Point(678, 71);
            this.txtItemNo1.MaxLength = 15;
            this.txtItemNo1.Name = "txtItemNo1";
            this.txtItemNo1.Size = new System.Drawing.Size(107, 20);
            this.txtItemNo1.TabIndex = 485;
            this.txtItemNo1.Visible = false;
            // 
            // lblItemNo1
            // 
            this.lblItemNo1.AutoSize = true;
            this.lblItemNo1.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblItemNo1.Location = new System.Drawing.Point(575, 75);
            this.lblItemNo1.Name = "lblItemNo1";
            this.lblItemNo1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblItemNo1.Size = new System.Drawing.Size(94, 13);
            this.lblItemNo1.TabIndex = 487;
            this.lblItemNo1.Text = "McKesson Item No";
            this.lblItemNo1.Visible = false;
            // 
            // lblItemNo2
            // 
            this.lblItemNo2.AutoSize = true;
            this.lblItemNo2.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblItemNo2.Location = new System.Drawing.Point(586, 105);
            this.lblItemNo2.Name = "lblItemNo2";
            this.lblItemNo2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblItemNo2.Size = new System.Drawing.Size(87, 13);
            this.lblItemNo2.TabIndex = 488;
            this.lblItemNo2.Text = "Cardinal Item No";
            this.lblItemNo2.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(234, 160);
            this.txtRemark.MaxLength = 50;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(1159, 20);
            this.txtRemark.TabIndex = 25;
            // 
            // lblRxRemark
            // 
            this.lblRxRemark.AutoSize = true;
            this.lblRxRemark.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblRxRemark.Location = new System.Drawing.Point(183, 164);
            this.lblRxRemark.Name = "lblRxRemark";
            this.lblRxRemark.Size = new System.Drawing.Size(45, 13);
            this.lblRxRemark.TabIndex = 2;
            this.lblRxRemark.Text = "Remark ";
            this.lblRxRemark.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlOtherInfo________
            // 
            this.pnlOtherInfo________.BackColor = System.Drawing.Color.Lavender;
            this.pnlOtherInfo________.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOtherInfo________.Controls.Add(this.cmbMFP);
            this.pnlOtherInfo________.Controls.Add(this.label104);
            this.pnlOtherInfo________.Controls.Add(this.cmbAutomation);
            this.pnlOtherInfo________.Controls.Add(this.label60);
            this.pnlOtherInfo________.Controls.Add(this.LblMedicaidNo);
            this.pnlOtherInfo________.Controls.Add(this.cmbDIActiveDrug);
            this.pnlOtherInfo________.Controls.Add(this.LblMedicareNo);
            this.pnlOtherInfo________.Controls.Add(this.lblDIActDrug);
            this.pnlOtherInfo________.Controls.Add(this.txtmedicareNo);
            this.pnlOtherInfo________.Controls.Add(this.txtMedicaidNo);
            this.pnlOtherInfo________.Controls.Add(this.cmbDIBrandDrug);
            this.pnlOtherInfo________.Controls.Add(this.lblDIGenDrug);
            this.pnlOtherInfo________.Controls.Add(this.cmbCompoundDrug);
            this.pnlOtherInfo________.Controls.Add(this.lblDICompDrug);
            this.pnlOtherInfo________.Location = new System.Drawing.Point(-1, 290);
            this.pnlOtherInfo________.Name = "pnlOtherInfo________";
            this.pnlOtherInfo________.Size = new System.Drawing.Size(781, 87);
            this.pnlOtherInfo________.TabIndex = 561;
            // 
            // cmbMFP
            // 
            this.cmbMFP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMFP.FormattingEnabled = true;
            this.cmbMFP.Items.AddRange(new object[] {
                                                        "No",
                                                        "Yes"}.ToArray());
            this.cmbMFP.Location = new System.Drawing.Point(443, 18);
            this.cmbMFP.Name = "cmbMFP";
            this.cmbMFP.Size = new System.Drawing.Size(70, 21);
            this.cmbMFP.TabIndex = 767564941;
            this.cmbMFP.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMFP.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(380, 22);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(56, 13);
            this.label104.TabIndex = 767564942;
            this.label104.Text = "MFP/MTF";
            // 
            // cmbAutomation
            // 
            this.cmbAutomation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutomation.FormattingEnabled = true;
            this.cmbAutomation.Items.AddRange(new object[] {
                                                        "Select",
                                                        "Parata"}.ToArray());
            this.cmbAutomation.Location = new System.Drawing.Point(274, 49);
            this.cmbAutomation.Name = "cmbAutomation";
            this.cmbAutomation.Size = new System.Drawing.Size(75, 21);
            this.cmbAutomation.TabIndex = 499;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.label60.Location = new System.Drawing.Point(209, 53);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(62, 13);
            this.label60.TabIndex = 500;
            this.label60.Text = "Automation";
            // 
            // LblMedicaidNo
            // 
            this.LblMedicaidNo.AutoSize = true;
            this.LblMedicaidNo.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.LblMedicaidNo.Location = new System.Drawing.Point(547, 54);
            this.LblMedicaidNo.Name = "LblMedicaidNo";
            this.LblMedicaidNo.Size = new System.Drawing.Size(67, 13);
            this.LblMedicaidNo.TabIndex = 379;
            this.LblMedicaidNo.Text = "Medicaid No";
            // 
            // cmbDIActiveDrug
            // 
            this.cmbDIActiveDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDIActiveDrug.FormattingEnabled = true;
            this.cmbDIActiveDrug.Items.AddRange(new object[] {
                                                        "No",
                                                        "Yes"}.ToArray());
            this.cmbDIActiveDrug.Location = new System.Drawing.Point(106, 18);
            this.cmbDIActiveDrug.Name = "cmbDIActiveDrug";
            this.cmbDIActiveDrug.Size = new System.Drawing.Size(75, 21);
            this.cmbDIActiveDrug.TabIndex = 22;
            // 
            // LblMedicareNo
            // 
            this.LblMedicareNo.AutoSize = true;
            this.LblMedicareNo.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.LblMedicareNo.Location = new System.Drawing.Point(546, 22);
            this.LblMedicareNo.Name = "LblMedicareNo";
            this.LblMedicareNo.Size = new System.Drawing.Size(67, 13);
            this.LblMedicareNo.TabIndex = 378;
            this.LblMedicareNo.Text = "Medicare No";
            // 
            // lblDIActDrug
            // 
            this.lblDIActDrug.AutoSize = true;
            this.lblDIActDrug.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.lblDIActDrug.Location = new System.Drawing.Point(62, 22);
            this.lblDIActDrug.Name = "lblDIActDrug";
            this.lblDIActDrug.Size = new System.Drawing.Size(36, 13);
            this.lblDIActDrug.TabIndex = 360;
            this.lblDIActDrug.Text = "Active";
            // 
            // txtmedicareNo
            // 
            this.txtmedicareNo.BackColor = System.Drawing.Color.White;
            this.txtmedicareNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtmedicareNo.Location = new System.Drawing.Point(619, 18);
            this.txtmedicareNo.MaxLength = 15;
            this.txtmedicareNo.Name = "txtmedicareNo";
        }
    }
}
