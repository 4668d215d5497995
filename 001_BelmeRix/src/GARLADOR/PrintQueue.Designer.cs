using GARLADOR;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARLADOR
{
    partial class PrintQueue
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GARLADOR.PrintQueue));
            this.btnPrint = new System.Windows.Forms.Button();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.cmbRxType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkAllUser = new System.Windows.Forms.CheckBox();
            this.cmbParataPassware = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.btnDelete = new System.Windows.Forms.Button();
            this.customGrid1 = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnCompoundLabel = new System.Windows.Forms.Button();
            this.btnPhlog = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNoOfCopy = new System.Windows.Forms.TextBox();
            this.btnNHLabel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRetail = new System.Windows.Forms.TabPage();
            this.dgvPatientWise = new System.Windows.Forms.DataGridView();
            this.tabLTC = new System.Windows.Forms.TabPage();
            this.dgvPatientWiseLTC = new System.Windows.Forms.DataGridView();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabAllRx = new System.Windows.Forms.TabPage();
            this.tabDelivery = new System.Windows.Forms.TabPage();
            this.dgvDelivery = new System.Windows.Forms.DataGridView();
            this.tabPickupRx = new System.Windows.Forms.TabPage();
            this.dgvPickupRx = new System.Windows.Forms.DataGridView();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGrid1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabRetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).BeginInit();
            this.tabLTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWiseLTC)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabAllRx.SuspendLayout();
            this.tabDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivery)).BeginInit();
            this.tabPickupRx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPickupRx)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(265, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(123, 27);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print Scr&een";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Screen\r\nAlt + E");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpHeader.Controls.Add(this.cmbRxType);
            this.grpHeader.Controls.Add(this.label5);
            this.grpHeader.Controls.Add(this.chkAllUser);
            this.grpHeader.Controls.Add(this.cmbParataPassware);
            this.grpHeader.Controls.Add(this.label7);
            this.grpHeader.Controls.Add(this.cmbPatientType);
            this.grpHeader.Controls.Add(this.label3);
            this.grpHeader.Controls.Add(this.label2);
            this.grpHeader.Controls.Add(this.cmbNursingHome);
            this.grpHeader.Controls.Add(this.btnGenerate);
            this.grpHeader.Controls.Add(this.label4);
            this.grpHeader.Controls.Add(this.txtSNo);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.crystalReportViewer1);
            this.grpHeader.Location = new System.Drawing.Point(3, 4);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1423, 46);
            this.grpHeader.TabIndex = 89;
            // 
            // cmbRxType
            // 
            this.cmbRxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxType.DropDownWidth = 80;
            this.cmbRxType.FormattingEnabled = true;
            this.cmbRxType.Items.AddRange(new object[] {
            "All",
            "Maintanence",
            "Non-Maintanence"});
            this.cmbRxType.Location = new System.Drawing.Point(355, 9);
            this.cmbRxType.Name = "cmbRxType";
            this.cmbRxType.Size = new System.Drawing.Size(101, 21);
            this.cmbRxType.TabIndex = 767565005;
            this.cmbRxType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(299, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 767565006;
            this.label5.Text = "Rx Type";
            // 
            // chkAllUser
            // 
            this.chkAllUser.AutoSize = true;
            this.chkAllUser.Checked = true;
            this.chkAllUser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllUser.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllUser.Location = new System.Drawing.Point(932, 11);
            this.chkAllUser.Name = "chkAllUser";
            this.chkAllUser.Size = new System.Drawing.Size(69, 18);
            this.chkAllUser.TabIndex = 767565004;
            this.chkAllUser.Text = "All User";
            this.chkAllUser.UseVisualStyleBackColor = true;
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
            this.cmbParataPassware.Location = new System.Drawing.Point(492, 9);
            this.cmbParataPassware.Name = "cmbParataPassware";
            this.cmbParataPassware.Size = new System.Drawing.Size(55, 21);
            this.cmbParataPassware.TabIndex = 12;
            this.cmbParataPassware.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbParataPassware.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbParataPassware_KeyPress);
            this.cmbParataPassware.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(463, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 14);
            this.label7.TabIndex = 767565003;
            this.label7.Text = "PP";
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
            this.cmbPatientType.Location = new System.Drawing.Point(597, 9);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(73, 21);
            this.cmbPatientType.TabIndex = 13;
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPatientType_KeyPress);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(554, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 14);
            this.label3.TabIndex = 767564963;
            this.label3.Text = "Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(675, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 14);
            this.label2.TabIndex = 767564950;
            this.label2.Text = "LTC";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(711, 9);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(215, 21);
            this.cmbNursingHome.TabIndex = 14;
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbNursingHome_KeyPress);
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(1011, 6);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(84, 27);
            this.btnGenerate.TabIndex = 15;
            this.btnGenerate.Text = "Gen&erate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1207, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 767564947;
            this.label4.Text = "Seq";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1238, 12);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(71, 20);
            this.txtSNo.TabIndex = 0;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(145, 19);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Label Print Queue";
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer1.Location = new System.Drawing.Point(1299, 6);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(101, 31);
            this.crystalReportViewer1.TabIndex = 767564935;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.crystalReportViewer1.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(1027, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 27);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete\r\nAlt + D");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // customGrid1
            // 
            this.customGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.customGrid1.Location = new System.Drawing.Point(-1, -1);
            this.customGrid1.Name = "customGrid1";
            this.customGrid1.Size = new System.Drawing.Size(1197, 648);
            this.customGrid1.TabIndex = 564263;
            this.customGrid1.TabStop = false;
            this.customGrid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.customGrid1_CellClick);
            this.customGrid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.customGrid1_CellDoubleClick);
            this.customGrid1.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.customGrid1_ColumnHeaderMouseClick);
            this.customGrid1.Sorted += new System.EventHandler(this.customGrid1_Sorted);
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1274, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 27);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.button1_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Font = new System.Drawing.Font("Arial", 10F);
            this.btnUnSelectAll.Location = new System.Drawing.Point(130, 8);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(128, 27);
            this.btnUnSelectAll.TabIndex = 2;
            this.btnUnSelectAll.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnSelectAll, "Unselect All\r\nAlt + U");
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            this.btnUnSelectAll.Click += new System.EventHandler(this.button4_Click);
            this.btnUnSelectAll.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnUnSelectAll.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnUnSelectAll.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnUnSelectAll.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 10F);
            this.btnSelectAll.Location = new System.Drawing.Point(15, 8);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(109, 27);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "&Select All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.button5_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // btnReport
            // 
            this.btnReport.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReport.Location = new System.Drawing.Point(484, 8);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(106, 27);
            this.btnReport.TabIndex = 5;
            this.btnReport.Text = "Print& Label";
            this.toolTip1.SetToolTip(this.btnReport, "Print Label\r\nAlt + P");
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.BtnReport_Click);
            this.btnReport.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnReport.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnReport.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnReport.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // btnPreview
            // 
            this.btnPreview.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.Location = new System.Drawing.Point(941, 8);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(80, 27);
            this.btnPreview.TabIndex = 9;
            this.btnPreview.Text = "P&review";
            this.toolTip1.SetToolTip(this.btnPreview, "Preview Label\r\nAlt + R");
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.BtnPreview_Click);
            this.btnPreview.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnPreview.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnPreview.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnPreview.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox1.Controls.Add(this.btnSend);
            this.groupBox1.Controls.Add(this.btnCompoundLabel);
            this.groupBox1.Controls.Add(this.btnPhlog);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtNoOfCopy);
            this.groupBox1.Controls.Add(this.btnNHLabel);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnSelectAll);
            this.groupBox1.Controls.Add(this.btnPreview);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.btnReport);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnUnSelectAll);
            this.groupBox1.Location = new System.Drawing.Point(3, 728);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1423, 38);
            this.groupBox1.TabIndex = 767564936;
            // 
            // btnSend
            // 
            this.btnSend.Font = new System.Drawing.Font("Arial", 10F);
            this.btnSend.Location = new System.Drawing.Point(1113, 8);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(154, 27);
            this.btnSend.TabIndex = 767564932;
            this.btnSend.Text = "&Send Text";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnSend.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnSend.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnSend.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnSend.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // btnCompoundLabel
            // 
            this.btnCompoundLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCompoundLabel.Location = new System.Drawing.Point(593, 8);
            this.btnCompoundLabel.Name = "btnCompoundLabel";
            this.btnCompoundLabel.Size = new System.Drawing.Size(131, 27);
            this.btnCompoundLabel.TabIndex = 6;
            this.btnCompoundLabel.Text = "&Compound Label";
            this.toolTip1.SetToolTip(this.btnCompoundLabel, "Compound Label");
            this.btnCompoundLabel.UseVisualStyleBackColor = true;
            this.btnCompoundLabel.Click += new System.EventHandler(this.btnCompoundLabel_Click);
            this.btnCompoundLabel.MouseEnter += new System.EventHandler(this.btnCompoundLabel_MouseEnter);
            this.btnCompoundLabel.MouseLeave += new System.EventHandler(this.btnCompoundLabel_MouseLeave);
            // 
            // btnPhlog
            // 
            this.btnPhlog.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPhlog.Location = new System.Drawing.Point(834, 8);
            this.btnPhlog.Name = "btnPhlog";
            this.btnPhlog.Size = new System.Drawing.Size(101, 27);
            this.btnPhlog.TabIndex = 8;
            this.btnPhlog.Text = "Rx &Log";
            this.toolTip1.SetToolTip(this.btnPhlog, "Rx Log");
            this.btnPhlog.UseVisualStyleBackColor = true;
            this.btnPhlog.Click += new System.EventHandler(this.btnPhlog_Click);
            this.btnPhlog.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnPhlog.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnPhlog.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnPhlog.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(395, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 767564931;
            this.label1.Text = "No Of Copy";
            // 
            // txtNoOfCopy
            // 
            this.txtNoOfCopy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoOfCopy.Location = new System.Drawing.Point(462, 11);
            this.txtNoOfCopy.Name = "txtNoOfCopy";
            this.txtNoOfCopy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNoOfCopy.Size = new System.Drawing.Size(17, 20);
            this.txtNoOfCopy.TabIndex = 4;
            this.txtNoOfCopy.Text = "1";
            this.txtNoOfCopy.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtNoOfCopy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNoOfCopy_KeyPress);
            this.txtNoOfCopy.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnNHLabel
            // 
            this.btnNHLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNHLabel.Location = new System.Drawing.Point(727, 8);
            this.btnNHLabel.Name = "btnNHLabel";
            this.btnNHLabel.Size = new System.Drawing.Size(101, 27);
            this.btnNHLabel.TabIndex = 7;
            this.btnNHLabel.Text = "NH &Label";
            this.toolTip1.SetToolTip(this.btnNHLabel, "NH Label");
            this.btnNHLabel.UseVisualStyleBackColor = true;
            this.btnNHLabel.Click += new System.EventHandler(this.btnNHLabel_Click);
            this.btnNHLabel.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnNHLabel.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnNHLabel.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnNHLabel.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // dgvHistory
            // 
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Location = new System.Drawing.Point(3, 415);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new System.Drawing.Size(210, 311);
            this.dgvHistory.TabIndex = 767564938;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabRetail);
            this.tabControl1.Controls.Add(this.tabLTC);
            this.tabControl1.Location = new System.Drawing.Point(3, 53);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(210, 359);
            this.tabControl1.TabIndex = 767564937;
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
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabAllRx);
            this.tabControl2.Controls.Add(this.tabDelivery);
            this.tabControl2.Controls.Add(this.tabPickupRx);
            this.tabControl2.Location = new System.Drawing.Point(219, 53);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1205, 674);
            this.tabControl2.TabIndex = 767564939;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabAllRx
            // 
            this.tabAllRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAllRx.Controls.Add(this.customGrid1);
            this.tabAllRx.Location = new System.Drawing.Point(4, 22);
            this.tabAllRx.Name = "tabAllRx";
            this.tabAllRx.Padding = new System.Windows.Forms.Padding(3);
            this.tabAllRx.Size = new System.Drawing.Size(1197, 648);
            this.tabAllRx.TabIndex = 0;
            this.tabAllRx.Text = "All Rx#";
            this.tabAllRx.UseVisualStyleBackColor = true;
            // 
            // tabDelivery
            // 
            this.tabDelivery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabDelivery.Controls.Add(this.dgvDelivery);
            this.tabDelivery.Location = new System.Drawing.Point(4, 22);
            this.tabDelivery.Name = "tabDelivery";
            this.tabDelivery.Padding = new System.Windows.Forms.Padding(3);
            this.tabDelivery.Size = new System.Drawing.Size(1197, 648);
            this.tabDelivery.TabIndex = 1;
            this.tabDelivery.Text = "Non-Dispensed Rx#";
            this.tabDelivery.UseVisualStyleBackColor = true;
            // 
            // dgvDelivery
            // 
            this.dgvDelivery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDelivery.Location = new System.Drawing.Point(-1, -1);
            this.dgvDelivery.Name = "dgvDelivery";
            this.dgvDelivery.Size = new System.Drawing.Size(1197, 648);
            this.dgvDelivery.TabIndex = 564264;
            this.dgvDelivery.TabStop = false;
            this.dgvDelivery.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDelivery_CellClick);
            this.dgvDelivery.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDelivery_CellDoubleClick);
            this.dgvDelivery.Sorted += new System.EventHandler(this.dgvDelivery_Sorted);
            // 
            // tabPickupRx
            // 
            this.tabPickupRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPickupRx.Controls.Add(this.dgvPickupRx);
            this.tabPickupRx.Location = new System.Drawing.Point(4, 22);
            this.tabPickupRx.Name = "tabPickupRx";
            this.tabPickupRx.Size = new System.Drawing.Size(1197, 648);
            this.tabPickupRx.TabIndex = 2;
            this.tabPickupRx.Text = "Dispensed Rx#";
            this.tabPickupRx.UseVisualStyleBackColor = true;
            // 
            // dgvPickupRx
            // 
            this.dgvPickupRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPickupRx.Location = new System.Drawing.Point(-1, -1);
            this.dgvPickupRx.Name = "dgvPickupRx";
            this.dgvPickupRx.Size = new System.Drawing.Size(1197, 648);
            this.dgvPickupRx.TabIndex = 564264;
            this.dgvPickupRx.TabStop = false;
            this.dgvPickupRx.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPickupRx_CellClick);
            this.dgvPickupRx.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPickupRx_CellDoubleClick);
            this.dgvPickupRx.Sorted += new System.EventHandler(this.dgvPickupRx_Sorted);
            // 
            // PrintQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpHeader);
            this.Name = "PrintQueue";
            this.Text = "Label Print Queue";
            this.Load += new System.EventHandler(this.PrintQueue_Load);
            this.Enter += new System.EventHandler(this.PrintQueue_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintQueue_KeyDown);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGrid1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabRetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).EndInit();
            this.tabLTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWiseLTC)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabAllRx.ResumeLayout(false);
            this.tabDelivery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivery)).EndInit();
            this.tabPickupRx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPickupRx)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.ComboBox cmbRxType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkAllUser;
        private System.Windows.Forms.ComboBox cmbParataPassware;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label lblHeader;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.DataGridView customGrid1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnUnSelectAll;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnCompoundLabel;
        private System.Windows.Forms.Button btnPhlog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNoOfCopy;
        private System.Windows.Forms.Button btnNHLabel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.DataGridView dgvHistory;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabRetail;
        private System.Windows.Forms.DataGridView dgvPatientWise;
        private System.Windows.Forms.TabPage tabLTC;
        private System.Windows.Forms.DataGridView dgvPatientWiseLTC;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabAllRx;
        private System.Windows.Forms.TabPage tabDelivery;
        private System.Windows.Forms.DataGridView dgvDelivery;
        private System.Windows.Forms.TabPage tabPickupRx;
        private System.Windows.Forms.DataGridView dgvPickupRx;
    }
}
