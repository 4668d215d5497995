/*
 * A borderless dialog that shows a log grid the caller fills through the public dgvShowLogDetails,
 * after setting FromWhichForm and before showing the form. On Load, FromWhichForm picks one branch
 * that resizes, renames or hides columns to fit that caller's log layout. Print has
 * GARLADOR.ClsGeneral.DgvPrinting set up printDocument1 with the grid and header text, and the
 * preview then draws pages through printDocument1_PrintPage. Export hands the grid, a name stem
 * built from FromWhichForm and the hidden progress bar to ClsGeneral.ExportReport.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GARLADOR.BLL;

namespace BelmeRix.TransferIn
{
    public partial class ShowTransfereLog : Form
    {
        /// <summary>
        /// Selects the column layout in ShowTransfereLog_Load, so it must be set before the form
        /// loads; the empty default falls to the final else branch. Matching differs by branch:
        /// Profile, IVR, ListmaintainRx, ChargeStatementForEmail and StockReturn need an exact
        /// match, while eRxQ, ShippingOrderQ, MedifriendQ and SmartDeliveryDataImport are trimmed
        /// and case-insensitive, so "erxq " reaches the eRxQ branch but "profile" reaches the
        /// fallback.
        /// </summary>
        public string FromWhichForm = "";
        public ShowTransfereLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Ok button is also the form's CancelButton, so Esc closes the dialog this way as well
        /// as through the KeyPress handler.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Errors are shown to the user and logged with the class and method labels passed below,
        /// so a failed preview does not end the application.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                GARLADOR.ClsGeneral.DgvPrinting(this.dgvShowLogDetails, printDocument1, lblHeader.Text, "", "");

                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();

                printPreviewDialog1.Document = printDocument1;

                // The preview renders printDocument1, which calls printDocument1_PrintPage once
                // per page.
                GARLADOR.ClsGeneral.BackGroundPopup(printPreviewDialog1);
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("PatientListReport", "PrintReport", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintReport();
        }

        /// <summary>
        /// Each optional column is set inside its own empty catch, so a missing column skips only
        /// that one setting. Lookups left unwrapped (ListmaintainRx, IVR, ChargeStatementForEmail,
        /// StockReturn and parts of ShippingOrderQ, MedifriendQ and SmartDeliveryDataImport) fall
        /// to the outer catch, which stops every later step of that branch without showing an
        /// error.
        /// </summary>
        private void ShowTransfereLog_Load(object sender, EventArgs e)
        {

            try
            {
                try
                {
                    // These SNo and RxNo widths are applied for every caller first, and the
                    // branches below may override them.
                    dgvShowLogDetails.Columns["SNo"].Width = 35;

                }
                catch { }

                try
                {
                    dgvShowLogDetails.Columns["RxNo"].Width = 70;

                }
                catch { }

                // Runs for every caller before the branch, and the eRxQ and fallback branches call
                // it again with their own column lists.
                GARLADOR.ClsGeneral.DgvSetting(dgvShowLogDetails, false, "PaymentAmount", "SNo");
                if (this.FromWhichForm == "ListmaintainRx")
                {
                    // Not guarded, so if the grid has no Rx# column the outer catch ends the load
                    // here.
                    dgvShowLogDetails.Columns["Rx#"].Width = 100;
                }
                else if (this.FromWhichForm == "Profile")
                {
                    try
                    {
                        dgvShowLogDetails.Columns["SNo"].Width = 35;
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["RxNo"].Width = 80;
                    }
                    catch { }


                    try
                    {
                        dgvShowLogDetails.Columns["Rx#"].Width = 100;
                    }
                    catch { }

                    // Rows whose Message contains reject, error, problem or unable in any case
                    // turn red; for example "Claim Rejected" lowercases to "claim rejected", which
                    // contains "reject". A null Message throws on ToString, and the catch leaves
                    // that row uncolored.
                    foreach (DataGridViewRow dgvr in dgvShowLogDetails.Rows)
                    {
                        try
                        {
                            if (dgvr.Cells["Message"].Value.ToString().ToLower().Contains("reject") || dgvr.Cells["Message"].Value.ToString().ToLower().Contains("error") ||
                                dgvr.Cells["Message"].Value.ToString().ToLower().Contains("problem") || dgvr.Cells["Message"].Value.ToString().ToLower().Contains("unable"))
                            {
                                dgvr.DefaultCellStyle.BackColor = Color.Red;
                            }
                        }
                        catch { }
                    }
                }
                else if (this.FromWhichForm.ToUpper().Trim() == "eRxQ".ToUpper().Trim())
                {
                    // Hides the request and response detail columns, then shows RxNo under the
                    // header Rx# and widens Message so the text stays readable.
                    GARLADOR.ClsGeneral.DgvSetting(dgvShowLogDetails, false, "", "RxNo,Allowed");

                    try
                    {
                        dgvShowLogDetails.Columns["AIRequest"].Visible = false;
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["GetRxIDReq"].Visible = false;
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["GetRxIDRes"].Visible = false;
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["GetMarReq"].Visible = false;
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["GetMarRes"].Visible = false;
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["Allowed"].Visible = false;
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["AIResponse"].Visible = false;
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["RxNo"].Width = 80;
                        dgvShowLogDetails.Columns["RxNo"].HeaderText = "Rx#";
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["SNo"].Width = 25;
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["PatientName"].Width = 100;
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["DrugName"].Width = 150;
                    }
                    catch { }

                    try
                    {
                        dgvShowLogDetails.Columns["Message"].Width = 800;
                    }
                    catch { }
                }
                else if (this.FromWhichForm == "IVR")
                {
                    // Both lookups are unguarded, so a missing SNo column also skips the Patient
                    // width.
                    dgvShowLogDetails.Columns["SNo"].Width = 35;
                    dgvShowLogDetails.Columns["Patient"].Width = 120;
                }
                else if (FromWhichForm == "ChargeStatementForEmail")
                {
                    // Only the header text changes; the column keeps the name Patient for any
                    // later lookup.
                    dgvShowLogDetails.Columns["Patient"].HeaderText = "Patient & Address";
                    dgvShowLogDetails.Columns["Patient"].Width = 120;
                }
                else if (this.FromWhichForm.ToLower().Trim() == "ShippingOrderQ".ToLower().Trim())
                {

                    try
                    {
                        dgvShowLogDetails.Columns["SNO"].Width = 35;
                    }
                    catch { }

                    dgvShowLogDetails.Columns["TrackingNumber"].Width = 70;
                    dgvShowLogDetails.Columns["BillToZip"].Width = 60;
                    dgvShowLogDetails.Columns["BillToPhone"].Width = 70;
                    dgvShowLogDetails.Columns["Patient"].Width = 120;
                }
                else if (this.FromWhichForm.ToLower().Trim() == "MedifriendQ".ToLower().Trim())
                {
                    try
                    {
                        dgvShowLogDetails.Columns["SNO"].Width = 35;
                    }
                    catch { }

                    dgvShowLogDetails.Columns["Patient"].Width = 100;
                    dgvShowLogDetails.Columns["Rx"].Width = 70;
                }
                else if (this.FromWhichForm == "StockReturn")
                {
                    dgvShowLogDetails.Columns["Patient"].Width = 120;
                    dgvShowLogDetails.Columns["Phone"].Width = 70;
                }
                else if (this.FromWhichForm.Trim().ToLower() == "SmartDeliveryDataImport".Trim().ToLower())
                {
                    // Hides every column and then shows only four, giving each a shorter header.
                    // Setting Visible does not change the collection, so the foreach stays valid.
                    foreach (DataGridViewColumn dc in dgvShowLogDetails.Columns)
                    {
                        try
                        {
                            dgvShowLogDetails.Columns[dc.Name].Visible = false;
                        }
                        catch { }
                    }
                    // Not guarded, so if any of these four columns is missing the outer catch
                    // stops here and the remaining widths and headers are not applied.
                    dgvShowLogDetails.Columns["RxNumber"].Visible = true;
                    dgvShowLogDetails.Columns["Patient_Name"].Visible = true;
                    dgvShowLogDetails.Columns["PaymentType"].Visible = true;
                    dgvShowLogDetails.Columns["PaymentAmount"].Visible = true;

                    dgvShowLogDetails.Columns["RxNumber"].Width = 70;
                    dgvShowLogDetails.Columns["RxNumber"].HeaderText = "RxNo";
                    dgvShowLogDetails.Columns["Patient_Name"].Width = 100;
                    dgvShowLogDetails.Columns["Patient_Name"].HeaderText = "Patient";
                    dgvShowLogDetails.Columns["PaymentType"].Width = 70;
                    dgvShowLogDetails.Columns["PaymentType"].HeaderText = "PayType";
                    dgvShowLogDetails.Columns["PaymentAmount"].Width = 70;
                    dgvShowLogDetails.Columns["PaymentAmount"].HeaderText = "PaidAmount";
                }
                else
                {
                    // Fallback for any other caller, including an empty FromWhichForm; Message and
                    // Status both get 800 because the grid holds only one of them or both.
                    GARLADOR.ClsGeneral.DgvSetting(dgvShowLogDetails, false, "", "RxNo");
                    try
                    {
                        dgvShowLogDetails.Columns["RxNo"].Width = 80;
                        dgvShowLogDetails.Columns["RxNo"].HeaderText = "Rx#";
                    }
                    catch { }
                    try
                    {
                        dgvShowLogDetails.Columns["SNo"].Width = 35;
                    }
                    catch { }
                    try
                    {
                        dgvShowLogDetails.Columns["Message"].Width = 800;
                    }
                    catch { }
                    try
                    {
                        dgvShowLogDetails.Columns["Status"].Width = 800;
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// DrawDataGridView draws the current page onto e.Graphics and returns whether rows remain.
        /// Setting HasMorePages makes the PrintDocument raise this event again for the next page,
        /// and leaving it false ends the job.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = GARLADOR.ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more)
                    e.HasMorePages = true;
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("PatientListReport", "printDocument1_PrintPage", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Pressing Esc closes the form, the same as the Ok button.
        /// </summary>
        private void ShowTransfereLog_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        private void dgvShowLogDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// An empty grid gives a message instead of an export. The name stem joins FromWhichForm
        /// and "_Summary", so "IVR" gives "IVR_Summary". The finally block puts the cursor back
        /// even when the export throws.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (this.dgvShowLogDetails.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReport(this.dgvShowLogDetails, this.FromWhichForm + "_Summary", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
