/*
 * Prints square thermal labels for four dose times (morning, noon, evening and bed time), one
 * label per calendar day from a start date to an end date, either into preview dialogs or to the
 * configured label printer. Each Print method counts the days and builds one PrintDocument per
 * day. That document's PrintPage handler calls the matching Draw method with the current day's
 * date. The Draw method lays out the patient name, one line per drug row (with an " X n" quantity
 * suffix), the formatted date and a timing caption through DrawBlockString or DrawDrugString, at
 * positions keyed by field name and column number. Two button handlers save the label settings,
 * load a few recent prescriptions from the database and open a preview of the front labels. Most
 * failures are caught and swallowed, so a bad row, day or setting drops output without stopping
 * the run.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using GlobalData;
namespace BelmeRix.Administration
{
    public partial class MTSFrontAndBackLabel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Prints or previews one morning label per day from LabelStartDate to LabelEndDate, dates
        /// included. Type "PrintPriview" opens a preview; any other value sends the label to
        /// GlobalVariables.ThermalSquareLblPrinter. The incoming TotalColumn value is not used,
        /// because it is recomputed from the dates.
        /// </summary>
        public void ThermalPrintMorningBlock(bool IsAddedDrug, string Type, DataTable dtLabelSetting, DataTable dtMorning, DateTime LabelStartDate, DateTime LabelEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                TotalColumn = 1;
                // Days counts whole calendar days between the two dates. An end date two days
                // after the start gives 2, then 3 labels. Equal dates give 0, then 1 label. An end
                // date one day before the start gives -1, then 0, and the loop below never runs.
                TotalColumn = (LabelEndDate.Date - LabelStartDate.Date).Days;
                if (TotalColumn == 0)
                    TotalColumn = 1;
                else
                    TotalColumn += 1;
                int i = 0;
                // Each pass builds its own PrintDocument, so each day comes out as a separate
                // print job or a separate preview.
                while (i < TotalColumn)
                {
                    try
                    {
                        PrintDocument pd = new PrintDocument();
                        // Zero margins let the Draw method's offsets start at the very edge of the
                        // label.
                        pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                        // The anonymous method captures the LabelStartDate variable, not its
                        // value, so it reads the date at the moment the page is drawn. It passes 1
                        // as TotalColumn, so the Draw method draws a single column whose keys end
                        // in 1.
                        pd.PrintPage += delegate (object sender1, PrintPageEventArgs e)
                        {
                            ThermalDrawMorningBlock(IsAddedDrug, e, dtLabelSetting, dtMorning, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, PatientName, 1, DateFormatOfLabel, TimingFormatOFLabel);
                        };
                        // The increment comes after the handler is attached but before Print or
                        // ShowDialog raises PrintPage, so the page drawn in pass i shows start + i
                        // days. Moving this line after printing would shift every label by one
                        // day.
                        if (i != 0)
                            LabelStartDate = LabelStartDate.AddDays(1);
                        // The printer is set before the preview too, so the preview is laid out
                        // against the label printer. An empty setting leaves the PrintDocument on
                        // the system default printer.
                        if (GlobalVariables.ThermalSquareLblPrinter != "")
                        {
                            pd.PrinterSettings.PrinterName = GlobalVariables.ThermalSquareLblPrinter;
                        }

                        // Only the exact string "PrintPriview" selects preview; any other Type,
                        // including null, takes the print branch.
                        if (Type == "PrintPriview")
                        {
                            try
                            {
                                // A 500 by 500 preview at 100% zoom opens per day. ShowDialog is
                                // modal, so the next day's document is only built after the user
                                // closes this one.
                                PrintPreviewDialog dlgPreview = new PrintPreviewDialog();
                                dlgPreview.Height = 500;
                                dlgPreview.Width = 500;
                                dlgPreview.Document = pd;
                                dlgPreview.PrintPreviewControl.Zoom = 1d;
                                dlgPreview.ShowDialog();
                                pd.Dispose();
                            }
                            catch (Exception ex)
                            {
                                // A preview failure is shown to the user, and the loop still goes
                                // on to the next day.
                                GARLADOR.Validation.v.MsgBox(ex.Message);
                            }
                        }
                        else
                        {
                            // Printing needs a named printer. Unlike the preview branch, an empty
                            // setting does not fall back to the default printer.
                            if (GlobalVariables.ThermalSquareLblPrinter != "")
                            {
                                pd.PrinterSettings.PrinterName = GlobalVariables.ThermalSquareLblPrinter;
                                try
                                {
                                    // Print raises PrintPage on this thread, which runs
                                    // ThermalDrawMorningBlock with the date advanced above.
                                    pd.Print();
                                }
                                catch (Exception ex)
                                {
                                    // A failed print is logged with the application, version and
                                    // computer name, and the loop continues with the next day's
                                    // label.
                                    GARLADOR.BLL.Errorlog.WriteError("printMARLabel", "DrawMorningBlock", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                                }
                            }
                            else
                            {
                                // With no printer configured, the method returns at the first day,
                                // so no later day is attempted either.
                                GARLADOR.Validation.v.MsgBox("Invalid Printer Specified..");
                                return;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // The counter advances outside the inner try, so a day whose setup throws is
                    // skipped rather than retried forever.
                    i++;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Draws one morning label onto the page in e. Each column shows the patient name, every
        /// drug row of dtMorning, the date and the timing caption. Columns stop early once the date
        /// passes PrintEndDate. Every failure is caught silently, leaving that part of the label
        /// blank.
        /// </summary>
        public void ThermalDrawMorningBlock(bool IsAddedDrug, PrintPageEventArgs e, DataTable dtLabelSetting, DataTable dtMorning, DateTime LabelStartDate, DateTime PrintEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                // With one row, the row loop runs once, at i = 0.
                int TotalRow = 1;
                int VerticalSpace = 0;
                // Local copy of the start date, moved forward one day per drawn column.
                DateTime PrintStartDate = LabelStartDate;
                int index = 0;
                int i = 0;
                int count = 0;

                for (i = 0; i < TotalRow; i++)
                {
                    try
                    {
                        // For row 0 the offset is the setting × 0 = 0, so VerticalSpace is 0
                        // whatever number is given. A value Convert.ToInt32 cannot parse throws
                        // here, and the catch around the row skips the whole label content.
                        if (i == 0)
                            VerticalSpace = Convert.ToInt32(VerticalSpaceBetweenBlock) * i;
                        // Rows 1 to 5 add the setting × i plus 2i + 3. With a setting of 40, row 2
                        // gives 80 + 7 = 87.
                        if (i == 1)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 5;
                        if (i == 2)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 7;
                        if (i == 3)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 9;
                        if (i == 4)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 11;
                        if (i == 5)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 13;
                        // One pass per column, numbered from 1 so the layout keys read "Patient1",
                        // "Drug1" and so on. The Print methods pass 1, giving a single column.
                        for (int j = 1; j <= TotalColumn; j++)
                        {
                            try
                            {
                                // Resets the drug line offset, so each column's list starts again
                                // at VerticalSpace.
                                count = 0;
                                // Once the column's date is past the end date, break ends the
                                // column loop, so no label is drawn beyond the range.
                                if (PrintStartDate.Date <= PrintEndDate.Date)
                                {
                                    // The patient name goes at the row offset under the key
                                    // "Patient" + j.
                                    DrawBlockString(e, PatientName, dtLabelSetting, "Patient" + j, VerticalSpace.ToString());
                                    string strcount = "1";
                                    string d = "";
                                    // One line per row of dtMorning. An empty table draws no drug
                                    // lines, but the date and timing are still drawn.
                                    foreach (DataRow dr in dtMorning.Rows)
                                    {
                                        try
                                        {
                                            // Reset for every row, so one drug's quantity never
                                            // carries over to the next.
                                            strcount = "1";
                                            d = (dr["DrugName"]).ToString().Trim();
                                            try
                                            {
                                                // A table without a Count column throws here. The
                                                // empty catch leaves strcount at "1", so no suffix
                                                // is added.
                                                if (dr["Count"] != null)
                                                {
                                                    strcount = dr["Count"].ToString().Trim();
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            // A numeric count above 1 becomes a suffix: name
                                            // "DrugA" with count "2" prints "DrugA X 2". A count
                                            // of "1" or a non-numeric text leaves the name alone.
                                            if (GARLADOR.ClsGeneral.IsNumeric(strcount))
                                            {
                                                if (Convert.ToInt32(strcount) > 1)
                                                {
                                                    d = d + " X " + strcount;
                                                }
                                            }
                                            // IsAddedDrug picks DrawDrugString over
                                            // DrawBlockString. Both get the same "Drug" + j key
                                            // and the line's offset.
                                            if (IsAddedDrug)
                                                DrawDrugString(e, d, dtLabelSetting, "Drug" + j, ((VerticalSpace) + count).ToString());
                                            else
                                                DrawBlockString(e, d, dtLabelSetting, "Drug" + j, ((VerticalSpace) + count).ToString());
                                            // Each drug line sits 10 below the one before, so the
                                            // third drug is at VerticalSpace + 20. A row that
                                            // throws before this line does not advance the offset,
                                            // and the next drug takes its place.
                                            count += 10;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    // MM/dd/yyyy is used when DateFormatOfLabel matches none of
                                    // the codes. Here the code is compared without trimming, so "
                                    // 4" falls back to this default.
                                    string datestr = PrintStartDate.ToString("MM/dd/yyyy");
                                    // Codes 0 to 13 pick a fixed pattern, for example 4 gives
                                    // two-digit month and day split by a slash, and 8 gives a
                                    // short month name, day and four-digit year. MMMM and MMM
                                    // month names follow the current culture. Code 12 gives the
                                    // same text as the default.
                                    if (DateFormatOfLabel == "0") datestr = PrintStartDate.ToString("dd MMMM");
                                    else if (DateFormatOfLabel == "1") datestr = PrintStartDate.ToString("MMMM dd");
                                    else if (DateFormatOfLabel == "2") datestr = PrintStartDate.ToString("MMM dd");
                                    else if (DateFormatOfLabel == "3") datestr = PrintStartDate.ToString("dd MMM");
                                    else if (DateFormatOfLabel == "4") datestr = PrintStartDate.ToString("MM/dd");
                                    else if (DateFormatOfLabel == "5") datestr = PrintStartDate.ToString("dd/MM");
                                    else if (DateFormatOfLabel == "6") datestr = PrintStartDate.ToString("MMMM/dd");
                                    else if (DateFormatOfLabel == "7") datestr = PrintStartDate.ToString("dd/MMMM");
                                    else if (DateFormatOfLabel == "8") datestr = PrintStartDate.ToString("MMM dd yyyy");
                                    else if (DateFormatOfLabel == "9") datestr = PrintStartDate.ToString("MMM dd yy");
                                    else if (DateFormatOfLabel == "10") datestr = PrintStartDate.ToString("MMMM dd yyyy");
                                    else if (DateFormatOfLabel == "11") datestr = PrintStartDate.ToString("MMMM dd yy");
                                    else if (DateFormatOfLabel == "12") datestr = PrintStartDate.ToString("MM/dd/yyyy");
                                    else if (DateFormatOfLabel == "13") datestr = PrintStartDate.ToString("MM/dd/yy");
                                    // The date is drawn at the row offset without the drug offset,
                                    // under its own "Date" + j key.
                                    DrawBlockString(e, datestr, dtLabelSetting, "Date" + j, VerticalSpace.ToString());
                                    // A null TimingFormatOFLabel throws here, after the date is
                                    // already drawn, so only the timing caption is lost for that
                                    // column.
                                    TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                                    // Code 0 and any unknown code give "MORNING", code 1 gives
                                    // "MORN", and code 2 uses the MorningTimeSlot member.
                                    string t = "MORNING";
                                    if (TimingFormatOFLabel == "0") t = "MORNING";
                                    else if (TimingFormatOFLabel == "1") t = "MORN";
                                    else if (TimingFormatOFLabel == "2") t = MorningTimeSlot;
                                    DrawBlockString(e, t, dtLabelSetting, "Timing" + j, VerticalSpace.ToString());
                                    index += 1;
                                    // The next column, if any, shows the following day.
                                    PrintStartDate = PrintStartDate.AddDays(1);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Noon counterpart of ThermalPrintMorningBlock. It uses the same day count, per-day
        /// PrintDocument, preview or print choice and error handling, but draws through
        /// ThermalDrawNoonBlock with the rows of dtNoon.
        /// </summary>
        public void ThermalPrintNoonBlock(bool IsAddedDrug, string Type, DataTable dtLabelSetting, DataTable dtNoon, DateTime LabelStartDate, DateTime LabelEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                TotalColumn = 1;
                // The same inclusive day count: start and end on the same day give one label, and
                // an end before the start gives none.
                TotalColumn = (LabelEndDate.Date - LabelStartDate.Date).Days;
                if (TotalColumn == 0)
                    TotalColumn = 1;
                else
                    TotalColumn += 1;
                int i = 0;
                while (i < TotalColumn)
                {
                    try
                    {
                        PrintDocument pd = new PrintDocument();
                        pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                        // Reads the captured LabelStartDate when the page is drawn, so the
                        // increment below decides which day this page shows.
                        pd.PrintPage += delegate (object sender1, PrintPageEventArgs e)
                        {
                            ThermalDrawNoonBlock(IsAddedDrug, e, dtLabelSetting, dtNoon, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, PatientName, 1, DateFormatOfLabel, TimingFormatOFLabel);
                        };
                        // The first pass keeps the start date, and each later pass moves it one
                        // day forward before its page is drawn.
                        if (i != 0)
                            LabelStartDate = LabelStartDate.AddDays(1);
                        if (GlobalVariables.ThermalSquareLblPrinter != "")
                        {
                            pd.PrinterSettings.PrinterName = GlobalVariables.ThermalSquareLblPrinter;
                        }

                        // Any Type other than "PrintPriview" goes straight to the printer.
                        if (Type == "PrintPriview")
                        {
                            try
                            {
                                PrintPreviewDialog dlgPreview = new PrintPreviewDialog();
                                dlgPreview.Height = 500;
                                dlgPreview.Width = 500;
                                dlgPreview.Document = pd;
                                dlgPreview.PrintPreviewControl.Zoom = 1d;
                                // Modal; the next day's preview opens only after this dialog
                                // closes.
                                dlgPreview.ShowDialog();
                                pd.Dispose();
                            }
                            catch (Exception ex)
                            {
                                GARLADOR.Validation.v.MsgBox(ex.Message);
                            }
                        }
                        else
                        {
                            if (GlobalVariables.ThermalSquareLblPrinter != "")
                            {
                                pd.PrinterSettings.PrinterName = GlobalVariables.ThermalSquareLblPrinter;
                                try
                                {
                                    // Runs ThermalDrawNoonBlock synchronously for this day's page.
                                    pd.Print();
                                }
                                catch (Exception ex)
                                {
                                    // The failure is written to the error log under the same
                                    // source names as the morning path, and the next day is still
                                    // tried.
                                    GARLADOR.BLL.Errorlog.WriteError("printMARLabel", "DrawMorningBlock", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                                }
                            }
                            else
                            {
                                // No printer: the remaining noon labels are abandoned with a
                                // message.
                                GARLADOR.Validation.v.MsgBox("Invalid Printer Specified..");
                                return;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Advances even after a swallowed exception, so the loop always ends.
                    i++;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Draws one noon label from dtNoon. Layout, drug suffixes, column limits and date codes
        /// match the morning block, and only the rows and the timing caption differ.
        /// </summary>
        public void ThermalDrawNoonBlock(bool IsAddedDrug, PrintPageEventArgs e, DataTable dtLabelSetting, DataTable dtNoon, DateTime LabelStartDate, DateTime PrintEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                int TotalRow = 1;
                int VerticalSpace = 0;
                DateTime PrintStartDate = LabelStartDate;
                int index = 0;
                int i = 0;
                int count = 0;

                for (i = 0; i < TotalRow; i++)
                {
                    try
                    {
                        // Row 0 always gets offset 0. A non-numeric VerticalSpaceBetweenBlock
                        // throws and blanks the label.
                        if (i == 0)
                            VerticalSpace = Convert.ToInt32(VerticalSpaceBetweenBlock) * i;
                        if (i == 1)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 5;
                        if (i == 2)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 7;
                        if (i == 3)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 9;
                        if (i == 4)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 11;
                        if (i == 5)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 13;
                        // Callers pass 1, so this draws the "1" keys once.
                        for (int j = 1; j <= TotalColumn; j++)
                        {
                            try
                            {
                                // Drug lines restart at the row offset for every column.
                                count = 0;
                                // Past the end date, the remaining columns are skipped.
                                if (PrintStartDate.Date <= PrintEndDate.Date)
                                {
                                    DrawBlockString(e, PatientName, dtLabelSetting, "Patient" + j, VerticalSpace.ToString());
                                    string strcount = "1";
                                    string d = "";
                                    foreach (DataRow dr in dtNoon.Rows)
                                    {
                                        try
                                        {
                                            strcount = "1";
                                            // DrugName is required: a row without it throws, and
                                            // that row is skipped with no line drawn.
                                            d = (dr["DrugName"]).ToString().Trim();
                                            try
                                            {
                                                if (dr["Count"] != null)
                                                {
                                                    strcount = dr["Count"].ToString().Trim();
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            // Count "3" turns "DrugA" into "DrugA X 3"; a missing
                                            // or non-numeric count prints the plain name.
                                            if (GARLADOR.ClsGeneral.IsNumeric(strcount))
                                            {
                                                if (Convert.ToInt32(strcount) > 1)
                                                {
                                                    d = d + " X " + strcount;
                                                }
                                            }
                                            // Same key and offset for both draw routines; only the
                                            // routine chosen by IsAddedDrug differs.
                                            if (IsAddedDrug)
                                                DrawDrugString(e, d, dtLabelSetting, "Drug" + j, ((VerticalSpace) + count).ToString());
                                            else
                                                DrawBlockString(e, d, dtLabelSetting, "Drug" + j, ((VerticalSpace) + count).ToString());
                                            // Lines step 10 apart, so the fourth successful drug
                                            // is at VerticalSpace + 30.
                                            count += 10;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    // Trimmed before matching, so " 4" still selects code 4.
                                    DateFormatOfLabel = DateFormatOfLabel.Trim();
                                    string datestr = PrintStartDate.ToString("MM/dd/yyyy");
                                    if (DateFormatOfLabel == "0") datestr = PrintStartDate.ToString("dd MMMM");
                                    else if (DateFormatOfLabel == "1") datestr = PrintStartDate.ToString("MMMM dd");
                                    else if (DateFormatOfLabel == "2") datestr = PrintStartDate.ToString("MMM dd");
                                    else if (DateFormatOfLabel == "3") datestr = PrintStartDate.ToString("dd MMM");
                                    else if (DateFormatOfLabel == "4") datestr = PrintStartDate.ToString("MM/dd");
                                    else if (DateFormatOfLabel == "5") datestr = PrintStartDate.ToString("dd/MM");
                                    else if (DateFormatOfLabel == "6") datestr = PrintStartDate.ToString("MMMM/dd");
                                    else if (DateFormatOfLabel == "7") datestr = PrintStartDate.ToString("dd/MMMM");
                                    else if (DateFormatOfLabel == "8") datestr = PrintStartDate.ToString("MMM dd yyyy");
                                    else if (DateFormatOfLabel == "9") datestr = PrintStartDate.ToString("MMM dd yy");
                                    else if (DateFormatOfLabel == "10") datestr = PrintStartDate.ToString("MMMM dd yyyy");
                                    else if (DateFormatOfLabel == "11") datestr = PrintStartDate.ToString("MMMM dd yy");
                                    else if (DateFormatOfLabel == "12") datestr = PrintStartDate.ToString("MM/dd/yyyy");
                                    else if (DateFormatOfLabel == "13") datestr = PrintStartDate.ToString("MM/dd/yy");
                                    DrawBlockString(e, datestr, dtLabelSetting, "Date" + j, VerticalSpace.ToString());
                                    TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                                    // Codes 0 and 1 and unknown codes all give "NOON". Code 2 uses
                                    // the NoonTimeSlot member.
                                    string t = "NOON";
                                    if (TimingFormatOFLabel == "0") t = "NOON";
                                    else if (TimingFormatOFLabel == "1") t = "NOON";
                                    else if (TimingFormatOFLabel == "2") t = NoonTimeSlot;
                                    DrawBlockString(e, t, dtLabelSetting, "Timing" + j, VerticalSpace.ToString());
                                    index += 1;
                                    // Moves to the next day for a further column.
                                    PrintStartDate = PrintStartDate.AddDays(1);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Evening counterpart of the morning print method: one PrintDocument per day from start to
        /// end, previewed or printed, with ThermalDrawEveningBlock drawing from dtEvening.
        /// </summary>
        public void ThermalPrintEveningBlock(bool IsAddedDrug, string Type, DataTable dtLabelSetting, DataTable dtEvening, DateTime LabelStartDate, DateTime LabelEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                TotalColumn = 1;
                // Inclusive count of days: a three-day span (end two days after start) prints
                // three labels.
                TotalColumn = (LabelEndDate.Date - LabelStartDate.Date).Days;
                if (TotalColumn == 0)
                    TotalColumn = 1;
                else
                    TotalColumn += 1;
                int i = 0;
                while (i < TotalColumn)
                {
                    try
                    {
                        PrintDocument pd = new PrintDocument();
                        pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                        // The handler sees LabelStartDate as it is when PrintPage fires, after the
                        // increment below.
                        pd.PrintPage += delegate (object sender1, PrintPageEventArgs e)
                        {
                            ThermalDrawEveningBlock(IsAddedDrug, e, dtLabelSetting, dtEvening, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, PatientName, 1, DateFormatOfLabel, TimingFormatOFLabel);
                        };
                        // Day i's page shows start + i days because this runs before the page is
                        // drawn.
                        if (i != 0)
                            LabelStartDate = LabelStartDate.AddDays(1);
                        if (GlobalVariables.ThermalSquareLblPrinter != "")
                        {
                            pd.PrinterSettings.PrinterName = GlobalVariables.ThermalSquareLblPrinter;
                        }

                        // Preview is chosen only by the exact "PrintPriview" text.
                        if (Type == "PrintPriview")
                        {
                            try
                            {
                                PrintPreviewDialog dlgPreview = new PrintPreviewDialog();
                                dlgPreview.Height = 500;
                                dlgPreview.Width = 500;
                                dlgPreview.Document = pd;
                                dlgPreview.PrintPreviewControl.Zoom = 1d;
                                // One modal preview per day, shown one after another.
                                dlgPreview.ShowDialog();
                                pd.Dispose();
                            }
                            catch (Exception ex)
                            {
                                GARLADOR.Validation.v.MsgBox(ex.Message);
                            }
                        }
                        else
                        {
                            if (GlobalVariables.ThermalSquareLblPrinter != "")
                            {
                                pd.PrinterSettings.PrinterName = GlobalVariables.ThermalSquareLblPrinter;
                                try
                                {
                                    // Triggers ThermalDrawEveningBlock for this day.
                                    pd.Print();
                                }
                                catch (Exception ex)
                                {
                                    // Logged under the same source names as the morning path; the
                                    // following day is still attempted.
                                    GARLADOR.BLL.Errorlog.WriteError("printMARLabel", "DrawMorningBlock", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                                }
                            }
                            else
                            {
                                // Stops all evening labels when no printer is configured.
                                GARLADOR.Validation.v.MsgBox("Invalid Printer Specified..");
                                return;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // The counter moves on regardless of failures inside the pass.
                    i++;
                }
            }
            catch
            {
            }
        }
        public void ThermalDrawEveningBlock(bool IsAddedDrug, PrintPageEventArgs e, DataTable dtLabelSetting, DataTable dtEvening, DateTime LabelStartDate, DateTime PrintEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                int TotalRow = 1;
                int VerticalSpace = 0;
                DateTime PrintStartDate = LabelStartDate;
                int index = 0;
                int i = 0;
                int count = 0;

                for (i = 0; i < TotalRow; i++)
                {
                    try
                    {
                        // Only row 0 is drawn, at offset setting × 0 = 0. The string must still
                        // parse, or nothing is drawn.
                        if (i == 0)
                            VerticalSpace = Convert.ToInt32(VerticalSpaceBetweenBlock) * i;
                        if (i == 1)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 5;
                        if (i == 2)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 7;
                        if (i == 3)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 9;
                        if (i == 4)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 11;
                        if (i == 5)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 13;
                        // A single column with the "1" keys, because the Print method passes 1.
                        for (int j = 1; j <= TotalColumn; j++)
                        {
                            try
                            {
                                count = 0;
                                // Stops drawing once the running date passes the end date.
                                if (PrintStartDate.Date <= PrintEndDate.Date)
                                {
                                    DrawBlockString(e, PatientName, dtLabelSetting, "Patient" + j, VerticalSpace.ToString());
                                    string strcount = "1";
                                    string d = "";
                                    foreach (DataRow dr in dtEvening.Rows)
                                    {
                                        try
                                        {
                                            strcount = "1";
                                            // Trimmed name; a count suffix may be appended below.
                                            d = (dr["DrugName"]).ToString().Trim();
                                            try
                                            {
                                                if (dr["Count"] != null)
                                                {
                                                    strcount = dr["Count"].ToString().Trim();
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            // Quantity above 1 is shown as " X n"; a count of "1"
                                            // or less adds nothing.
                                            if (GARLADOR.ClsGeneral.IsNumeric(strcount))
                                            {
                                                if (Convert.ToInt32(strcount) > 1)
                                                {
                                                    d = d + " X " + strcount;
                                                }
                                            }
                                            if (IsAddedDrug)
                                                DrawDrugString(e, d, dtLabelSetting, "Drug" + j, ((VerticalSpace) + count).ToString());
                                            else
                                                DrawBlockString(e, d, dtLabelSetting, "Drug" + j, ((VerticalSpace) + count).ToString());
                                            count += 10;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    // Trimmed, so padded format codes still match.
                                    DateFormatOfLabel = DateFormatOfLabel.Trim();
                                    string datestr = PrintStartDate.ToString("MM/dd/yyyy");
                                    if (DateFormatOfLabel == "0") datestr = PrintStartDate.ToString("dd MMMM");
                                    else if (DateFormatOfLabel == "1") datestr = PrintStartDate.ToString("MMMM dd");
                                    else if (DateFormatOfLabel == "2") datestr = PrintStartDate.ToString("MMM dd");
                                    else if (DateFormatOfLabel == "3") datestr = PrintStartDate.ToString("dd MMM");
                                    else if (DateFormatOfLabel == "4") datestr = PrintStartDate.ToString("MM/dd");
                                    else if (DateFormatOfLabel == "5") datestr = PrintStartDate.ToString("dd/MM");
                                    else if (DateFormatOfLabel == "6") datestr = PrintStartDate.ToString("MMMM/dd");
                                    else if (DateFormatOfLabel == "7") datestr = PrintStartDate.ToString("dd/MMMM");
                                    else if (DateFormatOfLabel == "8") datestr = PrintStartDate.ToString("MMM dd yyyy");
                                    else if (DateFormatOfLabel == "9") datestr = PrintStartDate.ToString("MMM dd yy");
                                    else if (DateFormatOfLabel == "10") datestr = PrintStartDate.ToString("MMMM dd yyyy");
                                    else if (DateFormatOfLabel == "11") datestr = PrintStartDate.ToString("MMMM dd yy");
                                    else if (DateFormatOfLabel == "12") datestr = PrintStartDate.ToString("MM/dd/yyyy");
                                    else if (DateFormatOfLabel == "13") datestr = PrintStartDate.ToString("MM/dd/yy");

                                    DrawBlockString(e, datestr, dtLabelSetting, "Date" + j, VerticalSpace.ToString());
                                    TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                                    // Codes 0 and unknown give "EVENING", code 1 gives "EVEN", and
                                    // code 2 uses EveningTimeSlot.
                                    string t = "EVENING";
                                    if (TimingFormatOFLabel == "0") t = "EVENING";
                                    else if (TimingFormatOFLabel == "1") t = "EVEN";
                                    else if (TimingFormatOFLabel == "2") t = EveningTimeSlot;
                                    DrawBlockString(e, t, dtLabelSetting, "Timing" + j, VerticalSpace.ToString());
                                    index += 1;
                                    // Following day for any later column.
                                    PrintStartDate = PrintStartDate.AddDays(1);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Bed-time counterpart of the morning print method, using dtBedTime and
        /// ThermalDrawBedTimeBlock with the same day loop, printer rules and error handling.
        /// </summary>
        public void ThermalPrintBedTimeBlock(bool IsAddedDrug, string Type, DataTable dtLabelSetting, DataTable dtBedTime, DateTime LabelStartDate, DateTime LabelEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                TotalColumn = 1;
                // Same inclusive day count; a reversed range prints nothing.
                TotalColumn = (LabelEndDate.Date - LabelStartDate.Date).Days;
                if (TotalColumn == 0)
                    TotalColumn = 1;
                else
                    TotalColumn += 1;
                int i = 0;
                while (i < TotalColumn)
                {
                    try
                    {
                        PrintDocument pd = new PrintDocument();
                        pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                        // Captures LabelStartDate, so each page reads the day set in its own pass.
                        pd.PrintPage += delegate (object sender1, PrintPageEventArgs e)
                        {
                            ThermalDrawBedTimeBlock(IsAddedDrug, e, dtLabelSetting, dtBedTime, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, PatientName, 1, DateFormatOfLabel, TimingFormatOFLabel);
                        };
                        // Moves the date before the page is produced, so the labels run start,
                        // start + 1, and so on.
                        if (i != 0)
                            LabelStartDate = LabelStartDate.AddDays(1);
                        if (GlobalVariables.ThermalSquareLblPrinter != "")
                        {
                            pd.PrinterSettings.PrinterName = GlobalVariables.ThermalSquareLblPrinter;
                        }

                        // Exact "PrintPriview" opens the preview; anything else prints.
                        if (Type == "PrintPriview")
                        {
                            try
                            {
                                PrintPreviewDialog dlgPreview = new PrintPreviewDialog();
                                dlgPreview.Height = 500;
                                dlgPreview.Width = 500;
                                dlgPreview.Document = pd;
                                dlgPreview.PrintPreviewControl.Zoom = 1d;
                                // Blocks until the user closes this day's preview.
                                dlgPreview.ShowDialog();
                                pd.Dispose();
                            }
                            catch (Exception ex)
                            {
                                GARLADOR.Validation.v.MsgBox(ex.Message);
                            }
                        }
                        else
                        {
                            if (GlobalVariables.ThermalSquareLblPrinter != "")
                            {
                                pd.PrinterSettings.PrinterName = GlobalVariables.ThermalSquareLblPrinter;
                                try
                                {
                                    // Produces this day's bed-time label through
                                    // ThermalDrawBedTimeBlock.
                                    pd.Print();
                                }
                                catch (Exception ex)
                                {
                                    // Logged under the same source names as the morning path, and
                                    // the loop goes on.
                                    GARLADOR.BLL.Errorlog.WriteError("printMARLabel", "DrawMorningBlock", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                                }
                            }
                            else
                            {
                                // With no printer set, no bed-time label is printed at all.
                                GARLADOR.Validation.v.MsgBox("Invalid Printer Specified..");
                                return;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Always advances, so the loop ends after the counted days.
                    i++;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Draws one bed-time label from dtBedTime with the same layout rules as the other three
        /// Draw methods. Only the rows and the caption differ.
        /// </summary>
        public void ThermalDrawBedTimeBlock(bool IsAddedDrug, PrintPageEventArgs e, DataTable dtLabelSetting, DataTable dtBedTime, DateTime LabelStartDate, DateTime PrintEndDate, string VerticalSpaceBetweenBlock, string PatientName, int TotalColumn, string DateFormatOfLabel, string TimingFormatOFLabel)
        {
            try
            {
                int TotalRow = 1;
                int VerticalSpace = 0;
                DateTime PrintStartDate = LabelStartDate;
                int index = 0;
                int i = 0;
                int count = 0;

                for (i = 0; i < TotalRow; i++)
                {
                    try
                    {
                        // Offset 0 for the single row; a non-numeric spacing text blanks the
                        // label.
                        if (i == 0)
                            VerticalSpace = Convert.ToInt32(VerticalSpaceBetweenBlock) * i;
                        if (i == 1)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 5;
                        if (i == 2)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 7;
                        if (i == 3)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 9;
                        if (i == 4)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 11;
                        if (i == 5)
                            VerticalSpace = (Convert.ToInt32(VerticalSpaceBetweenBlock) * i) + 13;
                        // One column, keys ending in 1, because the Print method passes 1.
                        for (int j = 1; j <= TotalColumn; j++)
                        {
                            try
                            {
                                count = 0;
                                // A date beyond PrintEndDate ends the column loop.
                                if (PrintStartDate.Date <= PrintEndDate.Date)
                                {
                                    DrawBlockString(e, PatientName, dtLabelSetting, "Patient" + j, VerticalSpace.ToString());
                                    string strcount = "1";
                                    string d = "";
                                    foreach (DataRow dr in dtBedTime.Rows)
                                    {
                                        try
                                        {
                                            strcount = "1";
                                            // A row whose DrugName cannot be read throws and is
                                            // skipped.
                                            d = (dr["DrugName"]).ToString().Trim();
                                            try
                                            {
                                                if (dr["Count"] != null)
                                                {
                                                    strcount = dr["Count"].ToString().Trim();
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            // Count "2" appends " X 2"; other values leave the
                                            // name as is.
                                            if (GARLADOR.ClsGeneral.IsNumeric(strcount))
                                            {
                                                if (Convert.ToInt32(strcount) > 1)
                                                {
                                                    d = d + " X " + strcount;
                                                }
                                            }
                                            if (IsAddedDrug)
                                                DrawDrugString(e, d, dtLabelSetting, "Drug" + j, ((VerticalSpace) + count).ToString());
                                            else
                                                DrawBlockString(e, d, dtLabelSetting, "Drug" + j, ((VerticalSpace) + count).ToString());
                                            // Drug lines step down 10 at a time from the row
                                            // offset.
                                            count += 10;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    // Trim lets a padded code select its format instead of the
                                    // default.
                                    DateFormatOfLabel = DateFormatOfLabel.Trim();
                                    string datestr = PrintStartDate.ToString("MM/dd/yyyy");
                                    if (DateFormatOfLabel == "0") datestr = PrintStartDate.ToString("dd MMMM");
                                    else if (DateFormatOfLabel == "1") datestr = PrintStartDate.ToString("MMMM dd");
                                    else if (DateFormatOfLabel == "2") datestr = PrintStartDate.ToString("MMM dd");
                                    else if (DateFormatOfLabel == "3") datestr = PrintStartDate.ToString("dd MMM");
                                    else if (DateFormatOfLabel == "4") datestr = PrintStartDate.ToString("MM/dd");
                                    else if (DateFormatOfLabel == "5") datestr = PrintStartDate.ToString("dd/MM");
                                    else if (DateFormatOfLabel == "6") datestr = PrintStartDate.ToString("MMMM/dd");
                                    else if (DateFormatOfLabel == "7") datestr = PrintStartDate.ToString("dd/MMMM");
                                    else if (DateFormatOfLabel == "8") datestr = PrintStartDate.ToString("MMM dd yyyy");
                                    else if (DateFormatOfLabel == "9") datestr = PrintStartDate.ToString("MMM dd yy");
                                    else if (DateFormatOfLabel == "10") datestr = PrintStartDate.ToString("MMMM dd yyyy");
                                    else if (DateFormatOfLabel == "11") datestr = PrintStartDate.ToString("MMMM dd yy");
                                    else if (DateFormatOfLabel == "12") datestr = PrintStartDate.ToString("MM/dd/yyyy");
                                    else if (DateFormatOfLabel == "13") datestr = PrintStartDate.ToString("MM/dd/yy");

                                    DrawBlockString(e, datestr, dtLabelSetting, "Date" + j, VerticalSpace.ToString());
                                    TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                                    // Codes 0 and 1 and unknown codes all give "BED"; code 2 uses
                                    // BedTimeSlot.
                                    string t = "BED";
                                    if (TimingFormatOFLabel == "0") t = "BED";
                                    else if (TimingFormatOFLabel == "1") t = "BED";
                                    else if (TimingFormatOFLabel == "2") t = BedTimeSlot;
                                    DrawBlockString(e, t, dtLabelSetting, "Timing" + j, VerticalSpace.ToString());
                                    index += 1;
                                    // Next column, if any, gets the next day.
                                    PrintStartDate = PrintStartDate.AddDays(1);
                                }
                                else
                                {
                                    break;
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Previews monthly front labels with live data. It runs only when SaveLabelSettingM
        /// returns true, then loads up to N recent prescriptions and passes them, with the four
        /// time checkboxes, to PrintThermalFrontMonthlyLabel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (SaveLabelSettingM())
            {
                string top = "3";
                int noOfDrug;
                // Defaults to 3 rows. Only text that parses as an int replaces it, so " 5 " gives
                // 5 and "abc" keeps 3, and only digits, with an optional sign, reach the query.
                if (int.TryParse(txtNoOfDrugM.Text.Trim(), out noOfDrug)) top = noOfDrug.ToString();
                // Picks prescriptions marked PrintOnMAR, with non-empty timings and not PRN,
                // newest rxid first. Drug_Name is aliased to DrugName, the column name the Draw
                // methods read from their rows.
                DataTable dt = GARLADOR.BLL.DB.GetData("select top " + top + " PName,Drug_Name DrugName,DrugStrength,Timings,dispillqty,NursingID from Rxv_Process_New where PrintOnMAR=1 and ISNULL(timings,'')!='' and ISNULL(IsPRN,0)=0 order by rxid desc");

                // Nothing is previewed when the query returns no rows. Otherwise the NursingID of
                // the newest prescription goes with the data, and Type is "PrintPriview", so this
                // always previews.
                if (dt != null && dt.Rows.Count > 0)
                    PrintThermalFrontMonthlyLabel(dt, dt.Rows[0]["NursingID"].ToString().Trim(), "PrintPriview",
                             chkMorningM.Checked, chkNoonM.Checked,chkEveningM.Checked,chkBedM.Checked);
            }
        }

        /// <summary>
        /// Perforated variant of the preview button: saves settings with SaveLabelSettingP, then
        /// previews through PrintThermalFrontPerforatedLabel without the time-of-day checkboxes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (SaveLabelSettingP())
            {
                string top = "3";
                int noOfDrug;
                // Row limit from txtNoOfDrugP, falling back to 3 when the text is not an integer.
                if (int.TryParse(txtNoOfDrugP.Text.Trim(), out noOfDrug)) top = noOfDrug.ToString();
                // Same selection as the monthly preview: MAR-printable, timed, non-PRN
                // prescriptions, newest first.
                DataTable dt = GARLADOR.BLL.DB.GetData("select top " + top + " PName,Drug_Name DrugName,DrugStrength,Timings,dispillqty,NursingID from Rxv_Process_New where PrintOnMAR=1 and ISNULL(timings,'')!='' and ISNULL(IsPRN,0)=0 order by rxid desc");
                // Runs only with at least one row; the newest row's NursingID is passed along with
                // the table.
                if (dt != null && dt.Rows.Count > 0)
                    PrintThermalFrontPerforatedLabel(dt, dt.Rows[0]["NursingID"].ToString().Trim(), "PrintPriview");
            }
        }
    }
}
