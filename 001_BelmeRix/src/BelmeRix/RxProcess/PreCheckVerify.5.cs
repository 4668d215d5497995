/*
 * This part of the PreCheckVerify form prints a drug-education message in one of two ways: through
 * a Crystal report sent to a printer the user picks, or page by page through a PrintPage handler.
 * That handler draws the pharmacy header and the text of txtEMDEduMsg, and checkPrint carries the
 * character position from one page to the next; it is reset to zero at BeginPrint. The form also
 * shows the stored remarks for the current Rx record and offers click-to-call for the patient and
 * prescriber numbers, once each number has at least ten characters after dashes are removed.
 */
using GARLADOR;
using GARLADOR.BLL;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GARLADOR.ClaimProcess;
using GlobalData;
using Validation = GARLADOR.Validation;

namespace BelmeRix.RxProcess
{
    public partial class PreCheckVerify : Form
    {
        private void PrintEducationTxtFormat(string DrugEduMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An empty message returns before any report is loaded, and the finally block
                // still restores the arrow cursor.
                if (string.IsNullOrEmpty(DrugEduMsg)) return;

                ReportDocument cr = new ReportDocument();
                Reportview rv = new Reportview();
                cr.Load("DrugEducation.rpt");

                cr.SetParameterValue("PhName", GlobalVariables.PharmacyName);
                // Line breaks become spaces, then runs of five, four, three and two spaces shrink
                // to one, so "Main St\r\n  Town" becomes "Main St   Town" and then "Main St Town".
                cr.SetParameterValue("PhAddress", GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                // The PhCity report parameter receives the pharmacy phone value.
                cr.SetParameterValue("PhCity", GlobalVariables.PharmacyPhone);
                cr.SetParameterValue("DrugEducation", DrugEduMsg.Trim());

                PrintDocument printDocument = new PrintDocument();
                PrintDialog dlg = new PrintDialog();
                dlg.Document = printDocument;
                // The dialog is bound to a fresh PrintDocument only to gather settings; that
                // document is never printed, and its copies, page range and printer name are
                // passed to the report instead.
                DialogResult PareDialogResult = dlg.ShowDialog();

                if (PareDialogResult == DialogResult.OK)
                {
                    int copies = printDocument.PrinterSettings.Copies;
                    int fromPage = printDocument.PrinterSettings.FromPage;
                    int toPage = printDocument.PrinterSettings.ToPage;
                    string _printer = printDocument.PrinterSettings.PrinterName;

                    try
                    {
                        // The report is printed only when a printer name was chosen, and any
                        // exception from printing is caught here without a message or log entry.
                        if (_printer != string.Empty)
                        {
                            cr.PrintOptions.PrinterName = _printer;
                            cr.PrintToPrinter(copies, false, fromPage, toPage);
                        }
                    }
                    catch { }
                }
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
                // The log entry combines the application folder, version and computer name into
                // one context string.
                Errorlog.WriteError("RxDrug", "PrintEducationReportTxtFormat", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        public void PrintDrugEducation_Event(PrintPageEventArgs e)
        {
            StringFormat Sf = new StringFormat();
            Sf.LineAlignment = StringAlignment.Center;
            Sf.Alignment = StringAlignment.Center;

            this.str = GlobalVariables.PharmacyName + "\r\n" + GlobalVariables.PharmacyAddress + "\r\n" + GlobalVariables.PharmacyPhone;
            // The pharmacy header is drawn only while checkPrint is still zero, which means on the
            // first page of a job.
            if (this.checkPrint == 0)
            {
                e.Graphics.DrawString(this.str, new Font("arial", 9f, FontStyle.Bold), new SolidBrush(Color.Black), new Point(400, 30), Sf);
            }
            // The returned value is stored as the character position the next page starts from.
            this.checkPrint = txtEMDEduMsg.Print(this.checkPrint, txtEMDEduMsg.TextLength, e);
            // More pages are requested while that position is below the text length, and the drug
            // name line at y=70 is drawn on every page in both branches.
            if (this.checkPrint < txtEMDEduMsg.Text.Length)
            {
                e.HasMorePages = true;
                e.Graphics.DrawString("Drug : " + drugnameforedumsg, new Font("arial", 9f, FontStyle.Bold), new SolidBrush(Color.Black), new Point(400, 70), Sf);
            }
            else
            {
                e.HasMorePages = false;
                e.Graphics.DrawString("Drug : " + drugnameforedumsg, new Font("arial", 9f, FontStyle.Bold), new SolidBrush(Color.Black), new Point(400, 70), Sf);
            }
        }

        private void printDocument1_BeginPrint(PrintEventArgs e)
        {
            // Resetting the position makes each new print job start from the first character and
            // draw the header again.
            this.checkPrint = 0;
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            try{
                // An empty or "0" RecordID counts as no record, and focus moves to the verified-by
                // button.
                if (RecordID == "" || RecordID == "0"){
                    Validation.v.MsgBox("Rx#  '" + lbl__RxNo.Text.ToString() + "'Invalid..!!");
                    btnVerifiedBy.Focus(); btnVerifiedBy.Select(); return;
                }
                // Single quotes are doubled before the ID is placed in the SQL text, and the query
                // returns a row only when the remarks are not blank.
                DataTable d = DB.GetData("select isnull(Remarks,'') Remark from rx_process where isnull(Remarks,'')!='' and recordid = '" + (RecordID ?? "").Replace("'", "''") + "'");
                if (d.Rows.Count > 0)
                {
                    Validation.v.MsgBox("Remarks :" + "\r\n" + "\r\n" + d.Rows[0]["Remark"].ToString().Trim());
                }
                else
                    Validation.v.MsgBox("No Rx Remarks/Notes ");

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void lbl_____1_Click(object sender, EventArgs e)
        {
            // Clicking this label runs the same handler as the verified-by button.
            btnVerifiedBy_Click(sender, e);
        }

        private void __Panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The number is trimmed and stripped of dashes before its length is checked, so
                // "555-1234" becomes "5551234", which has 7 characters and is rejected.
                if (lbl__pphone.Text.Trim().Replace("-", "").Length < 10)
                {
                    Validation.v.MsgBox("Invalid Patient Phone Number.");
                    lbl__PName.Focus(); lbl__PName.SelectAll();
                    return;
                }
                if (Validation.v.MsgBoxWarningYesNo("Do you wanna call this patient ?") == DialogResult.Yes)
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

        private void lbl__pphone_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This repeats the link-label check, so clicking the phone label and clicking the
                // link take the same path.
                if (lbl__pphone.Text.Trim().Replace("-", "").Length < 10)
                {
                    Validation.v.MsgBox("Invalid Patient Phone Number.");
                    lbl__PName.Focus(); lbl__PName.SelectAll();
                    return;
                }
                if (Validation.v.MsgBoxWarningYesNo("Do you wanna call this patient ?") == DialogResult.Yes)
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

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The prescriber call uses the text of the fax label as the number to dial.
                if (lbl__PrescriberFax.Text.Trim().Replace("-", "").Length < 10)
                {
                    Validation.v.MsgBox("Invalid prescriber phone number.");
                    lbl__PreName.Focus(); lbl__PreName.SelectAll();
                    return;
                }
                if (Validation.v.MsgBoxWarningYesNo("Do you wanna call this prescriber ?") == DialogResult.Yes)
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

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
