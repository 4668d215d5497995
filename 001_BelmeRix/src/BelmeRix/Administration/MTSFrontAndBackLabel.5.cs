/*
 * Prints medication labels for a patient, laying drug names into a grid of boxed blocks on each
 * page. The MTS front path takes one slot's drug table and paints five repeated groups on an 850
 * by 1100 page. The thermal monthly path first reads label settings from the database and sorts
 * each drug into morning, noon, evening and bed tables by its timings, then sends one single-group
 * label per selected slot, while the perforated path hands the whole page to a separate drawing
 * routine. Every printing method builds a PrintDocument whose PrintPage handler captures its
 * arguments, then either shows a preview dialog or sends the document to a printer named in global
 * settings. Drawing positions for the patient, the time caption and the four drug columns come
 * from label setting rows keyed by ItemID.
 */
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
        #region DrawPrintMonthlyLabelFront
        /// <summary>
        /// Builds and runs one print job for the regular MTS front label: Type "PrintPriview" opens
        /// a preview, and any other value prints to the configured front printer. The drawing
        /// itself happens later, when the PrintDocument raises PrintPage, so the tables and strings
        /// passed here are read only while the preview renders or while Print runs.
        /// </summary>
        public void DrawMTSFrontMonthlyLabel(DataTable dtMorning, 
                                                    DataTable dtLabelSetting, 
                                                    string BlockTiming,
                                                    string VerticalSpaceBetweenBlock,
                                                    string PatientName,
                                                    string HeightOfBlock,
                                                    string Type)
        {
            // Any exception not caught by the inner handlers ends the method without a message or
            // a log entry.
            try
            {

                // The document is created per call and reaches the arguments only through its
                // PrintPage handler, so two calls never share page state.
                System.Drawing.Printing.PrintDocument pd1 = new System.Drawing.Printing.PrintDocument();
                

                // PrintDocument units are hundredths of an inch, so 850 by 1100 is an 8.5 by 11
                // inch page.
                PaperSize ps = new PaperSize("Custom", 850, 1100);
                pd1.PrinterSettings.DefaultPageSettings.PaperSize = ps;
                pd1.PrinterSettings.DefaultPageSettings.PaperSize.Height = 1100;
                pd1.PrinterSettings.DefaultPageSettings.PaperSize.Width = 850;
           
                // The handler never sets HasMorePages, so each job is a single page.
                pd1.PrintPage += new PrintPageEventHandler((sender1, e) =>
               {
                   // The same handler runs for the preview and for the printer, so both show the
                   // same content.
                   DrawMonthlyDrugBlock(e, 
                                        dtMorning, 
                                        dtLabelSetting,
                                        BlockTiming,
                                        VerticalSpaceBetweenBlock,
                                        PatientName,
                                        HeightOfBlock);
               });

                // These are one-inch margins in hundredths of an inch; because OriginAtMargins is
                // left at its default, they do not move the coordinates the drawing code uses.
                System.Drawing.Printing.Margins margins = new System.Drawing.Printing.Margins(100, 100, 100,100);


                // The exact string "PrintPriview" selects preview; the comparison is
                // case-sensitive, so any other spelling prints.
                if (Type == "PrintPriview")
                {
                    try
                    {
                        // The preview opens maximized, so the Height and Width below only matter
                        // if the user restores the window.
                        System.Windows.Forms.PrintPreviewDialog pp = new PrintPreviewDialog();
                        pp.WindowState = FormWindowState.Maximized;
                        pp.Height = 1100;
                        pp.Width = 850;
                        pp.Document = pd1;
                        // Zoom 1.0 shows the page at full size instead of fitting it to the
                        // window.
                        pp.PrintPreviewControl.Zoom = 1.0;
                        pd1.DefaultPageSettings.Margins = margins;
                        // ShowDialog blocks until the preview closes; the PrintPage handler runs
                        // while the preview renders, and again if the user prints from the dialog.
                        pp.ShowDialog();
                        // Disposed only after the dialog has closed, since the preview needs the
                        // document while it is open.
                        pd1.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // Preview failures are shown to the user but not logged, unlike print
                        // failures below.
                        GARLADOR.Validation.v.MsgBox(ex.Message);
                    }
                    return;
                }
                else
                {
                    // An empty printer name in global settings stops the job with a message
                    // instead of sending it to the system default printer.
                    if (GlobalData.GlobalVariables.MTSFrontLblPrinter != "")
                    {
                        pd1.PrinterSettings.PrinterName = GlobalData.GlobalVariables.MTSFrontLblPrinter;
                        // Picks the paper tray whose name matches the configured front tray,
                        // ignoring case and surrounding spaces; if none matches, the printer's
                        // default source stays in place.
                        foreach (System.Drawing.Printing.PaperSource pkInstalledPrinters1 in pd1.PrinterSettings.PaperSources)
                        {
                            if (pkInstalledPrinters1.SourceName.ToUpper().Trim() == GlobalData.GlobalVariables.MTSFrontLblTray.ToUpper().Trim())
                            {
                                pd1.DefaultPageSettings.PaperSource = pkInstalledPrinters1;
                                // Stops at the first match, so a later source with the same name
                                // cannot replace it.
                                break;
                            }
                        }

                        try
                        {
                            // Margins are set here because the preview branch sets them only on
                            // its own path.
                            pd1.DefaultPageSettings.Margins = margins;
                            // Print runs the PrintPage handler synchronously for the single page.
                            pd1.Print();
                        }
                        catch (Exception ex)
                        {
                            // Print failures go to the error log with no message box, so the user
                            // sees nothing when printing fails.
                            GARLADOR.BLL.Errorlog.WriteError("PrintMTSFrontRegularLabel", "PrintMTSFrontRegularLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                        return;
                    }
                    else
                    {
                        // Reached when the front label printer setting is empty; nothing is
                        // printed.
                        GARLADOR.Validation.v.MsgBox("Invalid Printer Specified..");
                        return;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws one page of the regular MTS front label: five groups stacked down the page, each
        /// with the patient name, the time slot caption and the drugs from dtMorning in rows of
        /// four boxed columns. Column positions come from the Drug1 to Drug4 setting rows, and
        /// every vertical offset is passed to DrawBlockString as a string.
        /// </summary>
        public void DrawMonthlyDrugBlock(PrintPageEventArgs e,
                                                DataTable dtMorning,
                                                DataTable dtLabelSetting,
                                                string BlockTiming,
                                                string VerticalSpaceBetweenBlock,
                                                string PatientName,
                                                string HeightOfBlock)
        {
            try
            {
                // a is the vertical offset of the current group, and b is the extra offset of the
                // current row of drugs inside that group.
                int a = 0;
                int b = 0;

                // Coordinates are kept as strings and stay "0" when a setting row is absent or its
                // value fails the numeric check.
                string X1Mongth = "0";
                string X2Mongth = "0";
                string X3Mongth = "0";
                string X4Mongth = "0";

                string Y1Mongth = "0";
                string Y2Mongth = "0";
                string Y3Mongth = "0";
                string Y4Mongth = "0";



                // Box widths are derived from the gaps between column left positions, so moving a
                // column in the settings also changes box sizes.
                int Block1Width = 0;
                int Block2Width = 0;
                int Block3Width = 0;
                int Block4Width = 0;


                // Only the first row with a given ItemID is used; any further rows with the same
                // ID are ignored.
                DataRow[] dr = dtLabelSetting.Select(" ItemID='Drug1' ");
                // An absent Drug1 row leaves its position at 0,0, while the other columns still
                // use their own settings.
                if (dr.Length != 0)
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["LeftPosition"].ToString().Trim()))
                        X1Mongth = dr[0]["LeftPosition"].ToString().Trim();
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["TopPosition"].ToString().Trim()))
                        Y1Mongth = dr[0]["TopPosition"].ToString().Trim();
                }
                dr = dtLabelSetting.Select(" ItemID='Drug2' ");
                if (dr.Length != 0)
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["LeftPosition"].ToString().Trim()))
                        X2Mongth = dr[0]["LeftPosition"].ToString().Trim();
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["TopPosition"].ToString().Trim()))
                        Y2Mongth = dr[0]["TopPosition"].ToString().Trim();
                }
                dr = dtLabelSetting.Select(" ItemID='Drug3' ");
                if (dr.Length != 0)
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["LeftPosition"].ToString().Trim()))
                        X3Mongth = dr[0]["LeftPosition"].ToString().Trim();
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["TopPosition"].ToString().Trim()))
                        Y3Mongth = dr[0]["TopPosition"].ToString().Trim();
                }
                dr = dtLabelSetting.Select(" ItemID='Drug4' ");
                if (dr.Length != 0)
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["LeftPosition"].ToString().Trim()))
                        X4Mongth = dr[0]["LeftPosition"].ToString().Trim();
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["TopPosition"].ToString().Trim()))
                        Y4Mongth = dr[0]["TopPosition"].ToString().Trim();
                }

                // Example: Drug1 at left 10 and Drug2 at left 210 give Block1Width 200; Math.Abs
                // keeps the width positive if the columns are set out of order. If a position
                // passes the numeric check but is not a whole number, Convert.ToInt32 throws here
                // and the outer handler shows and logs it with nothing drawn.
                Block1Width = Math.Abs(Convert.ToInt32(X2Mongth) - Convert.ToInt32(X1Mongth));
                Block2Width = Math.Abs(Convert.ToInt32(X3Mongth) - Convert.ToInt32(X4Mongth));
                Block3Width = Math.Abs(Convert.ToInt32(X4Mongth) - Convert.ToInt32(X3Mongth));
                Block4Width = Math.Abs(Convert.ToInt32(X4Mongth) - Convert.ToInt32(X3Mongth));



                // Repeats the whole group five times; with VerticalSpaceBetweenBlock 70 the groups
                // start at offsets 0, 70, 140, 210 and 280.
                for (int i = 0; i < 5; i++)
                {
                    // A failure in one group is ignored, and the loop moves on to the next group.
                    try
                    {
                        // If VerticalSpaceBetweenBlock is not an integer this throws on every
                        // pass, so every group is skipped and the page stays blank.
                        a = Convert.ToInt32(VerticalSpaceBetweenBlock) * i;

                        // The patient name and the time caption get only the group offset; they
                        // are drawn once per group, not once per row of drugs.
                        DrawBlockString(e,
                                         PatientName,
                                         dtLabelSetting,
                                         "Patient",
                                         a.ToString());
                        // The time caption uses the "Time" setting row and the same group offset
                        // as the patient name.
                        DrawBlockString(e, 
                                        BlockTiming,
                                        dtLabelSetting,
                                        "Time",
                                        a.ToString());

                        // t counts drugs 1 to 4 across the columns, and b grows by one block
                        // height after each full row; both restart for each group, so every group
                        // lists the same drugs.
                        int t=0;
                        b = 0;
                        foreach (DataRow dtR1 in dtMorning.Rows)
                        {
                            // A failure while drawing one drug is ignored, and the loop goes on
                            // with the next row of dtMorning.
                            try
                            {
                                // Example with HeightOfBlock 20 and group offset 140: the sixth
                                // drug makes t 2 with b 20, so it goes in the Drug2 column, its
                                // text offset is 161 and its box top is Y2 plus 160.
                                t++;
                                if(t ==1)
                                {
                                    // The text offset passed here is one more than the offset used
                                    // for the box below.
                                    DrawBlockString(e,
                                                    dtR1["DrugName"].ToString().Trim(),
                                                    dtLabelSetting,
                                                    "Drug1",
                                                    (a + b + 1).ToString());

                                    // The box starts one unit left of the column position, and its
                                    // top moves down with the group and row offsets.
                                    e.Graphics.DrawRectangle(Pens.Black,
                                                             (float)Convert.ToDecimal(X1Mongth)-1,
                                                             (float)Convert.ToDecimal(Y1Mongth) + (a + b),
                                                             Block1Width,
                                                             (float)Convert.ToDecimal(HeightOfBlock));
                                }
                                // Each t test is separate, so exactly one column branch matches
                                // for t from 1 to 4.
                                if (t == 2)
                                {
                                    DrawBlockString(e,
                                                    dtR1["DrugName"].ToString().Trim(),
                                                    dtLabelSetting,
                                                    "Drug2",
                                                    (a + b + 1).ToString());

                                    e.Graphics.DrawRectangle(Pens.Black,
                                                             (float)Convert.ToDecimal(X2Mongth)-1,
                                                             (float)Convert.ToDecimal(Y2Mongth) + (a + b),
                                                             Block2Width,
                                                             (float)Convert.ToDecimal(HeightOfBlock));
                                }
                                if (t == 3)
                                {
                                    DrawBlockString(e,
                                                    dtR1["DrugName"].ToString().Trim(),
                                                    dtLabelSetting,
                                                    "Drug3",
                                                    (a + b + 1).ToString());

                                    e.Graphics.DrawRectangle(Pens.Black,
                                                             (float)Convert.ToDecimal(X3Mongth)-1,
                                                             (float)Convert.ToDecimal(Y3Mongth) + (a + b),
                                                             Block3Width,
                                                             (float)Convert.ToDecimal(HeightOfBlock));
                                }
                                // The fourth column closes the row, and its branch also advances
                                // b.
                                if (t == 4)
                                {
                                    DrawBlockString(e,
                                                    dtR1["DrugName"].ToString().Trim(),
                                                    dtLabelSetting,
                                                    "Drug4",
                                                    (a + b + 1).ToString());

                                    e.Graphics.DrawRectangle(Pens.Black,
                                                             (float)Convert.ToDecimal(X4Mongth)-1,
                                                             (float)Convert.ToDecimal(Y4Mongth) + (a + b),
                                                             Block4Width,
                                                             (float)Convert.ToDecimal(HeightOfBlock));

                                    // The row advances only after the fourth column, so a table
                                    // with fewer than four drugs, or a trailing partial row, stays
                                    // on the current row.
                                    b = b + Convert.ToInt32(HeightOfBlock);
                                    // Resetting t sends the next drug back to the Drug1 column.
                                    t = 0;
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
            catch (Exception ex)
            {
                // Errors outside the loops, such as in reading the settings, are both shown and
                // logged under the method name "DrawAndPrintMTSFrontRegularLabel".
                GARLADOR.Validation.v.MsgBox(ex.Message);
                // Log entries carry the testing flag, the pharmacy name, and a string joining the
                // application folder, version and computer name.
                GARLADOR.BLL.Errorlog.WriteError("MTSFrontAndBackLabel", "DrawAndPrintMTSFrontRegularLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion


        #region DrawPrintThermalMonthlyLabelFront
        /// <summary>
        /// Prepares the thermal monthly front labels: it loads the settings row, cuts drug and
        /// patient text to length, splits the drugs into four slot tables by their Timings, and
        /// prints one label for each slot whose flag is true. Each selected slot becomes its own
        /// print job or preview, in the order morning, noon, evening, bed.
        /// </summary>
        public void PrintThermalFrontMonthlyLabel(DataTable dtData,
                                                  string NursingID,
                                                  string Type,
                                                  Boolean Morning,
                                                  Boolean Noon ,
                                                   Boolean Evening,
                                                   Boolean Bed )
        {
            // Errors in reading settings or building the slot tables are shown to the user and
            // logged; nothing is printed then.
            try
            {

                // The settings table is read in full, but only its first row is used.
                DataTable dtMonthlyLabelSetting = GARLADOR.BLL.DB.GetData("select * from Rx_MultiDoseMonthlyLabelSetting");

                // Without a settings row nothing is printed, and the user is told the label
                // setting is invalid.
                if (dtMonthlyLabelSetting.Rows.Count <= 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Label Setting");
                    return;
                }
                // Each setting falls back to a fixed default when it is blank or not numeric; for
                // example, a blank DrugLength becomes 20.
                string DateFormatOfLabel = dtMonthlyLabelSetting.Rows[0]["DateFormatOfLabel"].ToString().Trim();
                if (!GARLADOR.ClsGeneral.IsNumeric(DateFormatOfLabel))
                    DateFormatOfLabel = "10";

                // TimingFormatOFLabel defaults to "1", which gives the short captions below.
                string TimingFormatOFLabel = dtMonthlyLabelSetting.Rows[0]["TimingFormatOFLabel"].ToString().Trim();
                if (!GARLADOR.ClsGeneral.IsNumeric(TimingFormatOFLabel))
                    TimingFormatOFLabel = "1";

                string NoOfDrugPerBlock = dtMonthlyLabelSetting.Rows[0]["NoOfDrugPerBlock"].ToString().Trim();
                if (!GARLADOR.ClsGeneral.IsNumeric(NoOfDrugPerBlock))
                    NoOfDrugPerBlock = "4";

                // The gap between groups defaults to 70 units.
                string VerticalSpaceBetweenBlock = dtMonthlyLabelSetting.Rows[0]["VerticalSpaceBetweenBlock"].ToString().Trim();
                if (!GARLADOR.ClsGeneral.IsNumeric(VerticalSpaceBetweenBlock))
                    VerticalSpaceBetweenBlock = "70";


                string DrugLength = dtMonthlyLabelSetting.Rows[0]["DrugLength"].ToString().Trim();
                if (!GARLADOR.ClsGeneral.IsNumeric(DrugLength))
                    DrugLength = "20";

                // StrengthLength is read inside its own handler, so a settings table without that
                // column still works and leaves 0, which means no strength is appended.
                string StrengthLength = "0";
                try
                {
                    StrengthLength = dtMonthlyLabelSetting.Rows[0]["StrengthLength"].ToString().Trim();
                    if (!GARLADOR.ClsGeneral.IsNumeric(StrengthLength))
                        StrengthLength = "0";
                }
                catch
                {

                }
                // PatientNameLength defaults to 20 characters.
                string PatientNameLength = dtMonthlyLabelSetting.Rows[0]["PatientNameLength"].ToString().Trim();
                if (!GARLADOR.ClsGeneral.IsNumeric(PatientNameLength))
                    PatientNameLength = "20";

                // This throws if dtData has no rows; the outer handler then shows and logs the
                // error, and no label is printed.
                string PatientName = (string)dtData.Rows[0]["PName"].ToString().Trim();
                // Names longer than PatientNameLength are cut; with the default 20, a 25-character
                // name keeps its first 20 characters.
                if (PatientName.Length > Convert.ToInt32(PatientNameLength))
                    PatientName = PatientName.Substring(0, Convert.ToInt32(PatientNameLength));

                // The table stays empty when NursingID is not numeric, so every timing is then
                // mapped by GetSlot without nursing home times.
                DataTable dtNursingHome = new DataTable();
                if (GARLADOR.ClsGeneral.IsNumeric(NursingID.Trim()))
                {
                    // The ID is appended to the SQL text directly; this query only runs after
                    // NursingID passes the numeric check. It returns rows only for a nursing home
                    // with IsDispillTimeSlot set, and only the first row's time ranges are used
                    // below.
                    dtNursingHome = GARLADOR.BLL.DB.GetData("select P.pname,P.Recordid PatientID,N.recordid NursingHomeID,isnull(N.IsDispillTimeSlot,'0') as 'IsDispillTimeSlot',isnull(N.MorningFrom,'') as 'MorningFrom', isnull(N.MorningTo,'') as 'MorningTo',isnull(N.NoonFrom,'') as 'NoonFrom',isnull(N.NoonTo,'') as 'NoonTo', isnull(N.EveningFrom,'') as 'EveningFrom',isnull(N.EveningTo,'') as 'EveningTo',isnull(N.BedFrom,'') as 'BedFrom',isnull(N.BedTo,'') as 'BedTo' from Rx_Patient  p left join rx_NursingHome N on isnull(p.nursingID,0) = N.RecordID where isnull(N.IsDispillTimeSlot,0) = 1 and isnull(p.nursingID,0) = " + NursingID);
                    
                }

                //Drug Collections
                DataTable dtMorning = new DataTable();
                // Each slot table has a single DrugName column, which is the column the drawing
                // methods read.
                dtMorning.Columns.Add("DrugName", typeof(String));
                DataTable dtNoon = new DataTable();
                dtNoon.Columns.Add("DrugName", typeof(String));
                DataTable dtEvening = new DataTable();
                dtEvening.Columns.Add("DrugName", typeof(String));
                DataTable dtBed = new DataTable();
                dtBed.Columns.Add("DrugName", typeof(String));

                string Slot = "";
                string DrugName = "";
                string DName = "";
                string DStrength = "";
                // Each drug row may add its display name to several slot tables, once per timing
                // entry.
                foreach (DataRow dtR in dtData.Rows)
                {
                    // A row lacking a needed column, or hitting a non-integer length setting, is
                    // skipped without a message.
                    try
                    {
                        DName = (string)dtR["DrugName"].ToString().Trim();
                        // Single quotes are removed from the strength before it is cut to length.
                        DStrength = (string)dtR["DrugStrength"].ToString().Replace("'", "").Trim();

                        // Example with DrugLength 20 and StrengthLength 5: "Amoxicillin
                        // Clavulanate" with strength "500mg" becomes "Amoxicillin Clavulan 500mg".
                        if (DName.Length > Convert.ToInt32(DrugLength))
                            DName = DName.Substring(0, Convert.ToInt32(DrugLength));

                        // A StrengthLength of 0 leaves the name without any strength text.
                        if (Convert.ToInt32(StrengthLength) > 0)
                        {
                            if (DStrength.Length >= Convert.ToInt32(StrengthLength))
                                DStrength = DStrength.Substring(0, Convert.ToInt32(StrengthLength));

                            DName = DName + " " + DStrength;
                        }


                        // Timings is a comma-separated list; Slot is then reused to hold each
                        // mapped slot code.
                        Slot = (string)dtR["Timings"].ToString().Trim();

                        // Example: "M, ,B" splits into "M", " " and "B"; the blank part is
                        // skipped, so the drug lands in the morning and bed tables. A repeated
                        // code such as "M,M" adds the drug twice to the same table.
                        string[] SubSlot = Slot.Split(',');
                        foreach (string S in SubSlot)
                        {
                            try
                            {
                                // Blank parts from empty entries or double commas are skipped.
                                if (S.Trim() == "")
                                {
                                    continue;
                                }

                                // GetSlot gets the first nursing home row when one was found and
                                // null otherwise; the null test covers a query that returned no
                                // table at all.
                                if (dtNursingHome == null)
                                {
                                    Slot = GetSlot(S.Trim(), null);
                                }
                                else if (dtNursingHome.Rows.Count > 0)
                                {
                                    Slot = GetSlot(S.Trim(), dtNursingHome.Rows[0]);
                                }
                                else
                                {
                                    Slot = GetSlot(S.Trim(), null);
                                }

                                // Codes are compared after trimming and upper-casing; any result
                                // other than M, N, E or B leaves the drug off every label.
                                if (Slot.Trim().ToUpper() == "M")
                                {
                                    DataRow dr = dtMorning.NewRow();
                                    dr[0] = DName;
                                    dtMorning.Rows.Add(dr);
                                    // AcceptChanges marks the new row as unchanged; the drawing
                                    // code only reads the Rows collection.
                                    dtMorning.AcceptChanges();
                                }
                                else if (Slot.Trim().ToUpper() == "N")
                                {
                                    DataRow dr = dtNoon.NewRow();
                                    dr[0] = DName;
                                    dtNoon.Rows.Add(dr);
                                    dtNoon.AcceptChanges();
                                }
                                else if (Slot.Trim().ToUpper() == "E")
                                {
                                    DataRow dr = dtEvening.NewRow();
                                    dr[0] = DName;
                                    dtEvening.Rows.Add(dr);
                                    dtEvening.AcceptChanges();
                                }
                                else if (Slot.Trim().ToUpper() == "B")
                                {
                                    DataRow dr = dtBed.NewRow();
                                    dr[0] = DName;
                                    dtBed.Rows.Add(dr);
                                    dtBed.AcceptChanges();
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


                // TimingFormatOFLabel picks the caption printed for each slot: "0" gives full
                // words, and "1" gives short forms.
                TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                string MorningTimeSlot = "MORNING";
                string NoonTimeSlot = "MORNING";
                string EveningTimeSlot = "MORNING";
                string BedTimeSlot = "MORNING";
                if(TimingFormatOFLabel =="0")
                {
                    MorningTimeSlot = "MORNING";
                    NoonTimeSlot = "NOON";
                    EveningTimeSlot = "EVENING";
                    BedTimeSlot = "BED";
                }
                else if(TimingFormatOFLabel =="1")
                {
                    MorningTimeSlot = "MORN";
                    NoonTimeSlot = "NOON";
                    EveningTimeSlot = "EVEN";
                    BedTimeSlot = "BED";
                }
                else if (TimingFormatOFLabel == "2")
                {
                    // The "2" format uses the form's own MorningTimeSlot, NoonTimeSlot,
                    // EveningTimeSlot and BedTimeSlot members, so their values must be set before
                    // this method runs.
                    MorningTimeSlot = this.MorningTimeSlot;
                    NoonTimeSlot = this.NoonTimeSlot;
                    EveningTimeSlot = this.EveningTimeSlot;
                    BedTimeSlot = this.BedTimeSlot;
                }

                // Each call builds a separate PrintDocument, so with all four flags set the user
                // sees four previews in turn, or the printer receives four jobs. An empty slot
                // table still produces a label with the patient and the time caption but no drug
                // boxes.
                if (Morning)
                DrawThermalFrontMonthlyLabel(dtMorning,
                                                    dtMonthlyLabelSetting,
                                                    MorningTimeSlot,
                                                    VerticalSpaceBetweenBlock,
                                                    PatientName,
                                                    DateFormatOfLabel,
                                                    Type);

                // The noon label starts only after the morning preview has closed or its Print
                // call has returned.
                if (Noon)
                DrawThermalFrontMonthlyLabel(dtNoon,
                                                    dtMonthlyLabelSetting,
                                                    NoonTimeSlot,
                                                    VerticalSpaceBetweenBlock,
                                                    PatientName,
                                                    DateFormatOfLabel,
                                                    Type);
                if (Evening)
                DrawThermalFrontMonthlyLabel(dtEvening,
                                                    dtMonthlyLabelSetting,
                                                    EveningTimeSlot,
                                                    VerticalSpaceBetweenBlock,
                                                    PatientName,
                                                    DateFormatOfLabel,
                                                    Type);
                if (Bed)
                DrawThermalFrontMonthlyLabel(dtBed,
                                                    dtMonthlyLabelSetting,
                                                    BedTimeSlot,
                                                    VerticalSpaceBetweenBlock,
                                                    PatientName,
                                                    DateFormatOfLabel,
                                                    Type);

            }
            catch (Exception ex)
            {
                // This is logged under "DrawAndPrintMTSFrontRegularLabel" too, so log entries from
                // this method share that name with the MTS front drawing code.
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("MTSFrontAndBackLabel", "DrawAndPrintMTSFrontRegularLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }
            /// <summary>
            /// Runs a print job for one thermal monthly label. Unlike the MTS front job, it sets
            /// zero margins, leaves the paper size to the printer and chooses no tray.
            /// </summary>
            public void DrawThermalFrontMonthlyLabel(DataTable dtMorning,
                                                DataTable dtLabelSetting,
                                                string BlockTiming,
                                                string VerticalSpaceBetweenBlock,
                                                string PatientName,
                                                string HeightOfBlock,
                                                string Type)
        {
            try
            {
                

                // A fresh document per slot keeps each slot label independent of the others.
                System.Drawing.Printing.PrintDocument pd1 = new System.Drawing.Printing.PrintDocument();

                    // Zero margins are set on the default page settings; drawing positions come
                    // from the settings rows either way.
                    pd1.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);

                // The handler reads the captured slot table and settings each time the page is
                // rendered.
                pd1.PrintPage += new PrintPageEventHandler((sender1, e) =>
               {
                   DrawThermalMonthlyDrugBlock(e, 
                                        dtMorning, 
                                        dtLabelSetting,
                                        BlockTiming,
                                        VerticalSpaceBetweenBlock,
                                        PatientName,
                                        HeightOfBlock);
               });



                // The thermal printer is chosen before the branch, so a preview is laid out
                // against that printer's page settings; with no name set, the preview uses the
                // system default printer.
                if (GlobalData.GlobalVariables.ThermalFrontLblPrinter != "")
                {
                    pd1.PrinterSettings.PrinterName = GlobalData.GlobalVariables.ThermalFrontLblPrinter;
                }

                // This is the same case-sensitive "PrintPriview" switch as in the MTS front job.
                if (Type == "PrintPriview")
                {
                    try
                    {
                        // The preview is a 500 by 500 window at full zoom, not maximized.
                        System.Windows.Forms.PrintPreviewDialog pp = new PrintPreviewDialog();
                        pp.Height = 500;
                        pp.Width = 500;
                        pp.Document = pd1;
                        pp.PrintPreviewControl.Zoom = 1.0;
                        pp.ShowDialog();
                        // Disposed only after the dialog has closed.
                        pd1.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // Preview errors are shown only, not logged.
                        GARLADOR.Validation.v.MsgBox(ex.Message);
                    }
                    return;
                }
                else
                {
                    // Printing needs a configured thermal printer; without one the user gets a
                    // message and nothing is sent.
                    if (GlobalData.GlobalVariables.ThermalFrontLblPrinter != "")
                    {
                        // The name is assigned again here, although it was already set above when
                        // non-empty.
                        pd1.PrinterSettings.PrinterName = GlobalData.GlobalVariables.ThermalFrontLblPrinter;



                        try
                        {

                            // Print errors are logged with no message to the user.
                            pd1.Print();
                        }
                        catch (Exception ex)
                        {
                            GARLADOR.BLL.Errorlog.WriteError("PrintMTSFrontRegularLabel", "DrawThermalFrontMonthlyLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                        return;
                    }
                    else
                    {
                        // Reached when the thermal front printer setting is empty.
                        GARLADOR.Validation.v.MsgBox("Invalid Printer Specified..");
                        return;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Draws a thermal monthly label with the same layout as the MTS front page, but with a
        /// single group, so there is no group offset. Drugs still wrap to a new row after every
        /// four, and each row sits one block height lower.
        /// </summary>
        public void DrawThermalMonthlyDrugBlock(PrintPageEventArgs e,
                                                DataTable dtMorning,
                                                DataTable dtLabelSetting,
                                                string BlockTiming,
                                                string VerticalSpaceBetweenBlock,
                                                string PatientName,
                                                string HeightOfBlock)
        {
            try
            {
                // With only one group, a stays 0 and b alone moves rows down.
                int a = 0;
                int b = 0;

                string X1Mongth = "0";
                string X2Mongth = "0";
                string X3Mongth = "0";
                string X4Mongth = "0";

                string Y1Mongth = "0";
                string Y2Mongth = "0";
                string Y3Mongth = "0";
                string Y4Mongth = "0";



                int Block1Width = 0;
                int Block2Width = 0;
                int Block3Width = 0;
                int Block4Width = 0;


                DataRow[] dr = dtLabelSetting.Select(" ItemID='Drug1' ");
                if (dr.Length != 0)
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["LeftPosition"].ToString().Trim()))
                        X1Mongth = dr[0]["LeftPosition"].ToString().Trim();
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["TopPosition"].ToString().Trim()))
                        Y1Mongth = dr[0]["TopPosition"].ToString().Trim();
                }
                dr = dtLabelSetting.Select(" ItemID='Drug2' ");
                if (dr.Length != 0)
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["LeftPosition"].ToString().Trim()))
                        X2Mongth = dr[0]["LeftPosition"].ToString().Trim();
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["TopPosition"].ToString().Trim()))
                        Y2Mongth = dr[0]["TopPosition"].ToString().Trim();
                }
                dr = dtLabelSetting.Select(" ItemID='Drug3' ");
                if (dr.Length != 0)
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["LeftPosition"].ToString().Trim()))
                        X3Mongth = dr[0]["LeftPosition"].ToString().Trim();
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["TopPosition"].ToString().Trim()))
                        Y3Mongth = dr[0]["TopPosition"].ToString().Trim();
                }
                dr = dtLabelSetting.Select(" ItemID='Drug4' ");
                if (dr.Length != 0)
                {
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["LeftPosition"].ToString().Trim()))
                        X4Mongth = dr[0]["LeftPosition"].ToString().Trim();
                    if (GARLADOR.ClsGeneral.IsNumeric(dr[0]["TopPosition"].ToString().Trim()))
                        Y4Mongth = dr[0]["TopPosition"].ToString().Trim();
                }

                // Widths follow the same column-gap rules as the MTS front block; Drug1 at 10 and
                // Drug2 at 210 again give 200.
                Block1Width = Math.Abs(Convert.ToInt32(X2Mongth) - Convert.ToInt32(X1Mongth));
                Block2Width = Math.Abs(Convert.ToInt32(X3Mongth) - Convert.ToInt32(X4Mongth));
                Block3Width = Math.Abs(Convert.ToInt32(X4Mongth) - Convert.ToInt32(X3Mongth));
                Block4Width = Math.Abs(Convert.ToInt32(X4Mongth) - Convert.ToInt32(X3Mongth));



                // There is one pass only, so VerticalSpaceBetweenBlock is multiplied by zero; it
                // must still be an integer, or the whole label is skipped.
                for (int i = 0; i < 1; i++)
                {
                    try
                    {
                        a = Convert.ToInt32(VerticalSpaceBetweenBlock) * i;

                        // Patient name and caption positions come from the "Patient" and "Time"
                        // rows with offset 0.
                        DrawBlockString(e,
                                         PatientName,
                                         dtLabelSetting,
                                         "Patient",
                                         a.ToString());
                        DrawBlockString(e,
                                        BlockTiming,
                                        dtLabelSetting,
                                        "Time",
                                        a.ToString());

                        // Example with HeightOfBlock 20: the fifth drug returns to the Drug1
                        // column with b at 20, so its text offset is 21 and its box top is Y1 plus
                        // 20.
                        int t = 0;
                        b = 0;
                        foreach (DataRow dtR1 in dtMorning.Rows)
                        {
                            try
                            {
                                t++;
                                // Columns are filled in order from Drug1 to Drug4, one drug per
                                // column.
                                if (t == 1)
                                {
                                    DrawBlockString(e,
                                                    dtR1["DrugName"].ToString().Trim(),
                                                    dtLabelSetting,
                                                    "Drug1",
                                                    (a + b + 1).ToString());

                                    // The box top is Y1 plus the row offset, and its height is
                                    // HeightOfBlock.
                                    e.Graphics.DrawRectangle(Pens.Black,
                                                             (float)Convert.ToDecimal(X1Mongth) - 1,
                                                             (float)Convert.ToDecimal(Y1Mongth) + (a + b),
                                                             Block1Width,
                                                             (float)Convert.ToDecimal(HeightOfBlock));
                                }
                                if (t == 2)
                                {
                                    DrawBlockString(e,
                                                    dtR1["DrugName"].ToString().Trim(),
                                                    dtLabelSetting,
                                                    "Drug2",
                                                    (a + b + 1).ToString());

                                    e.Graphics.DrawRectangle(Pens.Black,
                                                             (float)Convert.ToDecimal(X2Mongth) - 1,
                                                             (float)Convert.ToDecimal(Y2Mongth) + (a + b),
                                                             Block2Width,
                                                             (float)Convert.ToDecimal(HeightOfBlock));
                                }
                                if (t == 3)
                                {
                                    DrawBlockString(e,
                                                    dtR1["DrugName"].ToString().Trim(),
                                                    dtLabelSetting,
                                                    "Drug3",
                                                    (a + b + 1).ToString());

                                    e.Graphics.DrawRectangle(Pens.Black,
                                                             (float)Convert.ToDecimal(X3Mongth) - 1,
                                                             (float)Convert.ToDecimal(Y3Mongth) + (a + b),
                                                             Block3Width,
                                                             (float)Convert.ToDecimal(HeightOfBlock));
                                }
                                if (t == 4)
                                {
                                    DrawBlockString(e,
                                                    dtR1["DrugName"].ToString().Trim(),
                                                    dtLabelSetting,
                                                    "Drug4",
                                                    (a + b + 1).ToString());

                                    e.Graphics.DrawRectangle(Pens.Black,
                                                             (float)Convert.ToDecimal(X4Mongth) - 1,
                                                             (float)Convert.ToDecimal(Y4Mongth) + (a + b),
                                                             Block4Width,
                                                             (float)Convert.ToDecimal(HeightOfBlock));

                                    // The row moves down only after a fourth drug, and then t
                                    // restarts at the Drug1 column.
                                    b = b + Convert.ToInt32(HeightOfBlock);
                                    t = 0;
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
            catch (Exception ex)
            {
                // Settings errors are shown and logged under "DrawThermalMonthlyDrugBlock".
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("MTSFrontAndBackLabel", "DrawThermalMonthlyDrugBlock", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion


        #region DrawPrintThermalPerforatedLabel
        /// <summary>
        /// Runs one print job for the thermal perforated label; the page is drawn by
        /// DrawAndPrintThermalFrontRegularLabel, which receives the raw drug rows, NursingID, Type
        /// and the perforated setting table name. This method itself does not sort drugs by timing.
        /// </summary>
        public void PrintThermalFrontPerforatedLabel(DataTable dtData,
                                                  string NursingID,
                                                  string Type)
        {
            try
            {
                // With zero margins, no custom paper size and no tray choice, the printer's own
                // page size is used.
                System.Drawing.Printing.PrintDocument pd1 = new System.Drawing.Printing.PrintDocument();

                pd1.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);



                // The fixed table name passed here is the perforated setting table, not the
                // monthly one used by the other thermal path.
                pd1.PrintPage += new PrintPageEventHandler((sender1, e) =>
               {
                   // Preview and print both call this handler, so they draw the same page.
                   DrawAndPrintThermalFrontRegularLabel(e,
                                            dtData,
                                            NursingID,
                                                     Type,
                                                "Rx_MultiDosePerforatedLabelSetting");
               });

                

                // The printer is set before the branch so the preview matches the thermal
                // printer's page; without a name, the preview uses the default printer.
                if (GlobalData.GlobalVariables.ThermalFrontLblPrinter != "")
                {
                    pd1.PrinterSettings.PrinterName = GlobalData.GlobalVariables.ThermalFrontLblPrinter;
                }

                // Preview opens a 500 by 500 window; any other value of Type prints directly.
                if (Type == "PrintPriview")
                {
                    try
                    {
                        System.Windows.Forms.PrintPreviewDialog pp = new PrintPreviewDialog();
                        pp.Height = 500;
                        pp.Width = 500;
                        pp.Document = pd1;
                        pp.PrintPreviewControl.Zoom = 1.0;
                        pp.ShowDialog();
                        pd1.Dispose();
                    }
                    catch (Exception ex)
                    {
                        // Preview errors are shown but not logged.
                        GARLADOR.Validation.v.MsgBox(ex.Message);
                    }
                    return;
                }
                else
                {
                    // Without a thermal printer name the job ends with a message.
                    if (GlobalData.GlobalVariables.ThermalFrontLblPrinter != "")
                    {
                        pd1.PrinterSettings.PrinterName = GlobalData.GlobalVariables.ThermalFrontLblPrinter;
                      


                        try
                        {

                            // Print runs the handler synchronously.
                            pd1.Print();
                        }
                        catch (Exception ex)
                        {
                            // This is logged under the MTS front method name, so perforated print
                            // failures appear in the log as "PrintMTSFrontRegularLabel".
                            GARLADOR.BLL.Errorlog.WriteError("PrintMTSFrontRegularLabel", "PrintMTSFrontRegularLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                        return;
                    }
                    else
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Printer Specified..");
                        return;
                    }
                }
            }
            catch
            {
            }
        }

       
        #endregion
    }
}
