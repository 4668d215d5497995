using System;
using System.Windows.Forms;
namespace GARLADOR
{
    partial class UnbilledPrescriptionLog : Form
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
            this.ccbState = new GARLADOR.CheckedComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbOption = new System.Windows.Forms.ComboBox();
            this.cmbLTCName = new System.Windows.Forms.ComboBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmpPatType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbPlan = new System.Windows.Forms.ComboBox();
            this.dtpToDate = new GARLADOR.Date();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.dtpFromDate = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblPlan = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.btnTransmit = new System.Windows.Forms.Button();
            this.pnl___DisplayInfo = new System.Windows.Forms.Panel();
            this.chkHold = new System.Windows.Forms.CheckBox();
            this.chkRejected = new System.Windows.Forms.CheckBox();
            this.chkUnbilled = new System.Windows.Forms.CheckBox();
            this.lblDisplay = new System.Windows.Forms.Label();
            this.txtPlan = new System.Windows.Forms.TextBox();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.grpTotal = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblTotalQty = new System.Windows.Forms.Label();
            this.lblTotalSNo = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTotalValue = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.grpUnbilledPrescriptionLog.SuspendLayout();
            this.pnl___DisplayInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.grpTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(138, 16);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Hold Prescription log";
            // 
            // grpUnbilledPrescriptionLog
            // 
            this.grpUnbilledPrescriptionLog.Controls.Add(this.ccbState);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label7);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbOption);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbLTCName);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblNursingHome);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtDays);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmpPatType);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label5);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnExport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.cmbPlan);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpToDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.txtSNo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFromDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblPlan);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnEdit);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnGenReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnPrintReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnCancel);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.label4);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
            this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(3, 3);
            this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
            this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(1421, 62);
            this.grpUnbilledPrescriptionLog.TabIndex = 1;
            // 
            // ccbState
            // 
            this.ccbState.BackColor = System.Drawing.Color.Lavender;
            this.ccbState.CheckOnClick = true;
            this.ccbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbState.DropDownHeight = 1;
            this.ccbState.DropDownWidth = 250;
            this.ccbState.FormattingEnabled = true;
            this.ccbState.IntegralHeight = false;
            this.ccbState.Location = new System.Drawing.Point(698, 35);
            this.ccbState.Name = "ccbState";
            this.ccbState.Size = new System.Drawing.Size(168, 21);
            this.ccbState.TabIndex = 767565025;
            this.ccbState.ValueSeparator = ", ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(660, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 767565024;
            this.label7.Text = "State";
            // 
            // cmbOption
            // 
            this.cmbOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOption.DropDownWidth = 150;
            this.cmbOption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOption.FormattingEnabled = true;
            this.cmbOption.Items.AddRange(new object[] {
            "Choose Option",
            "Select All Rx#",
            "Un-Select All Rx#"});
            this.cmbOption.Location = new System.Drawing.Point(950, 34);
            this.cmbOption.Name = "cmbOption";
            this.cmbOption.Size = new System.Drawing.Size(129, 22);
            this.cmbOption.TabIndex = 767564997;
            this.cmbOption.SelectedIndexChanged += new System.EventHandler(this.cmbOption_SelectedIndexChanged);
            this.cmbOption.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOption.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbLTCName
            // 
            this.cmbLTCName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCName.FormattingEnabled = true;
            this.cmbLTCName.Location = new System.Drawing.Point(484, 7);
            this.cmbLTCName.Name = "cmbLTCName";
            this.cmbLTCName.Size = new System.Drawing.Size(485, 21);
            this.cmbLTCName.TabIndex = 767564993;
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.Location = new System.Drawing.Point(451, 11);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 767564994;
            this.lblNursingHome.Text = "LTC";
            // 
            // txtDays
            // 
            this.txtDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDays.Location = new System.Drawing.Point(491, 35);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(41, 20);
            this.txtDays.TabIndex = 767564990;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(456, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 767564991;
            this.label1.Text = "Days";
            // 
            // cmpPatType
            // 
            this.cmpPatType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmpPatType.DropDownWidth = 80;
            this.cmpPatType.FormattingEnabled = true;
            this.cmpPatType.Items.AddRange(new object[] {
            "LTC",
            "Retail",
            "All"});
            this.cmpPatType.Location = new System.Drawing.Point(587, 35);
            this.cmpPatType.Name = "cmpPatType";
            this.cmpPatType.Size = new System.Drawing.Size(71, 21);
            this.cmpPatType.TabIndex = 4;
            this.cmpPatType.SelectedIndexChanged += new System.EventHandler(this.cmpPatType_SelectedIndexChanged);
            this.cmpPatType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmpPatType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmpPatType_KeyPress);
            this.cmpPatType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(537, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 767564977;
            this.label5.Text = "PatType";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1123, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(293, 12);
            this.progressBar1.TabIndex = 767564951;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1210, 32);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(64, 26);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export Alt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // cmbPlan
            // 
            this.cmbPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlan.DropDownWidth = 200;
            this.cmbPlan.FormattingEnabled = true;
            this.cmbPlan.Location = new System.Drawing.Point(297, 35);
            this.cmbPlan.Name = "cmbPlan";
            this.cmbPlan.Size = new System.Drawing.Size(153, 21);
            this.cmbPlan.TabIndex = 3;
            this.cmbPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPlan_KeyPress);
            this.cmbPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(162, 36);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(97, 18);
            this.dtpToDate.TabIndex = 2;
            this.dtpToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1373, 35);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(43, 20);
            this.txtSNo.TabIndex = 11;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress_1);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(39, 36);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(93, 18);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(138, 39);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(263, 39);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(28, 13);
            this.lblPlan.TabIndex = 37;
            this.lblPlan.Text = "Plan";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(1080, 32);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(62, 26);
            this.btnEdit.TabIndex = 6;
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
            this.btnGenReport.Location = new System.Drawing.Point(869, 32);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(75, 26);
            this.btnGenReport.TabIndex = 5;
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
            this.btnPrintReport.Location = new System.Drawing.Point(1145, 32);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(62, 26);
            this.btnPrintReport.TabIndex = 8;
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
            this.btnCancel.Location = new System.Drawing.Point(1277, 32);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(62, 26);
            this.btnCancel.TabIndex = 10;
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
            this.label4.Location = new System.Drawing.Point(1342, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 767564949;
            this.label4.Text = "Seq";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(6, 39);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // btnTransmit
            // 
            this.btnTransmit.Location = new System.Drawing.Point(698, 5);
            this.btnTransmit.Name = "btnTransmit";
            this.btnTransmit.Size = new System.Drawing.Size(44, 26);
            this.btnTransmit.TabIndex = 7;
            this.btnTransmit.Text = "Tra&nsmit";
            this.toolTip1.SetToolTip(this.btnTransmit, "Transmit Alt + T");
            this.btnTransmit.UseVisualStyleBackColor = true;
            this.btnTransmit.Visible = false;
            this.btnTransmit.Click += new System.EventHandler(this.btnTransmit_Click);
            this.btnTransmit.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnTransmit.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnTransmit.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnTransmit.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // pnl___DisplayInfo
            // 
            this.pnl___DisplayInfo.BackColor = System.Drawing.Color.White;
            this.pnl___DisplayInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl___DisplayInfo.Controls.Add(this.chkHold);
            this.pnl___DisplayInfo.Controls.Add(this.chkRejected);
            this.pnl___DisplayInfo.Controls.Add(this.chkUnbilled);
            this.pnl___DisplayInfo.Controls.Add(this.lblDisplay);
            this.pnl___DisplayInfo.Location = new System.Drawing.Point(637, 6);
            this.pnl___DisplayInfo.Name = "pnl___DisplayInfo";
            this.pnl___DisplayInfo.Size = new System.Drawing.Size(59, 22);
            this.pnl___DisplayInfo.TabIndex = 0;
            // 
            // chkHold
            // 
            this.chkHold.AutoSize = true;
            this.chkHold.Location = new System.Drawing.Point(259, 2);
            this.chkHold.Name = "chkHold";
            this.chkHold.Size = new System.Drawing.Size(48, 17);
            this.chkHold.TabIndex = 2;
            this.chkHold.Text = "Hold";
            this.chkHold.UseVisualStyleBackColor = true;
            this.chkHold.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkHold_KeyPress);
            // 
            // chkRejected
            // 
            this.chkRejected.AutoSize = true;
            this.chkRejected.Location = new System.Drawing.Point(156, 3);
            this.chkRejected.Name = "chkRejected";
            this.chkRejected.Size = new System.Drawing.Size(69, 17);
            this.chkRejected.TabIndex = 1;
            this.chkRejected.Text = "Rejected";
            this.chkRejected.UseVisualStyleBackColor = true;
            this.chkRejected.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkRejected_KeyPress);
            // 
            // chkUnbilled
            // 
            this.chkUnbilled.AutoSize = true;
            this.chkUnbilled.Checked = true;
            this.chkUnbilled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUnbilled.Location = new System.Drawing.Point(60, 3);
            this.chkUnbilled.Name = "chkUnbilled";
            this.chkUnbilled.Size = new System.Drawing.Size(64, 17);
            this.chkUnbilled.TabIndex = 0;
            this.chkUnbilled.Text = "Unbilled";
            this.chkUnbilled.UseVisualStyleBackColor = true;
            this.chkUnbilled.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkUnbilled_KeyPress);
            // 
            // lblDisplay
            // 
            this.lblDisplay.AutoSize = true;
            this.lblDisplay.Location = new System.Drawing.Point(-3, 3);
            this.lblDisplay.Name = "lblDisplay";
            this.lblDisplay.Size = new System.Drawing.Size(44, 13);
            this.lblDisplay.TabIndex = 41;
            this.lblDisplay.Text = "Display:";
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
            this.dgvSearch.Location = new System.Drawing.Point(3, 67);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1421, 666);
            this.dgvSearch.TabIndex = 564250;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellMouseEnter);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.Sorted += new System.EventHandler(this.dgvSearch_Sorted);
            // 
            // grpTotal
            // 
            this.grpTotal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpTotal.Controls.Add(this.textBox1);
            this.grpTotal.Controls.Add(this.lblTotalQty);
            this.grpTotal.Controls.Add(this.btnTransmit);
            this.grpTotal.Controls.Add(this.lblTotalSNo);
            this.grpTotal.Controls.Add(this.lblTotal);
            this.grpTotal.Controls.Add(this.pnl___DisplayInfo);
            this.grpTotal.Controls.Add(this.lblTotalValue);
            this.grpTotal.Location = new System.Drawing.Point(3, 734);
            this.grpTotal.Name = "grpTotal";
            this.grpTotal.Size = new System.Drawing.Size(1421, 31);
            this.grpTotal.TabIndex = 564251;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(368, -44);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(266, 115);
            this.textBox1.TabIndex = 52;
            this.textBox1.Visible = false;
            // 
            // lblTotalQty
            // 
            this.lblTotalQty.AutoSize = true;
            this.lblTotalQty.Font = new System.Drawing.Font("Palatino Linotype", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalQty.ForeColor = System.Drawing.Color.Teal;
            this.lblTotalQty.Location = new System.Drawing.Point(510, 5);
            this.lblTotalQty.Name = "lblTotalQty";
            this.lblTotalQty.Size = new System.Drawing.Size(68, 19);
            this.lblTotalQty.TabIndex = 51;
            this.lblTotalQty.Text = "TotalQty";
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
            this.lblTotal.Location = new System.Drawing.Point(7, 5);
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
            this.lblTotalValue.Location = new System.Drawing.Point(886, 6);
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
            // UnbilledPrescriptionLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.grpTotal);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.grpUnbilledPrescriptionLog);
            this.Controls.Add(this.txtPlan);
            this.Name = "UnbilledPrescriptionLog";
            this.Text = "UnbilledPrescriptionLog";
            this.Load += new System.EventHandler(this.UnbilledPrescriptionLog_Load);
            this.Enter += new System.EventHandler(this.UnbilledPrescriptionLog_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UnbilledPrescriptionLog_KeyDown);
            this.grpUnbilledPrescriptionLog.ResumeLayout(false);
            this.grpUnbilledPrescriptionLog.PerformLayout();
            this.pnl___DisplayInfo.ResumeLayout(false);
            this.pnl___DisplayInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.grpTotal.ResumeLayout(false);
            this.grpTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel grpUnbilledPrescriptionLog;
        private System.Windows.Forms.Label lblDisplay;
        private Date dtpToDate;
        private System.Windows.Forms.Label lblTo;
        private Date dtpFromDate;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox txtPlan;
        private System.Windows.Forms.Label lblPlan;
        private System.Windows.Forms.Panel pnl___DisplayInfo;
        private System.Windows.Forms.CheckBox chkHold;
        private System.Windows.Forms.CheckBox chkRejected;
        private System.Windows.Forms.CheckBox chkUnbilled;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnPrintReport;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.ComboBox cmbPlan;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Panel grpTotal;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTotalValue;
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
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ComboBox cmpPatType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbLTCName;
        private System.Windows.Forms.Label lblNursingHome;
        private System.Windows.Forms.ComboBox cmbOption;
        private CheckedComboBox ccbState;
        private System.Windows.Forms.Label label7;
    }
}
