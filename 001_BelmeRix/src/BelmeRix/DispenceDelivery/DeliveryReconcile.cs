/*
 * Runs a Windows Forms screen with two tabs for delivery payments. On the Payment Collected tab,
 * btnShow_Click lists saved payment rows for a date range into dgvList, and the user ticks rows to
 * edit them in a DeliveryReconcilePopup, print a text receipt or export them. On the Payment Due
 * tab, genReport builds two SQL queries for delivered prescriptions from the filter controls: a
 * per-patient summary in dgvDelivery and a per-prescription list in dgvDeliveryRx. Ticked patient
 * rows can seed new payments, and the patient summary can be printed or previewed through a
 * Crystal Reports document. The patient-wise result is kept in the field dt, and the print path
 * reads that field, so genReport must run before Print or Preview does anything.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using GlobalData;
using GARLADOR;
using GARLADOR.Controls;
using GARLADOR.BLL;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix.DispenceDelivery
{
    public class DeliveryReconcile : Form
    {
        Control[] Allctrls;
        /// <summary>
        /// Holds the rights string that CheckUserRights reads; it stays empty until the constructor
        /// runs the check.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Rebuilt on every print or preview, so each run loads the report file again and binds it
        /// to the current dt.
        /// </summary>
        ReportDocument crReportDocument;
        /// <summary>
        /// Created once with the form and reused for every preview, so the same viewer window shows
        /// each new report source in turn.
        /// </summary>
        Reportview objReportview = new Reportview();
        /// <summary>
        /// Shared result of the last genReport run. The print path reads it, while btnShow_Click
        /// and the populate methods declare their own local dt, which hides this field inside them.
        /// </summary>
        DataTable dt = new DataTable();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Checks rights before building any control: on failure the form is closed and
        /// InitializeComponent is never called, so no control fields are ever assigned.
        /// </summary>
        public DeliveryReconcile()
        {
            try
            {
                // Tag keeps the boxed result of the rights check so the cast on the next line can
                // read it back.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                    Close();
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception exp)
            {
                Validation.v.ErrorMsgBox(exp.Message);
                Errorlog.WriteError("DeliveryReconcile", "DeliveryReconcile", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true for FullAccess or ReadOnly and false for anything else, including an empty
        /// string or an exception.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The key passed here is the one this screen checks; the returned text is compared
                // with two exact strings, so any other value counts as no access.
                Flag = ClsGeneral.GetUserRights("500");
                if ((Flag != "FullAccess" && Flag != "ReadOnly"))
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Disabling the form also disables every child control, so a read-only user
                    // can open the screen but cannot use any button, grid or filter.
                    this.Enabled = false;
                }

                return true;
            }
            catch (Exception exp)
            {
                Validation.v.ErrorMsgBox(exp.Message);
                Errorlog.WriteError("DeliveryReconcile", "CheckUserRights", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Form  Designer"
        private Panel grpRecord;
        private ProgressBar progressBar1;
        private Button btnExport;
        private Label lblHeader;
        private Button btnCancel;

        private Button btnShow;
        private Label lblTo;
        private Date dtpTo;
        private Label lblFrom;
        private Date dtpFrom;
        /// <summary>
        /// Grid for the Payment Collected tab; its hidden id columns and the Select tick column are
        /// read by btnReconcile_Click and btnPrintReceipt_Click.
        /// </summary>
        private DataGridView dgvList;
        private Button btnReconcile;
        private TabControl tabControl1;
        private TabPage tabPaymentDue;
        private TabPage tabPaymentCollected;
        private TabControl tabControl2;
        private TabPage tabPatientwise;
        /// <summary>
        /// Patient-wise grid on the Payment Due tab, bound to the field dt by genReport; its ticked
        /// rows feed btnAddPayment_Click.
        /// </summary>
        private DataGridView dgvDelivery;
        private TabPage tabRxWise;
        /// <summary>
        /// Rx-wise grid on the Payment Due tab, bound to the second query in genReport.
        /// </summary>
        private DataGridView dgvDeliveryRx;
        private System.Windows.Forms.Panel panel1;
        private ComboBox CmbStatus;
        private ComboBox cmbDateFilter;
        private Label label4;
        private ComboBox cmbDriver;
        private Label label2;
        private Button btnPreview;
        private Button btnPrint;
        private TextBox txtRxNo;
        private Label label3;
        private SearchCombo txtPatienName;
        private Label lblDrugName;
        private ComboBox cmbPatientType;
        private Label label5;
        private ComboBox cmbNursingHome;
        private Label lblNursingHome;
        private Button btnExportDue;
        private Button btnGenReport;
        private Date dtpToDue;
        private Label label1;
        private Date dtpFromDue;
        private Button btnAddPayment;
        public Button btnPrintReceipt;
        /// <summary>
        /// Result list for the patient search box; it is passed to txtPatienName as SetCtr and sits
        /// on the Patient Wise page above dgvDelivery.
        /// </summary>
        private DataGridView dgvSearch;



        /// <summary>
        /// Builds the two-level tab layout. The pages of tabControl1 are added Payment Collected
        /// first, so index 0 is Payment Collected and index 1 is Payment Due. Every button routes
        /// focus and hover events to the same four btnShow_* handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpRecord = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReconcile = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPaymentCollected = new System.Windows.Forms.TabPage();
            this.btnPrintReceipt = new System.Windows.Forms.Button();
            this.dtpFrom = new GARLADOR.Date();
            this.dtpTo = new GARLADOR.Date();
            this.tabPaymentDue = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAddPayment = new System.Windows.Forms.Button();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.cmbDateFilter = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDriver = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPatienName = new GARLADOR.Controls.SearchCombo();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.lblNursingHome = new System.Windows.Forms.Label();
            this.btnExportDue = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.dtpToDue = new GARLADOR.Date();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpFromDue = new GARLADOR.Date();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPatientwise = new System.Windows.Forms.TabPage();
            this.dgvDelivery = new System.Windows.Forms.DataGridView();
            this.tabRxWise = new System.Windows.Forms.TabPage();
            this.dgvDeliveryRx = new System.Windows.Forms.DataGridView();
            this.grpRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPaymentCollected.SuspendLayout();
            this.tabPaymentDue.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPatientwise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivery)).BeginInit();
            this.tabRxWise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryRx)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRecord
            // 
            this.grpRecord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpRecord.Controls.Add(this.progressBar1);
            this.grpRecord.Controls.Add(this.lblHeader);
            this.grpRecord.Controls.Add(this.btnCancel);
            this.grpRecord.Location = new System.Drawing.Point(5, 2);
            this.grpRecord.Name = "grpRecord";
            this.grpRecord.Size = new System.Drawing.Size(1419, 42);
            this.grpRecord.TabIndex = 2;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(728, 15);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(249, 9);
            this.progressBar1.TabIndex = 767564946;
            this.progressBar1.Visible = false;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(4, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(223, 19);
            this.lblHeader.TabIndex = 102;
            this.lblHeader.Text = "Delivery Payment Collection";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1345, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(61, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnReconcile
            // 
            this.btnReconcile.Location = new System.Drawing.Point(674, 3);
            this.btnReconcile.Name = "btnReconcile";
            this.btnReconcile.Size = new System.Drawing.Size(257, 27);
            this.btnReconcile.TabIndex = 4;
            this.btnReconcile.Text = "&Add/Update Delivery Payment";
            this.btnReconcile.UseVisualStyleBackColor = true;
            this.btnReconcile.Click += new System.EventHandler(this.btnReconcile_Click);
            this.btnReconcile.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnReconcile.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnReconcile.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnReconcile.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1065, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(59, 27);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(599, 3);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(71, 27);
            this.btnShow.TabIndex = 3;
            this.btnShow.Text = "Sea&rch";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnShow.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnShow.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnShow.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnShow.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(447, 10);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 10;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(285, 10);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 8;
            this.lblFrom.Text = "From";
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(1, 35);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1407, 654);
            this.dgvList.TabIndex = 111;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPaymentCollected);
            this.tabControl1.Controls.Add(this.tabPaymentDue);
            this.tabControl1.Location = new System.Drawing.Point(5, 47);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1419, 718);
            this.tabControl1.TabIndex = 112;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPaymentCollected
            // 
            this.tabPaymentCollected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPaymentCollected.Controls.Add(this.btnPrintReceipt);
            this.tabPaymentCollected.Controls.Add(this.btnReconcile);
            this.tabPaymentCollected.Controls.Add(this.dgvList);
            this.tabPaymentCollected.Controls.Add(this.btnExport);
            this.tabPaymentCollected.Controls.Add(this.lblFrom);
            this.tabPaymentCollected.Controls.Add(this.btnShow);
            this.tabPaymentCollected.Controls.Add(this.lblTo);
            this.tabPaymentCollected.Controls.Add(this.dtpFrom);
            this.tabPaymentCollected.Controls.Add(this.dtpTo);
            this.tabPaymentCollected.Location = new System.Drawing.Point(4, 22);
            this.tabPaymentCollected.Name = "tabPaymentCollected";
            this.tabPaymentCollected.Padding = new System.Windows.Forms.Padding(3);
            this.tabPaymentCollected.Size = new System.Drawing.Size(1411, 692);
            this.tabPaymentCollected.TabIndex = 1;
            this.tabPaymentCollected.Text = "Payment Collected";
            this.tabPaymentCollected.UseVisualStyleBackColor = true;
            // 
            // btnPrintReceipt
            // 
            this.btnPrintReceipt.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrintReceipt.Font = new System.Drawing.Font("Arial", 8.25F);
            this.btnPrintReceipt.Location = new System.Drawing.Point(936, 3);
            this.btnPrintReceipt.Name = "btnPrintReceipt";
            this.btnPrintReceipt.Size = new System.Drawing.Size(124, 27);
            this.btnPrintReceipt.TabIndex = 767564994;
            this.btnPrintReceipt.TabStop = false;
            this.btnPrintReceipt.Text = "&Print Receipt";
            this.btnPrintReceipt.UseVisualStyleBackColor = false;
            this.btnPrintReceipt.Click += new System.EventHandler(this.btnPrintReceipt_Click);
            this.btnPrintReceipt.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnPrintReceipt.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnPrintReceipt.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnPrintReceipt.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(325, 6);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(118, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(477, 6);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(118, 20);
            this.dtpTo.TabIndex = 2;
            // 
            // tabPaymentDue
            // 
            this.tabPaymentDue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPaymentDue.Controls.Add(this.panel1);
            this.tabPaymentDue.Controls.Add(this.tabControl2);
            this.tabPaymentDue.Location = new System.Drawing.Point(4, 22);
            this.tabPaymentDue.Name = "tabPaymentDue";
            this.tabPaymentDue.Padding = new System.Windows.Forms.Padding(3);
            this.tabPaymentDue.Size = new System.Drawing.Size(1411, 692);
            this.tabPaymentDue.TabIndex = 0;
            this.tabPaymentDue.Text = "Payment Due";
            this.tabPaymentDue.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnAddPayment);
            this.panel1.Controls.Add(this.CmbStatus);
            this.panel1.Controls.Add(this.cmbDateFilter);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.cmbDriver);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btnPreview);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.txtRxNo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtPatienName);
            this.panel1.Controls.Add(this.lblDrugName);
            this.panel1.Controls.Add(this.cmbPatientType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cmbNursingHome);
            this.panel1.Controls.Add(this.lblNursingHome);
            this.panel1.Controls.Add(this.btnExportDue);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.dtpToDue);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtpFromDue);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1407, 62);
            this.panel1.TabIndex = 2;
            // 
            // btnAddPayment
            // 
            this.btnAddPayment.Location = new System.Drawing.Point(849, 28);
            this.btnAddPayment.Name = "btnAddPayment";
            this.btnAddPayment.Size = new System.Drawing.Size(174, 28);
            this.btnAddPayment.TabIndex = 767564973;
            this.btnAddPayment.Text = "&Add Delivery Payment";
            this.btnAddPayment.UseVisualStyleBackColor = true;
            this.btnAddPayment.Click += new System.EventHandler(this.btnAddPayment_Click);
            this.btnAddPayment.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnAddPayment.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnAddPayment.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnAddPayment.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // CmbStatus
            // 
            this.CmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbStatus.DropDownWidth = 50;
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Items.AddRange(new object[] {
            "All Rx",
            "Active Rx",
            "In-Active Rx"});
            this.CmbStatus.Location = new System.Drawing.Point(661, 32);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(95, 21);
            this.CmbStatus.TabIndex = 767564972;
            this.CmbStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.CmbStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDateFilter
            // 
            this.cmbDateFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFilter.FormattingEnabled = true;
            this.cmbDateFilter.Items.AddRange(new object[] {
            "Delivered Date",
            "Fill Date",
            "Out For Delivery Date"});
            this.cmbDateFilter.Location = new System.Drawing.Point(274, 4);
            this.cmbDateFilter.Name = "cmbDateFilter";
            this.cmbDateFilter.Size = new System.Drawing.Size(222, 21);
            this.cmbDateFilter.TabIndex = 767564971;
            this.cmbDateFilter.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDateFilter.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(167, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 14);
            this.label4.TabIndex = 767564970;
            this.label4.Text = "Date Filtered By ";
            // 
            // cmbDriver
            // 
            this.cmbDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDriver.DropDownWidth = 250;
            this.cmbDriver.FormattingEnabled = true;
            this.cmbDriver.Location = new System.Drawing.Point(938, 4);
            this.cmbDriver.Name = "cmbDriver";
            this.cmbDriver.Size = new System.Drawing.Size(155, 21);
            this.cmbDriver.TabIndex = 767564968;
            this.cmbDriver.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDriver.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(897, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 767564969;
            this.label2.Text = "Driver";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(1098, 28);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(68, 28);
            this.btnPreview.TabIndex = 767564967;
            this.btnPreview.Text = "Pre&view";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPreview.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnPreview.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnPreview.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnPreview.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1026, 28);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(68, 28);
            this.btnPrint.TabIndex = 767564966;
            this.btnPrint.Text = "Pr&int";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(1128, 4);
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.Size = new System.Drawing.Size(109, 20);
            this.txtRxNo.TabIndex = 767564964;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1096, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(27, 13);
            this.label3.TabIndex = 767564965;
            this.label3.Text = "Rx#";
            // 
            // txtPatienName
            // 
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = System.Drawing.Color.Transparent;
            this.txtPatienName.CtrlType = "";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new System.Drawing.Point(210, 33);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = "";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.dgvSearch;
            this.txtPatienName.Size = new System.Drawing.Size(177, 18);
            this.txtPatienName.TabIndex = 767564962;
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
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(2, 2);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1392, 151);
            this.dgvSearch.TabIndex = 767564976;
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(164, 36);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(40, 13);
            this.lblDrugName.TabIndex = 767564963;
            this.lblDrugName.Text = "Patient";
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 50;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "Select",
            "Retail",
            "LTC"});
            this.cmbPatientType.Location = new System.Drawing.Point(785, 4);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(105, 21);
            this.cmbPatientType.TabIndex = 767564960;
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(749, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 767564961;
            this.label5.Text = "Type";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.DropDownWidth = 250;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(423, 33);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(235, 21);
            this.cmbNursingHome.TabIndex = 767564958;
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblNursingHome
            // 
            this.lblNursingHome.AutoSize = true;
            this.lblNursingHome.BackColor = System.Drawing.Color.Transparent;
            this.lblNursingHome.Location = new System.Drawing.Point(390, 37);
            this.lblNursingHome.Name = "lblNursingHome";
            this.lblNursingHome.Size = new System.Drawing.Size(27, 13);
            this.lblNursingHome.TabIndex = 767564959;
            this.lblNursingHome.Text = "LTC";
            // 
            // btnExportDue
            // 
            this.btnExportDue.Location = new System.Drawing.Point(1170, 28);
            this.btnExportDue.Name = "btnExportDue";
            this.btnExportDue.Size = new System.Drawing.Size(71, 28);
            this.btnExportDue.TabIndex = 4;
            this.btnExportDue.Text = "&Export";
            this.btnExportDue.UseVisualStyleBackColor = true;
            this.btnExportDue.Click += new System.EventHandler(this.btnExportDue_Click);
            this.btnExportDue.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnExportDue.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnExportDue.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnExportDue.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(761, 28);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(84, 28);
            this.btnGenReport.TabIndex = 3;
            this.btnGenReport.Text = "Ge&nerate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnShow_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnShow_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnShow_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnShow_MouseLeave);
            // 
            // dtpToDue
            // 
            this.dtpToDue.CustomFormat = "yyyy-MM-dd";
            this.dtpToDue.Direction = "right";
            this.dtpToDue.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDue.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDue.Location = new System.Drawing.Point(636, 5);
            this.dtpToDue.Name = "dtpToDue";
            this.dtpToDue.Size = new System.Drawing.Size(106, 18);
            this.dtpToDue.TabIndex = 1;
            this.dtpToDue.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(610, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 14);
            this.label1.TabIndex = 48;
            this.label1.Text = "To";
            // 
            // dtpFromDue
            // 
            this.dtpFromDue.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDue.Direction = "right";
            this.dtpFromDue.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromDue.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDue.Location = new System.Drawing.Point(502, 5);
            this.dtpFromDue.Name = "dtpFromDue";
            this.dtpFromDue.Size = new System.Drawing.Size(102, 18);
            this.dtpFromDue.TabIndex = 0;
            this.dtpFromDue.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPatientwise);
            this.tabControl2.Controls.Add(this.tabRxWise);
            this.tabControl2.Location = new System.Drawing.Point(1, 65);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1405, 624);
            this.tabControl2.TabIndex = 564270;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabPatientwise
            // 
            this.tabPatientwise.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPatientwise.Controls.Add(this.dgvSearch);
            this.tabPatientwise.Controls.Add(this.dgvDelivery);
            this.tabPatientwise.Location = new System.Drawing.Point(4, 22);
            this.tabPatientwise.Name = "tabPatientwise";
            this.tabPatientwise.Padding = new System.Windows.Forms.Padding(3);
            this.tabPatientwise.Size = new System.Drawing.Size(1397, 598);
            this.tabPatientwise.TabIndex = 0;
            this.tabPatientwise.Text = "Patient Wise";
            this.tabPatientwise.UseVisualStyleBackColor = true;
            // 
            // dgvDelivery
            // 
            this.dgvDelivery.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDelivery.Location = new System.Drawing.Point(2, 2);
            this.dgvDelivery.Name = "dgvDelivery";
            this.dgvDelivery.Size = new System.Drawing.Size(1392, 593);
            this.dgvDelivery.TabIndex = 1;
            this.dgvDelivery.TabStop = false;
            this.dgvDelivery.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDelivery_CellClick);
            this.dgvDelivery.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDelivery_CellContentClick);
            this.dgvDelivery.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDelivery_ColumnHeaderMouseClick);
            // 
            // tabRxWise
            // 
            this.tabRxWise.Controls.Add(this.dgvDeliveryRx);
            this.tabRxWise.Location = new System.Drawing.Point(4, 22);
            this.tabRxWise.Name = "tabRxWise";
            this.tabRxWise.Padding = new System.Windows.Forms.Padding(3);
            this.tabRxWise.Size = new System.Drawing.Size(1397, 598);
            this.tabRxWise.TabIndex = 1;
            this.tabRxWise.Text = "Rx Wise";
            this.tabRxWise.UseVisualStyleBackColor = true;
            // 
            // dgvDeliveryRx
            // 
            this.dgvDeliveryRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeliveryRx.Location = new System.Drawing.Point(0, 0);
            this.dgvDeliveryRx.Name = "dgvDeliveryRx";
            this.dgvDeliveryRx.Size = new System.Drawing.Size(1397, 598);
            this.dgvDeliveryRx.TabIndex = 2;
            this.dgvDeliveryRx.TabStop = false;
            this.dgvDeliveryRx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDeliveryRx_ColumnHeaderMouseClick);
            // 
            // DeliveryReconcile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grpRecord);
            this.Name = "DeliveryReconcile";
            this.Text = "DeliveryReconcile";
            this.Load += new System.EventHandler(this.DeliveryReconcile_Load);
            this.grpRecord.ResumeLayout(false);
            this.grpRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPaymentCollected.ResumeLayout(false);
            this.tabPaymentCollected.PerformLayout();
            this.tabPaymentDue.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPatientwise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDelivery)).EndInit();
            this.tabRxWise.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryRx)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region  "Form method & Events"
        private void obj_KeyDown_Enter(System.Object sender, System.EventArgs e)
        {
        }

        private void obj_KeyDown_Leave(System.Object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so tabbing onto a button highlights it the
        /// same way the pointer does.
        /// </summary>
        private void btnShow_Enter(object sender, System.EventArgs e)
        {
            btnShow_MouseEnter(sender, e);
        }
        private void btnShow_Leave(object sender, System.EventArgs e)
        {
            btnShow_MouseLeave(sender, e);
        }
        /// <summary>
        /// Shared by every button on the form; the sender is cast to Button, so these handlers must
        /// stay wired to buttons only.
        /// </summary>
        private void btnShow_MouseEnter(object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnShow_MouseLeave(object sender, System.EventArgs e)
        {
            // Passes the button's own Enabled state back, so leaving a disabled button keeps it
            // looking disabled instead of restoring the normal look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        /// <summary>
        /// Sets the default filters and fills the lookup lists. Any exception is swallowed, so a
        /// failed lookup query leaves the form open with empty combos and no message.
        /// </summary>
        private void DeliveryReconcile_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The collected list defaults to the last fifteen days up to
                // GlobalVariables.CurrentDate.
                dtpFrom.Value = GlobalVariables.CurrentDate.AddDays(-15);
                dtpTo.Value = GlobalVariables.CurrentDate;
                // Index 1 of CmbStatus is Active Rx and index 0 of cmbDateFilter is Delivered
                // Date; genReport branches on these same indexes.
                CmbStatus.SelectedIndex = 1;
                cmbDateFilter.SelectedIndex = 0;

                // Formatting as MM/dd/yyyy and parsing it back drops the time of day, so the due
                // range runs from one month back to today at midnight.
                dtpFromDue.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.AddMonths(-1).ToString("MM/dd/yyyy"));
                dtpToDue.Value = Convert.ToDateTime(GlobalVariables.CurrentDate.ToString("MM/dd/yyyy"));

                // The search control's inner TextBox gets the key and focus handlers, since
                // keystrokes arrive there and not at the wrapper.
                txtPatienName.TextBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                txtPatienName.TextBox1.KeyPress += new KeyPressEventHandler(txtPatienName_KeyPress);
                txtPatienName.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);
                // CtrlType is set here rather than in the designer, where it is empty.
                txtPatienName.CtrlType = "Patient";
                // Widens the inner TextBox to the full control so the entry field fills the search
                // box.
                txtPatienName.TextBox1.Width = txtPatienName.Width;

                dtpFromDue.Focus();
                dtpFromDue.Select();

                PopulateNursingHome();
                PopulateDriverList();
                cmbPatientType.SelectedIndex = 0;
            }
            catch { }

        }
        /// <summary>
        /// Enter in the patient box moves focus to the Rx# box and selects its text, so the user
        /// can type over the old Rx number at once.
        /// </summary>
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtRxNo.Focus();
                txtRxNo.SelectAll();
            }
        }
        /// <summary>
        /// Fills cmbDriver with drivers whose status is 1, sorted by name. A row with RecordID 0
        /// and the text All is inserted first.
        /// </summary>
        private void PopulateDriverList()
        {
            try
            {
                DataTable dt = DB.GetData("select RecordID,DriverName from RX_DeliveryDriver where ISNULL(status,0)=1 order by DriverName");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    // The All row sits at index 0, and genReport adds a driver filter only when
                    // SelectedIndex is greater than 0, so choosing All means no driver filter.
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["RecordID"] = "0";
                    dt.Rows[0]["DriverName"] = "All";
                    cmbDriver.DataSource = dt;
                    cmbDriver.DisplayMember = "DriverName";
                    cmbDriver.ValueMember = "RecordID";
                    cmbDriver.SelectedIndex = 0;
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                // Any failure is shown and logged, and the combo is left unbound.
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Fills cmbNursingHome with homes whose Status is neither 2 nor 0, adding a Select row
        /// with id 0 as the first row.
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                DataTable dt = DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status]!='2' and [Status]!='0' order by Nursing_HomeName");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    // Cells are written by position, so the Select text appears only if the
                    // table's first two columns are the id and the Nursing_HomeName display
                    // column.
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    cmbNursingHome.DataSource = dt;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    // genReport treats index 0 as no nursing-home filter, in the same way as the
                    // driver list.
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("PrintMAR", "PopulateNursingHome", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }



        /// <summary>
        /// Loads the payments saved in Rx_DeliveryReconcile whose CreatedDate falls between the two
        /// pickers, then formats the grid. It is also called to refresh the list after each popup
        /// and whenever tabControl1 switches to index 1.
        /// </summary>
        private void btnShow_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Both sides are compared as MM/dd/yyyy dates, so the range includes whole days at
                // both ends. SNo numbers rows by RecordID descending, so the newest payment is row
                // 1. The four id columns are returned for the popup and hidden by dgvSetting.
                DataTable dt = DB.GetData("select ROW_NUMBER() over(order by dr.RecordID desc) as 'SNo',dr.RecordID,dr.PatientID,dr.DriverID,dr.PayMode, pt.Pname Patient,dd.DriverName Driver,pa.Type Mode,cast(convert(money,dr.PayAmount) as decimal(10,2)) PayAmount,dr.Remark,u1.Rph_Initials [User],dr.CreatedDate Date from Rx_DeliveryReconcile dr left outer join RX_Patient pt on pt.RecordID=dr.PatientID left outer join RX_DeliveryDriver dd on dd.RecordID=dr.DriverID left outer join pos_paymenttype pa on pa.ID=dr.PayMode left outer join RX_User u1 on u1.RecordID=dr.CreatedBy where CONVERT(datetime,convert(varchar(20),dr.CreatedDate,101)) between CONVERT(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and CONVERT(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "') ");
                dgvList.DataSource = dt;
                // The grid is formatted even when the result is empty, before the No Record Found
                // message is shown.
                dgvSetting();
                if (dt.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("DeliveryReconcile", "btnShow_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs in finally, so focus goes back to Search after both success and error.
                btnShow.Focus();
                btnShow.Select();
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Hides the id columns, sets widths and colours each PayAmount cell. Every step is inside
        /// a swallowing catch, so a missing column stops the remaining formatting without any
        /// message.
        /// </summary>
        private void dgvSetting()
        {
            try
            {
                // Select is not a column of the query; the lines below that use it throw unless
                // this DgvSetting call has created it.
                ClsGeneral.DgvSetting(dgvList, true, "PayAmount", "SNo,Select");
                dgvList.Columns["RecordID"].Visible = false;
                dgvList.Columns["PatientID"].Visible = false;
                dgvList.Columns["DriverID"].Visible = false;
                dgvList.Columns["PayMode"].Visible = false;
                dgvList.Columns["Select"].Width = 20; dgvList.Columns["Select"].HeaderText = "";
                dgvList.Columns["SNo"].Width = 30; dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Patient"].Width = 200;
                dgvList.Columns["Driver"].Width = 120;
                dgvList.Columns["Mode"].Width = 100;
                dgvList.Columns["PayAmount"].Width = 100;
                dgvList.Columns["Remark"].Width = 200;
                dgvList.Columns["User"].Width = 80;
                dgvList.Columns["Date"].Width = 100;

                // A zero or negative amount is painted red and a positive one yellow-green: 0.00
                // turns red and 12.50 turns green. A non-numeric or null cell keeps its default
                // colour, because the per-row catch skips it.
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    try
                    {
                        if (ClsGeneral.IsNumeric(dr.Cells["PayAmount"].Value.ToString()))
                        {
                            if (Convert.ToDouble(dr.Cells["PayAmount"].Value.ToString()) <= 0)
                                dr.Cells["PayAmount"].Style.BackColor = System.Drawing.Color.Red;
                            else
                                dr.Cells["PayAmount"].Style.BackColor = System.Drawing.Color.YellowGreen;
                        }
                    }
                    catch { }

                }
            }
            catch { }
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Exports whatever dgvList shows, using the file name DeliveryReconcile and progressBar1;
        /// an empty grid only gives a message.
        /// </summary>
        private void btnExport_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "DeliveryReconcile", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found");
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("DeliveryReconcile", "btnExport_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// With no row ticked, opens one blank popup for a new payment; otherwise opens one
        /// prefilled popup for each ticked row, one after another. After every popup the collected
        /// list is reloaded through btnShow_Click.
        /// </summary>
        private void btnReconcile_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // GetCheckedDetail is given the Select column and the RecordID column, and an
                // empty return is taken to mean that no row is ticked.
                string s = ClsGeneral.GetCheckedDetail(dgvList, "select", "RecordID");
                if (s == "")
                {
                    DeliveryReconcilePopup popup = new DeliveryReconcilePopup();
                    ClsGeneral.MDIFormSetting(popup);
                    popup.LoadDriver();
                    popup.LoadPayMode();
                    // An empty RecordID marks the popup as a new entry; the edit branch below
                    // passes the row's RecordID instead.
                    popup.RecordID = "";
                    popup.txtPatient.TextBox1.Focus();
                    popup.txtPatient.TextBox1.SelectAll();
                    ClsGeneral.BackGroundPopup(popup);
                    btnShow_Click(sender, e);
                }
                else
                {
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        try
                        {
                            if (Convert.ToBoolean(dr.Cells["select"].Value))
                            {
                                DeliveryReconcilePopup popup = new DeliveryReconcilePopup();
                                ClsGeneral.MDIFormSetting(popup);
                                popup.LoadDriver();
                                popup.LoadPayMode();
                                // The hidden PatientID, DriverID and PayMode columns from
                                // btnShow_Click feed the popup's Tag and SelectedValue, so those
                                // columns must stay in the query.
                                popup.RecordID = dr.Cells["RecordID"].Value.ToString().Trim();
                                popup.txtPatient.Tag = dr.Cells["PatientID"].Value.ToString().Trim();
                                popup.txtPatient.TextBox1.Text = dr.Cells["Patient"].Value.ToString().Trim();
                                popup.cmbDeliveryDeriver.SelectedValue = dr.Cells["DriverID"].Value.ToString().Trim();
                                popup.cmbPayMode.SelectedValue = dr.Cells["PayMode"].Value.ToString().Trim();
                                popup.txtPayAmount.Text = dr.Cells["PayAmount"].Value.ToString().Trim();
                                popup.txtRemarks.Text = dr.Cells["Remark"].Value.ToString().Trim();
                                popup.txtPatient.TextBox1.Focus();
                                popup.txtPatient.TextBox1.SelectAll();
                                ClsGeneral.BackGroundPopup(popup);
                                btnShow_Click(sender, e);
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                // Logged under the btnExport_Click name although the failure is in this handler.
                Errorlog.WriteError("DeliveryReconcile", "btnExport_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// A click on any data cell toggles that row's Select tick. Header clicks are ignored
        /// because their RowIndex is -1. The Select and SNo cells get a selection colour that shows
        /// the new state.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
            }

        }

        /// <summary>
        /// After sorting, the widths, hidden columns and amount colours are applied again through
        /// dgvSetting.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
                dgvSetting();
            }
            catch { }
        }

        /// <summary>
        /// Refuses a From date later than the To date; otherwise runs genReport with a wait cursor.
        /// Focus returns to the From picker in every case, because those lines sit outside the try
        /// block.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {

                if (Convert.ToDateTime(dtpFromDue.Value) > Convert.ToDateTime(dtpToDue.Value))
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    genReport();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryDriverReport", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            dtpFromDue.Focus();
            dtpFromDue.Select();

        }

        /// <summary>
        /// Builds two SQL filter strings from the Payment Due controls and runs two queries: a
        /// per-patient summary into the field dt and dgvDelivery, and a per-prescription list into
        /// dgvDeliveryRx. Only prescriptions with Dispense_Status 3 are selected. str filters the
        /// outer pqr result on delivery date and driver, and str2 filters the inner rxv rows. Both
        /// queries alias their outer result as pqr with DeliveryDate and DriverID columns, so the
        /// same str fits both.
        /// </summary>
        private void genReport()
        {
            try
            {
                // Tab captions are reset first, so a failed query leaves the counts at zero and
                // not at the previous run's values.
                tabControl2.TabPages[0].Text = "Patient Wise (0)";
                tabControl2.TabPages[1].Text = "Rx Wise (0)";

                string str = "";
                // Default window used when filtering by Delivered Date: fill dates from 18 months
                // before From to 4 months after To, so a one-month range scans about 23 months of
                // fills while str applies the exact delivery-date range.
                string str2 = " and convert(datetime,convert(varchar(15),Fill_Date,101)) >= convert(datetime,'" + dtpFromDue.Value.AddMonths(-18).ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,'" + dtpToDue.Value.AddMonths(4).ToString("MM/dd/yyyy") + "') ";
                // Index 2 (Out For Delivery Date) filters SendToMobileDate on the exact range and
                // index 1 (Fill Date) filters Fill_Date on it. Only index 0 fills str and keeps
                // the wide Fill_Date window.
                if (cmbDateFilter.SelectedIndex == 2)
                {
                    str2 = " and convert(datetime,convert(varchar(15),SendToMobileDate,101)) >= convert(datetime,'" + dtpFromDue.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(15),SendToMobileDate,101)) <= convert(datetime,'" + dtpToDue.Value.ToString("MM/dd/yyyy") + "') ";
                }
                else if (cmbDateFilter.SelectedIndex == 0)
                {
                    str = " and convert(datetime,convert(varchar(20),convert(datetime,pqr.DeliveryDate),101)) >= convert(datetime,'" + dtpFromDue.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(20),convert(datetime,pqr.DeliveryDate),101)) <= convert(datetime,'" + dtpToDue.Value.ToString("MM/dd/yyyy") + "') ";
                }
                else if (cmbDateFilter.SelectedIndex == 1)
                {
                    str2 = " and convert(datetime,convert(varchar(15),Fill_Date,101)) >= convert(datetime,'" + dtpFromDue.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,'" + dtpToDue.Value.ToString("MM/dd/yyyy") + "') ";
                }
                if (cmbDriver.SelectedIndex > 0)
                {
                    // Goes into str because DriverID is computed inside the query and exists only
                    // on the outer pqr result.
                    str = str + " and pqr.DriverID = '" + cmbDriver.SelectedValue.ToString().Replace("'", "''") + "'";
                }
                // Index 1 (Retail) keeps prescriptions with NursingID 0; index 2 (LTC) keeps those
                // with any other NursingID.
                if (cmbPatientType.SelectedIndex > 0)
                {
                    if (cmbPatientType.SelectedIndex == 1)
                        str2 = str2 + " and rxv.NursingID = 0 ";
                    else if (cmbPatientType.SelectedIndex == 2)
                        str2 = str2 + " and rxv.NursingID != 0 ";
                }
                if (cmbNursingHome.SelectedIndex > 0)
                {
                    str2 = str2 + " and rxv.NursingID = '" + cmbNursingHome.SelectedValue.ToString().Replace("'", "''") + "' ";
                }
                // The patient filter applies only when the box has text and its Tag holds an id
                // that is neither empty nor 0, so typed text with no chosen patient adds no
                // filter.
                if (txtPatienName.TextBox1.Text.Trim() != "" && txtPatienName.Tag.ToString().Trim() != "" && txtPatienName.Tag.ToString().Trim() != "0")
                {
                    str2 = str2 + " and rxv.PatientId = '" + txtPatienName.Tag.ToString().Trim().Replace("'", "''") + "' ";
                }
                // Active Rx keeps status 1, In-Active Rx keeps status 0, and All keeps every
                // status except 2.
                if (CmbStatus.SelectedIndex == 1)
                    str2 = str2 + " and rxv.status=1 ";
                else if (CmbStatus.SelectedIndex == 2)
                    str2 = str2 + " and rxv.status=0 ";
                else
                    str2 = str2 + " and rxv.status!=2 ";

                // A non-empty Rx# replaces str2 instead of adding to it, which drops the date
                // window, type, LTC, patient and status filters while str still applies. Dashes
                // are removed from both sides, so 12-345 matches a stored 12345.
                if (txtRxNo.Text.Trim() != "") str2 = " and rxv.rxsearchid=replace('" + txtRxNo.Text.Trim().Replace("-", "").Replace("'", "''") + "' ,'-','') ";

                // Patient-wise query: each prescription's patient share is Total when
                // InsurancePlanId is 0 and Copay otherwise. DriverID is the DeliveredBy of the
                // latest Rx_Deliverytransaction, or else RX_Process.DriverID. Rows are grouped by
                // patient, driver and delivery date. For example, three delivered prescriptions
                // for one patient with the same driver and date, with shares 10.00, 5.00 and 0.00,
                // give one row with TotalRx 3 and PatPaid 15.00. Only patients with status 1 and a
                // non-empty name are kept.
                dt = DB.GetData("select row_number() over(order by pt.PName,d.DriverName,convert(datetime,DeliveryDate) desc) as 'SNo',pt.RecordID PatientID,d.RecordID DriverID,pt.PName Patient,pt.Address+' ' + pt.AddressLine2 Address,pt.City +',  ' + m1.Code+ '  ' + pt.Zip City,pt.Phone,TotalRx,PatPaid, UPPER(d.DriverName) DriverName,DeliveryDate from( select COUNT(PatientID) TotalRx,PatientID,DriverID,DeliveryDate,cast(SUM(convert(money,PatPaid)) as decimal(10,2)) PatPaid from ( select rxv.PatientID,cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float)  else cast(ROUND(convert(money,isnull(rxv.Copay,'0.00')),2) as float) end as decimal(10,2)) as PatPaid, case rxv.Dispense_Status when '9' then '0' when '3' then case isnull((select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc),'')  when '' then (select top 1 convert(bigint,DriverID) from RX_Process where RecordID = rxv.rxid ) else (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)  end when '4' then '0' when '5' then '0' else '0' end as 'DriverID', case rxv.Dispense_Status when '3' then  case isnull((SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver   where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)),'') when '' then (select top 1 convert(varchar(20),PickupDate,101) from RX_Process where RecordID = rxv.rxid ) else (select top 1 convert(varchar(20),DeliveryDate,101) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc) end  else '' end as 'DeliveryDate'  from rxv_process rxv  left join  mrxstatus m on rxv.RxStatus = m.ID  left join  mrxdeliverystatus d on rxv.Dispense_Status = d.ID  left join rx_Patient pat on rxv.patientID=pat.recordID where isnull(pat.status,'0')='1'  and rxv.Dispense_Status=3 " + str2 + " )abc group by PatientID,DriverID,DeliveryDate )pqr  left outer join RX_Patient pt on pt.RecordID=pqr.PatientID left outer join rx_master m1 ON m1.RecordID = pt.State  left outer join RX_DeliveryDriver d ON d.RecordID = pqr.DriverID where isnull(pt.pname,'')!='' " + str + "");
                // Rx-wise query: one row per prescription, with InsPaid 0.00 and Total taken from
                // Total when InsurancePlanId is 0, and ApprovedByIns and RxTotal otherwise. When
                // no driver name is found from the latest transaction, the status text uses the
                // RX_Process driver and says Using Mobile App. DeliveryDate is rxv.PickupDate, or
                // the latest transaction date when that is empty.
                DataTable accessRxWise = DB.GetData("select ROW_NUMBER() over (order by convert(datetime,pqr.deliverydate) desc,patient,filldate) as 'SNo',Rx#,FillDate,Dispense_Status,RxStatus,Patient,Drug, InsPaid,PatPaid,Total,[Delivery Status],convert(datetime,DeliveryDate) DeliveryDate,DriverID from  (select rxv.RxPrintId as 'Rx#',convert(datetime,convert(varchar(50),rxv.Fill_Date,101)) as 'FillDate',rxv.dispense_status,m.Shortdesc as 'RxStatus',rxv.PatientName as 'Patient',rxv.Drug_Name as 'Drug',cast(case rxv.InsurancePlanId when 0 then '0.00' else cast(ROUND(convert(money,isnull(rxv.ApprovedByIns,'0.00')),2) as float) end  as decimal(10,2)) as InsPaid,cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) else cast(ROUND(convert(money,isnull(rxv.Copay,'0.00')),2) as float) end as decimal(10,2)) as PatPaid,cast(case rxv.InsurancePlanId when 0 then cast(ROUND(convert(money,isnull(rxv.Total,'0.00')),2) as float) else cast(ROUND(convert(money,isnull(rxv.RxTotal,'0.00')),2) as float) end as decimal(10,2)) as Total,case rxv.Dispense_Status when '9' then '0' when '3' then case isnull((select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc),'')  when '' then (select top 1 convert(bigint,DriverID) from RX_Process where RecordID = rxv.rxid ) else (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)  end when '4' then '0' when '5' then '0' else '0' end as 'DriverID',case rxv.Dispense_Status when '9' then 'Out For Delivery' when '3' then  case isnull((SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)),'')when '' then  'Delivered By - [ ' + (SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DriverID) from RX_Process where RecordID = rxv.rxid )) + ' ] Using Mobile App'else 'Delivered By - ' + (SELECT  isnull(DriverName,'') DriverName FROM dbo.RX_DeliveryDriver  where recordid  in (select top 1 convert(bigint,DeliveredBy) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc)) end   when '4' then 'Non-Delivered' when '5' then 'To Be Delivered'else d.Status end as 'Delivery Status', case rxv.PickupDate when '' then (select top 1 convert(varchar(20),DeliveryDate) from Rx_Deliverytransaction where rxNo = rxv.rxid order by ID desc) else rxv.PickupDate  end as 'DeliveryDate'  from rxv_process rxv  left join  mrxstatus m on rxv.RxStatus = m.ID left join  mrxdeliverystatus d on rxv.Dispense_Status = d.ID left join rx_Patient pat on rxv.patientID=pat.recordID  where rxv.Dispense_Status=3 " + str2 + " ) pqr where isnull(pqr.Patient,'')!='' " + str);

                // Each grid is bound and formatted only when it has rows, and the count goes into
                // its tab caption, for example Patient Wise (12).
                if (dt.Rows.Count > 0)
                {
                    tabControl2.TabPages[0].Text = "Patient Wise (" + dt.Rows.Count + ")";
                    dgvDelivery.DataSource = dt;
                    dgvsetting();
                }
                else
                {
                    dgvDelivery.DataSource = null;
                }


                if (accessRxWise.Rows.Count > 0)
                {
                    tabControl2.TabPages[1].Text = "Rx Wise (" + accessRxWise.Rows.Count + ")";
                    dgvDeliveryRx.DataSource = accessRxWise;
                    dgvsettingRx();
                }
                else
                {
                    dgvDeliveryRx.DataSource = null;
                }

                // The message appears only when both queries come back empty; one empty grid alone
                // is cleared without a message.
                if((dt.Rows.Count + accessRxWise.Rows.Count) <= 0 )
                {
                    dgvDelivery.DataSource = null;
                    dgvDeliveryRx.DataSource = null;
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryDriverReport", "genReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Formats dgvDelivery: hides the id columns, sets widths and shows PatPaid as 0.00##, so
        /// 15 shows as 15.00 and 12.3456 keeps its four decimals. PatPaid is coloured by the same
        /// rule as dgvSetting: zero or below red, above zero yellow-green.
        /// </summary>
        private void dgvsetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDelivery, true, "PatPaid,TotalRx", "Select,SNo,RxStatus");

                dgvDelivery.DefaultCellStyle.Font = new System.Drawing.Font(dgvDelivery.DefaultCellStyle.Font.FontFamily, 8F, FontStyle.Regular);
                dgvDelivery.Columns["PatientID"].Visible = false;
                dgvDelivery.Columns["DriverID"].Visible = false;
                dgvDelivery.Columns["Select"].Width = 20;
                dgvDelivery.Columns["Select"].HeaderText = "";
                dgvDelivery.Columns["SNo"].Width = 35; dgvDelivery.Columns["SNo"].HeaderText = "";
                dgvDelivery.Columns["Patient"].Width = 200;
                dgvDelivery.Columns["Address"].Width = 320;
                dgvDelivery.Columns["City"].Width = 200;
                dgvDelivery.Columns["Phone"].Width = 80;
                dgvDelivery.Columns["TotalRx"].Width = 80;
                dgvDelivery.Columns["PatPaid"].Width = 70;
                dgvDelivery.Columns["DriverName"].Width = 120;
                dgvDelivery.Columns["DeliveryDate"].Width = 120;
                dgvDelivery.Columns["PatPaid"].DefaultCellStyle.Format = "0.00##";

                foreach (DataGridViewRow dr in dgvDelivery.Rows)
                {
                    try
                    {
                        if (ClsGeneral.IsNumeric(dr.Cells["PatPaid"].Value.ToString()))
                        {
                            if (Convert.ToDouble(dr.Cells["PatPaid"].Value.ToString()) <= 0)
                                dr.Cells["PatPaid"].Style.BackColor = System.Drawing.Color.Red;
                            else
                                dr.Cells["PatPaid"].Style.BackColor = System.Drawing.Color.YellowGreen;
                        }
                    }
                    catch { }

                }
            }
            catch { }
        }
        /// <summary>
        /// Formats dgvDeliveryRx: hides the dispense status, DriverID, InsPaid and Total columns,
        /// renames RxStatus to RxS, and colours PatPaid by the same zero rule. The outer catch
        /// swallows any error, so a missing column stops the remaining formatting.
        /// </summary>
        private void dgvsettingRx()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDeliveryRx, false, "Total,InsPaid,PatPaid", "SNo,RxStatus");
                dgvDeliveryRx.DefaultCellStyle.Font = new System.Drawing.Font(dgvDeliveryRx.DefaultCellStyle.Font.FontFamily, 8F, FontStyle.Regular);
                dgvDeliveryRx.Columns["Dispense_status"].Visible = false;
                dgvDeliveryRx.Columns["DriverID"].Visible = false;

                try { dgvDeliveryRx.Columns["SNo"].Width = 30; dgvDeliveryRx.Columns["SNo"].HeaderText = ""; }
                catch { dgvDeliveryRx.Columns["SNo"].Width = 35; dgvDeliveryRx.Columns["SNo"].HeaderText = ""; }
                dgvDeliveryRx.Columns["Rx#"].Width = 60;
                dgvDeliveryRx.Columns["FillDate"].Width = 70;
                // The header caption changes to RxS while the column is still named RxStatus, so
                // code must keep using the name RxStatus.
                dgvDeliveryRx.Columns["RxStatus"].Width = 50; dgvDeliveryRx.Columns["RxStatus"].HeaderText = "RxS";
                dgvDeliveryRx.Columns["Delivery Status"].Width = 200;
                dgvDeliveryRx.Columns["Patient"].Width = 130;
                dgvDeliveryRx.Columns["Drug"].Width = 140;
                dgvDeliveryRx.Columns["InsPaid"].Visible = false;
                dgvDeliveryRx.Columns["PatPaid"].Width = 60;
                dgvDeliveryRx.Columns["Total"].Visible = false;
                dgvDeliveryRx.Columns["DeliveryDate"].Width = 100;
                dgvDeliveryRx.Columns["Total"].DefaultCellStyle.Format = "0.00##";

                foreach (DataGridViewRow dr in dgvDeliveryRx.Rows)
                {
                    try
                    {
                        if (ClsGeneral.IsNumeric(dr.Cells["PatPaid"].Value.ToString()))
                        {
                            if (Convert.ToDouble(dr.Cells["PatPaid"].Value.ToString()) <= 0)
                                dr.Cells["PatPaid"].Style.BackColor = System.Drawing.Color.Red;
                            else
                                dr.Cells["PatPaid"].Style.BackColor = System.Drawing.Color.YellowGreen;
                        }
                    }
                    catch { }

                }
            }
            catch { }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            GetDeliveryReportDriverWise(false);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            GetDeliveryReportDriverWise(true);
        }
        /// <summary>
        /// Prints or previews the patient-wise report from the field dt. It returns false when
        /// genReport has produced no rows or the grid is empty. Print returns true once the print
        /// dialog is confirmed; preview returns the viewer's isPrinted flag after the popup call.
        /// </summary>
        public bool GetDeliveryReportDriverWise(bool isPreview)
        {
            try
            {
                if (dt == null) return false;
                if (!(dt.Rows.Count > 0)) return false;
                if (!(dgvDelivery.Rows.Count > 0)) return false;

                Cursor.Current = Cursors.WaitCursor;

                DeliveryReportDriverWiseDS drugDS = new DeliveryReportDriverWiseDS();
                DeliveryReportDriverWise rpt = new DeliveryReportDriverWise();

                // Pharmacy name, address and city fill the report parameters from the first row;
                // with no pharmacy row, Rows[0] throws and the outer catch shows the message and
                // returns false.
                DataTable pharmacy = DB.GetData("SELECT  r.Name,r.Address as 'Address',r.City+', '+M.Code+' - '+r.Zip as 'City',"
                        + "'Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'Phone' FROM RX_Master M "
                        + "INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ");

                crReportDocument = new ReportDocument();
                // The .rpt path is relative, so it resolves against the process's current
                // directory.
                crReportDocument.Load("DeliveryReportDriverWise.rpt");
                // The report is bound to dt and not to the grid, so sorting dgvDelivery does not
                // change the printed order.
                crReportDocument.SetDataSource(dt);
                crReportDocument.SetParameterValue("PhName", pharmacy.Rows[0]["Name"].ToString().ToUpper().Trim());
                crReportDocument.SetParameterValue("PhAddress", pharmacy.Rows[0]["Address"].ToString().ToUpper().Trim());
                crReportDocument.SetParameterValue("PhCity", pharmacy.Rows[0]["City"].ToString().ToUpper().Trim());

                try
                {
                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                }
                catch { }
                if (false == isPreview)
                {
                    // The PrintDocument exists only to collect printer, copy count and page range
                    // from the dialog; the printing itself goes through Crystal's PrintToPrinter
                    // with collation off.
                    PrintDocument pd = new PrintDocument();
                    PrintDialog dialog1 = new PrintDialog();
                    dialog1.Document = pd;
                    dialog1.AllowSelection = true;
                    dialog1.AllowSomePages = true;
                    DialogResult result = dialog1.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        int copies = pd.PrinterSettings.Copies;
                        int fromPage = pd.PrinterSettings.FromPage;
                        int toPage = pd.PrinterSettings.ToPage;
                        String printer = pd.PrinterSettings.PrinterName;
                        try
                        {
                            // An empty printer name skips printing, and any print error is
                            // swallowed, yet the method still returns true below.
                            if (printer != "")
                            {
                                try
                                {
                                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                                }
                                catch { }
                                crReportDocument.PrintOptions.PrinterName = printer;
                                crReportDocument.PrintToPrinter(copies, false, fromPage, toPage);
                            }
                        }
                        catch { }

                        return true;
                    }
                }
                else
                {
                    // ShowPrintButton is turned off, so the preview can only be viewed; isPrinted
                    // is reset before the viewer opens and read once the popup call returns.
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                    return objReportview.isPrinted;
                }
                return false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryDriverReport", "GetDeliveryReportDriverWise", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Exports the grid of whichever Payment Due sub-tab is selected, under a file name that
        /// matches that view.
        /// </summary>
        private void btnExportDue_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (tabControl2.SelectedIndex == 0)
                {
                    if (dgvDelivery.Rows.Count > 0)
                    {
                        ClsGeneral.ExportReport(dgvDelivery, "DeliveredRxReport_PatientWise", progressBar1);
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found");
                    }
                }
                else if (tabControl2.SelectedIndex == 1)
                {
                    if (dgvDeliveryRx.Rows.Count > 0)
                    {
                        ClsGeneral.ExportReport(dgvDeliveryRx, "DeliveredRxReport_RxWise", progressBar1);
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found");
                    }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("Delivery Report", "btnExport_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dgvDelivery_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvDelivery_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvDelivery.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDelivery.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvDelivery.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvDelivery.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvDelivery.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvDelivery.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvDelivery.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
            }
        }

        /// <summary>
        /// Opens one new-payment popup for each ticked patient-wise row, prefilled with the
        /// patient, the driver and the PatPaid total as the amount. The collected list is reloaded
        /// after each popup.
        /// </summary>
        private void btnAddPayment_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                foreach (DataGridViewRow dr in dgvDelivery.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            DeliveryReconcilePopup popup = new DeliveryReconcilePopup();
                            ClsGeneral.MDIFormSetting(popup);
                            popup.LoadDriver();
                            popup.LoadPayMode();
                            // An empty RecordID makes each popup a new payment, even when that
                            // patient already has payments saved.
                            popup.RecordID = "";
                            popup.txtPatient.Tag = dr.Cells["PatientID"].Value.ToString().Trim();
                            popup.txtPatient.TextBox1.Text = dr.Cells["Patient"].Value.ToString().Trim();
                            // The driver is preselected only when DriverID is non-empty; any error
                            // in that step falls back to the first driver entry.
                            try { if (dr.Cells["DriverID"].Value.ToString().Trim() != "") popup.cmbDeliveryDeriver.SelectedValue = dr.Cells["DriverID"].Value.ToString().Trim(); }
                            catch { popup.cmbDeliveryDeriver.SelectedIndex = 0; }
                            popup.txtPayAmount.Text = dr.Cells["PatPaid"].Value.ToString().Trim();
                            popup.txtPatient.TextBox1.Focus();
                            popup.txtPatient.TextBox1.SelectAll();
                            ClsGeneral.BackGroundPopup(popup);
                            btnShow_Click(sender, e);
                        }
                    }
                    catch { }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                Errorlog.WriteError("DeliveryReconcile", "btnAddPayment_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Index 1 is the Payment Due page, since Payment Collected is added first; the call
        /// refreshes the collected list on the other page.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedIndex == 1)
                {
                    btnShow_Click(sender, e);
                }
            }
            catch { }
        }

        /// <summary>
        /// Prints one receipt for each ticked row of the collected list, passing its RecordID,
        /// amount and payment mode text. Errors on one row are swallowed so the rest still print.
        /// </summary>
        private void btnPrintReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool isExist = false;
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            isExist = true;
                            DorsaTecPaymentReceipt(dr.Cells["RecordID"].Value.ToString().Trim(), dr.Cells["PayAmount"].Value.ToString().Trim(), dr.Cells["Mode"].Value.ToString().Trim());
                        }
                    }
                    catch { }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
            }
            finally { Cursor.Current = Cursors.Arrow; }
        }
        /// <summary>
        /// Builds a fixed-layout text receipt from the first pharmacy row and the payment values,
        /// then sends it to PrintShippingPaymentReceipt. A non-numeric Amount makes decimal.Parse
        /// throw, and the catch then shows the message.
        /// </summary>
        private void DorsaTecPaymentReceipt(string TrackingNumber, string Amount,string PayMode)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DataTable phInfo = DB.GetData("select [Name],Address,City,rx_master.code as 'State',Zip,'Ph : '"
                        + " + Phone + '  Fax : ' + isnull(Fax,'') as 'Phone' from rx_pharmacy left join rx_master on rx_master.recordid=isnull(rx_pharmacy.state,0)");
                
                string ReceiptMessage = "";
                // Lines are left-padded to width 30 (city to 23) to push them toward the centre.
                // The invoice number is seven zeros followed by the record id, so id 42 prints as
                // 000000042. An amount of 12.5 prints as 12.50 on both the Amount and Total lines.
                // The time stamp uses DateTime.Now, not GlobalVariables.CurrentDate.
                ReceiptMessage = "\r\n"
                    + phInfo.Rows[0]["Name"].ToString().PadLeft(30) + "\r\n"
                        + phInfo.Rows[0]["Address"].ToString().PadLeft(30) + "\r\n"
                    + phInfo.Rows[0]["City"].ToString().PadLeft(23) + ", " + phInfo.Rows[0]["State"].ToString() + " - "
                    + phInfo.Rows[0]["Zip"].ToString() + "\r\n\r\n"
                    + PhoneString(phInfo.Rows[0]["Phone"].ToString()) + "\r\n  .................................................................\r\n\r\n    Date    : "
                    + DateTime.Now.ToString("MM/dd/yyyy") + "   Time : " + DateTime.Now.ToString("HH : mm : ss") + "\r\n"
                    + "    Invoice No : 0000000" + TrackingNumber + "\r\n  .................................................................\r\n"
                    + "\r\n    Payment Mode : " + PayMode.Trim().ToUpper().Trim() + "\r\n\r\n       Amount             $ " + string.Format("{0:0.00}", decimal.Parse(Amount)) + "" +
                    "\r\n  .................................................................\r\n       Total                  $ " + string.Format("{0:0.00}", decimal.Parse(Amount))
                    + "\r\n  .................................................................\r\n"
                    + "       Thank you for your Business.";

                PrintShippingPaymentReceipt(ReceiptMessage);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Adds dashes only to a string of exactly 10 characters, so 1234567890 becomes
        /// 123-456-7890; any other length comes back unchanged. The receipt passes its Ph : / Fax :
        /// combined text, which is longer, so that text passes through as is.
        /// </summary>
        public string PhoneString(String phoneNo)
        {
            if (phoneNo.Length == 10)
            {
                phoneNo = phoneNo.Insert(3, "-");
                phoneNo = phoneNo.Insert(7, "-");
            }
            return phoneNo;
        }
        /// <summary>
        /// Prints the receipt text on one page to the printer named in
        /// GlobalVariables.ShipQReceiptPrinter; an empty name only shows a message.
        /// </summary>
        public void PrintShippingPaymentReceipt(string ReceiptMessage)
        {
            try
            {
                if (ReceiptMessage.Trim() == "") return;

                String fontname = "arial";
                int size = 10;

                PrintDocument pd = new PrintDocument();
                System.Drawing.StringFormat format = new System.Drawing.StringFormat();
                format.Alignment = StringAlignment.Center;
                // The handler never sets HasMorePages, so the job is always one page, and text
                // that does not fit the printable area is cut off.
                pd.PrintPage += new PrintPageEventHandler(delegate(Object sender1, PrintPageEventArgs e1)
                {
                    e1.Graphics.DrawString(ReceiptMessage, new System.Drawing.Font(fontname, size, FontStyle.Regular), new System.Drawing.SolidBrush(Color.Black),
                        new RectangleF(0, 0, pd.DefaultPageSettings.PrintableArea.Width, pd.DefaultPageSettings.PrintableArea.Height));
                });
                if (GlobalVariables.ShipQReceiptPrinter != "")
                {
                    pd.PrinterSettings.PrinterName = GlobalVariables.ShipQReceiptPrinter;
                    try
                    {
                        // Print errors are only logged, so the user sees no message when the
                        // receipt printer fails.
                        pd.Print();
                    }
                    catch (Exception exp)
                    {
                        Errorlog.WriteError("ShippingLabel", "PrintShippingPaymentReceipt - Printing", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Printer selected in printer setting..");
                }

            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);

            }
        }

        /// <summary>
        /// Reapplies the patient-wise formatting after a sort, in the same way as the collected
        /// list.
        /// </summary>
        private void dgvDelivery_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDelivery);
                dgvsetting();
            }
            catch { }
        }

        private void dgvDeliveryRx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDeliveryRx);
                dgvsettingRx();
            }
            catch { }
        }

        /// <summary>
        /// Reapplies the formatting of whichever sub-tab becomes visible, so its hidden columns and
        /// colours are restored.
        /// </summary>
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl2.SelectedIndex == 0)
                {
                    dgvsetting();
                }
                else if (tabControl2.SelectedIndex == 1)
                {
                    dgvsettingRx();
                }
            }
            catch { }
        }

    }
}
