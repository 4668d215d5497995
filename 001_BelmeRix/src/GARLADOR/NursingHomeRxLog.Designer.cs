namespace GARLADOR
{
    partial class NursingHomeRxLog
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
            this.components = new System.ComponentModel.Container();
            this.grpRxLogDetails = new System.Windows.Forms.Panel();
            this.dgvPatientWise = new System.Windows.Forms.DataGridView();
            this.cmbMAR = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbParataPassware = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnPrintRetailLabel = new System.Windows.Forms.Button();
            this.btnAddeMar = new System.Windows.Forms.Button();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbIsTreatment = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblChangeAmt = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.grpList = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.ccbRxStatus = new CheckedComboBox();
            this.ccbNursingHome = new CheckedComboBox();
            this.DtpTo = new Date();
            this.DtpFrom = new Date();
            this.grpRxLogDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRxLogDetails
            // 
            this.grpRxLogDetails.Controls.Add(this.dgvPatientWise);
            this.grpRxLogDetails.Controls.Add(this.cmbMAR);
            this.grpRxLogDetails.Controls.Add(this.label1);
            this.grpRxLogDetails.Controls.Add(this.cmbParataPassware);
            this.grpRxLogDetails.Controls.Add(this.label7);
            this.grpRxLogDetails.Controls.Add(this.btnPrintRetailLabel);
            this.grpRxLogDetails.Controls.Add(this.ccbRxStatus);
            this.grpRxLogDetails.Controls.Add(this.ccbNursingHome);
            this.grpRxLogDetails.Controls.Add(this.btnAddeMar);
            this.grpRxLogDetails.Controls.Add(this.txtSNo);
            this.grpRxLogDetails.Controls.Add(this.label4);
            this.grpRxLogDetails.Controls.Add(this.btnExport);
            this.grpRxLogDetails.Controls.Add(this.cmbIsTreatment);
            this.grpRxLogDetails.Controls.Add(this.btnCancel);
            this.grpRxLogDetails.Controls.Add(this.btnUnselect);
            this.grpRxLogDetails.Controls.Add(this.btnSelectAll);
            this.grpRxLogDetails.Controls.Add(this.lblChangeAmt);
            this.grpRxLogDetails.Controls.Add(this.progressBar1);
            this.grpRxLogDetails.Controls.Add(this.lblHeader);
            this.grpRxLogDetails.Controls.Add(this.btnGenReport);
            this.grpRxLogDetails.Controls.Add(this.DtpTo);
            this.grpRxLogDetails.Controls.Add(this.btnPrint);
            this.grpRxLogDetails.Controls.Add(this.dgvSearch);
            this.grpRxLogDetails.Controls.Add(this.lblStatus);
            this.grpRxLogDetails.Controls.Add(this.DtpFrom);
            this.grpRxLogDetails.Controls.Add(this.lblTotal);
            this.grpRxLogDetails.Controls.Add(this.lblNursingHome);
            this.grpRxLogDetails.Controls.Add(this.lblToDate);
            this.grpRxLogDetails.Controls.Add(this.lblFromDate);
            this.grpRxLogDetails.Location = new System.Drawing.Point(3, 3);
            this.grpRxLogDetails.Name = "grpRxLogDetails";
            this.grpRxLogDetails.Size = new System.Drawing.Size(1421, 762);
            this.grpRxLogDetails.TabIndex = 87;
            // 
            // dgvPatientWise
            // 
            this.dgvPatientWise.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatientWise.Location = new System.Drawing.Point(3, 79);
            this.dgvPatientWise.Name = "dgvPatientWise";
            this.dgvPatientWise.Size = new System.Drawing.Size(227, 683);
            this.dgvPatientWise.TabIndex = 767565008;
            this.dgvPatientWise.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatientWise_CellClick);
            // 
            // cmbMAR
            // 
            this.cmbMAR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMAR.DropDownWidth = 50;
            this.cmbMAR.FormattingEnabled = true;
            this.cmbMAR.Items.AddRange(new object[] {
            "No",
            "Yes",
            "All"});
            this.cmbMAR.Location = new System.Drawing.Point(269, 49);
            this.cmbMAR.Name = "cmbMAR";
            this.cmbMAR.Size = new System.Drawing.Size(58, 21);
            this.cmbMAR.TabIndex = 767565006;
            this.cmbMAR.Enter += new System.EventHandler(this.cmbNursingHome_Enter);
            this.cmbMAR.Leave += new System.EventHandler(this.cmbNursingHome_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(230, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 14);
            this.label1.TabIndex = 767565007;
            this.label1.Text = "MAR";
            // 
            // cmbParataPassware
            // 
            this.cmbParataPassware.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParataPassware.DropDownWidth = 50;
            this.cmbParataPassware.FormattingEnabled = true;
            this.cmbParataPassware.Items.AddRange(new object[] {
            "No",
            "Yes",
            "All"});
            this.cmbParataPassware.Location = new System.Drawing.Point(1355, 21);
            this.cmbParataPassware.Name = "cmbParataPassware";
            this.cmbParataPassware.Size = new System.Drawing.Size(58, 21);
            this.cmbParataPassware.TabIndex = 767565004;
            this.cmbParataPassware.Enter += new System.EventHandler(this.cmbNursingHome_Enter);
            this.cmbParataPassware.Leave += new System.EventHandler(this.cmbNursingHome_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(1326, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 14);
            this.label7.TabIndex = 767565005;
            this.label7.Text = "PP";
            // 
            // btnPrintRetailLabel
            // 
            this.btnPrintRetailLabel.FlatAppearance.BorderSize = 0;
            this.btnPrintRetailLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintRetailLabel.Location = new System.Drawing.Point(981, 46);
            this.btnPrintRetailLabel.Name = "btnPrintRetailLabel";
            this.btnPrintRetailLabel.Size = new System.Drawing.Size(103, 27);
            this.btnPrintRetailLabel.TabIndex = 767564972;
            this.btnPrintRetailLabel.Text = "&Print Lbl";
            this.btnPrintRetailLabel.UseVisualStyleBackColor = true;
            this.btnPrintRetailLabel.Click += new System.EventHandler(this.btnPrintRetailLabel_Click);
            this.btnPrintRetailLabel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintRetailLabel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintRetailLabel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnPrintRetailLabel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnAddeMar
            // 
            this.btnAddeMar.Location = new System.Drawing.Point(1090, 46);
            this.btnAddeMar.Name = "btnAddeMar";
            this.btnAddeMar.Size = new System.Drawing.Size(132, 27);
            this.btnAddeMar.TabIndex = 767564971;
            this.btnAddeMar.Text = "Add &To e-Mar Q";
            this.toolTip1.SetToolTip(this.btnAddeMar, "Add &To e-Mar Q");
            this.btnAddeMar.UseVisualStyleBackColor = true;
            this.btnAddeMar.Click += new System.EventHandler(this.btnAddeMar_Click);
            this.btnAddeMar.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnAddeMar.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnAddeMar.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnAddeMar.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1355, 49);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(58, 20);
            this.txtSNo.TabIndex = 11;
            this.txtSNo.Enter += new System.EventHandler(this.txtSNo_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.txtSNo_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1323, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 767564949;
            this.label4.Text = "Seq";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(698, 46);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(76, 27);
            this.btnExport.TabIndex = 7;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // cmbIsTreatment
            // 
            this.cmbIsTreatment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsTreatment.FormattingEnabled = true;
            this.cmbIsTreatment.Items.AddRange(new object[] {
            "All",
            "Maintanence",
            "Non-Maintanence",
            "PRN",
            "Non-PRN"});
            this.cmbIsTreatment.Location = new System.Drawing.Point(390, 49);
            this.cmbIsTreatment.Name = "cmbIsTreatment";
            this.cmbIsTreatment.Size = new System.Drawing.Size(122, 21);
            this.cmbIsTreatment.TabIndex = 4;
            this.cmbIsTreatment.Enter += new System.EventHandler(this.cmbNursingHome_Enter);
            this.cmbIsTreatment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIsTreatment_KeyPress);
            this.cmbIsTreatment.Leave += new System.EventHandler(this.cmbNursingHome_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1228, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 27);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close this Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(875, 46);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(100, 27);
            this.btnUnselect.TabIndex = 9;
            this.btnUnselect.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnselect, "Unselect All\r\nAlt + U");
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(780, 46);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(89, 27);
            this.btnSelectAll.TabIndex = 8;
            this.btnSelectAll.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All NH\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // lblChangeAmt
            // 
            this.lblChangeAmt.AutoSize = true;
            this.lblChangeAmt.Location = new System.Drawing.Point(337, 53);
            this.lblChangeAmt.Name = "lblChangeAmt";
            this.lblChangeAmt.Size = new System.Drawing.Size(47, 13);
            this.lblChangeAmt.TabIndex = 767564970;
            this.lblChangeAmt.Text = "Rx Type";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(9, 58);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(110, 9);
            this.progressBar1.TabIndex = 767564966;
            this.progressBar1.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(178, 19);
            this.lblHeader.TabIndex = 89;
            this.lblHeader.Text = "Nursing Home Rx Log";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(518, 46);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(93, 27);
            this.btnGenReport.TabIndex = 5;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate the Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click_1);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(617, 46);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 27);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "&Print ";
            this.toolTip1.SetToolTip(this.btnPrint, "Print the Report\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click_1);
            this.btnPrint.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(233, 79);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1188, 683);
            this.dgvSearch.TabIndex = 88;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Location = new System.Drawing.Point(1009, 25);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(53, 13);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Text = "Rx Status";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(39, 103);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 13);
            this.lblTotal.TabIndex = 59;
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Location = new System.Drawing.Point(584, 25);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 14;
            this.lblNursingHome.Text = "LTC";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(438, 25);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(23, 13);
            this.lblToDate.TabIndex = 10;
            this.lblToDate.Text = "To ";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(286, 25);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(33, 13);
            this.lblFromDate.TabIndex = 8;
            this.lblFromDate.Text = "From ";
            // 
            // grpList
            // 
            this.grpList.Location = new System.Drawing.Point(617, 558);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(21, 25);
            this.grpList.TabIndex = 62;
            this.grpList.Visible = false;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // ccbRxStatus
            // 
            this.ccbRxStatus.CheckOnClick = true;
            this.ccbRxStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbRxStatus.DropDownHeight = 1;
            this.ccbRxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbRxStatus.FormattingEnabled = true;
            this.ccbRxStatus.IntegralHeight = false;
            this.ccbRxStatus.Location = new System.Drawing.Point(1068, 21);
            this.ccbRxStatus.Name = "ccbRxStatus";
            this.ccbRxStatus.Size = new System.Drawing.Size(248, 21);
            this.ccbRxStatus.TabIndex = 3;
            this.ccbRxStatus.ValueSeparator = ", ";
            this.ccbRxStatus.Enter += new System.EventHandler(this.cmbNursingHome_Enter);
            this.ccbRxStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStatus_KeyPress);
            this.ccbRxStatus.Leave += new System.EventHandler(this.cmbNursingHome_Leave);
            // 
            // ccbNursingHome
            // 
            this.ccbNursingHome.CheckOnClick = true;
            this.ccbNursingHome.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbNursingHome.DropDownHeight = 1;
            this.ccbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbNursingHome.FormattingEnabled = true;
            this.ccbNursingHome.IntegralHeight = false;
            this.ccbNursingHome.Location = new System.Drawing.Point(619, 21);
            this.ccbNursingHome.Name = "ccbNursingHome";
            this.ccbNursingHome.Size = new System.Drawing.Size(384, 21);
            this.ccbNursingHome.TabIndex = 2;
            this.ccbNursingHome.ValueSeparator = ", ";
            this.ccbNursingHome.Enter += new System.EventHandler(this.cmbNursingHome_Enter);
            this.ccbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            this.ccbNursingHome.Leave += new System.EventHandler(this.cmbNursingHome_Leave);
            // 
            // DtpTo
            // 
            this.DtpTo.CustomFormat = "MM/dd/yyyy";
            this.DtpTo.Direction = "right";
            this.DtpTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpTo.Location = new System.Drawing.Point(466, 21);
            this.DtpTo.Name = "DtpTo";
            this.DtpTo.Size = new System.Drawing.Size(111, 20);
            this.DtpTo.TabIndex = 1;
            this.DtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpTo_KeyPress);
            // 
            // DtpFrom
            // 
            this.DtpFrom.CustomFormat = "MM/dd/yyyy";
            this.DtpFrom.Direction = "right";
            this.DtpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFrom.Location = new System.Drawing.Point(324, 21);
            this.DtpFrom.Name = "DtpFrom";
            this.DtpFrom.Size = new System.Drawing.Size(107, 20);
            this.DtpFrom.TabIndex = 0;
            this.DtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFrom_KeyPress);
            // 
            // NursingHomeRxLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpRxLogDetails);
            this.Controls.Add(this.grpList);
            this.Name = "NursingHomeRxLog";
            this.Text = "NursingHomeRxLog";
            this.Load += new System.EventHandler(this.NursingHomeRxLog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NursingHomeRxLog_KeyDown);
            this.grpRxLogDetails.ResumeLayout(false);
            this.grpRxLogDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel grpRxLogDetails;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Panel grpList;
        private Date DtpFrom;
        private Date DtpTo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbIsTreatment;
        private System.Windows.Forms.Label lblChangeAmt;
        private System.Windows.Forms.Button btnAddeMar;
        private CheckedComboBox ccbNursingHome;
        private CheckedComboBox ccbRxStatus;
        private System.Windows.Forms.Button btnPrintRetailLabel;
        private System.Windows.Forms.ComboBox cmbParataPassware;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbMAR;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvPatientWise;
    }
}
