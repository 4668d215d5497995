/*
 * Lists the patients returned by the reports layer for a from/to date pair, shows them in a grid,
 * and lets the user print chosen columns through a preview or export the grid. The constructor
 * checks the user's rights before building any controls. Generate copies both picker values into
 * the shared Reports object, then binds the first returned table and sizes its columns. Print and
 * export need rows already in the grid. Printing hides the columns the user did not pick and
 * records them in AllVisibleColumns, and the document's EndPrint handler reads that field to show
 * them again.
 */
using System;
using System.Windows.Forms;
using GlobalData;
using static GARLADOR.Validation;
using System.Data;
using System.Drawing;
using GARLADOR.BLL;
using System.Management;

namespace GARLADOR
{
    public partial class InActivePatientReport : Form
    {
        public InActivePatientReport()
        {
            try
            {
                // The rights result is kept in Tag as a bool; on denial Close is called before
                // InitializeComponent, so none of the form's controls are ever created.
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag) { Close(); }
                else
                {
                    InitializeComponent();
                    // AddMonths keeps the day number but clamps it to the last day of a shorter
                    // month, so a current date on the 31st gives a start on the 30th when the
                    // previous month has 30 days.
                    dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                    dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "InActivePatientReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                // Only "FullAccess" and "ReadOnly" let the form open; any other value, the empty
                // string included, is treated as no access.
                Flag = ClsGeneral.GetUserRights("221");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                    {
                        // A disabled form disables all of its child controls, including ones added
                        // later by InitializeComponent, so a read-only user sees the form but
                        // cannot generate, print or export.
                        this.Enabled = false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                // An exception counts as a denial, so the constructor closes the form.
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Search is recursive through child containers, and only the first control with the
            // sender's name is recoloured; Allctrls is overwritten on each call.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                getdata();
            }
            catch (System.Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void getdata()
        {
            try
            {
                // The dates must be set on objReport before InactivePatient runs, since that call
                // reads them from the same object.
                objReport.FromDate = Convert.ToDateTime(dtpFrom.Value);
                objReport.ToDate = Convert.ToDateTime(dtpTo.Value);                

                DataSet DS = objReport.InactivePatient();
                // When no DataSet comes back, the grid keeps whatever it showed before.
                if (DS != null)
                {
                    if (DS.Tables[0] != null)
                    {
                        dgvList.DataSource = DS.Tables[0];
                        SetDisplayColumnWidth();
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "getdata", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void SetDisplayColumnWidth()
        {
            try
            {
                // ClsGeneral.DgvSetting receives the grid, a false flag and two comma-separated
                // column-name lists.
                ClsGeneral.DgvSetting(dgvList,false,"Qty,Zip", "SNo,State,Sex");

                    dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                    // Auto-sizing is turned off first so that the fixed widths below are not
                    // recalculated.
                    dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    // The string indexer returns null for a name the table lacks, so a missing
                    // column throws here and the widths after it stay unset.
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["SNo"].Width = 40;
                    dgvList.Columns["SNo"].HeaderText = "";
                    dgvList.Columns["Patient"].Width = 200;
                    
                    dgvList.Columns["DOB"].Width = 80;
                    dgvList.Columns["Address"].Width = 400;
                    dgvList.Columns["City"].Width = 150;
                    dgvList.Columns["State"].Width = 70;
                    dgvList.Columns["Zip"].Width = 70;
                    dgvList.Columns["Gender"].Width = 100;
                    dgvList.Columns["Phone"].Width = 100;
                    dgvList.Columns["EmailID"].Width = 200;
                
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "SetDisplayColumnWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void grpHeader_Paint(object sender, PaintEventArgs e)
        {

        }

        private void InActivePatientReport_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "InActivePatientReport_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs in finally so the start date is reset and focused even if the try block
                // fails; Enter then walks from this picker to the end date and on to Generate.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                dtpFrom.Focus(); dtpFrom.Select();
            }
        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                // The popup receives the grid itself and the column count as its limit; its
                // selectedcolumns value is read after BackGroundPopup returns.
                PrintSelectPopup printer = new PrintSelectPopup();
                printer.originalGRDView = dgvList;
                ClsGeneral.MDIFormSetting(printer);
                printer.maxcolallowed = dgvList.Columns.Count;
                printer.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(printer);

                // An empty selection means the user chose nothing, so no printing is attempted.
                if (printer.selectedcolumns == "") return;
                try
                {
                    PrintInactivePatientList(printer.selectedcolumns);
                }
                catch (System.Exception ex)
                {
                    v.MsgBox(ex.Message);
                    Errorlog.WriteError("InActivePatientReport", "btnPrintSummary_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                }
            }
            else
            {
                v.MsgBox("No Record Found");
            }
        }

        private void PrintInactivePatientList(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Cleared each time so EndPrint restores only the columns hidden by this print.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dgc in dgvList.Columns)
                {
                    if (dgvList.Columns[dgc.Name].Visible)
                    {
                        // The check is a substring match on the selected string, so a column stays
                        // visible if its name appears anywhere in that text; columns already
                        // hidden, such as RecordId, are left out of AllVisibleColumns and stay
                        // hidden after printing.
                        if (!visiblecolumns.Contains(dgc.Name))
                        {
                            dgvList.Columns[dgc.Name].Visible = false;
                            AllVisibleColumns += dgc.Name + ",";
                        }
                    }
                }
                // The preview below renders printDocument1, which raises PrintPage for each page
                // and EndPrint once the pages are done.
                ClsGeneral.DgvPrintingLandScape(dgvList, printDocument1, "Inactive Patient Report", true);
                PrintPreviewDialog prnpreview = new PrintPreviewDialog();
                prnpreview.Document = printDocument1;
                prnpreview.Width = 850;
                prnpreview.Height = 600;
                prnpreview.PrintPreviewControl.Zoom = 1.00;
                ClsGeneral.BackGroundPopup(prnpreview);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "PrintInactivePatientList", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The printer helper returns true while rows remain; setting HasMorePages makes
                // the document call this handler again for the next page.
                bool morePagesToPrint = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePagesToPrint)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Only columns named in AllVisibleColumns are shown again, so columns hidden for other
            // reasons keep their state.
            foreach (DataGridViewColumn dgc in dgvList.Columns)
            {
                if (!dgvList.Columns[dgc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dgc.Name))
                    {
                        dgvList.Columns[dgc.Name].Visible = true;
                    }
                }
            }
        }

        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover look, so tabbing onto any of the four buttons that
            // share these handlers highlights it the same way the mouse does.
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
            // Leaving resets the button through EnabledButton with its current Enabled value, so a
            // disabled button keeps its disabled look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export needs at least one row; progressBar1 is passed along so the export can
                // report its progress.
                if (dgvList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvList, "InActivePatientReport", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }

            }
            catch (System.Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("InActivePatientReport", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by the Enter key.
            if (e.KeyChar == 13)
            {
                dtpTo.Focus(); dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus(); btnGenReport.Select();
            }
        }

        private void InActivePatientReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from anywhere this handler receives the key.
            if (e.KeyValue == (int)Keys.Escape)
            {
                Close();
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any sorting error is swallowed, leaving the grid as it was without a message.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }
    }
}
