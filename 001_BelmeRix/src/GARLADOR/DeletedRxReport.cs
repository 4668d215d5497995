/*
 * Lists deleted prescription records for a date range and optional filters, and lets the user open
 * a record's history, print, export to a file, or restore the checked records. The constructor
 * checks rights, builds the controls, sets both dates to the current day and fills the plan and
 * user lists; Load wires the Enter-key handlers and calls getdata once. getdata turns the filter
 * controls into SQL condition text through GetDynamicQuery, hands it to objReports.DeletedRx,
 * binds the first returned table to dgvList and then adds the History button column and column
 * widths. Printing hides unchosen columns and records them in AllVisibleColumns so
 * printDocument1_EndPrint can show them again; restore passes the checked transid values to the
 * parent ProcessRx form.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.RxProcess;
  
#endregion

namespace GARLADOR
{
    public class DeletedRxReport : Form
    {
        /// <summary>
        /// Creates and lays out the controls and wires their events; the three SearchCombo controls
        /// all point SetCtr at the hidden DGVsearchGrid, and most buttons share the btnGenReport
        /// hover and focus handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPrintReport = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblDeletedFrom = new System.Windows.Forms.Label();
            this.txtRx = new System.Windows.Forms.TextBox();
            this.grpControl = new System.Windows.Forms.Panel();
            this.btnUnSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnRestoreRx = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmb1 = new System.Windows.Forms.ComboBox();
            this.lblUserID = new System.Windows.Forms.Label();
            this.lblRx = new System.Windows.Forms.Label();
            this.txtSearch3 = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchGrid = new System.Windows.Forms.DataGridView();
            this.cmb2 = new System.Windows.Forms.ComboBox();
            this.txtSearch2 = new GARLADOR.Controls.SearchCombo();
            this.txtSearch1 = new GARLADOR.Controls.SearchCombo();
            this.lblDrug = new System.Windows.Forms.Label();
            this.lblPrescriber = new System.Windows.Forms.Label();
            this.lblPlan = new System.Windows.Forms.Label();
            this.lblPatient = new System.Windows.Forms.Label();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1186, 61);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnPrintReport
            // 
            this.btnPrintReport.Location = new System.Drawing.Point(896, 62);
            this.btnPrintReport.Name = "btnPrintReport";
            this.btnPrintReport.Size = new System.Drawing.Size(96, 27);
            this.btnPrintReport.TabIndex = 11;
            this.btnPrintReport.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrintReport, "Print Report\r\nAlt + P");
            this.btnPrintReport.UseVisualStyleBackColor = true;
            this.btnPrintReport.Click += new System.EventHandler(this.btnPrintReport_Click);
            this.btnPrintReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnPrintReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnPrintReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnPrintReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(609, 62);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(102, 27);
            this.btnGenReport.TabIndex = 8;
            this.btnGenReport.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(234, 39);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(23, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To ";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(155, 16);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "DELETED RX REPORT";
            // 
            // lblDeletedFrom
            // 
            this.lblDeletedFrom.AutoSize = true;
            this.lblDeletedFrom.Location = new System.Drawing.Point(96, 38);
            this.lblDeletedFrom.Name = "lblDeletedFrom";
            this.lblDeletedFrom.Size = new System.Drawing.Size(30, 13);
            this.lblDeletedFrom.TabIndex = 39;
            this.lblDeletedFrom.Text = "From";
            // 
            // txtRx
            // 
            this.txtRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRx.Location = new System.Drawing.Point(469, 67);
            this.txtRx.Name = "txtRx";
            this.txtRx.Size = new System.Drawing.Size(131, 20);
            this.txtRx.TabIndex = 7;
            this.txtRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRx_KeyPress);
            this.txtRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // grpControl
            // 
            this.grpControl.Controls.Add(this.btnUnSelectAll);
            this.grpControl.Controls.Add(this.btnSelectAll);
            this.grpControl.Controls.Add(this.btnRestoreRx);
            this.grpControl.Controls.Add(this.btnExport);
            this.grpControl.Controls.Add(this.progressBar1);
            this.grpControl.Controls.Add(this.btnCancel);
            this.grpControl.Controls.Add(this.cmb1);
            this.grpControl.Controls.Add(this.btnPrintReport);
            this.grpControl.Controls.Add(this.btnGenReport);
            this.grpControl.Controls.Add(this.txtRx);
            this.grpControl.Controls.Add(this.lblUserID);
            this.grpControl.Controls.Add(this.lblHeader);
            this.grpControl.Controls.Add(this.lblRx);
            this.grpControl.Controls.Add(this.txtSearch3);
            this.grpControl.Controls.Add(this.cmb2);
            this.grpControl.Controls.Add(this.txtSearch2);
            this.grpControl.Controls.Add(this.txtSearch1);
            this.grpControl.Controls.Add(this.lblDrug);
            this.grpControl.Controls.Add(this.lblPrescriber);
            this.grpControl.Controls.Add(this.lblPlan);
            this.grpControl.Controls.Add(this.lblPatient);
            this.grpControl.Controls.Add(this.dtpTo);
            this.grpControl.Controls.Add(this.lblTo);
            this.grpControl.Controls.Add(this.dtpFrom);
            this.grpControl.Controls.Add(this.lblDeletedFrom);
            this.grpControl.Location = new System.Drawing.Point(3, 4);
            this.grpControl.Name = "grpControl";
            this.grpControl.Size = new System.Drawing.Size(1421, 100);
            this.grpControl.TabIndex = 73;
            // 
            // btnUnSelectAll
            // 
            this.btnUnSelectAll.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUnSelectAll.Location = new System.Drawing.Point(813, 62);
            this.btnUnSelectAll.Name = "btnUnSelectAll";
            this.btnUnSelectAll.Size = new System.Drawing.Size(78, 27);
            this.btnUnSelectAll.TabIndex = 10;
            this.btnUnSelectAll.Text = "UnSelect All";
            this.btnUnSelectAll.UseVisualStyleBackColor = true;
            this.btnUnSelectAll.Click += new System.EventHandler(this.btnUnSelectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSelectAll.Location = new System.Drawing.Point(719, 62);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(88, 27);
            this.btnSelectAll.TabIndex = 9;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnRestoreRx
            // 
            this.btnRestoreRx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRestoreRx.Location = new System.Drawing.Point(1092, 61);
            this.btnRestoreRx.Name = "btnRestoreRx";
            this.btnRestoreRx.Size = new System.Drawing.Size(85, 27);
            this.btnRestoreRx.TabIndex = 13;
            this.btnRestoreRx.Text = "Restore Rx";
            this.btnRestoreRx.UseVisualStyleBackColor = true;
            this.btnRestoreRx.Click += new System.EventHandler(this.btnRestoreRx_Click);
            this.btnRestoreRx.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRestoreRx.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRestoreRx.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnRestoreRx.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(997, 62);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(90, 27);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(514, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(899, 12);
            this.progressBar1.TabIndex = 564292;
            this.progressBar1.Visible = false;
            // 
            // cmb1
            // 
            this.cmb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb1.DropDownWidth = 120;
            this.cmb1.FormattingEnabled = true;
            this.cmb1.Items.AddRange(new object[] {
            "Select",
            "Yes ",
            "No"});
            this.cmb1.Location = new System.Drawing.Point(833, 34);
            this.cmb1.Name = "cmb1";
            this.cmb1.Size = new System.Drawing.Size(206, 21);
            this.cmb1.TabIndex = 4;
            this.cmb1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb1_KeyPress);
            this.cmb1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblUserID
            // 
            this.lblUserID.AutoSize = true;
            this.lblUserID.Location = new System.Drawing.Point(145, 70);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(43, 13);
            this.lblUserID.TabIndex = 37;
            this.lblUserID.Text = "User ID";
            // 
            // lblRx
            // 
            this.lblRx.AutoSize = true;
            this.lblRx.Location = new System.Drawing.Point(436, 69);
            this.lblRx.Name = "lblRx";
            this.lblRx.Size = new System.Drawing.Size(27, 13);
            this.lblRx.TabIndex = 54;
            this.lblRx.Text = "Rx#";
            // 
            // txtSearch3
            // 
            this.txtSearch3.AllowThreading = 0;
            this.txtSearch3.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch3.CtrlType = "";
            this.txtSearch3.DatabaseName = "";
            this.txtSearch3.DirectSearch = true;
            this.txtSearch3.DisplayMember = "DrugName";
            this.txtSearch3.Filter = "";
            this.txtSearch3.HidenMember = "RecordID";
            this.txtSearch3.LoadProfileData = false;
            this.txtSearch3.Location = new System.Drawing.Point(1077, 34);
            this.txtSearch3.Name = "txtSearch3";
            this.txtSearch3.Password = "";
            this.txtSearch3.Query = "";
            this.txtSearch3.QueryName = "";
            this.txtSearch3.SearchingMember = "";
            this.txtSearch3.ServerName = "";
            this.txtSearch3.SetCtr = this.DGVsearchGrid;
            this.txtSearch3.Size = new System.Drawing.Size(336, 21);
            this.txtSearch3.TabIndex = 5;
            this.txtSearch3.Tag = "";
            this.txtSearch3.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch3.TotalRowAllowed = 10;
            this.txtSearch3.UserId = "";
            this.txtSearch3.ValueMember = "RecordId";
            this.txtSearch3.x = 0;
            this.txtSearch3.XMLFieldDisplay = "";
            this.txtSearch3.XmlFilePath = "";
            this.txtSearch3.y = 0;
            this.txtSearch3.Enter += new System.EventHandler(this.txtSearch3_Enter);
            this.txtSearch3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // DGVsearchGrid
            // 
            this.DGVsearchGrid.AllowDrop = true;
            this.DGVsearchGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchGrid.Location = new System.Drawing.Point(55, 61);
            this.DGVsearchGrid.Name = "DGVsearchGrid";
            this.DGVsearchGrid.Size = new System.Drawing.Size(657, 250);
            this.DGVsearchGrid.TabIndex = 564271;
            this.DGVsearchGrid.Visible = false;
            // 
            // cmb2
            // 
            this.cmb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb2.DropDownWidth = 200;
            this.cmb2.FormattingEnabled = true;
            this.cmb2.Location = new System.Drawing.Point(197, 66);
            this.cmb2.Name = "cmb2";
            this.cmb2.Size = new System.Drawing.Size(233, 21);
            this.cmb2.TabIndex = 6;
            this.cmb2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmb2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmb2_KeyPress);
            this.cmb2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtSearch2
            // 
            this.txtSearch2.AllowThreading = 0;
            this.txtSearch2.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch2.CtrlType = "";
            this.txtSearch2.DatabaseName = "";
            this.txtSearch2.DirectSearch = true;
            this.txtSearch2.DisplayMember = "Name";
            this.txtSearch2.Filter = "";
            this.txtSearch2.HidenMember = "RecordID";
            this.txtSearch2.LoadProfileData = false;
            this.txtSearch2.Location = new System.Drawing.Point(638, 34);
            this.txtSearch2.Name = "txtSearch2";
            this.txtSearch2.Password = "";
            this.txtSearch2.Query = "";
            this.txtSearch2.QueryName = "";
            this.txtSearch2.SearchingMember = "";
            this.txtSearch2.ServerName = "";
            this.txtSearch2.SetCtr = this.DGVsearchGrid;
            this.txtSearch2.Size = new System.Drawing.Size(154, 21);
            this.txtSearch2.TabIndex = 3;
            this.txtSearch2.Tag = "";
            this.txtSearch2.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch2.TotalRowAllowed = 10;
            this.txtSearch2.UserId = "";
            this.txtSearch2.ValueMember = "RecordId";
            this.txtSearch2.x = 0;
            this.txtSearch2.XMLFieldDisplay = "";
            this.txtSearch2.XmlFilePath = "";
            this.txtSearch2.y = 0;
            this.txtSearch2.Enter += new System.EventHandler(this.txtSearch2_Enter);
            this.txtSearch2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtSearch1
            // 
            this.txtSearch1.AllowThreading = 0;
            this.txtSearch1.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch1.CtrlType = "";
            this.txtSearch1.DatabaseName = "";
            this.txtSearch1.DirectSearch = true;
            this.txtSearch1.DisplayMember = "PName";
            this.txtSearch1.Filter = "";
            this.txtSearch1.HidenMember = "RecordID,ChargeAccount";
            this.txtSearch1.LoadProfileData = false;
            this.txtSearch1.Location = new System.Drawing.Point(402, 35);
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.Password = "";
            this.txtSearch1.Query = "";
            this.txtSearch1.QueryName = "";
            this.txtSearch1.SearchingMember = "";
            this.txtSearch1.ServerName = "";
            this.txtSearch1.SetCtr = this.DGVsearchGrid;
            this.txtSearch1.Size = new System.Drawing.Size(176, 21);
            this.txtSearch1.TabIndex = 2;
            this.txtSearch1.Tag = "";
            this.txtSearch1.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch1.TotalRowAllowed = 10;
            this.txtSearch1.UserId = "";
            this.txtSearch1.ValueMember = "RecordId";
            this.txtSearch1.x = 0;
            this.txtSearch1.XMLFieldDisplay = "";
            this.txtSearch1.XmlFilePath = "";
            this.txtSearch1.y = 0;
            this.txtSearch1.Enter += new System.EventHandler(this.txtSearch1_Enter);
            this.txtSearch1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.Location = new System.Drawing.Point(1045, 37);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Size = new System.Drawing.Size(30, 13);
            this.lblDrug.TabIndex = 66;
            this.lblDrug.Text = "Drug";
            // 
            // lblPrescriber
            // 
            this.lblPrescriber.AutoSize = true;
            this.lblPrescriber.Location = new System.Drawing.Point(582, 37);
            this.lblPrescriber.Name = "lblPrescriber";
            this.lblPrescriber.Size = new System.Drawing.Size(54, 13);
            this.lblPrescriber.TabIndex = 59;
            this.lblPrescriber.Text = "Prescriber";
            // 
            // lblPlan
            // 
            this.lblPlan.AutoSize = true;
            this.lblPlan.Location = new System.Drawing.Point(798, 37);
            this.lblPlan.Name = "lblPlan";
            this.lblPlan.Size = new System.Drawing.Size(28, 13);
            this.lblPlan.TabIndex = 62;
            this.lblPlan.Text = "Plan";
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(358, 38);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(40, 13);
            this.lblPatient.TabIndex = 56;
            this.lblPatient.Text = "Patient";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(258, 36);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(97, 18);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(130, 36);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(99, 18);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(3, 106);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1421, 660);
            this.dgvList.TabIndex = 564253;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // DeletedRxReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpControl);
            this.Controls.Add(this.DGVsearchGrid);
            this.Name = "DeletedRxReport";
            this.Text = "DeletedRxReport";
            this.Load += new System.EventHandler(this.DeletedRxReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeletedRxReport_KeyDown);
            this.grpControl.ResumeLayout(false);
            this.grpControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Owns toolTip1, which is built with this container, so Dispose releases it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base Form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Scratch fields overwritten on every lookup by the highlight handlers and
        /// GetDynamicQuery; they only hold the result of the last Controls.Find call and carry no
        /// state between calls.
        /// </summary>
        private Control[] Allctrls;
        private Control[] ctrlCmb;
        private ComboBox cmb;
        private Control[] ctrlsearch;
        private SearchCombo search1;

        /// <summary>
        /// Parent ProcessRx form, fetched lazily by btnRestoreRx_Click the first time a restore
        /// runs and reused after that.
        /// </summary>
        private ProcessRx frmRx;

        private Button btnCancel;
        private Button btnPrintReport;
        private Button btnGenReport;
        private Date dtpTo;
        private Label lblTo;
        private Date dtpFrom;
        private Label lblHeader;
        private Label lblDeletedFrom;
        private TextBox txtRx;

        private System.Windows.Forms.Panel grpControl;
        
        private Label lblUserID;
        
        private Label lblRx;
        private Label lblPatient;
        private Label lblDrug;
        private Label lblPlan;
        private Label lblPrescriber;

        private SearchCombo txtSearch3;
        private SearchCombo txtSearch2;
        private SearchCombo txtSearch1;
        private DataGridView dgvList;
        private ComboBox cmb1;
        private DataGridView DGVsearchGrid;
        private ToolTip toolTip1;

        ComboBox cmb2;
        private PrintDocument printDocument1;
        private Button btnExport;
        private ProgressBar progressBar1;
        /// <summary>
        /// Only its OnKeyPress handler is used; Load attaches it to txtRx next to txtRx_KeyPress,
        /// so both run on each key press.
        /// </summary>
        private NumericTextBox objNumericTextBox = new NumericTextBox();

        /// <summary>
        /// Carries the condition text built by GetDynamicQuery into its DeletedRx call.
        /// </summary>
        BLL.Reports objReports = new BLL.Reports();
        /// <summary>
        /// Rights string read by CheckUserRights; only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";
        private string dynamicquery = string.Empty;
        /// <summary>
        /// One History button column instance; getdata inserts it at index 1 only when column 1 is
        /// not already named show, so reloading does not add it a second time.
        /// </summary>
        private DataGridViewButtonColumn btn = new DataGridViewButtonColumn();
        private Button btnRestoreRx;
        /// <summary>
        /// Comma-joined names of the columns PrintReport1 hid for printing, despite the name;
        /// EndPrint makes them visible again, and both sides match names by substring.
        /// </summary>
        private string AllVisibleColumns = "";
        private Button btnUnSelectAll;
        private Button btnSelectAll;
        
        /// <summary>
        /// The rights result is stored in Tag; when it is false Close runs before
        /// InitializeComponent, so no controls are created.
        /// </summary>
        public DeletedRxReport()
        {
            try
            {
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();

                    // Formatting as MM/dd/yyyy and parsing back drops the time of day, so 14:35
                    // becomes midnight of the same day; the parse uses the current culture and so
                    // needs it to read month-first dates.
                    this.dtpFrom.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy")); ;
                    this.dtpTo.Value = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy")); ;
                    
                    // Both lists get a "Select All" row at index 0, which GetDynamicQuery treats
                    // as no filter.
                    BindUsers();
                    BindPlans();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "DeletedRxReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns false on an unknown rights value or on any exception; a ReadOnly user gets a
        /// disabled form rather than a refusal.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("222");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                if (Flag == "ReadOnly")
                {
                    // Disables the whole form, so every button and filter is unusable for ReadOnly
                    // users even though the form opens.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Fills cmb2 with users and puts a "Select All" row with RecordID "0" at position 0; it
        /// must stay first because the filter code skips SelectedIndex 0.
        /// </summary>
        private void BindUsers()
        {
            try
            {
                Admins ad = new Admins();
                DataTable dt = ad.List();

                DataRow dr = dt.NewRow();
                dr["UserName"] = "Select All";
                dr["RecordID"] = "0";
                dt.Rows.InsertAt(dr, 0);
                // Accepting changes makes the inserted row a normal unchanged row of the bound
                // table.
                dt.AcceptChanges();

                cmb2.DataSource = dt;
                cmb2.DisplayMember = "UserName";
                cmb2.ValueMember = "RecordID";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "BindUsers", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Fills cmb1 with plans; the "Select All" text is written to the second column by position
        /// and RecordID is left empty, so the row shows the text only if that column is the
        /// PlanCode display member.
        /// </summary>
        private void BindPlans()
        {
            try
            {
                Insurance pin = new Insurance();
                DataTable combodt = pin.ListCombo();
                DataRow dr = combodt.NewRow();
                dr[1] = "Select All";
                combodt.Rows.InsertAt(dr, 0);
                combodt.AcceptChanges();
                cmb1.DataSource = combodt;
                cmb1.ValueMember = "RecordID";
                cmb1.DisplayMember = "PlanCode";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "BindPlans", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Finds the sender by name anywhere in the control tree, including inside grpControl, and
        /// colours the first match as the current control.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Same lookup as obj_KeyDown_Enter, but restores the normal colour when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void DeletedRxReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The key presses land on each SearchCombo's inner TextBox1, so the Enter-key
                // navigation handlers are attached there rather than on the combo itself.
                this.txtSearch1.TextBox1.KeyPress += new KeyPressEventHandler(txtSearch1_KeyPress);
                this.txtSearch2.TextBox1.KeyPress += new KeyPressEventHandler(txtSearch2_KeyPress);
                this.txtSearch3.TextBox1.KeyPress += new KeyPressEventHandler(txtSearch3_KeyPress);

                // These widths replace the designer sizes once the form loads.
                this.txtSearch1.Width = 175;
                this.txtSearch2.Width = 155;
                this.txtSearch3.Width = 194;

                txtRx.KeyPress += new KeyPressEventHandler(this.objNumericTextBox.OnKeyPress); 
                
                // CtrlType is set here, overriding the empty designer value, before the user can
                // type into any search box.
                txtSearch1.CtrlType = "Patient";
                txtSearch3.CtrlType = "drug";
                txtSearch2.CtrlType = "prescriber";
                this.dtpFrom.Focus();
                this.dtpFrom.Select();
                // Runs the report once with the default filters, so the grid opens showing the
                // current day's deletions.
                getdata();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "DeletedRxReport_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rejects a From date later than To; equal dates pass, and the query then covers that
        /// single whole day.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime dt = Convert.ToDateTime(dtpFrom.Value);
                DateTime dt1 = Convert.ToDateTime(dtpTo.Value);
                if (System.DateTime.Compare(dt, dt1) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                }
                else
                {
                    // The wait cursor is reset in finally, so it is cleared even when getdata
                    // throws.
                    Cursor.Current = Cursors.WaitCursor;
                    getdata();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Rebinds dgvList to the first table of the DeletedRx result; a DataSet with no tables
        /// makes Tables[0] throw, and the catch reports the message.
        /// </summary>
        private void getdata()
        {
            try
            {
                objReports.DynamicQuery = GetDynamicQuery();
                DataSet ds = objReports.DeletedRx();
                if (ds.Tables[0] != null)
                {
                    // Clearing DataSource first forces the grid to drop the old binding before the
                    // new table is attached.
                    dgvList.DataSource = null;
                    dgvList.DataSource = ds.Tables[0];

                    // Reads column 1, so the result must have at least two columns; the check
                    // stops the History column being inserted again on later reloads.
                    if (dgvList.Columns[1].Name.ToString() != "show")
                    {
                        dgvList.Columns.Insert(1, this.btn);
                        this.btn.HeaderText = "";
                        this.btn.Text = "History";
                        this.btn.Name = "show";
                        this.btn.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                        this.btn.UseColumnTextForButtonValue = true;
                    }

                    // Widths are applied after every rebind because binding regenerates the data
                    // columns.
                    SetDisplayColumnWidth();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "getdata", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Builds the condition text appended to the report query; each filter adds an "and"
        /// clause, and the order by goes last, so nothing may be appended after the return value.
        /// On an exception it returns null.
        /// </summary>
        private string GetDynamicQuery()
        {
            try
            {
                dynamicquery = "";

                // Both sides are converted through style 101 text, which strips the time, so the
                // range covers whole days inclusive; the picker dates are inserted through
                // ToShortDateString, which follows the current culture.
                dynamicquery = " Where isnull(pat.status,'0')!='2' and convert(datetime,convert(varchar(15),d.CreatedDate,101)) >=convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToShortDateString() + "',101)) and convert(datetime,convert(varchar(15),d.CreatedDate,101)) <= convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToShortDateString() + "',101)) and " + "[Desc]='Rx Deleted'";
                // Finds cmb1 then cmb2 by name; index 0 adds the plan filter and index 1 the
                // creating user filter.
                for (int i = 0; i < 2; i++)
                {
                    this.ctrlCmb = this.Controls.Find("cmb" + Convert.ToString(i + 1), true);
                    this.cmb = (ComboBox)this.ctrlCmb[0];
                    // SelectedIndex 0 is the inserted "Select All" row, so only a real choice adds
                    // a clause.
                    if (this.cmb.SelectedIndex > 0)
                    {
                        if (i == 0)
                        {
                            dynamicquery += " and d.Plan_ID=" + this.cmb.SelectedValue.ToString();
                        }
                        else if (i == 1)
                        {
                            dynamicquery += " and d.CreatedBy=" + this.cmb.SelectedValue;
                        }
                    }
                }

                // txtSearch1, 2 and 3 add patient, prescriber and drug filters from their Tag; an
                // empty Tag adds nothing, and a null Tag throws so the method returns null.
                for (int i = 0; i < 3; i++)
                {
                    this.ctrlsearch = this.Controls.Find("txtSearch" + Convert.ToString(i + 1), true);
                    this.search1 = (SearchCombo)this.ctrlsearch[0];
                    if (search1.Tag.ToString() != "" && search1.Tag.ToString() != null)
                    {
                        if (i == 0)
                        {
                            dynamicquery += " and d.PatientID=" + search1.Tag.ToString();
                        }
                        else if (i == 1)
                        {
                            dynamicquery += " and d.PrescriberId=" + search1.Tag.ToString();
                        }
                        else if (i == 2)
                        {
                            dynamicquery += " and d.DrugId=" + search1.Tag.ToString();
                        }
                    }
                }

                // Strips dashes and doubles single quotes, then uses a prefix match; input
                // "12-345" becomes like '12345%'.
                if (this.txtRx.Text.Trim() != "")
                {
                    dynamicquery += " and d.rxsearchid like '" + this.txtRx.Text.Trim().Replace("-","").Replace("'", "''") + "%'";
                }

                return dynamicquery + " order by d.CreatedDate desc";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "GetDynamicQuery", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return null;
            }
        }

        /// <summary>
        /// Sets fixed widths by column name; every name must exist in the bound result, or the
        /// first missing one throws and the remaining settings are skipped.
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvList, true,
                                           "Rx#,QtyFilled,QtyOrdered,Refills", "select,SNo,show");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, (float)8, FontStyle.Regular);

                // Turning auto sizing off keeps the explicit widths below from being recalculated.
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

                dgvList.Columns["show"].Width = 50;
                dgvList.Columns["show"].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Deleted On"].Width = 100;
                dgvList.Columns["Deleted By"].Width = 100;
                dgvList.Columns["Rx#"].Width = 60;
                dgvList.Columns["Fill Date"].Width = 85;
                dgvList.Columns["Patient Name"].Width = 120;
                dgvList.Columns["Ins Plan"].Width = 100;
                dgvList.Columns["Prescriber"].Width = 120;
                dgvList.Columns["Drug"].Width = 300;
                dgvList.Columns["QtyFilled"].Width = 70;
                dgvList.Columns["QtyOrdered"].Width = 95;
                dgvList.Columns["WrittenDate"].Width = 100;
                dgvList.Columns["Refills"].Width = 50;
                dgvList.Columns["Reason"].Width = 200;
                // transid and RxID are hidden but still read: restore collects transid and the
                // History button reads RxID.
                dgvList.Columns["transid"].Visible = false;
                dgvList.Columns["RxID"].Visible = false;

                // The select column is made editable so CellClick and Select All can tick it.
                dgvList.Columns["select"].HeaderText = "Sel";
                dgvList.Columns["select"].ReadOnly = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "SetDisplayColumnWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Detaches the shared result grid from all three search combos and gives it only to the
        /// one being entered, so it shows that control's matches.
        /// </summary>
        private void txtSearch1_Enter(object sender, EventArgs e)
        {
            try
            {
                txtSearch1.SetCtr = null;
                txtSearch2.SetCtr = null;
                txtSearch3.SetCtr = null;

                ((SearchCombo)sender).SetCtr = DGVsearchGrid;

                // Brings the grid above the panel and the report grid so the dropdown results are
                // visible.
                this.DGVsearchGrid.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "txtSearch1_Enter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Same grid hand-over as txtSearch1_Enter, and also resets the prescriber combo's hidden
        /// fields each time it is entered.
        /// </summary>
        private void txtSearch2_Enter(object sender, EventArgs e)
        {
            try
            {
                txtSearch1.SetCtr = null;
                txtSearch2.SetCtr = null;
                txtSearch3.SetCtr = null;
                
                ((SearchCombo)sender).SetCtr = DGVsearchGrid;

                (sender as SearchCombo).HidenMember = "RecordID,NPI,IDQualf,State_license,DEA";
                this.DGVsearchGrid.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "txtSearch2_Enter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }//txtSearch2_Enter

        /// <summary>
        /// Same grid hand-over for the drug search combo.
        /// </summary>
        private void txtSearch3_Enter(object sender, EventArgs e)
        {
            try
            {
                txtSearch1.SetCtr = null;
                txtSearch2.SetCtr = null;
                txtSearch3.SetCtr = null;
                
                ((SearchCombo)sender).SetCtr = DGVsearchGrid;

                this.DGVsearchGrid.BringToFront();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "txtSearch3_Enter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Does nothing on an empty grid; the popup picks at most 8 columns, and an empty selection
        /// cancels printing.
        /// </summary>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            if (this.dgvList.Rows.Count > 0)
            {
                PrintSelectPopup printscreens = new PrintSelectPopup();
                printscreens.originalGRDView = this.dgvList;
                ClsGeneral.MDIFormSetting(printscreens);
                printscreens.maxcolallowed = 8;
                printscreens.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(printscreens);
                if (printscreens.selectedcolumns == "")
                    return;

                try
                {
                    this.PrintReport1(printscreens.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                }
            }
        }

        /// <summary>
        /// Hides each visible column whose name does not occur in the chosen list, recording it so
        /// EndPrint can restore it; the test is a substring match, so a column stays visible when
        /// its name occurs anywhere in the list.
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                AllVisibleColumns = "";

                foreach (DataGridViewColumn column in dgvList.Columns)
                {
                    if (this.dgvList.Columns[column.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(column.Name))
                        {
                            this.dgvList.Columns[column.Name].Visible = false;
                            AllVisibleColumns += column.Name + ",";
                        }
                    }
                }

                // Prepares the shared printer with the grid, title and date range; the preview
                // below then drives printDocument1_PrintPage.
                ClsGeneral.DgvPrinting(dgvList, printDocument1, " Deleted Rx# Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));

                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = printDocument1;
                ppd.Width = 850;
                ppd.Height = 600;
                ppd.PrintPreviewControl.Zoom = 1;

                ClsGeneral.BackGroundPopup(ppd);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RegularInvMgmt", "PrintReport1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// DrawDataGridView returns true while rows remain, which asks the print system for another
        /// page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Makes each hidden column visible again when its name occurs in AllVisibleColumns;
        /// columns hidden for other reasons stay hidden unless their name is a substring of that
        /// list.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn column in dgvList.Columns)
            {
                if (!this.dgvList.Columns[column.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(column.Name))
                    {
                        this.dgvList.Columns[column.Name].Visible = true;
                    }
                }
            }
        }//end function printDocument1_EndPrint

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing to a button looks the same as
        /// hovering it.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            this.btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            this.btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Resets the button's look according to its current Enabled state.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void txtSearch3_Leave(object sender, EventArgs e)
        {
            ((SearchCombo)sender).TextBox1.Select(0, 0);
        }

        /// <summary>
        /// Exports the grid with progressBar1 as the progress display; an empty grid only shows the
        /// not-found message.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "DeletedRxReport", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeletedRxReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The Enter key walks the same order as the tab indexes: From, To, Patient, Prescriber,
        /// Plan, Drug, User, Rx#, then Generate Report.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.dtpTo.Focus();
                this.dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.txtSearch1.Focus();
                this.txtSearch1.Select();
            }
        }

        private void txtSearch1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.txtSearch2.Focus();
                this.txtSearch2.Select();
            }
        }

        private void txtSearch2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.cmb1.Focus();
                this.cmb1.Select();
            }
        }

        private void cmb1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.txtSearch3.Focus();
                this.txtSearch3.Select();
            }
        }

        private void txtSearch3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.cmb2.Focus();
                this.cmb2.Select();
            }
        }

        private void cmb2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.txtRx.Focus();
                this.txtRx.Select();
            }
        }

        private void txtRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnGenReport.Focus();
                this.btnGenReport.Select();
            }
        }

        /// <summary>
        /// Key value 27 is Escape, which closes the form just like the Cancel button.
        /// </summary>
        private void DeletedRxReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Ignores header clicks, where row or column is -1, and recolours every row after any cell
        /// click.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (this.dgvList.Columns[e.ColumnIndex].Name == "show")
                {
                    // Reads the hidden RxID of the clicked row and opens its history with dashes
                    // removed; the parent must be a ProcessRx or the cast throws.
                    string rxid = dgvList.Rows[e.RowIndex].Cells["RxID"].Value.ToString();
                    SearchRxHistory frmS = new SearchRxHistory();
                    frmS.RxNo = rxid.Trim().Replace("-", "");
                    frmS.isDeleted = "Deleted";
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    ((ProcessRx)this.ParentForm).LoadForm(frmS);
                }
                    else if (dgvList.Columns[e.ColumnIndex].Name.ToLower() == "select")
                    {
                        // FormattedValue reads an unset checkbox as false, so the first click
                        // ticks it.
                        dgvList.Rows[e.RowIndex].Cells["select"].Value = !(bool)dgvList.Rows[e.RowIndex].Cells["select"].FormattedValue;
                    }
                
                DgvSNoChangeColor("");
            }
        }

        /// <summary>
        /// Collects the transid of each checked row, skips entries that are not numeric, and hands
        /// the rest to the parent ProcessRx as restore actions.
        /// </summary>
        private void btnRestoreRx_Click(object sender, EventArgs e)
        {
            try
            {
                string rxids = ClsGeneral.GetCheckedDetail(dgvList, "select", "transid");
                if (rxids == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnRestoreRx.Focus();
                    btnRestoreRx.Select();
                    return;
                }
                string[] arrdata = rxids.Split(Convert.ToChar(","));
                // The array is sized to all split parts, so skipped entries leave null slots at
                // its end, and slot 0 is null when no entry was numeric.
                RefillAction[] refilitem = new RefillAction[arrdata.Length];
                int i = 0;
                foreach (string str in arrdata)
                {
                    if (!ClsGeneral.IsNumeric(str))
                    {
                        continue;
                    }

                    refilitem[i] = new RefillAction();
                    refilitem[i].RxHistoryID = str;
                    refilitem[i].RestoreDeletedRx = true;
                    i++;
                }

                if (refilitem.Length > 0)
                {
                    if (frmRx == null)
                        frmRx = (ProcessRx)this.ParentForm;

                    frmRx.FromProfile = 1;
                    // The first collected id is passed separately next to the full array.
                    frmRx.DeletedRestoreRxID = refilitem[0].RxHistoryID;
                    frmRx.ArrRxIDs = refilitem;

                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {

                Errorlog.WriteError("Refills", "btnRestoreRx_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnRestoreRx.Focus();
                btnRestoreRx.Select();
            } 
        }

        /// <summary>
        /// Writes to cell 0 of every row, which relies on the select column being first in the
        /// bound table.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in this.dgvList.Rows)
                {
                    row.Cells[0].Value = true;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "btnSelect_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Colours the select and SNo cells of each row by its checkbox; "find" sets the selection
        /// colours for ticked rows, and any other flag sets the back colours, as all callers here
        /// do.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Ending the edit commits a pending checkbox change, so Value below holds the current
            // tick.
            dgvList.EndEdit();
            foreach (DataGridViewRow row in this.dgvList.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value) == true)
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value) == true)
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                } 
                
            }
            dgvList.EndEdit();

        }//end function

        private void btnUnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in this.dgvList.Rows)
                {
                    row.Cells[0].Value = false;
                }
                DgvSNoChangeColor("");

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "btnUnSelect_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Applies the shared sort settings; any exception from it is ignored.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            { }
        }


    }
}
