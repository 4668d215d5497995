using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    partial class GenerateNewRxBarcode
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnCreateThumbImage;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnCheckJpegImage;
        private System.Windows.Forms.Button btnSendNotification;
        private System.Windows.Forms.TextBox txtPushNote;
        private System.Windows.Forms.TextBox txtToken;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox txtApiKey;
        private System.Windows.Forms.Button btnUpdatePrescriber;
        private System.Windows.Forms.Button btnDrug;
        private System.Windows.Forms.Button btnDrugPriceUpdateFromMedispan;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button btnSendWebCamImage;
        private System.Windows.Forms.Button btnEsign;
        private System.Windows.Forms.Button btnReadStateFromSureScriptMessage;
        private System.Windows.Forms.Button btnReadZipCodeFromSureScriptMessage;
        private System.Windows.Forms.Button btnNexiptelReadyForPickupRequest;
        private System.Windows.Forms.Button btnNexiptelDueForRefill;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btnSendMsgToWhatsApp;
        private System.Windows.Forms.Button btnPrintPclFile;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button btnFDBDrugInteraction;
        private System.Windows.Forms.Button btnMeritImage;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnGenerate = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            btnCreateThumbImage = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            btnCheckJpegImage = new System.Windows.Forms.Button();
            btnSendNotification = new System.Windows.Forms.Button();
            txtPushNote = new System.Windows.Forms.TextBox();
            txtToken = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lblStatus = new System.Windows.Forms.Label();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            txtApiKey = new System.Windows.Forms.TextBox();
            btnUpdatePrescriber = new System.Windows.Forms.Button();
            btnDrug = new System.Windows.Forms.Button();
            btnDrugPriceUpdateFromMedispan = new System.Windows.Forms.Button();
            button5 = new System.Windows.Forms.Button();
            button6 = new System.Windows.Forms.Button();
            btnSendWebCamImage = new System.Windows.Forms.Button();
            btnEsign = new System.Windows.Forms.Button();
            btnReadStateFromSureScriptMessage = new System.Windows.Forms.Button();
            btnReadZipCodeFromSureScriptMessage = new System.Windows.Forms.Button();
            btnNexiptelReadyForPickupRequest = new System.Windows.Forms.Button();
            btnNexiptelDueForRefill = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            btnSendMsgToWhatsApp = new System.Windows.Forms.Button();
            btnPrintPclFile = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            button4 = new System.Windows.Forms.Button();
            button7 = new System.Windows.Forms.Button();
            button8 = new System.Windows.Forms.Button();
            btnFDBDrugInteraction = new System.Windows.Forms.Button();
            btnMeritImage = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            SuspendLayout();

            btnGenerate.Location = new System.Drawing.Point(928, 9);
            btnGenerate.Name = "btnGenerate";
            btnGenerate.Size = new System.Drawing.Size(175, 29);
            btnGenerate.TabIndex = 0;
            btnGenerate.Text = "Generate &Barcode";
            btnGenerate.UseVisualStyleBackColor = true;
            btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            btnGenerate.Enter += new System.EventHandler(this.btnDisplay_Enter);
            btnGenerate.Leave += new System.EventHandler(this.btnDisplay_Leave);
            btnGenerate.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            btnGenerate.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);

            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(1117, 9);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(96, 29);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "&Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            btnCancel.Enter += new System.EventHandler(this.btnDisplay_Enter);
            btnCancel.Leave += new System.EventHandler(this.btnDisplay_Leave);
            btnCancel.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            btnCancel.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);

            btnCreateThumbImage.Location = new System.Drawing.Point(441, 45);
            btnCreateThumbImage.Name = "btnCreateThumbImage";
            btnCreateThumbImage.Size = new System.Drawing.Size(234, 27);
            btnCreateThumbImage.TabIndex = 2;
            btnCreateThumbImage.Text = "Create Scan &ThumbImage";
            btnCreateThumbImage.UseVisualStyleBackColor = true;
            btnCreateThumbImage.Enter += new System.EventHandler(this.btnDisplay_Enter);
            btnCreateThumbImage.Leave += new System.EventHandler(this.btnDisplay_Leave);
            btnCreateThumbImage.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            btnCreateThumbImage.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);

            button1.Location = new System.Drawing.Point(694, 79);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(224, 30);
            button1.TabIndex = 7;
            button1.Text = "Convert Jpeg &To Jpg";
            button1.UseVisualStyleBackColor = true;
            button1.Enter += new System.EventHandler(this.btnDisplay_Enter);
            button1.Leave += new System.EventHandler(this.btnDisplay_Leave);
            button1.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            button1.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);

            btnCheckJpegImage.Location = new System.Drawing.Point(83, 421);
            btnCheckJpegImage.Name = "btnCheckJpegImage";
            btnCheckJpegImage.Size = new System.Drawing.Size(192, 30);
            btnCheckJpegImage.TabIndex = 8;
            btnCheckJpegImage.Text = "Check &Jpeg Images";
            btnCheckJpegImage.UseVisualStyleBackColor = true;
            //
            // btnSendNotification
            // 
            this.btnSendNotification.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSendNotification.Location = new System.Drawing.Point(281, 423);
            this.btnSendNotification.Name = "btnSendNotification";
            this.btnSendNotification.Size = new System.Drawing.Size(181, 26);
            this.btnSendNotification.TabIndex = 13;
            this.btnSendNotification.Text = "Send Push Notification";
            this.btnSendNotification.UseVisualStyleBackColor = true;
            // 
            // txtPushNote
            // 
            this.txtPushNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPushNote.Location = new System.Drawing.Point(109, 399);
            this.txtPushNote.MaxLength = 5000;
            this.txtPushNote.Name = "txtPushNote";
            this.txtPushNote.Size = new System.Drawing.Size(1074, 20);
            this.txtPushNote.TabIndex = 14;
            // 
            // txtToken
            // 
            this.txtToken.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToken.Location = new System.Drawing.Point(109, 373);
            this.txtToken.MaxLength = 500;
            this.txtToken.Name = "txtToken";
            this.txtToken.Size = new System.Drawing.Size(1074, 20);
            this.txtToken.TabIndex = 15;
            this.txtToken.Text = "YOUR_DEVICE_TOKEN";

            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(49, 375);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 16;
            label1.Text = "Token : ";

            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(37, 402);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(59, 13);
            label2.TabIndex = 17;
            label2.Text = "Message : ";

            lblStatus.AutoSize = true;
            lblStatus.Location = new System.Drawing.Point(485, 430);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(37, 13);
            lblStatus.TabIndex = 18;
            lblStatus.Text = "Status";

            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Location = new System.Drawing.Point(19, 465);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new System.Drawing.Size(1129, 134);
            dataGridView1.TabIndex = 20;
            // 
            // txtApiKey
            // 
            this.txtApiKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtApiKey.Location = new System.Drawing.Point(1027, 426);
            this.txtApiKey.MaxLength = 500;
            this.txtApiKey.Name = "txtApiKey";
            this.txtApiKey.Size = new System.Drawing.Size(229, 20);
            this.txtApiKey.TabIndex = 21;
            this.txtApiKey.Text = "YOUR_API_KEY";
            //
            // btnUpdatePrescriber
            // 
            this.btnUpdatePrescriber.Location = new System.Drawing.Point(441, 145);
            this.btnUpdatePrescriber.Name = "btnUpdatePrescriber";
            this.btnUpdatePrescriber.Size = new System.Drawing.Size(234, 27);
            this.btnUpdatePrescriber.TabIndex = 24;
            this.btnUpdatePrescriber.Text = "Update &Prescriber";
            this.btnUpdatePrescriber.UseVisualStyleBackColor = true;
            this.btnUpdatePrescriber.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnUpdatePrescriber.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnUpdatePrescriber.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnUpdatePrescriber.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnDrug
            // 
            this.btnDrug.Location = new System.Drawing.Point(52, 174);
            this.btnDrug.Name = "btnDrug";
            this.btnDrug.Size = new System.Drawing.Size(355, 27);
            this.btnDrug.TabIndex = 25;
            this.btnDrug.Text = "Update &Drug Master From FDB";
            this.btnDrug.UseVisualStyleBackColor = true;
            this.btnDrug.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnDrug.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnDrug.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnDrug.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnDrugPriceUpdateFromMedispan
            // 
            this.btnDrugPriceUpdateFromMedispan.Location = new System.Drawing.Point(52, 238);
            this.btnDrugPriceUpdateFromMedispan.Name = "btnDrugPriceUpdateFromMedispan";
            this.btnDrugPriceUpdateFromMedispan.Size = new System.Drawing.Size(355, 27);
            this.btnDrugPriceUpdateFromMedispan.TabIndex = 26;
            this.btnDrugPriceUpdateFromMedispan.Text = "Update &Drug Price From FDB";
            this.btnDrugPriceUpdateFromMedispan.UseVisualStyleBackColor = true;
            this.btnDrugPriceUpdateFromMedispan.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnDrugPriceUpdateFromMedispan.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnDrugPriceUpdateFromMedispan.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnDrugPriceUpdateFromMedispan.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(441, 112);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(234, 27);
            this.button5.TabIndex = 27;
            this.button5.Text = "Update &Barcode";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.button5.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.button5.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.button5.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(441, 79);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(234, 27);
            this.button6.TabIndex = 28;
            this.button6.Text = "Create Document &ThumbImage";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.button6.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.button6.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.button6.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnSendWebCamImage
            // 
            this.btnSendWebCamImage.Location = new System.Drawing.Point(574, 423);
            this.btnSendWebCamImage.Name = "btnSendWebCamImage";
            this.btnSendWebCamImage.Size = new System.Drawing.Size(207, 27);
            this.btnSendWebCamImage.TabIndex = 29;
            this.btnSendWebCamImage.Text = "Send & Image To Remote";
            this.btnSendWebCamImage.UseVisualStyleBackColor = true;
            this.btnSendWebCamImage.Click += new EventHandler(this.btnSendWebCamImage_Click);
            // 
            // btnEsign
            // 
            this.btnEsign.Location = new System.Drawing.Point(694, 43);
            this.btnEsign.Name = "btnEsign";
            this.btnEsign.Size = new System.Drawing.Size(224, 30);
            this.btnEsign.TabIndex = 34;
            this.btnEsign.Text = "Convert Esign Jpeg &To Jpg";
            this.btnEsign.UseVisualStyleBackColor = true;
            this.btnEsign.Click += new System.EventHandler(this.btnEsign_Click);
            this.btnEsign.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnEsign.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnEsign.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnEsign.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnReadStateFromSureScriptMessage
            // 
            this.btnReadStateFromSureScriptMessage.Location = new System.Drawing.Point(928, 45);
            this.btnReadStateFromSureScriptMessage.Name = "btnReadStateFromSureScriptMessage";
            this.btnReadStateFromSureScriptMessage.Size = new System.Drawing.Size(285, 27);
            this.btnReadStateFromSureScriptMessage.TabIndex = 35;
            this.btnReadStateFromSureScriptMessage.Text = "&Read State From SureScript Message";
            this.btnReadStateFromSureScriptMessage.UseVisualStyleBackColor = true;
            this.btnReadStateFromSureScriptMessage.Click += new System.EventHandler(this.btnReadStateFromSureScriptMessage_Click);
            this.btnReadStateFromSureScriptMessage.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnReadStateFromSureScriptMessage.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnReadStateFromSureScriptMessage.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnReadStateFromSureScriptMessage.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnReadZipCodeFromSureScriptMessage
            // 
            this.btnReadZipCodeFromSureScriptMessage.Location = new System.Drawing.Point(928, 78);
            this.btnReadZipCodeFromSureScriptMessage.Name = "btnReadZipCodeFromSureScriptMessage";
            this.btnReadZipCodeFromSureScriptMessage.Size = new System.Drawing.Size(285, 27);
            this.btnReadZipCodeFromSureScriptMessage.TabIndex = 36;
            this.btnReadZipCodeFromSureScriptMessage.Text = "&Read ZipCode From SureScript Message";
            this.btnReadZipCodeFromSureScriptMessage.UseVisualStyleBackColor = true;
            this.btnReadZipCodeFromSureScriptMessage.Click += new System.EventHandler(this.btnReadZipCodeFromSureScriptMessage_Click);
            this.btnReadZipCodeFromSureScriptMessage.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnReadZipCodeFromSureScriptMessage.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnReadZipCodeFromSureScriptMessage.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnReadZipCodeFromSureScriptMessage.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnNexiptelReadyForPickupRequest
            // 
            this.btnNexiptelReadyForPickupRequest.Location = new System.Drawing.Point(904, 289);
            this.btnNexiptelReadyForPickupRequest.Name = "btnNexiptelReadyForPickupRequest";
            this.btnNexiptelReadyForPickupRequest.Size = new System.Drawing.Size(279, 27);
            this.btnNexiptelReadyForPickupRequest.TabIndex = 37;
            this.btnNexiptelReadyForPickupRequest.Text = "&Nexiptel Ready For Pickup Request";
            this.btnNexiptelReadyForPickupRequest.UseVisualStyleBackColor = true;
            this.btnNexiptelReadyForPickupRequest.Click += new System.EventHandler(this.btnNexiptelReadyForPickupRequest_Click);
            this.btnNexiptelReadyForPickupRequest.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnNexiptelReadyForPickupRequest.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnNexiptelReadyForPickupRequest.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnNexiptelReadyForPickupRequest.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnNexiptelDueForRefill
            // 
            this.btnNexiptelDueForRefill.Location = new System.Drawing.Point(904, 326);
            this.btnNexiptelDueForRefill.Name = "btnNexiptelDueForRefill";
            this.btnNexiptelDueForRefill.Size = new System.Drawing.Size(279, 27);
            this.btnNexiptelDueForRefill.TabIndex = 38;
            this.btnNexiptelDueForRefill.Text = "&Nexiptel Due For Refill";
            this.btnNexiptelDueForRefill.UseVisualStyleBackColor = true;
            this.btnNexiptelDueForRefill.Click += new System.EventHandler(this.btnNexiptelDueForRefill_Click);
            this.btnNexiptelDueForRefill.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnNexiptelDueForRefill.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnNexiptelDueForRefill.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnNexiptelDueForRefill.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(52, 206);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(355, 27);
            this.button3.TabIndex = 39;
            this.button3.Text = "Update &Drug Name From FDB";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(button3_Click_1);
            this.button3.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.button3.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.button3.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.button3.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnSendMsgToWhatsApp
            // 
            this.btnSendMsgToWhatsApp.Location = new System.Drawing.Point(803, 425);
            this.btnSendMsgToWhatsApp.Name = "btnSendMsgToWhatsApp";
            this.btnSendMsgToWhatsApp.Size = new System.Drawing.Size(159, 30);
            this.btnSendMsgToWhatsApp.TabIndex = 11;
            this.btnSendMsgToWhatsApp.Text = "Send Msg To Whats App";
            this.btnSendMsgToWhatsApp.UseVisualStyleBackColor = true;
            //
            // btnPrintPclFile
            // 
            this.btnPrintPclFile.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrintPclFile.Location = new System.Drawing.Point(681, 327);
            this.btnPrintPclFile.Name = "btnPrintPclFile";
            this.btnPrintPclFile.Size = new System.Drawing.Size(194, 26);
            this.btnPrintPclFile.TabIndex = 12;
            this.btnPrintPclFile.Text = "Print &PCL File";
            this.btnPrintPclFile.UseVisualStyleBackColor = true;
            this.btnPrintPclFile.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnPrintPclFile.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnPrintPclFile.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnPrintPclFile.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);

            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(683, 289);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(194, 27);
            this.button2.TabIndex = 33;
            this.button2.Text = "&Iquia Data Export";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            this.button2.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.button2.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.button2.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.button2.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(52, 46);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(355, 27);
            this.button4.TabIndex = 40;
            this.button4.Text = "Update &Drug Secondary Table From FDB";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            this.button4.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.button4.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.button4.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.button4.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(52, 78);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(355, 27);
            this.button7.TabIndex = 41;
            this.button7.Text = "Update Patient Education From FDB";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.button7.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.button7.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.button7.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.button7.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            //
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(52, 110);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(355, 27);
            this.button8.TabIndex = 42;
            this.button8.Text = "Update Label Warning From FDB";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button8.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.button8.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.button8.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.button8.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnFDBDrugInteraction
            // 
            this.btnFDBDrugInteraction.Location = new System.Drawing.Point(52, 142);
            this.btnFDBDrugInteraction.Name = "btnFDBDrugInteraction";
            this.btnFDBDrugInteraction.Size = new System.Drawing.Size(355, 27);
            this.btnFDBDrugInteraction.TabIndex = 43;
            this.btnFDBDrugInteraction.Text = "Update Drug Allergy && Interaction From FDB\r\n";
            this.btnFDBDrugInteraction.UseVisualStyleBackColor = true;
            this.btnFDBDrugInteraction.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnFDBDrugInteraction.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnFDBDrugInteraction.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnFDBDrugInteraction.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnMeritImage
            // 
            this.btnMeritImage.Location = new System.Drawing.Point(533, 289);
            this.btnMeritImage.Name = "btnMeritImage";
            this.btnMeritImage.Size = new System.Drawing.Size(133, 27);
            this.btnMeritImage.TabIndex = 44;
            this.btnMeritImage.Text = "&Read eRx File";
            this.btnMeritImage.UseVisualStyleBackColor = true;
            this.btnMeritImage.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnMeritImage.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnMeritImage.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnMeritImage.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // GenerateNewRxBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1238, 617);
            this.Controls.Add(this.btnMeritImage);
            this.Controls.Add(this.btnFDBDrugInteraction);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btnNexiptelDueForRefill);
            this.Controls.Add(this.btnNexiptelReadyForPickupRequest);
            this.Controls.Add(this.btnReadZipCodeFromSureScriptMessage);
            this.Controls.Add(this.btnReadStateFromSureScriptMessage);
            this.Controls.Add(this.btnEsign);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnSendWebCamImage);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.btnDrugPriceUpdateFromMedispan);
            this.Controls.Add(this.btnDrug);
            this.Controls.Add(this.btnUpdatePrescriber);
            this.Controls.Add(this.txtApiKey);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtToken);
            this.Controls.Add(this.txtPushNote);
            this.Controls.Add(this.btnSendNotification);
            this.Controls.Add(this.btnPrintPclFile);
            this.Controls.Add(this.btnSendMsgToWhatsApp);
            this.Controls.Add(this.btnCheckJpegImage);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCreateThumbImage);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnGenerate);
            this.Name = "GenerateNewRxBarcode";
            this.Text = "GenerateNewRxBarcode";
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
