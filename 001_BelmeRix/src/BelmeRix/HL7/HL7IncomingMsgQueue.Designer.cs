namespace BelmeRix.HL7
{
    public partial class HL7IncomingMsgQueue : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRefreshSSMessage = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnFillRefill = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectall = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbMsgType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabNexIPtel = new System.Windows.Forms.TabPage();
            this.btnPrintNexiptel = new System.Windows.Forms.Button();
            this.btnDeleteNexiptel = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbMessageType = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.btnSearchNexiptel = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbNexiptelMsgType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dgvNexiptel = new System.Windows.Forms.DataGridView();
            this.tabRefReq = new System.Windows.Forms.TabPage();
            this.tabPortalData = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lnk_______________ = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnPortalData = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dgvPortalData = new System.Windows.Forms.DataGridView();
            this.tabWaitingBin = new System.Windows.Forms.TabPage();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPrescriptionReadyForPickup = new System.Windows.Forms.TabPage();
            this.button7 = new System.Windows.Forms.Button();
            this.btnSendToMedtelPickup = new System.Windows.Forms.Button();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.label12 = new System.Windows.Forms.Label();
            this.dgvPrescriptionReadyForPickup = new System.Windows.Forms.DataGridView();
            this.btnSendWaitingBinRFP = new System.Windows.Forms.Button();
            this.btnSelectAllWaitingBinRFP = new System.Windows.Forms.Button();
            this.cmbRequestTypeRFP = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnUnselectAllWaitingBinRFP = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.btnSearchWaitingBinRFP = new System.Windows.Forms.Button();
            this.tabPrescriptionDueForRefill = new System.Windows.Forms.TabPage();
            this.btnSendToMedtelDueRefill = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label15 = new System.Windows.Forms.Label();
            this.btnSendWaitingBinDFR = new System.Windows.Forms.Button();
            this.btnSelectAllWaitingBinDFR = new System.Windows.Forms.Button();
            this.cmbRequestTypeDFR = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.btnUnselectAllWaitingBinDFR = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.btnSearchWaitingBinDFR = new System.Windows.Forms.Button();
            this.dgvPrescriptionDueForRefill = new System.Windows.Forms.DataGridView();
            this.tabMedtel = new System.Windows.Forms.TabPage();
            this.btnDeleteMedtel = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbMedtelType = new System.Windows.Forms.ComboBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.btnSearchMedtel = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbMedtelMsgType = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.dgvMedtel = new System.Windows.Forms.DataGridView();
            this.dtpNexiptelFrom = new GARLADOR.Date();
            this.dtpNexiptelTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.dtpToDate = new GARLADOR.Date();
            this.dtpFromPortal = new GARLADOR.Date();
            this.dtpToPortal = new GARLADOR.Date();
            this.dtpFromWaitingBinRFP = new GARLADOR.Date();
            this.dtpToWaitingBinRFP = new GARLADOR.Date();
            this.dtpFromWaitingBinDFR = new GARLADOR.Date();
            this.dtpToWaitingBinDFR = new GARLADOR.Date();
            this.dtpMedtelFrom = new GARLADOR.Date();
            this.dtpMedtelTo = new GARLADOR.Date();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabNexIPtel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNexiptel)).BeginInit();
            this.tabRefReq.SuspendLayout();
            this.tabPortalData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPortalData)).BeginInit();
            this.tabWaitingBin.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPrescriptionReadyForPickup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriptionReadyForPickup)).BeginInit();
            this.tabPrescriptionDueForRefill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriptionDueForRefill)).BeginInit();
            this.tabMedtel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedtel)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnRefreshSSMessage);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1422, 39);
            this.panel1.TabIndex = 1;
            // 
            // btnRefreshSSMessage
            // 
            this.btnRefreshSSMessage.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRefreshSSMessage.Location = new System.Drawing.Point(1256, 3);
            this.btnRefreshSSMessage.Name = "btnRefreshSSMessage";
            this.btnRefreshSSMessage.Size = new System.Drawing.Size(75, 30);
            this.btnRefreshSSMessage.TabIndex = 767564971;
            this.btnRefreshSSMessage.Text = "Ref&resh";
            this.btnRefreshSSMessage.UseVisualStyleBackColor = true;
            this.btnRefreshSSMessage.Click += new System.EventHandler(this.btnRefreshSSMessage_Click);
            this.btnRefreshSSMessage.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnRefreshSSMessage.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnRefreshSSMessage.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnRefreshSSMessage.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1337, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Can&cel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(159, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "3rd Party Messages";
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnEdit.Location = new System.Drawing.Point(996, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(63, 27);
            this.btnEdit.TabIndex = 767564962;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnFillRefill
            // 
            this.btnFillRefill.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnFillRefill.Location = new System.Drawing.Point(1064, 6);
            this.btnFillRefill.Name = "btnFillRefill";
            this.btnFillRefill.Size = new System.Drawing.Size(62, 27);
            this.btnFillRefill.TabIndex = 767564963;
            this.btnFillRefill.Text = "&Refill";
            this.btnFillRefill.UseVisualStyleBackColor = true;
            this.btnFillRefill.Click += new System.EventHandler(this.btnFillRefill_Click);
            this.btnFillRefill.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnFillRefill.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnFillRefill.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnFillRefill.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(804, 6);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(83, 27);
            this.btnSelectAll.TabIndex = 5;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnUnselectall
            // 
            this.btnUnselectall.Location = new System.Drawing.Point(892, 6);
            this.btnUnselectall.Name = "btnUnselectall";
            this.btnUnselectall.Size = new System.Drawing.Size(99, 27);
            this.btnUnselectall.TabIndex = 6;
            this.btnUnselectall.Text = "&Unselect All";
            this.btnUnselectall.UseVisualStyleBackColor = true;
            this.btnUnselectall.Click += new System.EventHandler(this.btnUnselectall_Click);
            this.btnUnselectall.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnUnselectall.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnUnselectall.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnUnselectall.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1131, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 27);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "Pr&int";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(373, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 767564961;
            this.label3.Text = "To";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(221, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 767564960;
            this.label2.Text = "From";
            // 
            // cmbMsgType
            // 
            this.cmbMsgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMsgType.FormattingEnabled = true;
            this.cmbMsgType.Items.AddRange(new object[] {
            "All",
            "New Message",
            "Old Message"});
            this.cmbMsgType.Location = new System.Drawing.Point(573, 10);
            this.cmbMsgType.Name = "cmbMsgType";
            this.cmbMsgType.Size = new System.Drawing.Size(145, 21);
            this.cmbMsgType.TabIndex = 3;
            this.cmbMsgType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbMsgType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMsgType_KeyPress);
            this.cmbMsgType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(510, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Msg Type";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(724, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 27);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "Sea&rch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(1, 36);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1410, 656);
            this.dgvList.TabIndex = 2;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabNexIPtel);
            this.tabControl1.Controls.Add(this.tabRefReq);
            this.tabControl1.Controls.Add(this.tabPortalData);
            this.tabControl1.Controls.Add(this.tabWaitingBin);
            this.tabControl1.Controls.Add(this.tabMedtel);
            this.tabControl1.Location = new System.Drawing.Point(3, 44);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1422, 721);
            this.tabControl1.TabIndex = 2;
            // 
            // tabNexIPtel
            // 
            this.tabNexIPtel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabNexIPtel.Controls.Add(this.btnPrintNexiptel);
            this.tabNexIPtel.Controls.Add(this.btnDeleteNexiptel);
            this.tabNexIPtel.Controls.Add(this.label11);
            this.tabNexIPtel.Controls.Add(this.cmbMessageType);
            this.tabNexIPtel.Controls.Add(this.button3);
            this.tabNexIPtel.Controls.Add(this.button4);
            this.tabNexIPtel.Controls.Add(this.button5);
            this.tabNexIPtel.Controls.Add(this.button6);
            this.tabNexIPtel.Controls.Add(this.btnSearchNexiptel);
            this.tabNexIPtel.Controls.Add(this.label5);
            this.tabNexIPtel.Controls.Add(this.cmbNexiptelMsgType);
            this.tabNexIPtel.Controls.Add(this.dtpNexiptelFrom);
            this.tabNexIPtel.Controls.Add(this.label6);
            this.tabNexIPtel.Controls.Add(this.label7);
            this.tabNexIPtel.Controls.Add(this.dtpNexiptelTo);
            this.tabNexIPtel.Controls.Add(this.dgvNexiptel);
            this.tabNexIPtel.Location = new System.Drawing.Point(4, 22);
            this.tabNexIPtel.Name = "tabNexIPtel";
            this.tabNexIPtel.Padding = new System.Windows.Forms.Padding(3);
            this.tabNexIPtel.Size = new System.Drawing.Size(1414, 695);
            this.tabNexIPtel.TabIndex = 1;
            this.tabNexIPtel.Text = "  Nexiptel IVR Messages  ( 0 )  ";
            this.tabNexIPtel.UseVisualStyleBackColor = true;
            // 
            // btnPrintNexiptel
            // 
            this.btnPrintNexiptel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnPrintNexiptel.Location = new System.Drawing.Point(1048, 2);
            this.btnPrintNexiptel.Name = "btnPrintNexiptel";
            this.btnPrintNexiptel.Size = new System.Drawing.Size(59, 27);
            this.btnPrintNexiptel.TabIndex = 767564976;
            this.btnPrintNexiptel.Text = "&Print";
            this.btnPrintNexiptel.UseVisualStyleBackColor = true;
            this.btnPrintNexiptel.Click += new System.EventHandler(this.btnPrintNexiptel_Click);
            this.btnPrintNexiptel.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnPrintNexiptel.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnPrintNexiptel.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnPrintNexiptel.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnDeleteNexiptel
            // 
            this.btnDeleteNexiptel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnDeleteNexiptel.Location = new System.Drawing.Point(1235, 2);
            this.btnDeleteNexiptel.Name = "btnDeleteNexiptel";
            this.btnDeleteNexiptel.Size = new System.Drawing.Size(67, 27);
            this.btnDeleteNexiptel.TabIndex = 767564975;
            this.btnDeleteNexiptel.Text = "&Delete";
            this.btnDeleteNexiptel.UseVisualStyleBackColor = true;
            this.btnDeleteNexiptel.Click += new System.EventHandler(this.btnDeleteNexiptel_Click);
            this.btnDeleteNexiptel.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnDeleteNexiptel.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnDeleteNexiptel.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnDeleteNexiptel.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(643, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 767564974;
            this.label11.Text = "Type";
            // 
            // cmbMessageType
            // 
            this.cmbMessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMessageType.FormattingEnabled = true;
            this.cmbMessageType.Items.AddRange(new object[] {
            "All",
            "Pending",
            "Printed",
            "Refilled",
            "Edited",
            "Deleted"});
            this.cmbMessageType.Location = new System.Drawing.Point(680, 5);
            this.cmbMessageType.Name = "cmbMessageType";
            this.cmbMessageType.Size = new System.Drawing.Size(131, 21);
            this.cmbMessageType.TabIndex = 767564973;
            this.cmbMessageType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbMessageType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Arial", 8.25F);
            this.button3.Location = new System.Drawing.Point(1109, 2);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(54, 27);
            this.button3.TabIndex = 767564971;
            this.button3.Text = "&Edit";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button3.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button3.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button3.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Arial", 8.25F);
            this.button4.Location = new System.Drawing.Point(1166, 2);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(62, 27);
            this.button4.TabIndex = 767564972;
            this.button4.Text = "&Refill";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button4.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button4.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button4.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(893, 2);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(73, 27);
            this.button5.TabIndex = 767564969;
            this.button5.Text = "&Sel All";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button5.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button5.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button5.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(970, 2);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 27);
            this.button6.TabIndex = 767564970;
            this.button6.Text = "&Unsel All";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button6.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button6.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button6.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnSearchNexiptel
            // 
            this.btnSearchNexiptel.Location = new System.Drawing.Point(818, 2);
            this.btnSearchNexiptel.Name = "btnSearchNexiptel";
            this.btnSearchNexiptel.Size = new System.Drawing.Size(72, 27);
            this.btnSearchNexiptel.TabIndex = 767564965;
            this.btnSearchNexiptel.Text = "Sea&rch";
            this.btnSearchNexiptel.UseVisualStyleBackColor = true;
            this.btnSearchNexiptel.Click += new System.EventHandler(this.btnSearchNexiptel_Click);
            this.btnSearchNexiptel.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSearchNexiptel.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearchNexiptel.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSearchNexiptel.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(353, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 767564966;
            this.label5.Text = "Msg Type";
            // 
            // cmbNexiptelMsgType
            // 
            this.cmbNexiptelMsgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNexiptelMsgType.FormattingEnabled = true;
            this.cmbNexiptelMsgType.Items.AddRange(new object[] {
            "All",
            "Deliver Rx Number",
            "Refill Rx Number",
            "Verify Due For Refill",
            "Verify Ready For Pickup",
            "Verify Rx Number"});
            this.cmbNexiptelMsgType.Location = new System.Drawing.Point(416, 5);
            this.cmbNexiptelMsgType.Name = "cmbNexiptelMsgType";
            this.cmbNexiptelMsgType.Size = new System.Drawing.Size(221, 21);
            this.cmbNexiptelMsgType.TabIndex = 767564964;
            this.cmbNexiptelMsgType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbNexiptelMsgType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(237, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 767564968;
            this.label6.Text = "To";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(111, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 13);
            this.label7.TabIndex = 767564967;
            this.label7.Text = "From";
            // 
            // dgvNexiptel
            // 
            this.dgvNexiptel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNexiptel.Location = new System.Drawing.Point(3, 29);
            this.dgvNexiptel.Name = "dgvNexiptel";
            this.dgvNexiptel.Size = new System.Drawing.Size(1412, 660);
            this.dgvNexiptel.TabIndex = 3;
            this.dgvNexiptel.TabStop = false;
            this.dgvNexiptel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNexiptel_CellClick);
            // 
            // tabRefReq
            // 
            this.tabRefReq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRefReq.Controls.Add(this.dgvList);
            this.tabRefReq.Controls.Add(this.btnEdit);
            this.tabRefReq.Controls.Add(this.btnPrint);
            this.tabRefReq.Controls.Add(this.btnFillRefill);
            this.tabRefReq.Controls.Add(this.btnSearch);
            this.tabRefReq.Controls.Add(this.btnSelectAll);
            this.tabRefReq.Controls.Add(this.label4);
            this.tabRefReq.Controls.Add(this.btnUnselectall);
            this.tabRefReq.Controls.Add(this.cmbMsgType);
            this.tabRefReq.Controls.Add(this.label3);
            this.tabRefReq.Controls.Add(this.label2);
            this.tabRefReq.Controls.Add(this.dtpFrom);
            this.tabRefReq.Controls.Add(this.dtpToDate);
            this.tabRefReq.Location = new System.Drawing.Point(4, 22);
            this.tabRefReq.Name = "tabRefReq";
            this.tabRefReq.Padding = new System.Windows.Forms.Padding(3);
            this.tabRefReq.Size = new System.Drawing.Size(1414, 695);
            this.tabRefReq.TabIndex = 0;
            this.tabRefReq.Text = "  Refill Request Messages  ( 0 )  ";
            this.tabRefReq.UseVisualStyleBackColor = true;
            // 
            // tabPortalData
            // 
            this.tabPortalData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPortalData.Controls.Add(this.label8);
            this.tabPortalData.Controls.Add(this.cmbType);
            this.tabPortalData.Controls.Add(this.lnk_______________);
            this.tabPortalData.Controls.Add(this.button1);
            this.tabPortalData.Controls.Add(this.button2);
            this.tabPortalData.Controls.Add(this.btnDelete);
            this.tabPortalData.Controls.Add(this.btnPortalData);
            this.tabPortalData.Controls.Add(this.label9);
            this.tabPortalData.Controls.Add(this.label10);
            this.tabPortalData.Controls.Add(this.dgvPortalData);
            this.tabPortalData.Controls.Add(this.dtpFromPortal);
            this.tabPortalData.Controls.Add(this.dtpToPortal);
            this.tabPortalData.Location = new System.Drawing.Point(4, 22);
            this.tabPortalData.Name = "tabPortalData";
            this.tabPortalData.Size = new System.Drawing.Size(1414, 695);
            this.tabPortalData.TabIndex = 2;
            this.tabPortalData.Text = "  eCommerce Data  ( 0 )  ";
            this.tabPortalData.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(531, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 767564983;
            this.label8.Text = "Type";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "All",
            "New Patient",
            "Saved Patient",
            "Deleted Patient"});
            this.cmbType.Location = new System.Drawing.Point(569, 8);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(155, 21);
            this.cmbType.TabIndex = 767564982;
            this.cmbType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // lnk_______________
            // 
            this.lnk_______________.AutoSize = true;
            this.lnk_______________.Location = new System.Drawing.Point(1092, 11);
            this.lnk_______________.Name = "lnk_______________";
            this.lnk_______________.Size = new System.Drawing.Size(251, 13);
            this.lnk_______________.TabIndex = 767564981;
            this.lnk_______________.TabStop = true;
            this.lnk_______________.Text = "Double click on rows to save patient information......";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(811, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(83, 27);
            this.button1.TabIndex = 767564979;
            this.button1.Text = "&Select All";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            this.button1.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button1.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button1.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(900, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(99, 27);
            this.button2.TabIndex = 767564980;
            this.button2.Text = "&Unselect All";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button2.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button2.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button2.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(1004, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 27);
            this.btnDelete.TabIndex = 767564978;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnPortalData
            // 
            this.btnPortalData.Location = new System.Drawing.Point(730, 4);
            this.btnPortalData.Name = "btnPortalData";
            this.btnPortalData.Size = new System.Drawing.Size(75, 27);
            this.btnPortalData.TabIndex = 767564973;
            this.btnPortalData.Text = "Sea&rch";
            this.btnPortalData.UseVisualStyleBackColor = true;
            this.btnPortalData.Click += new System.EventHandler(this.button1_Click);
            this.btnPortalData.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnPortalData.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnPortalData.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnPortalData.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(396, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 13);
            this.label9.TabIndex = 767564976;
            this.label9.Text = "To";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(248, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 767564975;
            this.label10.Text = "From";
            // 
            // dgvPortalData
            // 
            this.dgvPortalData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPortalData.Location = new System.Drawing.Point(1, 37);
            this.dgvPortalData.Name = "dgvPortalData";
            this.dgvPortalData.Size = new System.Drawing.Size(1410, 655);
            this.dgvPortalData.TabIndex = 767564969;
            this.dgvPortalData.TabStop = false;
            this.dgvPortalData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPortalData_CellClick);
            this.dgvPortalData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPortalData_CellDoubleClick);
            // 
            // tabWaitingBin
            // 
            this.tabWaitingBin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabWaitingBin.Controls.Add(this.tabControl3);
            this.tabWaitingBin.Location = new System.Drawing.Point(4, 22);
            this.tabWaitingBin.Name = "tabWaitingBin";
            this.tabWaitingBin.Size = new System.Drawing.Size(1414, 695);
            this.tabWaitingBin.TabIndex = 3;
            this.tabWaitingBin.Text = " IVR Waiting Bin";
            this.tabWaitingBin.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPrescriptionReadyForPickup);
            this.tabControl3.Controls.Add(this.tabPrescriptionDueForRefill);
            this.tabControl3.Location = new System.Drawing.Point(1, 1);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1410, 691);
            this.tabControl3.TabIndex = 767564988;
            // 
            // tabPrescriptionReadyForPickup
            // 
            this.tabPrescriptionReadyForPickup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPrescriptionReadyForPickup.Controls.Add(this.button7);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.btnSendToMedtelPickup);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.linkLabel2);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.label12);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.dgvPrescriptionReadyForPickup);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.btnSendWaitingBinRFP);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.btnSelectAllWaitingBinRFP);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.cmbRequestTypeRFP);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.dtpFromWaitingBinRFP);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.label14);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.dtpToWaitingBinRFP);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.btnUnselectAllWaitingBinRFP);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.label13);
            this.tabPrescriptionReadyForPickup.Controls.Add(this.btnSearchWaitingBinRFP);
            this.tabPrescriptionReadyForPickup.Location = new System.Drawing.Point(4, 22);
            this.tabPrescriptionReadyForPickup.Name = "tabPrescriptionReadyForPickup";
            this.tabPrescriptionReadyForPickup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrescriptionReadyForPickup.Size = new System.Drawing.Size(1402, 665);
            this.tabPrescriptionReadyForPickup.TabIndex = 0;
            this.tabPrescriptionReadyForPickup.Text = "Prescription Ready For Pickup";
            this.tabPrescriptionReadyForPickup.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("Arial", 8.25F);
            this.button7.Location = new System.Drawing.Point(871, 7);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(263, 27);
            this.button7.TabIndex = 767564993;
            this.button7.Text = "&Send Patient Birthday Msg To Medtel";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.button7.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button7.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button7.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button7.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnSendToMedtelPickup
            // 
            this.btnSendToMedtelPickup.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnSendToMedtelPickup.Location = new System.Drawing.Point(737, 8);
            this.btnSendToMedtelPickup.Name = "btnSendToMedtelPickup";
            this.btnSendToMedtelPickup.Size = new System.Drawing.Size(130, 27);
            this.btnSendToMedtelPickup.TabIndex = 767564992;
            this.btnSendToMedtelPickup.Text = "&Send To Medtel";
            this.btnSendToMedtelPickup.UseVisualStyleBackColor = true;
            this.btnSendToMedtelPickup.Click += new System.EventHandler(this.btnSendToMedtelPickup_Click);
            this.btnSendToMedtelPickup.Enter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSendToMedtelPickup.Leave += new System.EventHandler(this.btnSearch_MouseLeave);
            this.btnSendToMedtelPickup.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSendToMedtelPickup.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(1143, 15);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(221, 13);
            this.linkLabel2.TabIndex = 767564991;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Double click on phone to initiate click to call .";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(244, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 13);
            this.label12.TabIndex = 767564990;
            this.label12.Text = "Type";
            // 
            // dgvPrescriptionReadyForPickup
            // 
            this.dgvPrescriptionReadyForPickup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrescriptionReadyForPickup.Location = new System.Drawing.Point(0, 40);
            this.dgvPrescriptionReadyForPickup.Name = "dgvPrescriptionReadyForPickup";
            this.dgvPrescriptionReadyForPickup.Size = new System.Drawing.Size(1402, 625);
            this.dgvPrescriptionReadyForPickup.TabIndex = 767564977;
            this.dgvPrescriptionReadyForPickup.TabStop = false;
            this.dgvPrescriptionReadyForPickup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrescriptionReadyForPickup_CellClick);
            this.dgvPrescriptionReadyForPickup.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrescriptionReadyForPickup_CellDoubleClick);
            // 
            // btnSendWaitingBinRFP
            // 
            this.btnSendWaitingBinRFP.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnSendWaitingBinRFP.Location = new System.Drawing.Point(605, 8);
            this.btnSendWaitingBinRFP.Name = "btnSendWaitingBinRFP";
            this.btnSendWaitingBinRFP.Size = new System.Drawing.Size(128, 27);
            this.btnSendWaitingBinRFP.TabIndex = 767564987;
            this.btnSendWaitingBinRFP.Text = "&Send To Nexiptel";
            this.btnSendWaitingBinRFP.UseVisualStyleBackColor = true;
            this.btnSendWaitingBinRFP.Click += new System.EventHandler(this.btnSendWaitingBinRFP_Click);
            this.btnSendWaitingBinRFP.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSendWaitingBinRFP.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSendWaitingBinRFP.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSendWaitingBinRFP.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnSelectAllWaitingBinRFP
            // 
            this.btnSelectAllWaitingBinRFP.Location = new System.Drawing.Point(428, 8);
            this.btnSelectAllWaitingBinRFP.Name = "btnSelectAllWaitingBinRFP";
            this.btnSelectAllWaitingBinRFP.Size = new System.Drawing.Size(81, 27);
            this.btnSelectAllWaitingBinRFP.TabIndex = 767564985;
            this.btnSelectAllWaitingBinRFP.Text = "&Select All";
            this.btnSelectAllWaitingBinRFP.UseVisualStyleBackColor = true;
            this.btnSelectAllWaitingBinRFP.Click += new System.EventHandler(this.btnSelectAllWaitingBinRFP_Click);
            this.btnSelectAllWaitingBinRFP.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSelectAllWaitingBinRFP.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSelectAllWaitingBinRFP.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSelectAllWaitingBinRFP.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // cmbRequestTypeRFP
            // 
            this.cmbRequestTypeRFP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRequestTypeRFP.FormattingEnabled = true;
            this.cmbRequestTypeRFP.Items.AddRange(new object[] {
            "All",
            "Pending",
            "Sent"});
            this.cmbRequestTypeRFP.Location = new System.Drawing.Point(281, 11);
            this.cmbRequestTypeRFP.Name = "cmbRequestTypeRFP";
            this.cmbRequestTypeRFP.Size = new System.Drawing.Size(71, 21);
            this.cmbRequestTypeRFP.TabIndex = 767564989;
            this.cmbRequestTypeRFP.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbRequestTypeRFP.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 15);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(30, 13);
            this.label14.TabIndex = 767564983;
            this.label14.Text = "From";
            // 
            // btnUnselectAllWaitingBinRFP
            // 
            this.btnUnselectAllWaitingBinRFP.Location = new System.Drawing.Point(512, 8);
            this.btnUnselectAllWaitingBinRFP.Name = "btnUnselectAllWaitingBinRFP";
            this.btnUnselectAllWaitingBinRFP.Size = new System.Drawing.Size(90, 27);
            this.btnUnselectAllWaitingBinRFP.TabIndex = 767564986;
            this.btnUnselectAllWaitingBinRFP.Text = "&Unselect All";
            this.btnUnselectAllWaitingBinRFP.UseVisualStyleBackColor = true;
            this.btnUnselectAllWaitingBinRFP.Click += new System.EventHandler(this.btnUnselectAllWaitingBinRFP_Click);
            this.btnUnselectAllWaitingBinRFP.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnUnselectAllWaitingBinRFP.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnUnselectAllWaitingBinRFP.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnUnselectAllWaitingBinRFP.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(130, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 13);
            this.label13.TabIndex = 767564984;
            this.label13.Text = "To";
            // 
            // btnSearchWaitingBinRFP
            // 
            this.btnSearchWaitingBinRFP.Location = new System.Drawing.Point(356, 8);
            this.btnSearchWaitingBinRFP.Name = "btnSearchWaitingBinRFP";
            this.btnSearchWaitingBinRFP.Size = new System.Drawing.Size(70, 27);
            this.btnSearchWaitingBinRFP.TabIndex = 767564981;
            this.btnSearchWaitingBinRFP.Text = "Sea&rch";
            this.btnSearchWaitingBinRFP.UseVisualStyleBackColor = true;
            this.btnSearchWaitingBinRFP.Click += new System.EventHandler(this.btnSearchWaitingBin_Click);
            this.btnSearchWaitingBinRFP.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSearchWaitingBinRFP.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearchWaitingBinRFP.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSearchWaitingBinRFP.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // tabPrescriptionDueForRefill
            // 
            this.tabPrescriptionDueForRefill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPrescriptionDueForRefill.Controls.Add(this.btnSendToMedtelDueRefill);
            this.tabPrescriptionDueForRefill.Controls.Add(this.linkLabel1);
            this.tabPrescriptionDueForRefill.Controls.Add(this.label15);
            this.tabPrescriptionDueForRefill.Controls.Add(this.btnSendWaitingBinDFR);
            this.tabPrescriptionDueForRefill.Controls.Add(this.btnSelectAllWaitingBinDFR);
            this.tabPrescriptionDueForRefill.Controls.Add(this.cmbRequestTypeDFR);
            this.tabPrescriptionDueForRefill.Controls.Add(this.label16);
            this.tabPrescriptionDueForRefill.Controls.Add(this.btnUnselectAllWaitingBinDFR);
            this.tabPrescriptionDueForRefill.Controls.Add(this.label17);
            this.tabPrescriptionDueForRefill.Controls.Add(this.btnSearchWaitingBinDFR);
            this.tabPrescriptionDueForRefill.Controls.Add(this.dgvPrescriptionDueForRefill);
            this.tabPrescriptionDueForRefill.Controls.Add(this.dtpFromWaitingBinDFR);
            this.tabPrescriptionDueForRefill.Controls.Add(this.dtpToWaitingBinDFR);
            this.tabPrescriptionDueForRefill.Location = new System.Drawing.Point(4, 22);
            this.tabPrescriptionDueForRefill.Name = "tabPrescriptionDueForRefill";
            this.tabPrescriptionDueForRefill.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrescriptionDueForRefill.Size = new System.Drawing.Size(1402, 665);
            this.tabPrescriptionDueForRefill.TabIndex = 1;
            this.tabPrescriptionDueForRefill.Text = "Prescription Due For Refill";
            this.tabPrescriptionDueForRefill.UseVisualStyleBackColor = true;
            this.tabPrescriptionDueForRefill.Click += new System.EventHandler(this.tabPrescriptionDueForRefill_Click);
            // 
            // btnSendToMedtelDueRefill
            // 
            this.btnSendToMedtelDueRefill.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnSendToMedtelDueRefill.Location = new System.Drawing.Point(973, 11);
            this.btnSendToMedtelDueRefill.Name = "btnSendToMedtelDueRefill";
            this.btnSendToMedtelDueRefill.Size = new System.Drawing.Size(135, 27);
            this.btnSendToMedtelDueRefill.TabIndex = 767565012;
            this.btnSendToMedtelDueRefill.Text = "&Send To Medtel";
            this.btnSendToMedtelDueRefill.UseVisualStyleBackColor = true;
            this.btnSendToMedtelDueRefill.Click += new System.EventHandler(this.btnSendToMedtelDueRefill_Click);
            this.btnSendToMedtelDueRefill.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSendToMedtelDueRefill.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSendToMedtelDueRefill.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSendToMedtelDueRefill.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(1124, 18);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(221, 13);
            this.linkLabel1.TabIndex = 767565011;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Double click on phone to initiate click to call .";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(374, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 767565010;
            this.label15.Text = "Type";
            // 
            // btnSendWaitingBinDFR
            // 
            this.btnSendWaitingBinDFR.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnSendWaitingBinDFR.Location = new System.Drawing.Point(832, 11);
            this.btnSendWaitingBinDFR.Name = "btnSendWaitingBinDFR";
            this.btnSendWaitingBinDFR.Size = new System.Drawing.Size(135, 27);
            this.btnSendWaitingBinDFR.TabIndex = 767565008;
            this.btnSendWaitingBinDFR.Text = "&Send To Nexiptel";
            this.btnSendWaitingBinDFR.UseVisualStyleBackColor = true;
            this.btnSendWaitingBinDFR.Click += new System.EventHandler(this.btnSendWaitingBinDFR_Click);
            this.btnSendWaitingBinDFR.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSendWaitingBinDFR.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSendWaitingBinDFR.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSendWaitingBinDFR.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnSelectAllWaitingBinDFR
            // 
            this.btnSelectAllWaitingBinDFR.Location = new System.Drawing.Point(615, 11);
            this.btnSelectAllWaitingBinDFR.Name = "btnSelectAllWaitingBinDFR";
            this.btnSelectAllWaitingBinDFR.Size = new System.Drawing.Size(91, 27);
            this.btnSelectAllWaitingBinDFR.TabIndex = 767565006;
            this.btnSelectAllWaitingBinDFR.Text = "&Select All";
            this.btnSelectAllWaitingBinDFR.UseVisualStyleBackColor = true;
            this.btnSelectAllWaitingBinDFR.Click += new System.EventHandler(this.btnSelectAllWaitingBinDFR_Click);
            this.btnSelectAllWaitingBinDFR.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSelectAllWaitingBinDFR.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSelectAllWaitingBinDFR.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSelectAllWaitingBinDFR.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // cmbRequestTypeDFR
            // 
            this.cmbRequestTypeDFR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRequestTypeDFR.FormattingEnabled = true;
            this.cmbRequestTypeDFR.Items.AddRange(new object[] {
            "All",
            "Pending",
            "Sent"});
            this.cmbRequestTypeDFR.Location = new System.Drawing.Point(411, 14);
            this.cmbRequestTypeDFR.Name = "cmbRequestTypeDFR";
            this.cmbRequestTypeDFR.Size = new System.Drawing.Size(119, 21);
            this.cmbRequestTypeDFR.TabIndex = 767565009;
            this.cmbRequestTypeDFR.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbRequestTypeDFR.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(134, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 767565004;
            this.label16.Text = "From";
            // 
            // btnUnselectAllWaitingBinDFR
            // 
            this.btnUnselectAllWaitingBinDFR.Location = new System.Drawing.Point(714, 11);
            this.btnUnselectAllWaitingBinDFR.Name = "btnUnselectAllWaitingBinDFR";
            this.btnUnselectAllWaitingBinDFR.Size = new System.Drawing.Size(110, 27);
            this.btnUnselectAllWaitingBinDFR.TabIndex = 767565007;
            this.btnUnselectAllWaitingBinDFR.Text = "&Unselect All";
            this.btnUnselectAllWaitingBinDFR.UseVisualStyleBackColor = true;
            this.btnUnselectAllWaitingBinDFR.Click += new System.EventHandler(this.btnUnselectAllWaitingBinDFR_Click);
            this.btnUnselectAllWaitingBinDFR.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnUnselectAllWaitingBinDFR.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnUnselectAllWaitingBinDFR.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnUnselectAllWaitingBinDFR.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(260, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 13);
            this.label17.TabIndex = 767565005;
            this.label17.Text = "To";
            // 
            // btnSearchWaitingBinDFR
            // 
            this.btnSearchWaitingBinDFR.Location = new System.Drawing.Point(535, 11);
            this.btnSearchWaitingBinDFR.Name = "btnSearchWaitingBinDFR";
            this.btnSearchWaitingBinDFR.Size = new System.Drawing.Size(72, 27);
            this.btnSearchWaitingBinDFR.TabIndex = 767565003;
            this.btnSearchWaitingBinDFR.Text = "Sea&rch";
            this.btnSearchWaitingBinDFR.UseVisualStyleBackColor = true;
            this.btnSearchWaitingBinDFR.Click += new System.EventHandler(this.btnSearchWaitingBinDFR_Click);
            this.btnSearchWaitingBinDFR.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSearchWaitingBinDFR.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearchWaitingBinDFR.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSearchWaitingBinDFR.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // dgvPrescriptionDueForRefill
            // 
            this.dgvPrescriptionDueForRefill.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrescriptionDueForRefill.Location = new System.Drawing.Point(0, 44);
            this.dgvPrescriptionDueForRefill.Name = "dgvPrescriptionDueForRefill";
            this.dgvPrescriptionDueForRefill.Size = new System.Drawing.Size(1402, 621);
            this.dgvPrescriptionDueForRefill.TabIndex = 767564978;
            this.dgvPrescriptionDueForRefill.TabStop = false;
            this.dgvPrescriptionDueForRefill.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrescriptionDueForRefill_CellClick);
            this.dgvPrescriptionDueForRefill.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPrescriptionDueForRefill_CellDoubleClick);
            // 
            // tabMedtel
            // 
            this.tabMedtel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabMedtel.Controls.Add(this.btnDeleteMedtel);
            this.tabMedtel.Controls.Add(this.label18);
            this.tabMedtel.Controls.Add(this.cmbMedtelType);
            this.tabMedtel.Controls.Add(this.button9);
            this.tabMedtel.Controls.Add(this.button10);
            this.tabMedtel.Controls.Add(this.button11);
            this.tabMedtel.Controls.Add(this.button12);
            this.tabMedtel.Controls.Add(this.btnSearchMedtel);
            this.tabMedtel.Controls.Add(this.label19);
            this.tabMedtel.Controls.Add(this.cmbMedtelMsgType);
            this.tabMedtel.Controls.Add(this.label20);
            this.tabMedtel.Controls.Add(this.label21);
            this.tabMedtel.Controls.Add(this.dgvMedtel);
            this.tabMedtel.Controls.Add(this.dtpMedtelFrom);
            this.tabMedtel.Controls.Add(this.dtpMedtelTo);
            this.tabMedtel.Location = new System.Drawing.Point(4, 22);
            this.tabMedtel.Name = "tabMedtel";
            this.tabMedtel.Size = new System.Drawing.Size(1414, 695);
            this.tabMedtel.TabIndex = 4;
            this.tabMedtel.Text = "Medtel IVR Messages (0)";
            this.tabMedtel.UseVisualStyleBackColor = true;
            // 
            // btnDeleteMedtel
            // 
            this.btnDeleteMedtel.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnDeleteMedtel.Location = new System.Drawing.Point(1172, 5);
            this.btnDeleteMedtel.Name = "btnDeleteMedtel";
            this.btnDeleteMedtel.Size = new System.Drawing.Size(67, 27);
            this.btnDeleteMedtel.TabIndex = 767564991;
            this.btnDeleteMedtel.Text = "&Delete";
            this.btnDeleteMedtel.UseVisualStyleBackColor = true;
            this.btnDeleteMedtel.Click += new System.EventHandler(this.btnDeleteMedtel_Click);
            this.btnDeleteMedtel.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnDeleteMedtel.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnDeleteMedtel.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnDeleteMedtel.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(639, 12);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 13);
            this.label18.TabIndex = 767564990;
            this.label18.Text = "Type";
            // 
            // cmbMedtelType
            // 
            this.cmbMedtelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMedtelType.FormattingEnabled = true;
            this.cmbMedtelType.Items.AddRange(new object[] {
            "All",
            "New Message",
            "Old Message"});
            this.cmbMedtelType.Location = new System.Drawing.Point(676, 8);
            this.cmbMedtelType.Name = "cmbMedtelType";
            this.cmbMedtelType.Size = new System.Drawing.Size(131, 21);
            this.cmbMedtelType.TabIndex = 767564989;
            this.cmbMedtelType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbMedtelType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // button9
            // 
            this.button9.Font = new System.Drawing.Font("Arial", 8.25F);
            this.button9.Location = new System.Drawing.Point(1046, 5);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(54, 27);
            this.button9.TabIndex = 767564987;
            this.button9.Text = "&Edit";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.button9.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button9.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button9.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button9.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // button10
            // 
            this.button10.Font = new System.Drawing.Font("Arial", 8.25F);
            this.button10.Location = new System.Drawing.Point(1103, 5);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(62, 27);
            this.button10.TabIndex = 767564988;
            this.button10.Text = "&Refill";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            this.button10.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button10.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button10.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button10.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(889, 5);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(73, 27);
            this.button11.TabIndex = 767564985;
            this.button11.Text = "&Sel All";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            this.button11.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button11.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button11.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button11.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(966, 5);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(75, 27);
            this.button12.TabIndex = 767564986;
            this.button12.Text = "&Unsel All";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            this.button12.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.button12.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.button12.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.button12.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // btnSearchMedtel
            // 
            this.btnSearchMedtel.Location = new System.Drawing.Point(814, 5);
            this.btnSearchMedtel.Name = "btnSearchMedtel";
            this.btnSearchMedtel.Size = new System.Drawing.Size(72, 27);
            this.btnSearchMedtel.TabIndex = 767564981;
            this.btnSearchMedtel.Text = "Sea&rch";
            this.btnSearchMedtel.UseVisualStyleBackColor = true;
            this.btnSearchMedtel.Click += new System.EventHandler(this.btnSearchMedtel_Click);
            this.btnSearchMedtel.Enter += new System.EventHandler(this.btnSearch_Enter);
            this.btnSearchMedtel.Leave += new System.EventHandler(this.btnSearch_Leave);
            this.btnSearchMedtel.MouseEnter += new System.EventHandler(this.btnSearch_MouseEnter);
            this.btnSearchMedtel.MouseLeave += new System.EventHandler(this.btnSearch_MouseLeave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(349, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(54, 13);
            this.label19.TabIndex = 767564982;
            this.label19.Text = "Msg Type";
            // 
            // cmbMedtelMsgType
            // 
            this.cmbMedtelMsgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMedtelMsgType.FormattingEnabled = true;
            this.cmbMedtelMsgType.Items.AddRange(new object[] {
            "All",
            "RX Status Request",
            "RX Refill Request",
            "Doctor Notification Request"});
            this.cmbMedtelMsgType.Location = new System.Drawing.Point(412, 8);
            this.cmbMedtelMsgType.Name = "cmbMedtelMsgType";
            this.cmbMedtelMsgType.Size = new System.Drawing.Size(221, 21);
            this.cmbMedtelMsgType.TabIndex = 767564980;
            this.cmbMedtelMsgType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbMedtelMsgType.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(233, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 13);
            this.label20.TabIndex = 767564984;
            this.label20.Text = "To";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(107, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 13);
            this.label21.TabIndex = 767564983;
            this.label21.Text = "From";
            // 
            // dgvMedtel
            // 
            this.dgvMedtel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMedtel.Location = new System.Drawing.Point(-1, 32);
            this.dgvMedtel.Name = "dgvMedtel";
            this.dgvMedtel.Size = new System.Drawing.Size(1412, 660);
            this.dgvMedtel.TabIndex = 767564977;
            this.dgvMedtel.TabStop = false;
            this.dgvMedtel.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMedtel_CellClick);
            // 
            // dtpNexiptelFrom
            // 
            this.dtpNexiptelFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpNexiptelFrom.Direction = "right";
            this.dtpNexiptelFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpNexiptelFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNexiptelFrom.Location = new System.Drawing.Point(148, 6);
            this.dtpNexiptelFrom.Name = "dtpNexiptelFrom";
            this.dtpNexiptelFrom.Size = new System.Drawing.Size(84, 18);
            this.dtpNexiptelFrom.TabIndex = 767564962;
            // 
            // dtpNexiptelTo
            // 
            this.dtpNexiptelTo.CustomFormat = "MM/dd/yyyy";
            this.dtpNexiptelTo.Direction = "right";
            this.dtpNexiptelTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpNexiptelTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNexiptelTo.Location = new System.Drawing.Point(263, 6);
            this.dtpNexiptelTo.Name = "dtpNexiptelTo";
            this.dtpNexiptelTo.Size = new System.Drawing.Size(85, 18);
            this.dtpNexiptelTo.TabIndex = 767564963;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(258, 11);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(104, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "MM/dd/yyyy";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(399, 11);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(104, 18);
            this.dtpToDate.TabIndex = 2;
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // dtpFromPortal
            // 
            this.dtpFromPortal.CustomFormat = "MM/dd/yyyy";
            this.dtpFromPortal.Direction = "right";
            this.dtpFromPortal.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromPortal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromPortal.Location = new System.Drawing.Point(285, 9);
            this.dtpFromPortal.Name = "dtpFromPortal";
            this.dtpFromPortal.Size = new System.Drawing.Size(104, 18);
            this.dtpFromPortal.TabIndex = 767564970;
            // 
            // dtpToPortal
            // 
            this.dtpToPortal.CustomFormat = "MM/dd/yyyy";
            this.dtpToPortal.Direction = "right";
            this.dtpToPortal.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToPortal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToPortal.Location = new System.Drawing.Point(423, 9);
            this.dtpToPortal.Name = "dtpToPortal";
            this.dtpToPortal.Size = new System.Drawing.Size(104, 18);
            this.dtpToPortal.TabIndex = 767564971;
            // 
            // dtpFromWaitingBinRFP
            // 
            this.dtpFromWaitingBinRFP.CustomFormat = "MM/dd/yyyy";
            this.dtpFromWaitingBinRFP.Direction = "right";
            this.dtpFromWaitingBinRFP.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromWaitingBinRFP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromWaitingBinRFP.Location = new System.Drawing.Point(41, 12);
            this.dtpFromWaitingBinRFP.Name = "dtpFromWaitingBinRFP";
            this.dtpFromWaitingBinRFP.Size = new System.Drawing.Size(84, 18);
            this.dtpFromWaitingBinRFP.TabIndex = 767564978;
            // 
            // dtpToWaitingBinRFP
            // 
            this.dtpToWaitingBinRFP.CustomFormat = "MM/dd/yyyy";
            this.dtpToWaitingBinRFP.Direction = "right";
            this.dtpToWaitingBinRFP.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToWaitingBinRFP.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToWaitingBinRFP.Location = new System.Drawing.Point(156, 12);
            this.dtpToWaitingBinRFP.Name = "dtpToWaitingBinRFP";
            this.dtpToWaitingBinRFP.Size = new System.Drawing.Size(85, 18);
            this.dtpToWaitingBinRFP.TabIndex = 767564979;
            // 
            // dtpFromWaitingBinDFR
            // 
            this.dtpFromWaitingBinDFR.CustomFormat = "MM/dd/yyyy";
            this.dtpFromWaitingBinDFR.Direction = "right";
            this.dtpFromWaitingBinDFR.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromWaitingBinDFR.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromWaitingBinDFR.Location = new System.Drawing.Point(171, 15);
            this.dtpFromWaitingBinDFR.Name = "dtpFromWaitingBinDFR";
            this.dtpFromWaitingBinDFR.Size = new System.Drawing.Size(84, 18);
            this.dtpFromWaitingBinDFR.TabIndex = 767565001;
            // 
            // dtpToWaitingBinDFR
            // 
            this.dtpToWaitingBinDFR.CustomFormat = "MM/dd/yyyy";
            this.dtpToWaitingBinDFR.Direction = "right";
            this.dtpToWaitingBinDFR.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToWaitingBinDFR.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToWaitingBinDFR.Location = new System.Drawing.Point(286, 15);
            this.dtpToWaitingBinDFR.Name = "dtpToWaitingBinDFR";
            this.dtpToWaitingBinDFR.Size = new System.Drawing.Size(85, 18);
            this.dtpToWaitingBinDFR.TabIndex = 767565002;
            // 
            // dtpMedtelFrom
            // 
            this.dtpMedtelFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpMedtelFrom.Direction = "right";
            this.dtpMedtelFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpMedtelFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMedtelFrom.Location = new System.Drawing.Point(144, 9);
            this.dtpMedtelFrom.Name = "dtpMedtelFrom";
            this.dtpMedtelFrom.Size = new System.Drawing.Size(84, 18);
            this.dtpMedtelFrom.TabIndex = 767564978;
            // 
            // dtpMedtelTo
            // 
            this.dtpMedtelTo.CustomFormat = "MM/dd/yyyy";
            this.dtpMedtelTo.Direction = "right";
            this.dtpMedtelTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpMedtelTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpMedtelTo.Location = new System.Drawing.Point(259, 9);
            this.dtpMedtelTo.Name = "dtpMedtelTo";
            this.dtpMedtelTo.Size = new System.Drawing.Size(85, 18);
            this.dtpMedtelTo.TabIndex = 767564979;
            // 
            // HL7IncomingMsgQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "HL7IncomingMsgQueue";
            this.Text = "MsgQ";
            this.Load += new System.EventHandler(this.HL7IncomingMsgQueue_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabNexIPtel.ResumeLayout(false);
            this.tabNexIPtel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNexiptel)).EndInit();
            this.tabRefReq.ResumeLayout(false);
            this.tabRefReq.PerformLayout();
            this.tabPortalData.ResumeLayout(false);
            this.tabPortalData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPortalData)).EndInit();
            this.tabWaitingBin.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPrescriptionReadyForPickup.ResumeLayout(false);
            this.tabPrescriptionReadyForPickup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriptionReadyForPickup)).EndInit();
            this.tabPrescriptionDueForRefill.ResumeLayout(false);
            this.tabPrescriptionDueForRefill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriptionDueForRefill)).EndInit();
            this.tabMedtel.ResumeLayout(false);
            this.tabMedtel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedtel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRefreshSSMessage;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnFillRefill;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUnselectall;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbMsgType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabNexIPtel;
        private System.Windows.Forms.Button btnPrintNexiptel;
        private System.Windows.Forms.Button btnDeleteNexiptel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbMessageType;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button btnSearchNexiptel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbNexiptelMsgType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView dgvNexiptel;
        private System.Windows.Forms.TabPage tabRefReq;
        private System.Windows.Forms.TabPage tabPortalData;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.LinkLabel lnk_______________;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnPortalData;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataGridView dgvPortalData;
        private System.Windows.Forms.TabPage tabWaitingBin;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPrescriptionReadyForPickup;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button btnSendToMedtelPickup;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView dgvPrescriptionReadyForPickup;
        private System.Windows.Forms.Button btnSendWaitingBinRFP;
        private System.Windows.Forms.Button btnSelectAllWaitingBinRFP;
        private System.Windows.Forms.ComboBox cmbRequestTypeRFP;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnUnselectAllWaitingBinRFP;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnSearchWaitingBinRFP;
        private System.Windows.Forms.TabPage tabPrescriptionDueForRefill;
        private System.Windows.Forms.Button btnSendToMedtelDueRefill;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnSendWaitingBinDFR;
        private System.Windows.Forms.Button btnSelectAllWaitingBinDFR;
        private System.Windows.Forms.ComboBox cmbRequestTypeDFR;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button btnUnselectAllWaitingBinDFR;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btnSearchWaitingBinDFR;
        private System.Windows.Forms.DataGridView dgvPrescriptionDueForRefill;
        private System.Windows.Forms.TabPage tabMedtel;
        private System.Windows.Forms.Button btnDeleteMedtel;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbMedtelType;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button btnSearchMedtel;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmbMedtelMsgType;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DataGridView dgvMedtel;
        private GARLADOR.Date dtpNexiptelFrom;
        private GARLADOR.Date dtpNexiptelTo;
        private GARLADOR.Date dtpFrom;
        private GARLADOR.Date dtpToDate;
        private GARLADOR.Date dtpFromPortal;
        private GARLADOR.Date dtpToPortal;
        private GARLADOR.Date dtpFromWaitingBinRFP;
        private GARLADOR.Date dtpToWaitingBinRFP;
        private GARLADOR.Date dtpFromWaitingBinDFR;
        private GARLADOR.Date dtpToWaitingBinDFR;
        private GARLADOR.Date dtpMedtelFrom;
        private GARLADOR.Date dtpMedtelTo;
    }
}
