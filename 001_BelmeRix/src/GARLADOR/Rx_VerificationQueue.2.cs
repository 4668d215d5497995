/*
 * Prints patient drug-education text in three formats and handles the form's remark,
 * click-to-call, prescriber and label-reprint actions. The HTML path prints an offscreen
 * WebBrowser, the plain-text path prints a Crystal Reports template, and the RTF path pages a rich
 * text box through a PrintDocument. RTF printing depends on form fields: txtEMDEduMsg holds the
 * text, checkPrint holds the next character offset (reset by BeginPrint and advanced by each
 * PrintPage), and drugnameforedumsg supplies the drug line. Label reprints choose the label
 * printer from the patient's label language. Failures are shown in a message box, and several
 * handlers also write them to the error log.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using CysaRen;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace GARLADOR
{
    public partial class Rx_VerificationQueue : Form
    {
        #region ---------  print Education  --------

        /// <summary>
        /// Reads the whole file, puts a centered pharmacy header (name, address, phone) in front of
        /// it in a local WebBrowser and prints it. No print dialog is shown. A missing or
        /// unreadable file throws inside the try, so the user gets a message and the error is
        /// logged. The cursor is set to Hand on every exit.
        /// </summary>
        private void PrintEducationHTMLFormat(string FilePath)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string content = System.IO.File.ReadAllText(FilePath);
                System.Windows.Forms.WebBrowser webBrowserForPrinting = new System.Windows.Forms.WebBrowser();
                #region ---- webBrowserForPrinting ----
                // The browser is local and is not added to any container here, so these layout
                // settings only configure it and nothing appears on screen.
                webBrowserForPrinting.AllowNavigation = false;
                webBrowserForPrinting.AllowWebBrowserDrop = false;
                webBrowserForPrinting.Dock = System.Windows.Forms.DockStyle.Top;
                webBrowserForPrinting.IsWebBrowserContextMenuEnabled = false;
                webBrowserForPrinting.Location = new System.Drawing.Point(0, 0);
                webBrowserForPrinting.MinimumSize = new System.Drawing.Size(20, 20);
                webBrowserForPrinting.Name = "webBrowserForPrinting";
                webBrowserForPrinting.Size = new System.Drawing.Size(1259, 563);
                webBrowserForPrinting.TabIndex = 20;
                webBrowserForPrinting.Url = new System.Uri("", System.UriKind.Relative);
                #endregion

                // ReadAllText gives an empty string for an empty file, so this returns before
                // anything is written or printed; the finally block still restores the cursor.
                if (content == null || content == "")
                    return;
                String pharmDetail = "";
                pharmDetail = "<center><div style='font-size:12px;' >" + GlobalData.GlobalVariables.PharmacyName + "<br>" + GlobalData.GlobalVariables.PharmacyAddress + "<br>" + GlobalData.GlobalVariables.PharmacyPhone + "<br><br><div/><center/>";
                // The header is written before the file content so that it prints above the
                // education text on the first page.
                webBrowserForPrinting.Document.Write(pharmDetail + content);
                webBrowserForPrinting.Print();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxDrug", "PrintEducationReportHTMLFormat", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Hand;
            }
        }
        /// <summary>
        /// Treats the argument as RTF, loads it into a new rich text box stored in txtEMDEduMsg,
        /// and prints it through a new PrintDocument whose handlers call PrintDrugEducation_Event
        /// and printDocument1_BeginPrint. The field must be set before printing starts because the
        /// page handler reads it. Cancelling the dialog prints nothing.
        /// </summary>
        private void PrintEducationRTFFormat(string MonoImage)
        {
            try
            {
                txtEMDEduMsg = new GARLADORRichTextBox();
                txtEMDEduMsg.Rtf = MonoImage;
                printDoc1 = new PrintDocument();
                printDoc1.PrintPage += new PrintPageEventHandler((object button1, PrintPageEventArgs Mye) =>
                {
                    PrintDrugEducation_Event(Mye);
                });
                // BeginPrint fires before the first PrintPage, so each job starts from character 0
                // and draws the header again, even after an earlier job ended partway through.
                printDoc1.BeginPrint += new PrintEventHandler((object button1, PrintEventArgs Mye) =>
                {
                    printDocument1_BeginPrint(Mye);
                });
                PrintDialog MyPrintDialog1 = new PrintDialog();
                MyPrintDialog1.Document = printDoc1;
                DialogResult result = MyPrintDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    int copies = printDoc1.PrinterSettings.Copies;
                    int fromPage = printDoc1.PrinterSettings.FromPage;
                    int toPage = printDoc1.PrinterSettings.ToPage;

                    try
                    {
                        // Uses the printer and copy count that the dialog stored in
                        // printDoc1.PrinterSettings. PrintPage keeps firing until the handler sets
                        // HasMorePages to false. Any exception here is discarded, so a failed
                        // print shows no message.
                        printDoc1.Print();
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxDrug", "PrintEducationReportHTMLFormat", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Hand;
            }
        }
        /// <summary>
        /// Fills the DrugEducation.rpt Crystal report with the pharmacy details and the trimmed
        /// message, and sends it to the printer chosen in a PrintDialog. The PrintDocument only
        /// carries the dialog's settings and is never printed itself. A null or empty message
        /// returns before the report is loaded. The finally block resets the cursor to Arrow.
        /// </summary>
        private void PrintEducationTxtFormat(string DrugEduMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (String.IsNullOrEmpty(DrugEduMsg)) return;
                ReportDocument cryRpt = new ReportDocument();
                Reportview crv1 = new Reportview();
                // The relative file name is resolved against the process's current directory. If
                // the file is missing, Load throws and the outer catch reports and logs it.
                cryRpt.Load("DrugEducation.rpt");
                // Pass the parameter values.
                cryRpt.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                // Flattens the address to one line: CRLF becomes a space, then runs of 5, 4, 3 and
                // 2 spaces are each replaced once, in that order, and the ends are trimmed. For
                // example, "A\r\n  B" becomes "A   B" and then "A B".
                cryRpt.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                cryRpt.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone);
                cryRpt.SetParameterValue("DrugEducation", DrugEduMsg.Trim());

                PrintDocument printdoc = new PrintDocument();

                PrintDialog MyPrintDialog1 = new PrintDialog();
                MyPrintDialog1.Document = printdoc;
                DialogResult result = MyPrintDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    int copies = printdoc.PrinterSettings.Copies;
                    int fromPage = printdoc.PrinterSettings.FromPage;
                    int toPage = printdoc.PrinterSettings.ToPage;
                    string PName = printdoc.PrinterSettings.PrinterName;
                    try
                    {
                        // An empty printer name prints nothing and gives no message. Failures from
                        // PrintToPrinter are swallowed by the catch below.
                        if (PName != "")
                        {
                            cryRpt.PrintOptions.PrinterName = PName;
                            // Copies come from the dialog, and collation is off. The dialog does
                            // not enable page selection, so FromPage and ToPage stay 0, which
                            // Crystal treats as all pages.
                            cryRpt.PrintToPrinter(copies, false, fromPage, toPage);
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxDrug", "PrintEducationReportTxtFormat", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// PrintPage handler for the RTF path. The pharmacy header is drawn only while checkPrint
        /// is 0, which means on the first page. Then the rich text box prints from checkPrint
        /// onward, and its return value becomes the start offset for the next page. The "Drug :"
        /// line is drawn on every page at y=70, below the header at y=30.
        /// </summary>
        public void PrintDrugEducation_Event(System.Drawing.Printing.PrintPageEventArgs e)
        {
            StringFormat sf = new StringFormat();
            // With both alignments set to Center, each string is centered on its Point, so x=400
            // is the horizontal center of the text.
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;

            ///Print HEADER here from file from starting
            str = GlobalData.GlobalVariables.PharmacyName + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress + "\r\n" + GlobalData.GlobalVariables.PharmacyPhone;

            if (checkPrint == 0)
            {
                e.Graphics.DrawString(str, new Font("arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(400, 30), sf);
            }

            checkPrint = txtEMDEduMsg.Print(checkPrint, txtEMDEduMsg.TextLength, e);
            // For example, with 5000 characters and a first page ending at 2100, checkPrint
            // becomes 2100 and another page is requested. When the offset reaches 5000, the job
            // ends.
            if (checkPrint < txtEMDEduMsg.Text.Length)
            {
                e.HasMorePages = true;
                e.Graphics.DrawString("Drug : " + drugnameforedumsg, new Font("arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(400, 70), sf);
            }
            else
            {
                e.HasMorePages = false;
                e.Graphics.DrawString("Drug : " + drugnameforedumsg, new Font("arial", 9, FontStyle.Bold), new SolidBrush(Color.Black), new Point(400, 70), sf);
            }
        }
        /// <summary>
        /// Returns the page offset to the start so the header check in PrintDrugEducation_Event
        /// sees 0 on the first page of each job.
        /// </summary>
        private void printDocument1_BeginPrint(System.Drawing.Printing.PrintEventArgs e)
        {
            checkPrint = 0;
        }

        #endregion

        /// <summary>
        /// Shows the saved remark for the current Rx. An empty or "0" RecordID stops with a message
        /// and moves focus to the verified-by button. The query only returns a row when Remarks is
        /// non-empty, so no row means no remarks, and only the first row is shown.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (RecordID == "" || RecordID == "0")
                {
                    Validation.v.MsgBox("Rx#  '" + lbl__RxNo.Text + "'Invalid..!!");
                    btnVerifiedBy.Focus();
                    btnVerifiedBy.Select();
                    return;
                }
                // Single quotes in RecordID are doubled so they stay inside the SQL string
                // literal. A null RecordID passes the check above and is sent as an empty string.
                DataTable dt = BLL.DB.GetData("select isnull(Remarks,'') Remark from rx_process where isnull(Remarks,'')!='' and recordid = '" + (RecordID == null ? "" : RecordID.Replace("'", "''")) + "'");
                if (dt.Rows.Count > 0)
                {
                    Validation.v.MsgBox("Remarks :\r\n\r\n" + dt.Rows[0]["Remark"].ToString().Trim());
                }
                else
                    Validation.v.MsgBox("No Rx Remarks/Notes ");

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Makes a click on this label act exactly like the verified-by button, passing the same
        /// sender and arguments.
        /// </summary>
        private void lbl_____1_Click(object sender, EventArgs e)
        {
            btnVerifiedBy_Click(sender, e);
        }
        /// <summary>
        /// When the second option is chosen and the comment is blank, focus moves to the comment
        /// box. The selection itself is kept, and exceptions are ignored.
        /// </summary>
        private void cmbConsultation_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbConsultation.SelectedIndex == 1)
                {
                    if (txtComment.Text.Trim() == "")
                    {
                        txtComment.Focus();
                        txtComment.Select();
                        return;
                    }
                }
            }
            catch
            {

            }
        }

        private void __Panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Only dashes are removed before the length check, so spaces or parentheses count toward
        /// the 10 characters. For example, "12-34" becomes "1234", which is rejected. The call
        /// request is sent only after the user answers Yes, using the same dash-free text.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (lbl__pphone.Text.Trim().Replace("-", "").Length < 10)
                {
                    Validation.v.MsgBox("Invalid Patient Phone Number.");
                    lbl__PName.Focus();
                    lbl__PName.SelectAll();
                    return;
                }

                if (Validation.v.MsgBoxWarningYesNo("Do you wanna call this patient ?") == System.Windows.Forms.DialogResult.Yes)
                {
                    ClsGeneral.PostClickToCallRequest(lbl__pphone.Text.Trim().Replace("-", ""));
                }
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
        /// Same check, confirmation and call request as linkLabel1_LinkClicked, triggered by
        /// clicking the phone label itself.
        /// </summary>
        private void lbl__pphone_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (lbl__pphone.Text.Trim().Replace("-", "").Length < 10)
                {
                    Validation.v.MsgBox("Invalid Patient Phone Number.");
                    lbl__PName.Focus();
                    lbl__PName.SelectAll();
                    return;
                }

                if (Validation.v.MsgBoxWarningYesNo("Do you wanna call this patient ?") == System.Windows.Forms.DialogResult.Yes)
                {
                    ClsGeneral.PostClickToCallRequest(lbl__pphone.Text.Trim().Replace("-", ""));
                }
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
        /// Dials the text of lbl__PrescriberFax after removing dashes. Fewer than 10 remaining
        /// characters shows a message and focuses the prescriber name label instead.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (lbl__PrescriberFax.Text.Trim().Replace("-", "").Length < 10)
                {
                    Validation.v.MsgBox("Invalid prescriber phone number.");
                    lbl__PreName.Focus();
                    lbl__PreName.SelectAll();
                    return;
                }

                if (Validation.v.MsgBoxWarningYesNo("Do you wanna call this prescriber ?") == System.Windows.Forms.DialogResult.Yes)
                {
                    ClsGeneral.PostClickToCallRequest(lbl__PrescriberFax.Text.Trim().Replace("-", ""));
                }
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
        /// Opens the prescriber form only when the prescriber ID label is neither blank nor "0".
        /// The global PrescriberRID is set before the form is created and loaded. If ParentForm is
        /// not a ProcessRx, or is null, the cast or call throws and the catch shows and logs it.
        /// </summary>
        private void button1_______P_Click(object sender, EventArgs e)
        {
            try
            {
                if (lblPrescriberID.Text.Trim() != "" && lblPrescriberID.Text.Trim() != "0")
                {
                    GlobalData.GlobalVariables.PrescriberRID = lblPrescriberID.Text.Trim();
                    AddNewPrescriber frmPreDetails = new AddNewPrescriber();
                    frmPreDetails.FromRx = "Add";
                    ((ProcessRx)this.ParentForm).LoadForm(frmPreDetails);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Rx_VerificationQueue", "button1_______D_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Reprints one label for the current Rx through PrintLabel. The finally block returns the
        /// cursor and focus to the report button whether the print succeeds, fails or is rejected.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordID == "" || RecordID == "0")
                {
                    Validation.v.MsgBox("Rx#  '" + lbl__RxNo.Text + "'Invalid..!!");
                    return;
                }
                PrintLabel("1", RecordID.Trim());

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Rx_VerificationQueue", "btnReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                btnReport.Focus();
                btnReport.Select();
            }
        }
        /// <summary>
        /// Both arguments must pass ClsGeneral.IsNumeric, or the method returns silently. The RxID
        /// check runs before the value is concatenated unquoted into the query. Only the first
        /// row's label language is used: "2" prints the NH label, "3" prints the OPUS label, and
        /// anything else prints the retail label with the education-sheet flag on. If the patient
        /// row is missing, exactly one retail label is printed no matter what noofcopies says.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(noofcopies)) return;
                if (!ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;

                System.Data.DataTable dl = GARLADOR.BLL.DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");

                if (dl.Rows.Count > 0)
                {
                    bool PrintEduSheet = false;
                    // Runs the language branch once per copy; for example, "1" gives one pass and
                    // "0" gives none. An exception from any single label is swallowed, so the
                    // remaining copies still print.
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {

                        #region -------pharma--------
                        if (dl.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                BelmeRix.Administration.NHLabelDesignSetting NHLabel = new BelmeRix.Administration.NHLabelDesignSetting( true );
                                NHLabel.printNHLabel(RxID,"","");
                            }
                            catch
                            {
                            }
                        }
                        else if (dl.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                BelmeRix.Administration.RxOPUSLabelSetting frmOPUSsetting = new BelmeRix.Administration.RxOPUSLabelSetting();
                                frmOPUSsetting.printRxOpusLabel("", RxID, false, "", GlobalData.GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                // The flag is true only for this retail call and is reset
                                // afterward. It is passed as the sixth argument to
                                // printRetailLabel.
                                PrintEduSheet = true;
                                PrintQueue fg = new PrintQueue(false);
                                fg.printRetailLabel("", RxID, false, "", false, PrintEduSheet, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                                PrintEduSheet = false;
                            }
                            catch
                            {
                            }
                        }
                        #endregion

                    }
                }
                else
                {
                    try
                    {
                        PrintQueue fg = new PrintQueue(false);
                        fg.printRetailLabel("", RxID, false, "", false, true, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Rx_VerificationQueue", "PrintLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnReport.Focus();
                btnReport.Select();
            }
        }
        /// <summary>
        /// Runs VerifyFieldByAI on the worker thread. Because every exception is caught here, the
        /// completed handler never receives an Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                VerifyFieldByAI();

            }
            catch
            {
            }
        }
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// Standard form disposal: the designer's components container is disposed only on an
        /// explicit dispose, then the base Form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
