namespace GARLADOR
{
    partial class SendMassMail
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
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.DtpFromDate = new GARLADOR.Date();
            this.chkDOB = new System.Windows.Forms.CheckBox();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPatientName = new GARLADOR.Controls.SearchCombo();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSearchRx = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnBrowse = new System.Windows.Forms.Button();
            this.dgvPatData = new System.Windows.Forms.DataGridView();
            this.btnSendMail = new System.Windows.Forms.Button();
            this.btnSendTextMsg = new System.Windows.Forms.Button();
            this.txtMessage = new System.Windows.Forms.RichTextBox();
            this.txtSubject = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAddMultiple = new System.Windows.Forms.Label();
            this.txtAttechmentPath = new System.Windows.Forms.TextBox();
            this.lblattechfile = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatData)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DtpFromDate);
            this.groupBox1.Controls.Add(this.chkDOB);
            this.groupBox1.Controls.Add(this.btnUnselectAll);
            this.groupBox1.Controls.Add(this.btnSelectAll);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtPatientName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnSearchRx);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1421, 36);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Search Rx";
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MMMM";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(705, 9);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(103, 20);
            this.DtpFromDate.TabIndex = 767564956;
            // 
            // chkDOB
            // 
            this.chkDOB.AutoSize = true;
            this.chkDOB.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDOB.Location = new System.Drawing.Point(645, 11);
            this.chkDOB.Name = "chkDOB";
            this.chkDOB.Size = new System.Drawing.Size(48, 18);
            this.chkDOB.TabIndex = 767564929;
            this.chkDOB.Text = "DOB";
            this.chkDOB.UseVisualStyleBackColor = true;
            this.chkDOB.CheckedChanged += new System.EventHandler(this.chkDOB_CheckedChanged);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(989, 6);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(91, 27);
            this.btnUnselectAll.TabIndex = 564261;
            this.btnUnselectAll.Text = "UnSelectAll";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(903, 6);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(80, 27);
            this.btnSelectAll.TabIndex = 564260;
            this.btnSelectAll.Text = "SelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(133, 17);
            this.label3.TabIndex = 564259;
            this.label3.Text = "Send Bulk Mail/Text";
            // 
            // txtPatientName
            // 
            this.txtPatientName.AllowThreading = 0;
            this.txtPatientName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatientName.CtrlType = "";
            this.txtPatientName.DatabaseName = "";
            this.txtPatientName.DirectSearch = true;
            this.txtPatientName.DisplayMember = "PName";
            this.txtPatientName.Filter = "";
            this.txtPatientName.HidenMember = "Recordid";
            this.txtPatientName.LoadProfileData = false;
            this.txtPatientName.Location = new System.Drawing.Point(313, 11);
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Password = "";
            this.txtPatientName.Query = "";
            this.txtPatientName.QueryName = "";
            this.txtPatientName.SearchingMember = "PName";
            this.txtPatientName.ServerName = "";
            this.txtPatientName.SetCtr = this.dataGridView1;
            this.txtPatientName.Size = new System.Drawing.Size(321, 21);
            this.txtPatientName.TabIndex = 0;
            this.txtPatientName.Tag = "";
            this.txtPatientName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPatientName.TotalRowAllowed = 10;
            this.txtPatientName.UserId = "";
            this.txtPatientName.ValueMember = "Recordid";
            this.txtPatientName.x = 0;
            this.txtPatientName.XMLFieldDisplay = "";
            this.txtPatientName.XmlFilePath = "";
            this.txtPatientName.y = 0;
            this.txtPatientName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.Color.LightGray;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(9, 67);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(988, 500);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(268, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 564257;
            this.label1.Text = "Patient";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1087, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(66, 27);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnSearchRx
            // 
            this.btnSearchRx.Location = new System.Drawing.Point(813, 6);
            this.btnSearchRx.Name = "btnSearchRx";
            this.btnSearchRx.Size = new System.Drawing.Size(84, 27);
            this.btnSearchRx.TabIndex = 1;
            this.btnSearchRx.Text = "&Search";
            this.toolTip1.SetToolTip(this.btnSearchRx, "Search Interection Alt + S");
            this.btnSearchRx.UseVisualStyleBackColor = true;
            this.btnSearchRx.Click += new System.EventHandler(this.btnSearchRx_Click);
            this.btnSearchRx.Enter += new System.EventHandler(this.btnSearchRx_Enter);
            this.btnSearchRx.Leave += new System.EventHandler(this.btnSearchRx_Leave);
            this.btnSearchRx.MouseEnter += new System.EventHandler(this.btnSearchRx_MouseEnter);
            this.btnSearchRx.MouseLeave += new System.EventHandler(this.btnSearchRx_MouseLeave);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(1092, 676);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(100, 26);
            this.btnBrowse.TabIndex = 767564925;
            this.btnBrowse.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowse, "Send\r\nAlt + S");
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // dgvPatData
            // 
            this.dgvPatData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatData.Location = new System.Drawing.Point(0, 0);
            this.dgvPatData.Name = "dgvPatData";
            this.dgvPatData.Size = new System.Drawing.Size(1421, 462);
            this.dgvPatData.TabIndex = 4;
            this.dgvPatData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatData_CellClick);
            this.dgvPatData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPatData_ColumnHeaderMouseClick);
            // 
            // btnSendMail
            // 
            this.btnSendMail.Location = new System.Drawing.Point(1196, 676);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(97, 27);
            this.btnSendMail.TabIndex = 5;
            this.btnSendMail.Text = "Send Mail";
            this.btnSendMail.UseVisualStyleBackColor = true;
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // btnSendTextMsg
            // 
            this.btnSendTextMsg.Location = new System.Drawing.Point(1297, 676);
            this.btnSendTextMsg.Name = "btnSendTextMsg";
            this.btnSendTextMsg.Size = new System.Drawing.Size(117, 27);
            this.btnSendTextMsg.TabIndex = 6;
            this.btnSendTextMsg.Text = "Send Text Msg";
            this.btnSendTextMsg.UseVisualStyleBackColor = true;
            this.btnSendTextMsg.Click += new System.EventHandler(this.btnSendTextMsg_Click);
            // 
            // txtMessage
            // 
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessage.Location = new System.Drawing.Point(81, 497);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(1333, 176);
            this.txtMessage.TabIndex = 7;
            this.txtMessage.Text = "";
            // 
            // txtSubject
            // 
            this.txtSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubject.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubject.Location = new System.Drawing.Point(81, 467);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtSubject.Size = new System.Drawing.Size(1333, 24);
            this.txtSubject.TabIndex = 767564922;
            this.txtSubject.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(32, 471);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 767564923;
            this.label2.Text = "Subject";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(25, 500);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 767564924;
            this.label4.Text = "Message";
            // 
            // lblAddMultiple
            // 
            this.lblAddMultiple.AutoSize = true;
            this.lblAddMultiple.BackColor = System.Drawing.Color.Transparent;
            this.lblAddMultiple.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddMultiple.Location = new System.Drawing.Point(736, 705);
            this.lblAddMultiple.Name = "lblAddMultiple";
            this.lblAddMultiple.Size = new System.Drawing.Size(199, 13);
            this.lblAddMultiple.TabIndex = 767564928;
            this.lblAddMultiple.Text = "For Multiple Files, Add to Zip and attach.";
            // 
            // txtAttechmentPath
            // 
            this.txtAttechmentPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAttechmentPath.Enabled = false;
            this.txtAttechmentPath.Location = new System.Drawing.Point(81, 679);
            this.txtAttechmentPath.Name = "txtAttechmentPath";
            this.txtAttechmentPath.Size = new System.Drawing.Size(1005, 20);
            this.txtAttechmentPath.TabIndex = 767564927;
            // 
            // lblattechfile
            // 
            this.lblattechfile.AutoSize = true;
            this.lblattechfile.BackColor = System.Drawing.Color.Transparent;
            this.lblattechfile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblattechfile.Location = new System.Drawing.Point(12, 682);
            this.lblattechfile.Name = "lblattechfile";
            this.lblattechfile.Size = new System.Drawing.Size(63, 15);
            this.lblattechfile.TabIndex = 767564926;
            this.lblattechfile.Text = "Attach File";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvPatData);
            this.panel1.Controls.Add(this.lblAddMultiple);
            this.panel1.Controls.Add(this.btnSendTextMsg);
            this.panel1.Controls.Add(this.btnBrowse);
            this.panel1.Controls.Add(this.btnSendMail);
            this.panel1.Controls.Add(this.txtAttechmentPath);
            this.panel1.Controls.Add(this.txtMessage);
            this.panel1.Controls.Add(this.lblattechfile);
            this.panel1.Controls.Add(this.txtSubject);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(4, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1421, 726);
            this.panel1.TabIndex = 767564929;
            this.panel1.Text = "Search Rx";
            // 
            // SendMassMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.groupBox1);
            this.Name = "SendMassMail";
            this.Text = "Send Mass Mail";
            this.Load += new System.EventHandler(this.RetailPriceChangeReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatData)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSearchRx;
        private GARLADOR.Controls.SearchCombo txtPatientName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dgvPatData;
        private System.Windows.Forms.Button btnSendMail;
        private System.Windows.Forms.Button btnSendTextMsg;
        private System.Windows.Forms.RichTextBox txtMessage;
        private System.Windows.Forms.RichTextBox txtSubject;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblAddMultiple;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtAttechmentPath;
        private System.Windows.Forms.Label lblattechfile;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.CheckBox chkDOB;
        public Date DtpFromDate;

    }
}
