/*
 * Shows a borderless popup that lets the user export an already prepared Crystal Reports document
 * as PDF, Word, Excel or HTML. The caller assigns crReportDocument and FileName before showing the
 * form. Each format button passes its ExportFormatType to SendToExport, which hands the report,
 * file name and format to ClsGeneral.ExportReportToPDF. A successful export closes the popup;
 * Cancel closes it without exporting.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GARLADOR;
using static GARLADOR.Validation;
using _BL = GARLADOR.BLL;
using GARLADOR.BLL;
using GARLADOR.Utils;
using System.Management;
using GARLADOR.ClaimProcess;
using _CP = GARLADOR.ClaimProcess;
using _DAL = GARLADOR.DAL;
using CysaRen;
using TemplateParser;
using Microsoft.Win32;

namespace BelmeRix.PopUp
{
    public class ExportOption : Form
    {
        #region crReportDocument

        /// <summary>
        /// Set by the caller; while it is null, every export button does nothing.
        /// </summary>
        public ReportDocument crReportDocument;
        #endregion

        #region Control
        public Label lbl_____Header;
        private Panel grp____HeaderDetail;
        public DataGridView dgv;
        public DataGridView dgvBatch;
        public string SalesMRP = "";
        public DataTable dtBatch = new DataTable();
        /// <summary>
        /// Passed unchanged as the target name to ClsGeneral.ExportReportToPDF for whichever format
        /// is chosen.
        /// </summary>
        public string FileName = "";
        private ToolTip toolTip1;
        private Button btnPDF;
        private Button btnMSWord;
        private Button btnMSExcel;
        private Button btnHTML;
        private Button btnCancel;
        private IContainer components = null;
        #endregion

        #region Constructor
        public ExportOption()
        {
            Tag = true;
            InitializeComponent();
        }
        #endregion

        #region ButtonEvents
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button highlights it
        /// just as hovering would.
        /// </summary>
        private void btnSearchPatinet_Enter(object sender, EventArgs e)
        {
            btnSearchPatinet_MouseEnter(sender, e);
        }

        private void btnSearchPatinet_Leave(object sender, EventArgs e)
        {
            btnSearchPatinet_MouseLeave(sender, e);
        }

        private void btnSearchPatinet_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearchPatinet_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look by passing its current Enabled value back to
            // ClsGeneral.EnabledButton.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            try
            {
                if (crReportDocument != null)
                    SendToExport(ExportFormatType.PortableDocFormat);
            }
            catch { }

        }

        private void ExportSelectPopUp_Load(object sender, EventArgs e)
        {
            try
            {

            }
            catch { }
        }

        /// <summary>
        /// Shows a wait cursor during the export and catches any exception, resetting the cursor
        /// and showing the message in a box.
        /// </summary>
        private void SendToExport(CrystalDecisions.Shared.ExportFormatType format)
        {
            try
            {
                if (crReportDocument != null)
                {
                    Cursor = Cursors.WaitCursor;
                    // Called with every format, not only PDF; a true result closes the popup,
                    // while false leaves it open for another choice.
                    if (ClsGeneral.ExportReportToPDF(crReportDocument, FileName, format))
                    {
                        Cursor = Cursors.Arrow;
                        Close();
                    }
                    // Reached on both outcomes, so the cursor is reset even when the form stays
                    // open.
                    Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex) { Cursor = Cursors.Arrow; v.MsgBox(ex.Message); }
        }

        private void btnMSWord_Click(object sender, EventArgs e)
        {
            try
            {
                if (crReportDocument != null)
                    SendToExport(ExportFormatType.WordForWindows);
            }
            catch { }

        }

        /// <summary>
        /// Unlike the other format buttons, this handler sets the wait cursor itself and shows
        /// errors instead of ignoring them.
        /// </summary>
        private void btnMSExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (crReportDocument != null)
                    SendToExport(ExportFormatType.Excel);
                Cursor = Cursors.Arrow;
            }
            catch (Exception ex) { Cursor = Cursors.Arrow; v.MsgBox(ex.Message); }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            try
            {
                if (crReportDocument != null)
                    SendToExport(ExportFormatType.HTML40);
            }
            catch { }
        }

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Buttons are stacked at x 57, 55 pixels apart from y 63 to 283, in a 220 by 343 client
        /// area. StartPosition is Manual, so the caller decides where the popup appears.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grp____HeaderDetail = new Panel();
            lbl_____Header = new Label();
            dgvBatch = new DataGridView();
            toolTip1 = new ToolTip(components);
            btnPDF = new Button();
            btnMSWord = new Button();
            btnMSExcel = new Button();
            btnHTML = new Button();
            btnCancel = new Button();
            grp____HeaderDetail.SuspendLayout();
            ((ISupportInitialize)dgvBatch).BeginInit();
            SuspendLayout();
            // 
            // grp____HeaderDetail
            // 
            grp____HeaderDetail.BackColor = Color.SteelBlue;
            grp____HeaderDetail.BorderStyle = BorderStyle.FixedSingle;
            grp____HeaderDetail.Controls.Add(lbl_____Header);
            grp____HeaderDetail.Location = new Point(3, 4);
            grp____HeaderDetail.Name = "grp____HeaderDetail";
            grp____HeaderDetail.Size = new Size(214, 37);
            grp____HeaderDetail.TabIndex = 574;
            // 
            // lbl_____Header
            // 
            lbl_____Header.AutoSize = true;
            lbl_____Header.Font = new Font("Arial", 13F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lbl_____Header.ForeColor = Color.White;
            lbl_____Header.Location = new Point(28, 4);
            lbl_____Header.Name = "lbl_____Header";
            lbl_____Header.Size = new Size(150, 21);
            lbl_____Header.TabIndex = 587;
            lbl_____Header.Text = "Select File Type";
            // 
            // dgvBatch
            // 
            dgvBatch.BackgroundColor = Color.WhiteSmoke;
            dgvBatch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBatch.Location = new Point(3, 39);
            dgvBatch.Name = "dgvBatch";
            dgvBatch.ScrollBars = ScrollBars.Vertical;
            dgvBatch.Size = new Size(214, 301);
            dgvBatch.TabIndex = 586;
            // 
            // btnPDF
            // 
            btnPDF.BackColor = Color.Transparent;
            btnPDF.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnPDF.ForeColor = Color.Black;
            btnPDF.Location = new Point(57, 63);
            btnPDF.Name = "btnPDF";
            btnPDF.Size = new Size(106, 39);
            btnPDF.TabIndex = 590;
            btnPDF.Text = "PDF";
            btnPDF.UseVisualStyleBackColor = false;
            btnPDF.Click += new EventHandler(btnPDF_Click);
            btnPDF.Enter += new EventHandler(btnSearchPatinet_Enter);
            btnPDF.Leave += new EventHandler(btnSearchPatinet_Leave);
            btnPDF.MouseEnter += new EventHandler(btnSearchPatinet_MouseEnter);
            btnPDF.MouseLeave += new EventHandler(btnSearchPatinet_MouseLeave);
            // 
            // btnMSWord
            // 
            btnMSWord.BackColor = Color.Transparent;
            btnMSWord.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMSWord.ForeColor = Color.Black;
            btnMSWord.Location = new Point(57, 118);
            btnMSWord.Name = "btnMSWord";
            btnMSWord.Size = new Size(106, 39);
            btnMSWord.TabIndex = 591;
            btnMSWord.Text = "MS Word";
            btnMSWord.UseVisualStyleBackColor = false;
            btnMSWord.Click += new EventHandler(btnMSWord_Click);
            btnMSWord.Enter += new EventHandler(btnSearchPatinet_Enter);
            btnMSWord.Leave += new EventHandler(btnSearchPatinet_Leave);
            btnMSWord.MouseEnter += new EventHandler(btnSearchPatinet_MouseEnter);
            btnMSWord.MouseLeave += new EventHandler(btnSearchPatinet_MouseLeave);
            // 
            // btnMSExcel
            // 
            btnMSExcel.BackColor = Color.Transparent;
            btnMSExcel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnMSExcel.ForeColor = Color.Black;
            btnMSExcel.Location = new Point(57, 173);
            btnMSExcel.Name = "btnMSExcel";
            btnMSExcel.Size = new Size(106, 39);
            btnMSExcel.TabIndex = 592;
            btnMSExcel.Text = "MS EXCEL";
            btnMSExcel.UseVisualStyleBackColor = false;
            btnMSExcel.Click += new EventHandler(btnMSExcel_Click);
            btnMSExcel.Enter += new EventHandler(btnSearchPatinet_Enter);
            btnMSExcel.Leave += new EventHandler(btnSearchPatinet_Leave);
            btnMSExcel.MouseEnter += new EventHandler(btnSearchPatinet_MouseEnter);
            btnMSExcel.MouseLeave += new EventHandler(btnSearchPatinet_MouseLeave);
            // 
            // btnHTML
            // 
            btnHTML.BackColor = Color.Transparent;
            btnHTML.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnHTML.ForeColor = Color.Black;
            btnHTML.Location = new Point(57, 228);
            btnHTML.Name = "btnHTML";
            btnHTML.Size = new Size(106, 39);
            btnHTML.TabIndex = 593;
            btnHTML.Text = "HTML";
            btnHTML.UseVisualStyleBackColor = false;
            btnHTML.Click += new EventHandler(btnHTML_Click);
            btnHTML.Enter += new EventHandler(btnSearchPatinet_Enter);
            btnHTML.Leave += new EventHandler(btnSearchPatinet_Leave);
            btnHTML.MouseEnter += new EventHandler(btnSearchPatinet_MouseEnter);
            btnHTML.MouseLeave += new EventHandler(btnSearchPatinet_MouseLeave);
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.Transparent;
            btnCancel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnCancel.ForeColor = Color.Black;
            btnCancel.Location = new Point(57, 283);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(106, 39);
            btnCancel.TabIndex = 591;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnCancel.Enter += new EventHandler(btnSearchPatinet_Enter);
            btnCancel.Leave += new EventHandler(btnSearchPatinet_Leave);
            btnCancel.MouseEnter += new EventHandler(btnSearchPatinet_MouseEnter);
            btnCancel.MouseLeave += new EventHandler(btnSearchPatinet_MouseLeave);
            // 
            // ExportOption
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveCaptionText;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(220, 343);
            Controls.Add(btnCancel);
            Controls.Add(btnHTML);
            Controls.Add(btnMSExcel);
            Controls.Add(btnMSWord);
            Controls.Add(btnPDF);
            Controls.Add(dgvBatch);
            Controls.Add(grp____HeaderDetail);
            FormBorderStyle = FormBorderStyle.None;
            Name = "ExportOption";
            StartPosition = FormStartPosition.Manual;
            Text = "InvBatchSelection";
            Load += new EventHandler(ExportSelectPopUp_Load);
            grp____HeaderDetail.ResumeLayout(false);
            grp____HeaderDetail.PerformLayout();
            ((ISupportInitialize)dgvBatch).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
