namespace GARLADOR
{
    partial class Printing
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
            this.components = new System.ComponentModel.Container();
            this.cmbDrugEduMsgWithLabel = new System.Windows.Forms.ComboBox();
            this.grrpPharmacyDetails = new System.Windows.Forms.Panel();
            this.cmbRetailLabelType = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cmbSTHlabelPrinter = new System.Windows.Forms.ComboBox();
            this.cmbSTHPageSize = new System.Windows.Forms.ComboBox();
            this.cmbSTHLabelPrinterTray = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbCasseteThermalLabel = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbActiveTransmission = new System.Windows.Forms.ComboBox();
            this.lblActiveTransmission = new System.Windows.Forms.Label();
            this.txtClickToCallExtensionNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbRTSLabelPrinter = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbShipQReceiptPrinter = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbShippingLblPrinter = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbDateLblPrinter = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbFrontLblPrinterThermal = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbThermalSquareLbl = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbFrontLblTray = new System.Windows.Forms.ComboBox();
            this.cmbFrontLblPrinter = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbMTSSquareLblTray = new System.Windows.Forms.ComboBox();
            this.cmbMTSSquareLbl = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbCarepointPrinterTray = new System.Windows.Forms.ComboBox();
            this.cmbCarepointPrinter = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbCompoundPrinterTray = new System.Windows.Forms.ComboBox();
            this.cmbCompoundPrinter = new System.Windows.Forms.ComboBox();
            this.lblCompoundPrinter = new System.Windows.Forms.Label();
            this.cmbPhOrderTray = new System.Windows.Forms.ComboBox();
            this.cmbPhOrderSeat = new System.Windows.Forms.ComboBox();
            this.lblPhOrderSeat = new System.Windows.Forms.Label();
            this.cmbFaxModem = new System.Windows.Forms.ComboBox();
            this.cmbCasseteLabel = new System.Windows.Forms.ComboBox();
            this.cmbMTSlabel = new System.Windows.Forms.ComboBox();
            this.cmbNhLabel = new System.Windows.Forms.ComboBox();
            this.cmbLogLabel = new System.Windows.Forms.ComboBox();
            this.cmbRxMarPrinter = new System.Windows.Forms.ComboBox();
            this.cmbDefaultPrinter = new System.Windows.Forms.ComboBox();
            this.cmbRxlabelPrinter = new System.Windows.Forms.ComboBox();
            this.cmbCassetTray = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbMTSTray = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPageSize = new System.Windows.Forms.ComboBox();
            this.txtHR = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbScanner = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbNHLabelTray = new System.Windows.Forms.ComboBox();
            this.cmbLogLabelTray = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblHarddiskno = new System.Windows.Forms.Label();
            this.CMBMarPrinterTray = new System.Windows.Forms.ComboBox();
            this.cmbLabelPrinterTray = new System.Windows.Forms.ComboBox();
            this.cmbDefaultPrinterTray = new System.Windows.Forms.ComboBox();
            this.lblFaxMachine = new System.Windows.Forms.Label();
            this.lblRxMARPrinter = new System.Windows.Forms.Label();
            this.lblRxLabelPrinter = new System.Windows.Forms.Label();
            this.lblDefaultPrinter = new System.Windows.Forms.Label();
            this.txtPrinter = new System.Windows.Forms.TextBox();
            this.txtRec = new System.Windows.Forms.TextBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblDrugEduMsgWithLabel = new System.Windows.Forms.Label();
            this.btnPhmySave = new System.Windows.Forms.Button();
            this.btnPhmySaveExit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grrpPharmacyDetails.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbDrugEduMsgWithLabel
            // 
            this.cmbDrugEduMsgWithLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugEduMsgWithLabel.FormattingEnabled = true;
            this.cmbDrugEduMsgWithLabel.Location = new System.Drawing.Point(6, 14);
            this.cmbDrugEduMsgWithLabel.Name = "cmbDrugEduMsgWithLabel";
            this.cmbDrugEduMsgWithLabel.Size = new System.Drawing.Size(103, 21);
            this.cmbDrugEduMsgWithLabel.TabIndex = 6;
            this.toolTip1.SetToolTip(this.cmbDrugEduMsgWithLabel, "Select default value for Drug education message for lable");
            this.cmbDrugEduMsgWithLabel.Visible = false;
            // 
            // grrpPharmacyDetails
            // 
            this.grrpPharmacyDetails.Controls.Add(this.cmbRetailLabelType);
            this.grrpPharmacyDetails.Controls.Add(this.label62);
            this.grrpPharmacyDetails.Controls.Add(this.cmbSTHlabelPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.cmbSTHPageSize);
            this.grrpPharmacyDetails.Controls.Add(this.cmbSTHLabelPrinterTray);
            this.grrpPharmacyDetails.Controls.Add(this.label19);
            this.grrpPharmacyDetails.Controls.Add(this.cmbCasseteThermalLabel);
            this.grrpPharmacyDetails.Controls.Add(this.label8);
            this.grrpPharmacyDetails.Controls.Add(this.cmbActiveTransmission);
            this.grrpPharmacyDetails.Controls.Add(this.lblActiveTransmission);
            this.grrpPharmacyDetails.Controls.Add(this.txtClickToCallExtensionNo);
            this.grrpPharmacyDetails.Controls.Add(this.label7);
            this.grrpPharmacyDetails.Controls.Add(this.cmbRTSLabelPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.label5);
            this.grrpPharmacyDetails.Controls.Add(this.cmbShipQReceiptPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.label18);
            this.grrpPharmacyDetails.Controls.Add(this.cmbShippingLblPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.label17);
            this.grrpPharmacyDetails.Controls.Add(this.cmbDateLblPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.label16);
            this.grrpPharmacyDetails.Controls.Add(this.cmbFrontLblPrinterThermal);
            this.grrpPharmacyDetails.Controls.Add(this.label13);
            this.grrpPharmacyDetails.Controls.Add(this.cmbThermalSquareLbl);
            this.grrpPharmacyDetails.Controls.Add(this.label15);
            this.grrpPharmacyDetails.Controls.Add(this.cmbFrontLblTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbFrontLblPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.label14);
            this.grrpPharmacyDetails.Controls.Add(this.cmbMTSSquareLblTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbMTSSquareLbl);
            this.grrpPharmacyDetails.Controls.Add(this.label12);
            this.grrpPharmacyDetails.Controls.Add(this.cmbCarepointPrinterTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbCarepointPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.label11);
            this.grrpPharmacyDetails.Controls.Add(this.cmbCompoundPrinterTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbCompoundPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.lblCompoundPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.cmbPhOrderTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbPhOrderSeat);
            this.grrpPharmacyDetails.Controls.Add(this.lblPhOrderSeat);
            this.grrpPharmacyDetails.Controls.Add(this.cmbFaxModem);
            this.grrpPharmacyDetails.Controls.Add(this.cmbCasseteLabel);
            this.grrpPharmacyDetails.Controls.Add(this.cmbMTSlabel);
            this.grrpPharmacyDetails.Controls.Add(this.cmbNhLabel);
            this.grrpPharmacyDetails.Controls.Add(this.cmbLogLabel);
            this.grrpPharmacyDetails.Controls.Add(this.cmbRxMarPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.cmbDefaultPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.cmbRxlabelPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.cmbCassetTray);
            this.grrpPharmacyDetails.Controls.Add(this.label10);
            this.grrpPharmacyDetails.Controls.Add(this.cmbMTSTray);
            this.grrpPharmacyDetails.Controls.Add(this.label9);
            this.grrpPharmacyDetails.Controls.Add(this.cmbPageSize);
            this.grrpPharmacyDetails.Controls.Add(this.txtHR);
            this.grrpPharmacyDetails.Controls.Add(this.label6);
            this.grrpPharmacyDetails.Controls.Add(this.cmbScanner);
            this.grrpPharmacyDetails.Controls.Add(this.label4);
            this.grrpPharmacyDetails.Controls.Add(this.cmbNHLabelTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbLogLabelTray);
            this.grrpPharmacyDetails.Controls.Add(this.label1);
            this.grrpPharmacyDetails.Controls.Add(this.label2);
            this.grrpPharmacyDetails.Controls.Add(this.label3);
            this.grrpPharmacyDetails.Controls.Add(this.lblHarddiskno);
            this.grrpPharmacyDetails.Controls.Add(this.CMBMarPrinterTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbLabelPrinterTray);
            this.grrpPharmacyDetails.Controls.Add(this.cmbDefaultPrinterTray);
            this.grrpPharmacyDetails.Controls.Add(this.lblFaxMachine);
            this.grrpPharmacyDetails.Controls.Add(this.lblRxMARPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.lblRxLabelPrinter);
            this.grrpPharmacyDetails.Controls.Add(this.lblDefaultPrinter);
            this.grrpPharmacyDetails.Location = new System.Drawing.Point(3, 47);
            this.grrpPharmacyDetails.Name = "grrpPharmacyDetails";
            this.grrpPharmacyDetails.Size = new System.Drawing.Size(1421, 678);
            this.grrpPharmacyDetails.TabIndex = 1;
            this.grrpPharmacyDetails.Text = "Printing";
            this.grrpPharmacyDetails.Paint += new System.Windows.Forms.PaintEventHandler(this.grrpPharmacyDetails_Paint);
            // 
            // cmbRetailLabelType
            // 
            this.cmbRetailLabelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetailLabelType.DropDownWidth = 150;
            this.cmbRetailLabelType.FormattingEnabled = true;
            this.cmbRetailLabelType.ItemHeight = 13;
            this.cmbRetailLabelType.Items.AddRange(new object[] { "Retail Label", "NH Label", "OPUS Label", "STH Label" });
            this.cmbRetailLabelType.Location = new System.Drawing.Point(982, 424);
            this.cmbRetailLabelType.Name = "cmbRetailLabelType";
            this.cmbRetailLabelType.Size = new System.Drawing.Size(267, 21);
            this.cmbRetailLabelType.TabIndex = 257;
            this.cmbRetailLabelType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRetailLabelType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(817, 428);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(152, 13);
            this.label62.TabIndex = 256;
            this.label62.Text = "Default Retail Label Type";
            // 
            // cmbSTHlabelPrinter
            // 
            this.cmbSTHlabelPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTHlabelPrinter.FormattingEnabled = true;
            this.cmbSTHlabelPrinter.Items.AddRange(new object[] { "Select" });
            this.cmbSTHlabelPrinter.Location = new System.Drawing.Point(164, 55);
            this.cmbSTHlabelPrinter.Name = "cmbSTHlabelPrinter";
            this.cmbSTHlabelPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbSTHlabelPrinter.TabIndex = 252;
            this.toolTip1.SetToolTip(this.cmbSTHlabelPrinter, "Select default value for Drug education message for lable");
            // 
            // cmbSTHPageSize
            // 
            this.cmbSTHPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTHPageSize.FormattingEnabled = true;
            this.cmbSTHPageSize.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3", "Tray 4" });
            this.cmbSTHPageSize.Location = new System.Drawing.Point(507, 55);
            this.cmbSTHPageSize.Name = "cmbSTHPageSize";
            this.cmbSTHPageSize.Size = new System.Drawing.Size(197, 21);
            this.cmbSTHPageSize.TabIndex = 254;
            this.toolTip1.SetToolTip(this.cmbSTHPageSize, "Select default value for Drug education message for lable");
            this.cmbSTHPageSize.Visible = false;
            // 
            // cmbSTHLabelPrinterTray
            // 
            this.cmbSTHLabelPrinterTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSTHLabelPrinterTray.FormattingEnabled = true;
            this.cmbSTHLabelPrinterTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3", "Tray 4" });
            this.cmbSTHLabelPrinterTray.Location = new System.Drawing.Point(435, 55);
            this.cmbSTHLabelPrinterTray.Name = "cmbSTHLabelPrinterTray";
            this.cmbSTHLabelPrinterTray.Size = new System.Drawing.Size(69, 21);
            this.cmbSTHLabelPrinterTray.TabIndex = 253;
            this.toolTip1.SetToolTip(this.cmbSTHLabelPrinterTray, "Select default value for Drug education message for lable");
            this.cmbSTHLabelPrinterTray.Visible = false;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(18, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(137, 13);
            this.label19.TabIndex = 255;
            this.label19.Text = "STH Label Printer";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCasseteThermalLabel
            // 
            this.cmbCasseteThermalLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCasseteThermalLabel.FormattingEnabled = true;
            this.cmbCasseteThermalLabel.Items.AddRange(new object[] { "Select" });
            this.cmbCasseteThermalLabel.Location = new System.Drawing.Point(982, 54);
            this.cmbCasseteThermalLabel.Name = "cmbCasseteThermalLabel";
            this.cmbCasseteThermalLabel.Size = new System.Drawing.Size(267, 21);
            this.cmbCasseteThermalLabel.TabIndex = 249;
            this.cmbCasseteThermalLabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCasseteThermalLabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(727, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(242, 13);
            this.label8.TabIndex = 251;
            this.label8.Text = "Opus Cassette Thermal Label";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbActiveTransmission
            // 
            this.cmbActiveTransmission.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActiveTransmission.FormattingEnabled = true;
            this.cmbActiveTransmission.Items.AddRange(new object[] { "EMDEON", "RelayHealth" });
            this.cmbActiveTransmission.Location = new System.Drawing.Point(982, 392);
            this.cmbActiveTransmission.Name = "cmbActiveTransmission";
            this.cmbActiveTransmission.Size = new System.Drawing.Size(267, 21);
            this.cmbActiveTransmission.TabIndex = 247;
            this.toolTip1.SetToolTip(this.cmbActiveTransmission, "Enter default for Backup Warning");
            this.cmbActiveTransmission.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbActiveTransmission.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblActiveTransmission
            // 
            this.lblActiveTransmission.BackColor = System.Drawing.Color.Transparent;
            this.lblActiveTransmission.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblActiveTransmission.Location = new System.Drawing.Point(810, 396);
            this.lblActiveTransmission.Name = "lblActiveTransmission";
            this.lblActiveTransmission.Size = new System.Drawing.Size(159, 13);
            this.lblActiveTransmission.TabIndex = 248;
            this.lblActiveTransmission.Text = "Active Transmission";
            this.lblActiveTransmission.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtClickToCallExtensionNo
            // 
            this.txtClickToCallExtensionNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClickToCallExtensionNo.Location = new System.Drawing.Point(982, 364);
            this.txtClickToCallExtensionNo.MaxLength = 50;
            this.txtClickToCallExtensionNo.Name = "txtClickToCallExtensionNo";
            this.txtClickToCallExtensionNo.Size = new System.Drawing.Size(147, 20);
            this.txtClickToCallExtensionNo.TabIndex = 206;
            this.txtClickToCallExtensionNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtClickToCallExtensionNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(792, 366);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(177, 14);
            this.label7.TabIndex = 207;
            this.label7.Text = "Click To Call Extension Number";
            // 
            // cmbRTSLabelPrinter
            // 
            this.cmbRTSLabelPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRTSLabelPrinter.FormattingEnabled = true;
            this.cmbRTSLabelPrinter.Items.AddRange(new object[] { "Select" });
            this.cmbRTSLabelPrinter.Location = new System.Drawing.Point(982, 332);
            this.cmbRTSLabelPrinter.Name = "cmbRTSLabelPrinter";
            this.cmbRTSLabelPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbRTSLabelPrinter.TabIndex = 204;
            this.toolTip1.SetToolTip(this.cmbRTSLabelPrinter, " ");
            this.cmbRTSLabelPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRTSLabelPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(793, 336);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(176, 13);
            this.label5.TabIndex = 205;
            this.label5.Text = "RTS Label Printer";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbShipQReceiptPrinter
            // 
            this.cmbShipQReceiptPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShipQReceiptPrinter.FormattingEnabled = true;
            this.cmbShipQReceiptPrinter.Items.AddRange(new object[] { "Select" });
            this.cmbShipQReceiptPrinter.Location = new System.Drawing.Point(982, 303);
            this.cmbShipQReceiptPrinter.Name = "cmbShipQReceiptPrinter";
            this.cmbShipQReceiptPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbShipQReceiptPrinter.TabIndex = 202;
            this.toolTip1.SetToolTip(this.cmbShipQReceiptPrinter, " ");
            this.cmbShipQReceiptPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShipQReceiptPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(793, 307);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(176, 13);
            this.label18.TabIndex = 203;
            this.label18.Text = "Ship Q Receipt Printer";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbShippingLblPrinter
            // 
            this.cmbShippingLblPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShippingLblPrinter.FormattingEnabled = true;
            this.cmbShippingLblPrinter.Items.AddRange(new object[] { "Select" });
            this.cmbShippingLblPrinter.Location = new System.Drawing.Point(982, 275);
            this.cmbShippingLblPrinter.Name = "cmbShippingLblPrinter";
            this.cmbShippingLblPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbShippingLblPrinter.TabIndex = 200;
            this.toolTip1.SetToolTip(this.cmbShippingLblPrinter, " ");
            this.cmbShippingLblPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShippingLblPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(793, 279);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(176, 13);
            this.label17.TabIndex = 201;
            this.label17.Text = "Shipping Label";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDateLblPrinter
            // 
            this.cmbDateLblPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateLblPrinter.FormattingEnabled = true;
            this.cmbDateLblPrinter.Items.AddRange(new object[] { "Select" });
            this.cmbDateLblPrinter.Location = new System.Drawing.Point(982, 248);
            this.cmbDateLblPrinter.Name = "cmbDateLblPrinter";
            this.cmbDateLblPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbDateLblPrinter.TabIndex = 29;
            this.toolTip1.SetToolTip(this.cmbDateLblPrinter, " ");
            this.cmbDateLblPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDateLblPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(715, 252);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(254, 13);
            this.label16.TabIndex = 199;
            this.label16.Text = "Date/Custom Msg Label";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFrontLblPrinterThermal
            // 
            this.cmbFrontLblPrinterThermal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrontLblPrinterThermal.FormattingEnabled = true;
            this.cmbFrontLblPrinterThermal.Items.AddRange(new object[] { "Select" });
            this.cmbFrontLblPrinterThermal.Location = new System.Drawing.Point(982, 221);
            this.cmbFrontLblPrinterThermal.Name = "cmbFrontLblPrinterThermal";
            this.cmbFrontLblPrinterThermal.Size = new System.Drawing.Size(267, 21);
            this.cmbFrontLblPrinterThermal.TabIndex = 28;
            this.toolTip1.SetToolTip(this.cmbFrontLblPrinterThermal, " ");
            this.cmbFrontLblPrinterThermal.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFrontLblPrinterThermal.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(683, 225);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(286, 13);
            this.label13.TabIndex = 197;
            this.label13.Text = "Thermal Front Reg/Perf Weekly Label";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbThermalSquareLbl
            // 
            this.cmbThermalSquareLbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbThermalSquareLbl.FormattingEnabled = true;
            this.cmbThermalSquareLbl.Items.AddRange(new object[] { "Select" });
            this.cmbThermalSquareLbl.Location = new System.Drawing.Point(982, 193);
            this.cmbThermalSquareLbl.Name = "cmbThermalSquareLbl";
            this.cmbThermalSquareLbl.Size = new System.Drawing.Size(267, 21);
            this.cmbThermalSquareLbl.TabIndex = 27;
            this.toolTip1.SetToolTip(this.cmbThermalSquareLbl, " ");
            this.cmbThermalSquareLbl.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbThermalSquareLbl.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(715, 197);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(254, 13);
            this.label15.TabIndex = 195;
            this.label15.Text = "Thermal SL Square/Rounded Label";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFrontLblTray
            // 
            this.cmbFrontLblTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrontLblTray.FormattingEnabled = true;
            this.cmbFrontLblTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3" });
            this.cmbFrontLblTray.Location = new System.Drawing.Point(1253, 166);
            this.cmbFrontLblTray.Name = "cmbFrontLblTray";
            this.cmbFrontLblTray.Size = new System.Drawing.Size(69, 21);
            this.cmbFrontLblTray.TabIndex = 26;
            this.cmbFrontLblTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFrontLblTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbFrontLblPrinter
            // 
            this.cmbFrontLblPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFrontLblPrinter.FormattingEnabled = true;
            this.cmbFrontLblPrinter.Items.AddRange(new object[] { "Select" });
            this.cmbFrontLblPrinter.Location = new System.Drawing.Point(982, 166);
            this.cmbFrontLblPrinter.Name = "cmbFrontLblPrinter";
            this.cmbFrontLblPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbFrontLblPrinter.TabIndex = 25;
            this.toolTip1.SetToolTip(this.cmbFrontLblPrinter, " ");
            this.cmbFrontLblPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFrontLblPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(680, 170);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(289, 13);
            this.label14.TabIndex = 193;
            this.label14.Text = "MTS Front Reg/Perf Weekly Label";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbMTSSquareLblTray
            // 
            this.cmbMTSSquareLblTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTSSquareLblTray.FormattingEnabled = true;
            this.cmbMTSSquareLblTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3" });
            this.cmbMTSSquareLblTray.Location = new System.Drawing.Point(1253, 138);
            this.cmbMTSSquareLblTray.Name = "cmbMTSSquareLblTray";
            this.cmbMTSSquareLblTray.Size = new System.Drawing.Size(69, 21);
            this.cmbMTSSquareLblTray.TabIndex = 24;
            this.cmbMTSSquareLblTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMTSSquareLblTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbMTSSquareLbl
            // 
            this.cmbMTSSquareLbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTSSquareLbl.FormattingEnabled = true;
            this.cmbMTSSquareLbl.Items.AddRange(new object[] { "Select" });
            this.cmbMTSSquareLbl.Location = new System.Drawing.Point(982, 138);
            this.cmbMTSSquareLbl.Name = "cmbMTSSquareLbl";
            this.cmbMTSSquareLbl.Size = new System.Drawing.Size(267, 21);
            this.cmbMTSSquareLbl.TabIndex = 23;
            this.toolTip1.SetToolTip(this.cmbMTSSquareLbl, " ");
            this.cmbMTSSquareLbl.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMTSSquareLbl.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(712, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(257, 13);
            this.label12.TabIndex = 187;
            this.label12.Text = "MTS SL Square/Rounded Label";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCarepointPrinterTray
            // 
            this.cmbCarepointPrinterTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarepointPrinterTray.FormattingEnabled = true;
            this.cmbCarepointPrinterTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3", "Tray 4" });
            this.cmbCarepointPrinterTray.Location = new System.Drawing.Point(435, 226);
            this.cmbCarepointPrinterTray.Name = "cmbCarepointPrinterTray";
            this.cmbCarepointPrinterTray.Size = new System.Drawing.Size(69, 21);
            this.cmbCarepointPrinterTray.TabIndex = 15;
            this.cmbCarepointPrinterTray.Visible = false;
            this.cmbCarepointPrinterTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCarepointPrinterTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbCarepointPrinter
            // 
            this.cmbCarepointPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarepointPrinter.FormattingEnabled = true;
            this.cmbCarepointPrinter.Items.AddRange(new object[] { "Select" });
            this.cmbCarepointPrinter.Location = new System.Drawing.Point(164, 226);
            this.cmbCarepointPrinter.Name = "cmbCarepointPrinter";
            this.cmbCarepointPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbCarepointPrinter.TabIndex = 14;
            this.toolTip1.SetToolTip(this.cmbCarepointPrinter, " ");
            this.cmbCarepointPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCarepointPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(43, 230);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(112, 13);
            this.label11.TabIndex = 184;
            this.label11.Text = "Care point PDR";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCompoundPrinterTray
            // 
            this.cmbCompoundPrinterTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompoundPrinterTray.FormattingEnabled = true;
            this.cmbCompoundPrinterTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3", "Tray 4" });
            this.cmbCompoundPrinterTray.Location = new System.Drawing.Point(435, 199);
            this.cmbCompoundPrinterTray.Name = "cmbCompoundPrinterTray";
            this.cmbCompoundPrinterTray.Size = new System.Drawing.Size(69, 21);
            this.cmbCompoundPrinterTray.TabIndex = 13;
            this.cmbCompoundPrinterTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCompoundPrinterTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbCompoundPrinter
            // 
            this.cmbCompoundPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompoundPrinter.FormattingEnabled = true;
            this.cmbCompoundPrinter.Items.AddRange(new object[] { "Select" });
            this.cmbCompoundPrinter.Location = new System.Drawing.Point(164, 199);
            this.cmbCompoundPrinter.Name = "cmbCompoundPrinter";
            this.cmbCompoundPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbCompoundPrinter.TabIndex = 12;
            this.toolTip1.SetToolTip(this.cmbCompoundPrinter, " ");
            this.cmbCompoundPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCompoundPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblCompoundPrinter
            // 
            this.lblCompoundPrinter.BackColor = System.Drawing.Color.Transparent;
            this.lblCompoundPrinter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompoundPrinter.Location = new System.Drawing.Point(43, 203);
            this.lblCompoundPrinter.Name = "lblCompoundPrinter";
            this.lblCompoundPrinter.Size = new System.Drawing.Size(112, 13);
            this.lblCompoundPrinter.TabIndex = 181;
            this.lblCompoundPrinter.Text = "Compound Label";
            this.lblCompoundPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPhOrderTray
            // 
            this.cmbPhOrderTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhOrderTray.FormattingEnabled = true;
            this.cmbPhOrderTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3", "Tray 4" });
            this.cmbPhOrderTray.Location = new System.Drawing.Point(435, 144);
            this.cmbPhOrderTray.Name = "cmbPhOrderTray";
            this.cmbPhOrderTray.Size = new System.Drawing.Size(69, 21);
            this.cmbPhOrderTray.TabIndex = 9;
            this.toolTip1.SetToolTip(this.cmbPhOrderTray, "Select default value for Order Seat message for lable");
            this.cmbPhOrderTray.SelectedIndexChanged += new System.EventHandler(this.cmbPhOrderTray_SelectedIndexChanged);
            this.cmbPhOrderTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPhOrderTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbPhOrderSeat
            // 
            this.cmbPhOrderSeat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhOrderSeat.FormattingEnabled = true;
            this.cmbPhOrderSeat.Items.AddRange(new object[] { "Select" });
            this.cmbPhOrderSeat.Location = new System.Drawing.Point(164, 144);
            this.cmbPhOrderSeat.Name = "cmbPhOrderSeat";
            this.cmbPhOrderSeat.Size = new System.Drawing.Size(267, 21);
            this.cmbPhOrderSeat.TabIndex = 8;
            this.toolTip1.SetToolTip(this.cmbPhOrderSeat, "Select default value for Drug education message for lable");
            this.cmbPhOrderSeat.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPhOrderSeat.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblPhOrderSeat
            // 
            this.lblPhOrderSeat.BackColor = System.Drawing.Color.Transparent;
            this.lblPhOrderSeat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhOrderSeat.Location = new System.Drawing.Point(43, 148);
            this.lblPhOrderSeat.Name = "lblPhOrderSeat";
            this.lblPhOrderSeat.Size = new System.Drawing.Size(112, 13);
            this.lblPhOrderSeat.TabIndex = 178;
            this.lblPhOrderSeat.Text = "Phy Order Sheet";
            this.lblPhOrderSeat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFaxModem
            // 
            this.cmbFaxModem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFaxModem.FormattingEnabled = true;
            this.cmbFaxModem.Items.AddRange(new object[] { "Select" });
            this.cmbFaxModem.Location = new System.Drawing.Point(164, 254);
            this.cmbFaxModem.Name = "cmbFaxModem";
            this.cmbFaxModem.Size = new System.Drawing.Size(267, 21);
            this.cmbFaxModem.TabIndex = 16;
            this.cmbFaxModem.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFaxModem.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbCasseteLabel
            // 
            this.cmbCasseteLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCasseteLabel.FormattingEnabled = true;
            this.cmbCasseteLabel.Items.AddRange(new object[] { "Select" });
            this.cmbCasseteLabel.Location = new System.Drawing.Point(982, 83);
            this.cmbCasseteLabel.Name = "cmbCasseteLabel";
            this.cmbCasseteLabel.Size = new System.Drawing.Size(267, 21);
            this.cmbCasseteLabel.TabIndex = 19;
            this.cmbCasseteLabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCasseteLabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbMTSlabel
            // 
            this.cmbMTSlabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTSlabel.FormattingEnabled = true;
            this.cmbMTSlabel.Items.AddRange(new object[] { "Select" });
            this.cmbMTSlabel.Location = new System.Drawing.Point(982, 111);
            this.cmbMTSlabel.Name = "cmbMTSlabel";
            this.cmbMTSlabel.Size = new System.Drawing.Size(267, 21);
            this.cmbMTSlabel.TabIndex = 21;
            this.cmbMTSlabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMTSlabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbNhLabel
            // 
            this.cmbNhLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNhLabel.FormattingEnabled = true;
            this.cmbNhLabel.Items.AddRange(new object[] { "Select" });
            this.cmbNhLabel.Location = new System.Drawing.Point(164, 171);
            this.cmbNhLabel.Name = "cmbNhLabel";
            this.cmbNhLabel.Size = new System.Drawing.Size(267, 21);
            this.cmbNhLabel.TabIndex = 10;
            this.cmbNhLabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNhLabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbLogLabel
            // 
            this.cmbLogLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogLabel.FormattingEnabled = true;
            this.cmbLogLabel.Items.AddRange(new object[] { "Select" });
            this.cmbLogLabel.Location = new System.Drawing.Point(982, 26);
            this.cmbLogLabel.Name = "cmbLogLabel";
            this.cmbLogLabel.Size = new System.Drawing.Size(267, 21);
            this.cmbLogLabel.TabIndex = 17;
            this.cmbLogLabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLogLabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbRxMarPrinter
            // 
            this.cmbRxMarPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxMarPrinter.FormattingEnabled = true;
            this.cmbRxMarPrinter.Items.AddRange(new object[] { "Select" });
            this.cmbRxMarPrinter.Location = new System.Drawing.Point(164, 116);
            this.cmbRxMarPrinter.Name = "cmbRxMarPrinter";
            this.cmbRxMarPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbRxMarPrinter.TabIndex = 6;
            this.cmbRxMarPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxMarPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDefaultPrinter
            // 
            this.cmbDefaultPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultPrinter.FormattingEnabled = true;
            this.cmbDefaultPrinter.Items.AddRange(new object[] { "Select" });
            this.cmbDefaultPrinter.Location = new System.Drawing.Point(164, 89);
            this.cmbDefaultPrinter.Name = "cmbDefaultPrinter";
            this.cmbDefaultPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbDefaultPrinter.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cmbDefaultPrinter, "Select default value for Drug education message for lable");
            this.cmbDefaultPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbRxlabelPrinter
            // 
            this.cmbRxlabelPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxlabelPrinter.FormattingEnabled = true;
            this.cmbRxlabelPrinter.Items.AddRange(new object[] { "Select" });
            this.cmbRxlabelPrinter.Location = new System.Drawing.Point(164, 26);
            this.cmbRxlabelPrinter.Name = "cmbRxlabelPrinter";
            this.cmbRxlabelPrinter.Size = new System.Drawing.Size(267, 21);
            this.cmbRxlabelPrinter.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbRxlabelPrinter, "Select default value for Drug education message for lable");
            this.cmbRxlabelPrinter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxlabelPrinter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbCassetTray
            // 
            this.cmbCassetTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCassetTray.FormattingEnabled = true;
            this.cmbCassetTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3" });
            this.cmbCassetTray.Location = new System.Drawing.Point(1253, 83);
            this.cmbCassetTray.Name = "cmbCassetTray";
            this.cmbCassetTray.Size = new System.Drawing.Size(69, 21);
            this.cmbCassetTray.TabIndex = 20;
            this.toolTip1.SetToolTip(this.cmbCassetTray, "Select default value for Drug education message for lable");
            this.cmbCassetTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCassetTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(731, 87);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(238, 13);
            this.label10.TabIndex = 168;
            this.label10.Text = "Opus/Retail Cassette Label - A4";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // cmbMTSTray
            // 
            this.cmbMTSTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMTSTray.FormattingEnabled = true;
            this.cmbMTSTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3" });
            this.cmbMTSTray.Location = new System.Drawing.Point(1253, 111);
            this.cmbMTSTray.Name = "cmbMTSTray";
            this.cmbMTSTray.Size = new System.Drawing.Size(69, 21);
            this.cmbMTSTray.TabIndex = 22;
            this.toolTip1.SetToolTip(this.cmbMTSTray, "Select default value for Drug education message for lable");
            this.cmbMTSTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMTSTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMTSTray_KeyPress);
            this.cmbMTSTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(742, 115);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(227, 13);
            this.label9.TabIndex = 165;
            this.label9.Text = "MTS Label";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPageSize
            // 
            this.cmbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPageSize.FormattingEnabled = true;
            this.cmbPageSize.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3", "Tray 4" });
            this.cmbPageSize.Location = new System.Drawing.Point(507, 26);
            this.cmbPageSize.Name = "cmbPageSize";
            this.cmbPageSize.Size = new System.Drawing.Size(197, 21);
            this.cmbPageSize.TabIndex = 3;
            this.toolTip1.SetToolTip(this.cmbPageSize, "Select default value for Drug education message for lable");
            this.cmbPageSize.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPageSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPageSize_KeyPress);
            this.cmbPageSize.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtHR
            // 
            this.txtHR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHR.Location = new System.Drawing.Point(440, 362);
            this.txtHR.MaxLength = 50;
            this.txtHR.Name = "txtHR";
            this.txtHR.Size = new System.Drawing.Size(72, 20);
            this.txtHR.TabIndex = 31;
            this.txtHR.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtHR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHR_KeyPress);
            this.txtHR.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(439, 348);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 14);
            this.label6.TabIndex = 157;
            this.label6.Text = "Resolution";
            // 
            // cmbScanner
            // 
            this.cmbScanner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanner.FormattingEnabled = true;
            this.cmbScanner.Location = new System.Drawing.Point(164, 362);
            this.cmbScanner.Name = "cmbScanner";
            this.cmbScanner.Size = new System.Drawing.Size(267, 21);
            this.cmbScanner.TabIndex = 30;
            this.toolTip1.SetToolTip(this.cmbScanner, "Select default value for Drug education message for lable");
            this.cmbScanner.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbScanner.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbScanner_KeyPress);
            this.cmbScanner.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(43, 366);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 13);
            this.label4.TabIndex = 153;
            this.label4.Text = "Scanner";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbNHLabelTray
            // 
            this.cmbNHLabelTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNHLabelTray.FormattingEnabled = true;
            this.cmbNHLabelTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3", "Tray 4" });
            this.cmbNHLabelTray.Location = new System.Drawing.Point(435, 171);
            this.cmbNHLabelTray.Name = "cmbNHLabelTray";
            this.cmbNHLabelTray.Size = new System.Drawing.Size(69, 21);
            this.cmbNHLabelTray.TabIndex = 11;
            this.toolTip1.SetToolTip(this.cmbNHLabelTray, "Select default value for Drug education message for lable");
            this.cmbNHLabelTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNHLabelTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNHLabelTray_KeyPress);
            this.cmbNHLabelTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbLogLabelTray
            // 
            this.cmbLogLabelTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogLabelTray.FormattingEnabled = true;
            this.cmbLogLabelTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3" });
            this.cmbLogLabelTray.Location = new System.Drawing.Point(1253, 26);
            this.cmbLogLabelTray.Name = "cmbLogLabelTray";
            this.cmbLogLabelTray.Size = new System.Drawing.Size(69, 21);
            this.cmbLogLabelTray.TabIndex = 18;
            this.toolTip1.SetToolTip(this.cmbLogLabelTray, "Select default value for Drug education message for lable");
            this.cmbLogLabelTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLogLabelTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLogLabelTray_KeyPress);
            this.cmbLogLabelTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(67, 175);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 150;
            this.label1.Text = "NH Label";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(747, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(222, 13);
            this.label2.TabIndex = 149;
            this.label2.Text = "Rx Log Label";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(57, 285);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 13);
            this.label3.TabIndex = 146;
            this.label3.Text = "Machine ID";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHarddiskno
            // 
            this.lblHarddiskno.BackColor = System.Drawing.Color.Transparent;
            this.lblHarddiskno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHarddiskno.Location = new System.Drawing.Point(164, 284);
            this.lblHarddiskno.Name = "lblHarddiskno";
            this.lblHarddiskno.Size = new System.Drawing.Size(340, 15);
            this.lblHarddiskno.TabIndex = 141;
            this.lblHarddiskno.Text = "Report Printer";
            // 
            // CMBMarPrinterTray
            // 
            this.CMBMarPrinterTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMBMarPrinterTray.FormattingEnabled = true;
            this.CMBMarPrinterTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3", "Tray 4" });
            this.CMBMarPrinterTray.Location = new System.Drawing.Point(435, 116);
            this.CMBMarPrinterTray.Name = "CMBMarPrinterTray";
            this.CMBMarPrinterTray.Size = new System.Drawing.Size(69, 21);
            this.CMBMarPrinterTray.TabIndex = 7;
            this.toolTip1.SetToolTip(this.CMBMarPrinterTray, "Select default value for Drug education message for lable");
            this.CMBMarPrinterTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.CMBMarPrinterTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CMBMarPrinterTray_KeyPress);
            this.CMBMarPrinterTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbLabelPrinterTray
            // 
            this.cmbLabelPrinterTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelPrinterTray.FormattingEnabled = true;
            this.cmbLabelPrinterTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3", "Tray 4" });
            this.cmbLabelPrinterTray.Location = new System.Drawing.Point(435, 26);
            this.cmbLabelPrinterTray.Name = "cmbLabelPrinterTray";
            this.cmbLabelPrinterTray.Size = new System.Drawing.Size(69, 21);
            this.cmbLabelPrinterTray.TabIndex = 2;
            this.toolTip1.SetToolTip(this.cmbLabelPrinterTray, "Select default value for Drug education message for lable");
            this.cmbLabelPrinterTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLabelPrinterTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLabelPrinterTray_KeyPress);
            this.cmbLabelPrinterTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDefaultPrinterTray
            // 
            this.cmbDefaultPrinterTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultPrinterTray.FormattingEnabled = true;
            this.cmbDefaultPrinterTray.Items.AddRange(new object[] { "Tray 1", "Tray 2", "Tray 3", "Tray 4" });
            this.cmbDefaultPrinterTray.Location = new System.Drawing.Point(435, 89);
            this.cmbDefaultPrinterTray.Name = "cmbDefaultPrinterTray";
            this.cmbDefaultPrinterTray.Size = new System.Drawing.Size(69, 21);
            this.cmbDefaultPrinterTray.TabIndex = 5;
            this.toolTip1.SetToolTip(this.cmbDefaultPrinterTray, "Select default value for Drug education message for lable");
            this.cmbDefaultPrinterTray.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultPrinterTray.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDefaultPrinterTray_KeyPress);
            this.cmbDefaultPrinterTray.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblFaxMachine
            // 
            this.lblFaxMachine.BackColor = System.Drawing.Color.Transparent;
            this.lblFaxMachine.Location = new System.Drawing.Point(51, 258);
            this.lblFaxMachine.Name = "lblFaxMachine";
            this.lblFaxMachine.Size = new System.Drawing.Size(104, 13);
            this.lblFaxMachine.TabIndex = 135;
            this.lblFaxMachine.Text = "Fax Machine";
            this.lblFaxMachine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRxMARPrinter
            // 
            this.lblRxMARPrinter.BackColor = System.Drawing.Color.Transparent;
            this.lblRxMARPrinter.Location = new System.Drawing.Point(39, 120);
            this.lblRxMARPrinter.Name = "lblRxMARPrinter";
            this.lblRxMARPrinter.Size = new System.Drawing.Size(116, 13);
            this.lblRxMARPrinter.TabIndex = 10;
            this.lblRxMARPrinter.Text = "Rx MAR Printer";
            this.lblRxMARPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRxLabelPrinter
            // 
            this.lblRxLabelPrinter.BackColor = System.Drawing.Color.Transparent;
            this.lblRxLabelPrinter.Location = new System.Drawing.Point(3, 30);
            this.lblRxLabelPrinter.Name = "lblRxLabelPrinter";
            this.lblRxLabelPrinter.Size = new System.Drawing.Size(152, 13);
            this.lblRxLabelPrinter.TabIndex = 6;
            this.lblRxLabelPrinter.Text = "Rx Retail Label Printer";
            this.lblRxLabelPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefaultPrinter
            // 
            this.lblDefaultPrinter.BackColor = System.Drawing.Color.Transparent;
            this.lblDefaultPrinter.Location = new System.Drawing.Point(47, 93);
            this.lblDefaultPrinter.Name = "lblDefaultPrinter";
            this.lblDefaultPrinter.Size = new System.Drawing.Size(108, 13);
            this.lblDefaultPrinter.TabIndex = 2;
            this.lblDefaultPrinter.Text = "Report Printer";
            this.lblDefaultPrinter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrinter
            // 
            this.txtPrinter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrinter.Location = new System.Drawing.Point(589, 7);
            this.txtPrinter.Multiline = true;
            this.txtPrinter.Name = "txtPrinter";
            this.txtPrinter.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPrinter.Size = new System.Drawing.Size(38, 27);
            this.txtPrinter.TabIndex = 136;
            this.txtPrinter.Visible = false;
            // 
            // txtRec
            // 
            this.txtRec.Location = new System.Drawing.Point(739, 8);
            this.txtRec.Name = "txtRec";
            this.txtRec.ReadOnly = true;
            this.txtRec.Size = new System.Drawing.Size(100, 20);
            this.txtRec.TabIndex = 133;
            this.txtRec.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(922, 7);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(126, 25);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "View All &Printers";
            this.toolTip1.SetToolTip(this.btnClear, "View All Printers\r\nAlt + P");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnClear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnClear_KeyPress);
            this.btnClear.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnClear.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnClear.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // lblDrugEduMsgWithLabel
            // 
            this.lblDrugEduMsgWithLabel.AutoSize = true;
            this.lblDrugEduMsgWithLabel.BackColor = System.Drawing.Color.Transparent;
            this.lblDrugEduMsgWithLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugEduMsgWithLabel.Location = new System.Drawing.Point(3, 6);
            this.lblDrugEduMsgWithLabel.Name = "lblDrugEduMsgWithLabel";
            this.lblDrugEduMsgWithLabel.Size = new System.Drawing.Size(180, 14);
            this.lblDrugEduMsgWithLabel.TabIndex = 4;
            this.lblDrugEduMsgWithLabel.Text = "Drug Education Message with Label";
            this.lblDrugEduMsgWithLabel.Visible = false;
            // 
            // btnPhmySave
            // 
            this.btnPhmySave.Location = new System.Drawing.Point(565, 6);
            this.btnPhmySave.Name = "btnPhmySave";
            this.btnPhmySave.Size = new System.Drawing.Size(80, 27);
            this.btnPhmySave.TabIndex = 35;
            this.btnPhmySave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnPhmySave, " Save  Data\r\nAlt + S");
            this.btnPhmySave.UseVisualStyleBackColor = true;
            this.btnPhmySave.Click += new System.EventHandler(this.btnPhmySave_Click);
            this.btnPhmySave.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPhmySave.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnPhmySave.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPhmySave.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnPhmySaveExit
            // 
            this.btnPhmySaveExit.Location = new System.Drawing.Point(666, 6);
            this.btnPhmySaveExit.Name = "btnPhmySaveExit";
            this.btnPhmySaveExit.Size = new System.Drawing.Size(88, 27);
            this.btnPhmySaveExit.TabIndex = 36;
            this.btnPhmySaveExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnPhmySaveExit, "Enter Save and Exit\r\nAlt + E");
            this.btnPhmySaveExit.UseVisualStyleBackColor = true;
            this.btnPhmySaveExit.Click += new System.EventHandler(this.btnPhmySaveExit_Click);
            this.btnPhmySaveExit.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPhmySaveExit.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnPhmySaveExit.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPhmySaveExit.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(775, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 37;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave_1);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPhmySave);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnPhmySaveExit);
            this.groupBox1.Controls.Add(this.lblDrugEduMsgWithLabel);
            this.groupBox1.Controls.Add(this.cmbDrugEduMsgWithLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 726);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1421, 38);
            this.groupBox1.TabIndex = 2;
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnClear);
            this.grpHeader.Controls.Add(this.txtRec);
            this.grpHeader.Controls.Add(this.txtPrinter);
            this.grpHeader.Location = new System.Drawing.Point(3, 4);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1421, 42);
            this.grpHeader.TabIndex = 767564882;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(15, 12);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(107, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Printer Setting";
            // 
            // Printing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grrpPharmacyDetails);
            this.Name = "Printing";
            this.Text = "Printing";
            this.Load += new System.EventHandler(this.Printing_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Printing_KeyDown);
            this.grrpPharmacyDetails.ResumeLayout(false);
            this.grrpPharmacyDetails.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox cmbDrugEduMsgWithLabel;
        private System.Windows.Forms.Panel grrpPharmacyDetails;
        private System.Windows.Forms.Label lblRxLabelPrinter;
        private System.Windows.Forms.Label lblDrugEduMsgWithLabel;
        private System.Windows.Forms.Label lblDefaultPrinter;
        private System.Windows.Forms.Button btnPhmySave;
        private System.Windows.Forms.Button btnPhmySaveExit;
        private System.Windows.Forms.Label lblRxMARPrinter;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.TextBox txtRec;
        private System.Windows.Forms.Label lblFaxMachine;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TextBox txtPrinter;
        private System.Windows.Forms.ComboBox cmbDefaultPrinterTray;
        private System.Windows.Forms.ComboBox CMBMarPrinterTray;
        private System.Windows.Forms.ComboBox cmbLabelPrinterTray;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbNHLabelTray;
        private System.Windows.Forms.ComboBox cmbLogLabelTray;
        private System.Windows.Forms.ComboBox cmbPageSize;
        private System.Windows.Forms.ComboBox cmbMTSTray;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbCassetTray;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbRxlabelPrinter;
        private System.Windows.Forms.ComboBox cmbCasseteLabel;
        private System.Windows.Forms.ComboBox cmbMTSlabel;
        private System.Windows.Forms.ComboBox cmbNhLabel;
        private System.Windows.Forms.ComboBox cmbLogLabel;
        private System.Windows.Forms.ComboBox cmbRxMarPrinter;
        private System.Windows.Forms.ComboBox cmbDefaultPrinter;
        private System.Windows.Forms.ComboBox cmbFaxModem;
        private System.Windows.Forms.Label lblPhOrderSeat;
        private System.Windows.Forms.ComboBox cmbPhOrderTray;
        private System.Windows.Forms.ComboBox cmbPhOrderSeat;
        private System.Windows.Forms.TextBox txtHR;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbScanner;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblHarddiskno;
        private System.Windows.Forms.ComboBox cmbCompoundPrinterTray;
        private System.Windows.Forms.ComboBox cmbCompoundPrinter;
        private System.Windows.Forms.Label lblCompoundPrinter;
        private System.Windows.Forms.ComboBox cmbCarepointPrinterTray;
        private System.Windows.Forms.ComboBox cmbCarepointPrinter;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbMTSSquareLblTray;
        private System.Windows.Forms.ComboBox cmbMTSSquareLbl;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbFrontLblTray;
        private System.Windows.Forms.ComboBox cmbFrontLblPrinter;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbDateLblPrinter;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbFrontLblPrinterThermal;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbThermalSquareLbl;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cmbShippingLblPrinter;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbShipQReceiptPrinter;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbRTSLabelPrinter;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtClickToCallExtensionNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbActiveTransmission;
        private System.Windows.Forms.Label lblActiveTransmission;
        private System.Windows.Forms.ComboBox cmbCasseteThermalLabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbSTHlabelPrinter;
        private System.Windows.Forms.ComboBox cmbSTHPageSize;
        private System.Windows.Forms.ComboBox cmbSTHLabelPrinterTray;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbRetailLabelType;
        private System.Windows.Forms.Label label62;
    }
}
