/*
 * Shows the active advice-Rx records fetched from a web service and lets the user open the drugs
 * linked to one of them. On load it runs the same query as the Generate button, binds the returned
 * DataTable to the grid and then sets its columns. Double-clicking a row queries the drugs linked
 * to that row's record ID and opens a HighlyPaidDrug form through the parent ProcessRx form, but
 * only if that query returns rows. Export passes the grid and progress bar to a shared export
 * helper, and Cancel closes the form. Both queries share one web service client that is created
 * when first needed. The load, generate, export, double-click and linked-drug methods log failures
 * and show them in a message box, while the header-click sort handler discards them.
 */
using BelmeRix.GARLADORWebRef;
using GARLADOR;
using BLL = GARLADOR.BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BelmeRix.RxProcess
{
    public class HighlyPaidAdviceRx : Form
    {
        #region Declaration
        /// <summary>
        /// Holds the result of the most recent name lookup in the focus enter and leave handlers.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Created on first use by either query method, then reused for later queries.
        /// </summary>
        private GARLADORWebService GARLADORServiceRef;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        #endregion

        #region Methods

        public HighlyPaidAdviceRx()
        {
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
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
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.dgvList);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnGenerate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(5, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1095, 612);
            this.panel1.TabIndex = 1;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(348, 11);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(244, 13);
            this.linkLabel1.TabIndex = 767564945;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Double Click On Record to Open Eligible Drug List";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(7, 32);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(786, 10);
            this.progressBar1.TabIndex = 767564944;
            this.progressBar1.Visible = false;
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(0, 54);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1095, 558);
            this.dgvList.TabIndex = 12;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(996, 23);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 28);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(930, 23);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(59, 28);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "E&xport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(848, 23);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 28);
            this.btnGenerate.TabIndex = 9;
            this.btnGenerate.Text = "Ge&nerate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenerate.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "AdviceRx";
            // 
            // HighlyPaidAdviceRx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1104, 617);
            this.Controls.Add(this.panel1);
            this.Name = "HighlyPaidAdviceRx";
            this.Text = "HighlyPaidNDC";
            this.Load += new System.EventHandler(this.HighlyPaidNDC_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Event

        #region Control Enter Leave

        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Searches nested controls by the sender's name and styles the first match; if nothing
            // matches, the control keeps its colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto a button and pointing at
        /// it look the same.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }
        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal button styling according to whether the button is currently
            // enabled.
            ClsGeneral.EnabledButton(new Button[] { ((Button)sender) }, ((Button)sender).Enabled);
        }
        #endregion


        private void HighlyPaidNDC_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The generate handler catches and logs its own errors, so this outer catch sees
                // little beyond what happens before that call.
                btnGenerate_Click(sender, e);

            }
            catch (Exception err)
            {
                BLL.Errorlog.WriteError(this.Name, MethodBase.GetCurrentMethod().Name, err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                GARLADOR.Validation.v.MsgBox(err.ToString());
            }
            finally
            {

                Cursor.Current = Cursors.Arrow;
                btnGenerate.Focus();
                btnGenerate.Select();

            }

        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // An empty grid shows a message instead of calling the exporter.
                if (dgvList.Rows.Count > 0)
                {
                    // The success message appears only when the helper returns true.
                    if (ClsGeneral.ExportReport(dgvList, "AdviceRx", progressBar1))
                    {
                        GARLADOR.Validation.v.MsgBox("Report Exported Successfully.");
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Record Found.");
                }
            }
            catch (Exception err)
            {
                BLL.Errorlog.WriteError(this.Name, MethodBase.GetCurrentMethod().Name, err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                GARLADOR.Validation.v.MsgBox(err.ToString());

            }
            finally
            {
                Cursor.Current = Cursors.Arrow;

            }


        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Only rows with active set to 1 are listed, and a NULL value counts as inactive.
                // SNo is numbered newest first because of the descending CreatedDate order.
                // Converting the date to text in style 101 and back to datetime removes the time
                // of day, so any time becomes midnight of the same day.
                string strSQL = @"select ROW_NUMBER() over(order by CreatedDate desc) as 'SNo',RecordID,AdviceRxToConversionDrug,convert(datetime,convert(varchar(20),CreatedDate ,101)) Date from Drug_TPLinkMaster where ISNULL(active,0)=1 ";


                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();
                // The SQL text goes through ClsGeneral.EncodePassword before it is sent, together
                // with the configured service credentials.
                DataTable dtdata = GARLADORServiceRef.GetDrugData(ClsGeneral.EncodePassword(strSQL), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);

                if (dtdata != null)
                {

                    // The settings below look up columns by name, so they rely on the column
                    // aliases chosen in the query above.
                    dgvList.DataSource = dtdata;

                    ClsGeneral.DgvSetting(dgvList, false, "", "SNo");
                    dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                    dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    dgvList.Columns["Recordid"].Visible = false;
                    dgvList.Columns["SNo"].HeaderText = "";
                    dgvList.Columns["SNo"].Width = 30;
                    // The widths are 30 + 961 + 100 = 1091 pixels, which fits within the
                    // 1095-pixel grid.
                    dgvList.Columns["AdviceRxToConversionDrug"].Width = 961;
                    dgvList.Columns["AdviceRxToConversionDrug"].HeaderText = "Advice Rx";

                    dgvList.Columns["Date"].Width = 100;



                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception err)
            {
                BLL.Errorlog.WriteError(this.Name, MethodBase.GetCurrentMethod().Name, err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                GARLADOR.Validation.v.MsgBox(err.ToString());

            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the sorting helper is ignored, so a failed sort leaves the
                // grid as it was.
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {
            }
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row index of -1 means the column header was double-clicked, which is ignored.
                if (e.RowIndex > -1)
                {
                    // If the hidden record ID cell holds no value, ToString throws, and the catch
                    // below shows the message before the error is logged.
                    GetLinkedDrugData(dgvList.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim());
                }
            }
            catch (Exception err)
            {
                GARLADOR.Validation.v.MsgBox(err.Message);
                BLL.Errorlog.WriteError(this.Name, MethodBase.GetCurrentMethod().Name, err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }

        #endregion

        /// <summary>
        /// Runs a query only to check that the record has active linked drugs; the HighlyPaidDrug
        /// form receives just the record ID, not this result.
        /// </summary>
        private void GetLinkedDrugData(string Recordid)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Takes each distinct TPLinkID from the NDC link table, joins it to its drug row
                // and joins that link's distinct reference drugs with ';    '. STUFF removes only
                // the first character, so the drugs A and B become ';    A;    B' and then '    A;
                // B'. Single quotes in the record ID are doubled so the value stays inside the
                // quoted literal.
                string strSQL = @"select ROW_NUMBER() over(order by Drug_TPLink.Drug) as 'SNo',Drug_TPLink.Drug,Drug_TPLink.ExpectedGP,Drug_TPLink.Recordid, (SELECT STUFF((SELECT ';    ' + abc.RefDrug FROM (select distinct RefDrug from Drug_NDC_TPLink s where isnull(s.TPLinkID,0)=abc.TPLinkID)abc FOR XML PATH('')),1, 1, '') AS RefDrug) RefDrug from (select distinct TPLinkID from Drug_NDC_TPLink )abc left outer join Drug_TPLink on Drug_TPLink.recordid=abc.TPLinkID where isnull(Drug_TPLink.AdviceRxToConversionDrug,0)='" + Recordid.Replace("'", "''") + "' and isnull(Drug_TPLink.active,0)=1 order by Drug_TPLink.Drug";


                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();
                DataTable dtdata = GARLADORServiceRef.GetDrugData(ClsGeneral.EncodePassword(strSQL), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);

                if (dtdata != null)
                {
                    if (dtdata.Rows.Count > 0)
                    {
                        // Requires this form to be hosted in a ProcessRx; otherwise the cast
                        // throws, and the catch below logs the error.
                        RxProcess.HighlyPaidDrug frm = new RxProcess.HighlyPaidDrug();
                        frm.AdviceRxToConversionDrug = Recordid;
                        ((ProcessRx)(ParentForm)).LoadForm(frm);
                    }
                    else
                    {
                        GARLADOR.Validation.v.MsgBox("No Record Found");
                    }
                }
                else
                {
                    // A null result and an empty result both show the same message.
                    GARLADOR.Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception err)
            {
                BLL.Errorlog.WriteError(this.Name, MethodBase.GetCurrentMethod().Name, err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                GARLADOR.Validation.v.MsgBox(err.ToString());

            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }
    }
}
