namespace GARLADOR
{
    partial class NursingHomeFormManager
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
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnDesplay = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.__grpDetails = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpforminfo = new System.Windows.Forms.Panel();
            this.txtTopMargin = new GARLADOR.Controls.NumGARLADORCtrl();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.cmbPrinterlabel = new System.Windows.Forms.ComboBox();
            this.cmbPaperSource = new System.Windows.Forms.ComboBox();
            this.txtRec = new System.Windows.Forms.TextBox();
            this.lblRec = new System.Windows.Forms.Label();
            this.lblPaperSource = new System.Windows.Forms.Label();
            this.lblFormType = new System.Windows.Forms.Label();
            this.lblDefaultPrinter = new System.Windows.Forms.Label();
            this.cmbFormType = new System.Windows.Forms.ComboBox();
            this.txtRightMargin = new GARLADOR.Controls.NumGARLADORCtrl();
            this.txtLeftMargin = new GARLADOR.Controls.NumGARLADORCtrl();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRightMargin = new System.Windows.Forms.Label();
            this.lblLeftMargin = new System.Windows.Forms.Label();
            this.cmbFormCode = new System.Windows.Forms.ComboBox();
            this.lblFormCode = new System.Windows.Forms.Label();
            this.txtFormName = new System.Windows.Forms.TextBox();
            this.lblFormName = new System.Windows.Forms.Label();
            this.grpList = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnsearchiconSearch = new System.Windows.Forms.Button();
            this.txtSearchFormName = new System.Windows.Forms.TextBox();
            this.lblSearchFormName = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grdListAll = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpHeader.SuspendLayout();
            this.__grpDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpforminfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListAll)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnDesplay);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Location = new System.Drawing.Point(3, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1420, 41);
            this.grpHeader.TabIndex = 1;
            // 
            // btnDesplay
            // 
            this.btnDesplay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesplay.Location = new System.Drawing.Point(782, 8);
            this.btnDesplay.Name = "btnDesplay";
            this.btnDesplay.Size = new System.Drawing.Size(107, 27);
            this.btnDesplay.TabIndex = 8;
            this.btnDesplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDesplay, "Display Mode\r\nAlt + D");
            this.btnDesplay.UseVisualStyleBackColor = true;
            this.btnDesplay.Click += new System.EventHandler(this.btnDesplay_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(656, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 27);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Mode\r\nAlt + E");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(12, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(214, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Nursing Home Form Manager";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(531, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 27);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode \r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // __grpDetails
            // 
            this.__grpDetails.BackColor = System.Drawing.SystemColors.Control;
            this.__grpDetails.Controls.Add(this.panel1);
            this.__grpDetails.Controls.Add(this.grpforminfo);
            this.__grpDetails.Location = new System.Drawing.Point(3, 45);
            this.__grpDetails.Name = "__grpDetails";
            this.__grpDetails.Size = new System.Drawing.Size(1420, 711);
            this.__grpDetails.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(16, 194);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1388, 58);
            this.panel1.TabIndex = 34;
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(640, 16);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(107, 27);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "D&elete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete data\r\nAlt + E");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click_1);
            this.btnDelete.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(515, 16);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save data\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_1);
            this.btnSave.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSave.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(766, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close this form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // grpforminfo
            // 
            this.grpforminfo.Controls.Add(this.txtTopMargin);
            this.grpforminfo.Controls.Add(this.groupBox1);
            this.grpforminfo.Controls.Add(this.txtRightMargin);
            this.grpforminfo.Controls.Add(this.txtLeftMargin);
            this.grpforminfo.Controls.Add(this.label1);
            this.grpforminfo.Controls.Add(this.lblRightMargin);
            this.grpforminfo.Controls.Add(this.lblLeftMargin);
            this.grpforminfo.Controls.Add(this.cmbFormCode);
            this.grpforminfo.Controls.Add(this.lblFormCode);
            this.grpforminfo.Controls.Add(this.txtFormName);
            this.grpforminfo.Controls.Add(this.lblFormName);
            this.grpforminfo.Location = new System.Drawing.Point(16, 17);
            this.grpforminfo.Name = "grpforminfo";
            this.grpforminfo.Size = new System.Drawing.Size(1388, 176);
            this.grpforminfo.TabIndex = 22;
            this.grpforminfo.Text = "Form Info";
            // 
            // txtTopMargin
            // 
            this.txtTopMargin.BackColor = System.Drawing.Color.Transparent;
            this.txtTopMargin.IsValidateFired = true;
            this.txtTopMargin.Location = new System.Drawing.Point(399, 3);
            this.txtTopMargin.MinValue = ((long)(0));
            this.txtTopMargin.Name = "txtTopMargin";
            this.txtTopMargin.Size = new System.Drawing.Size(50, 22);
            this.txtTopMargin.TabIndex = 38;
            this.txtTopMargin.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbPrinterlabel);
            this.groupBox1.Controls.Add(this.cmbPaperSource);
            this.groupBox1.Controls.Add(this.txtRec);
            this.groupBox1.Controls.Add(this.lblRec);
            this.groupBox1.Controls.Add(this.lblPaperSource);
            this.groupBox1.Controls.Add(this.lblFormType);
            this.groupBox1.Controls.Add(this.lblDefaultPrinter);
            this.groupBox1.Controls.Add(this.cmbFormType);
            this.groupBox1.Location = new System.Drawing.Point(9, 71);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(49, 17);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.Visible = false;
            // 
            // cmbPrinterlabel
            // 
            this.cmbPrinterlabel.FormattingEnabled = true;
            this.cmbPrinterlabel.Location = new System.Drawing.Point(90, 73);
            this.cmbPrinterlabel.Name = "cmbPrinterlabel";
            this.cmbPrinterlabel.Size = new System.Drawing.Size(100, 21);
            this.cmbPrinterlabel.TabIndex = 5;
            this.cmbPrinterlabel.Visible = false;
            // 
            // cmbPaperSource
            // 
            this.cmbPaperSource.FormattingEnabled = true;
            this.cmbPaperSource.Location = new System.Drawing.Point(90, 113);
            this.cmbPaperSource.Name = "cmbPaperSource";
            this.cmbPaperSource.Size = new System.Drawing.Size(100, 21);
            this.cmbPaperSource.TabIndex = 6;
            this.cmbPaperSource.Visible = false;
            // 
            // txtRec
            // 
            this.txtRec.Location = new System.Drawing.Point(90, 20);
            this.txtRec.Name = "txtRec";
            this.txtRec.Size = new System.Drawing.Size(100, 20);
            this.txtRec.TabIndex = 21;
            this.txtRec.TabStop = false;
            this.txtRec.Visible = false;
            // 
            // lblRec
            // 
            this.lblRec.AutoSize = true;
            this.lblRec.Location = new System.Drawing.Point(47, 23);
            this.lblRec.Name = "lblRec";
            this.lblRec.Size = new System.Drawing.Size(37, 13);
            this.lblRec.TabIndex = 20;
            this.lblRec.Text = "Rec #";
            this.lblRec.Visible = false;
            // 
            // lblPaperSource
            // 
            this.lblPaperSource.AutoSize = true;
            this.lblPaperSource.Location = new System.Drawing.Point(12, 116);
            this.lblPaperSource.Name = "lblPaperSource";
            this.lblPaperSource.Size = new System.Drawing.Size(72, 13);
            this.lblPaperSource.TabIndex = 16;
            this.lblPaperSource.Text = "Paper Source";
            this.lblPaperSource.Visible = false;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.Location = new System.Drawing.Point(27, 49);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new System.Drawing.Size(57, 13);
            this.lblFormType.TabIndex = 3;
            this.lblFormType.Text = "Form Type";
            this.lblFormType.Visible = false;
            // 
            // lblDefaultPrinter
            // 
            this.lblDefaultPrinter.AutoSize = true;
            this.lblDefaultPrinter.Location = new System.Drawing.Point(10, 76);
            this.lblDefaultPrinter.Name = "lblDefaultPrinter";
            this.lblDefaultPrinter.Size = new System.Drawing.Size(74, 13);
            this.lblDefaultPrinter.TabIndex = 14;
            this.lblDefaultPrinter.Text = "Default Printer";
            this.lblDefaultPrinter.Visible = false;
            // 
            // cmbFormType
            // 
            this.cmbFormType.FormattingEnabled = true;
            this.cmbFormType.Items.AddRange(new object[] {
            "MAR Form",
            "Other Form"});
            this.cmbFormType.Location = new System.Drawing.Point(90, 46);
            this.cmbFormType.Name = "cmbFormType";
            this.cmbFormType.Size = new System.Drawing.Size(100, 21);
            this.cmbFormType.TabIndex = 1;
            this.cmbFormType.Visible = false;
            // 
            // txtRightMargin
            // 
            this.txtRightMargin.BackColor = System.Drawing.Color.Transparent;
            this.txtRightMargin.IsValidateFired = true;
            this.txtRightMargin.Location = new System.Drawing.Point(239, 3);
            this.txtRightMargin.MinValue = ((long)(0));
            this.txtRightMargin.Name = "txtRightMargin";
            this.txtRightMargin.Size = new System.Drawing.Size(50, 22);
            this.txtRightMargin.TabIndex = 37;
            this.txtRightMargin.Visible = false;
            // 
            // txtLeftMargin
            // 
            this.txtLeftMargin.BackColor = System.Drawing.Color.Transparent;
            this.txtLeftMargin.IsValidateFired = true;
            this.txtLeftMargin.Location = new System.Drawing.Point(91, 3);
            this.txtLeftMargin.MinValue = ((long)(0));
            this.txtLeftMargin.Name = "txtLeftMargin";
            this.txtLeftMargin.Size = new System.Drawing.Size(50, 22);
            this.txtLeftMargin.TabIndex = 36;
            this.txtLeftMargin.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(330, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Top Margin";
            this.label1.Visible = false;
            // 
            // lblRightMargin
            // 
            this.lblRightMargin.AutoSize = true;
            this.lblRightMargin.BackColor = System.Drawing.Color.Transparent;
            this.lblRightMargin.Location = new System.Drawing.Point(163, 6);
            this.lblRightMargin.Name = "lblRightMargin";
            this.lblRightMargin.Size = new System.Drawing.Size(67, 13);
            this.lblRightMargin.TabIndex = 34;
            this.lblRightMargin.Text = "Right Margin";
            this.lblRightMargin.Visible = false;
            // 
            // lblLeftMargin
            // 
            this.lblLeftMargin.AutoSize = true;
            this.lblLeftMargin.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftMargin.Location = new System.Drawing.Point(23, 7);
            this.lblLeftMargin.Name = "lblLeftMargin";
            this.lblLeftMargin.Size = new System.Drawing.Size(60, 13);
            this.lblLeftMargin.TabIndex = 33;
            this.lblLeftMargin.Text = "Left Margin";
            this.lblLeftMargin.Visible = false;
            // 
            // cmbFormCode
            // 
            this.cmbFormCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormCode.FormattingEnabled = true;
            this.cmbFormCode.Location = new System.Drawing.Point(459, 94);
            this.cmbFormCode.Name = "cmbFormCode";
            this.cmbFormCode.Size = new System.Drawing.Size(540, 21);
            this.cmbFormCode.TabIndex = 2;
            this.cmbFormCode.Visible = false;
            this.cmbFormCode.Enter += new System.EventHandler(this.cmbFormCode_Enter);
            this.cmbFormCode.Leave += new System.EventHandler(this.cmbFormCode_Leave);
            // 
            // lblFormCode
            // 
            this.lblFormCode.AutoSize = true;
            this.lblFormCode.BackColor = System.Drawing.Color.Transparent;
            this.lblFormCode.Location = new System.Drawing.Point(392, 98);
            this.lblFormCode.Name = "lblFormCode";
            this.lblFormCode.Size = new System.Drawing.Size(58, 13);
            this.lblFormCode.TabIndex = 29;
            this.lblFormCode.Text = "Form Code";
            this.lblFormCode.Visible = false;
            // 
            // txtFormName
            // 
            this.txtFormName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormName.Location = new System.Drawing.Point(459, 37);
            this.txtFormName.MaxLength = 50;
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.Size = new System.Drawing.Size(540, 20);
            this.txtFormName.TabIndex = 1;
            this.txtFormName.Enter += new System.EventHandler(this.txtFormName_Enter);
            this.txtFormName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFormName_KeyPress);
            this.txtFormName.Leave += new System.EventHandler(this.txtFormName_Leave);
            // 
            // lblFormName
            // 
            this.lblFormName.AutoSize = true;
            this.lblFormName.BackColor = System.Drawing.Color.Transparent;
            this.lblFormName.Location = new System.Drawing.Point(389, 39);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(61, 13);
            this.lblFormName.TabIndex = 25;
            this.lblFormName.Text = "Form Name";
            // 
            // grpList
            // 
            this.grpList.Controls.Add(this.progressBar1);
            this.grpList.Controls.Add(this.btnExport);
            this.grpList.Controls.Add(this.label4);
            this.grpList.Controls.Add(this.txtSNo);
            this.grpList.Controls.Add(this.btnsearchiconSearch);
            this.grpList.Controls.Add(this.txtSearchFormName);
            this.grpList.Controls.Add(this.lblSearchFormName);
            this.grpList.Controls.Add(this.btnPrint);
            this.grpList.Controls.Add(this.btnClose);
            this.grpList.Controls.Add(this.btnDisplayAll);
            this.grpList.Location = new System.Drawing.Point(3, 45);
            this.grpList.Name = "grpList";
            this.grpList.Size = new System.Drawing.Size(1420, 720);
            this.grpList.TabIndex = 19;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1099, 17);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(305, 10);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(845, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(70, 27);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(989, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 767564945;
            this.label4.Text = "Seq";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1022, 11);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(52, 20);
            this.txtSNo.TabIndex = 7;
            this.txtSNo.Enter += new System.EventHandler(this.txtFormName_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.txtFormName_Leave);
            // 
            // btnsearchiconSearch
            // 
            this.btnsearchiconSearch.Location = new System.Drawing.Point(650, 7);
            this.btnsearchiconSearch.Name = "btnsearchiconSearch";
            this.btnsearchiconSearch.Size = new System.Drawing.Size(30, 27);
            this.btnsearchiconSearch.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnsearchiconSearch, "Search Nursing Home\r\nCtrl + S");
            this.btnsearchiconSearch.UseVisualStyleBackColor = true;
            this.btnsearchiconSearch.Click += new System.EventHandler(this.btnsearchiconSearch_Click);
            // 
            // txtSearchFormName
            // 
            this.txtSearchFormName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchFormName.Location = new System.Drawing.Point(418, 11);
            this.txtSearchFormName.Name = "txtSearchFormName";
            this.txtSearchFormName.Size = new System.Drawing.Size(226, 20);
            this.txtSearchFormName.TabIndex = 1;
            this.txtSearchFormName.Enter += new System.EventHandler(this.txtFormName_Enter);
            this.txtSearchFormName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchFormName_KeyPress);
            this.txtSearchFormName.Leave += new System.EventHandler(this.txtFormName_Leave);
            // 
            // lblSearchFormName
            // 
            this.lblSearchFormName.AutoSize = true;
            this.lblSearchFormName.Location = new System.Drawing.Point(346, 14);
            this.lblSearchFormName.Name = "lblSearchFormName";
            this.lblSearchFormName.Size = new System.Drawing.Size(61, 13);
            this.lblSearchFormName.TabIndex = 3;
            this.lblSearchFormName.Text = "Form Name";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(771, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(70, 27);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Form\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(918, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 27);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close Form\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new System.Drawing.Point(683, 7);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(85, 27);
            this.btnDisplayAll.TabIndex = 3;
            this.btnDisplayAll.Text = "Displa&y All";
            this.toolTip1.SetToolTip(this.btnDisplayAll, "Delete All\r\nAlt + Y");
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // grdListAll
            // 
            this.grdListAll.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdListAll.Location = new System.Drawing.Point(3, 97);
            this.grdListAll.Name = "grdListAll";
            this.grdListAll.Size = new System.Drawing.Size(1420, 668);
            this.grdListAll.TabIndex = 20;
            this.grdListAll.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListAll_CellClick);
            this.grdListAll.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdListAll_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // NursingHomeFormManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.__grpDetails);
            this.Controls.Add(this.grpList);
            this.Controls.Add(this.grdListAll);
            this.Name = "NursingHomeFormManager";
            this.Text = "NursingHomeFormManager";
            this.Load += new System.EventHandler(this.NursingHomeFormManager_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NursingHomeFormManager_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.__grpDetails.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpforminfo.ResumeLayout(false);
            this.grpforminfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpList.ResumeLayout(false);
            this.grpList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListAll)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel __grpDetails;
        private System.Windows.Forms.Label lblFormType;
        private System.Windows.Forms.ComboBox cmbFormType;
        private System.Windows.Forms.Label lblPaperSource;
        private System.Windows.Forms.Label lblDefaultPrinter;
        private System.Windows.Forms.ComboBox cmbPaperSource;
        private System.Windows.Forms.ComboBox cmbPrinterlabel;
        private System.Windows.Forms.Panel grpList;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnsearchiconSearch;
        private System.Windows.Forms.TextBox txtSearchFormName;
        private System.Windows.Forms.Label lblSearchFormName;
        private System.Windows.Forms.TextBox txtRec;
        private System.Windows.Forms.Label lblRec;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView grdListAll;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnDesplay;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Panel grpforminfo;
        private GARLADOR.Controls.NumGARLADORCtrl txtTopMargin;
        private GARLADOR.Controls.NumGARLADORCtrl txtRightMargin;
        private GARLADOR.Controls.NumGARLADORCtrl txtLeftMargin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblRightMargin;
        private System.Windows.Forms.Label lblLeftMargin;
        private System.Windows.Forms.ComboBox cmbFormCode;
        private System.Windows.Forms.Label lblFormCode;
        private System.Windows.Forms.TextBox txtFormName;
        private System.Windows.Forms.Label lblFormName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
