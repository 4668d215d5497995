/*
 * Renders a grid of daily medication-timing labels onto a page and either previews it or sends it
 * to a configured label printer. Each Print*Block method builds a PrintDocument whose single page
 * handler calls the matching Draw*Block with the caller's values. The Draw method walks six rows
 * by TotalColumn columns, one calendar day per cell, from the start date until the end date
 * passes. In every cell it places the patient name, one line per drug row, the formatted date and
 * a timing word, each positioned through a per-column layout row in dtLabelSetting.
 * DrawBlockString and DrawDrugString share the form's FontFamily, LeftMargin, TopMargin, FontSize,
 * Bold and Visible fields and overwrite them on every call.
 */
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    public partial class MTSFrontAndBackLabel : Form
    {
        #region //----- Print MTS blocks from here..
        /// <summary>
        /// Draws up to six rows of TotalColumn day cells for the morning slot, starting at
        /// LabelStartDate and stopping once PrintEndDate is passed. For example, TotalColumn 4 with
        /// a ten-day range fills rows 0 and 1 (eight days), puts two cells in row 2 and leaves rows
        /// 3 to 5 empty. Days beyond 6 × TotalColumn are not drawn, because nothing here asks for
        /// another page. Every failure is swallowed, so a bad setting shows up only as missing text
        /// on the label.
        /// </summary>
        public void DrawMorningBlock(bool IsAddedDrug, System.Drawing.Printing.PrintPageEventArgs e, DataTable dtLabelSetting, DataTable dtMorning, DateTime LabelStartDate, DateTime PrintEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {

                // Number of block rows per page. The offsets below cover H from 0 to 5; a seventh
                // row would matches none of them and keep the previous row's top.
                int Height = 6;

                int marginTOP = 0;
                // The cursor date is shared by all cells and is never reset between rows, so days
                // run left to right, then top to bottom. Because it is a local, each render of the
                // page (preview can render more than once) restarts the sequence at
                // LabelStartDate.
                DateTime DateToPrint = LabelStartDate;
                int DayCount = 0;
                int H = 0;
                // Vertical offset of the current drug line inside a cell, measured from the row
                // top.
                int linespace = 0;

                for (H = 0; H < Height; H++)
                {
                    // If VerticalSpaceBetweenBlock is not an integer string, Convert.ToInt32
                    // throws and this catch skips the whole row. That happens on every row, so
                    // nothing is drawn at all.
                    try
                    {
                        // Every iteration of H is one Block.
                        if (H == 0) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H);
                        // The row top is spacing × H plus an extra that is 5 on row 1 and grows by
                        // 2 per row after that. With spacing 100, rows start at 0, 105, 207, 309,
                        // 411 and 513. This value is later added to each element's configured
                        // TopPosition.
                        if (H == 1) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 5;
                        if (H == 2) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 7;
                        if (H == 3) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 9;
                        if (H == 4) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 11;
                        if (H == 5) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 13;

                        int j = 1;
                        // Columns are numbered from 1, so the layout keys become Patient1, Drug1,
                        // Date1, Timing1 and so on. dtLabelSetting needs a row for each key and
                        // column, otherwise that element is simply not drawn.
                        for (j = 1; j <= TotalColumn; j++)
                        {
                            try
                            {
                                linespace = 0;

                                // Dates are compared by date only, so the time of day is ignored.
                                // Once the cursor passes the end date, the break leaves only this
                                // row's column loop. Each later row hits the same test at its
                                // first column and draws nothing, because the cursor no longer
                                // moves.
                                if (DateToPrint.Date <= PrintEndDate.Date)
                                {
                                    // The patient name sits at the row top with no line offset.
                                    // DrawBlockString routes keys containing "patient" to the
                                    // Right drawing variant.
                                    DrawBlockString(e, PatientName, dtLabelSetting, "Patient" + j, marginTOP.ToString());
                                    string qty = "1";
                                    string DrugName = "";
                                    foreach (DataRow dr in dtMorning.Rows)
                                    {
                                        try
                                        {
                                            // Each drug starts at quantity 1. If the Count column
                                            // is absent, the indexer throws, the inner catch keeps
                                            // "1", and the name prints without a multiplier.
                                            qty = "1";
                                            DrugName = dr["DrugName"].ToString().Trim();
                                            try
                                            {
                                                if (dr["Count"] != null)
                                                {
                                                    qty = dr["Count"].ToString().Trim();
                                                }
                                            }
                                            catch { }

                                            // A count above 1 is appended to the name, so DrugName
                                            // "DrugA" with Count "2" prints "DrugA X 2". A count
                                            // of 1, or a count ClsGeneral.IsNumeric rejects,
                                            // prints the bare name. If Convert.ToInt32 throws on
                                            // text that IsNumeric accepted, the outer catch drops
                                            // this drug and linespace is not advanced, so the next
                                            // drug takes its line.
                                            if (ClsGeneral.IsNumeric(qty))
                                            {
                                                if (Convert.ToInt32(qty) > 1)
                                                {
                                                    DrugName = DrugName + " X " + qty;
                                                }
                                            }

                                            // When IsAddedDrug is set, drug lines go through
                                            // DrawDrugString, which draws one point smaller and
                                            // never bold. Otherwise they use the same path as the
                                            // rest of the cell's text.
                                            if (IsAddedDrug)
                                                DrawDrugString(e, DrugName, dtLabelSetting, "Drug" + j, (marginTOP + linespace).ToString());
                                            else
                                                DrawBlockString(e, DrugName, dtLabelSetting, "Drug" + j, (marginTOP + linespace).ToString());

                                            // Drug lines step 10 units down from the row top. With
                                            // three drugs in row 1 (top 105), they land at
                                            // TopPosition + 105, 115 and 125. Nothing limits the
                                            // number of drugs relative to
                                            // VerticalSpaceBetweenBlock.
                                            linespace = linespace + 10;
                                        }
                                        catch { }
                                    }

                                    // The default is month/day/year. Codes "0" to "13" pick
                                    // another pattern, and any other value keeps the default. Here
                                    // the code is compared exactly as passed, so " 3" falls back
                                    // to the default. Month names and the "/" separator follow the
                                    // current culture; code "3" gives "05 Mar" for 5 March under
                                    // English settings.
                                    string DisPlayDate = DateToPrint.ToString("MM/dd/yyyy");
                                    if (DateFormatOfLabel == "0")
                                        DisPlayDate = DateToPrint.ToString("dd MMMM");
                                    else if (DateFormatOfLabel == "1")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd");
                                    else if (DateFormatOfLabel == "2")
                                        DisPlayDate = DateToPrint.ToString("MMM dd");
                                    else if (DateFormatOfLabel == "3")
                                        DisPlayDate = DateToPrint.ToString("dd MMM");
                                    else if (DateFormatOfLabel == "4")
                                        DisPlayDate = DateToPrint.ToString("MM/dd");
                                    else if (DateFormatOfLabel == "5")
                                        DisPlayDate = DateToPrint.ToString("dd/MM");
                                    else if (DateFormatOfLabel == "6")
                                        DisPlayDate = DateToPrint.ToString("MMMM/dd");
                                    else if (DateFormatOfLabel == "7")
                                        DisPlayDate = DateToPrint.ToString("dd/MMMM");
                                    else if (DateFormatOfLabel == "8")
                                        DisPlayDate = DateToPrint.ToString("MMM dd yyyy");
                                    else if (DateFormatOfLabel == "9")
                                        DisPlayDate = DateToPrint.ToString("MMM dd yy");
                                    else if (DateFormatOfLabel == "10")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd yyyy");
                                    else if (DateFormatOfLabel == "11")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd yy");
                                    else if (DateFormatOfLabel == "12")
                                        DisPlayDate = DateToPrint.ToString("MM/dd/yyyy");
                                    else if (DateFormatOfLabel == "13")
                                        DisPlayDate = DateToPrint.ToString("MM/dd/yy");


                                    // Date and timing text use only the row top, not linespace.
                                    // Their vertical place therefore does not depend on how many
                                    // drugs the cell lists.
                                    DrawBlockString(e, DisPlayDate, dtLabelSetting, "Date" + j, marginTOP.ToString());

                                    TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                                    // Timing code "0", or any unrecognised code, keeps the full
                                    // word. "1" selects the short form, and "2" takes the text
                                    // held in MorningTimeSlot.
                                    string MorningAsText = "MORNING";
                                    if (TimingFormatOFLabel == "0")
                                        MorningAsText = "MORNING";
                                    else if (TimingFormatOFLabel == "1")
                                        MorningAsText = "MORN";
                                    else if (TimingFormatOFLabel == "2")
                                        MorningAsText = MorningTimeSlot;

                                    // The Timing{j} keys are not equal to "time", so
                                    // DrawBlockString sends them to drawLabelStringDoc rather than
                                    // the Right variant.
                                    DrawBlockString(e, MorningAsText, dtLabelSetting, "Timing" + j, marginTOP.ToString());
                                    DayCount++;
                                    // The date advances only after a cell is drawn. A start date
                                    // later than the end date therefore draws nothing, and the
                                    // first cell of each row continues from the last cell of the
                                    // row above.
                                    DateToPrint = DateToPrint.AddDays(1);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Prepares a one-page print job for the noon labels and either previews it or sends it to
        /// the square-label printer. Type must equal "PrintPriview" exactly, spelling included, to
        /// get the preview; any other value prints. The parameters are captured by the page handler
        /// and read only when the page renders, so the DataTables must still hold their rows at
        /// that time.
        /// </summary>
        public void PrintNoonBlock(bool IsAddedDrug, string Type, DataTable dtLabelSetting, DataTable dtNoon, DateTime LabelStartDate, DateTime LabelEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            // Any exception outside the guarded preview and print calls, for instance while
            // reading paper sources, is ignored here.
            try
            {
                PrintDocument doc = new PrintDocument();
                // The handler draws once per rendered page and never sets HasMorePages, so the job
                // is always a single page however long the date range is.
                doc.PrintPage += new PrintPageEventHandler((sender1, e) =>
                {
                    DrawNoonBlock(IsAddedDrug, e, dtLabelSetting, dtNoon, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, PatientName, TotalColumn, DateFormatOfLabel, TimingFormatOFLabel);
                });

                if (Type == "PrintPriview")
                {
                    try
                    {
                        // The preview opens maximized at 100% zoom. ShowDialog blocks until the
                        // user closes it, and only then is the document disposed.
                        PrintPreviewDialog p = new PrintPreviewDialog();
                        p.WindowState = FormWindowState.Maximized;
                        p.Document = doc;
                        p.PrintPreviewControl.Zoom = 1.0;
                        p.ShowDialog();
                        doc.Dispose();
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                    }
                }

                else
                {
                    // Printing needs a printer name in GlobalVariables.MTSSquareLblPrinter. An
                    // empty name stops here before anything is sent.
                    if (GlobalVariables.MTSSquareLblPrinter != "")
                    {
                        doc.PrinterSettings.PrinterName = GlobalVariables.MTSSquareLblPrinter;
                        // Picks the tray whose SourceName matches MTSSquareLblTray, ignoring case
                        // and surrounding spaces; for example " Tray 2 " matches "TRAY 2". The
                        // first match wins, and with no match the printer's default source stays
                        // in effect.
                        foreach (PaperSource RawPaperSource in doc.PrinterSettings.PaperSources)
                        {
                            if (RawPaperSource.SourceName.ToUpper().Trim() == GlobalVariables.MTSSquareLblTray.ToUpper().Trim())
                            {
                                doc.DefaultPageSettings.PaperSource = RawPaperSource;
                                break;
                            }
                        }
                        try
                        {
                            // Print runs the page handler, and DrawNoonBlock swallows its own
                            // drawing errors. Only errors from the print system, such as an
                            // unknown printer name, reach this catch and are written to the error
                            // log with the application and machine details.
                            doc.Print();
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("printMARLabel", "DrawMorningBlock", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }
                    }
                    else
                    {
                        v.MsgBox("Invalid Printer Specified..");
                        return;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Noon version of the label grid: six rows of TotalColumn day cells, each holding the
        /// patient name, every row of dtNoon as a drug line, the formatted date and a noon label.
        /// The cursor date starts at LabelStartDate and moves one day per drawn cell until it
        /// passes PrintEndDate, so with TotalColumn 7 a full page covers 42 days. It runs from the
        /// PrintPage handler set up in PrintNoonBlock.
        /// </summary>
        public void DrawNoonBlock(bool IsAddedDrug, System.Drawing.Printing.PrintPageEventArgs e, DataTable dtLabelSetting, DataTable dtNoon, DateTime LabelStartDate, DateTime PrintEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                // The row count is fixed at six; only the row offsets below differ from a plain
                // spacing × H.
                int Height = 6;

                int marginTOP = 0;
                // The cursor carries across rows and restarts at LabelStartDate on every render,
                // because it is declared inside the method.
                DateTime DateToPrint = LabelStartDate;
                int DayCount = 0;
                int H = 0;
                int linespace = 0;

                for (H = 0; H < Height; H++)
                {
                    // A failure while computing the row top, such as a non-integer spacing string,
                    // skips only that row. The date cursor is left untouched, so the next row
                    // would resume from the same day.
                    try
                    {
                        // Every iteration of H is one Block.
                        if (H == 0) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H);
                        // Example with spacing 90: rows start at 0, 95, 187, 279, 371 and 463.
                        // Each value is added to the configured TopPosition of every element in
                        // that row.
                        if (H == 1) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 5;
                        if (H == 2) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 7;
                        if (H == 3) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 9;
                        if (H == 4) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 11;
                        if (H == 5) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 13;

                        int j = 1;
                        for (j = 1; j <= TotalColumn; j++)
                        {
                            // Per-cell catch. If a step before AddDays throws, that day is not
                            // advanced and the next column repeats it.
                            try
                            {
                                linespace = 0;

                                // Because the comparison is by date only, the last day still
                                // prints even when PrintEndDate carries an earlier time of day
                                // than the cursor.
                                if (DateToPrint.Date <= PrintEndDate.Date)
                                {
                                    DrawBlockString(e, PatientName, dtLabelSetting, "Patient" + j, marginTOP.ToString());

                                    string qty = "1";
                                    string DrugName = "";
                                    // Drug lines follow the table's row order. An empty dtNoon
                                    // leaves only the name, date and timing in the cell.
                                    foreach (DataRow dr in dtNoon.Rows)
                                    {
                                        try
                                        {
                                            qty = "1";
                                            DrugName = dr["DrugName"].ToString().Trim();
                                            try
                                            {
                                                if (dr["Count"] != null)
                                                {
                                                    qty = dr["Count"].ToString().Trim();
                                                }
                                            }
                                            catch { }

                                            // Only a count above 1 adds the " X n" suffix. A count
                                            // of "3" turns "DrugA" into "DrugA X 3".
                                            if (ClsGeneral.IsNumeric(qty))
                                            {
                                                if (Convert.ToInt32(qty) > 1)
                                                {
                                                    DrugName = DrugName + " X " + qty;
                                                }
                                            }

                                            // IsAddedDrug chooses the smaller, non-bold drug
                                            // drawing; otherwise the line is styled like any other
                                            // block text for its Drug{j} key.
                                            if (IsAddedDrug)
                                                DrawDrugString(e, DrugName, dtLabelSetting, "Drug" + j, (marginTOP + linespace).ToString());
                                            else
                                                DrawBlockString(e, DrugName, dtLabelSetting, "Drug" + j, (marginTOP + linespace).ToString());

                                            // Each following drug is drawn 10 units lower than the
                                            // one before.
                                            linespace = linespace + 10;
                                        }
                                        catch { }
                                    }

                                    // The code is trimmed first, so " 4" and "4" both select
                                    // month/day.
                                    DateFormatOfLabel = DateFormatOfLabel.Trim();
                                    string DisPlayDate = DateToPrint.ToString("MM/dd/yyyy");
                                    // Code "5" gives "05/03" for 5 March, with the separator taken
                                    // from the current culture. Unknown codes keep the
                                    // month/day/year default set just above.
                                    if (DateFormatOfLabel == "0")
                                        DisPlayDate = DateToPrint.ToString("dd MMMM");
                                    else if (DateFormatOfLabel == "1")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd");
                                    else if (DateFormatOfLabel == "2")
                                        DisPlayDate = DateToPrint.ToString("MMM dd");
                                    else if (DateFormatOfLabel == "3")
                                        DisPlayDate = DateToPrint.ToString("dd MMM");
                                    else if (DateFormatOfLabel == "4")
                                        DisPlayDate = DateToPrint.ToString("MM/dd");
                                    else if (DateFormatOfLabel == "5")
                                        DisPlayDate = DateToPrint.ToString("dd/MM");
                                    else if (DateFormatOfLabel == "6")
                                        DisPlayDate = DateToPrint.ToString("MMMM/dd");
                                    else if (DateFormatOfLabel == "7")
                                        DisPlayDate = DateToPrint.ToString("dd/MMMM");
                                    else if (DateFormatOfLabel == "8")
                                        DisPlayDate = DateToPrint.ToString("MMM dd yyyy");
                                    else if (DateFormatOfLabel == "9")
                                        DisPlayDate = DateToPrint.ToString("MMM dd yy");
                                    else if (DateFormatOfLabel == "10")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd yyyy");
                                    else if (DateFormatOfLabel == "11")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd yy");
                                    else if (DateFormatOfLabel == "12")
                                        DisPlayDate = DateToPrint.ToString("MM/dd/yyyy");
                                    else if (DateFormatOfLabel == "13")
                                        DisPlayDate = DateToPrint.ToString("MM/dd/yy");

                                    DrawBlockString(e, DisPlayDate, dtLabelSetting, "Date" + j, marginTOP.ToString());

                                    // Codes "0" and "1" both give NOON, and "2" takes the
                                    // NoonTimeSlot text. Any other code keeps NOON.
                                    TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                                    string NoonAsText = "NOON";
                                    if (TimingFormatOFLabel == "0")
                                        NoonAsText = "NOON";
                                    else if (TimingFormatOFLabel == "1")
                                        NoonAsText = "NOON";
                                    else if (TimingFormatOFLabel == "2")
                                        NoonAsText = NoonTimeSlot;

                                    DrawBlockString(e, NoonAsText, dtLabelSetting, "Timing" + j, marginTOP.ToString());
                                    DayCount++;
                                    // The date moves only after the timing text, which is the
                                    // cell's last element, so each drawn cell accounts for exactly
                                    // one day.
                                    DateToPrint = DateToPrint.AddDays(1);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Same preview-or-print flow as PrintNoonBlock, with the page handler wired to
        /// DrawEveningBlock and dtEvening. "PrintPriview" previews, and any other Type prints to
        /// GlobalVariables.MTSSquareLblPrinter using the tray named in MTSSquareLblTray.
        /// </summary>
        public void PrintEveningBlock(bool IsAddedDrug, string Type, DataTable dtLabelSetting, DataTable dtEvening, DateTime LabelStartDate, DateTime LabelEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                PrintDocument doc = new PrintDocument();
                // The lambda captures the caller's arguments. The grid is built from them each
                // time the preview or printer asks for the page.
                doc.PrintPage += new PrintPageEventHandler((sender1, e) =>
                {
                    DrawEveningBlock(IsAddedDrug, e, dtLabelSetting, dtEvening, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, PatientName, TotalColumn, DateFormatOfLabel, TimingFormatOFLabel);
                });

                if (Type == "PrintPriview")
                {
                    try
                    {
                        // The preview is modal and maximized at full zoom. The document is
                        // disposed only after the dialog closes.
                        PrintPreviewDialog p = new PrintPreviewDialog();
                        p.WindowState = FormWindowState.Maximized;
                        p.Document = doc;
                        p.PrintPreviewControl.Zoom = 1.0;
                        p.ShowDialog();
                        doc.Dispose();
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                    }
                }

                else
                {
                    // An empty printer name ends the method without printing; a wrong but
                    // non-empty name fails inside Print instead.
                    if (GlobalVariables.MTSSquareLblPrinter != "")
                    {
                        doc.PrinterSettings.PrinterName = GlobalVariables.MTSSquareLblPrinter;
                        foreach (PaperSource RawPaperSource in doc.PrinterSettings.PaperSources)
                        {
                            // Tray names are compared case-insensitively after trimming. If no
                            // tray matches, the default paper source is kept.
                            if (RawPaperSource.SourceName.ToUpper().Trim() == GlobalVariables.MTSSquareLblTray.ToUpper().Trim())
                            {
                                doc.DefaultPageSettings.PaperSource = RawPaperSource;
                                break;
                            }
                        }
                        try
                        {
                            // Only exceptions raised by the print system arrive here. Drawing
                            // errors never propagate out of DrawEveningBlock.
                            doc.Print();
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("printMARLabel", "DrawMorningBlock", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }
                    }
                    else
                    {
                        v.MsgBox("Invalid Printer Specified..");
                        return;
                    }
                }
            }
            catch { }
        }

        public void DrawEveningBlock(bool IsAddedDrug, System.Drawing.Printing.PrintPageEventArgs e, DataTable dtLabelSetting, DataTable dtEvening, DateTime LabelStartDate, DateTime PrintEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                int Height = 6;

                int marginTOP = 0;
                // Day cursor shared by every row and column of this page render.
                DateTime DateToPrint = LabelStartDate;
                int DayCount = 0;
                int H = 0;
                int linespace = 0;

                for (H = 0; H < Height; H++)
                {
                    // A row-level failure skips that row's cells only; the other rows are still
                    // attempted.
                    try
                    {
                        // Every iteration of H is one Block.
                        if (H == 0) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H);
                        // Row tops for spacing 50: 0, 55, 107, 159, 211 and 263.
                        if (H == 1) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 5;
                        if (H == 2) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 7;
                        if (H == 3) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 9;
                        if (H == 4) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 11;
                        if (H == 5) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 13;

                        int j = 1;
                        for (j = 1; j <= TotalColumn; j++)
                        {
                            try
                            {
                                linespace = 0;

                                // Breaking at the first day past the end date leaves the remaining
                                // columns of this row empty. Every later row stops at its first
                                // column.
                                if (DateToPrint.Date <= PrintEndDate.Date)
                                {
                                    // The patient name is repeated in every cell and drawn with
                                    // the Patient{j} layout row for this column.
                                    DrawBlockString(e, PatientName, dtLabelSetting, "Patient" + j, marginTOP.ToString());
                                    string qty = "1";
                                    string DrugName = "";
                                    foreach (DataRow dr in dtEvening.Rows)
                                    {
                                        try
                                        {
                                            // Quantity resets for each drug so a previous row's
                                            // count never carries over.
                                            qty = "1";
                                            DrugName = dr["DrugName"].ToString().Trim();
                                            try
                                            {
                                                if (dr["Count"] != null)
                                                {
                                                    qty = dr["Count"].ToString().Trim();
                                                }
                                            }
                                            catch { }

                                            // Drug names get " X n" only for numeric counts above
                                            // 1. Non-numeric counts leave the name as stored.
                                            if (ClsGeneral.IsNumeric(qty))
                                            {
                                                if (Convert.ToInt32(qty) > 1)
                                                {
                                                    DrugName = DrugName + " X " + qty;
                                                }
                                            }

                                            if (IsAddedDrug)
                                                DrawDrugString(e, DrugName, dtLabelSetting, "Drug" + j, (marginTOP + linespace).ToString());
                                            else
                                                DrawBlockString(e, DrugName, dtLabelSetting, "Drug" + j, (marginTOP + linespace).ToString());

                                            // The offset grows per drug and resets at the next
                                            // cell, so every cell starts its drug list at the row
                                            // top.
                                            linespace = linespace + 10;
                                        }
                                        catch { }
                                    }

                                    // Trimming makes codes with stray spaces still match the
                                    // comparisons below.
                                    DateFormatOfLabel = DateFormatOfLabel.Trim();
                                    string DisPlayDate = DateToPrint.ToString("MM/dd/yyyy");
                                    // Code "10" gives the full month name, day and four-digit
                                    // year, and "13" gives two-digit month, day and year. Unlisted
                                    // codes keep the default.
                                    if (DateFormatOfLabel == "0")
                                        DisPlayDate = DateToPrint.ToString("dd MMMM");
                                    else if (DateFormatOfLabel == "1")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd");
                                    else if (DateFormatOfLabel == "2")
                                        DisPlayDate = DateToPrint.ToString("MMM dd");
                                    else if (DateFormatOfLabel == "3")
                                        DisPlayDate = DateToPrint.ToString("dd MMM");
                                    else if (DateFormatOfLabel == "4")
                                        DisPlayDate = DateToPrint.ToString("MM/dd");
                                    else if (DateFormatOfLabel == "5")
                                        DisPlayDate = DateToPrint.ToString("dd/MM");
                                    else if (DateFormatOfLabel == "6")
                                        DisPlayDate = DateToPrint.ToString("MMMM/dd");
                                    else if (DateFormatOfLabel == "7")
                                        DisPlayDate = DateToPrint.ToString("dd/MMMM");
                                    else if (DateFormatOfLabel == "8")
                                        DisPlayDate = DateToPrint.ToString("MMM dd yyyy");
                                    else if (DateFormatOfLabel == "9")
                                        DisPlayDate = DateToPrint.ToString("MMM dd yy");
                                    else if (DateFormatOfLabel == "10")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd yyyy");
                                    else if (DateFormatOfLabel == "11")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd yy");
                                    else if (DateFormatOfLabel == "12")
                                        DisPlayDate = DateToPrint.ToString("MM/dd/yyyy");
                                    else if (DateFormatOfLabel == "13")
                                        DisPlayDate = DateToPrint.ToString("MM/dd/yy");

                                    DrawBlockString(e, DisPlayDate, dtLabelSetting, "Date" + j, marginTOP.ToString());

                                    // Code "1" gives the short form EVEN, "2" the EveningTimeSlot
                                    // text, and "0" or any other value EVENING.
                                    TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                                    string EvemingAsText = "EVENING";
                                    if (TimingFormatOFLabel == "0")
                                        EvemingAsText = "EVENING";
                                    else if (TimingFormatOFLabel == "1")
                                        EvemingAsText = "EVEN";
                                    else if (TimingFormatOFLabel == "2")
                                        EvemingAsText = EveningTimeSlot;

                                    // The timing text is drawn at the row top under Timing{j},
                                    // which goes through drawLabelStringDoc.
                                    DrawBlockString(e, EvemingAsText, dtLabelSetting, "Timing" + j, marginTOP.ToString());
                                    DayCount++;
                                    // Advancing here moves the next column, or the first column of
                                    // the next row, to the following day.
                                    DateToPrint = DateToPrint.AddDays(1);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same preview-or-print flow as the other Print methods, wired to DrawBedTimeBlock and
        /// dtBedTime. Only Type "PrintPriview" opens a preview, and printing requires
        /// GlobalVariables.MTSSquareLblPrinter to be set.
        /// </summary>
        public void PrintBedTimeBlock(bool IsAddedDrug, string Type, DataTable dtLabelSetting, DataTable dtBedTime, DateTime LabelStartDate, DateTime LabelEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                PrintDocument doc = new PrintDocument();
                // A single-page handler; long date ranges are cut at 6 × TotalColumn days by the
                // draw method.
                doc.PrintPage += new PrintPageEventHandler((sender1, e) =>
                {
                    DrawBedTimeBlock(IsAddedDrug, e, dtLabelSetting, dtBedTime, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, PatientName, TotalColumn, DateFormatOfLabel, TimingFormatOFLabel);
                });

                if (Type == "PrintPriview")
                {
                    try
                    {
                        // The preview dialog renders the page through the same handler, so it
                        // shows exactly what printing would produce.
                        PrintPreviewDialog p = new PrintPreviewDialog();
                        p.WindowState = FormWindowState.Maximized;
                        p.Document = doc;
                        p.PrintPreviewControl.Zoom = 1.0;
                        p.ShowDialog();
                        doc.Dispose();
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                    }
                }

                else
                {
                    // The preview path skips this check; only real printing needs the printer
                    // name.
                    if (GlobalVariables.MTSSquareLblPrinter != "")
                    {
                        doc.PrinterSettings.PrinterName = GlobalVariables.MTSSquareLblPrinter;
                        foreach (PaperSource RawPaperSource in doc.PrinterSettings.PaperSources)
                        {
                            // The first tray whose trimmed, upper-cased name equals the configured
                            // tray is used.
                            if (RawPaperSource.SourceName.ToUpper().Trim() == GlobalVariables.MTSSquareLblTray.ToUpper().Trim())
                            {
                                doc.DefaultPageSettings.PaperSource = RawPaperSource;
                                break;
                            }
                        }
                        try
                        {
                            // Print blocks until the page handler has run. Exceptions it raises
                            // are logged rather than shown.
                            doc.Print();
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("printMARLabel", "DrawMorningBlock", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }
                    }
                    else
                    {
                        v.MsgBox("Invalid Printer Specified..");
                        return;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Bedtime version of the grid. It uses the same row offsets, day cursor and per-column
        /// layout keys as the other Draw methods, filling one day per cell with the patient name,
        /// the dtBedTime drug lines, the date and a bedtime label. It draws at most 6 × TotalColumn
        /// days and swallows every exception, so a bad layout row or setting only leaves gaps on
        /// the label.
        /// </summary>
        public void DrawBedTimeBlock(bool IsAddedDrug, System.Drawing.Printing.PrintPageEventArgs e, DataTable dtLabelSetting, DataTable dtBedTime, DateTime LabelStartDate, DateTime PrintEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                int Height = 6;

                int marginTOP = 0;
                // Starts at LabelStartDate on each render and advances only after a cell is fully
                // drawn.
                DateTime DateToPrint = LabelStartDate;
                int DayCount = 0;
                int H = 0;
                int linespace = 0;

                for (H = 0; H < Height; H++)
                {
                    // A non-integer VerticalSpaceBetweenBlock makes the conversion below throw on
                    // every row, leaving the page blank.
                    try
                    {
                        // Every iteration of H is one Block.
                        if (H == 0) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H);
                        // Example with spacing 120: rows start at 0, 125, 247, 369, 491 and 613.
                        if (H == 1) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 5;
                        if (H == 2) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 7;
                        if (H == 3) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 9;
                        if (H == 4) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 11;
                        if (H == 5) marginTOP = (Convert.ToInt32(VerticalSpaceBetweenBlock) * H) + 13;

                        int j = 1;
                        // TotalColumn of 0 or less draws nothing, since this loop never runs and
                        // the cursor never moves.
                        for (j = 1; j <= TotalColumn; j++)
                        {
                            try
                            {
                                linespace = 0;

                                // Date-only comparison; the cell for PrintEndDate itself is still
                                // drawn.
                                if (DateToPrint.Date <= PrintEndDate.Date)
                                {
                                    DrawBlockString(e, PatientName, dtLabelSetting, "Patient" + j, marginTOP.ToString());
                                    string qty = "1";
                                    string DrugName = "";
                                    // Every row of dtBedTime is printed in every cell, because the
                                    // drug list does not vary by day.
                                    foreach (DataRow dr in dtBedTime.Rows)
                                    {
                                        try
                                        {
                                            qty = "1";
                                            DrugName = dr["DrugName"].ToString().Trim();
                                            try
                                            {
                                                // A missing Count column throws here, and the
                                                // quantity stays at 1.
                                                if (dr["Count"] != null)
                                                {
                                                    qty = dr["Count"].ToString().Trim();
                                                }
                                            }
                                            catch { }

                                            if (ClsGeneral.IsNumeric(qty))
                                            {
                                                // A count above 1 appends " X " and the count; a
                                                // count of 1 leaves the name alone.
                                                if (Convert.ToInt32(qty) > 1)
                                                {
                                                    DrugName = DrugName + " X " + qty;
                                                }
                                            }

                                            if (IsAddedDrug)
                                                DrawDrugString(e, DrugName, dtLabelSetting, "Drug" + j, (marginTOP + linespace).ToString());
                                            else
                                                DrawBlockString(e, DrugName, dtLabelSetting, "Drug" + j, (marginTOP + linespace).ToString());

                                            linespace = linespace + 10;

                                        }
                                        catch { }
                                    }

                                    // Trimmed so that padded setting values still match one of the
                                    // codes below.
                                    DateFormatOfLabel = DateFormatOfLabel.Trim();
                                    string DisPlayDate = DateToPrint.ToString("MM/dd/yyyy");
                                    // Code "0" gives day then full month name, for example "05
                                    // March" under English settings. Unknown codes print
                                    // month/day/year.
                                    if (DateFormatOfLabel == "0")
                                        DisPlayDate = DateToPrint.ToString("dd MMMM");
                                    else if (DateFormatOfLabel == "1")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd");
                                    else if (DateFormatOfLabel == "2")
                                        DisPlayDate = DateToPrint.ToString("MMM dd");
                                    else if (DateFormatOfLabel == "3")
                                        DisPlayDate = DateToPrint.ToString("dd MMM");
                                    else if (DateFormatOfLabel == "4")
                                        DisPlayDate = DateToPrint.ToString("MM/dd");
                                    else if (DateFormatOfLabel == "5")
                                        DisPlayDate = DateToPrint.ToString("dd/MM");
                                    else if (DateFormatOfLabel == "6")
                                        DisPlayDate = DateToPrint.ToString("MMMM/dd");
                                    else if (DateFormatOfLabel == "7")
                                        DisPlayDate = DateToPrint.ToString("dd/MMMM");
                                    else if (DateFormatOfLabel == "8")
                                        DisPlayDate = DateToPrint.ToString("MMM dd yyyy");
                                    else if (DateFormatOfLabel == "9")
                                        DisPlayDate = DateToPrint.ToString("MMM dd yy");
                                    else if (DateFormatOfLabel == "10")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd yyyy");
                                    else if (DateFormatOfLabel == "11")
                                        DisPlayDate = DateToPrint.ToString("MMMM dd yy");
                                    else if (DateFormatOfLabel == "12")
                                        DisPlayDate = DateToPrint.ToString("MM/dd/yyyy");
                                    else if (DateFormatOfLabel == "13")
                                        DisPlayDate = DateToPrint.ToString("MM/dd/yy");

                                    DrawBlockString(e, DisPlayDate, dtLabelSetting, "Date" + j, marginTOP.ToString());

                                    TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                                    string BedtimeAsText = "BED";
                                    // Codes "0" and "1" both give BED, "2" the BedTimeSlot text,
                                    // and anything else BED.
                                    if (TimingFormatOFLabel == "0")
                                        BedtimeAsText = "BED";
                                    else if (TimingFormatOFLabel == "1")
                                        BedtimeAsText = "BED";
                                    else if (TimingFormatOFLabel == "2")
                                        BedtimeAsText = BedTimeSlot;

                                    DrawBlockString(e, BedtimeAsText, dtLabelSetting, "Timing" + j, marginTOP.ToString());
                                    DayCount++;
                                    // The day moves after the cell is complete, so the next cell
                                    // shows the following date.
                                    DateToPrint = DateToPrint.AddDays(1);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region // UtilityMethods

        /// <summary>
        /// Places one text element at the position configured for ItemID. It reads the first
        /// matching row of dtLabelSetting, takes LeftPosition and TopPosition, adds AddtionalTop to
        /// the top, and passes font family, size and the bold and visible flags to a drawing
        /// routine. A missing row or a non-numeric position makes it return without drawing, and
        /// any exception is swallowed.
        /// </summary>
        private void DrawBlockString(PrintPageEventArgs e, string TextToPrint, DataTable dtLabelSetting, string ItemID, string AddtionalTop)
        {
            try
            {
                if (ItemID.Trim() == "")
                    return;

                // The filter quotes ItemID as a string literal. If the table holds duplicates for
                // a key, only the first row is used.
                DataRow[] dr = dtLabelSetting.Select(" ItemID='" + ItemID.Trim() + "' ");
                if (dr.Length == 0)
                    return;

                // These assignments overwrite the form's shared fields, so each call replaces the
                // previous element's font and position. An empty family falls back to arial.
                FontFamily = dr[0]["FontFamily"].ToString().Trim();
                if (FontFamily == "")
                    FontFamily = "arial";

                // Both positions must pass ClsGeneral.IsNumeric; otherwise the element is skipped
                // rather than drawn at 0.
                if (!ClsGeneral.IsNumeric(dr[0]["LeftPosition"].ToString().Trim()))
                    return;

                LeftMargin = Convert.ToDecimal((dr[0]["LeftPosition"].ToString().Trim()));

                if (!ClsGeneral.IsNumeric(dr[0]["TopPosition"].ToString().Trim()))
                    return;

                TopMargin = Convert.ToDecimal((dr[0]["TopPosition"].ToString().Trim()));

                // TopPosition 20 with AddtionalTop "207" gives a TopMargin of 227. A non-numeric
                // offset is ignored, and the element sits at its configured top.
                if (ClsGeneral.IsNumeric(AddtionalTop.Trim()))
                    TopMargin = TopMargin + (Convert.ToDecimal(AddtionalTop));

                FontSize = dr[0]["FontSize"].ToString().Trim();

                // A non-numeric font size falls back to 5.
                if (!ClsGeneral.IsNumeric(FontSize))
                    FontSize = "5";

                // Bold and Visible are passed on as the raw column text.
                Bold = dr[0]["IsBold"].ToString().Trim();
                Visible = dr[0]["IsVisible"].ToString().Trim();

                // Any key containing "patient" in any case, such as Patient3, takes the Right
                // drawing variant. The second branch needs the key to equal "time" after
                // lower-casing and trimming, so Timing1 and the other generated keys reach the
                // last branch.
                if (ItemID.ToLower().Contains("patient"))
                {
                    drawLabelStringDocRight(e, FontFamily, TextToPrint, (float)Convert.ToDecimal(LeftMargin), (float)Convert.ToDecimal(TopMargin), (float)Convert.ToDecimal(FontSize), Bold, Visible);
                }
                else if (ItemID.ToLower().Trim() == "time")
                {
                    drawLabelStringDocRight(e, FontFamily, TextToPrint, (float)Convert.ToDecimal(LeftMargin), (float)Convert.ToDecimal(TopMargin), (float)Convert.ToDecimal(FontSize), Bold, Visible);
                }

                else
                {
                    drawLabelStringDoc(e, FontFamily, TextToPrint, (float)Convert.ToDecimal(LeftMargin), (float)Convert.ToDecimal(TopMargin), (float)Convert.ToDecimal(FontSize), Bold, Visible);
                }
            }
            catch { }
        }

        /// <summary>
        /// Positions a drug line like DrawBlockString, reading the same layout columns from the row
        /// for ItemID and adding AddtionalTop to TopPosition. It always draws through
        /// drawLabelStringDoc, one point smaller, with the bold argument fixed at "0". A missing
        /// row, empty key or non-numeric position returns without drawing.
        /// </summary>
        private void DrawDrugString(PrintPageEventArgs e, string TextToPrint, DataTable dtLabelSetting, string ItemID, string AddtionalTop)
        {
            try
            {
                if (ItemID.Trim() == "")
                    return;

                DataRow[] dr = dtLabelSetting.Select(" ItemID='" + ItemID.Trim() + "' ");
                if (dr.Length == 0)
                    return;

                // Writes the same shared font and position fields as DrawBlockString, replacing
                // whatever the previous element left there.
                FontFamily = dr[0]["FontFamily"].ToString().Trim();
                if (FontFamily == "")
                    FontFamily = "arial";

                if (!ClsGeneral.IsNumeric(dr[0]["LeftPosition"].ToString().Trim()))
                    return;

                LeftMargin = Convert.ToDecimal((dr[0]["LeftPosition"].ToString().Trim()));

                if (!ClsGeneral.IsNumeric(dr[0]["TopPosition"].ToString().Trim()))
                    return;

                TopMargin = Convert.ToDecimal((dr[0]["TopPosition"].ToString().Trim()));

                // The drug line offset arrives here as row top plus linespace, for example "115"
                // for the second drug in row 1.
                if (ClsGeneral.IsNumeric(AddtionalTop.Trim()))
                    TopMargin = TopMargin + (Convert.ToDecimal(AddtionalTop));

                FontSize = dr[0]["FontSize"].ToString().Trim();

                if (!ClsGeneral.IsNumeric(FontSize))
                    FontSize = "5";

                Bold = dr[0]["IsBold"].ToString().Trim();
                Visible = dr[0]["IsVisible"].ToString().Trim();
                // A table size of 8 prints at 7, and the fallback size 5 prints at 4. The bold
                // flag passed here is always "0", whatever IsBold holds.
                drawLabelStringDoc(e, FontFamily, TextToPrint, (float)Convert.ToDecimal(LeftMargin), (float)Convert.ToDecimal(TopMargin), (float)Convert.ToDecimal(FontSize) - 1, "0", Visible);
            }
            catch { }
        }
        #endregion
    }
}
