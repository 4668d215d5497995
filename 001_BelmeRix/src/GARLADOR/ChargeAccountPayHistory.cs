/*
 * Shows a charge account payment history report for a date range, either for all patients or for
 * one patient picked in the search combo. The constructor checks rights code "244" before it
 * builds any controls. Generate Report builds a SQL query from the two date pickers and the
 * combo's Tag, stores the result in the shared DataTable and binds it to dgvList. Print and Export
 * then work from whatever rows the grid holds. Pressing Enter moves focus from patient to From to
 * To to Generate Report, and button hover and focus styling goes through shared ClsGeneral
 * helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CysaRen;
using Drawing = System.Drawing;
using System.Drawing.Drawing2D;
using GlobalData;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class ChargeAccountPayHistory : Form
    {
        #region Variable Delclaration
        /// <summary>
        /// Scratch array reused by the colour-change handlers; it holds the result of the last
        /// Controls.Find by name.
        /// </summary>
        Control[] Allctrls;       
        #region Common Function
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights, set by CheckUserRights before
        /// InitializeComponent runs.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Result of the last report query, bound to dgvList as its DataSource.
        /// </summary>
        DataTable dt;
        #endregion
        #endregion
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public ChargeAccountPayHistory()
        {
            // Tag holds the boxed bool from the rights check, which the next line unboxes to
            // choose the path.
            this.Tag = CheckUserRights();            
            if ((bool)this.Tag == false)
            {
                // When access is denied the form closes without calling InitializeComponent, so
                // none of its controls are created.
                this.Close();
            }
            else
            {
                InitializeComponent();
                // The default range runs from one month before CurrentDate to CurrentDate. For
                // example, 15 March gives From 15 February, and 31 March gives the last day of
                // February because AddMonths clamps the day.
                dtpFrom.Text = GlobalData.GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString();
                dtpTo.Text = GlobalData.GlobalVariables.CurrentDate.ToShortDateString();
                txtPatienName.Focus();
                // Limits the patient search to rows with ChargeAccount = 1.
                txtPatienName.Filter = "ChargeAccount = 1";
                txtPatienName.CtrlType = "patient";
                // Makes the inner text box as wide as the whole combo.
                txtPatienName.TextBox1.Width = txtPatienName.Width;
            }
        }
        /// <summary>
        /// Returns true for FullAccess or ReadOnly, and ReadOnly also disables the whole form. Any
        /// other rights value, or an exception during the lookup, shows a message and returns
        /// false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("244");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");                    
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    // Setting Enabled to false on the form disables every child control with it.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception E)
            {
                Validation.v.MsgBox(E.Message);
                GARLADOR.BLL.Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", E.Message, E, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        #endregion
        #region Functions
        /// <summary>
        /// Change Back Color On Entering Control
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event</param>
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Finds the sender again by name across all nested controls and highlights the first
            // match.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Change Back Color On leaving Control
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">Event</param>
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            // Same lookup as the enter handler, but it restores the normal back colour.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        private void ChargeAccountPayHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer wires only Enter and Leave on the combo itself, so the inner text
                // box's KeyPress is hooked here to move to the From date on Enter.
                txtPatienName.TextBox1.KeyPress += txtPatienName_KeyPress;
                txtPatienName.TextBox1.Width = txtPatienName.Width;
                txtPatienName.Focus();
                // The grid stays hidden until a report returns rows.
                dgvList.Visible = false;
            }
            catch (Exception E)
            {
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccountPayHistory", "ChargeAccountPayHistory_Load", E.Message, E, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(E.Message);
            }
        }

        private void txtPatienName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Clearing the text also clears Tag, so the next report covers all patients
                // instead of the last one chosen.
                if (txtPatienName.TextBox1.Text.Trim() == "")
                {
                    txtPatienName.Tag = "";
                }
            }
            catch (Exception E)
            {
                Validation.v.MsgBox(E.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccountPaymentHistory", "txtPatienName_Leave", E.Message, E, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime D1 = System.Convert.ToDateTime(dtpFrom.Value);
                DateTime D2 = System.Convert.ToDateTime(dtpTo.Value);
                // A positive Compare result means the From date is later than the To date.
                if (System.DateTime.Compare(D1, D2) > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                }

                Cursor.Current = Cursors.WaitCursor;
                // Tag supplies the patient id filter, and an empty string selects all patients.
                string patienttag = txtPatienName.Tag.ToString();
                // The query numbers rows newest first by ModifiedDate and prefixes both amounts
                // with "$ ". It joins the user table to get the RPH column and the patient table
                // so that only patients with status '1' are kept, with a null status counting as
                // '0'.
                string ds = "select Row_Number() Over(order by ca.modifieddate desc) as 'SNo',convert(datetime,ca.ModifiedDate,103) AS 'Dated','$ '+isnull(ca.OriginalAmt,0) as 'Original Amount','$ '+isnull(ca.NewAmt,'') as 'New Amount',[Action] as 'Action',rx_user.userid as 'RPH' from Rx_ChargeAccountPaymentHistory ca left join rx_user on ca.[user]=rx_user.recordid left join rx_patient pat on ca.patientid=pat.recordid ";
                // Both dates go into the text through DateTime's default string form. Single
                // quotes in the patient id are doubled before it is placed in the query.
                if (patienttag == "")
                    ds += "  where isnull(pat.status,'0')='1' and ca.ModifiedDate between '" + D1 + "' and '" + D2 + "';";
                else
                    ds += "  where isnull(pat.status,'0')='1' and ca.ModifiedDate between '" + D1 + "' and '" + D2 + "' and ca.patientid='" + patienttag.Replace("'", "''") + "'";
                dt = BLL.DB.GetData(ds);
                // The grid is shown and its column widths applied only when at least one row comes
                // back.
                if (dt.Rows.Count > 0)
                {
                    dgvList.Visible = true;
                    dgvList.DataSource = dt;
                    dgvWidth();
                    txtPatienName.Focus();
                }
                else
                {
                    // Unbinding leaves the grid with no rows, so Print and Export, which check the
                    // row count, report that there is no record.
                    dgvList.DataSource = null;
                    Validation.v.MsgBox("No record found..!!");
                    txtPatienName.Focus(); txtPatienName.Select(); return;
                }
            }
            catch (Exception E)
            {
                Validation.v.MsgBox(E.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccountPayHistory", "btnGenReport_Click", E.Message, E, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Applies the shared grid settings, then fixed widths. Every name used here must match an
        /// alias in the report query, because a missing column makes Columns[...] return null and
        /// the next access throws.
        /// </summary>
        public void dgvWidth()
        {
            ClsGeneral.DgvSetting(dgvList, false, "SNO,New Amount,Original Amount", "");
            dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
            dgvList.Columns["SNo"].Width = 20;
            // The serial number column gets a blank header and a narrow width.
            dgvList.Columns["SNo"].HeaderText = "";
            dgvList.Columns["Original Amount"].Width = 100;
            dgvList.Columns["New Amount"].Width = 100;            
            dgvList.Columns["Action"].Width = 50;
            dgvList.Columns["RPH"].Width = 300;                          
            dgvList.Columns["Dated"].Width = 130;

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so a focused button looks the same as a
        /// hovered one.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            // Reapplies the button's style for its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // DgvPrinting prepares the shared printer state with the title and the range
                    // in MM/dd/yyyy format. printDocument1_PrintPage draws from that state, so
                    // this call must run before the preview is opened.
                    ClsGeneral.DgvPrinting(dgvList, printDocument1, "Change Account Payment History Report", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                    PrintPreviewDialog ppd = new PrintPreviewDialog();
                    ppd.Document = printDocument1;
                    ppd.Width = 850;
                    ppd.Height = 600;
                    ppd.PrintPreviewControl.Zoom = 1;
                    // The preview dialog is shown through the shared BackGroundPopup helper.
                    ClsGeneral.BackGroundPopup(ppd);
                }
                else
                {
                    dgvList.DataSource = null;
                    Validation.v.MsgBox("No record found..!!");
                    return;
                }
            }
            catch (Exception E)
            {
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccountPayHistory", "btnPrintSummary_Click", E.Message, E, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(E.Message);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView returns true while rows remain. Setting HasMorePages makes the
                // print system raise PrintPage again for the next page.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics, Drawing.Color.White);
                if (more == true)
                {
                    e.HasMorePages = true;
                }
            }
            catch (Exception E)
            {
                Validation.v.MsgBox(E.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChargeAccountPayHistory", "printDocument1_PrintPage", E.Message, E, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // The progress bar is passed in so the export helper can report its progress
                    // on it.
                    ClsGeneral.ExportReport(dgvList, "ChargeAccountPayHistory", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    return;
                }
            }
            catch (Exception E)
            {
                Validation.v.MsgBox(E.Message);
                GARLADOR.BLL.Errorlog.WriteError("Charge Account Pay History", "btnExport_Click", E.Message, E, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Restores the cursor on every path, including an empty grid or an exception.
                Cursor.Current = Cursors.Default;
            }
        }
    
     
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character the Enter key produces in KeyPress.
            if (e.KeyChar == '\r')
            {
                dtpFrom.Focus();
                dtpFrom.Select();
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void ChargeAccountPayHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is handled by the shared helper, and any exception it raises is ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        
        }
    }
}
