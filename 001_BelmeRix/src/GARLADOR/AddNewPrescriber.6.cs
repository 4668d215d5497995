/*
 * Lays out the prescriber form, where the list panel and the tabbed edit panel share one area
 * below the header.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json.Linq;
using GARLADOR.Controls;
namespace GARLADOR
{
    public partial class AddNewPrescriber : Form
    {

        /// <summary>
        /// Layout stays suspended until every child control is added, then resumes once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = (new Container());
            System.ComponentModel.ComponentResourceManager resources = (new System.ComponentModel.ComponentResourceManager(typeof(AddNewPrescriber)));
            grpHeader = (new Panel());
            lblHeader = (new Label());
            btnEdit = (new Button());
            btnAdd = (new Button());
            btnDisplay = (new Button());

            txtRec = (new TextBox());
            cmbAmaSpecialityCode = (new ComboBox());
            txtClinicName = (new TextBox());
            txtSureScriptsSPI = (new TextBox());
            lblAmaSpecialityCode = (new Label());
            lblClinicName = (new Label());
            lblSureScriptsSPI = (new Label());
            txtRemark = (new TextBox());
            lblRemark = (new Label());
            linkLabel2 = (new LinkLabel());
            btnsearchiconInsPlan = (new Button());
            btnsearchiconPatient = (new Button());
            txtNPI = (new TextBox());
            label1 = (new Label());
            DgvAssPrescriber = (new DataGridView());
            label2 = (new Label());
            txtDeaNumber = (new TextBox());
            lblDeaNumber = (new Label());
            txtStateLicense = (new TextBox());
            lblStateLicense = (new Label());
            cmbProfessionCode = (new ComboBox());
            lblProfessionCode = (new Label());
            txtMName = (new TextBox());
            label6 = (new Label());
            txtFName = (new TextBox());
            label4 = (new Label());
            txtAddressLine2 = (new TextBox());
            label3 = (new Label());
            txtEmailId = (new TextBox());
            txtLastName = (new TextBox());
            txtAlternatePhone1 = (new MaskedTextBox());
            txtOfficePhone = (new MaskedTextBox());
            txtFaxPhone = (new MaskedTextBox());
            cmbActivePrescriber = (new ComboBox());
            lblEmailId = (new Label());
            lblActivePresciber = (new Label());
            cmbState = (new ComboBox());
            lbZip = (new Label());
            lblName = (new Label());
            txtAddress = (new TextBox());
            lblAddress = (new Label());
            txtCity = (new TextBox());
            lblCity = (new Label());
            lblState = (new Label());
            txtZip = (new TextBox());
            lblOfficePhone = (new Label());
            lblFaxPhone = (new Label());
            lblAlternatePhone1 = (new Label());
            linkLabel1 = (new LinkLabel());
            lblCopyFrom = (new Label());
            pnllist = (new Panel());
            button2 = (new Button());
            btnUnselect = (new Button());
            btnSelectAll = (new Button());
            dgvPrescriber = (new DataGridView());
            lblPrescriberName = (new Label());
            progressBar1 = (new ProgressBar());
            btnExport = (new Button());
            label66 = (new Label());
            btnDisplayAll = (new Button());
            txtSNo = (new TextBox());
            btnClose = (new Button());
            btnPrint = (new Button());
            btnsearchiconSearch = (new Button());
            dgvList = (new DataGridView());
            toolTip1 = (new ToolTip(components));
            btnCancel = (new Button());
            btnSave = (new Button());
            btnSaveExit = (new Button());
            btnAddToSurescript = (new Button());
            button1 = (new Button());
            btnAddSPI = (new Button());
            printPreviewDialog1 = (new PrintPreviewDialog());
            printDocument1 = (new System.Drawing.Printing.PrintDocument());
            grpAddPrescriber = (new Panel());
            tabControl1 = (new TabControl());
            tabPage1 = (new TabPage());
            grpPrescriberGenInfo = (new GroupBox());
            txtVerbalAuthBy = (new TextBox());
            label15 = (new Label());
            dgvSearch = (new DataGridView());
            label14 = (new Label());
            cmbErxQWarning = (new ComboBox());
            label13 = (new Label());
            cmbMedifriend = (new ComboBox());
            label12 = (new Label());
            grpSureScriptInfo = (new GroupBox());
            linkLabel4 = (new LinkLabel());
            txtDEA_Number_X = (new TextBox());
            grpAdvancedConnect________ = (new Panel());
            btnAdvConnectActivate = (new Button());
            txtAdvConPassword = (new TextBox());
            label10 = (new Label());
            txtAdvConUserName = (new TextBox());
            label9 = (new Label());
            cmbAdvConnectActive = (new ComboBox());
            label8 = (new Label());
            label7 = (new Label());
            label11 = (new Label());
            linkLabel3 = (new LinkLabel());
            chkbchkbServicLevelRxf = (new CheckBox());
            chkbServiceLevelCng = (new CheckBox());
            chkbServiceLevelRef = (new CheckBox());
            __lblServiceLvl = (new Label());
            chkbServiceLevelNew = (new CheckBox());
            label5 = (new Label());
            lblServiceLevel = (new Label());
            tabPage2 = (new TabPage());
            dgvDispenseHistory = (new DataGridView());
            tabPage3 = (new TabPage());



            dgvPatient = (new DataGridView());
            tabDocument = (new TabPage());
            panel8 = (new Panel());
            ____button2 = (new Button());
            ____button1 = (new Button());
            btnRefresh = (new Button());
            __lblDocumentCount = (new Label());
            btnScanNew = (new Button());
            DocPanel = (new Panel());
            txtTransferredPreferredPharmacyID = (new GARLADOR.Controls.SearchCombo());
            txtCopyFrom = (new GARLADOR.Controls.SearchCombo());
            txtAssPrescriber = (new GARLADOR.Controls.SearchCombo());
            txtSearchPres = (new GARLADOR.Controls.SearchCombo());
            grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(DgvAssPrescriber)).BeginInit();
            pnllist.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvPrescriber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvList)).BeginInit();
            grpAddPrescriber.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            grpPrescriberGenInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvSearch)).BeginInit();
            grpSureScriptInfo.SuspendLayout();
            grpAdvancedConnect________.SuspendLayout();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvDispenseHistory)).BeginInit();
            tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvPatient)).BeginInit();
            tabDocument.SuspendLayout();
            panel8.SuspendLayout();
            SuspendLayout();
            // 
            // grpHeader
            // 
            grpHeader.BackColor = System.Drawing.SystemColors.Control;
            grpHeader.Controls.Add(lblHeader);
            grpHeader.Controls.Add(btnEdit);
            grpHeader.Controls.Add(btnAdd);
            grpHeader.Controls.Add(btnDisplay);
            grpHeader.Location = new System.Drawing.Point(6, 6);
            grpHeader.Name = "grpHeader";
            grpHeader.Size = new System.Drawing.Size(1418, 42);
            grpHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            lblHeader.AutoSize = true;
            lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHeader.Location = new System.Drawing.Point(14, 9);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new System.Drawing.Size(81, 18);
            lblHeader.TabIndex = 0;
            lblHeader.Text = "Prescriber";
            // 
            // btnEdit
            // 
            btnEdit.FlatAppearance.BorderSize = 0;
            btnEdit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnEdit.Location = new System.Drawing.Point(656, 7);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(107, 27);
            btnEdit.TabIndex = 481;
            btnEdit.TabStop = false;
            btnEdit.Text = "Edi&t";
            toolTip1.SetToolTip(btnEdit, "Edit mode \r\nAlt + T");
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnAdd
            // 
            btnAdd.FlatAppearance.BorderSize = 0;
            btnAdd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAdd.Location = new System.Drawing.Point(543, 7);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(107, 27);
            btnAdd.TabIndex = 479;
            btnAdd.TabStop = false;
            btnAdd.Text = "&Add";
            toolTip1.SetToolTip(btnAdd, "Add mode \r\nAlt + A");
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // btnDisplay
            // 
            btnDisplay.FlatAppearance.BorderSize = 0;
            btnDisplay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnDisplay.Location = new System.Drawing.Point(769, 7);
            btnDisplay.Name = "btnDisplay";
            btnDisplay.Size = new System.Drawing.Size(107, 27);
            btnDisplay.TabIndex = 480;
            btnDisplay.TabStop = false;
            btnDisplay.Text = "&Display";
            toolTip1.SetToolTip(btnDisplay, "Display mode\r\nAlt + D");
            btnDisplay.UseVisualStyleBackColor = true;
            btnDisplay.Click += new System.EventHandler(btnDisplay_Click);
            // 
            // txtRec
            // 
            txtRec.Location = new System.Drawing.Point(314, 414);
            txtRec.Name = "txtRec";
            txtRec.ReadOnly = true;
            txtRec.Size = new System.Drawing.Size(105, 20);
            txtRec.TabIndex = 149;
            txtRec.Visible = false;
            // 
            // cmbAmaSpecialityCode
            // 
            cmbAmaSpecialityCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAmaSpecialityCode.DropDownWidth = 300;
            cmbAmaSpecialityCode.FormattingEnabled = true;
            cmbAmaSpecialityCode.Location = new System.Drawing.Point(136, 142);
            cmbAmaSpecialityCode.Name = "cmbAmaSpecialityCode";
            cmbAmaSpecialityCode.Size = new System.Drawing.Size(327, 22);
            cmbAmaSpecialityCode.TabIndex = 3;
            // 
            // txtClinicName
            // 
            txtClinicName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtClinicName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtClinicName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtClinicName.Location = new System.Drawing.Point(399, 388);
            txtClinicName.MaxLength = 50;
            txtClinicName.Name = "txtClinicName";
            txtClinicName.Size = new System.Drawing.Size(420, 20);
            txtClinicName.TabIndex = 2;
            // 
            // txtSureScriptsSPI
            // 
            txtSureScriptsSPI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtSureScriptsSPI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtSureScriptsSPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSureScriptsSPI.Location = new System.Drawing.Point(136, 229);
            txtSureScriptsSPI.MaxLength = 20;
            txtSureScriptsSPI.Name = "txtSureScriptsSPI";
            txtSureScriptsSPI.Size = new System.Drawing.Size(175, 20);
            txtSureScriptsSPI.TabIndex = 1;
            // 
            // lblAmaSpecialityCode
            // 
            lblAmaSpecialityCode.AutoSize = true;
            lblAmaSpecialityCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblAmaSpecialityCode.Location = new System.Drawing.Point(28, 146);
            lblAmaSpecialityCode.Name = "lblAmaSpecialityCode";
            lblAmaSpecialityCode.Size = new System.Drawing.Size(91, 14);
            lblAmaSpecialityCode.TabIndex = 146;
            lblAmaSpecialityCode.Text = "AMA Speciality ";
            // 
            // lblClinicName
            // 
            lblClinicName.AutoSize = true;
            lblClinicName.Location = new System.Drawing.Point(324, 392);
            lblClinicName.Name = "lblClinicName";
            lblClinicName.Size = new System.Drawing.Size(63, 13);
            lblClinicName.TabIndex = 145;
            lblClinicName.Text = "Clinic Name";
            // 
            // lblSureScriptsSPI
            // 
            lblSureScriptsSPI.AutoSize = true;
            lblSureScriptsSPI.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblSureScriptsSPI.Location = new System.Drawing.Point(24, 233);
            lblSureScriptsSPI.Name = "lblSureScriptsSPI";
            lblSureScriptsSPI.Size = new System.Drawing.Size(95, 14);
            lblSureScriptsSPI.TabIndex = 144;
            lblSureScriptsSPI.Text = "Sure Scripts SPI";
            // 
            // txtRemark
            // 
            txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtRemark.Location = new System.Drawing.Point(99, 420);
            txtRemark.MaxLength = 500;
            txtRemark.Multiline = true;
            txtRemark.Name = "txtRemark";
            txtRemark.Size = new System.Drawing.Size(720, 111);
            txtRemark.TabIndex = 4;
            // 
            // lblRemark
            // 
            lblRemark.AutoSize = true;
            lblRemark.Location = new System.Drawing.Point(43, 423);
            lblRemark.Name = "lblRemark";
            lblRemark.Size = new System.Drawing.Size(44, 13);
            lblRemark.TabIndex = 143;
            lblRemark.Text = "Remark";
            // 
            // linkLabel2
            // 
            linkLabel2.AutoSize = true;
            linkLabel2.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel2.Location = new System.Drawing.Point(497, 33);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new System.Drawing.Size(28, 13);
            linkLabel2.TabIndex = 767564915;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "Web";
            linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // btnsearchiconInsPlan
            // 
            btnsearchiconInsPlan.BackColor = System.Drawing.Color.Gray;
            btnsearchiconInsPlan.FlatAppearance.BorderSize = 0;
            btnsearchiconInsPlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnsearchiconInsPlan.Location = new System.Drawing.Point(471, 56);
            btnsearchiconInsPlan.Name = "btnsearchiconInsPlan";
            btnsearchiconInsPlan.Size = new System.Drawing.Size(23, 20);
            btnsearchiconInsPlan.TabIndex = 212;
            btnsearchiconInsPlan.TabStop = false;
            toolTip1.SetToolTip(btnsearchiconInsPlan, "LIC Look Up");
            btnsearchiconInsPlan.UseVisualStyleBackColor = false;
            btnsearchiconInsPlan.Click += new System.EventHandler(this.btnsearchiconInsPlan_Click);
            // 
            // btnsearchiconPatient
            // 
            btnsearchiconPatient.BackColor = System.Drawing.Color.DarkGray;
            btnsearchiconPatient.FlatAppearance.BorderSize = 0;
            btnsearchiconPatient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnsearchiconPatient.Location = new System.Drawing.Point(471, 29);
            btnsearchiconPatient.Name = "btnsearchiconPatient";
            btnsearchiconPatient.Size = new System.Drawing.Size(23, 20);
            btnsearchiconPatient.TabIndex = 210;
            btnsearchiconPatient.TabStop = false;
            toolTip1.SetToolTip(btnsearchiconPatient, "NPI Look Up\r\n\r\n");
            btnsearchiconPatient.UseVisualStyleBackColor = false;
            btnsearchiconPatient.Click += new System.EventHandler(this.btnsearchiconPatient_Click);
            // 
            // txtNPI
            // 
            txtNPI.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtNPI.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtNPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNPI.Location = new System.Drawing.Point(136, 30);
            txtNPI.MaxLength = 10;
            txtNPI.Name = "txtNPI";
            txtNPI.Size = new System.Drawing.Size(327, 20);
            txtNPI.TabIndex = 208;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(96, 34);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(24, 14);
            label1.TabIndex = 209;
            label1.Text = "NPI";
            // 
            // DgvAssPrescriber
            // 
            DgvAssPrescriber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvAssPrescriber.DataMember = "Name";
            DgvAssPrescriber.Location = new System.Drawing.Point(6, 273);
            DgvAssPrescriber.Name = "DgvAssPrescriber";
            DgvAssPrescriber.Size = new System.Drawing.Size(1094, 229);
            DgvAssPrescriber.TabIndex = 767564910;
            DgvAssPrescriber.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(55, 205);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(72, 14);
            label2.TabIndex = 207;
            label2.Text = "Assist Pres";
            // 
            // txtDeaNumber
            // 
            txtDeaNumber.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtDeaNumber.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtDeaNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDeaNumber.Location = new System.Drawing.Point(136, 85);
            txtDeaNumber.MaxLength = 15;
            txtDeaNumber.Name = "txtDeaNumber";
            txtDeaNumber.Size = new System.Drawing.Size(327, 20);
            txtDeaNumber.TabIndex = 3;
            txtDeaNumber.Leave += new System.EventHandler(this.txtDeaNumber_Leave);
            // 
            // lblDeaNumber
            // 
            lblDeaNumber.AutoSize = true;
            lblDeaNumber.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDeaNumber.Location = new System.Drawing.Point(72, 89);
            lblDeaNumber.Name = "lblDeaNumber";
            lblDeaNumber.Size = new System.Drawing.Size(45, 14);
            lblDeaNumber.TabIndex = 202;
            lblDeaNumber.Text = "DEA No";
            // 
            // txtStateLicense
            // 
            txtStateLicense.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtStateLicense.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtStateLicense.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtStateLicense.Location = new System.Drawing.Point(136, 57);
            txtStateLicense.MaxLength = 20;
            txtStateLicense.Name = "txtStateLicense";
            txtStateLicense.Size = new System.Drawing.Size(327, 20);
            txtStateLicense.TabIndex = 4;
            // 
            // lblStateLicense
            // 
            lblStateLicense.AutoSize = true;
            lblStateLicense.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblStateLicense.Location = new System.Drawing.Point(66, 61);
            lblStateLicense.Name = "lblStateLicense";
            lblStateLicense.Size = new System.Drawing.Size(54, 14);
            lblStateLicense.TabIndex = 203;
            lblStateLicense.Text = "State Lic";
            // 
            // cmbProfessionCode
            // 
            cmbProfessionCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbProfessionCode.DropDownWidth = 130;
            cmbProfessionCode.FormattingEnabled = true;
            cmbProfessionCode.Location = new System.Drawing.Point(136, 171);
            cmbProfessionCode.Name = "cmbProfessionCode";
            cmbProfessionCode.Size = new System.Drawing.Size(327, 22);
            cmbProfessionCode.TabIndex = 5;
            cmbProfessionCode.SelectedIndexChanged += new System.EventHandler(this.cmbProfessionCode_SelectedIndexChanged);
            // 
            // lblProfessionCode
            // 
            lblProfessionCode.AutoSize = true;
            lblProfessionCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblProfessionCode.Location = new System.Drawing.Point(25, 176);
            lblProfessionCode.Name = "lblProfessionCode";
            lblProfessionCode.Size = new System.Drawing.Size(100, 14);
            lblProfessionCode.TabIndex = 204;
            lblProfessionCode.Text = "Profession Code";
            // 
            // txtMName
            // 
            txtMName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtMName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMName.Location = new System.Drawing.Point(99, 105);
            txtMName.Name = "txtMName";
            txtMName.Size = new System.Drawing.Size(247, 20);
            txtMName.TabIndex = 767564927;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(21, 109);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(69, 13);
            label6.TabIndex = 767564928;
            label6.Text = "Middle Name";
            // 
            // txtFName
            // 
            txtFName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtFName.Location = new System.Drawing.Point(99, 74);
            txtFName.Name = "txtFName";
            txtFName.Size = new System.Drawing.Size(247, 20);
            txtFName.TabIndex = 767564925;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(33, 78);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(57, 13);
            label4.TabIndex = 767564926;
            label4.Text = "First Name";
            // 
            // txtAddressLine2
            // 
            txtAddressLine2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtAddressLine2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtAddressLine2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAddressLine2.Location = new System.Drawing.Point(99, 214);
            txtAddressLine2.MaxLength = 200;
            txtAddressLine2.Multiline = true;
            txtAddressLine2.Name = "txtAddressLine2";
            txtAddressLine2.Size = new System.Drawing.Size(720, 72);
            txtAddressLine2.TabIndex = 767564923;
            txtAddressLine2.TextChanged += new System.EventHandler(txtAddressLine2_TextChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(11, 217);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(77, 13);
            label3.TabIndex = 767564924;
            label3.Text = "Address Line 2";
            // 
            // txtEmailId
            // 
            txtEmailId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtEmailId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtEmailId.Location = new System.Drawing.Point(99, 357);
            txtEmailId.MaxLength = 50;
            txtEmailId.Name = "txtEmailId";
            txtEmailId.Size = new System.Drawing.Size(720, 20);
            txtEmailId.TabIndex = 150;
            // 
            // txtLastName
            // 
            txtLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtLastName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtLastName.Location = new System.Drawing.Point(99, 43);
            txtLastName.Name = "txtLastName";
            txtLastName.Size = new System.Drawing.Size(247, 20);
            txtLastName.TabIndex = 1;
            // 
            // txtAlternatePhone1
            // 
            txtAlternatePhone1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAlternatePhone1.Location = new System.Drawing.Point(399, 326);
            txtAlternatePhone1.Mask = "000-000-0000";
            txtAlternatePhone1.Name = "txtAlternatePhone1";
            txtAlternatePhone1.Size = new System.Drawing.Size(116, 20);
            txtAlternatePhone1.TabIndex = 7;
            // 
            // txtOfficePhone
            // 
            txtOfficePhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtOfficePhone.Location = new System.Drawing.Point(99, 326);
            txtOfficePhone.Mask = "000-000-0000";
            txtOfficePhone.Name = "txtOfficePhone";
            txtOfficePhone.Size = new System.Drawing.Size(116, 20);
            txtOfficePhone.TabIndex = 6;
            // 
            // txtFaxPhone
            // 
            txtFaxPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFaxPhone.Location = new System.Drawing.Point(703, 326);
            txtFaxPhone.Mask = "000-000-0000";
            txtFaxPhone.Name = "txtFaxPhone";
            txtFaxPhone.Size = new System.Drawing.Size(116, 20);
            txtFaxPhone.TabIndex = 8;
            // 
            // cmbActivePrescriber
            // 
            cmbActivePrescriber.DisplayMember = "Active_Precriber";
            cmbActivePrescriber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbActivePrescriber.FormattingEnabled = true;
            cmbActivePrescriber.Location = new System.Drawing.Point(99, 388);
            cmbActivePrescriber.Name = "cmbActivePrescriber";
            cmbActivePrescriber.Size = new System.Drawing.Size(116, 21);
            cmbActivePrescriber.TabIndex = 10;
            // 
            // lblEmailId
            // 
            lblEmailId.AutoSize = true;
            lblEmailId.Location = new System.Drawing.Point(56, 360);
            lblEmailId.Name = "lblEmailId";
            lblEmailId.Size = new System.Drawing.Size(32, 13);
            lblEmailId.TabIndex = 187;
            lblEmailId.Text = "Email";
            // 
            // lblActivePresciber
            // 
            lblActivePresciber.AutoSize = true;
            lblActivePresciber.Location = new System.Drawing.Point(50, 392);
            lblActivePresciber.Name = "lblActivePresciber";
            lblActivePresciber.Size = new System.Drawing.Size(40, 13);
            lblActivePresciber.TabIndex = 188;
            lblActivePresciber.Text = "Active ";
            // 
            // cmbState
            // 
            cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbState.FormattingEnabled = true;
            cmbState.Items.AddRange(new object[] {
            "Select",
            "UP",
            "Delhi"});
            cmbState.Location = new System.Drawing.Point(399, 295);
            cmbState.Name = "cmbState";
            cmbState.Size = new System.Drawing.Size(116, 21);
            cmbState.TabIndex = 4;
            // 
            // lbZip
            // 
            lbZip.AutoSize = true;
            lbZip.Location = new System.Drawing.Point(671, 299);
            lbZip.Name = "lbZip";
            lbZip.Size = new System.Drawing.Size(25, 13);
            lbZip.TabIndex = 189;
            lbZip.Text = "Zip ";
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(32, 47);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(58, 13);
            lblName.TabIndex = 178;
            lblName.Text = "Last Name";
            // 
            // txtAddress
            // 
            txtAddress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtAddress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAddress.Location = new System.Drawing.Point(99, 135);
            txtAddress.MaxLength = 200;
            txtAddress.Multiline = true;
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new System.Drawing.Size(720, 72);
            txtAddress.TabIndex = 2;
            // 
            // lblAddress
            // 
            lblAddress.AutoSize = true;
            lblAddress.Location = new System.Drawing.Point(11, 138);
            lblAddress.Name = "lblAddress";
            lblAddress.Size = new System.Drawing.Size(77, 13);
            lblAddress.TabIndex = 179;
            lblAddress.Text = "Address Line 1";
            // 
            // txtCity
            // 
            txtCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCity.Location = new System.Drawing.Point(99, 295);
            txtCity.MaxLength = 50;
            txtCity.Name = "txtCity";
            txtCity.Size = new System.Drawing.Size(116, 20);
            txtCity.TabIndex = 3;
            txtCity.Leave += new System.EventHandler(this.txtCity_Leave);
            // 
            // lblCity
            // 
            lblCity.AutoSize = true;
            lblCity.Location = new System.Drawing.Point(66, 299);
            lblCity.Name = "lblCity";
            lblCity.Size = new System.Drawing.Size(24, 13);
            lblCity.TabIndex = 180;
            lblCity.Text = "City";
            // 
            // lblState
            // 
            lblState.AutoSize = true;
            lblState.Location = new System.Drawing.Point(361, 299);
            lblState.Name = "lblState";
            lblState.Size = new System.Drawing.Size(32, 13);
            lblState.TabIndex = 165;
            lblState.Text = "State";
            // 
            // txtZip
            // 
            txtZip.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtZip.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtZip.Location = new System.Drawing.Point(703, 295);
            txtZip.MaxLength = 25;
            txtZip.Name = "txtZip";
            txtZip.Size = new System.Drawing.Size(116, 20);
            txtZip.TabIndex = 5;
            txtZip.Enter += new System.EventHandler(txtZip_Enter);
            txtZip.Leave += new System.EventHandler(txtZip_Leave_1);
            // 
            // lblOfficePhone
            // 
            lblOfficePhone.AutoSize = true;
            lblOfficePhone.Location = new System.Drawing.Point(21, 330);
            lblOfficePhone.Name = "lblOfficePhone";
            lblOfficePhone.Size = new System.Drawing.Size(69, 13);
            lblOfficePhone.TabIndex = 181;
            lblOfficePhone.Text = "Office Phone";
            // 
            // lblFaxPhone
            // 
            lblFaxPhone.AutoSize = true;
            lblFaxPhone.Location = new System.Drawing.Point(671, 330);
            lblFaxPhone.Name = "lblFaxPhone";
            lblFaxPhone.Size = new System.Drawing.Size(24, 13);
            lblFaxPhone.TabIndex = 169;
            lblFaxPhone.Text = "Fax";
            // 
            // lblAlternatePhone1
            // 
            lblAlternatePhone1.AutoSize = true;
            lblAlternatePhone1.Location = new System.Drawing.Point(337, 330);
            lblAlternatePhone1.Name = "lblAlternatePhone1";
            lblAlternatePhone1.Size = new System.Drawing.Size(56, 13);
            lblAlternatePhone1.TabIndex = 182;
            lblAlternatePhone1.Text = "Alt. Phone";
            // 
            // linkLabel1
            // 
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new System.Drawing.Point(546, 21);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(145, 13);
            linkLabel1.TabIndex = 213;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "\tLook Up a Licensed Provider";
            linkLabel1.Visible = false;
            linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel1_LinkClicked);
            // 
            // lblCopyFrom
            // 
            lblCopyFrom.AutoSize = true;
            lblCopyFrom.Location = new System.Drawing.Point(384, 47);
            lblCopyFrom.Name = "lblCopyFrom";
            lblCopyFrom.Size = new System.Drawing.Size(77, 13);
            lblCopyFrom.TabIndex = 767564922;
            lblCopyFrom.Text = "Link Prescriber";
            // 
            // pnllist
            // 
            pnllist.Controls.Add(button2);
            pnllist.Controls.Add(btnUnselect);
            pnllist.Controls.Add(btnSelectAll);
            pnllist.Controls.Add(dgvPrescriber);
            pnllist.Controls.Add(lblPrescriberName);
            pnllist.Controls.Add(progressBar1);
            pnllist.Controls.Add(btnExport);
            pnllist.Controls.Add(label66);
            pnllist.Controls.Add(btnDisplayAll);
            pnllist.Controls.Add(txtSNo);
            pnllist.Controls.Add(btnClose);
            pnllist.Controls.Add(btnPrint);

            pnllist.Controls.Add(txtSearchPres);
            pnllist.Controls.Add(btnsearchiconSearch);
            pnllist.Controls.Add(dgvList);
            pnllist.Location = new System.Drawing.Point(6, 50);
            pnllist.Name = "pnllist";
            pnllist.Size = new System.Drawing.Size(1418, 715);
            pnllist.TabIndex = 767564920;
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(985, 7);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(171, 27);
            button2.TabIndex = 767564956;
            button2.Text = "Update From&Surescripts";
            toolTip1.SetToolTip(button2, "Save Prescriber\r\nAlt + S");
            button2.UseVisualStyleBackColor = true;
            button2.Click += new System.EventHandler(this.button2_Click);
            button2.Enter += new System.EventHandler(btnDisplayAll_Enter);
            button2.Leave += new System.EventHandler(btnDisplayAll_Leave);
            button2.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            button2.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
            // 
            // btnUnselect
            // 
            btnUnselect.Location = new System.Drawing.Point(881, 7);
            btnUnselect.Name = "btnUnselect";
            btnUnselect.Size = new System.Drawing.Size(99, 27);
            btnUnselect.TabIndex = 767564955;
            btnUnselect.Text = "&Unselect All";
            btnUnselect.UseVisualStyleBackColor = true;
            btnUnselect.Click += new System.EventHandler(btnUnselect_Click);
            btnUnselect.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnUnselect.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnUnselect.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnUnselect.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
            // 
            // btnSelectAll
            // 
            btnSelectAll.Location = new System.Drawing.Point(781, 7);
            btnSelectAll.Name = "btnSelectAll";
            btnSelectAll.Size = new System.Drawing.Size(95, 27);
            btnSelectAll.TabIndex = 767564954;
            btnSelectAll.Text = "&Select All";
            btnSelectAll.UseVisualStyleBackColor = true;
            btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            btnSelectAll.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnSelectAll.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnSelectAll.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnSelectAll.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
            // 
            // dgvPrescriber
            // 
            dgvPrescriber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPrescriber.Location = new System.Drawing.Point(0, 34);
            dgvPrescriber.Name = "dgvPrescriber";
            dgvPrescriber.Size = new System.Drawing.Size(1093, 334);
            dgvPrescriber.TabIndex = 767564953;
            dgvPrescriber.Visible = false;
            // 
            // lblPrescriberName
            // 
            lblPrescriberName.AutoSize = true;
            lblPrescriberName.Location = new System.Drawing.Point(106, 13);
            lblPrescriberName.Name = "lblPrescriberName";
            lblPrescriberName.Size = new System.Drawing.Size(85, 13);
            lblPrescriberName.TabIndex = 767564922;
            lblPrescriberName.Text = "Prescriber Name";
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(233, 37);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(742, 11);
            progressBar1.TabIndex = 767564952;
            progressBar1.Visible = false;
            // 
            // btnExport
            // 
            btnExport.Location = new System.Drawing.Point(706, 7);
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(70, 27);
            btnExport.TabIndex = 767564925;
            btnExport.Text = "&Export";
            toolTip1.SetToolTip(btnExport, "Excel Export\r\nAlt + E");
            btnExport.UseVisualStyleBackColor = true;
            btnExport.Click += new System.EventHandler(btnExport_Click);
            btnExport.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnExport.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnExport.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnExport.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);

            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(1250, 14);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(26, 13);
            label66.TabIndex = 483;
            label66.Text = "Seq";
            label66.Visible = false;
            // 
            // btnDisplayAll
            // 
            btnDisplayAll.Location = new System.Drawing.Point(538, 7);
            btnDisplayAll.Name = "btnDisplayAll";
            btnDisplayAll.Size = new System.Drawing.Size(88, 27);
            btnDisplayAll.TabIndex = 767564926;
            btnDisplayAll.Text = "Display A&ll";
            toolTip1.SetToolTip(btnDisplayAll, "Display Prescriber\r\nAlt + L");
            btnDisplayAll.UseVisualStyleBackColor = true;
            btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            btnDisplayAll.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnDisplayAll.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnDisplayAll.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnDisplayAll.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
            // 
            // txtSNo
            // 
            txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtSNo.Location = new System.Drawing.Point(1289, 11);
            txtSNo.MaxLength = 10;
            txtSNo.Name = "txtSNo";
            txtSNo.Size = new System.Drawing.Size(44, 20);
            txtSNo.TabIndex = 482;
            txtSNo.Visible = false;
            txtSNo.Enter += new System.EventHandler(this.txtSNo_Enter);
            txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(1161, 7);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(70, 27);
            btnClose.TabIndex = 767564925;
            btnClose.Text = "&Cancel";
            toolTip1.SetToolTip(btnClose, "Close Form\r\nAlt + C");
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            btnClose.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnClose.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnClose.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnClose.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
            // 
            // btnPrint
            // 
            btnPrint.Location = new System.Drawing.Point(631, 7);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(70, 27);
            btnPrint.TabIndex = 767564924;
            btnPrint.Text = "&Print ";
            toolTip1.SetToolTip(btnPrint, "Print Report\r\nAlt + P");
            btnPrint.UseVisualStyleBackColor = true;
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            btnPrint.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnPrint.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnPrint.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnPrint.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
            // 
            // btnsearchiconSearch
            // 
            btnsearchiconSearch.FlatAppearance.BorderSize = 0;
            btnsearchiconSearch.Location = new System.Drawing.Point(506, 7);
            btnsearchiconSearch.Name = "btnsearchiconSearch";
            btnsearchiconSearch.Size = new System.Drawing.Size(29, 27);
            btnsearchiconSearch.TabIndex = 767564921;
            toolTip1.SetToolTip(btnsearchiconSearch, "Search Prescriber\r\nCtrl + S");
            btnsearchiconSearch.UseVisualStyleBackColor = true;
            btnsearchiconSearch.Click += new System.EventHandler(this.btnsearchiconSearch_Click);
            // 
            // dgvList
            // 
            dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvList.Location = new System.Drawing.Point(0, 36);
            dgvList.Name = "dgvList";
            dgvList.Size = new System.Drawing.Size(1418, 679);
            dgvList.TabIndex = 767564923;
            dgvList.TabStop = false;
            dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvList_ColumnHeaderMouseClick);
            // 
            // toolTip1
            // 
            toolTip1.IsBalloon = true;
            toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(872, 683);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(107, 27);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "&Cancel";
            toolTip1.SetToolTip(btnCancel, "Close Form\r\nAlt + C");
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            btnCancel.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnCancel.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnCancel.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnCancel.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(439, 683);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(107, 27);
            btnSave.TabIndex = 1;
            btnSave.Text = "&Save";
            toolTip1.SetToolTip(btnSave, "Save Prescriber\r\nAlt + S");
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            btnSave.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnSave.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnSave.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnSave.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
            // 
            // btnSaveExit
            // 
            btnSaveExit.Location = new System.Drawing.Point(557, 683);
            btnSaveExit.Name = "btnSaveExit";
            btnSaveExit.Size = new System.Drawing.Size(107, 27);
            btnSaveExit.TabIndex = 2;
            btnSaveExit.Text = "Save && &Exit";
            toolTip1.SetToolTip(btnSaveExit, "Save & Close\r\nAlt + E");
            btnSaveExit.UseVisualStyleBackColor = true;
            btnSaveExit.Click += new System.EventHandler(this.btnSaveExit_Click_1);
            btnSaveExit.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnSaveExit.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnSaveExit.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnSaveExit.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);

            // 
            // btnAddToSurescript
            // 
            btnAddToSurescript.Location = new System.Drawing.Point(675, 683);
            btnAddToSurescript.Name = "btnAddToSurescript";
            btnAddToSurescript.Size = new System.Drawing.Size(186, 27);
            btnAddToSurescript.TabIndex = 3;
            btnAddToSurescript.Text = "Update From&Surescripts";
            toolTip1.SetToolTip(btnAddToSurescript, "Save Prescriber\r\nAlt + S");
            btnAddToSurescript.UseVisualStyleBackColor = true;
            btnAddToSurescript.Click += new System.EventHandler(btnAddToSurescript_Click);
            btnAddToSurescript.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnAddToSurescript.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnAddToSurescript.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnAddToSurescript.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(637, 615);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(71, 27);
            button1.TabIndex = 564277;
            button1.Text = "&Export";
            toolTip1.SetToolTip(button1, "Excel Export\r\nAlt + E");
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click);
            button1.Enter += new System.EventHandler(btnDisplayAll_Enter);
            button1.Leave += new System.EventHandler(btnDisplayAll_Leave);
            button1.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            button1.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);

            // 
            // btnAddSPI
            // 
            btnAddSPI.Location = new System.Drawing.Point(314, 225);
            btnAddSPI.Name = "btnAddSPI";
            btnAddSPI.Size = new System.Drawing.Size(149, 27);
            btnAddSPI.TabIndex = 767564961;
            btnAddSPI.Text = "&Show SPI List";
            btnAddSPI.UseVisualStyleBackColor = true;
            btnAddSPI.Click += new System.EventHandler(btnAddSPI_Click);
            btnAddSPI.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnAddSPI.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnAddSPI.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnAddSPI.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
            // 
            // printPreviewDialog1
            // 
            printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(printDocument1_PrintPage);
            // 
            // grpAddPrescriber
            // 
            grpAddPrescriber.BackColor = System.Drawing.Color.Lavender;
            grpAddPrescriber.Controls.Add(btnAddToSurescript);
            grpAddPrescriber.Controls.Add(btnCancel);
            grpAddPrescriber.Controls.Add(btnSave);
            grpAddPrescriber.Controls.Add(btnSaveExit);
            grpAddPrescriber.Controls.Add(tabControl1);
            grpAddPrescriber.Location = new System.Drawing.Point(6, 50);
            grpAddPrescriber.Name = "grpAddPrescriber";
            grpAddPrescriber.Size = new System.Drawing.Size(1418, 715);
            grpAddPrescriber.TabIndex = 767564913;
            grpAddPrescriber.VisibleChanged += new System.EventHandler(grpAddPrescriber_VisibleChanged);
            // 
            // tabControl1
            // 
            tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Controls.Add(tabDocument);
            tabControl1.Location = new System.Drawing.Point(2, 3);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1416, 676);
            tabControl1.TabIndex = 767564955;
            tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(grpPrescriberGenInfo);
            tabPage1.Controls.Add(grpSureScriptInfo);
            tabPage1.Location = new System.Drawing.Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(1408, 647);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "Prescriber Info";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // grpPrescriberGenInfo
            // 
            grpPrescriberGenInfo.BackColor = System.Drawing.Color.Lavender;
            grpPrescriberGenInfo.Controls.Add(txtVerbalAuthBy);
            grpPrescriberGenInfo.Controls.Add(label15);
            grpPrescriberGenInfo.Controls.Add(dgvSearch);

            grpPrescriberGenInfo.Controls.Add(txtTransferredPreferredPharmacyID);
            grpPrescriberGenInfo.Controls.Add(label14);
            grpPrescriberGenInfo.Controls.Add(cmbErxQWarning);
            grpPrescriberGenInfo.Controls.Add(label13);
            grpPrescriberGenInfo.Controls.Add(cmbMedifriend);
            grpPrescriberGenInfo.Controls.Add(label12);
            grpPrescriberGenInfo.Controls.Add(txtFaxPhone);
            grpPrescriberGenInfo.Controls.Add(txtEmailId);
            grpPrescriberGenInfo.Controls.Add(cmbActivePrescriber);
            grpPrescriberGenInfo.Controls.Add(lblActivePresciber);
            grpPrescriberGenInfo.Controls.Add(txtAddressLine2);
            grpPrescriberGenInfo.Controls.Add(cmbState);
            grpPrescriberGenInfo.Controls.Add(txtAlternatePhone1);
            grpPrescriberGenInfo.Controls.Add(lblState);
            grpPrescriberGenInfo.Controls.Add(lblEmailId);
            grpPrescriberGenInfo.Controls.Add(lblFaxPhone);
            grpPrescriberGenInfo.Controls.Add(label3);
            grpPrescriberGenInfo.Controls.Add(txtOfficePhone);
            grpPrescriberGenInfo.Controls.Add(txtMName);
            grpPrescriberGenInfo.Controls.Add(label6);
            grpPrescriberGenInfo.Controls.Add(txtCopyFrom);
            grpPrescriberGenInfo.Controls.Add(txtCity);
            grpPrescriberGenInfo.Controls.Add(lblName);
            grpPrescriberGenInfo.Controls.Add(lblCity);
            grpPrescriberGenInfo.Controls.Add(txtFName);
            grpPrescriberGenInfo.Controls.Add(lbZip);
            grpPrescriberGenInfo.Controls.Add(txtLastName);
            grpPrescriberGenInfo.Controls.Add(lblAlternatePhone1);
            grpPrescriberGenInfo.Controls.Add(label4);
            grpPrescriberGenInfo.Controls.Add(lblCopyFrom);
            grpPrescriberGenInfo.Controls.Add(linkLabel1);
            grpPrescriberGenInfo.Controls.Add(txtZip);
            grpPrescriberGenInfo.Controls.Add(lblAddress);
            grpPrescriberGenInfo.Controls.Add(txtClinicName);
            grpPrescriberGenInfo.Controls.Add(lblClinicName);
            grpPrescriberGenInfo.Controls.Add(lblOfficePhone);
            grpPrescriberGenInfo.Controls.Add(txtAddress);
            grpPrescriberGenInfo.Controls.Add(txtRemark);
            grpPrescriberGenInfo.Controls.Add(lblRemark);
            grpPrescriberGenInfo.Location = new System.Drawing.Point(2, 2);
            grpPrescriberGenInfo.Name = "grpPrescriberGenInfo";
            grpPrescriberGenInfo.Size = new System.Drawing.Size(834, 643);
            grpPrescriberGenInfo.TabIndex = 767564953;
            grpPrescriberGenInfo.TabStop = false;
            grpPrescriberGenInfo.Text = "Personal Information";
            grpPrescriberGenInfo.Enter += new System.EventHandler(grpPrescriberGenInfo_Enter);
            // 
            // txtVerbalAuthBy
            // 
            txtVerbalAuthBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtVerbalAuthBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtVerbalAuthBy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtVerbalAuthBy.Location = new System.Drawing.Point(319, 562);
            txtVerbalAuthBy.MaxLength = 50;
            txtVerbalAuthBy.Name = "txtVerbalAuthBy";
            txtVerbalAuthBy.Size = new System.Drawing.Size(420, 20);
            txtVerbalAuthBy.TabIndex = 767565021;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new System.Drawing.Point(220, 566);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(91, 13);
            label15.TabIndex = 767565022;
            label15.Text = "Verbal Auth By";
            // 
            // dgvSearch
            // 
            dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSearch.Location = new System.Drawing.Point(6, 562);
            dgvSearch.Name = "dgvSearch";
            dgvSearch.Size = new System.Drawing.Size(813, 78);
            dgvSearch.TabIndex = 767565020;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new System.Drawing.Point(101, 540);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(212, 14);
            label14.TabIndex = 767564935;
            label14.Text = "Bellavan Rx Transfer Preferred Pharmacy";
            // 
            // cmbErxQWarning
            // 
            cmbErxQWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbErxQWarning.FormattingEnabled = true;
            cmbErxQWarning.Items.AddRange(new object[] {
            "No",
            "Yes"});
            cmbErxQWarning.Location = new System.Drawing.Point(468, 75);
            cmbErxQWarning.Name = "cmbErxQWarning";
            cmbErxQWarning.Size = new System.Drawing.Size(80, 21);
            cmbErxQWarning.TabIndex = 767564932;

            cmbErxQWarning.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbErxQWarning.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(380, 79);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(80, 13);
            label13.TabIndex = 767564933;
            label13.Text = "eRx Q Warning";
            // 
            // cmbMedifriend
            // 
            cmbMedifriend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMedifriend.FormattingEnabled = true;
            cmbMedifriend.Items.AddRange(new object[] {
            "No",
            "Yes"});
            cmbMedifriend.Location = new System.Drawing.Point(468, 105);
            cmbMedifriend.Name = "cmbMedifriend";
            cmbMedifriend.Size = new System.Drawing.Size(80, 21);
            cmbMedifriend.TabIndex = 767564930;

            cmbMedifriend.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbMedifriend.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(405, 109);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(56, 13);
            label12.TabIndex = 767564931;
            label12.Text = "Medifriend";
            // 
            // grpSureScriptInfo
            // 
            grpSureScriptInfo.BackColor = System.Drawing.Color.Lavender;

            grpSureScriptInfo.Controls.Add(btnAddSPI);
            grpSureScriptInfo.Controls.Add(linkLabel4);
            grpSureScriptInfo.Controls.Add(txtDEA_Number_X);



            grpSureScriptInfo.Controls.Add(grpAdvancedConnect________);
            grpSureScriptInfo.Controls.Add(label11);
            grpSureScriptInfo.Controls.Add(linkLabel3);
            grpSureScriptInfo.Controls.Add(chkbchkbServicLevelRxf);
            grpSureScriptInfo.Controls.Add(chkbServiceLevelCng);
            grpSureScriptInfo.Controls.Add(txtRec);
            grpSureScriptInfo.Controls.Add(chkbServiceLevelRef);
            grpSureScriptInfo.Controls.Add(__lblServiceLvl);
            grpSureScriptInfo.Controls.Add(chkbServiceLevelNew);
            grpSureScriptInfo.Controls.Add(label5);
            grpSureScriptInfo.Controls.Add(lblServiceLevel);
            grpSureScriptInfo.Controls.Add(txtAssPrescriber);
            grpSureScriptInfo.Controls.Add(linkLabel2);
            grpSureScriptInfo.Controls.Add(label2);
            grpSureScriptInfo.Controls.Add(txtDeaNumber);
            grpSureScriptInfo.Controls.Add(cmbProfessionCode);
            grpSureScriptInfo.Controls.Add(lblStateLicense);
            grpSureScriptInfo.Controls.Add(lblProfessionCode);
            grpSureScriptInfo.Controls.Add(txtStateLicense);
            grpSureScriptInfo.Controls.Add(lblDeaNumber);
            grpSureScriptInfo.Controls.Add(cmbAmaSpecialityCode);
            grpSureScriptInfo.Controls.Add(btnsearchiconInsPlan);
            grpSureScriptInfo.Controls.Add(lblAmaSpecialityCode);

            grpSureScriptInfo.Controls.Add(label1);
            grpSureScriptInfo.Controls.Add(txtNPI);
            grpSureScriptInfo.Controls.Add(txtSureScriptsSPI);
            grpSureScriptInfo.Controls.Add(lblSureScriptsSPI);
            grpSureScriptInfo.Controls.Add(btnsearchiconPatient);
            grpSureScriptInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grpSureScriptInfo.Location = new System.Drawing.Point(840, 2);
            grpSureScriptInfo.Name = "grpSureScriptInfo";
            grpSureScriptInfo.Size = new System.Drawing.Size(564, 643);
            grpSureScriptInfo.TabIndex = 767564954;
            grpSureScriptInfo.TabStop = false;
            grpSureScriptInfo.Text = "License Information";
            // 
            // linkLabel4
            // 
            linkLabel4.AutoSize = true;
            linkLabel4.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel4.Location = new System.Drawing.Point(498, 60);
            linkLabel4.Name = "linkLabel4";
            linkLabel4.Size = new System.Drawing.Size(28, 13);
            linkLabel4.TabIndex = 767564960;
            linkLabel4.TabStop = true;
            linkLabel4.Text = "Web";
            linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel4_LinkClicked);
            // 
            // txtDEA_Number_X
            // 
            txtDEA_Number_X.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtDEA_Number_X.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtDEA_Number_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDEA_Number_X.Location = new System.Drawing.Point(136, 115);
            txtDEA_Number_X.MaxLength = 15;
            txtDEA_Number_X.Name = "txtDEA_Number_X";
            txtDEA_Number_X.Size = new System.Drawing.Size(327, 20);
            txtDEA_Number_X.TabIndex = 767564958;
            // 
            // grpAdvancedConnect________
            // 
            grpAdvancedConnect________.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            grpAdvancedConnect________.Controls.Add(btnAdvConnectActivate);
            grpAdvancedConnect________.Controls.Add(txtAdvConPassword);
            grpAdvancedConnect________.Controls.Add(label10);
            grpAdvancedConnect________.Controls.Add(txtAdvConUserName);
            grpAdvancedConnect________.Controls.Add(label9);
            grpAdvancedConnect________.Controls.Add(cmbAdvConnectActive);
            grpAdvancedConnect________.Controls.Add(label8);
            grpAdvancedConnect________.Controls.Add(label7);
            grpAdvancedConnect________.Location = new System.Drawing.Point(31, 359);
            grpAdvancedConnect________.Name = "grpAdvancedConnect________";
            grpAdvancedConnect________.Size = new System.Drawing.Size(452, 119);
            grpAdvancedConnect________.TabIndex = 767564929;
            // 
            // btnAdvConnectActivate
            // 
            btnAdvConnectActivate.Location = new System.Drawing.Point(195, 86);
            btnAdvConnectActivate.Name = "btnAdvConnectActivate";
            btnAdvConnectActivate.Size = new System.Drawing.Size(89, 27);
            btnAdvConnectActivate.TabIndex = 195;
            btnAdvConnectActivate.Text = "&Activate";
            btnAdvConnectActivate.UseVisualStyleBackColor = true;
            btnAdvConnectActivate.Click += new System.EventHandler(this.btnAdvConnectActivate_Click);
            btnAdvConnectActivate.Enter += new System.EventHandler(btnDisplayAll_Enter);
            btnAdvConnectActivate.Leave += new System.EventHandler(btnDisplayAll_Leave);
            btnAdvConnectActivate.MouseEnter += new System.EventHandler(btnDisplayAll_MouseEnter);
            btnAdvConnectActivate.MouseLeave += new System.EventHandler(btnDisplayAll_MouseLeave);
            // 
            // txtAdvConPassword
            // 
            txtAdvConPassword.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtAdvConPassword.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtAdvConPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAdvConPassword.Location = new System.Drawing.Point(184, 60);
            txtAdvConPassword.MaxLength = 50;
            txtAdvConPassword.Name = "txtAdvConPassword";
            txtAdvConPassword.PasswordChar = '*';
            txtAdvConPassword.Size = new System.Drawing.Size(116, 20);
            txtAdvConPassword.TabIndex = 193;
            txtAdvConPassword.Enter += new System.EventHandler(obj_KeyDown_Enter);
            txtAdvConPassword.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(121, 64);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(57, 14);
            label10.TabIndex = 194;
            label10.Text = "Password";
            // 
            // txtAdvConUserName
            // 
            txtAdvConUserName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            txtAdvConUserName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            txtAdvConUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtAdvConUserName.Location = new System.Drawing.Point(184, 34);
            txtAdvConUserName.MaxLength = 50;
            txtAdvConUserName.Name = "txtAdvConUserName";
            txtAdvConUserName.Size = new System.Drawing.Size(116, 20);
            txtAdvConUserName.TabIndex = 191;
            txtAdvConUserName.Enter += new System.EventHandler(obj_KeyDown_Enter);
            txtAdvConUserName.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(114, 38);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(60, 14);
            label9.TabIndex = 192;
            label9.Text = "User Name";
            // 
            // cmbAdvConnectActive
            // 
            cmbAdvConnectActive.DisplayMember = "Active_Precriber";
            cmbAdvConnectActive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAdvConnectActive.FormattingEnabled = true;
            cmbAdvConnectActive.Items.AddRange(new object[] {
            "No",
            "Yes"});
            cmbAdvConnectActive.Location = new System.Drawing.Point(184, 7);
            cmbAdvConnectActive.Name = "cmbAdvConnectActive";
            cmbAdvConnectActive.Size = new System.Drawing.Size(116, 22);
            cmbAdvConnectActive.TabIndex = 189;
            cmbAdvConnectActive.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbAdvConnectActive.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(134, 11);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(41, 14);
            label8.TabIndex = 190;
            label8.Text = "Active ";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(2, 2);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(100, 14);
            label7.TabIndex = 181;
            label7.Text = "Advanced Connect";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new System.Drawing.Point(60, 119);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(55, 14);
            label11.TabIndex = 767564959;
            label11.Text = "DEA X No";
            // 
            // linkLabel3
            // 
            linkLabel3.AutoSize = true;
            linkLabel3.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel3.Location = new System.Drawing.Point(474, 89);
            linkLabel3.Name = "linkLabel3";
            linkLabel3.Size = new System.Drawing.Size(78, 13);
            linkLabel3.TabIndex = 767564957;
            linkLabel3.TabStop = true;
            linkLabel3.Text = "Validate DEA #";
            linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkLabel3_LinkClicked);
            // 
            // chkbchkbServicLevelRxf
            // 
            chkbchkbServicLevelRxf.AutoSize = true;
            chkbchkbServicLevelRxf.Location = new System.Drawing.Point(314, 459);
            chkbchkbServicLevelRxf.Name = "chkbchkbServicLevelRxf";
            chkbchkbServicLevelRxf.Size = new System.Drawing.Size(46, 18);
            chkbchkbServicLevelRxf.TabIndex = 8;
            chkbchkbServicLevelRxf.Text = "RXF";
            chkbchkbServicLevelRxf.UseVisualStyleBackColor = true;
            chkbchkbServicLevelRxf.Visible = false;
            // 
            // chkbServiceLevelCng
            // 
            chkbServiceLevelCng.AutoSize = true;
            chkbServiceLevelCng.Location = new System.Drawing.Point(253, 459);
            chkbServiceLevelCng.Name = "chkbServiceLevelCng";
            chkbServiceLevelCng.Size = new System.Drawing.Size(48, 18);
            chkbServiceLevelCng.TabIndex = 7;
            chkbServiceLevelCng.Text = "CHG";
            chkbServiceLevelCng.UseVisualStyleBackColor = true;
            chkbServiceLevelCng.Visible = false;
            // 
            // chkbServiceLevelRef
            // 
            chkbServiceLevelRef.AutoSize = true;
            chkbServiceLevelRef.Location = new System.Drawing.Point(191, 459);
            chkbServiceLevelRef.Name = "chkbServiceLevelRef";
            chkbServiceLevelRef.Size = new System.Drawing.Size(45, 18);
            chkbServiceLevelRef.TabIndex = 6;
            chkbServiceLevelRef.Text = "REF";
            chkbServiceLevelRef.UseVisualStyleBackColor = true;
            chkbServiceLevelRef.Visible = false;
            // 
            // __lblServiceLvl
            // 
            __lblServiceLvl.BackColor = System.Drawing.Color.White;
            __lblServiceLvl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            __lblServiceLvl.Location = new System.Drawing.Point(136, 255);
            __lblServiceLvl.Name = "__lblServiceLvl";
            __lblServiceLvl.Size = new System.Drawing.Size(327, 100);
            __lblServiceLvl.TabIndex = 155;
            __lblServiceLvl.Text = "__";
            // 
            // chkbServiceLevelNew
            // 
            chkbServiceLevelNew.AutoSize = true;
            chkbServiceLevelNew.Location = new System.Drawing.Point(129, 459);
            chkbServiceLevelNew.Name = "chkbServiceLevelNew";
            chkbServiceLevelNew.Size = new System.Drawing.Size(49, 18);
            chkbServiceLevelNew.TabIndex = 5;
            chkbServiceLevelNew.Text = "NEW";
            chkbServiceLevelNew.UseVisualStyleBackColor = true;
            chkbServiceLevelNew.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new System.Drawing.Point(40, 256);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(81, 14);
            label5.TabIndex = 154;
            label5.Text = "Service Level";
            // 
            // lblServiceLevel
            // 
            lblServiceLevel.AutoSize = true;
            lblServiceLevel.Location = new System.Drawing.Point(48, 460);
            lblServiceLevel.Name = "lblServiceLevel";
            lblServiceLevel.Size = new System.Drawing.Size(76, 14);
            lblServiceLevel.TabIndex = 148;
            lblServiceLevel.Text = "Service Level ";
            lblServiceLevel.Visible = false;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(button1);
            tabPage2.Controls.Add(dgvDispenseHistory);
            tabPage2.Location = new System.Drawing.Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new System.Windows.Forms.Padding(3);
            tabPage2.Size = new System.Drawing.Size(1406, 647);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "Rx History";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvDispenseHistory
            // 
            dgvDispenseHistory.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            dgvDispenseHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDispenseHistory.Location = new System.Drawing.Point(0, 0);
            dgvDispenseHistory.Name = "dgvDispenseHistory";
            dgvDispenseHistory.Size = new System.Drawing.Size(1404, 611);
            dgvDispenseHistory.TabIndex = 564275;
            dgvDispenseHistory.TabStop = false;
            dgvDispenseHistory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvDispenseHistory_CellDoubleClick);
            dgvDispenseHistory.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvDispenseHistory_ColumnHeaderMouseClick);
            // 
            // tabPage3
            // 
            tabPage3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabPage3.Controls.Add(dgvPatient);
            tabPage3.Location = new System.Drawing.Point(4, 25);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new System.Drawing.Size(1406, 647);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "Linked Patient";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // dgvPatient
            // 
            dgvPatient.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            dgvPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPatient.Location = new System.Drawing.Point(1, -1);
            dgvPatient.Name = "dgvPatient";
            dgvPatient.Size = new System.Drawing.Size(1402, 645);
            dgvPatient.TabIndex = 564276;
            dgvPatient.TabStop = false;
            dgvPatient.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvPatient_ColumnHeaderMouseClick);
            // 
            // tabDocument
            // 
            tabDocument.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tabDocument.Controls.Add(panel8);
            tabDocument.Controls.Add(DocPanel);
            tabDocument.Location = new System.Drawing.Point(4, 25);
            tabDocument.Name = "tabDocument";
            tabDocument.Size = new System.Drawing.Size(1406, 647);
            tabDocument.TabIndex = 3;
            tabDocument.Text = "Document";
            tabDocument.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel8.Controls.Add(____button2);
            panel8.Controls.Add(____button1);
            panel8.Controls.Add(btnRefresh);
            panel8.Controls.Add(__lblDocumentCount);
            panel8.Controls.Add(btnScanNew);
            panel8.Location = new System.Drawing.Point(1, 2);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(1402, 34);
            panel8.TabIndex = 767565009;
            // 
            // ____button2
            // 
            ____button2.BackColor = System.Drawing.Color.Transparent;
            ____button2.BackgroundImage = BelmeRix.Properties.Resources.Right1;
            ____button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ____button2.Cursor = System.Windows.Forms.Cursors.Hand;
            ____button2.FlatAppearance.BorderSize = 0;
            ____button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            ____button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            ____button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ____button2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ____button2.Location = new System.Drawing.Point(1358, 2);
            ____button2.Name = "____button2";
            ____button2.Size = new System.Drawing.Size(38, 29);
            ____button2.TabIndex = 767565008;
            ____button2.Tag = "10";
            ____button2.UseVisualStyleBackColor = false;
            ____button2.Click += new System.EventHandler(____button2_Click);
            // 
            // ____button1
            // 
            ____button1.BackColor = System.Drawing.Color.Transparent;
            ____button1.BackgroundImage = BelmeRix.Properties.Resources.left1;
            ____button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            ____button1.Cursor = System.Windows.Forms.Cursors.Hand;
            ____button1.FlatAppearance.BorderSize = 0;
            ____button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            ____button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            ____button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ____button1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ____button1.Location = new System.Drawing.Point(1077, 2);
            ____button1.Name = "____button1";
            ____button1.Size = new System.Drawing.Size(38, 29);
            ____button1.TabIndex = 767565007;
            ____button1.Tag = "0";
            ____button1.UseVisualStyleBackColor = false;
            ____button1.Click += new System.EventHandler(____button1_Click);
            // 
            // btnRefresh
            // 
            btnRefresh.Location = new System.Drawing.Point(199, 4);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(73, 26);
            btnRefresh.TabIndex = 767564931;
            btnRefresh.Text = "Refresh";
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // __lblDocumentCount
            // 
            __lblDocumentCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            __lblDocumentCount.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            __lblDocumentCount.ForeColor = System.Drawing.Color.Green;
            __lblDocumentCount.Location = new System.Drawing.Point(1116, 2);
            __lblDocumentCount.Name = "__lblDocumentCount";
            __lblDocumentCount.Size = new System.Drawing.Size(240, 29);
            __lblDocumentCount.TabIndex = 767564923;
            __lblDocumentCount.Text = "0";
            __lblDocumentCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnScanNew
            // 
            btnScanNew.Location = new System.Drawing.Point(97, 4);
            btnScanNew.Name = "btnScanNew";
            btnScanNew.Size = new System.Drawing.Size(88, 26);
            btnScanNew.TabIndex = 2;
            btnScanNew.Text = "Scan &New";
            btnScanNew.UseVisualStyleBackColor = true;
            btnScanNew.Click += new System.EventHandler(this.btnScanNew_Click);
            // 
            // DocPanel
            // 
            DocPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            DocPanel.Location = new System.Drawing.Point(1, 37);
            DocPanel.Name = "DocPanel";
            DocPanel.Size = new System.Drawing.Size(1402, 607);
            DocPanel.TabIndex = 767565008;
            DocPanel.Text = "Family Details";
            // 
            // txtTransferredPreferredPharmacyID
            // 
            txtTransferredPreferredPharmacyID.AllowThreading = 0;
            txtTransferredPreferredPharmacyID.BackColor = System.Drawing.Color.Transparent;
            txtTransferredPreferredPharmacyID.CtrlType = "transferpharmacy";
            txtTransferredPreferredPharmacyID.DatabaseName = "";
            txtTransferredPreferredPharmacyID.DirectSearch = true;
            txtTransferredPreferredPharmacyID.DisplayMember = "PharmacyName";
            txtTransferredPreferredPharmacyID.Filter = "";
            txtTransferredPreferredPharmacyID.HidenMember = "RecordId";
            txtTransferredPreferredPharmacyID.LoadProfileData = false;
            txtTransferredPreferredPharmacyID.Location = new System.Drawing.Point(319, 538);
            txtTransferredPreferredPharmacyID.Name = "txtTransferredPreferredPharmacyID";
            txtTransferredPreferredPharmacyID.Password = "";
            txtTransferredPreferredPharmacyID.Query = resources.GetString("txtTransferredPreferredPharmacyID.Query");
            txtTransferredPreferredPharmacyID.QueryName = "";
            txtTransferredPreferredPharmacyID.SearchingMember = "";
            txtTransferredPreferredPharmacyID.ServerName = "";
            txtTransferredPreferredPharmacyID.SetCtr = dgvSearch;
            txtTransferredPreferredPharmacyID.Size = new System.Drawing.Size(500, 18);
            txtTransferredPreferredPharmacyID.TabIndex = 767565019;
            txtTransferredPreferredPharmacyID.Tag = "";
            txtTransferredPreferredPharmacyID.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            txtTransferredPreferredPharmacyID.TotalRowAllowed = 10;
            txtTransferredPreferredPharmacyID.UserId = "";
            txtTransferredPreferredPharmacyID.ValueMember = "RecordId";
            txtTransferredPreferredPharmacyID.x = 0;
            txtTransferredPreferredPharmacyID.XMLFieldDisplay = "";
            txtTransferredPreferredPharmacyID.XmlFilePath = "";
            txtTransferredPreferredPharmacyID.y = 0;
            // 
            // txtCopyFrom
            // 
            txtCopyFrom.AllowThreading = 0;
            txtCopyFrom.BackColor = System.Drawing.Color.Transparent;
            txtCopyFrom.CtrlType = "";
            txtCopyFrom.DatabaseName = "";
            txtCopyFrom.DirectSearch = true;
            txtCopyFrom.DisplayMember = "Name";
            txtCopyFrom.Filter = "";
            txtCopyFrom.HidenMember = "RecordID,State_License,IDQualf,NPI,DEA,Phone,Zip,Code";
            txtCopyFrom.LoadProfileData = false;
            txtCopyFrom.Location = new System.Drawing.Point(468, 44);
            txtCopyFrom.Name = "txtCopyFrom";
            txtCopyFrom.Password = "";
            txtCopyFrom.Query = "";
            txtCopyFrom.QueryName = "";
            txtCopyFrom.SearchingMember = "";
            txtCopyFrom.ServerName = "";
            txtCopyFrom.SetCtr = DgvAssPrescriber;
            txtCopyFrom.Size = new System.Drawing.Size(351, 19);
            txtCopyFrom.TabIndex = 767564921;
            txtCopyFrom.Tag = "";
            txtCopyFrom.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            txtCopyFrom.TotalRowAllowed = 10;
            txtCopyFrom.UserId = "";
            txtCopyFrom.ValueMember = "RecordID";
            txtCopyFrom.x = 50;
            txtCopyFrom.XMLFieldDisplay = "";
            txtCopyFrom.XmlFilePath = "";
            txtCopyFrom.y = 40;
            txtCopyFrom.Leave += new System.EventHandler(this.txtCopyFrom_Leave);
            // 
            // txtAssPrescriber
            // 
            txtAssPrescriber.AllowThreading = 0;
            txtAssPrescriber.BackColor = System.Drawing.Color.Transparent;
            txtAssPrescriber.CtrlType = "";
            txtAssPrescriber.DatabaseName = "";
            txtAssPrescriber.DirectSearch = true;
            txtAssPrescriber.DisplayMember = "Name";
            txtAssPrescriber.Filter = "";
            txtAssPrescriber.HidenMember = "RecordID,State_License,IDQualf,NPI,DEA,Phone,Zip,Code";
            txtAssPrescriber.LoadProfileData = false;
            txtAssPrescriber.Location = new System.Drawing.Point(136, 200);
            txtAssPrescriber.Name = "txtAssPrescriber";
            txtAssPrescriber.Password = "";
            txtAssPrescriber.Query = "";
            txtAssPrescriber.QueryName = "";
            txtAssPrescriber.SearchingMember = "";
            txtAssPrescriber.ServerName = "";
            txtAssPrescriber.SetCtr = DgvAssPrescriber;
            txtAssPrescriber.Size = new System.Drawing.Size(327, 20);
            txtAssPrescriber.TabIndex = 6;
            txtAssPrescriber.Tag = "";
            txtAssPrescriber.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            txtAssPrescriber.TotalRowAllowed = 10;
            txtAssPrescriber.UserId = "";
            txtAssPrescriber.ValueMember = "RecordID";
            txtAssPrescriber.x = 50;
            txtAssPrescriber.XMLFieldDisplay = "";
            txtAssPrescriber.XmlFilePath = "";
            txtAssPrescriber.y = 40;
            // 
            // txtSearchPres
            // 
            txtSearchPres.AllowThreading = 0;
            txtSearchPres.BackColor = System.Drawing.Color.Transparent;
            txtSearchPres.CtrlType = "allprescriber";
            txtSearchPres.DatabaseName = "";
            txtSearchPres.DirectSearch = true;
            txtSearchPres.DisplayMember = "Name";
            txtSearchPres.Filter = "";
            txtSearchPres.HidenMember = "RecordID,State_License,IDQualf,NPI,DEA,Phone,Zip,Code";
            txtSearchPres.LoadProfileData = false;
            txtSearchPres.Location = new System.Drawing.Point(206, 11);
            txtSearchPres.Name = "txtSearchPres";
            txtSearchPres.Password = "";
            txtSearchPres.Query = "  ";
            txtSearchPres.QueryName = "";
            txtSearchPres.SearchingMember = "";
            txtSearchPres.ServerName = "";
            txtSearchPres.SetCtr = dgvPrescriber;
            txtSearchPres.Size = new System.Drawing.Size(295, 22);
            txtSearchPres.TabIndex = 767564920;
            txtSearchPres.Tag = "";
            txtSearchPres.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            txtSearchPres.TotalRowAllowed = 10;
            txtSearchPres.UserId = "";
            txtSearchPres.ValueMember = "RecordID";
            txtSearchPres.x = 50;
            txtSearchPres.XMLFieldDisplay = "";
            txtSearchPres.XmlFilePath = "";
            txtSearchPres.y = 40;


            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1428, 768);
            ControlBox = false;
            Controls.Add(grpAddPrescriber);
            Controls.Add(grpHeader);
            Controls.Add(DgvAssPrescriber);
            Controls.Add(pnllist);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            this.Name = "AddNewPrescriber";
            this.Text = "Prescriber Master";
            Load += new System.EventHandler(this.AddNewPrescriber_Load);
            grpHeader.ResumeLayout(false);
            grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(DgvAssPrescriber)).EndInit();
            pnllist.ResumeLayout(false);
            pnllist.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvPrescriber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvList)).EndInit();
            grpAddPrescriber.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            grpPrescriberGenInfo.ResumeLayout(false);
            grpPrescriberGenInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvSearch)).EndInit();
            grpSureScriptInfo.ResumeLayout(false);
            grpSureScriptInfo.PerformLayout();
            grpAdvancedConnect________.ResumeLayout(false);
            grpAdvancedConnect________.PerformLayout();
            tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvDispenseHistory)).EndInit();
            tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvPatient)).EndInit();

            tabDocument.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ResumeLayout(false);

        }




    }
}
