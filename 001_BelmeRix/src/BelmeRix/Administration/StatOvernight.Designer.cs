namespace BelmeRix.Administration
{
    partial class StatOvernight
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch { }
        }

        private void InitializeComponent()
        {
            this.grpDetails = new System.Windows.Forms.Panel();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnEditRx = new System.Windows.Forms.Button();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DtpToDate = new GARLADOR.Date();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabReady = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbPickupTime = new System.Windows.Forms.ComboBox();
            this.dgvDisplayPrint = new System.Windows.Forms.DataGridView();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSendToMedzoomer = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabTrack = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnDeliveryStatus = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.txtOrderID = new System.Windows.Forms.TextBox();
            this.btnVoid = new System.Windows.Forms.Button();
            this.dgvTrackOrder = new System.Windows.Forms.DataGridView();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabReady.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            this.tabTrack.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrackOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.cmbState);
            this.grpDetails.Controls.Add(this.label7);
            this.grpDetails.Controls.Add(this.btnEditRx);
            this.grpDetails.Controls.Add(this.txtPName);
            this.grpDetails.Controls.Add(this.label5);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.DtpToDate);
            this.grpDetails.Controls.Add(this.btnGenerate);
            this.grpDetails.Controls.Add(this.DtpFromDate);
            this.grpDetails.Controls.Add(this.lblFromDate);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Location = new System.Drawing.Point(1, 0);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1424, 36);
            this.grpDetails.TabIndex = 30;
            // 
            // cmbState
            // 
            this.cmbState.DropDownHeight = 300;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.DropDownWidth = 200;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.IntegralHeight = false;
            this.cmbState.Location = new System.Drawing.Point(844, 7);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(91, 21);
            this.cmbState.TabIndex = 767564987;
            this.cmbState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(807, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 767564986;
            this.label7.Text = "State";
            // 
            // btnEditRx
            // 
            this.btnEditRx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnEditRx.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditRx.Location = new System.Drawing.Point(1036, 4);
            this.btnEditRx.Name = "btnEditRx";
            this.btnEditRx.Size = new System.Drawing.Size(82, 27);
            this.btnEditRx.TabIndex = 564285;
            this.btnEditRx.TabStop = false;
            this.btnEditRx.Text = "&Edit Rx";
            this.btnEditRx.UseVisualStyleBackColor = false;
            this.btnEditRx.Click += new System.EventHandler(this.btnEditRx_Click);
            this.btnEditRx.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnEditRx.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnEditRx.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnEditRx.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(612, 9);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.dgvSearch;
            this.txtPName.Size = new System.Drawing.Size(191, 18);
            this.txtPName.TabIndex = 564284;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(129, 1);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1294, 149);
            this.dgvSearch.TabIndex = 767564975;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(559, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 14);
            this.label5.TabIndex = 564283;
            this.label5.Text = "Patient";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(409, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 14);
            this.label2.TabIndex = 564281;
            this.label2.Text = "To";
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(437, 7);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(116, 20);
            this.DtpToDate.TabIndex = 2;
            this.DtpToDate.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(940, 4);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(92, 27);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.TabStop = false;
            this.btnGenerate.Text = "Ge&nerate";
            this.btnGenerate.UseVisualStyleBackColor = false;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(287, 7);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(116, 20);
            this.DtpFromDate.TabIndex = 1;
            this.DtpFromDate.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(228, 11);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(49, 14);
            this.lblFromDate.TabIndex = 564279;
            this.lblFromDate.Text = "Fill Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 19);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Stat Overnight Q";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1122, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.dgvSearch);
            this.panel1.Location = new System.Drawing.Point(1, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1424, 728);
            this.panel1.TabIndex = 31;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabReady);
            this.tabControl1.Controls.Add(this.tabTrack);
            this.tabControl1.Location = new System.Drawing.Point(1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1420, 724);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabReady
            // 
            this.tabReady.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabReady.Controls.Add(this.panel2);
            this.tabReady.Location = new System.Drawing.Point(4, 22);
            this.tabReady.Name = "tabReady";
            this.tabReady.Padding = new System.Windows.Forms.Padding(3);
            this.tabReady.Size = new System.Drawing.Size(1412, 698);
            this.tabReady.TabIndex = 0;
            this.tabReady.Text = "Ready To Dispense  ( 0 )";
            this.tabReady.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cmbPickupTime);
            this.panel2.Controls.Add(this.dgvDisplayPrint);
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.btnSendToMedzoomer);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Location = new System.Drawing.Point(0, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1411, 698);
            this.panel2.TabIndex = 0;
            // 
            // cmbPickupTime
            // 
            this.cmbPickupTime.DropDownHeight = 300;
            this.cmbPickupTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPickupTime.DropDownWidth = 200;
            this.cmbPickupTime.FormattingEnabled = true;
            this.cmbPickupTime.IntegralHeight = false;
            this.cmbPickupTime.Items.AddRange(new object[] {
            "firstRange",
            "secondRange",
            "customRange"});
            this.cmbPickupTime.Location = new System.Drawing.Point(524, 670);
            this.cmbPickupTime.Name = "cmbPickupTime";
            this.cmbPickupTime.Size = new System.Drawing.Size(225, 21);
            this.cmbPickupTime.TabIndex = 767564989;
            this.cmbPickupTime.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPickupTime.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvDisplayPrint
            // 
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.ColumnHeadersVisible = false;
            this.dgvDisplayPrint.Location = new System.Drawing.Point(1, 1);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new System.Drawing.Size(1407, 660);
            this.dgvDisplayPrint.TabIndex = 2;
            this.dgvDisplayPrint.TabStop = false;
            this.dgvDisplayPrint.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellClick);
            this.dgvDisplayPrint.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellDoubleClick);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(1001, 674);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(209, 13);
            this.linkLabel1.TabIndex = 767564976;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Double click on rx to open rx on edit mode.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(462, 673);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 14);
            this.label3.TabIndex = 767564988;
            this.label3.Text = "Price Set";
            // 
            // btnSendToMedzoomer
            // 
            this.btnSendToMedzoomer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSendToMedzoomer.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendToMedzoomer.Location = new System.Drawing.Point(756, 667);
            this.btnSendToMedzoomer.Name = "btnSendToMedzoomer";
            this.btnSendToMedzoomer.Size = new System.Drawing.Size(229, 27);
            this.btnSendToMedzoomer.TabIndex = 7;
            this.btnSendToMedzoomer.TabStop = false;
            this.btnSendToMedzoomer.Text = "&Send To STAT Overnight";
            this.btnSendToMedzoomer.UseVisualStyleBackColor = false;
            this.btnSendToMedzoomer.Click += new System.EventHandler(this.btnShippingLabel_Click);
            this.btnSendToMedzoomer.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSendToMedzoomer.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSendToMedzoomer.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSendToMedzoomer.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Arial", 10F);
            this.button3.Location = new System.Drawing.Point(224, 667);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(91, 26);
            this.button3.TabIndex = 767564978;
            this.button3.Text = "&Select All";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.Enter += new System.EventHandler(this.btnReport_Enter);
            this.button3.Leave += new System.EventHandler(this.btnReport_Leave);
            this.button3.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.button3.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Arial", 10F);
            this.button2.Location = new System.Drawing.Point(324, 667);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(118, 26);
            this.button2.TabIndex = 767564979;
            this.button2.Text = "&Unselect All";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.Enter += new System.EventHandler(this.btnReport_Enter);
            this.button2.Leave += new System.EventHandler(this.btnReport_Leave);
            this.button2.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.button2.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // tabTrack
            // 
            this.tabTrack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabTrack.Controls.Add(this.panel3);
            this.tabTrack.Location = new System.Drawing.Point(4, 22);
            this.tabTrack.Name = "tabTrack";
            this.tabTrack.Padding = new System.Windows.Forms.Padding(3);
            this.tabTrack.Size = new System.Drawing.Size(1412, 698);
            this.tabTrack.TabIndex = 1;
            this.tabTrack.Text = "Sent Q  ( 0 )";
            this.tabTrack.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnDeliveryStatus);
            this.panel3.Controls.Add(this.btnUnselect);
            this.panel3.Controls.Add(this.btnSelectAll);
            this.panel3.Controls.Add(this.btnSearch);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.txtOrderID);
            this.panel3.Controls.Add(this.btnVoid);
            this.panel3.Controls.Add(this.dgvTrackOrder);
            this.panel3.Location = new System.Drawing.Point(-1, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1412, 698);
            this.panel3.TabIndex = 0;
            // 
            // btnDeliveryStatus
            // 
            this.btnDeliveryStatus.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDeliveryStatus.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliveryStatus.Location = new System.Drawing.Point(856, 665);
            this.btnDeliveryStatus.Name = "btnDeliveryStatus";
            this.btnDeliveryStatus.Size = new System.Drawing.Size(290, 27);
            this.btnDeliveryStatus.TabIndex = 26372;
            this.btnDeliveryStatus.TabStop = false;
            this.btnDeliveryStatus.Text = "&Update Delivery Status && Signature";
            this.btnDeliveryStatus.UseVisualStyleBackColor = false;
            this.btnDeliveryStatus.Click += new System.EventHandler(this.btnDeliveryStatus_Click);
            this.btnDeliveryStatus.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnDeliveryStatus.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnDeliveryStatus.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnDeliveryStatus.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Font = new System.Drawing.Font("Arial", 10F);
            this.btnUnselect.Location = new System.Drawing.Point(656, 665);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(105, 26);
            this.btnUnselect.TabIndex = 26371;
            this.btnUnselect.Text = "&Unselect All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 10F);
            this.btnSelectAll.Location = new System.Drawing.Point(560, 665);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(91, 26);
            this.btnSelectAll.TabIndex = 26370;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnSearch
            // 
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSearch.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Location = new System.Drawing.Point(478, 665);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(77, 27);
            this.btnSearch.TabIndex = 26367;
            this.btnSearch.TabStop = false;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label17.Location = new System.Drawing.Point(265, 671);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(51, 15);
            this.label17.TabIndex = 26366;
            this.label17.Text = "OrderID";
            // 
            // txtOrderID
            // 
            this.txtOrderID.BackColor = System.Drawing.Color.White;
            this.txtOrderID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrderID.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.txtOrderID.Location = new System.Drawing.Point(324, 668);
            this.txtOrderID.Name = "txtOrderID";
            this.txtOrderID.Size = new System.Drawing.Size(149, 20);
            this.txtOrderID.TabIndex = 26365;
            this.txtOrderID.TabStop = false;
            this.txtOrderID.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtOrderID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOrderID_KeyPress);
            this.txtOrderID.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnVoid
            // 
            this.btnVoid.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVoid.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVoid.Location = new System.Drawing.Point(766, 665);
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.Size = new System.Drawing.Size(84, 27);
            this.btnVoid.TabIndex = 10;
            this.btnVoid.TabStop = false;
            this.btnVoid.Text = "&Void";
            this.btnVoid.UseVisualStyleBackColor = false;
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            this.btnVoid.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnVoid.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnVoid.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnVoid.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // dgvTrackOrder
            // 
            this.dgvTrackOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrackOrder.ColumnHeadersVisible = false;
            this.dgvTrackOrder.Location = new System.Drawing.Point(1, 1);
            this.dgvTrackOrder.Name = "dgvTrackOrder";
            this.dgvTrackOrder.Size = new System.Drawing.Size(1408, 659);
            this.dgvTrackOrder.TabIndex = 9;
            this.dgvTrackOrder.TabStop = false;
            this.dgvTrackOrder.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTrackOrder_CellClick);
            this.dgvTrackOrder.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTrackOrder_CellDoubleClick);
            this.dgvTrackOrder.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTrackOrder_ColumnHeaderMouseClick);
            // 
            // StatOvernight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpDetails);
            this.Name = "StatOvernight";
            this.Text = "ShippingOrderQ";
            this.Load += new System.EventHandler(this.ShippingOrderQ_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabReady.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            this.tabTrack.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrackOrder)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel grpDetails;
        public System.Windows.Forms.Button btnGenerate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblFromDate;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel1;
        private GARLADOR.Date DtpToDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabReady;
        private System.Windows.Forms.TabPage tabTrack;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridView dgvDisplayPrint;
        public System.Windows.Forms.Button btnSendToMedzoomer;
        private System.Windows.Forms.DataGridView dgvTrackOrder;
        public System.Windows.Forms.Button btnVoid;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Label label5;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.LinkLabel linkLabel1;
        public System.Windows.Forms.Button btnEditRx;
        public System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtOrderID;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbPickupTime;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.Button btnDeliveryStatus;
    }
}
