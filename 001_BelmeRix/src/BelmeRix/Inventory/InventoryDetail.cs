/*
 * Shows a caller-supplied table of drug inventory transactions in a borderless grid dialog and can
 * export that grid. The caller must set DtFamily before the form loads. Load binds the table,
 * sizes the columns and then rewrites the remaining-quantity and serial-number columns from the
 * bottom row upward. Export passes the grid and the hidden progress bar to
 * ClsGeneral.ExportReport.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using static GARLADOR.Validation;
namespace BelmeRix.Inventory
{
 public class InventoryDetail : Form
 {
  private Control[] Allctrls;
  public DataTable DtFamily;
  private DataGridView dgvList;
  private Panel panel1;
  private Button btncancel;
  private Label label1____________;
  private Button btnExport;
  private ProgressBar progressBar1;
  private System.ComponentModel.IContainer components = null;
  public InventoryDetail()
  {
   Tag = true;
   InitializeComponent();
  }
  private void obj_KeyDown_Enter(object sender, EventArgs e)
  {
   // Searches child controls recursively by the sender's name and recolours only the first match.
   Allctrls = Controls.Find(((Control)sender).Name, true);
   if (Allctrls.Length != 0)
    ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
  }
  private void obj_KeyDown_Leave(object sender, EventArgs e)
  {
   Allctrls = Controls.Find(((Control)sender).Name, true);
   if (Allctrls.Length != 0)
    ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
  }
  private void btnReport_Enter(object sender, EventArgs e)
  {
  }
  private void btnReport_Leave(object sender, EventArgs e)
  {
  }
  private void btnReport_MouseEnter(object sender, EventArgs e)
  {
  }
  private void btnReport_MouseLeave(object sender, EventArgs e)
  {
  }
  private void PatientFamily_Load(object sender, EventArgs e)
  {
   try
   {
    Cursor.Current = Cursors.WaitCursor;
    // A null DtFamily throws here; the catch shows the message and the finally block still runs.
    if (DtFamily.Rows.Count > 0)
    {
     dgvList.DataSource = DtFamily;
     ClsGeneral.DgvSetting(dgvList, false, "QtyCredited,QtyDebited,QtyRem,Pkg", "SNo,Primary");
     dgvList.Columns["RecordID"].Visible = false;
     dgvList.Columns["SNo"].Width = 20;
     dgvList.Columns["SNo"].HeaderText = "";
     dgvList.Columns["Drug"].Width = 150;
     dgvList.Columns["NDC"].Width = 80;
     dgvList.Columns["Pkg"].Width = 40;
     dgvList.Columns["Remark"].Width = 250;
     dgvList.Columns["Vendor"].Width = 100;
     dgvList.Columns["Type"].Width = 90;
     dgvList.Columns["QtyCredited"].Width = 120;
     dgvList.Columns["QtyDebited"].Width = 120;
     dgvList.Columns["QtyRem"].Width = 80;
     dgvList.Columns["Date"].Width = 100;
     dgvList.Columns["CreatedBy"].Width = 100;
     // Must run after binding, because it reads and writes grid cells rather than DtFamily.
     qtyremaining();
    }
   }
   catch (Exception ex)
   {
    v.MsgBox(ex.Message);
   }
   finally
   {
    Cursor.Current = Cursors.Arrow;
    // Focus goes to Cancel after every load, even a failed one.
    btncancel.Focus();
    btncancel.Select();
   }
  }
  private void qtyremaining()
  {
   try
   {
    Decimal qtyingroup = 0;
    Decimal qtyout = 0;
    Decimal qtyin = 0;
    Decimal remainingqty = 0;
    // Walks from the last row up, so each row can build on the row below it, which has already
    // been updated. Example: the last row has QtyRem 10, credited 5 and debited 0, so it becomes
    // 15. The row above has credited 0 and debited 3, so it becomes 12. The last row starts from
    // its own stored QtyRem.
    for (int i = dgvList.Rows.Count - 1; i >= 0; i--)
    {
     qtyin = Convert.ToDecimal((dgvList.Rows[i].Cells["QtyCredited"].Value).ToString());
     qtyout = Convert.ToDecimal((dgvList.Rows[i].Cells["QtyDebited"].Value).ToString());
     if (i == dgvList.Rows.Count - 1)
     {
      remainingqty = Convert.ToDecimal((dgvList.Rows[i].Cells["QtyRem"].Value).ToString());
     }
     else
     {
      remainingqty = Convert.ToDecimal((dgvList.Rows[i + 1].Cells["QtyRem"].Value).ToString());
     }
     qtyingroup = Convert.ToDecimal(remainingqty) + Convert.ToDecimal(qtyin) - Convert.ToDecimal(qtyout);
     dgvList.Rows[i].Cells["QtyRem"].Value = qtyingroup.ToString();
     dgvList.Rows[i].Cells["SNo"].Value = (i + 1).ToString();
    }
   }
   catch (Exception)
   {
   }
  }
  private void btncancel_Click(object sender, EventArgs e)
  {
   Close();
  }
  private void btnExport_Click(object sender, EventArgs e)
  {
   try
   {
    Cursor.Current = Cursors.WaitCursor;
    // An empty grid gives a message instead of an export.
    if (dgvList.Rows.Count > 0)
    {
     if (ClsGeneral.ExportReport(dgvList, "Inventory_Transaction_History", progressBar1))
     {
      v.MsgBox("Report Exported Successfully..!!");
     }
    }
    else
    {
     v.MsgBox("No Record Found..!!");
    }
   }
   catch (Exception ex)
   {
    v.MsgBox(ex.ToString());
   }
   finally
   {
    Cursor.Current = Cursors.Arrow;
   }
  }
  /// <summary>
  /// Clean up any resources being used.
  /// </summary>
  /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
  protected override void Dispose(bool disposing)
  {
   // Designer components are released only on explicit disposal.
   if (disposing && (components != null))
   {
    components.Dispose();
   }
   base.Dispose(disposing);
  }
  /// <summary>
  /// Cancel has DialogResult.Cancel and is the form's CancelButton, so Escape closes the dialog.
  /// </summary>
  private void InitializeComponent()
  {
   this.dgvList = new System.Windows.Forms.DataGridView();
   this.panel1 = new System.Windows.Forms.Panel();
   this.label1____________ = new System.Windows.Forms.Label();
   this.btncancel = new System.Windows.Forms.Button();
   this.btnExport = new System.Windows.Forms.Button();
   this.progressBar1 = new System.Windows.Forms.ProgressBar();
   ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
   this.panel1.SuspendLayout();
   this.SuspendLayout();
   // 
   // dgvList
   // 
   this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
   this.dgvList.Location = new System.Drawing.Point(4, 46);
   this.dgvList.Name = "dgvList";
   this.dgvList.Size = new System.Drawing.Size(1157, 482);
   this.dgvList.TabIndex = 1;
   // 
   // panel1
   // 
   this.panel1.BackColor = System.Drawing.Color.Lavender;
   this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
   this.panel1.Controls.Add(this.progressBar1);
   this.panel1.Controls.Add(this.btnExport);
   this.panel1.Controls.Add(this.label1____________);
   this.panel1.Controls.Add(this.btncancel);
   this.panel1.Location = new System.Drawing.Point(4, 5);
   this.panel1.Name = "panel1";
   this.panel1.Size = new System.Drawing.Size(1157, 38);
   this.panel1.TabIndex = 2;
   // 
   // label1____________
   // 
   this.label1____________.AutoSize = true;
   this.label1____________.Font = new System.Drawing.Font("arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
   this.label1____________.Location = new System.Drawing.Point(6, 6);
   this.label1____________.Name = "label1____________";
   this.label1____________.Size = new System.Drawing.Size(240, 24);
   this.label1____________.TabIndex = 25;
   this.label1____________.Text = "Drug Transaction History";
   // 
   // btncancel
   // 
   this.btncancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
   this.btncancel.Location = new System.Drawing.Point(1049, 6);
   this.btncancel.Name = "btncancel";
   this.btncancel.Size = new System.Drawing.Size(72, 27);
   this.btncancel.TabIndex = 1;
   this.btncancel.Text = "&Cancel";
   this.btncancel.UseVisualStyleBackColor = true;
   this.btncancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
   this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
   this.btncancel.Leave += new System.EventHandler(this.btnReport_Leave);
   this.btncancel.Enter += new System.EventHandler(this.btnReport_Enter);
   this.btncancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
   // 
   // btnExport
   // 
   this.btnExport.Location = new System.Drawing.Point(961, 6);
   this.btnExport.Name = "btnExport";
   this.btnExport.Size = new System.Drawing.Size(82, 27);
   this.btnExport.TabIndex = 0;
   this.btnExport.Text = "&Export";
   this.btnExport.UseVisualStyleBackColor = true;
   this.btnExport.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
   this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
   this.btnExport.Leave += new System.EventHandler(this.btnReport_Leave);
   this.btnExport.Enter += new System.EventHandler(this.btnReport_Enter);
   this.btnExport.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
   // 
   // progressBar1
   // 
   this.progressBar1.Location = new System.Drawing.Point(518, 12);
   this.progressBar1.Name = "progressBar1";
   this.progressBar1.Size = new System.Drawing.Size(198, 10);
   this.progressBar1.TabIndex = 767564950;
   this.progressBar1.Visible = false;
   // 
   // InventoryDetail
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
   this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
   this.CancelButton = this.btncancel;
   this.ClientSize = new System.Drawing.Size(1165, 532);
   this.Controls.Add(this.panel1);
   this.Controls.Add(this.dgvList);
   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
   this.Name = "InventoryDetail";
   this.Text = "PatientFamily";
   this.Load += new System.EventHandler(this.PatientFamily_Load);
   ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
   this.panel1.ResumeLayout(false);
   this.panel1.PerformLayout();
   this.ResumeLayout(false);
  }
 }
}
