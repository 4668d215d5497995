namespace BelmeRix.NursingHome
{
    partial class LTCProductionQReport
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
            this.grpRxLogDetails = new System.Windows.Forms.Panel();
            this.ccbRxStatus = new GARLADOR.CheckedComboBox();
            this.ccbNursingHome = new GARLADOR.CheckedComboBox();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbIsTreatment = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblChangeAmt = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.DtpTo = new GARLADOR.Date();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.lblStatus = new System.Windows.Forms.Label();
            this.DtpFrom = new GARLADOR.Date();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.grpList = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectall = new System.Windows.Forms.Button();
            this.btnSendRxImage = new System.Windows.Forms.Button();
            this.grpRxLogDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRxLogDetails
            // 
            this.grpRxLogDetails.Controls.Add(this.btnSendRxImage);
            this.grpRxLogDetails.Controls.Add(this.btnSelectAll);
            this.grpRxLogDetails.Controls.Add(this.btnUnselectall);
            this.grpRxLogDetails.Controls.Add(this.ccbRxStatus);
            this.grpRxLogDetails.Controls.Add(this.ccbNursingHome);
            this.grpRxLogDetails.Controls.Add(this.txtSNo);
            this.grpRxLogDetails.Controls.Add(this.label4);
            this.grpRxLogDetails.Controls.Add(this.btnExport);
            this.grpRxLogDetails.Controls.Add(this.cmbIsTreatment);
            this.grpRxLogDetails.Controls.Add(this.btnCancel);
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
            // ccbRxStatus
            // 
            this.ccbRxStatus.CheckOnClick = true;
            this.ccbRxStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbRxStatus.DropDownHeight = 1;
            this.ccbRxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbRxStatus.FormattingEnabled = true;
            this.ccbRxStatus.IntegralHeight = false;
            this.ccbRxStatus.Location = new System.Drawing.Point(1015, 20);
            this.ccbRxStatus.Name = "ccbRxStatus";
            this.ccbRxStatus.Size = new System.Drawing.Size(234, 21);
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
            this.ccbNursingHome.Location = new System.Drawing.Point(566, 20);
            this.ccbNursingHome.Name = "ccbNursingHome";
            this.ccbNursingHome.Size = new System.Drawing.Size(384, 21);
            this.ccbNursingHome.TabIndex = 2;
            this.ccbNursingHome.ValueSeparator = ", ";
            this.ccbNursingHome.Enter += new System.EventHandler(this.cmbNursingHome_Enter);
            this.ccbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            this.ccbNursingHome.Leave += new System.EventHandler(this.cmbNursingHome_Leave);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1355, 50);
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
            this.label4.Location = new System.Drawing.Point(1323, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 767564949;
            this.label4.Text = "Seq";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(935, 47);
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
            this.cmbIsTreatment.Location = new System.Drawing.Point(1307, 21);
            this.cmbIsTreatment.Name = "cmbIsTreatment";
            this.cmbIsTreatment.Size = new System.Drawing.Size(109, 21);
            this.cmbIsTreatment.TabIndex = 4;
            this.cmbIsTreatment.Enter += new System.EventHandler(this.cmbNursingHome_Enter);
            this.cmbIsTreatment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIsTreatment_KeyPress);
            this.cmbIsTreatment.Leave += new System.EventHandler(this.cmbNursingHome_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1018, 47);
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
            // lblChangeAmt
            // 
            this.lblChangeAmt.AutoSize = true;
            this.lblChangeAmt.Location = new System.Drawing.Point(1254, 25);
            this.lblChangeAmt.Name = "lblChangeAmt";
            this.lblChangeAmt.Size = new System.Drawing.Size(47, 13);
            this.lblChangeAmt.TabIndex = 767564970;
            this.lblChangeAmt.Text = "Rx Type";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(9, 58);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(174, 9);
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
            this.lblHeader.Size = new System.Drawing.Size(201, 19);
            this.lblHeader.TabIndex = 89;
            this.lblHeader.Text = "LTC Production Q Report";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(313, 47);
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
            // DtpTo
            // 
            this.DtpTo.CustomFormat = "MM/dd/yyyy";
            this.DtpTo.Direction = "right";
            this.DtpTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpTo.Location = new System.Drawing.Point(413, 20);
            this.DtpTo.Name = "DtpTo";
            this.DtpTo.Size = new System.Drawing.Size(111, 20);
            this.DtpTo.TabIndex = 1;
            this.DtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpTo_KeyPress);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(853, 47);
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
            this.dgvSearch.Location = new System.Drawing.Point(0, 79);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1421, 683);
            this.dgvSearch.TabIndex = 88;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Location = new System.Drawing.Point(956, 24);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(53, 13);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Text = "Rx Status";
            // 
            // DtpFrom
            // 
            this.DtpFrom.CustomFormat = "MM/dd/yyyy";
            this.DtpFrom.Direction = "right";
            this.DtpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFrom.Location = new System.Drawing.Point(271, 20);
            this.DtpFrom.Name = "DtpFrom";
            this.DtpFrom.Size = new System.Drawing.Size(107, 20);
            this.DtpFrom.TabIndex = 0;
            this.DtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DtpFrom_KeyPress);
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
            this.lblNursingHome.Location = new System.Drawing.Point(531, 24);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 14;
            this.lblNursingHome.Text = "LTC";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(385, 24);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(23, 13);
            this.lblToDate.TabIndex = 10;
            this.lblToDate.Text = "To ";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Location = new System.Drawing.Point(233, 24);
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
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(413, 47);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(83, 27);
            this.btnSelectAll.TabIndex = 767564971;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click_1);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnUnselectall
            // 
            this.btnUnselectall.Location = new System.Drawing.Point(503, 47);
            this.btnUnselectall.Name = "btnUnselectall";
            this.btnUnselectall.Size = new System.Drawing.Size(99, 27);
            this.btnUnselectall.TabIndex = 767564972;
            this.btnUnselectall.Text = "&Unselect All";
            this.btnUnselectall.UseVisualStyleBackColor = true;
            this.btnUnselectall.Click += new System.EventHandler(this.btnUnselectall_Click);
            this.btnUnselectall.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselectall.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselectall.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnUnselectall.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnSendRxImage
            // 
            this.btnSendRxImage.Location = new System.Drawing.Point(609, 47);
            this.btnSendRxImage.Name = "btnSendRxImage";
            this.btnSendRxImage.Size = new System.Drawing.Size(237, 27);
            this.btnSendRxImage.TabIndex = 767564973;
            this.btnSendRxImage.Text = "&Send Rx Image To LTC in email";
            this.btnSendRxImage.UseVisualStyleBackColor = true;
            this.btnSendRxImage.Click += new System.EventHandler(this.btnSendRxImage_Click);
            this.btnSendRxImage.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSendRxImage.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSendRxImage.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSendRxImage.MouseLeave += new System.EventHandler(this.btnGenReport_Leave);
            // 
            // LTCProductionQReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpRxLogDetails);
            this.Controls.Add(this.grpList);
            this.Name = "LTCProductionQReport";
            this.Text = "NursingHomeRxLog";
            this.Load += new System.EventHandler(this.NursingHomeRxLog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NursingHomeRxLog_KeyDown);
            this.grpRxLogDetails.ResumeLayout(false);
            this.grpRxLogDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpRxLogDetails;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Panel grpList;
        private GARLADOR.Date DtpFrom;
        private GARLADOR.Date DtpTo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbIsTreatment;
        private System.Windows.Forms.Label lblChangeAmt;
        private GARLADOR.CheckedComboBox ccbNursingHome;
        private GARLADOR.CheckedComboBox ccbRxStatus;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUnselectall;
        private System.Windows.Forms.Button btnSendRxImage;
    }
}
