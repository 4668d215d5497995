namespace GARLADOR
{
    partial class UnbilledRejQ
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
            this.cmbActiveDrug = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDUR = new System.Windows.Forms.CheckBox();
            this.chkAllUser = new System.Windows.Forms.CheckBox();
            this.btnOtherBillingIssues = new System.Windows.Forms.Button();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSendToTransmitQ = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.chkTransQ = new System.Windows.Forms.CheckBox();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtPlan = new System.Windows.Forms.TextBox();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.grpTotal = new System.Windows.Forms.Panel();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.lblTotalSNo = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalValue = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRetail = new System.Windows.Forms.TabPage();
            this.dgvPatientWise = new System.Windows.Forms.DataGridView();
            this.tabLTC = new System.Windows.Forms.TabPage();
            this.dgvPatientWiseLTC = new System.Windows.Forms.DataGridView();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabAll = new System.Windows.Forms.TabPage();
            this.tabUnbilledRx = new System.Windows.Forms.TabPage();
            this.tabRejectedRx = new System.Windows.Forms.TabPage();
            this.dgvUnbilled = new System.Windows.Forms.DataGridView();
            this.dgvRejected = new System.Windows.Forms.DataGridView();
            this.dtpToDate = new Date();
            this.dtpFromDate = new Date();
            this.grpUnbilledPrescriptionLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpTotal.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabRetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).BeginInit();
            this.tabLTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWiseLTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabAll.SuspendLayout();
            this.tabUnbilledRx.SuspendLayout();
            this.tabRejectedRx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnbilled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRejected)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(288, 16);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "UNBILLED REJECTED PRESCRIPTION LOG";
            // 
            // grpUnbilledPrescriptionLog
            // 
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbActiveDrug);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.chkDUR);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.chkAllUser);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnOtherBillingIssues);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPatientType);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label3);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnSendToTransmitQ);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.button2);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.button1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.chkTransQ);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnTransmit);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnExport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpToDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtSNo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFromDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnEdit);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnGenReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnPrintReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnCancel);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label4);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
            this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(4, 5);
            this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
            this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(1420, 60);
            this.grpUnbilledPrescriptionLog.TabIndex = 1;
            // 
            // cmbActiveDrug
            // 
            this.cmbActiveDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActiveDrug.DropDownWidth = 80;
            this.cmbActiveDrug.FormattingEnabled = true;
            this.cmbActiveDrug.Items.AddRange(new object[] {
            "All",
            "Active",
            "In-Active"});
            this.cmbActiveDrug.Location = new System.Drawing.Point(717, 32);
            this.cmbActiveDrug.Name = "cmbActiveDrug";
            this.cmbActiveDrug.Size = new System.Drawing.Size(111, 21);
            this.cmbActiveDrug.TabIndex = 767564976;
            this.cmbActiveDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbActiveDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(639, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 767564977;
            this.label1.Text = "Active Drug";
            // 
            // chkDUR
            // 
            this.chkDUR.AutoSize = true;
            this.chkDUR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDUR.Location = new System.Drawing.Point(571, 35);
            this.chkDUR.Name = "chkDUR";
            this.chkDUR.Size = new System.Drawing.Size(53, 17);
            this.chkDUR.TabIndex = 767564975;
            this.chkDUR.Text = "DUR";
            this.chkDUR.UseVisualStyleBackColor = true;
            // 
            // chkAllUser
            // 
            this.chkAllUser.AutoSize = true;
            this.chkAllUser.Checked = true;
            this.chkAllUser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllUser.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllUser.Location = new System.Drawing.Point(246, 34);
            this.chkAllUser.Name = "chkAllUser";
            this.chkAllUser.Size = new System.Drawing.Size(69, 18);
            this.chkAllUser.TabIndex = 767564974;
            this.chkAllUser.Text = "All User";
            this.chkAllUser.UseVisualStyleBackColor = true;
            // 
            // btnOtherBillingIssues
            // 
            this.btnOtherBillingIssues.Location = new System.Drawing.Point(1173, 4);
            this.btnOtherBillingIssues.Name = "btnOtherBillingIssues";
            this.btnOtherBillingIssues.Size = new System.Drawing.Size(174, 25);
            this.btnOtherBillingIssues.TabIndex = 767564957;
            this.btnOtherBillingIssues.Text = "Other &Billing Issues";
            this.toolTip1.SetToolTip(this.btnOtherBillingIssues, "Other Billing Issues");
            this.btnOtherBillingIssues.UseVisualStyleBackColor = true;
            this.btnOtherBillingIssues.Click += new System.EventHandler(this.btnOtherBillingIssues_Click);
            this.btnOtherBillingIssues.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnOtherBillingIssues.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnOtherBillingIssues.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnOtherBillingIssues.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 80;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "All",
            "LTC",
            "Retail"});
            this.cmbPatientType.Location = new System.Drawing.Point(504, 33);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(61, 21);
            this.cmbPatientType.TabIndex = 767564955;
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatientType.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(443, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 767564956;
            this.label3.Text = "Pat Type";
            // 
            // btnSendToTransmitQ
            // 
            this.btnSendToTransmitQ.Location = new System.Drawing.Point(1245, 30);
            this.btnSendToTransmitQ.Name = "btnSendToTransmitQ";
            this.btnSendToTransmitQ.Size = new System.Drawing.Size(96, 27);
            this.btnSendToTransmitQ.TabIndex = 5;
            this.btnSendToTransmitQ.Text = "Send &To T-Q";
            this.toolTip1.SetToolTip(this.btnSendToTransmitQ, "Transmit Alt + T");
            this.btnSendToTransmitQ.UseVisualStyleBackColor = true;
            this.btnSendToTransmitQ.Click += new System.EventHandler(this.btnSendToTransmitQ_Click);
            this.btnSendToTransmitQ.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSendToTransmitQ.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSendToTransmitQ.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSendToTransmitQ.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(1003, 30);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(91, 27);
            this.button2.TabIndex = 767564954;
            this.button2.Text = "UnSelect &All";
            this.toolTip1.SetToolTip(this.button2, "Transmit Alt + T");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.button2.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.button2.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.button2.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(916, 30);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 27);
            this.button1.TabIndex = 767564953;
            this.button1.Text = "Select &All";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.button1.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.button1.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // chkTransQ
            // 
            this.chkTransQ.AutoSize = true;
            this.chkTransQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTransQ.Location = new System.Drawing.Point(325, 35);
            this.chkTransQ.Name = "chkTransQ";
            this.chkTransQ.Size = new System.Drawing.Size(112, 17);
            this.chkTransQ.TabIndex = 767564952;
            this.chkTransQ.Text = "Include T-Q Rx";
            this.chkTransQ.UseVisualStyleBackColor = true;
            // 
            // btnTransmit
            // 
            this.btnTransmit.Location = new System.Drawing.Point(1166, 30);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(76, 27);
            this.btnTransmit.TabIndex = 4;
            this.btnTransmit.Text = "Tra&nsmit";
            this.toolTip1.SetToolTip(this.btnTransmit, "Transmit Alt + T");
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            this.btnTransmit.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnTransmit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnTransmit_KeyDown);
            this.btnTransmit.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnTransmit.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnTransmit.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(615, 11);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(358, 13);
            this.progressBar1.TabIndex = 767564951;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1104, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(64, 25);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export Alt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1379, 33);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(37, 20);
            this.txtSNo.TabIndex = 9;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress_1);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(132, 37);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(1097, 30);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(66, 27);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "E&dit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Alt + D");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(834, 30);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(79, 27);
            this.btnGenReport.TabIndex = 2;
            this.btnGenReport.Text = "Gen&erate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Get Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(1037, 4);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(63, 25);
            this.btnPrintReport.TabIndex = 6;
            this.btnPrintReport.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintReport, "Print  Report\r\nAlt + P");
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            this.btnPrintReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnPrintReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1351, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1347, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 767564949;
            this.label4.Text = "Seq";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(5, 37);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // txtPlan
            // 
            this.txtPlan.Location = new System.Drawing.Point(95, 37);
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.Size = new System.Drawing.Size(116, 20);
            this.txtPlan.TabIndex = 2;
            this.txtPlan.Visible = false;
            this.txtPlan.TextChanged += new System.EventHandler(this.txtPlan_TextChanged);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(2, 2);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1192, 634);
            this.dgvSearch.TabIndex = 564250;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            this.dgvSearch.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellMouseEnter);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.Sorted += new System.EventHandler(this.dgvSearch_Sorted);
            // 
            // grpTotal
            // 
            this.grpTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpTotal.Controls.Add(this.lblTotalQty);
            this.grpTotal.Controls.Add(this.lblTotalSNo);
            this.grpTotal.Controls.Add(this.lblTotal);
            this.grpTotal.Controls.Add(this.lblTotalValue);
            this.grpTotal.Location = new System.Drawing.Point(4, 733);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(1420, 31);
            this.grpTotal.TabIndex = 564251;
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.AutoSize = true;
            this.lblTotalQty.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalQty.ForeColor = System.Drawing.Color.Teal;
            this.lblTotalQty.Location = new System.Drawing.Point(763, 6);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(68, 19);
            this.lblTotalQty.TabIndex = 51;
            this.lblTotalQty.Text = "TotalQty";
            this.lblTotalQty.Click += new System.EventHandler(this.lblTotalQty_Click);
            // 
            // lblTotalSNo
            // 
            this.lblTotalSNo.AutoSize = true;
            this.lblTotalSNo.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSNo.ForeColor = System.Drawing.Color.Teal;
            this.lblTotalSNo.Location = new System.Drawing.Point(86, 5);
            this.lblTotalSNo.Name = "lblTotalSNo";
            this.lblTotalSNo.Size = new System.Drawing.Size(37, 19);
            this.lblTotalSNo.TabIndex = 50;
            this.lblTotalSNo.Text = "SNo";
            this.lblTotalSNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.ForeColor = System.Drawing.Color.Maroon;
            this.lblTotal.Location = new System.Drawing.Point(7, 6);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(78, 19);
            this.lblTotal.TabIndex = 48;
            this.lblTotal.Text = "Total Rx# :";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalValue
            // 
            this.lblTotalValue.AutoSize = true;
            this.lblTotalValue.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalValue.ForeColor = System.Drawing.Color.Teal;
            this.lblTotalValue.Location = new System.Drawing.Point(1139, 6);
            this.lblTotalValue.Name = "lblTotalValue";
            this.lblTotalValue.Size = new System.Drawing.Size(84, 19);
            this.lblTotalValue.TabIndex = 49;
            this.lblTotalValue.Text = "Total Value";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(348, 251);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(266, 115);
            this.textBox2.TabIndex = 564252;
            this.textBox2.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabRetail);
            this.tabControl1.Controls.Add(this.tabLTC);
            this.tabControl1.Location = new System.Drawing.Point(4, 66);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(210, 359);
            this.tabControl1.TabIndex = 767564925;
            // 
            // tabRetail
            // 
            this.tabRetail.Controls.Add(this.dgvPatientWise);
            this.tabRetail.Location = new System.Drawing.Point(4, 25);
            this.tabRetail.Name = "tabRetail";
            this.tabRetail.Padding = new System.Windows.Forms.Padding(3);
            this.tabRetail.Size = new System.Drawing.Size(202, 330);
            this.tabRetail.TabIndex = 0;
            this.tabRetail.Text = "Retail";
            this.tabRetail.UseVisualStyleBackColor = true;
            // 
            // dgvPatientWise
            // 
            this.dgvPatientWise.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatientWise.Location = new System.Drawing.Point(0, 0);
            this.dgvPatientWise.Name = "dgvPatientWise";
            this.dgvPatientWise.Size = new System.Drawing.Size(202, 330);
            this.dgvPatientWise.TabIndex = 767564922;
            this.dgvPatientWise.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatientWise_CellClick);
            // 
            // tabLTC
            // 
            this.tabLTC.Controls.Add(this.dgvPatientWiseLTC);
            this.tabLTC.Location = new System.Drawing.Point(4, 25);
            this.tabLTC.Name = "tabLTC";
            this.tabLTC.Padding = new System.Windows.Forms.Padding(3);
            this.tabLTC.Size = new System.Drawing.Size(202, 330);
            this.tabLTC.TabIndex = 1;
            this.tabLTC.Text = "LTC";
            this.tabLTC.UseVisualStyleBackColor = true;
            // 
            // dgvPatientWiseLTC
            // 
            this.dgvPatientWiseLTC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatientWiseLTC.Location = new System.Drawing.Point(0, 0);
            this.dgvPatientWiseLTC.Name = "dgvPatientWiseLTC";
            this.dgvPatientWiseLTC.Size = new System.Drawing.Size(202, 330);
            this.dgvPatientWiseLTC.TabIndex = 767564923;
            this.dgvPatientWiseLTC.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatientWiseLTC_CellClick);
            // 
            // dgvHistory
            // 
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Location = new System.Drawing.Point(8, 428);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new System.Drawing.Size(206, 303);
            this.dgvHistory.TabIndex = 767564926;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabAll);
            this.tabControl2.Controls.Add(this.tabUnbilledRx);
            this.tabControl2.Controls.Add(this.tabRejectedRx);
            this.tabControl2.Location = new System.Drawing.Point(218, 66);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1206, 666);
            this.tabControl2.TabIndex = 767564927;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabAll
            // 
            this.tabAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAll.Controls.Add(this.dgvSearch);
            this.tabAll.Location = new System.Drawing.Point(4, 22);
            this.tabAll.Name = "tabAll";
            this.tabAll.Padding = new System.Windows.Forms.Padding(3);
            this.tabAll.Size = new System.Drawing.Size(1198, 640);
            this.tabAll.TabIndex = 0;
            this.tabAll.Text = "All Rx#";
            this.tabAll.UseVisualStyleBackColor = true;
            // 
            // tabUnbilledRx
            // 
            this.tabUnbilledRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabUnbilledRx.Controls.Add(this.dgvUnbilled);
            this.tabUnbilledRx.Location = new System.Drawing.Point(4, 22);
            this.tabUnbilledRx.Name = "tabUnbilledRx";
            this.tabUnbilledRx.Padding = new System.Windows.Forms.Padding(3);
            this.tabUnbilledRx.Size = new System.Drawing.Size(1198, 640);
            this.tabUnbilledRx.TabIndex = 1;
            this.tabUnbilledRx.Text = "UnbilledRx";
            this.tabUnbilledRx.UseVisualStyleBackColor = true;
            // 
            // tabRejectedRx
            // 
            this.tabRejectedRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRejectedRx.Controls.Add(this.dgvRejected);
            this.tabRejectedRx.Location = new System.Drawing.Point(4, 22);
            this.tabRejectedRx.Name = "tabRejectedRx";
            this.tabRejectedRx.Size = new System.Drawing.Size(1198, 640);
            this.tabRejectedRx.TabIndex = 2;
            this.tabRejectedRx.Text = "RejectedRx";
            this.tabRejectedRx.UseVisualStyleBackColor = true;
            // 
            // dgvUnbilled
            // 
            this.dgvUnbilled.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnbilled.Location = new System.Drawing.Point(2, 2);
            this.dgvUnbilled.Name = "dgvUnbilled";
            this.dgvUnbilled.Size = new System.Drawing.Size(1192, 634);
            this.dgvUnbilled.TabIndex = 564251;
            this.dgvUnbilled.TabStop = false;
            this.dgvUnbilled.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUnbilled_CellClick);
            this.dgvUnbilled.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUnbilled_CellDoubleClick);
            this.dgvUnbilled.Sorted += new System.EventHandler(this.dgvUnbilled_Sorted);
            // 
            // dgvRejected
            // 
            this.dgvRejected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRejected.Location = new System.Drawing.Point(2, 2);
            this.dgvRejected.Name = "dgvRejected";
            this.dgvRejected.Size = new System.Drawing.Size(1192, 634);
            this.dgvRejected.TabIndex = 564251;
            this.dgvRejected.TabStop = false;
            this.dgvRejected.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRejected_CellClick);
            this.dgvRejected.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRejected_CellDoubleClick);
            this.dgvRejected.Sorted += new System.EventHandler(this.dgvRejected_Sorted);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(155, 34);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(87, 18);
            this.dtpToDate.TabIndex = 1;
            this.dtpToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(39, 34);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(88, 18);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // UnbilledRejQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.grpTotal);
            this.Controls.Add(this.grpUnbilledPrescriptionLog);
            this.Controls.Add(this.txtPlan);
            this.Name = "UnbilledRejQ";
            this.Text = "Unbilled Rejected Q";
            this.Load += new System.EventHandler(this.UnbilledPrescriptionLog_Load);
            this.Enter += new System.EventHandler(this.UnbilledPrescriptionLog_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UnbilledPrescriptionLog_KeyDown);
            this.grpUnbilledPrescriptionLog.ResumeLayout(false);
            this.grpUnbilledPrescriptionLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabRetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).EndInit();
            this.tabLTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWiseLTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabAll.ResumeLayout(false);
            this.tabUnbilledRx.ResumeLayout(false);
            this.tabRejectedRx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnbilled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRejected)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel grpUnbilledPrescriptionLog;
        private Date dtpToDate;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFromDate;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox txtPlan;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrintReport;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Panel grpTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label lblTotalSNo;
        private System.Windows.Forms.Label lblTotalQty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnTransmit;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label lblTotalValue;
        private System.Windows.Forms.CheckBox chkTransQ;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnSendToTransmitQ;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOtherBillingIssues;
        private System.Windows.Forms.CheckBox chkAllUser;
        private System.Windows.Forms.CheckBox chkDUR;
        private System.Windows.Forms.ComboBox cmbActiveDrug;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabRetail;
        private System.Windows.Forms.DataGridView dgvPatientWise;
        private System.Windows.Forms.TabPage tabLTC;
        private System.Windows.Forms.DataGridView dgvPatientWiseLTC;
        private System.Windows.Forms.DataGridView dgvHistory;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabAll;
        private System.Windows.Forms.TabPage tabUnbilledRx;
        private System.Windows.Forms.DataGridView dgvUnbilled;
        private System.Windows.Forms.TabPage tabRejectedRx;
        private System.Windows.Forms.DataGridView dgvRejected;
        public System.Windows.Forms.DataGridView dgvSearch;
    }
}
