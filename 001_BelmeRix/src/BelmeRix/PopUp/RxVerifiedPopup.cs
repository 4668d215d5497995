/*
 * Shows a read-only summary of one prescription record, chosen by RxID, together with who checked
 * it at each verification stage, and can print that summary. On load, GetVerifiedDate runs several
 * queries against rx_process in a fixed order, and each later step overwrites the label texts set
 * by earlier ones, so what stays on screen is the last stage that returned a row. Global settings
 * decide which verification blocks are shown. PrintReport queries the same record again, copies
 * its fields into report parameters and sends the report to the printer picked in a print dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR.Utils;
using GlobalData;
using BelmeRix.PopUp;
using System.Runtime.Serialization.Json;

namespace BelmeRix.PopUp
{
    public partial class RxVerifiedPopup : Form
    {
       /// <summary>
       /// Record key of the prescription to show. It is a string that goes straight into the query
       /// text, so callers must set it before the form loads; the default "0" is only used if they
       /// don't.
       /// </summary>
       public string RxID = "0";
        public RxVerifiedPopup()
        {
            // Set before InitializeComponent, so the Tag holds true even while the designer code
            // is running.
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Closes the form; the designer also registers this button as CancelButton with
        /// DialogResult Cancel, so Escape closes the form too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads all label values first and then moves focus to Close, so the form opens with Close
        /// already selected. Any exception here is shown in a message box instead of stopping the
        /// load.
        /// </summary>
        private void RxVerifiedPopup_Load(object sender, EventArgs e)
        {
            try
            {

                // Every label value comes from this call; if it fails partway, the labels already
                // set keep their values, because it swallows its own errors.
                GetVerifiedDate();
                btnCancel.Focus();
                btnCancel.Select();

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Fills the labels in stages, where a later stage may overwrite an earlier one: pre-check
        /// details, then the product-verification placeholders, then the final verified details.
        /// The whole body is wrapped in a catch-all, so a bad date or a failed query stops the
        /// filling at that point without any message.
        /// </summary>
        private void GetVerifiedDate()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                // A null RxID becomes an empty string, and single quotes are doubled because the
                // value is pasted inside quotes in the SQL text; for example 12'3 becomes 12''3.
                string rxID = (RxID ?? "").Replace("'", "''");
                // Print stays hidden unless one of the detail queries below returns a row, so a
                // record that is not found can't be printed from here.
                btnPrint.Visible = false;

                // Cleared here because only the final verified-Rx step sets the consultation
                // fields; every other path leaves them blank.
                lblConsultation____.Text = "";
                lblConsultationNotes____.Text = "";
                // The product-verification labels are hidden when that queue setting is anything
                // other than "1". They can be shown again further down when a product-verified row
                // exists.
                if (GlobalVariables.Apply_ProductVerification_Queue != "1")
                {
                    lbl___VerifiedByP.Visible = false;
                    lbl___VerifiedByPL.Visible = false;
                    lbl___VerifiedDateP.Visible = false;
                    lbl___VerifiedDatePL.Visible = false;
                }

                // When the pre-check setting is off, its labels are hidden and the else branch
                // below is skipped entirely. That branch includes the product-verification lookup,
                // so that lookup only runs when pre-check is "1".
                if (GlobalVariables.PreCheckQ != "1")
                {
                    lbl___VerifiedByPr.Visible = false;
                    lbl___VerifiedByPrL.Visible = false;
                    lbl___VerifiedDatePrL.Visible = false;
                    lbl___VerifiedDatePr.Visible = false;
                }
                else
                {
                    if (GlobalVariables.PreCheckQ == "1")
                    {
                        // Gets the pharmacist and technician initials and the pre-check date, but
                        // only when the record is flagged as pre-checked. The left joins keep the
                        // row even if a user id has no matching RX_User.
                        dt = DB.GetData("select u1.Rph_Initials RPH,u2.Rph_Initials Tech,rx.PreCheckVerifiedDate from rx_process rx left outer join RX_User u1 on u1.RecordID=rx.PreCheckVerifiedByRPH left outer join RX_User u2 on u2.RecordID=rx.PreCheckVerifiedBy  where isnull(rx.PreCheckQ,0)=1 and rx.RecordID='" + rxID + "'");
                        if (dt.Rows.Count > 0)
                        {
                            // Shown as RPH/TECH; if one side is missing it comes out empty, for
                            // example "AB/".
                            lbl___VerifiedByPr.Text = dt.Rows[0]["RPH"].ToString().ToUpper().Trim() + "/" + dt.Rows[0]["Tech"].ToString().ToUpper().Trim();
                            lbl___VerifiedDatePr.Text = dt.Rows[0]["PreCheckVerifiedDate"].ToString().ToUpper().Trim();

                            // The detail query has no IsVerified filter here, so a pre-checked
                            // record shows its details even before final verification.
                            dt = DB.GetData("select rx.rxprintid,pt.PName,pt.DOB,pr.PrescriberName,pr.DEA_Number,dr.Drug_Name,dbo.FormatNDC(dr.NDC_ProductID) NDC, rx.Written_Date,rx.QtyFilled,rx.Days,rx.Refills,m2.code Origin,m1.Code DAW,u1.Rph_Initials RPH,u2.Rph_Initials Tech, rx.VerifiedDate,rx.VerifiedBy,rx.IsVerified,rx.Remarks,rx.VerifiedByRPH, case rx.Consultation when 1 then 'YES' else 'NO' end Consultation,rx.ConsultationNotes from rx_process rx left outer join rx_patient pt on pt.recordid=rx.patientid left outer join RX_Prescriber pr on pr.RecordID=rx.PrescriberId left outer join rx_drug dr on dr.recordid=rx.DrugId left outer join RX_Master m1 on m1.RecordID=rx.DAW left outer join RX_Master m2 on m2.RecordID=rx.Rx_Origin left outer join RX_User u1 on u1.RecordID=rx.VerifiedByRPH left outer join RX_User u2 on u2.RecordID=rx.VerifiedBy where rx.RecordID='" + rxID + "'");
                            if (dt.Rows.Count > 0)
                            {
                                btnPrint.Visible = true;
                                lbl____RxNo.Text = dt.Rows[0]["rxprintid"].ToString().ToUpper().Trim();
                                lbl___Patient.Text = dt.Rows[0]["PName"].ToString().ToUpper().Trim();
                                // The age only subtracts years and ignores month and day: a DOB of
                                // 12/31/2000 with a server date of 01/01/2024 gives 24. The
                                // reference date comes from ClsGeneral.ServerDate.
                                int yearBirth = ClsGeneral.ServerDate().Year - Convert.ToDateTime(dt.Rows[0]["DOB"].ToString()).Year;
                                lbl___DOB.Text = Convert.ToDateTime(dt.Rows[0]["DOB"].ToString().Trim()).ToString("MM/dd/yyyy") + "   [ Age : " + yearBirth.ToString().Trim() + " ] ";
                                lbl___Prescriber.Text = dt.Rows[0]["PrescriberName"].ToString().ToUpper().Trim();
                                lbl___DEA.Text = dt.Rows[0]["DEA_Number"].ToString().ToUpper().Trim();
                                lbl___Drug.Text = dt.Rows[0]["Drug_Name"].ToString().ToUpper().Trim();
                                lbl____NDC.Text = dt.Rows[0]["NDC"].ToString().ToUpper().Trim();
                                lbl____Written.Text = Convert.ToDateTime(dt.Rows[0]["Written_Date"].ToString().Trim()).ToString("MM/dd/yyyy");
                                lbl____FilledQty.Text = dt.Rows[0]["QtyFilled"].ToString().ToUpper().Trim();
                                lbl____Days.Text = dt.Rows[0]["Days"].ToString().ToUpper().Trim();
                                lbl____Refill.Text = dt.Rows[0]["Refills"].ToString().ToUpper().Trim();
                                // The origin code is passed through ClsGeneral.DecodePassword
                                // before display; the DAW code, by contrast, is only upper-cased.
                                lbl____RxOrigin.Text = ClsGeneral.DecodePassword(dt.Rows[0]["Origin"].ToString().Trim());
                                lbl____Daw.Text = dt.Rows[0]["DAW"].ToString().ToUpper().Trim();
                            }
                        }
                    }
                   
                    // Only returns a row when IsProductVerify is 1. In that case the
                    // product-verification labels are forced visible, even when the queue setting
                    // hid them above.
                    dt = DB.GetData("select u1.Rph_Initials RPH,u2.Rph_Initials Tech,rx.ProductVerifiedDate from rx_process rx left outer join RX_User u1 on u1.RecordID=rx.ProductVerifiedByRPH left outer join RX_User u2 on u2.RecordID=rx.ProductVerifiedBy  where isnull(IsProductVerify,0)=1 and rx.RecordID='" + rxID + "'");
                    if (dt.Rows.Count > 0)
                    {
                        lbl___VerifiedByP.Visible = true;
                        lbl___VerifiedByPL.Visible = true;
                        lbl___VerifiedDateP.Visible = true;
                        lbl___VerifiedDatePL.Visible = true;

                        // Overwrites every detail label, including any filled in by the pre-check
                        // step, with a pending text. The verified-Rx step below overwrites them
                        // again if the record is fully verified.
                        lbl____RxNo.Text = "Pending For Rx Verification";
                        lbl___Patient.Text = "Pending For Rx Verification";
                        lbl___DOB.Text = "Pending For Rx Verification";
                        lbl___Prescriber.Text = "Pending For Rx Verification";
                        lbl___DEA.Text = "Pending For Rx Verification";
                        lbl___Drug.Text = "Pending For Rx Verification";
                        lbl____NDC.Text = "Pending For Rx Verification";
                        lbl____Written.Text = "Pending For Rx Verification";
                        lbl____FilledQty.Text = "Pending For Rx Verification";
                        lbl____Days.Text = "Pending For Rx Verification";
                        lbl____Refill.Text = "Pending For Rx Verification";
                        lbl____RxOrigin.Text = "Pending For Rx Verification";
                        lbl____Daw.Text = "Pending For Rx Verification";
                        lbl___VerifiedBy.Text = "Pending In Verification Q";
                        lbl___VerifiedDate.Text = "Pending In Verification Q";

                        lbl___VerifiedByP.Text = dt.Rows[0]["RPH"].ToString().ToUpper().Trim() + "/" + dt.Rows[0]["Tech"].ToString().ToUpper().Trim();
                        lbl___VerifiedDateP.Text = dt.Rows[0]["ProductVerifiedDate"].ToString().ToUpper().Trim();
                    }                    
                }
                /* Get Verified Rx */
                dt = DB.GetData("select rx.rxprintid,pt.PName,pt.DOB,pr.PrescriberName,pr.DEA_Number,dr.Drug_Name,dbo.FormatNDC(dr.NDC_ProductID) NDC, rx.Written_Date,rx.QtyFilled,rx.Days,rx.Refills,m2.code Origin,m1.Code DAW,u1.Rph_Initials RPH,u2.Rph_Initials Tech, rx.VerifiedDate,rx.VerifiedBy,rx.IsVerified,rx.Remarks,rx.VerifiedByRPH, case rx.Consultation when 1 then 'YES' else 'NO' end Consultation,rx.ConsultationNotes from rx_process rx left outer join rx_patient pt on pt.recordid=rx.patientid left outer join RX_Prescriber pr on pr.RecordID=rx.PrescriberId left outer join rx_drug dr on dr.recordid=rx.DrugId left outer join RX_Master m1 on m1.RecordID=rx.DAW left outer join RX_Master m2 on m2.RecordID=rx.Rx_Origin left outer join RX_User u1 on u1.RecordID=rx.VerifiedByRPH left outer join RX_User u2 on u2.RecordID=rx.VerifiedBy where isnull(rx.IsVerified,0)=1 and rx.RecordID='" + rxID + "'");
                // Final stage: it runs whatever the settings are, and it only matches records with
                // IsVerified 1. When it matches, its values replace the pending texts set above.
                if (dt.Rows.Count > 0)                
                {
                    btnPrint.Visible = true;
                    lbl____RxNo.Text = dt.Rows[0]["rxprintid"].ToString().ToUpper().Trim();
                    lbl___Patient.Text = dt.Rows[0]["PName"].ToString().ToUpper().Trim();
                    int yearBirth = ClsGeneral.ServerDate().Year - Convert.ToDateTime(dt.Rows[0]["DOB"].ToString()).Year;
                    lbl___DOB.Text = Convert.ToDateTime(dt.Rows[0]["DOB"].ToString().Trim()).ToString("MM/dd/yyyy") + "   [ Age : " + yearBirth.ToString().Trim() + " ] ";
                    lbl___Prescriber.Text = dt.Rows[0]["PrescriberName"].ToString().ToUpper().Trim();
                    lbl___DEA.Text = dt.Rows[0]["DEA_Number"].ToString().ToUpper().Trim();
                    lbl___Drug.Text = dt.Rows[0]["Drug_Name"].ToString().ToUpper().Trim();
                    lbl____NDC.Text = dt.Rows[0]["NDC"].ToString().ToUpper().Trim();
                    lbl____Written.Text = Convert.ToDateTime(dt.Rows[0]["Written_Date"].ToString().Trim()).ToString("MM/dd/yyyy");
                    lbl____FilledQty.Text = dt.Rows[0]["QtyFilled"].ToString().ToUpper().Trim();
                    lbl____Days.Text = dt.Rows[0]["Days"].ToString().ToUpper().Trim();
                    lbl____Refill.Text = dt.Rows[0]["Refills"].ToString().ToUpper().Trim();
                    lbl____RxOrigin.Text = ClsGeneral.DecodePassword(dt.Rows[0]["Origin"].ToString().Trim());
                    lbl____Daw.Text = dt.Rows[0]["DAW"].ToString().ToUpper().Trim();

                    // No pharmacist initials on a record marked verified is shown as "Auto
                    // Verified". Any other case shows RPH/TECH.
                    if (dt.Rows[0]["RPH"].ToString().ToUpper().Trim() == "" && dt.Rows[0]["IsVerified"].ToString().ToUpper().Trim()=="1")
                    {
                        lbl___VerifiedBy.Text = "Auto Verified";
                    }
                    else
                    {
                        lbl___VerifiedBy.Text = dt.Rows[0]["RPH"].ToString().ToUpper().Trim() + "/" + dt.Rows[0]["Tech"].ToString().ToUpper().Trim();
                    }
                    lbl___VerifiedDate.Text = dt.Rows[0]["VerifiedDate"].ToString().ToUpper().Trim();
                    lblConsultation____.Text = dt.Rows[0]["Consultation"].ToString().ToUpper().Trim();
                    lblConsultationNotes____.Text = dt.Rows[0]["ConsultationNotes"].ToString().ToUpper().Trim();
                }
            }
            catch
            {
            }
            finally
            {
                // Reset in finally, so the wait cursor is cleared even when a query throws.
                Cursor.Current = Cursors.Arrow;
            }
        }


        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing to a button looks the same as
        /// hovering over it.
        /// </summary>
        private void btnAddPharmacy_Enter(object sender, EventArgs e)
        {
            btnAddPharmacy_MouseEnter(sender, e);
        }

        private void btnAddPharmacy_Leave(object sender, EventArgs e)
        {
            btnAddPharmacy_MouseLeave(sender, e);
        }

        private void btnAddPharmacy_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)(sender));
        }

        /// <summary>
        /// Restores the normal look by passing the button's current Enabled state to
        /// ClsGeneral.EnabledButton, so a disabled button stays styled as disabled.
        /// </summary>
        private void btnAddPharmacy_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)(sender) }, ((Button)(sender)).Enabled);
        }

        /// <summary>
        /// After printing, focus goes back to Close. Errors are shown and also written to the error
        /// log, together with the pharmacy name and an application, version and computer string.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {              
                PrintReport();
                btnCancel.Focus();
                btnCancel.Select();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxVerifiedPopup", "btnPrint_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Queries the record again, without the IsVerified filter, so the report uses current
        /// database values rather than the label texts. Nothing is printed when no row is found.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The same quote doubling as in GetVerifiedDate, because this query builds its SQL
                // text the same way.
                string rxID = (RxID ?? "").Replace("'", "''");
                DataTable dt = DB.GetData("select rx.rxprintid,pt.PName,pt.DOB,pr.PrescriberName,pr.DEA_Number,dr.Drug_Name,dbo.FormatNDC(dr.NDC_ProductID) NDC, rx.Written_Date,rx.QtyFilled,rx.Days,rx.Refills,m2.code Origin,m1.Code DAW,u1.Rph_Initials RPH,u2.Rph_Initials Tech, rx.VerifiedDate,rx.VerifiedBy,rx.IsVerified,rx.Remarks,rx.VerifiedByRPH,case rx.Consultation when 1 then 'YES' else 'NO' end Consultation,rx.ConsultationNotes from rx_process rx left outer join rx_patient pt on pt.recordid=rx.patientid left outer join RX_Prescriber pr on pr.RecordID=rx.PrescriberId left outer join rx_drug dr on dr.recordid=rx.DrugId left outer join RX_Master m1 on m1.RecordID=rx.DAW left outer join RX_Master m2 on m2.RecordID=rx.Rx_Origin left outer join RX_User u1 on u1.RecordID=rx.VerifiedByRPH left outer join RX_User u2 on u2.RecordID=rx.VerifiedBy where rx.RecordID='" + rxID + "'");
                if (dt.Rows.Count > 0)
                {
                    RxVerifiedReport rt = new RxVerifiedReport();
                    GARLADOR.Reportview rptv = new GARLADOR.Reportview();
                    CrystalDecisions.CrystalReports.Engine.ReportDocument myRpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    // The report file is loaded by relative path, so it is looked up against the
                    // process's current working directory.
                    myRpt.Load(@"RxVerifiedReport.rpt");
                    myRpt.SetParameterValue("PhName", GlobalVariables.PharmacyName.Trim());
                    // Line breaks become spaces, then runs of five, four, three and two spaces are
                    // collapsed in that order. For example "A\r\n   B" becomes "A" plus four
                    // spaces plus "B", and then "A B".
                    myRpt.SetParameterValue("PhAddress", GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                    myRpt.SetParameterValue("PhCity", GlobalVariables.PharmacyPhone.Trim());

                    myRpt.SetParameterValue("RxNo", dt.Rows[0]["rxprintid"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("PName", dt.Rows[0]["PName"].ToString().ToUpper().Trim());
                    int yearBirth = ClsGeneral.ServerDate().Year - Convert.ToDateTime(dt.Rows[0]["DOB"].ToString()).Year;
                    // Only the formatted date goes to the report; unlike the on-screen DOB label,
                    // no age text is added.
                    myRpt.SetParameterValue("DOB", Convert.ToDateTime(dt.Rows[0]["DOB"].ToString().Trim()).ToString("MM/dd/yyyy"));
                    myRpt.SetParameterValue("PrescriberName", dt.Rows[0]["PrescriberName"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("DEA_Number", dt.Rows[0]["DEA_Number"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("Drug_Name", dt.Rows[0]["Drug_Name"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("NDC", dt.Rows[0]["NDC"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("Written_Date", Convert.ToDateTime(dt.Rows[0]["Written_Date"].ToString().Trim()).ToString("MM/dd/yyyy"));
                    myRpt.SetParameterValue("QtyFilled", dt.Rows[0]["QtyFilled"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("Days", dt.Rows[0]["Days"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("Refills", dt.Rows[0]["Refills"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("Origin", ClsGeneral.DecodePassword(dt.Rows[0]["Origin"].ToString().Trim()));
                    myRpt.SetParameterValue("DAW", dt.Rows[0]["DAW"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("RPH", dt.Rows[0]["RPH"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("VerifiedDate", dt.Rows[0]["VerifiedDate"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("Consultation", dt.Rows[0]["Consultation"].ToString().ToUpper().Trim());
                    myRpt.SetParameterValue("ConsultationNotes", dt.Rows[0]["ConsultationNotes"].ToString().ToUpper().Trim());
                    rptv.Rpt.ReportSource = myRpt;
                    // This PrintDocument is never printed itself; it only carries the printer
                    // settings that the dialog fills in.
                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.Document = pd;
                    // Cancelling the dialog skips printing without any message.
                    DialogResult result = printDialog.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // The copy count and page range chosen in the dialog are passed to
                        // PrintToPrinter, with collation set to false.
                        int noofprint = pd.PrinterSettings.Copies;
                        int fromPage = pd.PrinterSettings.FromPage;
                        int toPage = pd.PrinterSettings.ToPage;
                        string preferedPrinter = pd.PrinterSettings.PrinterName;
                        try
                        {
                            // An empty printer name skips printing. Any exception while printing
                            // is swallowed by the inner catch, so it never reaches the outer
                            // handler or the error log.
                            if (preferedPrinter != "")
                            {
                                myRpt.PrintOptions.PrinterName = preferedPrinter;
                                myRpt.PrintToPrinter(noofprint, false, fromPage, toPage);
                            }
                        }
                        catch
                        {
                        }
                    }
                }

            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RxVerifiedPopup", "PrintReport", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Restores the arrow cursor whether or not the report loaded or printed.
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}
