/*
 * Sorts a patient's dose timings into morning (M), noon (N), evening (E) and bed (B) slots,
 * collects one display line per drug and timing in each slot, and passes each checked slot to its
 * block printer. It also validates the 350-label layout grid and options and rewrites them into
 * Rx_MultiDoseLabelSetting350, and wires the preview, save, default-setting and cancel buttons.
 * The preview button saves first, loads recent processed rows and calls DrawAndPrintSL350Label.
 * That method reads the saved settings, loads the nursing home's own slot windows when the home
 * has them, and resolves every timing through GetSlot. Both GetSlot overloads fill the shared
 * MorningTimeSlot, NoonTimeSlot, EveningTimeSlot and BedTimeSlot fields only while they are empty,
 * so the first text written to each field is kept for as long as it stays non-empty. The two draw
 * helpers render one black string on a print page and swallow their own errors.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using Newtonsoft.Json;

using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Utils;
using static GARLADOR.Validation;
using GlobalData;

namespace BelmeRix.Administration
{
    public partial class MTSFrontAndBackLabel : Form
    {
        /// <summary>
        /// Uses a nursing home's own windows when the row's IsDispillTimeSlot is "1", and otherwise
        /// uses the fixed default ranges. The windows are tested in the order morning, noon,
        /// evening, bed, and the first match wins, so overlapping windows resolve to the earlier
        /// slot. A null or empty Timing gives "" at once. A null row, any flag value other than
        /// "1", or any exception (such as a window column that does not parse as a date) all fall
        /// back to GetSlot(Timing).
        /// </summary>
        string GetSlot(string Timing, DataRow drNursingHome_DispillTiming)
        {
            if (Timing == null) return "";

            if (Timing == "") return "";

            try
            {
                if (drNursingHome_DispillTiming == null)
                {
                    return GetSlot(Timing);
                }

                // The column is compared as trimmed text, so a stored value of 1 or "1" both
                // switch to the home's windows, while DBNull, "0" or "true" do not.
                if (drNursingHome_DispillTiming["IsDispillTimeSlot"].ToString().Trim() == "1" )
                {
                    // Each From/To value is parsed with Convert.ToDateTime, which attaches a date
                    // to a bare time such as "08:00 AM". IsTimeBetween later ignores that date and
                    // compares only the time of day.
                    DateTime MFrom = Convert.ToDateTime(drNursingHome_DispillTiming["MorningFrom"].ToString().Trim());
                    DateTime MTo = Convert.ToDateTime(drNursingHome_DispillTiming["MorningTo"].ToString().Trim());
                    
                    DateTime NFrom = Convert.ToDateTime(drNursingHome_DispillTiming["NoonFrom"].ToString().Trim());
                    DateTime NTo = Convert.ToDateTime(drNursingHome_DispillTiming["NoonTo"].ToString().Trim());
                    
                    DateTime EFrom = Convert.ToDateTime(drNursingHome_DispillTiming["EveningFrom"].ToString().Trim());
                    DateTime ETo = Convert.ToDateTime(drNursingHome_DispillTiming["EveningTo"].ToString().Trim());

                    DateTime BFrom = Convert.ToDateTime(drNursingHome_DispillTiming["BedFrom"].ToString().Trim());
                    DateTime BTo = Convert.ToDateTime(drNursingHome_DispillTiming["BedTo"].ToString().Trim());

                    // The description text comes from concatenating DateTime values, so it uses
                    // the current culture's full date-and-time format, not just the clock time. It
                    // is set only if the field is still empty, so a description already filled by
                    // an earlier call, including the default text from the other overload, is not
                    // replaced.
                    if (MorningTimeSlot == "") MorningTimeSlot = MFrom + " - " + MTo;
                    if (NoonTimeSlot == "") NoonTimeSlot = NFrom + " - " + NTo;
                    if (EveningTimeSlot == "") EveningTimeSlot = EFrom + " - " + ETo;
                    if (BedTimeSlot == "") BedTimeSlot = BFrom + " - " + BTo;
                    
                    // A timing that does not parse throws, and the catch sends it to the default
                    // overload, which fails the same parse and returns "".
                    DateTime Times = Convert.ToDateTime(Timing);

                    if (IsTimeBetween(Times, MFrom, MTo))
                    {
                        return "M";
                    }
                    else if (IsTimeBetween(Times, NFrom, NTo))
                    {
                        return "N";
                    }
                    else if (IsTimeBetween(Times, EFrom, ETo))
                    {
                        return "E";
                    }
                    else if (IsTimeBetween(Times, BFrom, BTo))
                    {
                        return "B";
                    }
                    // A timing inside none of the four windows gets no slot, and the caller then
                    // drops that drug for this timing.
                    return "";

                    
                }
                else
                {
                    return GetSlot(Timing);
                }


            }
            catch
            {
                return GetSlot(Timing);
            }
        }

        /// <summary>
        /// Default slotting works on the time of day only, with inclusive minute-level bounds:
        /// 04:00–09:59 is M, 10:00–13:59 is N (tested as two adjacent ranges), 14:00–19:59 is E,
        /// and 20:00–23:59 plus 00:00–03:59 is B. For example, "7:30 PM" becomes 19:30, which falls
        /// in 14:00–19:59 and returns "E". Empty, null or unparseable input returns "".
        /// </summary>
        string GetSlot(string Timing)
        {
            if (Timing == null) return "";

            if (Timing == "") return "";

            try
            {
                // Fills the shared slot descriptions with the default ranges written in 12-hour
                // text, but only where no description was stored before. A description already set
                // from a nursing home's windows is kept.
                if (MorningTimeSlot == "") MorningTimeSlot = "04:00 AM - 10:00 AM";
                if (NoonTimeSlot == "") NoonTimeSlot = "10:00 AM - 02:00 PM";
                if (EveningTimeSlot == "") EveningTimeSlot = "02:00 PM - 08:00 PM";
                if (BedTimeSlot == "") BedTimeSlot = "08:00 PM - 04:00 AM";

                // DateTime.Parse uses the current culture. Only the TimeOfDay part is kept, so any
                // date in the timing string does not affect the slot.
                TimeSpan Times = DateTime.Parse(Timing).TimeOfDay;

                if (Times >= new TimeSpan(04, 00, 00) && Times <= new TimeSpan(09, 59, 00))
                    return "M";
                if (Times >= new TimeSpan(10, 00, 00) && Times <= new TimeSpan(11, 59, 00))
                    return "N";
                if (Times >= new TimeSpan(12, 00, 00) && Times <= new TimeSpan(13, 59, 00))
                    return "N";
                if (Times >= new TimeSpan(14, 00, 00) && Times <= new TimeSpan(19, 59, 00))
                    return "E";
                // Bed time spans midnight, so it is checked as two ranges: late evening up to
                // 23:59 here, and early morning from 00:00 below.
                if (Times >= new TimeSpan(20, 00, 00) && Times <= new TimeSpan(23, 59, 00))
                    return "B";
                if (Times >= new TimeSpan(00, 00, 00) && Times <= new TimeSpan(03, 59, 00))
                    return "B";

                return "";

            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// Compares times of day only, inclusive at both ends. When start is at or before end, the
        /// range is ordinary. Otherwise it wraps past midnight and matches anything at or after
        /// start, or at or before end. Example with start 20:00 and end 04:00: 23:00 matches
        /// because 20:00 &lt;= 23:00, 02:00 matches because 02:00 &lt;= 04:00, and 12:00 fails both
        /// tests and returns false. When start equals end, only that exact time matches.
        /// </summary>
        public bool IsTimeBetween(DateTime t, DateTime start, DateTime end)
        {
            try
            {
                TimeSpan timeToConvert = t.TimeOfDay;
                TimeSpan fromTime = start.TimeOfDay;
                TimeSpan toTime = end.TimeOfDay;
                if (fromTime <= toTime)
                    return fromTime <= timeToConvert && timeToConvert <= toTime;

                // The time range wraps past midnight
                return fromTime <= timeToConvert || timeToConvert <= toTime;
            }
            catch
            {
                return false;
            }
        }

        #region Draw Label on Document
        /// <summary>
        /// Draws str in black at (X, Y) in the page's units, but only when isVisible is exactly
        /// "1". The style is bold when isBold is exactly "1" and regular otherwise. A new Font and
        /// SolidBrush are built for each call. Any exception is swallowed, so a failed draw leaves
        /// that item off the page and does not stop the rest of the print.
        /// </summary>
        public void drawLabelStringDoc(PrintPageEventArgs e, string FontFamily, string str, float X, float Y, float font, string isBold, string isVisible)
        {
            try
            {
                StringFormat drawFormat = new StringFormat();
                drawFormat.FormatFlags = StringFormatFlags.DisplayFormatControl;

                if (isVisible == "1")
                {
                    if (isBold == "1")
                    {
                        e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), X, Y,drawFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), X, Y,drawFormat);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same contract as drawLabelStringDoc, but lays the text out right-to-left through
        /// StringFormatFlags.DirectionRightToLeft. When isBold is not "1", this variant draws in
        /// Underline style rather than Regular.
        /// </summary>
        public void drawLabelStringDocRight(PrintPageEventArgs e, string FontFamily, string str, float X, float Y, float font, string isBold, string isVisible)
        {
            try
            {
                StringFormat drawFormat = new StringFormat();
                drawFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

                if (isVisible == "1")
                {
                    if (isBold == "1")
                    {
                        e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), X, Y, drawFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Underline), new SolidBrush(System.Drawing.Color.Black), X, Y,drawFormat);
                    }

                }
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Passes the default-settings table name for the 350 layout to LoadSettings350, which
        /// repopulates the 350 controls from it. Nothing is written to the settings table until
        /// Save is pressed.
        /// </summary>
        private void BtnDefaultSetting350_Click(object sender, EventArgs e)
        {
            LoadSettings350("Rx_MultiDoseLabelDefaultSetting350");
        }

        /// <summary>
        /// The success message appears only when SaveSL350LabelSetting returns true. Every failure
        /// path in that method has already shown its own message.
        /// </summary>
        private void BtnSave350_Click(object sender, EventArgs e)
        {
            if (SaveSL350LabelSetting() == true)
            {
                v.MsgBox("Updated Successfully");
            }
        }

        #region Save Label Settings

        /// <summary>
        /// Checks the option combos and numeric text boxes in a fixed order, stopping at the first
        /// bad control and giving it focus. It then requires every grid row's LeftMargin and
        /// TopMargin to be numeric and not negative. Only after all checks pass does it delete
        /// every row of Rx_MultiDoseLabelSetting350 and insert one row per layout item. The shared
        /// options are repeated on every row, and DrawAndPrintSL350Label reads them from the first
        /// returned row.
        /// </summary>
        bool SaveSL350LabelSetting()
        {
            try
            {
                // SelectedIndex is below zero when no list item is selected, for example when text
                // that is not in the list has been typed into the combo.
                if (cmbFontFamily350.SelectedIndex < 0)
                {
                    v.MsgBox("Invalid Font Faimly");
                    cmbFontFamily350.Focus();
                    cmbFontFamily350.SelectAll();
                    return false;
                }

                if (cmbDateFormat350.SelectedIndex < 0)
                {
                    v.MsgBox("Invalid Date Format");
                    cmbDateFormat350.Focus();
                    cmbDateFormat350.SelectAll();
                    return false;
                }

                if (cmbTimingFormat350.SelectedIndex < 0)
                {
                    v.MsgBox("Invalid Timing Format");
                    cmbTimingFormat350.Focus();
                    cmbTimingFormat350.SelectAll();
                    return false;
                }

                // Only numeric form is checked for the count and length boxes. Zero and negative
                // values pass here.
                if (ClsGeneral.IsNumeric(txtNoOfDrug350.Text.Trim()) == false)
                {
                    v.MsgBox("Invalid No Of Drug");
                    txtNoOfDrug350.Focus();
                    txtNoOfDrug350.SelectAll();
                    return false;
                }

                if (ClsGeneral.IsNumeric(txtVerticalSpacing350.Text.Trim()) == false)
                {
                    v.MsgBox("Invalid Vertical Spacing Between Block");
                    txtVerticalSpacing350.Focus();
                    txtVerticalSpacing350.SelectAll();
                    return false;
                }

                if (ClsGeneral.IsNumeric(txtDrugLength350.Text.Trim()) == false)
                {
                    v.MsgBox("Invalid Drug Length");
                    txtDrugLength350.Focus();
                    txtDrugLength350.SelectAll();
                    return false;
                }

                if (ClsGeneral.IsNumeric(txtDrugStrengthLength350.Text.Trim()) == false)
                {
                    v.MsgBox("Invalid Drug Strength Length");
                    txtDrugStrengthLength350.Focus();
                    txtDrugStrengthLength350.SelectAll();
                    return false;
                }

                if (ClsGeneral.IsNumeric(txtPatientNameLength350.Text.Trim()) == false)
                {
                    v.MsgBox("Invalid Patient Name Length");
                    txtPatientNameLength350.Focus();
                    txtPatientNameLength350.SelectAll();
                    return false;
                }



                // Each row is checked column by column, numeric first and then non-negative, and
                // the first bad cell ends validation. A cell whose Value is null throws on
                // ToString, and the outer catch shows and logs that exception and returns false.
                foreach (DataGridViewRow dgr in dgvSL350.Rows)
                {
                    if (ClsGeneral.IsNumeric(dgr.Cells["LeftMargin"].Value.ToString()) == false)
                    {
                        v.MsgBox("Invalid Input..!!");
                        // Switching to programmatic edit mode, moving CurrentCell and calling
                        // BeginEdit(true) opens the offending cell for editing with its content
                        // selected, so the user can correct it straight away.
                        dgvSL350.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvSL350.CurrentCell = dgr.Cells["LeftMargin"];
                        dgvSL350.BeginEdit(true);
                        return false;
                    }


                    if (ClsGeneral.IsNumeric(dgr.Cells["TopMargin"].Value.ToString()) == false)
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvSL350.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvSL350.CurrentCell = dgr.Cells["TopMargin"];
                        dgvSL350.BeginEdit(true);
                        return false;
                    }

                    // The sign checks come after the numeric checks for the same row, so
                    // Convert.ToDecimal only sees values that already passed IsNumeric. A margin
                    // of exactly zero is accepted.
                    if (Convert.ToDecimal(dgr.Cells["LeftMargin"].Value.ToString()) < 0)
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvSL350.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvSL350.CurrentCell = dgr.Cells["LeftMargin"];
                        dgvSL350.BeginEdit(true);
                        return false;
                    }

                    if (Convert.ToDecimal(dgr.Cells["TopMargin"].Value.ToString()) < 0)
                    {
                        v.MsgBox("Invalid Input..!!");
                        dgvSL350.EditMode = DataGridViewEditMode.EditProgrammatically;
                        dgvSL350.CurrentCell = dgr.Cells["TopMargin"];
                        dgvSL350.BeginEdit(true);
                        return false;
                    }
                }


                // The grid's DataSource is cast straight to DataTable, so the saved rows are the
                // bound table's rows. Any edit still open in the grid only counts if it has been
                // committed to that table.
                DataTable dt = (DataTable)dgvSL350.DataSource;
                // All saved rows are removed before any insert runs. If an exception happens after
                // this point, the table keeps only the rows inserted before it, and the outer
                // catch returns false.
                DB.GetData("Delete from Rx_MultiDoseLabelSetting350");

                // Visible and Bold are turned into 1/0 for each row. A case-insensitive text match
                // on "true" gives 1, and anything else, including DBNull, gives 0.
                int IsVisible = 1;
                int IsBold = 1;

                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        if (dr["Visible"].ToString().ToLower() == "true") { IsVisible = 1; } else { IsVisible = 0; }
                        if (dr["Bold"].ToString().ToLower() == "true") { IsBold = 1; } else { IsBold = 0; }

                        // Each value is placed inside a quoted SQL literal after its single quotes
                        // are removed and it is trimmed, so "O'Brien" is stored as "OBrien". Date
                        // and timing formats are stored as the combos' SelectedIndex numbers, not
                        // their text, while the font family is stored as the combo text. A failed
                        // insert is skipped silently and the loop moves on to the next row.
                        DB.GetData("insert into Rx_MultiDoseLabelSetting350(ItemID,ItemName,LeftPosition,TopPosition,FontSize,IsVisible,IsBold,FontFamily, DateFormatOfLabel,TimingFormatOFLabel,NoOfDrugPerBlock,VerticalSpaceBetweenBlock,DrugLength,StrengthLength,PatientNameLength) values ('" +
                            dr["ItemID"].ToString().Replace("'", "").Trim() + "','" +
                            dr["Field"].ToString().Replace("'", "").Trim() + "','" +
                            dr["LeftMargin"].ToString().Replace("'", "").Trim() + "','" +
                            dr["TopMargin"].ToString().Replace("'", "").Trim() + "','" +
                            dr["FontSize"].ToString().Replace("'", "").Trim() + "','" +
                            IsVisible + "','" +
                            IsBold + "','" +
                            cmbFontFamily350.Text.ToString().Replace("'", "").Trim() + "','" +
                            cmbDateFormat350.SelectedIndex.ToString().Replace("'", "").Trim() + "','" +
                            cmbTimingFormat350.SelectedIndex.ToString().Replace("'", "").Trim() + "','" +
                            txtNoOfDrug350.Text.Replace("'", "").Trim() + "','" +
                            txtVerticalSpacing350.Text.Replace("'", "").Trim() + "','" +
                            txtDrugLength350.Text.Replace("'", "").Trim() + "','" +
                            txtDrugStrengthLength350.Text.Replace("'", "").Trim() + "','" +
                            txtPatientNameLength350.Text.Replace("'", "").Trim() + "')");
                    }
                    catch
                    {
                    }

                }
                // Returns true once the loop ends, even if some inserts were skipped by the inner
                // catch.
                return true;

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("MTSFrontAndBackLabel", "SaveSL350LabelSetting", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        #endregion

        #region Draw and Print Label

        /// <summary>
        /// Builds and prints the labels for one patient. It reads the layout options from the first
        /// settings row and uses fallbacks where values are missing, shortens names to the
        /// configured lengths, and splits every drug's comma-separated timings into the four slot
        /// tables. Then, for each slot whose flag is true and that holds at least one row, it calls
        /// that slot's block printer. Type, the dates and the spacing are passed through unchanged
        /// to the block printers. Any error not caught deeper is shown and logged, and nothing is
        /// rethrown to the caller.
        /// </summary>
        public void DrawAndPrintSL350Label(DataTable dtData, DateTime LabelStartDate, DateTime LabelEndDate, string NursingID, string Type, bool Morning, bool Noon, bool Evening, bool Bed)
        {
            try
            {

                // An empty settings table stops the print before any data is read, so the layout
                // must be saved at least once first.
                DataTable dtLabelSetting = DB.GetData("select * from Rx_MultiDoseLabelSetting350");

                if (dtLabelSetting.Rows.Count <= 0)
                {
                    v.MsgBox("Invalid Label Setting");
                    return;
                }

                // Any option that is not numeric falls back to a built-in value: date format "5",
                // timing format "1", 4 drugs per block, vertical space 70, drug length 20 and
                // patient-name length 20.
                string DateTimeFormat = dtLabelSetting.Rows[0]["DateFormatOfLabel"].ToString().Trim(); if (!ClsGeneral.IsNumeric(DateTimeFormat)) DateTimeFormat = "5";
                string TimingFormat = dtLabelSetting.Rows[0]["TimingFormatOFLabel"].ToString().Trim(); if (!ClsGeneral.IsNumeric(TimingFormat)) TimingFormat = "1";
                string NoOfDrugPerBlock = dtLabelSetting.Rows[0]["NoOfDrugPerBlock"].ToString().Trim(); if (!ClsGeneral.IsNumeric(NoOfDrugPerBlock)) NoOfDrugPerBlock = "4";
                string VerticalSpace = dtLabelSetting.Rows[0]["VerticalSpaceBetweenBlock"].ToString().Trim(); if (!ClsGeneral.IsNumeric(VerticalSpace)) VerticalSpace = "70";
                string DrugLength = dtLabelSetting.Rows[0]["DrugLength"].ToString().Trim(); if (!ClsGeneral.IsNumeric(DrugLength)) DrugLength = "20";
                // StrengthLength is read inside its own try, so a missing column leaves it at "0".
                // A value of 0 means no strength text is appended to drug names.
                string strengthLength = "0"; try { strengthLength = dtLabelSetting.Rows[0]["StrengthLength"].ToString().Trim(); if (!ClsGeneral.IsNumeric(strengthLength)) strengthLength = "0"; } catch { }
                string PatientNameLength = dtLabelSetting.Rows[0]["PatientNameLength"].ToString().Trim(); if (!ClsGeneral.IsNumeric(PatientNameLength)) PatientNameLength = "20";

                // The patient name comes from the first data row only. An empty dtData throws here
                // and ends in the outer catch before anything is printed.
                string PName = dtData.Rows[0]["PName"].ToString().Trim();
                if (PName.Length > System.Convert.ToInt32(PatientNameLength)) PName = PName.Substring(0, System.Convert.ToInt32(PatientNameLength));

                DataTable dtPatient = new DataTable();

                // When NursingID is not numeric, dtPatient stays an empty table and every timing
                // is slotted with the default ranges. NursingID is placed into the SQL only after
                // this numeric check.
                if (ClsGeneral.IsNumeric(NursingID.Trim()))
                {
                    // The where clause keeps only homes whose IsDispillTimeSlot is 1, so any
                    // returned row switches GetSlot to that home's windows. All returned rows join
                    // to the same home, so using the first row gives the same window columns as
                    // any other.
                    dtPatient = DB.GetData("select P.pname,P.Recordid PatientID,N.recordid NursingHomeID,isnull(N.IsDispillTimeSlot,'0') as 'IsDispillTimeSlot',isnull(N.MorningFrom,'') as 'MorningFrom', isnull(N.MorningTo,'') as 'MorningTo',isnull(N.NoonFrom,'') as 'NoonFrom',isnull(N.NoonTo,'') as 'NoonTo', isnull(N.EveningFrom,'') as 'EveningFrom',isnull(N.EveningTo,'') as 'EveningTo',isnull(N.BedFrom,'') as 'BedFrom',isnull(N.BedTo,'') as 'BedTo' from Rx_Patient  p left join rx_NursingHome N on isnull(p.nursingID,0) = N.RecordID where isnull(N.IsDispillTimeSlot,0) = 1 and isnull(p.nursingID,0) = " + NursingID);
                }

                // Each slot gets its own single-column table. A row holds one display line, which
                // is the drug name with its strength appended when that is configured.
                DataTable dtMorning = new DataTable();
                dtMorning.Columns.Add("DrugName", typeof(string));

                DataTable dtNoon = new DataTable();
                dtNoon.Columns.Add("DrugName", typeof(string));

                DataTable dtEvening = new DataTable();
                dtEvening.Columns.Add("DrugName", typeof(string));

                DataTable dtBedTime = new DataTable();
                dtBedTime.Columns.Add("DrugName", typeof(string));

                string Times = "";
                string Slot = "";

                string DrugName = "";
                string DrugStrength = "";

                foreach (DataRow dr in dtData.Rows)
                {
                    try
                    {
                        DrugName = dr["DrugName"].ToString().Replace("'", "").Trim(); 
                        if (DrugName.Length > System.Convert.ToInt32(DrugLength)) DrugName = DrugName.Substring(0,  System.Convert.ToInt32(DrugLength));

                        // The name is read again from the row and cut to DrugLength, and the
                        // strength is then cut to strengthLength and appended after a space.
                        // Example with DrugLength 20 and strengthLength 6: "Metformin
                        // Hydrochloride" and "500 mg" give "Metformin Hydrochlor 500 mg".
                        DrugName = dr["DrugName"].ToString().Replace("'", "").Trim();
                        DrugStrength = dr["DrugStrength"].ToString().Replace("'", "").Trim(); 
                        if (DrugName.Length > System.Convert.ToInt32(DrugLength)) DrugName = DrugName.Substring(0, System.Convert.ToInt32(DrugLength));

                        if (System.Convert.ToInt32(strengthLength) > 0)
                        {
                            if (DrugStrength.Length > System.Convert.ToInt32(strengthLength)) DrugStrength = DrugStrength.Substring(0, System.Convert.ToInt32(strengthLength));
                            DrugName = DrugName + " " + DrugStrength;
                        }

                        // Timings is a comma-separated list, and each entry is slotted on its own.
                        // A drug with two timings in the same slot therefore adds two rows to that
                        // slot. Blank entries are skipped.
                        Times = dr["Timings"].ToString().Trim();
                        string[] data = Times.Split(',');

                        foreach (string timmings in data)
                        {
                            try
                            {
                                if (timmings.Trim() == "")
                                {
                                    continue;
                                }

                                // A timing is slotted with the home's windows when the query
                                // returned a row, and with the default ranges otherwise.
                                if (dtPatient == null)
                                {
                                    Slot = GetSlot(timmings.Trim(), null);
                                }
                                else
                                {
                                    if (dtPatient.Rows.Count > 0)
                                    {
                                        Slot = GetSlot(timmings.Trim(), dtPatient.Rows[0]);
                                    }
                                    else
                                    {
                                        Slot = GetSlot(timmings.Trim(), null);
                                    }
                                }

                                // An empty slot matches none of the four letters, so an unslotted
                                // timing adds no row. An exception while slotting one timing skips
                                // only that timing.
                                if (Slot.Trim().ToUpper() == "M")
                                {
                                    DataRow NewRow = dtMorning.NewRow();
                                    NewRow["DrugName"] = DrugName;
                                    dtMorning.Rows.Add(NewRow);
                                    // AcceptChanges only marks the new row as unchanged. The row
                                    // count the printing code tests is the same either way.
                                    dtMorning.AcceptChanges();

                                }
                                else if (Slot.Trim().ToUpper() == "N")
                                {
                                    DataRow NewRow = dtNoon.NewRow();
                                    NewRow["DrugName"] = DrugName;
                                    dtNoon.Rows.Add(NewRow);
                                    dtNoon.AcceptChanges();
                                }
                                else if (Slot.Trim().ToUpper() == "E")
                                {
                                    DataRow NewRow = dtEvening.NewRow();
                                    NewRow["DrugName"] = DrugName;
                                    dtEvening.Rows.Add(NewRow);
                                    dtEvening.AcceptChanges();
                                }
                                else if (Slot.Trim().ToUpper() == "B")
                                {
                                    DataRow NewRow = dtBedTime.NewRow();
                                    NewRow["DrugName"] = DrugName;
                                    dtBedTime.Rows.Add(NewRow);
                                    dtBedTime.AcceptChanges();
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

                // dn counts the names collected into the current combined line, and dnn holds
                // their text. They are shared by all four slot sections below and reset whenever a
                // combined line or a block is written.
                int dn = 0;
                string dnn = "";

                #region Print Morning Block
                // A slot with no more rows than NoOfDrugPerBlock prints as a single block, with
                // false as the first argument. A larger slot first asks the user to confirm, and
                // answering No prints nothing for that slot. Answering Yes makes the code combine
                // names into lines and print them in blocks of up to NoOfDrugPerBlock lines, with
                // true as the first argument.
                if (Morning)
                {
                    if (dtMorning != null)
                    {
                        if (dtMorning.Rows.Count > 0)
                        {
                            if (dtMorning.Rows.Count > System.Convert.ToInt32(NoOfDrugPerBlock))
                            {
                                try
                                {
                                    if (v.MsgBoxWarningYesNo("Patient : " + PName + "\r\nhas " + dtMorning.Rows.Count + " Drug in Morning Slot.\r\n\r\nAre you sure you want to continue?") == DialogResult.Yes)
                                    {

                                        // dtMax4Rows is an empty copy of the slot table's columns.
                                        // It is filled with combined lines and emptied after each
                                        // block is printed.
                                        DataTable dtMax4Rows = new DataTable();
                                        dtMax4Rows = dtMorning.Clone();
                                        dtMax4Rows.Clear();
                                        dtMax4Rows.AcceptChanges();

                                        foreach (DataRow dr in dtMorning.Rows)
                                        {
                                            try
                                            {
                                                // When the working table already holds
                                                // NoOfDrugPerBlock lines, it is printed as one
                                                // block, emptied, and the pending name text is
                                                // cleared.
                                                if (dtMax4Rows.Rows.Count == System.Convert.ToInt32(NoOfDrugPerBlock))
                                                {

                                                    PrintMorningBlock(true, Type, dtLabelSetting, dtMax4Rows, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                                                    dtMax4Rows.Clear();
                                                    dtMax4Rows.AcceptChanges();

                                                    dn = 0;
                                                    dnn = "";

                                                }
                                                else
                                                {
                                                    // Names are combined two to a line. When a third
                                                    // name arrives (dn is 2), the pending pair is
                                                    // written as one row of dtMax4Rows and a new pair
                                                    // starts with the current name.
                                                    if (dn % 2 == 0 && dn != 0)
                                                    {

                                                        DataRow nr = dtMax4Rows.NewRow();
                                                        nr["DrugName"] = dnn;
                                                        dtMax4Rows.Rows.Add(nr);
                                                        dtMax4Rows.AcceptChanges();



                                                        dn = 0;
                                                        dnn = "";
                                                    }

                                                    dn = dn + 1;
                                                    DrugName = dr["DrugName"].ToString();
                                                    // Each name is cut to three characters fewer than
                                                    // DrugLength, so a pair joined with " , " takes less
                                                    // room. With DrugLength 20, a name is kept to at
                                                    // most 17 characters.
                                                    if (DrugName.Length > System.Convert.ToInt32(DrugLength) - 3) DrugName = DrugName.Substring(0,  System.Convert.ToInt32(DrugLength)-3);

                                                    if (dnn.Trim() == "")
                                                    {
                                                        dnn = DrugName;
                                                    }
                                                    else
                                                    {
                                                        dnn = dnn + " , " + DrugName;
                                                    }

                                                }
                                            }
                                            catch
                                            {
                                            }

                                        }

                                        // Once all names have been visited, any lines still in the
                                        // working table are printed as a last, shorter block.
                                        if (dtMax4Rows != null)
                                        {
                                            if (dtMax4Rows.Rows.Count > 0)
                                            {
                                                PrintMorningBlock(true, Type, dtLabelSetting, dtMax4Rows, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                                                dtMax4Rows.Clear();
                                                dtMax4Rows.AcceptChanges();

                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }


                            }
                            else
                            {
                                PrintMorningBlock(false, Type, dtLabelSetting, dtMorning, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                            }
                        }
                    }
                }
                #endregion

                #region Print Noon Block
                // Noon uses the same steps as morning: it asks for confirmation above
                // NoOfDrugPerBlock, combines names two to a line, and prints through
                // PrintNoonBlock in blocks of that many lines.
                if (Noon)
                {
                    if (dtNoon != null)
                    {
                        if (dtNoon.Rows.Count > 0)
                        {
                            // The threshold is the saved drugs-per-block value, or 4 if it is
                            // missing, and it is compared against the number of noon rows, which
                            // counts one row per noon timing.
                            if (dtNoon.Rows.Count > System.Convert.ToInt32(NoOfDrugPerBlock))
                            {

                                try
                                {
                                    if (v.MsgBoxWarningYesNo("Patient : " + PName + "\r\nhas " + dtNoon.Rows.Count + " Drug in Noon Slot.\r\n\r\nAre you sure you want to continue?") == DialogResult.Yes)
                                    {

                                        DataTable dtMax4Rows = new DataTable();
                                        dtMax4Rows = dtNoon.Clone();
                                        dtMax4Rows.Clear();
                                        dtMax4Rows.AcceptChanges();

                                        foreach (DataRow dr in dtNoon.Rows)
                                        {
                                            try
                                            {
                                                // This block has the same limit on lines and the
                                                // same flush as the morning section. dn and dnn
                                                // start from whatever the morning section last left
                                                // in them.
                                                if (dtMax4Rows.Rows.Count == System.Convert.ToInt32(NoOfDrugPerBlock))
                                                {

                                                    PrintNoonBlock(true, Type, dtLabelSetting, dtMax4Rows, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                                                    dtMax4Rows.Clear();
                                                    dtMax4Rows.AcceptChanges();

                                                    dn = 0;
                                                    dnn = "";

                                                }
                                                else
                                                {
                                                    if (dn % 2 == 0 && dn != 0)
                                                    {

                                                        DataRow nr = dtMax4Rows.NewRow();
                                                        nr["DrugName"] = dnn;
                                                        dtMax4Rows.Rows.Add(nr);
                                                        dtMax4Rows.AcceptChanges();



                                                        dn = 0;
                                                        dnn = "";
                                                    }

                                                    dn = dn + 1;
                                                    DrugName = dr["DrugName"].ToString();
                                                    // Names are cut to DrugLength minus 3 characters
                                                    // before pairing, exactly as in the morning section.
                                                    if (DrugName.Length > System.Convert.ToInt32(DrugLength) - 3) DrugName = DrugName.Substring(0, System.Convert.ToInt32(DrugLength) - 3);

                                                    if (dnn.Trim() == "")
                                                    {
                                                        dnn = DrugName;
                                                    }
                                                    else
                                                    {
                                                        dnn = dnn + " , " + DrugName;
                                                    }

                                                }
                                            }
                                            catch
                                            {
                                            }

                                        }

                                        // Prints whatever remains in the working table after the
                                        // loop as the last noon block.
                                        if (dtMax4Rows != null)
                                        {
                                            if (dtMax4Rows.Rows.Count > 0)
                                            {
                                                PrintNoonBlock(true, Type, dtLabelSetting, dtMax4Rows, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                                                dtMax4Rows.Clear();
                                                dtMax4Rows.AcceptChanges();

                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }

                            }
                            else
                            {
                                PrintNoonBlock(false, Type, dtLabelSetting, dtNoon, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                            }
                        }
                    }
                }
                #endregion

                #region Print Evening Block
                // Evening follows the same steps, printing through PrintEveningBlock. If the user
                // declines the warning, only the evening labels are skipped, and the bed time
                // section still runs.
                if (Evening)
                {
                    if (dtEvening != null)
                    {
                        if (dtEvening.Rows.Count > 0)
                        {
                            if (dtEvening.Rows.Count > System.Convert.ToInt32(NoOfDrugPerBlock))
                            {
                                
                                try
                                {
                                    if (v.MsgBoxWarningYesNo("Patient : " + PName + "\r\nhas " + dtEvening.Rows.Count + " Drug in Evening Slot.\r\n\r\nAre you sure you want to continue?") == DialogResult.Yes)
                                    {

                                        DataTable dtMax4Rows = new DataTable();
                                        dtMax4Rows = dtEvening.Clone();
                                        dtMax4Rows.Clear();
                                        dtMax4Rows.AcceptChanges();

                                        foreach (DataRow dr in dtEvening.Rows)
                                        {
                                            try
                                            {
                                                // Prints a full working table as one evening block
                                                // and starts again with an empty table and no
                                                // pending names.
                                                if (dtMax4Rows.Rows.Count == System.Convert.ToInt32(NoOfDrugPerBlock))
                                                {

                                                    PrintEveningBlock(true, Type, dtLabelSetting, dtMax4Rows, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                                                    dtMax4Rows.Clear();
                                                    dtMax4Rows.AcceptChanges();

                                                    dn = 0;
                                                    dnn = "";

                                                }
                                                else
                                                {
                                                    if (dn % 2 == 0 && dn != 0)
                                                    {

                                                        DataRow nr = dtMax4Rows.NewRow();
                                                        nr["DrugName"] = dnn;
                                                        dtMax4Rows.Rows.Add(nr);
                                                        dtMax4Rows.AcceptChanges();



                                                        dn = 0;
                                                        dnn = "";
                                                    }

                                                    dn = dn + 1;
                                                    DrugName = dr["DrugName"].ToString();
                                                    // Cuts each evening name to DrugLength minus 3
                                                    // characters before joining it to the pending pair.
                                                    if (DrugName.Length > System.Convert.ToInt32(DrugLength) - 3) DrugName = DrugName.Substring(0, System.Convert.ToInt32(DrugLength) - 3);

                                                    if (dnn.Trim() == "")
                                                    {
                                                        dnn = DrugName;
                                                    }
                                                    else
                                                    {
                                                        dnn = dnn + " , " + DrugName;
                                                    }

                                                }
                                            }
                                            catch
                                            {
                                            }

                                        }

                                        // Any evening lines left after the loop are printed as a
                                        // final block.
                                        if (dtMax4Rows != null)
                                        {
                                            if (dtMax4Rows.Rows.Count > 0)
                                            {
                                                PrintEveningBlock(true, Type, dtLabelSetting, dtMax4Rows, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                                                dtMax4Rows.Clear();
                                                dtMax4Rows.AcceptChanges();

                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }

                            }
                            else
                            {
                                PrintEveningBlock(false, Type, dtLabelSetting, dtEvening, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                            }
                        }
                    }
                }
                #endregion

                #region Print Bed Time Block
                // Bed time is the last section and follows the same steps, printing through
                // PrintBedTimeBlock. Its timings cover both late evening and early morning under
                // the default ranges.
                if (Bed)
                {

                    if (dtBedTime != null)
                    {
                        if (dtBedTime.Rows.Count > 0)
                        {
                            if (dtBedTime.Rows.Count > System.Convert.ToInt32(NoOfDrugPerBlock))
                            {
                                try
                                { 
                                    if (v.MsgBoxWarningYesNo("Patient : " + PName + "\r\nhas " + dtBedTime.Rows.Count + " Drug in Bed Time Slot.\r\n\r\nAre you sure you want to continue?") == DialogResult.Yes)
                                    {

                                        DataTable dtMax4Rows = new DataTable();
                                        dtMax4Rows = dtBedTime.Clone();
                                        dtMax4Rows.Clear();
                                        dtMax4Rows.AcceptChanges();

                                        foreach (DataRow dr in dtBedTime.Rows)
                                        {
                                            try
                                            {
                                                // Prints a full working table as one bed-time block
                                                // and then clears it and the pending pair.
                                                if (dtMax4Rows.Rows.Count == System.Convert.ToInt32(NoOfDrugPerBlock))
                                                {

                                                    PrintBedTimeBlock(true, Type, dtLabelSetting, dtMax4Rows, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                                                    dtMax4Rows.Clear();
                                                    dtMax4Rows.AcceptChanges();

                                                    dn = 0;
                                                    dnn = "";

                                                }
                                                else
                                                {
                                                    if (dn % 2 == 0 && dn != 0)
                                                    {

                                                        DataRow nr = dtMax4Rows.NewRow();
                                                        nr["DrugName"] = dnn;
                                                        dtMax4Rows.Rows.Add(nr);
                                                        dtMax4Rows.AcceptChanges();



                                                        dn = 0;
                                                        dnn = "";
                                                    }

                                                    dn = dn + 1;
                                                    DrugName = dr["DrugName"].ToString();
                                                    // Cuts each bed-time name to DrugLength minus 3
                                                    // characters, as the other slots do.
                                                    if (DrugName.Length > System.Convert.ToInt32(DrugLength) - 3) DrugName = DrugName.Substring(0, System.Convert.ToInt32(DrugLength) - 3);

                                                    if (dnn.Trim() == "")
                                                    {
                                                        dnn = DrugName;
                                                    }
                                                    else
                                                    {
                                                        dnn = dnn + " , " + DrugName;
                                                    }

                                                }
                                            }
                                            catch
                                            {
                                            }

                                        }

                                        // Prints any remaining bed-time lines as the final block
                                        // of the run.
                                        if (dtMax4Rows != null)
                                        {
                                            if (dtMax4Rows.Rows.Count > 0)
                                            {
                                                PrintBedTimeBlock(true, Type, dtLabelSetting, dtMax4Rows, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                                                dtMax4Rows.Clear();
                                                dtMax4Rows.AcceptChanges();

                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }

                            }
                            else
                            {
                                PrintBedTimeBlock(false, Type, dtLabelSetting, dtBedTime, LabelStartDate, LabelEndDate, VerticalSpace, PName, 6, DateTimeFormat, TimingFormat);
                            }
                        }
                    }
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Shows the message and writes it to the error log together with the pharmacy,
                // application and computer details from GlobalVariables.
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("MTSFrontAndBackLabel", "DrawSL545Label", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #endregion

        #region Preview Buttons
        /// <summary>
        /// The preview saves the current settings first, so it prints with exactly what is on
        /// screen, and a failed save prints nothing. It then loads the newest processed rows by
        /// rxid that are marked for the MAR, have timings and are not PRN. The row count comes from
        /// txtNoOfDrug350 when that is numeric, and 3 otherwise, and it is checked as numeric
        /// before being placed into the SQL. The nursing ID is taken from the first row, and the
        /// type passed on is "PrintPriview".
        /// </summary>
        private void btnPreview350_Click(object sender, EventArgs e)
        {
            if (SaveSL350LabelSetting() == true)
            {
                string rc = "3";
                if (ClsGeneral.IsNumeric(txtNoOfDrug350.Text.Trim())) rc = txtNoOfDrug350.Text.Trim();
                DataTable dtd = DB.GetData("select top " + rc + " PName,Drug_Name DrugName,DrugStrength,Timings,NursingID from Rxv_Process_New where PrintOnMAR=1 and ISNULL(timings,'')!='' and ISNULL(IsPRN,0)=0 order by rxid desc");
                DrawAndPrintSL350Label(dtd, dtpStartDate350.Value, dtpEndDate350.Value, dtd.Rows[0]["NursingID"].ToString().Trim(), "PrintPriview", chkMorning350.Checked, chkNoon350.Checked, chkEvening350.Checked, chkBed350.Checked);
            }
        }
               
        /// <summary>
        /// Closes this settings form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }
        
        /// <summary>
        /// Passes the regular-label default table name to LoadSettingsR to restore that tab's
        /// defaults on screen.
        /// </summary>
        private void BtnDefaultSettingR_Click(object sender, EventArgs e)
        {
            LoadSettingsR("Rx_MultiDoseRegularLabelDefaultSetting");
        }

        /// <summary>
        /// Passes the perforated-label default table name to LoadSettingsP.
        /// </summary>
        private void BtnDefaultSettingP_Click(object sender, EventArgs e)
        {
            LoadSettingsP("Rx_MultiDosePerforatedLabelDefaultSetting");
        }

        /// <summary>
        /// Passes the monthly-label default table name to LoadSettingsM.
        /// </summary>
        private void BtnDefaultSettingM_Click(object sender, EventArgs e)
        {
            LoadSettingsM("Rx_MultiDoseMonthlyLabelDefaultSetting");
        }

        /// <summary>
        /// These save handlers follow the 350 pattern: the confirmation appears only when the
        /// matching save method returns true.
        /// </summary>
        private void BtnSaveR_Click(object sender, EventArgs e)
        {
            if (SaveLabelSettingR() == true)
            {
                v.MsgBox("Updated Successfully");
            }
        }

        private void BtnSaveP_Click(object sender, EventArgs e)
        {
            if (SaveLabelSettingP() == true)
            {
                v.MsgBox("Updated Successfully");
            }
        }

        private void BtnSaveM_Click(object sender, EventArgs e)
        {
            if (SaveLabelSettingM() == true)
            {
                v.MsgBox("Updated Successfully");
            }
        }
        #endregion
    }
}
