/*
 * Builds the form's buttons, grids, header panel and tabs, positions each one and hooks their
 * events to the form's handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Security.Policy;
using System.Windows.Forms;
using AdvancedPOS.BLL;
using CysaRen;
using OnBarcode.Barcode;
using GARLADOR.BLL;
using System.Runtime;
using Label = System.Windows.Forms.Label;
using DataGridView = System.Windows.Forms.DataGridView;
using ComboBox = System.Windows.Forms.ComboBox;
using GARLADOR.Controls;
using System.Collections.Generic;

namespace GARLADOR
{
    public partial class RxTransmit : Form
    {
        /// <summary>
        /// Layout stays suspended until every control is configured, then resumes once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.grdRxList = new System.Windows.Forms.DataGridView();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.chkAllUser = new System.Windows.Forms.CheckBox();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.____label2 = new System.Windows.Forms.Label();
            this.chkRx = new System.Windows.Forms.CheckBox();
            this.btnGetSearchRx = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnExport = new System.Windows.Forms.Button();
            this.btnEditRx = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnBatchTransmit = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.btnRxLogLabel = new System.Windows.Forms.Button();
            this.chkPrintQ = new System.Windows.Forms.CheckBox();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabRetail = new System.Windows.Forms.TabPage();
            this.dgvPatientWise = new System.Windows.Forms.DataGridView();
            this.tabLTC = new System.Windows.Forms.TabPage();
            this.dgvPatientWiseLTC = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grdRxList)).BeginInit();
            this.grpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabRetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).BeginInit();
            this.tabLTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWiseLTC)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.Location = new System.Drawing.Point(204, 740);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(68, 25);
            this.btnUnSelectAll.TabIndex = 6;
            this.btnUnSelectAll.Text = "&Unsel All";
            this.toolTip1.SetToolTip(this.btnUnSelectAll, "Unselect All\r\nAlt + U");
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            this.btnUnSelectAll.Click += new System.EventHandler(this.button4_Click);
            this.btnUnSelectAll.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnUnSelectAll.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnUnSelectAll.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnUnSelectAll.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(142, 740);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(55, 25);
            this.btnSelectAll.TabIndex = 5;
            this.btnSelectAll.Text = "&Sel All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + S");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.button5_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1145, 740);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 25);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(1223, 741);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(63, 23);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Summary\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.button3_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // grdRxList
            // 
            this.grdRxList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdRxList.Location = new System.Drawing.Point(213, 63);
            this.grdRxList.Name = "grdRxList";
            this.grdRxList.Size = new System.Drawing.Size(1212, 670);
            this.grdRxList.TabIndex = 16;
            this.grdRxList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRxList_CellClick);
            this.grdRxList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRxList_CellContentClick);
            this.grdRxList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRxList_CellDoubleClick);
            this.grdRxList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdRxList_ColumnHeaderMouseClick);
            // 
            // btnTransmit
            // 
            this.btnTransmit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransmit.Location = new System.Drawing.Point(351, 740);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(158, 25);
            this.btnTransmit.TabIndex = 8;
            this.btnTransmit.Text = "&Transmit Selected Rxs";
            this.toolTip1.SetToolTip(this.btnTransmit, "Transmit Rx\r\nAlt + T");
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            this.btnTransmit.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnTransmit.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnTransmit.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnTransmit.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // grpHeader
            // 
            this.grpHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpHeader.Controls.Add(this.chkAllUser);
            this.grpHeader.Controls.Add(this.cmbPatientType);
            this.grpHeader.Controls.Add(this.label3);
            this.grpHeader.Controls.Add(this.____label2);
            this.grpHeader.Controls.Add(this.chkRx);
            this.grpHeader.Controls.Add(this.btnGetSearchRx);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.lblName);
            this.grpHeader.Controls.Add(this.btnSearch);
            this.grpHeader.Controls.Add(this.txtPName);
            this.grpHeader.Controls.Add(this.txtRxNo);
            this.grpHeader.Location = new System.Drawing.Point(1, 2);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1424, 59);
            this.grpHeader.TabIndex = 39;
            // 
            // chkAllUser
            // 
            this.chkAllUser.AutoSize = true;
            this.chkAllUser.Checked = true;
            this.chkAllUser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAllUser.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllUser.Location = new System.Drawing.Point(745, 9);
            this.chkAllUser.Name = "chkAllUser";
            this.chkAllUser.Size = new System.Drawing.Size(69, 18);
            this.chkAllUser.TabIndex = 767564973;
            this.chkAllUser.Text = "All User";
            this.chkAllUser.UseVisualStyleBackColor = true;
            this.chkAllUser.CheckedChanged += new System.EventHandler(this.chkAllUser_CheckedChanged);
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
            this.cmbPatientType.Location = new System.Drawing.Point(652, 7);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(86, 21);
            this.cmbPatientType.TabIndex = 767564971;
            this.cmbPatientType.SelectedIndexChanged += new System.EventHandler(this.cmbPatientType_SelectedIndexChanged);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(609, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 14);
            this.label3.TabIndex = 767564972;
            this.label3.Text = "Type";
            // 
            // ____label2
            // 
            this.____label2.AutoSize = true;
            this.____label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.____label2.ForeColor = System.Drawing.Color.Crimson;
            this.____label2.Location = new System.Drawing.Point(12, 37);
            this.____label2.Name = "____label2";
            this.____label2.Size = new System.Drawing.Size(39, 14);
            this.____label2.TabIndex = 767564970;
            this.____label2.Text = "--------";
            this.____label2.Visible = false;
            // 
            // chkRx
            // 
            this.chkRx.AutoSize = true;
            this.chkRx.Location = new System.Drawing.Point(1186, 9);
            this.chkRx.Name = "chkRx";
            this.chkRx.Size = new System.Drawing.Size(141, 17);
            this.chkRx.TabIndex = 3;
            this.chkRx.Text = "Search by Patient Name";
            this.chkRx.UseVisualStyleBackColor = true;
            this.chkRx.CheckedChanged += new System.EventHandler(this.chkRx_CheckedChanged);
            // 
            // btnGetSearchRx
            // 
            this.btnGetSearchRx.Location = new System.Drawing.Point(1092, 5);
            this.btnGetSearchRx.Name = "btnGetSearchRx";
            this.btnGetSearchRx.Size = new System.Drawing.Size(88, 25);
            this.btnGetSearchRx.TabIndex = 2;
            this.btnGetSearchRx.Text = "&Get Rx";
            this.toolTip1.SetToolTip(this.btnGetSearchRx, "Display Patient\r\nAlt + D");
            this.btnGetSearchRx.UseVisualStyleBackColor = true;
            this.btnGetSearchRx.Click += new System.EventHandler(this.btnGetSearchRx_Click);
            this.btnGetSearchRx.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnGetSearchRx.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnGetSearchRx.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnGetSearchRx.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(202, 41);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1212, 10);
            this.progressBar1.TabIndex = 767564946;
            this.progressBar1.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(174, 19);
            this.lblHeader.TabIndex = 31;
            this.lblHeader.Text = "Patient's  Rx Transmit";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(870, 11);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(37, 13);
            this.lblName.TabIndex = 767564937;
            this.lblName.Text = "Rx No";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(1212, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(97, 25);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "&Get Rx";
            this.toolTip1.SetToolTip(this.btnSearch, "Display Patient\r\nAlt + D");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(952, 7);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.dgvSearch;
            this.txtPName.Size = new System.Drawing.Size(134, 20);
            this.txtPName.TabIndex = 1;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            this.txtPName.Leave += new System.EventHandler(this.txtPName_Leave);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(8, 51);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(944, 150);
            this.dgvSearch.TabIndex = 767564935;
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(952, 7);
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRxNo.Size = new System.Drawing.Size(134, 20);
            this.txtRxNo.TabIndex = 767564940;
            this.txtRxNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxNo_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(279, 746);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 13);
            this.label1.TabIndex = 767564933;
            this.label1.Text = "Seq";
            this.label1.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(313, 742);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(31, 20);
            this.txtSNo.TabIndex = 7;
            this.txtSNo.Visible = false;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(987, 740);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(76, 25);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // btnEditRx
            // 
            this.btnEditRx.Location = new System.Drawing.Point(740, 740);
            this.btnEditRx.Name = "btnEditRx";
            this.btnEditRx.Size = new System.Drawing.Size(59, 25);
            this.btnEditRx.TabIndex = 11;
            this.btnEditRx.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEditRx, "Edit Rx");
            this.btnEditRx.UseVisualStyleBackColor = true;
            this.btnEditRx.Click += new System.EventHandler(this.btnEditRx_Click_1);
            this.btnEditRx.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnEditRx.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnEditRx.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnEditRx.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new System.Drawing.Point(1070, 740);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(68, 25);
            this.btnDelete.TabIndex = 16;
            this.btnDelete.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnDelete, "Delete\r\nAlt + D");
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // btnBatchTransmit
            // 
            this.btnBatchTransmit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBatchTransmit.Location = new System.Drawing.Point(618, 740);
            this.btnBatchTransmit.Name = "btnBatchTransmit";
            this.btnBatchTransmit.Size = new System.Drawing.Size(115, 25);
            this.btnBatchTransmit.TabIndex = 10;
            this.btnBatchTransmit.Text = "Batch &Transmit";
            this.toolTip1.SetToolTip(this.btnBatchTransmit, "Transmit Rx\r\nAlt + T");
            this.btnBatchTransmit.UseVisualStyleBackColor = true;
            this.btnBatchTransmit.Click += new System.EventHandler(this.button1_Click);
            this.btnBatchTransmit.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnBatchTransmit.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnBatchTransmit.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnBatchTransmit.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.Location = new System.Drawing.Point(806, 740);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(80, 25);
            this.btnPrintLabel.TabIndex = 12;
            this.btnPrintLabel.Text = "Print &Label";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            this.btnPrintLabel.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnPrintLabel.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnPrintLabel.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnPrintLabel.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // btnRxLogLabel
            // 
            this.btnRxLogLabel.Location = new System.Drawing.Point(893, 740);
            this.btnRxLogLabel.Name = "btnRxLogLabel";
            this.btnRxLogLabel.Size = new System.Drawing.Size(87, 25);
            this.btnRxLogLabel.TabIndex = 13;
            this.btnRxLogLabel.Text = "RxLog &Lbl";
            this.btnRxLogLabel.UseVisualStyleBackColor = true;
            this.btnRxLogLabel.Click += new System.EventHandler(this.btnRxLogLabel_Click);
            this.btnRxLogLabel.Enter += new System.EventHandler(this.btndelete_Enter);
            this.btnRxLogLabel.Leave += new System.EventHandler(this.btndelete_Leave);
            this.btnRxLogLabel.MouseEnter += new System.EventHandler(this.btndelete_MouseEnter);
            this.btnRxLogLabel.MouseLeave += new System.EventHandler(this.btndelete_MouseLeave);
            // 
            // chkPrintQ
            // 
            this.chkPrintQ.AutoSize = true;
            this.chkPrintQ.Location = new System.Drawing.Point(518, 744);
            this.chkPrintQ.Name = "chkPrintQ";
            this.chkPrintQ.Size = new System.Drawing.Size(95, 17);
            this.chkPrintQ.TabIndex = 9;
            this.chkPrintQ.Text = "Send to PrintQ";
            this.chkPrintQ.UseVisualStyleBackColor = true;
            // 
            // dgvHistory
            // 
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Location = new System.Drawing.Point(5, 425);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new System.Drawing.Size(206, 308);
            this.dgvHistory.TabIndex = 767564937;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabRetail);
            this.tabControl1.Controls.Add(this.tabLTC);
            this.tabControl1.Location = new System.Drawing.Point(1, 63);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(210, 359);
            this.tabControl1.TabIndex = 767564936;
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
            // RxTransmit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.chkPrintQ);
            this.Controls.Add(this.btnRxLogLabel);
            this.Controls.Add(this.btnPrintLabel);
            this.Controls.Add(this.btnBatchTransmit);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEditRx);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSNo);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.btnUnSelectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnTransmit);
            this.Controls.Add(this.grdRxList);
            this.Controls.Add(this.grpHeader);
            this.Name = "RxTransmit";
            this.Text = "TransmitQ";
            this.Load += new System.EventHandler(this.RxTransmit_Load);
            this.Enter += new System.EventHandler(this.RxTransmit_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.grdRxList)).EndInit();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabRetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).EndInit();
            this.tabLTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWiseLTC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
