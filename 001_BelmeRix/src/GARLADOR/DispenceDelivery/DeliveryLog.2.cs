/*
 * Builds and prints delivery paperwork for the delivery log form, either as Crystal Reports
 * documents or as a page drawn directly with GDI+. Prescription id lists are validated, rows are
 * fetched from the database or from objDriver, and the rows are bound to a loaded .rpt file. The
 * isPreview flag picks the path: a print dialog whose printer, copies and page range are passed to
 * the report, or the shared objReportview viewer. Each method that loads a .rpt file stores it in
 * the shared crReportDocument field. The "in separate pages" methods group rows by patient and
 * call a single-patient report method once per patient, and PrintCMSSheet passes its query result
 * on to PrintMDRSheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using BelmeRix;
using BelmeRix.DispenceDelivery;

using GARLADOR.BLL;




namespace GARLADOR.DispenceDelivery
{
    public partial class DeliveryLog : Form
    {

        /// <summary>
        /// Rebuilds a comma-separated id string from parsed numbers before callers splice it into
        /// SQL IN clauses. A null input becomes empty and blank entries are skipped. Any other
        /// entry that does not parse as a 64-bit integer throws FormatException. Example: " 12,
        /// ,007,3" yields "12,7,3", and "12,abc" throws. Input made only of blanks and commas
        /// returns "".
        /// </summary>
        private static string ToRxIdList(string ids)
        {
            List<string> parts = new List<string>();
            // The null-coalesce lets a null list behave like an empty one instead of throwing on
            // Split.
            foreach (string part in (ids ?? "").Split(','))
            {
                string p = part.Trim();
                // Pieces left by trailing or doubled commas, or by whitespace-only entries, are
                // dropped rather than rejected.
                if (p == "")
                    continue;
                long id;
                // NumberStyles.Integer accepts surrounding whitespace and a leading sign, so "+5"
                // parses as 5 and "-5" as -5. Text that does not parse, including numbers outside
                // the long range, throws.
                if (!long.TryParse(p, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out id))
                    throw new FormatException("Invalid Rx id list.");
                // The output text comes from the parsed number, not the input text, so leading
                // zeros and a plus sign disappear ("007" becomes "7").
                parts.Add(id.ToString(System.Globalization.CultureInfo.InvariantCulture));
            }
            // With no valid entries the result is an empty string, not an exception.
            return string.Join(",", parts);
        }

        /// <summary>
        /// Draws one page for a PrintPage event: a bold pharmacy header, then, for each data row,
        /// border lines plus the row's RxPrintId and Fill_Date through drawStringDoc. At the start
        /// of each row the coordinates are reset to the origin (10,50), so each row's positions
        /// come from that origin and do not build on the previous row. Any exception is shown to
        /// the user and logged, and is not rethrown to the printing code.
        /// </summary>
        private void DrawstringNew(PrintPageEventArgs e, DataTable dtData)
        {
            
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                StringFormat StrFormat = new StringFormat();
                string FontType = "arial";
                // All text on the page uses 7-point Arial. The decimal-to-float conversion still
                // gives 7.
                float FontSize = (float)Convert.ToDecimal(7);
                float X = 0; float Y = 0; float Xextra = 0; float Yextra = 0;
                Xextra = (float)Convert.ToDecimal(400);
                Yextra = (float)Convert.ToDecimal(25);
                // Line one holds the pharmacy name and phone, line two the address. Line breaks in
                // the address become spaces, and runs of 5, 4, 3 and then 2 spaces are collapsed
                // in that order. Example: "Main St\r\n   Apt 2" becomes "Main St" plus four spaces
                // plus "Apt 2", and the four-space replace turns that into "Main St Apt 2".
                String Header = GlobalData.GlobalVariables.PharmacyName + "  -  Ph# " + GlobalData.GlobalVariables.PhPhone
                            + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                // The header is drawn once per page, at x=400, y=25, before any row is processed.
                e.Graphics.DrawString(Header, new Font(FontType, (float)Convert.ToDecimal(7), FontStyle.Bold), new SolidBrush(Color.Black), Xextra, Yextra, StrFormat);
                foreach (DataRow dr in dtData.Rows)
                {
                    // Both position pairs reset to the same origin for every row. X and Y act as
                    // offsets added to Xextra and Yextra below.
                    Xextra = 10; Yextra = 50;
                    X = 10; Y = 50;

                    // Horizontal rule 800 units long at y=50, from x=10 to x=810.
                    e.Graphics.DrawLine(Pens.Black, (float)Convert.ToDecimal(Xextra), (float)Convert.ToDecimal(Yextra), (float)Convert.ToDecimal(Xextra + 800), (float)Convert.ToDecimal(Yextra));

                    // Vertical rule at x=10 running down by Y (50 here), from y=50 to y=100.
                    e.Graphics.DrawLine(Pens.Black, (float)Convert.ToDecimal(Xextra), (float)Convert.ToDecimal(Yextra), (float)Convert.ToDecimal(Xextra), (float)Convert.ToDecimal(Yextra + Y));

                    


                    // The Rx number is drawn only when it is non-empty. In that case Xextra shifts
                    // to 20 and Y is zeroed, so the text lands at (20,50).
                    if (dr["RxPrintId"].ToString() != "")
                    {
                        Xextra += X; Y = 0;
                        drawStringDoc(e, dr["RxPrintId"].ToString(), Xextra, Yextra, FontSize, "", "", FontType);
                    }
                    // This 30-unit vertical rule sits at the current Xextra: x=20 when an Rx
                    // number was drawn, x=10 when it was not.
                    e.Graphics.DrawLine(Pens.Black, (float)Convert.ToDecimal(Xextra), (float)Convert.ToDecimal(Yextra), (float)Convert.ToDecimal(Xextra), (float)Convert.ToDecimal(Yextra + 30));
                    if (dr["Fill_Date"].ToString() != "")
                    {
                        // Y is computed from Xextra, not from a row height. With an Rx number,
                        // Xextra is 20, so Y is 30 and the fill date is drawn at (30,80). Without
                        // one, Xextra is 10, so Y is 20 and the date goes to (20,70).
                        Y = Xextra + 10;
                        X = 10;
                        drawStringDoc(e, dr["Fill_Date"].ToString(), Xextra + X, Yextra + Y, FontSize, "", "", FontType);
                    }

                }
            }
            catch (Exception ex)
            {
                // The error is shown and then written to the error log with the pharmacy,
                // application folder, version and computer name. The method returns normally after
                // that.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NHLabelPrint", "SetParameter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }


        /// <summary>
        /// Prints or previews dtLabel through a PrintDocument whose page is drawn by DrawstringNew.
        /// A type of exactly "PrintPriview" (case-sensitive) opens a preview. Any other value
        /// prints directly to the configured cassette printer.
        /// </summary>
        private void PrintReportNew(DataTable dtLabel,string type)
        {
            PrintDocument pd = new PrintDocument();


            // The anonymous handler captures dtLabel. HasMorePages is never set to true, so each
            // print or preview produces a single page holding all rows.
            pd.PrintPage += delegate(object sender1, PrintPageEventArgs e)
            {
                DrawstringNew(e,dtLabel);
            };

            if (type == "PrintPriview")
            {
                try
                {
                    // The custom paper is 1000 by 1000 in PaperSize units (hundredths of an inch).
                    // Its RawKind is then set to 5, and the page is switched to landscape with
                    // zero margins.
                    System.Drawing.Printing.PaperSize ps = new System.Drawing.Printing.PaperSize("My NH Label", 1000, 1000);
                    ps.RawKind = 5;
                    pd.DefaultPageSettings.PaperSize = ps;
                    pd.DefaultPageSettings.Landscape = true;
                    pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                    // The preview window is fixed at 850 by 850 pixels and opens at zoom 1, which
                    // is 100%.
                    PrintPreviewDialog ppvw = new PrintPreviewDialog();
                    ppvw.Height = 850;
                    ppvw.Width = 850;
                    ppvw.Document = pd;
                    ppvw.PrintPreviewControl.Zoom = 1;
                    ppvw.PointToClient(new Point(0, 0));
                    // ShowDialog blocks until the preview closes. Only then is the document
                    // disposed, and an exception from the preview is shown but not logged.
                    ppvw.ShowDialog();
                    pd.Dispose();
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                }
            }
            else
            {
                // Direct printing requires a cassette printer name. An empty name only shows a
                // message and prints nothing.
                if (GlobalData.GlobalVariables.CassetPrinter != "")
                {
                    // Tray names are compared trimmed and upper-cased, and the first match wins.
                    // If nothing matches, the default paper source stays. PaperSources is read
                    // here while PrinterSettings still names the printer the PrintDocument started
                    // with, and the cassette printer name is assigned only after this loop.
                    foreach (PaperSource Source in pd.PrinterSettings.PaperSources)
                    {
                        if (Source.SourceName.ToUpper().Trim() == GlobalData.GlobalVariables.CassetTray.ToUpper().Trim())
                        {
                            pd.DefaultPageSettings.PaperSource = Source;
                            break;
                        }
                    }
                    pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.CassetPrinter;
                    try
                    {
                        // Print raises PrintPage, which runs DrawstringNew. A failure here is
                        // shown in a message box but not logged.
                        pd.Print();

                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid printer Specified");
                }
            }
        }

       
        /// <summary>
        /// Prints the centrally stored medication sheet for the given prescription ids, then passes
        /// the same rows to PrintMDRSheet. It does nothing unless the centrally stored checkbox is
        /// ticked, the id list holds at least one valid id, and the query returns rows. An invalid
        /// id makes ToRxIdList throw, and the outer catch shows and logs it.
        /// </summary>
        public void PrintCMSSheet(string RxIds)
        {
            try
            {
                if (!chkCentrallyStored.Checked)
                    return;
                CentrallyStoredMedicationDS ds = new CentrallyStoredMedicationDS();
                // A null list passes this check, and ToRxIdList then turns it into "", so it
                // returns at the second check below.
                if (RxIds == "")
                    return;
                // The normalised list contains only digits, commas and minus signs before it is
                // concatenated into the IN clause.
                RxIds = ToRxIdList(RxIds);
                if (RxIds == "")
                    return;
                // Dates are formatted as mm/dd/yyyy (SQL Server style 101), StartDate is always an
                // empty string, and the administrator is "Last,First". PharmacyName comes from the
                // first RX_Pharmacy row. The left outer joins keep each matching Rx row even when
                // its patient, attending prescriber or nursing home is missing; those columns then
                // come back null.
                DataTable dt = DB.GetData("select pt.PName PatientName,convert(varchar(20),pt.AdmissionDate,101) AdmissionDate,pres.PrescriberName AttendingPhysician,nh.Nursing_HomeName FacilityName,nh.Phone FacilityNumber, nh.AdminLName + ',' + nh.AdminFName Administrator, pr.Drug_Name DrugName, upper(pr.DrugStrength) Strength, pr.QtyFilled Qty, convert(varchar(20),pr.Refill_Exp_Date,101) ExpiryDate,convert(varchar(20),pr.Fill_Date,101) FillDate, '' StartDate, pr.PrescriberName Prescriber, pr.RxPrintID RxNo, pr.Refills_Display Refills, (select top 1 name from RX_Pharmacy) PharmacyName,pr.PatientID,pr.SigInfo from Rxv_Process_New pr left outer join RX_Patient pt on pt.RecordID = pr.PatientID left outer join RX_Prescriber pres on pres.RecordID = pt.AttendingPhysician left outer join RX_NursingHome nh on nh.RecordID = pt.NursingID where rxid in (" + RxIds + ")");
                if (dt.Rows.Count <= 0)
                    return;

                crReportDocument = new ReportDocument();
                crReportDocument.Load("CentralyStoredMedicationReport.rpt");

                crReportDocument.SetDataSource(dt);

                // When isPreview is false, the user chooses the printer, copies and page range in
                // a standard print dialog. Otherwise the shared viewer is used.
                if (!isPreview)
                {
                    // This PrintDocument exists only to carry the dialog's choices. After OK, its
                    // PrinterSettings are read back and handed to Crystal's own printing.
                    PrintDocument prndoc = new PrintDocument();
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.Document = prndoc;
                    DialogResult openPrint = printDialog.ShowDialog();
                    if (openPrint == DialogResult.OK)
                    {
                        int printCopies = prndoc.PrinterSettings.Copies;
                        int printFromPage = prndoc.PrinterSettings.FromPage;
                        int printToPage = prndoc.PrinterSettings.ToPage;
                        string printer = prndoc.PrinterSettings.PrinterName;

                        try
                        {
                            // An empty printer name skips printing without any message.
                            if (printer != "")
                            {
                                try
                                {
                                    // Letter paper is requested, and a printer that rejects it is
                                    // ignored, so printing still goes ahead with its default size.
                                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                                }
                                catch
                                {

                                }
                                crReportDocument.PrintOptions.PrinterName = printer;
                                // Copies are sent uncollated. FromPage and ToPage are passed
                                // through as the dialog left them, including their default of 0
                                // when no range was chosen. Any printing exception is swallowed by
                                // the surrounding empty catch.
                                crReportDocument.PrintToPrinter(printCopies, false, printFromPage, printToPage);
                            }
                        }
                        catch { }
                    }

                }
                else
                {
                    // The shared viewer receives this document with isPrinted reset and its own
                    // print button hidden. ClsGeneral.BackGroundPopup then displays it.
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                }

                // The destruction-record sheet is processed whether the user printed, previewed or
                // cancelled. It reuses the rows already fetched instead of querying again.
                PrintMDRSheet(dt);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "PrintCMSSheet", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Binds dt to the medication destruction record report and prints or previews it the same
        /// way PrintCMSSheet does. It returns early only when the centrally stored checkbox is
        /// unticked. It does not check the row count, so it relies on its caller for that. Errors
        /// are shown and logged under the "PrintCMSSheet" method name.
        /// </summary>
        public void PrintMDRSheet(DataTable dt)
        {
            try
            {
                if (!chkCentrallyStored.Checked)
                    return;
                CentrallyStoredMedicationDS ds = new CentrallyStoredMedicationDS();
                // The shared crReportDocument field is replaced here, so after PrintCMSSheet
                // finishes, the field holds this destruction-record document rather than the CMS
                // sheet.
                crReportDocument = new ReportDocument();
                crReportDocument.Load("MedicationDestructionRecordReport.rpt");

                crReportDocument.SetDataSource(dt);

                if (!isPreview)
                {
                    PrintDocument prndoc = new PrintDocument();
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.Document = prndoc;
                    DialogResult openPrint = printDialog.ShowDialog();
                    if (openPrint == DialogResult.OK)
                    {
                        int printCopies = prndoc.PrinterSettings.Copies;
                        int printFromPage = prndoc.PrinterSettings.FromPage;
                        int printToPage = prndoc.PrinterSettings.ToPage;
                        string printer = prndoc.PrinterSettings.PrinterName;

                        try
                        {
                            if (printer != "")
                            {
                                try
                                {
                                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                                }
                                catch
                                {

                                }
                                crReportDocument.PrintOptions.PrinterName = printer;
                                crReportDocument.PrintToPrinter(printCopies, false, printFromPage, printToPage);
                            }
                        }
                        catch { }
                    }

                }
                else
                {
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "PrintCMSSheet", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
            
        /// <summary>
        /// Builds the per-driver delivery summary: one line per patient with address, phone, number
        /// of prescriptions and amount due, headed by the pharmacy name and address. The return
        /// value is true once the print dialog is confirmed, even if the printer name was empty or
        /// printing threw. It is false on cancel or on any exception, and in preview it is the
        /// viewer's isPrinted flag. FutureFilldate is not read here.
        /// </summary>
        public bool GetDeliveryReportDriverWise(string RxIds, string FutureFilldate, string DriverID, string DriverName,string DeliveryDate)
        {
            try
            {
                DeliveryReportDriverWiseDS ds = new DeliveryReportDriverWiseDS();
                DataTable dtPharmacy = null;
                DataTable dtData = null;

                // The driver combo box is set to DriverID so the form shows the driver this report
                // is for.
                cmbDeliveryDeriver.SelectedValue = DriverID;


                // The City column is built as "City, ST - Zip", with the state code taken from
                // RX_Master. Only row 0 is used below, so an empty result raises
                // IndexOutOfRangeException, which the outer catch turns into false.
                dtPharmacy = BLL.DB.GetData("SELECT  r.Name,r.Address as 'Address',r.City+', '+M.Code+' - '+r.Zip as 'City','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'Phone' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ");

                // A malformed id throws FormatException here, which the outer catch reports before
                // returning false. Unlike PrintCMSSheet, there is no early return for an empty
                // list.
                RxIds = ToRxIdList(RxIds);

                // For each Rx, the inner query uses copay when insuranceplanid is non-null and
                // non-zero, and total otherwise. These are summed per patient and rounded to
                // decimal(10,2), and TotalRx counts them. Example: a 5.00 copay plus a 12.50 cash
                // total gives PatPaid 17.50 and TotalRx 2. The driver name is upper-cased and
                // trimmed, quotes are doubled in both literals, a null DeliveryDate becomes empty,
                // and patients are sorted by name.
                dtData = BLL.DB.GetData("select pt.PName Patient,pt.Address+' ' + pt.AddressLine2 Address,pt.Phone,TotalRx,AmountDue PatPaid,'" + DriverName.ToUpper().Trim().Replace("'", "''") + "' DriverName,'" + (DeliveryDate ?? "").Replace("'", "''") + "' DeliveryDate,pt.City +',  ' + m1.Code+ '  ' + pt.Zip City " +
                             "from( select PatientID,cast(SUM(convert(money,AmountDue)) as decimal(10,2)) AmountDue,COUNT(PatientID) TotalRx from" +
                             " ( select PatientID,case ISNULL(insuranceplanid,0) when 0 then total else  copay end as AmountDue from rx_process where recordid in (" + RxIds + ")" +
                             " )abc group by PatientID )pqr left outer join RX_Patient pt on pt.RecordID=pqr.PatientID " +
                             "left outer join rx_master m1 ON m1.RecordID = pt.State order by pt.PName");

                crReportDocument = new ReportDocument();

                crReportDocument.Load("DeliveryReportDriverWise.rpt");
                crReportDocument.SetDataSource(dtData);

                // The header parameters are upper-cased and trimmed copies of the first pharmacy
                // row.
                crReportDocument.SetParameterValue("PhName", dtPharmacy.Rows[0]["Name"].ToString().ToUpper().Trim());
                crReportDocument.SetParameterValue("PhAddress", dtPharmacy.Rows[0]["Address"].ToString().ToUpper().Trim());
                crReportDocument.SetParameterValue("PhCity", dtPharmacy.Rows[0]["City"].ToString().ToUpper().Trim());
                

               

                try
                {
                    // Letter size is set before the branch, so preview uses it too. The print path
                    // sets it again before sending.
                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                }
                catch
                {

                }



                if (!isPreview)
                {
                    PrintDocument prndoc = new PrintDocument();
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.Document = prndoc;
                    DialogResult openPrint = printDialog.ShowDialog();
                    if (openPrint == DialogResult.OK)
                    {
                        int printCopies = prndoc.PrinterSettings.Copies;
                        int printFromPage = prndoc.PrinterSettings.FromPage;
                        int printToPage = prndoc.PrinterSettings.ToPage;
                        string printer = prndoc.PrinterSettings.PrinterName;
                        try
                        {
                            if (printer != "")
                            {
                                try
                                {
                                    crReportDocument.PrintOptions.PaperSize = CrystalDecisions.Shared.PaperSize.PaperLetter;
                                }
                                catch
                                {

                                }
                                crReportDocument.PrintOptions.PrinterName = printer;
                                crReportDocument.PrintToPrinter(printCopies, false, printFromPage, printToPage);
                            }
                        }
                        catch { }
                        // True is returned as soon as the dialog was confirmed. Printing failures
                        // inside the empty catch do not change the result.
                        return true;
                    }
                }
                else
                {
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                    // The result is whatever isPrinted holds when BackGroundPopup returns. It was
                    // reset to false just above.
                    return objReportview.isPrinted;
                }

                // Reached only when the user cancels the print dialog.
                return false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Builds the retail delivery report. Each patient's prescriptions are packed into up to
        /// three Rx/FillDate column pairs per row, so each printed line can show three
        /// prescriptions, and rows left with no packed prescription are removed. The pharmacy
        /// header is bound as a second table, and the driver's name is passed as the "Delivery"
        /// parameter. Return values follow the same rules as GetDeliveryReportDriverWise, and RxIds
        /// is passed to objDriver without being normalised here.
        /// </summary>
        public bool GetReportNew(string RxIds, string FutureFilldate, string DriverID)
        {
            try
            {
                RetailDeliveryDSNew ds = new RetailDeliveryDSNew();
                DataTable dtPharmacy = null;
                DataTable dtData = null;

                cmbDeliveryDeriver.SelectedValue = DriverID;


                // In this query, Address holds the full street, city, state and zip line, while
                // the column named City holds the formatted phone and fax text.
                dtPharmacy = BLL.DB.GetData("SELECT  r.Name,r.Address+', ' +r.City+', '+M.Code+' - '+r.Zip as 'Address','Ph #  '+dbo.FormatPhoneNumber(r.Phone)+'   Fax #  '+dbo.FormatPhoneNumber(r.Fax) as 'City' FROM RX_Master M INNER JOIN RX_Pharmacy r ON M.RecordID = r.State ").Copy();

                // Rows are limited by the dtpFrom/dtpTo range formatted as MM/dd/yyyy and by the
                // id list. Copy gives a table this method can change freely.
                dtData = objDriver.GetRetailTempReportNew(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIds).Copy();
                // A non-blank FutureFilldate replaces Fill_Date on every row. A row whose column
                // rejects the value keeps its original date, because the error is swallowed for
                // that row only.
                if (FutureFilldate.Trim() != "")
                {
                    foreach (DataRow dr in dtData.Rows)
                    {
                        try
                        {
                            dr["Fill_Date"] = FutureFilldate;
                        }
                        catch { }
                    }
                }
                // An empty table skips packing entirely but is still bound and printed.
                if (dtData.Rows.Count > 0)
                {
                    // The six new columns start as DBNull on every row. DBNull.ToString() is "",
                    // which is how the loops below find an empty slot.
                    dtData.Columns.Add("Rx1", typeof(string));
                    dtData.Columns.Add("FillDate1", typeof(DateTime));
                    dtData.Columns.Add("Rx2", typeof(string));
                    dtData.Columns.Add("FillDate2", typeof(DateTime));
                    dtData.Columns.Add("Rx3", typeof(string));
                    dtData.Columns.Add("FillDate3", typeof(DateTime));

                    // Sorting by PatientId and rebuilding the table puts each patient's rows next
                    // to each other, so Rows order matches the sort.
                    dtData.DefaultView.Sort = "PatientId";
                    dtData = dtData.DefaultView.ToTable();

                    string F_PatientId = "";
                    DataView view = new DataView(dtData);

                    // One row per distinct PatientId drives the packing loop.
                    DataTable PatientTable = view.ToTable(true, new string[] { "PatientId" });
                    foreach (DataRow dr2 in PatientTable.Rows)
                    {
                        F_PatientId = dr2["PatientId"].ToString();
                        // The filter quotes PatientId as a string literal. The matching rows come
                        // back in table order.
                        DataRow[] dr3 = dtData.Select("PatientId = '" + F_PatientId + "'");
                        if (dr3.Length > 0)
                        {
                            // ParentPatient is the number of rows each column is filled down for
                            // this patient. Three or fewer prescriptions start at 1, more start at
                            // n/3, and any remainder adds one. Examples: n=1 or 2 gives 2, n=3
                            // gives 1, n=4 gives 2, n=7 gives 3.
                            int ParentPatient = 0;
                            if (dr3.Length <= 3)
                            { ParentPatient = 1; }
                            else
                            { ParentPatient = dr3.Length / 3; }
                            if (dr3.Length % 3 > 0)
                            { ParentPatient++; }
                            // Prescriptions are dealt down the columns, not across. The first
                            // ParentPatient go to Rx1 of successive rows, the next ParentPatient
                            // to Rx2, and the rest to Rx3. Example n=7, P=3: Rx1 on rows 1-3, Rx2
                            // on rows 1-3, Rx3 on row 1, leaving rows 4-7 empty. Example n=3, P=1:
                            // Rx1, Rx2 and Rx3 all on row 1.
                            for (int erri = 0; erri < dr3.Length; erri++)
                            {
                                if (erri + 1 <= ParentPatient)
                                {
                                    // Each scan targets the first row of this patient whose target
                                    // column is still empty. Because of the sort, the k-th
                                    // prescription for a column lands on the patient's k-th row.
                                    for (int forParent = 0; forParent < dtData.Rows.Count; forParent++)
                                    {
                                        if (dtData.Rows[forParent]["patientid"].ToString() == dr3[erri]["patientid"].ToString() && dtData.Rows[forParent]["Rx1"].ToString().Trim() == "")
                                        {
                                            dtData.Rows[forParent]["Rx1"] = dr3[erri]["RxPrintId"].ToString();
                                            // FillDate1 is a DateTime column, so the date text is
                                            // converted on assignment. Text that cannot be
                                            // converted throws and ends the whole method through
                                            // the outer catch, which returns false.
                                            dtData.Rows[forParent]["FillDate1"] = dr3[erri]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }
                                else if (erri + 1 > ParentPatient && erri + 1 <= 2 * ParentPatient)
                                {
                                    for (int forParent = 0; forParent < dtData.Rows.Count; forParent++)
                                    {
                                        if (dtData.Rows[forParent]["patientid"].ToString() == dr3[erri]["patientid"].ToString() && dtData.Rows[forParent]["Rx2"].ToString().Trim() == "")
                                        {
                                            dtData.Rows[forParent]["Rx2"] = dr3[erri]["RxPrintId"].ToString();
                                            dtData.Rows[forParent]["FillDate2"] = dr3[erri]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }
                                else if (erri + 1 > 2 * ParentPatient && erri + 1 <= 3 * ParentPatient)
                                {
                                    for (int forParent = 0; forParent < dtData.Rows.Count; forParent++)
                                    {
                                        if (dtData.Rows[forParent]["patientid"].ToString() == dr3[erri]["patientid"].ToString() && dtData.Rows[forParent]["Rx3"].ToString().Trim() == "")
                                        {
                                            dtData.Rows[forParent]["Rx3"] = dr3[erri]["RxPrintId"].ToString();
                                            dtData.Rows[forParent]["FillDate3"] = dr3[erri]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    for (int forParent = 0; forParent < dtData.Rows.Count; forParent++)
                                    {
                                        if (dtData.Rows[forParent]["patientid"].ToString() == dr3[erri]["patientid"].ToString() && dtData.Rows[forParent]["Rx1"].ToString().Trim() == "")
                                        {
                                            dtData.Rows[forParent]["Rx1"] = dr3[erri]["RxPrintId"].ToString();
                                            dtData.Rows[forParent]["FillDate1"] = dr3[erri]["Fill_Date"].ToString();
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                    }

                    // Rows that received no prescription in any of the three columns are dropped.
                    // Select returns a separate array, so removing from Rows while walking it is
                    // allowed.
                    DataRow[] dr4 = dtData.Select("rx1 is null and rx2 is null and rx3 is null");
                    for (int erri = 0; erri < dr4.Length; erri++)
                    {
                        dtData.Rows.Remove(dr4[erri]);
                    }

                }
                // Committing the edits leaves the rows in the Unchanged state before they are
                // bound to the report.
                dtData.AcceptChanges();

                // The typed DataSet is emptied and refilled with the packed rows and the pharmacy
                // table, renamed to rptV_PatientDeliveryInfo and RX_Pharmacy.
                ds.Tables.Clear();
                ds.Tables.Add(dtData);
                ds.Tables[0].TableName = "rptV_PatientDeliveryInfo";

                ds.Tables.Add(dtPharmacy);
                ds.Tables[1].TableName = "RX_Pharmacy";

                // objNew receives the same DataSet. Its FileName then supplies the .rpt path
                // loaded into a fresh ReportDocument.
                objNew.SetDataSource(ds);

                crReportDocument = new ReportDocument();

                crReportDocument.Load(objNew.FileName);
                crReportDocument.SetDataSource(ds);                
                // cmbDeliveryDeriver.Text reflects the DriverID selected above. The same value is
                // also supplied to the viewer through ParameterFieldInfo for preview.
                crReportDocument.SetParameterValue("Delivery", cmbDeliveryDeriver.Text);
                ParameterFields paraFields = new ParameterFields();
                ParameterField paraField = new ParameterField();
                ParameterDiscreteValue discreteValue = new ParameterDiscreteValue();

                discreteValue.Value = cmbDeliveryDeriver.Text;
                paraField.Name = "Delivery";
                paraField.CurrentValues.Add(discreteValue);
                paraFields.Add(paraField);

                objReportview.Rpt.ParameterFieldInfo = paraFields;



                // Unlike the driver-wise report, no paper size is set before sending to the
                // printer.
                if (!isPreview)
                {
                    PrintDocument prndoc = new PrintDocument();
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.Document = prndoc;
                    DialogResult openPrint = printDialog.ShowDialog();
                    if (openPrint == DialogResult.OK)
                    {
                        int printCopies = prndoc.PrinterSettings.Copies;
                        int printFromPage = prndoc.PrinterSettings.FromPage;
                        int printToPage = prndoc.PrinterSettings.ToPage;
                        string printer = prndoc.PrinterSettings.PrinterName;
                        try
                        {
                            if (printer != "")
                            {
                                crReportDocument.PrintOptions.PrinterName = printer;
                                crReportDocument.PrintToPrinter(printCopies, false, printFromPage, printToPage);
                            }
                        }
                        catch { }
                        // Confirming the dialog returns true regardless of whether PrintToPrinter
                        // succeeded.
                        return true;
                    }
                }
                else
                {
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                    return objReportview.isPrinted;
                }

                return false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Prints delivery slips one patient at a time. All slip rows for the id list are fetched
        /// and sorted by PatientId, then each patient's RecordID values are joined and passed to
        /// GetReportDeliverySlip. In print mode this opens one print dialog per patient. The result
        /// is the last patient's call, false when there are no rows, and a failure for one patient
        /// is skipped so the next still runs.
        /// </summary>
        public bool GetReportDeliverSlipInSeperatePages(string RxIds, string FutureFilldate, string DriverID)
        {
            try
            {
                bool isPrint = false;


                DataTable dtData = null;



                // FutureFilldate is not applied to these grouping rows; it is handed to each
                // per-patient call instead.
                dtData = objDriver.GetDeliverySlipReport(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIds).Copy();
                DataView view1 = dtData.DefaultView;
                view1.Sort = "PatientId ASC";
                dtData = view1.ToTable();
                dtData.AcceptChanges();

                string P_PatientId = "";
                DataView view = new DataView(dtData);
                DataTable PatientTable = view.ToTable(true, new string[] { "PatientId" });
                string rxs = "";
                foreach (DataRow dr2 in PatientTable.Rows)
                {
                    try
                    {
                        rxs = "";
                        P_PatientId = dr2["PatientId"].ToString();
                        // Each patient's rows are selected by quoted PatientId. Their RecordIDs
                        // become the id list for that patient's slip.
                        DataRow[] dr3 = dtData.Select("PatientId = '" + P_PatientId + "'");
                        if (dr3.Length > 0)
                        {
                            foreach (DataRow dr4 in dr3)
                            {
                                try
                                {
                                    // Builds a list such as "101,102,105" with no trailing comma.
                                    // A row without a RecordID column is skipped by the empty
                                    // catch.
                                    if (rxs == "")
                                        rxs = dr4["RecordID"].ToString().Trim();
                                    else
                                        rxs = rxs + "," + dr4["RecordID"].ToString().Trim();
                                }
                                catch { }
                            }

                            rxs = rxs.Trim();
                            if (rxs != "")
                            {
                                // isPrint is overwritten on each pass, so only the last patient's
                                // outcome is returned.
                                isPrint = GetReportDeliverySlip(rxs, FutureFilldate, DriverID);
                            }
                        }
                    }
                    catch { }
                }
                return isPrint;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Fetches delivery slip rows for the id list and date range, optionally overrides
        /// Fill_Date, and binds them as table "DeliverySlip" to DeliverySlip.rpt. Header parameters
        /// come from the global pharmacy settings, with PhPhone formatted through
        /// ClsGeneral.formatPhoneNo. Print and preview return values follow the same rules as
        /// GetReportNew.
        /// </summary>
        public bool GetReportDeliverySlip(string RxIds, string FutureFilldate, string DriverID)
		{
            try
            {                
                DeliverySlipDS ds = new DeliverySlipDS();
                DataTable dtData = null;

                cmbDeliveryDeriver.SelectedValue = DriverID;
                
                dtData = objDriver.GetDeliverySlipReport(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIds).Copy();
                // A blank FutureFilldate keeps the fetched dates. Otherwise each row is
                // overwritten, and a row that rejects the value keeps its own date.
                if (FutureFilldate.Trim() != "")
                {
                    foreach (DataRow dr in dtData.Rows)
                    {
                        try
                        {
                            dr["Fill_Date"] = FutureFilldate;
                        }
                        catch { }
                    }
                }

                dtData.AcceptChanges();

                ds.Tables.Clear();
                ds.Tables.Add(dtData);
                ds.Tables[0].TableName = "DeliverySlip";

                // objNew is given the same DataSet, but this report loads its layout from the
                // fixed DeliverySlip.rpt file.
                objNew.SetDataSource(ds);

                crReportDocument = new ReportDocument();

                crReportDocument.Load("DeliverySlip.rpt");
                crReportDocument.SetDataSource(ds);

                // These four parameters are set on every call, so changing the global pharmacy
                // settings changes the header of the next slip.
                crReportDocument.SetParameterValue("PharmacyName", GlobalData.GlobalVariables.PharmacyName);
                crReportDocument.SetParameterValue("PharmacyAddress", GlobalData.GlobalVariables.PharmacyAddress);
                crReportDocument.SetParameterValue("PharmacyPhone", GlobalData.GlobalVariables.PharmacyPhone);
                crReportDocument.SetParameterValue("PhPhone", ClsGeneral.formatPhoneNo(GlobalData.GlobalVariables.PhPhone));



                if (!isPreview)
                {
                    PrintDocument prndoc = new PrintDocument();
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.Document = prndoc;
                    DialogResult openPrint = printDialog.ShowDialog();
                    if (openPrint == DialogResult.OK)
                    {
                        int printCopies = prndoc.PrinterSettings.Copies;
                        int printFromPage = prndoc.PrinterSettings.FromPage;
                        int printToPage = prndoc.PrinterSettings.ToPage;
                        string printer = prndoc.PrinterSettings.PrinterName;
                        try
                        {
                            if (printer != "")
                            {
                                crReportDocument.PrintOptions.PrinterName = printer;
                                crReportDocument.PrintToPrinter(printCopies, false, printFromPage, printToPage);
                            }
                        }
                        catch { }
                        return true;
                    }
                }
                else
                {
                    objReportview.Rpt.ReportSource = crReportDocument;
                    objReportview.isPrinted = false;
                    objReportview.Rpt.ShowPrintButton = false;
                    objReportview.Rpt.Show();
                    ClsGeneral.BackGroundPopup(objReportview);
                    return objReportview.isPrinted;
                }

                return false;
            }
			catch(Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				Errorlog.WriteError("DeliveryLog","GetReport",ex.Message,ex,GlobalData.GlobalVariables.IsTesting,GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
                return false;
			}
		}

        /// <summary>
        /// Runs the same per-patient grouping as GetReportDeliverSlipInSeperatePages, but over the
        /// retail report rows, calling GetReportInSeperatePages once for each patient's
        /// comma-joined RecordIDs. The last call's result is returned, false when there are no
        /// rows, and a failure for one patient is skipped so the rest still run.
        /// </summary>
        public bool GetReportNewInSeperatePages(string RxIds, string FutureFilldate, string DriverID)
        {
            try
            {
                bool isPrint = false;
                
                
                DataTable dtData = null;



                // The rows are used only to find patients and their RecordIDs. Sorting by
                // PatientId fixes the order in which patients are processed.
                dtData = objDriver.GetRetailTempReportNew(dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"), RxIds).Copy();
                DataView view1 = dtData.DefaultView;
                view1.Sort = "PatientId ASC";
                dtData = view1.ToTable();
                dtData.AcceptChanges();

                string P_PatientId = "";
                DataView view = new DataView(dtData);
                DataTable PatientTable = view.ToTable(true, new string[] { "PatientId" });
                string rxs = "";
                foreach (DataRow dr2 in PatientTable.Rows)
                {
                    try
                    {
                        rxs = "";
                        P_PatientId = dr2["PatientId"].ToString();
                        DataRow[] dr3 = dtData.Select("PatientId = '" + P_PatientId + "'");
                        if (dr3.Length > 0)
                        {
                            foreach (DataRow dr4 in dr3)
                            {
                                try
                                {
                                    if (rxs == "")
                                        rxs = dr4["RecordID"].ToString().Trim();
                                    else
                                        rxs = rxs + "," + dr4["RecordID"].ToString().Trim();
                                }
                                catch { }
                            }

                            rxs = rxs.Trim();
                            if (rxs != "")
                            {
                                // isPrint keeps only the latest patient's result, and
                                // FutureFilldate and DriverID are passed through unchanged.
                                isPrint = GetReportInSeperatePages(rxs, FutureFilldate, DriverID);
                            }
                        }
                    }
                    catch { }
                }
                return isPrint;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DeliveryLog", "GetReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
    }
}
