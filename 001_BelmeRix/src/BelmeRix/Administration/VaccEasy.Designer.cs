namespace BelmeRix.Administration
{
    partial class VaccEasy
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPending = new System.Windows.Forms.TabPage();
            this.btnDelete = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.lnkDetailHint = new System.Windows.Forms.LinkLabel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.dtpFrom = new GARLADOR.Date();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpToDate = new GARLADOR.Date();
            this.tabCompleted = new System.Windows.Forms.TabPage();
            this.cmbSelectionOption = new System.Windows.Forms.ComboBox();
            this.btnSendToCAIR = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbVaccStatus = new System.Windows.Forms.ComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.dgvVaccComplete = new System.Windows.Forms.DataGridView();
            this.btnGenerateCompleted = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpFromVaccComp = new GARLADOR.Date();
            this.dtpToDateVaccComp = new GARLADOR.Date();
            this.btnExit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPending.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.tabCompleted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVaccComplete)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1423, 764);
            this.panel1.TabIndex = 1;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(375, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(670, 11);
            this.progressBar1.TabIndex = 767564961;
            this.progressBar1.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPending);
            this.tabControl1.Controls.Add(this.tabCompleted);
            this.tabControl1.Location = new System.Drawing.Point(2, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1418, 728);
            this.tabControl1.TabIndex = 767564960;
            // 
            // tabPending
            // 
            this.tabPending.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPending.Controls.Add(this.btnDelete);
            this.tabPending.Controls.Add(this.dgvSearch);
            this.tabPending.Controls.Add(this.lnkDetailHint);
            this.tabPending.Controls.Add(this.btnSearch);
            this.tabPending.Controls.Add(this.btnRefresh);
            this.tabPending.Controls.Add(this.dtpFrom);
            this.tabPending.Controls.Add(this.label3);
            this.tabPending.Controls.Add(this.label2);
            this.tabPending.Controls.Add(this.dtpToDate);
            this.tabPending.Location = new System.Drawing.Point(4, 22);
            this.tabPending.Name = "tabPending";
            this.tabPending.Padding = new System.Windows.Forms.Padding(3);
            this.tabPending.Size = new System.Drawing.Size(1410, 702);
            this.tabPending.TabIndex = 0;
            this.tabPending.Text = "VaccEasy";
            this.tabPending.UseVisualStyleBackColor = true;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(694, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(81, 26);
            this.btnDelete.TabIndex = 767564960;
            this.btnDelete.Text = "&Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(1, 37);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1406, 662);
            this.dgvSearch.TabIndex = 0;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // lnkDetailHint
            // 
            this.lnkDetailHint.AutoSize = true;
            this.lnkDetailHint.Location = new System.Drawing.Point(867, 13);
            this.lnkDetailHint.Name = "lnkDetailHint";
            this.lnkDetailHint.Size = new System.Drawing.Size(213, 13);
            this.lnkDetailHint.TabIndex = 767564959;
            this.lnkDetailHint.TabStop = true;
            this.lnkDetailHint.Text = "Double click on rows to open detail view.....";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(606, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(82, 26);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Ge&nerate";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(779, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(82, 26);
            this.btnRefresh.TabIndex = 767564958;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnRefresh.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnRefresh.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnRefresh.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(363, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(101, 18);
            this.dtpFrom.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(473, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 767564957;
            this.label3.Text = "To";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(328, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 767564955;
            this.label2.Text = "From";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "MM/dd/yyyy";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(498, 10);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(100, 18);
            this.dtpToDate.TabIndex = 4;
            // 
            // tabCompleted
            // 
            this.tabCompleted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabCompleted.Controls.Add(this.cmbSelectionOption);
            this.tabCompleted.Controls.Add(this.btnSendToCAIR);
            this.tabCompleted.Controls.Add(this.label8);
            this.tabCompleted.Controls.Add(this.cmbVaccStatus);
            this.tabCompleted.Controls.Add(this.btnExport);
            this.tabCompleted.Controls.Add(this.dgvVaccComplete);
            this.tabCompleted.Controls.Add(this.btnGenerateCompleted);
            this.tabCompleted.Controls.Add(this.label4);
            this.tabCompleted.Controls.Add(this.label5);
            this.tabCompleted.Controls.Add(this.dtpFromVaccComp);
            this.tabCompleted.Controls.Add(this.dtpToDateVaccComp);
            this.tabCompleted.Location = new System.Drawing.Point(4, 22);
            this.tabCompleted.Name = "tabCompleted";
            this.tabCompleted.Padding = new System.Windows.Forms.Padding(3);
            this.tabCompleted.Size = new System.Drawing.Size(1410, 702);
            this.tabCompleted.TabIndex = 1;
            this.tabCompleted.Text = "Vaccinations";
            this.tabCompleted.UseVisualStyleBackColor = true;
            // 
            // cmbSelectionOption
            // 
            this.cmbSelectionOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectionOption.DropDownWidth = 180;
            this.cmbSelectionOption.FormattingEnabled = true;
            this.cmbSelectionOption.Items.AddRange(new object[] {
            "Selection Option",
            "Select All",
            "Un-Select All"});
            this.cmbSelectionOption.Location = new System.Drawing.Point(904, 7);
            this.cmbSelectionOption.Name = "cmbSelectionOption";
            this.cmbSelectionOption.Size = new System.Drawing.Size(125, 21);
            this.cmbSelectionOption.TabIndex = 767564968;
            this.cmbSelectionOption.TabStop = false;
            this.cmbSelectionOption.SelectedIndexChanged += new System.EventHandler(this.cmbSelectionOption_SelectedIndexChanged);
            this.cmbSelectionOption.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectionOption.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnSendToCAIR
            // 
            this.btnSendToCAIR.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSendToCAIR.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnSendToCAIR.Location = new System.Drawing.Point(1035, 4);
            this.btnSendToCAIR.Name = "btnSendToCAIR";
            this.btnSendToCAIR.Size = new System.Drawing.Size(126, 26);
            this.btnSendToCAIR.TabIndex = 767564967;
            this.btnSendToCAIR.Text = "&Send To CAIR";
            this.btnSendToCAIR.UseVisualStyleBackColor = true;
            this.btnSendToCAIR.Click += new System.EventHandler(this.btnSendToCAIR_Click);
            this.btnSendToCAIR.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnSendToCAIR.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnSendToCAIR.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnSendToCAIR.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(527, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 14);
            this.label8.TabIndex = 767564966;
            this.label8.Text = "Vacc Status";
            // 
            // cmbVaccStatus
            // 
            this.cmbVaccStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVaccStatus.DropDownWidth = 180;
            this.cmbVaccStatus.FormattingEnabled = true;
            this.cmbVaccStatus.Items.AddRange(new object[] {
            "All Vaccine Rx#",
            "Pending Vaccine Rx#",
            "Sent Vaccine Rx#"});
            this.cmbVaccStatus.Location = new System.Drawing.Point(605, 7);
            this.cmbVaccStatus.Name = "cmbVaccStatus";
            this.cmbVaccStatus.Size = new System.Drawing.Size(120, 21);
            this.cmbVaccStatus.TabIndex = 767564965;
            this.cmbVaccStatus.TabStop = false;
            this.cmbVaccStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbVaccStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnExport
            // 
            this.btnExport.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExport.Location = new System.Drawing.Point(825, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 26);
            this.btnExport.TabIndex = 767564964;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // dgvVaccComplete
            // 
            this.dgvVaccComplete.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVaccComplete.Location = new System.Drawing.Point(1, 34);
            this.dgvVaccComplete.Name = "dgvVaccComplete";
            this.dgvVaccComplete.Size = new System.Drawing.Size(1406, 665);
            this.dgvVaccComplete.TabIndex = 767564958;
            this.dgvVaccComplete.TabStop = false;
            this.dgvVaccComplete.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVaccComplete_CellClick);
            this.dgvVaccComplete.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvVaccComplete_ColumnHeaderMouseClick);
            // 
            // btnGenerateCompleted
            // 
            this.btnGenerateCompleted.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerateCompleted.Location = new System.Drawing.Point(737, 4);
            this.btnGenerateCompleted.Name = "btnGenerateCompleted";
            this.btnGenerateCompleted.Size = new System.Drawing.Size(82, 26);
            this.btnGenerateCompleted.TabIndex = 767564961;
            this.btnGenerateCompleted.Text = "Ge&nerate";
            this.btnGenerateCompleted.UseVisualStyleBackColor = true;
            this.btnGenerateCompleted.Click += new System.EventHandler(this.btnGenerateCompleted_Click);
            this.btnGenerateCompleted.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnGenerateCompleted.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnGenerateCompleted.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnGenerateCompleted.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(393, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 767564963;
            this.label4.Text = "To";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(248, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 767564962;
            this.label5.Text = "From";
            // 
            // dtpFromVaccComp
            // 
            this.dtpFromVaccComp.CustomFormat = "MM/dd/yyyy";
            this.dtpFromVaccComp.Direction = "right";
            this.dtpFromVaccComp.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromVaccComp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromVaccComp.Location = new System.Drawing.Point(283, 8);
            this.dtpFromVaccComp.Name = "dtpFromVaccComp";
            this.dtpFromVaccComp.Size = new System.Drawing.Size(101, 18);
            this.dtpFromVaccComp.TabIndex = 767564959;
            // 
            // dtpToDateVaccComp
            // 
            this.dtpToDateVaccComp.CustomFormat = "MM/dd/yyyy";
            this.dtpToDateVaccComp.Direction = "right";
            this.dtpToDateVaccComp.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDateVaccComp.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDateVaccComp.Location = new System.Drawing.Point(418, 8);
            this.dtpToDateVaccComp.Name = "dtpToDateVaccComp";
            this.dtpToDateVaccComp.Size = new System.Drawing.Size(100, 18);
            this.dtpToDateVaccComp.TabIndex = 767564960;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(1345, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(71, 26);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "&Cancel";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnExit.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnExit.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "VaccEasy";
            // 
            // VaccEasy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "VaccEasy";
            this.Text = "VaccEasy";
            this.Load += new System.EventHandler(this.UserActivity_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPending.ResumeLayout(false);
            this.tabPending.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.tabCompleted.ResumeLayout(false);
            this.tabCompleted.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVaccComplete)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnExit;
        private GARLADOR.Date dtpToDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearch;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.LinkLabel lnkDetailHint;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPending;
        private System.Windows.Forms.TabPage tabCompleted;
        private System.Windows.Forms.DataGridView dgvVaccComplete;
        private System.Windows.Forms.Button btnGenerateCompleted;
        private GARLADOR.Date dtpFromVaccComp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private GARLADOR.Date dtpToDateVaccComp;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSendToCAIR;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbVaccStatus;
        private System.Windows.Forms.ComboBox cmbSelectionOption;
    }
}
