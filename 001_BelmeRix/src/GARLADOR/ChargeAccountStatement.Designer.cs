namespace GARLADOR
{
    partial class ChargeAccountStatement
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpDetails = new System.Windows.Forms.Panel();
            this.btnExportInPDF = new System.Windows.Forms.Button();
            this.btnODEmail = new System.Windows.Forms.Button();
            this.btnODText = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbPaymentReceivingAddress = new System.Windows.Forms.ComboBox();
            this.cmbLastPayment = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl___Printing = new System.Windows.Forms.Label();
            this.btnFaxStatement = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.dtpBillDate = new GARLADOR.Date();
            this.chkSuspended = new System.Windows.Forms.CheckBox();
            this.cmbPayment = new System.Windows.Forms.ComboBox();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCharges = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbPreviousBalance = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbSelectionMode = new System.Windows.Forms.ComboBox();
            this.BtnPrintPreview = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbBillingMode = new System.Windows.Forms.ComboBox();
            this.chkMergeAccount = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnViewDetail = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmbLTCName = new System.Windows.Forms.ComboBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.btnVFIStatement = new System.Windows.Forms.Button();
            this.btnGenStatement = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnNonZero = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.lblPatientName = new System.Windows.Forms.Label();
            this.btnEmail = new System.Windows.Forms.Button();
            this.grpDisplay = new System.Windows.Forms.Panel();
            this.lblPayment = new System.Windows.Forms.Label();
            this.lblCurrentCharges = new System.Windows.Forms.Label();
            this.lblTotalPrevious = new System.Windows.Forms.Label();
            this.lblTotalAmountDue = new System.Windows.Forms.Label();
            this.lblTotalPayment = new System.Windows.Forms.Label();
            this.lblTotalBal = new System.Windows.Forms.Label();
            this.lblRecord = new System.Windows.Forms.Label();
            this.lblFamCount = new System.Windows.Forms.Label();
            this.dgvDisplayPrint = new System.Windows.Forms.DataGridView();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.lblReferenceType = new System.Windows.Forms.Label();
            this.cmbReferenceType = new System.Windows.Forms.ComboBox();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.grpDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.lblReferenceType);
            this.grpDetails.Controls.Add(this.cmbReferenceType);
            this.grpDetails.Controls.Add(this.btnExportInPDF);
            this.grpDetails.Controls.Add(this.btnODEmail);
            this.grpDetails.Controls.Add(this.btnODText);
            this.grpDetails.Controls.Add(this.btnExport);
            this.grpDetails.Controls.Add(this.label11);
            this.grpDetails.Controls.Add(this.cmbPaymentReceivingAddress);
            this.grpDetails.Controls.Add(this.cmbLastPayment);
            this.grpDetails.Controls.Add(this.label9);
            this.grpDetails.Controls.Add(this.lbl___Printing);
            this.grpDetails.Controls.Add(this.btnFaxStatement);
            this.grpDetails.Controls.Add(this.label10);
            this.grpDetails.Controls.Add(this.dtpBillDate);
            this.grpDetails.Controls.Add(this.chkSuspended);
            this.grpDetails.Controls.Add(this.cmbPayment);
            this.grpDetails.Controls.Add(this.txtSNo);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.label6);
            this.grpDetails.Controls.Add(this.cmbCharges);
            this.grpDetails.Controls.Add(this.label12);
            this.grpDetails.Controls.Add(this.cmbPreviousBalance);
            this.grpDetails.Controls.Add(this.label13);
            this.grpDetails.Controls.Add(this.label8);
            this.grpDetails.Controls.Add(this.cmbSelectionMode);
            this.grpDetails.Controls.Add(this.BtnPrintPreview);
            this.grpDetails.Controls.Add(this.label7);
            this.grpDetails.Controls.Add(this.cmbBillingMode);
            this.grpDetails.Controls.Add(this.chkMergeAccount);
            this.grpDetails.Controls.Add(this.label4);
            this.grpDetails.Controls.Add(this.btnViewDetail);
            this.grpDetails.Controls.Add(this.progressBar1);
            this.grpDetails.Controls.Add(this.cmbLTCName);
            this.grpDetails.Controls.Add(this.lblNursingHome);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Controls.Add(this.txtRemarks);
            this.grpDetails.Controls.Add(this.btnVFIStatement);
            this.grpDetails.Controls.Add(this.btnGenStatement);
            this.grpDetails.Controls.Add(this.lblTo);
            this.grpDetails.Controls.Add(this.dtpTo);
            this.grpDetails.Controls.Add(this.dtpFrom);
            this.grpDetails.Controls.Add(this.lblFrom);
            this.grpDetails.Controls.Add(this.cmbGroup);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.label5);
            this.grpDetails.Controls.Add(this.cmbPatientType);
            this.grpDetails.Controls.Add(this.btnPrint);
            this.grpDetails.Controls.Add(this.btnNonZero);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.btnUnselect);
            this.grpDetails.Controls.Add(this.txtPatienName);
            this.grpDetails.Controls.Add(this.lblPatientName);
            this.grpDetails.Controls.Add(this.btnEmail);
            this.grpDetails.Controls.Add(this.grpDisplay);
            this.grpDetails.Location = new System.Drawing.Point(3, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1421, 762);
            this.grpDetails.TabIndex = 28;
            // 
            // btnExportInPDF
            // 
            this.btnExportInPDF.Location = new System.Drawing.Point(912, 728);
            this.btnExportInPDF.Name = "btnExportInPDF";
            this.btnExportInPDF.Size = new System.Drawing.Size(105, 27);
            this.btnExportInPDF.TabIndex = 767564970;
            this.btnExportInPDF.Text = "&Export Stmnt";
            this.btnExportInPDF.UseCompatibleTextRendering = true;
            this.btnExportInPDF.UseVisualStyleBackColor = true;
            this.btnExportInPDF.Click += new System.EventHandler(this.btnExportInPDF_Click);
            this.btnExportInPDF.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnExportInPDF.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnExportInPDF.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnExportInPDF.Leave += new System.EventHandler(this.btnPrint_Leave);

            // 
            // btnODEmail
            // 
            this.btnODEmail.Location = new System.Drawing.Point(1246, 728);
            this.btnODEmail.Name = "btnODEmail";
            this.btnODEmail.Size = new System.Drawing.Size(168, 27);
            this.btnODEmail.TabIndex = 767564969;
            this.btnODEmail.Text = "&OD Bal Reminder Email";
            this.toolTip1.SetToolTip(this.btnODEmail, "Overdue Balance Reminder Email");
            this.btnODEmail.UseVisualStyleBackColor = true;
            this.btnODEmail.Click += new System.EventHandler(this.btnODEmail_Click);
            this.btnODEmail.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnODEmail.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnODEmail.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnODEmail.Leave += new System.EventHandler(this.btnPrint_Leave);
            // 
            // btnODText
            // 
            this.btnODText.Location = new System.Drawing.Point(1246, 696);
            this.btnODText.Name = "btnODText";
            this.btnODText.Size = new System.Drawing.Size(168, 27);
            this.btnODText.TabIndex = 767564968;
            this.btnODText.Text = "&OD Bal Reminder Text";
            this.toolTip1.SetToolTip(this.btnODText, "Overdue Balance Reminder Text");
            this.btnODText.UseVisualStyleBackColor = true;
            this.btnODText.Click += new System.EventHandler(this.btnODText_Click);
            this.btnODText.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnODText.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnODText.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnODText.Leave += new System.EventHandler(this.btnPrint_Leave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1341, 33);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(72, 27);
            this.btnExport.TabIndex = 767564967;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnExport.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrint_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(201, 691);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(171, 14);
            this.label11.TabIndex = 767564966;
            this.label11.Text = "Payment Receiving Address : ";
            // 
            // cmbPaymentReceivingAddress
            // 
            this.cmbPaymentReceivingAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentReceivingAddress.FormattingEnabled = true;
            this.cmbPaymentReceivingAddress.Location = new System.Drawing.Point(384, 688);
            this.cmbPaymentReceivingAddress.Name = "cmbPaymentReceivingAddress";
            this.cmbPaymentReceivingAddress.Size = new System.Drawing.Size(370, 21);
            this.cmbPaymentReceivingAddress.TabIndex = 767564965;
            this.cmbPaymentReceivingAddress.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPaymentReceivingAddress.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbLastPayment
            // 
            this.cmbLastPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLastPayment.FormattingEnabled = true;
            this.cmbLastPayment.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLastPayment.Location = new System.Drawing.Point(1058, 5);
            this.cmbLastPayment.Name = "cmbLastPayment";
            this.cmbLastPayment.Size = new System.Drawing.Size(46, 21);
            this.cmbLastPayment.TabIndex = 767564963;
            this.cmbLastPayment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLastPayment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(966, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 14);
            this.label9.TabIndex = 767564964;
            this.label9.Text = "Last Payment";
            // 
            // lbl___Printing
            // 
            this.lbl___Printing.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___Printing.ForeColor = System.Drawing.Color.Crimson;
            this.lbl___Printing.Location = new System.Drawing.Point(760, 686);
            this.lbl___Printing.Name = "lbl___Printing";
            this.lbl___Printing.Size = new System.Drawing.Size(480, 36);
            this.lbl___Printing.TabIndex = 767564962;
            this.lbl___Printing.Text = "Printing 1 of 1";
            // 
            // btnFaxStatement
            // 
            this.btnFaxStatement.Enabled = false;
            this.btnFaxStatement.Location = new System.Drawing.Point(1178, 728);
            this.btnFaxStatement.Name = "btnFaxStatement";
            this.btnFaxStatement.Size = new System.Drawing.Size(62, 27);
            this.btnFaxStatement.TabIndex = 767564961;
            this.btnFaxStatement.Text = "F&ax";
            this.toolTip1.SetToolTip(this.btnFaxStatement, "Print Preview\r\nAlt + V");
            this.btnFaxStatement.UseCompatibleTextRendering = true;
            this.btnFaxStatement.UseVisualStyleBackColor = true;
            this.btnFaxStatement.Visible = false;
            this.btnFaxStatement.Click += new System.EventHandler(this.btnFaxStatement_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(12, 691);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 14);
            this.label10.TabIndex = 767564960;
            this.label10.Text = "Bill Date : ";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.CustomFormat = "MM/dd/yyyy";
            this.dtpBillDate.Direction = "right";
            this.dtpBillDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBillDate.Location = new System.Drawing.Point(84, 688);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(111, 20);
            this.dtpBillDate.TabIndex = 767564959;
            // 
            // chkSuspended
            // 
            this.chkSuspended.AutoSize = true;
            this.chkSuspended.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSuspended.Location = new System.Drawing.Point(1101, 37);
            this.chkSuspended.Name = "chkSuspended";
            this.chkSuspended.Size = new System.Drawing.Size(89, 18);
            this.chkSuspended.TabIndex = 767564958;
            this.chkSuspended.Text = "Suspended";
            this.chkSuspended.UseVisualStyleBackColor = true;
            // 
            // cmbPayment
            // 
            this.cmbPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayment.FormattingEnabled = true;
            this.cmbPayment.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPayment.Location = new System.Drawing.Point(914, 5);
            this.cmbPayment.Name = "cmbPayment";
            this.cmbPayment.Size = new System.Drawing.Size(46, 21);
            this.cmbPayment.TabIndex = 767564953;
            this.cmbPayment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPayment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPayment.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPayment.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1368, 658);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(47, 20);
            this.txtSNo.TabIndex = 9;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1337, 662);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 767564935;
            this.label3.Text = "Seq";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(857, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 767564955;
            this.label6.Text = "Payment";
            // 
            // cmbCharges
            // 
            this.cmbCharges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCharges.FormattingEnabled = true;
            this.cmbCharges.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbCharges.Location = new System.Drawing.Point(807, 5);
            this.cmbCharges.Name = "cmbCharges";
            this.cmbCharges.Size = new System.Drawing.Size(47, 21);
            this.cmbCharges.TabIndex = 767564952;
            this.cmbCharges.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCharges.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCharges.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCharges.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(756, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 14);
            this.label12.TabIndex = 767564957;
            this.label12.Text = "Current";
            // 
            // cmbPreviousBalance
            // 
            this.cmbPreviousBalance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreviousBalance.FormattingEnabled = true;
            this.cmbPreviousBalance.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPreviousBalance.Location = new System.Drawing.Point(711, 5);
            this.cmbPreviousBalance.Name = "cmbPreviousBalance";
            this.cmbPreviousBalance.Size = new System.Drawing.Size(43, 21);
            this.cmbPreviousBalance.TabIndex = 767564951;
            this.cmbPreviousBalance.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPreviousBalance.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPreviousBalance.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPreviousBalance.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(603, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 14);
            this.label13.TabIndex = 767564956;
            this.label13.Text = "Previous Balance";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(147, 736);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 13);
            this.label8.TabIndex = 767564950;
            this.label8.Text = "Due :";
            // 
            // cmbSelectionMode
            // 
            this.cmbSelectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectionMode.FormattingEnabled = true;
            this.cmbSelectionMode.Location = new System.Drawing.Point(193, 732);
            this.cmbSelectionMode.Name = "cmbSelectionMode";
            this.cmbSelectionMode.Size = new System.Drawing.Size(119, 21);
            this.cmbSelectionMode.TabIndex = 11;
            this.cmbSelectionMode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectionMode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // BtnPrintPreview
            // 
            this.BtnPrintPreview.Location = new System.Drawing.Point(650, 728);
            this.BtnPrintPreview.Name = "BtnPrintPreview";
            this.BtnPrintPreview.Size = new System.Drawing.Size(68, 27);
            this.BtnPrintPreview.TabIndex = 16;
            this.BtnPrintPreview.Text = "&Preview";
            this.toolTip1.SetToolTip(this.BtnPrintPreview, "Print Preview\r\nAlt + V");
            this.BtnPrintPreview.UseCompatibleTextRendering = true;
            this.BtnPrintPreview.UseVisualStyleBackColor = true;
            this.BtnPrintPreview.Click += new System.EventHandler(this.BtnPrintPreview_Click);
            this.BtnPrintPreview.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.BtnPrintPreview.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.BtnPrintPreview.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.BtnPrintPreview.Leave += new System.EventHandler(this.btnPrint_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(7, 736);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 767564948;
            this.label7.Text = "Mode :";
            // 
            // cmbBillingMode
            // 
            this.cmbBillingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBillingMode.FormattingEnabled = true;
            this.cmbBillingMode.Location = new System.Drawing.Point(52, 732);
            this.cmbBillingMode.Name = "cmbBillingMode";
            this.cmbBillingMode.Size = new System.Drawing.Size(90, 21);
            this.cmbBillingMode.TabIndex = 10;
            this.cmbBillingMode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBillingMode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkMergeAccount
            // 
            this.chkMergeAccount.AutoSize = true;
            this.chkMergeAccount.Location = new System.Drawing.Point(549, 733);
            this.chkMergeAccount.Name = "chkMergeAccount";
            this.chkMergeAccount.Size = new System.Drawing.Size(99, 17);
            this.chkMergeAccount.TabIndex = 15;
            this.chkMergeAccount.Text = "Merge Account";
            this.chkMergeAccount.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(8, 661);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(115, 14);
            this.label4.TabIndex = 564267;
            this.label4.Text = "Message To Client :";
            // 
            // btnViewDetail
            // 
            this.btnViewDetail.Location = new System.Drawing.Point(466, 728);
            this.btnViewDetail.Name = "btnViewDetail";
            this.btnViewDetail.Size = new System.Drawing.Size(81, 27);
            this.btnViewDetail.TabIndex = 14;
            this.btnViewDetail.Text = "View&Detail";
            this.toolTip1.SetToolTip(this.btnViewDetail, "View Details\r\nAlt + D");
            this.btnViewDetail.UseVisualStyleBackColor = true;
            this.btnViewDetail.Click += new System.EventHandler(this.btnViewDetail_Click);
            this.btnViewDetail.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnViewDetail.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnViewDetail.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnViewDetail.Leave += new System.EventHandler(this.btnPrint_Leave);

            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(384, 715);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(370, 7);
            this.progressBar1.TabIndex = 564294;
            this.progressBar1.Visible = false;
            // 
            // cmbLTCName
            // 
            this.cmbLTCName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCName.DropDownWidth = 250;
            this.cmbLTCName.FormattingEnabled = true;
            this.cmbLTCName.Location = new System.Drawing.Point(685, 36);
            this.cmbLTCName.Name = "cmbLTCName";
            this.cmbLTCName.Size = new System.Drawing.Size(409, 21);
            this.cmbLTCName.TabIndex = 6;
            this.cmbLTCName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLTCName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbLTCName_KeyPress);
            this.cmbLTCName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.Location = new System.Drawing.Point(654, 40);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 767564940;
            this.lblNursingHome.Text = "LTC";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1272, 33);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(63, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrint_Leave);
            // 
            // txtRemarks
            // 
            this.txtRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemarks.Location = new System.Drawing.Point(134, 658);
            this.txtRemarks.MaxLength = 300;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(1197, 20);
            this.txtRemarks.TabIndex = 9;
            this.txtRemarks.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRemarks.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnVFIStatement
            // 
            this.btnVFIStatement.Location = new System.Drawing.Point(1023, 727);
            this.btnVFIStatement.Name = "btnVFIStatement";
            this.btnVFIStatement.Size = new System.Drawing.Size(109, 27);
            this.btnVFIStatement.TabIndex = 19;
            this.btnVFIStatement.Text = "VFI &Statement";
            this.toolTip1.SetToolTip(this.btnVFIStatement, "Select All Statements\r\nAlt + S");
            this.btnVFIStatement.UseVisualStyleBackColor = true;
            this.btnVFIStatement.Click += new System.EventHandler(this.btnVFIStatement_Click);
            this.btnVFIStatement.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnVFIStatement.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnVFIStatement.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnVFIStatement.Leave += new System.EventHandler(this.btnPrint_Leave);
            // 
            // btnGenStatement
            // 
            this.btnGenStatement.Location = new System.Drawing.Point(1196, 33);
            this.btnGenStatement.Name = "btnGenStatement";
            this.btnGenStatement.Size = new System.Drawing.Size(71, 27);
            this.btnGenStatement.TabIndex = 7;
            this.btnGenStatement.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenStatement, "Generate Statement\r\nAlt + G");
            this.btnGenStatement.UseCompatibleTextRendering = true;
            this.btnGenStatement.UseVisualStyleBackColor = true;
            this.btnGenStatement.Click += new System.EventHandler(this.btnGenStatement_Click);
            this.btnGenStatement.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnGenStatement.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnGenStatement.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnGenStatement.Leave += new System.EventHandler(this.btnPrint_Leave);

            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(468, 9);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 14);
            this.lblTo.TabIndex = 767564944;
            this.lblTo.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(494, 5);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(107, 20);
            this.dtpTo.TabIndex = 4;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(355, 5);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(107, 20);
            this.dtpFrom.TabIndex = 3;
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(317, 9);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(36, 14);
            this.lblFrom.TabIndex = 767564943;
            this.lblFrom.Text = "From";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.DropDownWidth = 250;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(300, 36);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(227, 21);
            this.cmbGroup.TabIndex = 1;
            this.cmbGroup.SelectedIndexChanged += new System.EventHandler(this.cmbGroup_SelectedIndexChanged_1);
            this.cmbGroup.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbGroup_KeyPress);
            this.cmbGroup.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(533, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Pat Type";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(257, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 767564939;
            this.label5.Text = "Group";
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 90;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Location = new System.Drawing.Point(588, 36);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(63, 21);
            this.cmbPatientType.TabIndex = 5;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(720, 728);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 27);
            this.btnPrint.TabIndex = 17;
            this.btnPrint.Text = "&Print Stmnt";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Statement\r\nAlt + P");
            this.btnPrint.UseCompatibleTextRendering = true;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPrint.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnPrint_Leave);
            // 
            // btnNonZero
            // 
            this.btnNonZero.Location = new System.Drawing.Point(317, 728);
            this.btnNonZero.Name = "btnNonZero";
            this.btnNonZero.Size = new System.Drawing.Size(74, 27);
            this.btnNonZero.TabIndex = 12;
            this.btnNonZero.Text = "Sel &All";
            this.toolTip1.SetToolTip(this.btnNonZero, "Select All Non-Zero Balance\r\nAlt + S");
            this.btnNonZero.UseVisualStyleBackColor = true;
            this.btnNonZero.Click += new System.EventHandler(this.btnNonZero_Click);
            this.btnNonZero.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnNonZero.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnNonZero.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnNonZero.Leave += new System.EventHandler(this.btnPrint_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(213, 19);
            this.label2.TabIndex = 564268;
            this.label2.Text = "Charge Account Statement";
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(393, 728);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(71, 27);
            this.btnUnselect.TabIndex = 13;
            this.btnUnselect.Text = "&Unsel All";
            this.toolTip1.SetToolTip(this.btnUnselect, "Unselect All\r\nAlt + U");
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnUnselect.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnPrint_Leave);
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienName.CtrlType = "Patient";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new System.Drawing.Point(50, 37);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = " ";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.DGVsearchDrug;
            this.txtPatienName.Size = new System.Drawing.Size(203, 18);
            this.txtPatienName.TabIndex = 0;
            this.txtPatienName.Tag = "";
            this.txtPatienName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = 10;
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(48, 2);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(896, 432);
            this.DGVsearchDrug.TabIndex = 564266;
            this.DGVsearchDrug.Visible = false;
            // 
            // lblPatientName
            // 
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Location = new System.Drawing.Point(3, 40);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new System.Drawing.Size(40, 13);
            this.lblPatientName.TabIndex = 1;
            this.lblPatientName.Text = "Patient";
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(812, 728);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(94, 27);
            this.btnEmail.TabIndex = 18;
            this.btnEmail.Text = "&Email && Print";
            this.toolTip1.SetToolTip(this.btnEmail, "Email Statement\r\nAlt + E");
            this.btnEmail.UseCompatibleTextRendering = true;
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            this.btnEmail.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnEmail.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnEmail.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnEmail.Leave += new System.EventHandler(this.btnPrint_Leave);

            // 
            // grpDisplay
            // 
            this.grpDisplay.Controls.Add(this.lblPayment);
            this.grpDisplay.Controls.Add(this.lblCurrentCharges);
            this.grpDisplay.Controls.Add(this.lblTotalPrevious);
            this.grpDisplay.Controls.Add(this.lblTotalAmountDue);
            this.grpDisplay.Controls.Add(this.lblTotalPayment);
            this.grpDisplay.Controls.Add(this.DGVsearchDrug);
            this.grpDisplay.Controls.Add(this.lblTotalBal);
            this.grpDisplay.Controls.Add(this.lblRecord);
            this.grpDisplay.Controls.Add(this.lblFamCount);
            this.grpDisplay.Controls.Add(this.dgvDisplayPrint);
            this.grpDisplay.Controls.Add(this.btnPrintSummary);
            this.grpDisplay.Location = new System.Drawing.Point(0, 64);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new System.Drawing.Size(1421, 590);
            this.grpDisplay.TabIndex = 21;
            // 
            // lblPayment
            // 
            this.lblPayment.AutoSize = true;
            this.lblPayment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayment.ForeColor = System.Drawing.Color.Crimson;
            this.lblPayment.Location = new System.Drawing.Point(588, 569);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(61, 14);
            this.lblPayment.TabIndex = 564271;
            this.lblPayment.Text = "Payment :";
            this.lblPayment.Visible = false;
            // 
            // lblCurrentCharges
            // 
            this.lblCurrentCharges.AutoSize = true;
            this.lblCurrentCharges.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentCharges.ForeColor = System.Drawing.Color.Crimson;
            this.lblCurrentCharges.Location = new System.Drawing.Point(285, 569);
            this.lblCurrentCharges.Name = "lblCurrentCharges";
            this.lblCurrentCharges.Size = new System.Drawing.Size(97, 14);
            this.lblCurrentCharges.TabIndex = 564270;
            this.lblCurrentCharges.Text = "CurrentCharges";
            this.lblCurrentCharges.Visible = false;
            // 
            // lblTotalPrevious
            // 
            this.lblTotalPrevious.AutoSize = true;
            this.lblTotalPrevious.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPrevious.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotalPrevious.Location = new System.Drawing.Point(98, 569);
            this.lblTotalPrevious.Name = "lblTotalPrevious";
            this.lblTotalPrevious.Size = new System.Drawing.Size(56, 14);
            this.lblTotalPrevious.TabIndex = 564269;
            this.lblTotalPrevious.Text = "Previous";
            this.lblTotalPrevious.Visible = false;
            // 
            // lblTotalAmountDue
            // 
            this.lblTotalAmountDue.AutoSize = true;
            this.lblTotalAmountDue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAmountDue.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotalAmountDue.Location = new System.Drawing.Point(1098, 569);
            this.lblTotalAmountDue.Name = "lblTotalAmountDue";
            this.lblTotalAmountDue.Size = new System.Drawing.Size(110, 14);
            this.lblTotalAmountDue.TabIndex = 564268;
            this.lblTotalAmountDue.Text = "Total Amount Due :";
            this.lblTotalAmountDue.Visible = false;
            // 
            // lblTotalPayment
            // 
            this.lblTotalPayment.AutoSize = true;
            this.lblTotalPayment.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPayment.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotalPayment.Location = new System.Drawing.Point(478, 569);
            this.lblTotalPayment.Name = "lblTotalPayment";
            this.lblTotalPayment.Size = new System.Drawing.Size(90, 14);
            this.lblTotalPayment.TabIndex = 564267;
            this.lblTotalPayment.Text = "Total Payment :";
            this.lblTotalPayment.Visible = false;
            // 
            // lblTotalBal
            // 
            this.lblTotalBal.AutoSize = true;
            this.lblTotalBal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalBal.ForeColor = System.Drawing.Color.Crimson;
            this.lblTotalBal.Location = new System.Drawing.Point(804, 569);
            this.lblTotalBal.Name = "lblTotalBal";
            this.lblTotalBal.Size = new System.Drawing.Size(84, 14);
            this.lblTotalBal.TabIndex = 564266;
            this.lblTotalBal.Text = "Total Balance :";
            // 
            // lblRecord
            // 
            this.lblRecord.AutoSize = true;
            this.lblRecord.Location = new System.Drawing.Point(8, 570);
            this.lblRecord.Name = "lblRecord";
            this.lblRecord.Size = new System.Drawing.Size(42, 13);
            this.lblRecord.TabIndex = 564263;
            this.lblRecord.Text = "Record";
            // 
            // lblFamCount
            // 
            this.lblFamCount.AutoSize = true;
            this.lblFamCount.Location = new System.Drawing.Point(10, 13);
            this.lblFamCount.Name = "lblFamCount";
            this.lblFamCount.Size = new System.Drawing.Size(0, 13);
            this.lblFamCount.TabIndex = 2;
            // 
            // dgvDisplayPrint
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisplayPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDisplayPrint.Location = new System.Drawing.Point(0, 2);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new System.Drawing.Size(1421, 560);
            this.dgvDisplayPrint.TabIndex = 564265;
            this.dgvDisplayPrint.TabStop = false;
            this.dgvDisplayPrint.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellClick);
            this.dgvDisplayPrint.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDisplayPrint_CellDoubleClick);
            this.dgvDisplayPrint.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDisplayPrint_ColumnHeaderMouseClick);
            this.dgvDisplayPrint.VisibleChanged += new System.EventHandler(this.dgvDisplayPrint_VisibleChanged);
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(11, 303);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(80, 27);
            this.btnPrintSummary.TabIndex = 8;
            this.btnPrintSummary.Text = "Print Sc&reen";
            this.toolTip1.SetToolTip(this.btnPrintSummary, "Print Screen\r\nAlt + R");
            this.btnPrintSummary.UseCompatibleTextRendering = true;
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Visible = false;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnPrint_Enter);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnPrint_Leave);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // lblReferenceType
            // 
            this.lblReferenceType.AutoSize = true;
            this.lblReferenceType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblReferenceType.Location = new System.Drawing.Point(1108, 10);
            this.lblReferenceType.Name = "lblReferenceType";
            this.lblReferenceType.Size = new System.Drawing.Size(95, 14);
            this.lblReferenceType.TabIndex = 767565011;
            this.lblReferenceType.Text = "Ref/Retail Group";
            // 
            // cmbReferenceType
            // 
            this.cmbReferenceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReferenceType.FormattingEnabled = true;
            this.cmbReferenceType.Items.AddRange(new object[] {
            "LTC",
            "Retail",
            "All"});
            this.cmbReferenceType.Location = new System.Drawing.Point(1210, 6);
            this.cmbReferenceType.Name = "cmbReferenceType";
            this.cmbReferenceType.Size = new System.Drawing.Size(203, 21);
            this.cmbReferenceType.TabIndex = 767565010;
            this.cmbReferenceType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbReferenceType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // ChargeAccountStatement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpDetails);
            this.Name = "ChargeAccountStatement";
            this.Text = "ChargeAccountStatement";
            this.Load += new System.EventHandler(this.ChargeAccountStatement_Load);
            this.Enter += new System.EventHandler(this.ChargeAccountStatement_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChargeAccountStatement_KeyPress);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.grpDisplay.ResumeLayout(false);
            this.grpDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisplayPrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Label lblFamCount;
        private System.Windows.Forms.Label lblPatientName;
        private System.Windows.Forms.DataGridView dgvDisplayPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecordID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LTC;
        private System.Windows.Forms.DataGridViewTextBoxColumn GroupName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatientType;
        private System.Windows.Forms.Button btnViewDetail;
        private System.Windows.Forms.Button btnNonZero;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        private System.Windows.Forms.Button btnPrintSummary;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Button BtnPrintPreview;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTotalBal;
        private System.Windows.Forms.Label lblRecord;
        private System.Windows.Forms.Label lblTotalAmountDue;
        private System.Windows.Forms.Label lblTotalPayment;
        private System.Windows.Forms.Label lblTotalPrevious;
        private System.Windows.Forms.Label lblCurrentCharges;
        private System.Windows.Forms.Label lblPayment;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbBillingMode;
        private System.Windows.Forms.ComboBox cmbSelectionMode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnGenStatement;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selected;
        private System.Windows.Forms.DataGridViewTextBoxColumn PatientName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcctNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn WardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Aging;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrawStatementDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrintedUserID;
        private System.Windows.Forms.ComboBox cmbPaymentReceivingAddress;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private Date dtpBillDate;
        private System.Windows.Forms.CheckBox chkSuspended;
        private System.Windows.Forms.ComboBox cmbPayment;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChargesAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PaymentCap;
        private System.Windows.Forms.DataGridViewTextBoxColumn HBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChargesCap;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentCharges;
        private System.Windows.Forms.DataGridViewTextBoxColumn Statement;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bill;
        private System.Windows.Forms.DataGridViewTextBoxColumn HPaymentCap;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbCharges;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbPreviousBalance;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Button btnVFIStatement;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Button btnFaxStatement;
        private System.Windows.Forms.Label lblTo;
        private Date dtpTo;
        private Date dtpFrom;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.ComboBox cmbLTCName;
        private System.Windows.Forms.Label lbl___Printing;
        private System.Windows.Forms.CheckBox chkMergeAccount;
        private System.Windows.Forms.Panel grpDisplay;
        private System.Windows.Forms.ComboBox cmbLastPayment;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnODEmail;
        private System.Windows.Forms.Button btnODText;
        private System.Windows.Forms.Button btnExport;
        private Controls.SearchCombo txtPatienName;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnExportInPDF;
        public System.Windows.Forms.ComboBox cmbReferenceType;
        private System.Windows.Forms.Label lblReferenceType;
    }
}
