namespace GARLADOR
{
    partial class Tickets
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.pnlAdd = new System.Windows.Forms.Panel();
            this.btnSearchTicket = new System.Windows.Forms.Button();
            this.lblAddMultiple = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblSearchTic = new System.Windows.Forms.Label();
            this.txtSearchTicket = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtAttechmentPath = new System.Windows.Forms.TextBox();
            this.lblattechfile = new System.Windows.Forms.Label();
            this.lblSub = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.chkIsUrgent = new System.Windows.Forms.CheckBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lbltype = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dgvtickets = new System.Windows.Forms.DataGridView();
            this.panel2.SuspendLayout();
            this.pnlAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtickets)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnDisplay);
            this.panel2.Location = new System.Drawing.Point(5, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1095, 42);
            this.panel2.TabIndex = 0;
            this.panel2.TabStop = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(301, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(137, 32);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Send\r\nAlt + S");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnAdd.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 20);
            this.label1.TabIndex = 14;
            this.label1.Text = "Generate Ticket";
            // 
            // btnDisplay
            // 
            this.btnDisplay.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.Location = new System.Drawing.Point(491, 7);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(127, 31);
            this.btnDisplay.TabIndex = 1;
            this.btnDisplay.Text = "Display";
            this.toolTip1.SetToolTip(this.btnDisplay, "Send\r\nAlt + S");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            this.btnDisplay.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnDisplay.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnDisplay.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // pnlAdd
            // 
            this.pnlAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlAdd.Controls.Add(this.btnSearchTicket);
            this.pnlAdd.Controls.Add(this.lblAddMultiple);
            this.pnlAdd.Controls.Add(this.btnClose);
            this.pnlAdd.Controls.Add(this.pnlSearch);
            this.pnlAdd.Controls.Add(this.lblSearchTic);
            this.pnlAdd.Controls.Add(this.txtSearchTicket);
            this.pnlAdd.Controls.Add(this.btnBrowse);
            this.pnlAdd.Controls.Add(this.txtAttechmentPath);
            this.pnlAdd.Controls.Add(this.lblattechfile);
            this.pnlAdd.Controls.Add(this.lblSub);
            this.pnlAdd.Controls.Add(this.txtSubject);
            this.pnlAdd.Controls.Add(this.chkIsUrgent);
            this.pnlAdd.Controls.Add(this.txtMessage);
            this.pnlAdd.Controls.Add(this.txtEmail);
            this.pnlAdd.Controls.Add(this.lblMessage);
            this.pnlAdd.Controls.Add(this.lblEmail);
            this.pnlAdd.Controls.Add(this.btnCancel);
            this.pnlAdd.Controls.Add(this.btnSave);
            this.pnlAdd.Controls.Add(this.cmbType);
            this.pnlAdd.Controls.Add(this.lbltype);
            this.pnlAdd.Location = new System.Drawing.Point(5, 52);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new System.Drawing.Size(1095, 553);
            this.pnlAdd.TabIndex = 0;
            this.pnlAdd.TabStop = true;
            // 
            // btnSearchTicket
            // 
            this.btnSearchTicket.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchTicket.Location = new System.Drawing.Point(451, 7);
            this.btnSearchTicket.Name = "btnSearchTicket";
            this.btnSearchTicket.Size = new System.Drawing.Size(101, 30);
            this.btnSearchTicket.TabIndex = 11545454;
            this.btnSearchTicket.Text = "Search";
            this.toolTip1.SetToolTip(this.btnSearchTicket, "Send\r\nAlt + S");
            this.btnSearchTicket.UseVisualStyleBackColor = true;
            this.btnSearchTicket.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnSearchTicket.Click += new System.EventHandler(this.btnSearchTicket_Click);
            this.btnSearchTicket.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnSearchTicket.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnSearchTicket.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // lblAddMultiple
            // 
            this.lblAddMultiple.AutoSize = true;
            this.lblAddMultiple.BackColor = System.Drawing.Color.Transparent;
            this.lblAddMultiple.Font = new System.Drawing.Font("arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddMultiple.Location = new System.Drawing.Point(204, 265);
            this.lblAddMultiple.Name = "lblAddMultiple";
            this.lblAddMultiple.Size = new System.Drawing.Size(195, 13);
            this.lblAddMultiple.TabIndex = 19;
            this.lblAddMultiple.Text = "For Multiple Files, Add to Zip and attach.";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(575, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(98, 31);
            this.btnClose.TabIndex = 125656546;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close \r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.button1_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlSearch.Location = new System.Drawing.Point(17, 294);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(72, 25);
            this.pnlSearch.TabIndex = 20;
            // 
            // lblSearchTic
            // 
            this.lblSearchTic.AutoSize = true;
            this.lblSearchTic.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchTic.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearchTic.Location = new System.Drawing.Point(190, 14);
            this.lblSearchTic.Name = "lblSearchTic";
            this.lblSearchTic.Size = new System.Drawing.Size(81, 15);
            this.lblSearchTic.TabIndex = 13;
            this.lblSearchTic.Text = "Search Ticket";
            // 
            // txtSearchTicket
            // 
            this.txtSearchTicket.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchTicket.Location = new System.Drawing.Point(278, 12);
            this.txtSearchTicket.Name = "txtSearchTicket";
            this.txtSearchTicket.Size = new System.Drawing.Size(166, 20);
            this.txtSearchTicket.TabIndex = 55656;
            this.txtSearchTicket.Leave += new System.EventHandler(this.txtSearchTicket_Leave);
            this.txtSearchTicket.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchTicket_KeyPress);
            this.txtSearchTicket.Enter += new System.EventHandler(this.txtSearchTicket_Enter);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.Location = new System.Drawing.Point(568, 239);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(83, 21);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "Browse";
            this.toolTip1.SetToolTip(this.btnBrowse, "Send\r\nAlt + S");
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnBrowse.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnBrowse.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnBrowse.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // txtAttechmentPath
            // 
            this.txtAttechmentPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAttechmentPath.Enabled = false;
            this.txtAttechmentPath.Location = new System.Drawing.Point(283, 240);
            this.txtAttechmentPath.Name = "txtAttechmentPath";
            this.txtAttechmentPath.Size = new System.Drawing.Size(278, 20);
            this.txtAttechmentPath.TabIndex = 17;
            // 
            // lblattechfile
            // 
            this.lblattechfile.AutoSize = true;
            this.lblattechfile.BackColor = System.Drawing.Color.Transparent;
            this.lblattechfile.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblattechfile.Location = new System.Drawing.Point(204, 241);
            this.lblattechfile.Name = "lblattechfile";
            this.lblattechfile.Size = new System.Drawing.Size(63, 15);
            this.lblattechfile.TabIndex = 16;
            this.lblattechfile.Text = "Attach File";
            // 
            // lblSub
            // 
            this.lblSub.AutoSize = true;
            this.lblSub.BackColor = System.Drawing.Color.Transparent;
            this.lblSub.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSub.Location = new System.Drawing.Point(218, 78);
            this.lblSub.Name = "lblSub";
            this.lblSub.Size = new System.Drawing.Size(48, 15);
            this.lblSub.TabIndex = 12;
            this.lblSub.Text = "Subject";
            // 
            // txtSubject
            // 
            this.txtSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubject.Location = new System.Drawing.Point(283, 77);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(367, 20);
            this.txtSubject.TabIndex = 1;
            this.txtSubject.Leave += new System.EventHandler(this.txtSearchTicket_Leave);
            this.txtSubject.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSubject_KeyPress);
            this.txtSubject.Enter += new System.EventHandler(this.txtSearchTicket_Enter);
            // 
            // chkIsUrgent
            // 
            this.chkIsUrgent.AutoSize = true;
            this.chkIsUrgent.Location = new System.Drawing.Point(584, 44);
            this.chkIsUrgent.Name = "chkIsUrgent";
            this.chkIsUrgent.Size = new System.Drawing.Size(66, 17);
            this.chkIsUrgent.TabIndex = 8;
            this.chkIsUrgent.Text = "IsUrgent";
            this.chkIsUrgent.UseVisualStyleBackColor = true;
            this.chkIsUrgent.Visible = false;
            // 
            // txtMessage
            // 
            this.txtMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMessage.Location = new System.Drawing.Point(283, 108);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(367, 115);
            this.txtMessage.TabIndex = 2;
            this.txtMessage.Leave += new System.EventHandler(this.txtSearchTicket_Leave);
            this.txtMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMessage_KeyPress);
            this.txtMessage.Enter += new System.EventHandler(this.txtSearchTicket_Enter);
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Location = new System.Drawing.Point(11, 226);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(59, 20);
            this.txtEmail.TabIndex = 2;
            this.txtEmail.Visible = false;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(208, 113);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(58, 15);
            this.lblMessage.TabIndex = 9;
            this.lblMessage.Text = "Message";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(12, 257);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(54, 15);
            this.lblEmail.TabIndex = 9;
            this.lblEmail.Text = "Email ID";
            this.lblEmail.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(444, 307);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 31);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close \r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(313, 307);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 31);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Send";
            this.toolTip1.SetToolTip(this.btnSave, "Send\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Items.AddRange(new object[] {
            "Select",
            "Complaint",
            "Description",
            "Suggestion",
            "Other"});
            this.cmbType.Location = new System.Drawing.Point(283, 41);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(291, 21);
            this.cmbType.TabIndex = 0;
            this.cmbType.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmbType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbType_KeyPress);
            // 
            // lbltype
            // 
            this.lbltype.AutoSize = true;
            this.lbltype.BackColor = System.Drawing.Color.Transparent;
            this.lbltype.Font = new System.Drawing.Font("arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltype.Location = new System.Drawing.Point(227, 43);
            this.lbltype.Name = "lbltype";
            this.lbltype.Size = new System.Drawing.Size(33, 15);
            this.lbltype.TabIndex = 2;
            this.lbltype.Text = "Type";
            // 
            // dgvtickets
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvtickets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvtickets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvtickets.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvtickets.Location = new System.Drawing.Point(5, 93);
            this.dgvtickets.Name = "dgvtickets";
            this.dgvtickets.Size = new System.Drawing.Size(1095, 512);
            this.dgvtickets.TabIndex = 21;
            this.dgvtickets.TabStop = false;
            this.dgvtickets.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvtickets_ColumnHeaderMouseClick);
            // 
            // Tickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1109, 617);
            this.Controls.Add(this.pnlAdd);
            this.Controls.Add(this.dgvtickets);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Tickets";
            this.Load += new System.EventHandler(this.Help_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Help_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlAdd.ResumeLayout(false);
            this.pnlAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtickets)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
