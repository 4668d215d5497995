using System;
using System.Drawing;

namespace GARLADOR
{
	partial class RejectedVerificationLog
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
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblHeader = new System.Windows.Forms.Label();
			this.grpUnbilledPrescriptionLog = new System.Windows.Forms.Panel();
			this.btnEdit = new System.Windows.Forms.Button();
			this.chkFilterDate = new System.Windows.Forms.CheckBox();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.btnCancel1 = new System.Windows.Forms.Button();
			this.btnUnSelect = new System.Windows.Forms.Button();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.btnExport = new System.Windows.Forms.Button();
			this.dtpToDate = new CysaRen.Date();
			this.dtpFromDate = new CysaRen.Date();
			this.lblTo = new System.Windows.Forms.Label();
			this.btnGenReport = new System.Windows.Forms.Button();
			this.lblFrom = new System.Windows.Forms.Label();
			this.txtPlan = new System.Windows.Forms.TextBox();
			this.dgvSearch = new System.Windows.Forms.DataGridView();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.PnlReport = new System.Windows.Forms.Panel();
			this.grpUnbilledPrescriptionLog.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
			this.PnlReport.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblHeader
			// 
			this.lblHeader.AutoSize = true;
			this.lblHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHeader.Location = new System.Drawing.Point(6, 6);
			this.lblHeader.Name = "lblHeader";
			this.lblHeader.Size = new System.Drawing.Size(192, 16);
			this.lblHeader.TabIndex = 0;
			this.lblHeader.Text = "REJECTED VERIFICATION Q";
            // 
            // grpUnbilledPrescriptionLog
            // 
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnEdit);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.chkFilterDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnSelectAll);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnCancel1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnUnSelect);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.progressBar1);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnExport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpToDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.dtpFromDate);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblTo);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.btnGenReport);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblHeader);
            this.grpUnbilledPrescriptionLog.Controls.Add(this.lblFrom);
            this.grpUnbilledPrescriptionLog.Location = new System.Drawing.Point(3, 4);
            this.grpUnbilledPrescriptionLog.Name = "grpUnbilledPrescriptionLog";
            this.grpUnbilledPrescriptionLog.Size = new System.Drawing.Size(1423, 46);
            this.grpUnbilledPrescriptionLog.TabIndex = 1;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(717, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(83, 28);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Unselect All\r\nAlt + V");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // chkFilterDate
            // 
            this.chkFilterDate.AutoSize = true;
            this.chkFilterDate.Location = new System.Drawing.Point(280, 12);
            this.chkFilterDate.Name = "chkFilterDate";
            this.chkFilterDate.Size = new System.Drawing.Size(90, 17);
            this.chkFilterDate.TabIndex = 1;
            this.chkFilterDate.Text = "UseDateFilter";
            this.chkFilterDate.UseVisualStyleBackColor = true;
            this.chkFilterDate.CheckedChanged += new System.EventHandler(this.chkFilterDate_CheckedChanged);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(803, 7);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(88, 28);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "Select &All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select All\r\nAlt + A");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnCancel1
            // 
            this.btnCancel1.FlatAppearance.BorderSize = 0;
            this.btnCancel1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel1.Location = new System.Drawing.Point(1066, 7);
            this.btnCancel1.Name = "btnCancel1";
            this.btnCancel1.Size = new System.Drawing.Size(76, 28);
            this.btnCancel1.TabIndex = 9;
            this.btnCancel1.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel1, "Click to close \r\nAlt + C");
            this.btnCancel1.UseVisualStyleBackColor = true;
            this.btnCancel1.Click += new System.EventHandler(this.btnCancel1_Click_1);
            this.btnCancel1.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel1.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel1.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnCancel1.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new System.Drawing.Point(894, 7);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(82, 28);
            this.btnUnSelect.TabIndex = 7;
            this.btnUnSelect.Text = "&Unselect All";
            this.toolTip1.SetToolTip(this.btnUnSelect, "Unselect All\r\nAlt + U");
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnUnSelect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnSelect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnSelect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnUnSelect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1148, 16);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(265, 14);
            this.progressBar1.TabIndex = 767564959;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(979, 7);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(84, 28);
            this.btnExport.TabIndex = 8;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "MM/dd/yyyy";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(518, 12);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(89, 18);
            this.dtpToDate.TabIndex = 3;
            this.dtpToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpToDate_KeyPress);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(406, 12);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(82, 18);
            this.dtpFromDate.TabIndex = 2;
            this.dtpFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpFromDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFromDate_KeyPress);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(493, 14);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(612, 7);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(102, 28);
            this.btnGenReport.TabIndex = 4;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Get Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(371, 14);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // txtPlan
            // 
            this.txtPlan.Location = new System.Drawing.Point(106, 12);
            this.txtPlan.Name = "txtPlan";
            this.txtPlan.Size = new System.Drawing.Size(116, 20);
            this.txtPlan.TabIndex = 2;
            this.txtPlan.Visible = false;
            this.txtPlan.TextChanged += new System.EventHandler(this.txtPlan_TextChanged);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(0, 2);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1423, 712);
            this.dgvSearch.TabIndex = 564250;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_CellMouseDoubleClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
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
            // PnlReport
            // 
            this.PnlReport.Controls.Add(this.dgvSearch);
            this.PnlReport.Location = new System.Drawing.Point(3, 52);
            this.PnlReport.Name = "PnlReport";
            this.PnlReport.Size = new System.Drawing.Size(1423, 714);
            this.PnlReport.TabIndex = 564251;
            // 
            // RejectedVerificationLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.PnlReport);
            this.Controls.Add(this.grpUnbilledPrescriptionLog);
            this.Controls.Add(this.txtPlan);
            this.Name = "RejectedVerificationLog";
            this.Text = "Verify Rej Q";
            this.Load += new System.EventHandler(this.RejectedVerificationLog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RejectedVerificationLog_KeyDown);
            this.grpUnbilledPrescriptionLog.ResumeLayout(false);
            this.grpUnbilledPrescriptionLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.PnlReport.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		#endregion
		
		private System.Windows.Forms.Label lblHeader;
		private System.Windows.Forms.Panel grpUnbilledPrescriptionLog;
		private CysaRen.Date dtpToDate;
		private System.Windows.Forms.Label lblTo;
		private CysaRen.Date dtpFromDate;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.TextBox txtPlan;
		private System.Windows.Forms.Button btnGenReport;
		private System.Windows.Forms.DataGridView dgvSearch;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.Button btnUnSelect;
		private System.Windows.Forms.Button btnSelectAll;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Button btnExport;
		private System.Windows.Forms.Panel PnlReport;
		private System.Windows.Forms.Button btnCancel1;
		private System.Windows.Forms.CheckBox chkFilterDate;
	}
}
