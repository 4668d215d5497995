/*
 * Lays out and prints front labels that group a patient's drug entries by time of day (morning,
 * noon, evening, bed) using layout values held in label-setting tables. Each prescription row's
 * comma-separated Timings are mapped through GetSlot, using the nursing home's time windows when
 * that home has its time-slot flag set, and the drug is filed into one of four slot tables. The
 * perforated path builds a PrintDocument whose page event calls DrawAndPrintMTSFrontRegularLabel,
 * which reads the settings, groups each slot with GroupBy and draws five identical blocks. The
 * monthly path does the slot filing itself and passes each selected slot to
 * DrawMTSFrontMonthlyLabel. Both preview buttons first require a successful settings save, then
 * pull a few recent rows as sample data. Slot captions come from fixed text or, for timing format
 * "2", from the MorningTimeSlot, NoonTimeSlot, EveningTimeSlot and BedTimeSlot members.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Configuration;
using System.Drawing;
using System.Resources;
using System.Drawing.Printing;
using Microsoft.Win32;

using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;

namespace BelmeRix.Administration
{
    public partial class MTSFrontAndBackLabel : Form
    {
        /// <summary>
        /// Draws one page of the perforated front label onto e.Graphics: five blocks stacked
        /// VerticalSpaceBetweenBlock apart, each with the patient name, four slot captions with
        /// boxes, and that slot's drugs in boxed rows. Every scalar setting falls back to a default
        /// when it is not numeric. dtData must hold at least one row, because the patient name is
        /// read from its first row. Any exception outside the inner catches ends the drawing, and
        /// its message is passed to v.MsgBox and to Errorlog.
        /// </summary>
        public void DrawAndPrintMTSFrontRegularLabel(System.Drawing.Printing.PrintPageEventArgs e, DataTable dtData, string NursingID, string Type, string SettingTableName)
        {
            try
            {
                // The table name is joined into the SQL text. Scalar settings come only from the
                // first returned row, while the positioned items (Time1..Time4, Drug1..Drug4,
                // Patient) are found later by ItemID across all rows.
                DataTable dtLblSetting = DB.GetData("select * from " + SettingTableName);

                if (dtLblSetting.Rows.Count <= 0)
                {
                    v.MsgBox("Invalid Label Setting");
                    return;
                }

                // Despite its name, this value is used as the height of every header and drug box
                // and as the vertical step between drug rows inside a slot; the default is 10.
                string DateFormatOfLabel = dtLblSetting.Rows[0]["DateFormatOfLabel"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(DateFormatOfLabel))) DateFormatOfLabel = "10";

                // Picks the slot caption style used in each block: "0" full words, "1" short
                // words, "2" the slot members; the default is "1".
                string TimingFormatOFLabel = dtLblSetting.Rows[0]["TimingFormatOFLabel"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(TimingFormatOFLabel))) TimingFormatOFLabel = "1";

                string NoOfDrugPerBlock = dtLblSetting.Rows[0]["NoOfDrugPerBlock"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(NoOfDrugPerBlock))) NoOfDrugPerBlock = "4";

                // Distance between the five repeated blocks; with the default 70 the blocks start
                // at offsets 0, 70, 140, 210 and 280.
                string VerticalSpaceBetweenBlock = dtLblSetting.Rows[0]["VerticalSpaceBetweenBlock"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(VerticalSpaceBetweenBlock))) VerticalSpaceBetweenBlock = "70";

                // DrugLength and StrengthLength are only passed on to GroupBy in this method; the
                // name and strength are not cut here.
                string DrugLength = dtLblSetting.Rows[0]["DrugLength"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(DrugLength))) DrugLength = "20";

                string StrengthLength = "0";
                // This column is read inside its own try, so a settings table without it keeps "0"
                // instead of aborting the whole label.
                try
                {
                    StrengthLength = dtLblSetting.Rows[0]["StrengthLength"].ToString().Trim();
                    if (!(ClsGeneral.IsNumeric(StrengthLength))) StrengthLength = "0";
                }
                catch { }

                string PatientNameLength = dtLblSetting.Rows[0]["PatientNameLength"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(PatientNameLength))) PatientNameLength = "20";

                // Cuts the name to PatientNameLength characters; with the default 20, a
                // 25-character name keeps its first 20.
                string PName = dtData.Rows[0]["PName"].ToString().Trim();
                if (PName.Length > Convert.ToInt32(PatientNameLength)) PName = PName.Substring(0, Convert.ToInt32(PatientNameLength));

                DataTable dtT = new DataTable();
                // Only a numeric NursingID runs this query, and the where clause returns rows only
                // when that home has IsDispillTimeSlot = 1. Otherwise dtT stays empty and every
                // timing is resolved without home-specific windows.
                if ((ClsGeneral.IsNumeric(NursingID.Trim())))
                    dtT = DB.GetData("select P.pname,P.Recordid PatientID,N.recordid NursingHomeID," +
                    "isnull(N.IsDispillTimeSlot,'0') as 'IsDispillTimeSlot'," +
                    "isnull(N.MorningFrom,'') as 'MorningFrom', isnull(N.MorningTo,'') as 'MorningTo'," +
                    "isnull(N.NoonFrom,'') as 'NoonFrom',isnull(N.NoonTo,'') as 'NoonTo', " +
                    "isnull(N.EveningFrom,'') as 'EveningFrom',isnull(N.EveningTo,'') as 'EveningTo'," +
                    "isnull(N.BedFrom,'') as 'BedFrom',isnull(N.BedTo,'') as 'BedTo' " +
                    "from Rx_Patient  p left join rx_NursingHome N on isnull(p.nursingID,0) = N.RecordID " +
                    "where isnull(N.IsDispillTimeSlot,0) = 1 and isnull(p.nursingID,0) = " + NursingID);
                // One table per time slot; rows are added as each timing entry resolves to M, N, E
                // or B.
                DataTable dtMorning = new DataTable();
                dtMorning.Columns.Add("DrugName", typeof(System.String));
                dtMorning.Columns.Add("DrugStrength", typeof(System.String));
                dtMorning.Columns.Add("Qty", typeof(System.Int32));

                DataTable dtNoon = new DataTable();
                dtNoon.Columns.Add("DrugName", typeof(System.String));
                dtNoon.Columns.Add("DrugStrength", typeof(System.String));
                dtNoon.Columns.Add("Qty", typeof(System.Int32));

                DataTable dtEvening = new DataTable();
                dtEvening.Columns.Add("DrugName", typeof(System.String));
                dtEvening.Columns.Add("DrugStrength", typeof(System.String));
                dtEvening.Columns.Add("Qty", typeof(System.Int32));

                DataTable dtBed = new DataTable();
                dtBed.Columns.Add("DrugName", typeof(System.String));
                dtBed.Columns.Add("DrugStrength", typeof(System.String));
                dtBed.Columns.Add("Qty", typeof(System.Int32));

                string DrugTiming = "";
                string TimeSlot = "";
                string DrugName = "";
                string DrugStrength = "";

                // Each prescription row may contribute several slot rows, one per non-empty entry
                // in its Timings list. A failure on one row skips only that row.
                foreach (DataRow dr in dtData.Rows)
                {
                    try
                    {
                        // Single quotes are removed from the name and strength before they are
                        // stored.
                        DrugName = dr["DrugName"].ToString().Replace("'", "").Trim();
                        DrugStrength = dr["DrugStrength"].ToString().Replace("'", "").Trim();

                        DrugTiming = dr["Timings"].ToString().Trim();
                        // Timings and dispillqty are split in parallel, so the quantity for the
                        // nth timing is the nth dispillqty entry.
                        string[] aryDrugTiming = DrugTiming.Split(new Char[] { ',' });
                        string[] aryqty = dr["dispillqty"].ToString().Trim().Split(new Char[] { ',' });

                        // ij tracks the position in aryqty. It advances for empty entries, failed
                        // entries and matched entries alike, so quantities stay aligned with their
                        // timings. Example: Timings "08:00,,20:00" with dispillqty "1,2,3" gives
                        // quantity 1 for the first time and 3 for the third.
                        int ij = 0;
                        foreach (string val in aryDrugTiming)
                        {
                            try
                            {
                                if (val.Trim() == "") { ij = ij + 1;  continue; }

                                // With a time-window row for the home, GetSlot gets that row. With
                                // none, it gets null.
                                if (dtT == null)
                                {
                                    TimeSlot = GetSlot(val.Trim(), null);
                                }
                                else if (dtT.Rows.Count > 0)
                                {
                                    TimeSlot = GetSlot(val.Trim(), dtT.Rows[0]);
                                }
                                else
                                {
                                    TimeSlot = GetSlot(val.Trim(), null);
                                }

                                // Any slot code other than M, N, E or B files the entry nowhere,
                                // though ij still moves on.
                                if (TimeSlot.Trim().ToUpper() == "M")
                                {
                                    DataRow dr1 = dtMorning.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dr1["DrugStrength"] = DrugStrength;
                                    try
                                    {
                                        // The Qty column is Int32. A missing index, an empty value
                                        // or a value the column cannot take all end in the catch
                                        // or the check, so the quantity becomes 1.
                                        dr1["Qty"] = aryqty[ij].ToString().Trim();
                                        if (dr1["Qty"].ToString().Trim() == "") dr1["Qty"] = "1";
                                    }
                                    catch { dr1["Qty"] = "1"; }
                                    dtMorning.Rows.Add(dr1);
                                    dtMorning.AcceptChanges();
                                }
                                else if (TimeSlot.Trim().ToUpper() == "N")
                                {
                                    DataRow dr1 = dtNoon.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dr1["DrugStrength"] = DrugStrength;
                                    try
                                    {
                                        dr1["Qty"] = aryqty[ij].ToString().Trim();
                                        if (dr1["Qty"].ToString().Trim() == "") dr1["Qty"] = "1";
                                    }
                                    catch { dr1["Qty"] = "1"; }
                                    dtNoon.Rows.Add(dr1);
                                    dtNoon.AcceptChanges();
                                }
                                else if (TimeSlot.Trim().ToUpper() == "E")
                                {
                                    DataRow dr1 = dtEvening.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dr1["DrugStrength"] = DrugStrength;
                                    try
                                    {
                                        dr1["Qty"] = aryqty[ij].ToString().Trim();
                                        if (dr1["Qty"].ToString().Trim() == "") dr1["Qty"] = "1";
                                    }
                                    catch { dr1["Qty"] = "1"; }
                                    dtEvening.Rows.Add(dr1);
                                    dtEvening.AcceptChanges();
                                }
                                else if (TimeSlot.Trim().ToUpper() == "B")
                                {
                                    DataRow dr1 = dtBed.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dr1["DrugStrength"] = DrugStrength;
                                    try
                                    {
                                        dr1["Qty"] = aryqty[ij].ToString().Trim();
                                        if (dr1["Qty"].ToString().Trim() == "") dr1["Qty"] = "1";
                                    }
                                    catch { dr1["Qty"] = "1"; }
                                    dtBed.Rows.Add(dr1);
                                    dtBed.AcceptChanges();
                                }
                                ij = ij + 1;
                            }
                            catch { ij = ij + 1; }
                        }
                    }
                    catch { }
                }

                // Each non-empty slot table is replaced by GroupBy's result. The drawing loops
                // below read a Count column from that result when it is present.
                if (dtMorning.Rows.Count > 0) dtMorning = GroupBy("DrugName", "DrugName", dtMorning, DrugLength, StrengthLength);
                if (dtNoon.Rows.Count > 0) dtNoon = GroupBy("DrugName", "DrugName", dtNoon, DrugLength, StrengthLength);
                if (dtEvening.Rows.Count > 0) dtEvening = GroupBy("DrugName", "DrugName", dtEvening, DrugLength, StrengthLength);
                if (dtBed.Rows.Count > 0) dtBed = GroupBy("DrugName", "DrugName", dtBed, DrugLength, StrengthLength);

                int Top = 0;
                int Top1 = 0;

                // Draws the same content five times. Each pass has its own try, so an error in one
                // block drops the rest of that block while the following blocks are still drawn.
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        // Block offset is spacing times index; spacing 70 and i = 3 gives Top =
                        // 210.
                        Top = Convert.ToInt32(VerticalSpaceBetweenBlock) * i;
                        DrawBlockString(e, PName, dtLblSetting, "Patient", Top.ToString());

                        TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                        string ITimeSlot1 = "MORNING";
                        string ITimeSlot2 = "MORNING";
                        string ITimeSlot3 = "MORNING";
                        string ITimeSlot4 = "MORNING";
                        // Any format value other than "0", "1" or "2" leaves all four captions as
                        // "MORNING".
                        if (TimingFormatOFLabel == "0")
                        {
                            ITimeSlot1 = "MORNING";
                            ITimeSlot2 = "NOON";
                            ITimeSlot3 = "EVENING";
                            ITimeSlot4 = "BED";
                        }
                        else if (TimingFormatOFLabel == "1")
                        {
                            ITimeSlot1 = "MORN";
                            ITimeSlot2 = "NOON";
                            ITimeSlot3 = "EVEN";
                            ITimeSlot4 = "BED";
                        }
                        else if (TimingFormatOFLabel == "2")
                        {
                            ITimeSlot1 = MorningTimeSlot;
                            ITimeSlot2 = NoonTimeSlot;
                            ITimeSlot3 = EveningTimeSlot;
                            ITimeSlot4 = BedTimeSlot;
                        }

                        // Header geometry comes from the Time1..Time4 setting rows. Only the first
                        // match for each ItemID is used.
                        DataRow[] drs1 = dtLblSetting.Select(" ItemID='Time1' ");
                        DataRow[] drs2 = dtLblSetting.Select(" ItemID='Time2' ");
                        DataRow[] drs3 = dtLblSetting.Select(" ItemID='Time3' ");
                        DataRow[] drs4 = dtLblSetting.Select(" ItemID='Time4' ");

                        int j = 0;
                        decimal H1 = 0;
                        decimal H2 = 0;
                        decimal H3 = 0;
                        decimal H4 = 0;
                        string LeftPos, TopPos, NewTop;
                        // The header boxes and their widths H1..H4 are set only when all four Time
                        // items exist. Otherwise every width stays 0 and the drug boxes below are
                        // drawn with zero width.
                        if (drs1.Length > 0 && drs2.Length > 0 && drs3.Length > 0 && drs4.Length > 0)
                        {
                            string Left = "";
                            string Top1p = "";
                            string Left1 = "";

                            // A non-numeric left position falls back to 10 for the box's own item
                            // and 20 for the next item; a non-numeric top falls back to 20.
                            if (!(ClsGeneral.IsNumeric(drs1[0]["LeftPosition"].ToString().Trim()))) Left = "10"; else Left = drs1[0]["LeftPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs1[0]["TopPosition"].ToString().Trim()))) Top1p = "20"; else Top1p = drs1[0]["TopPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs2[0]["LeftPosition"].ToString().Trim()))) Left1 = "20"; else Left1 = drs2[0]["LeftPosition"].ToString().Trim();
                            // Each column width is the gap between this caption's left position
                            // and the next one's. Time1 at 10 and Time2 at 110 gives H1 = 100.
                            H1 = Math.Abs(Convert.ToDecimal(Left1) - Convert.ToDecimal(Left));
                            // Boxes start one unit left of the caption position and sit at the
                            // caption's top plus the block offset.
                            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, (float)Convert.ToDecimal(Left) - 1, (float)Convert.ToDecimal(Top1p) + Top, (float)(H1), (float)Convert.ToDecimal(DateFormatOfLabel));

                            if (!(ClsGeneral.IsNumeric(drs2[0]["LeftPosition"].ToString().Trim()))) Left = "10"; else Left = drs2[0]["LeftPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs2[0]["TopPosition"].ToString().Trim()))) Top1p = "20"; else Top1p = drs2[0]["TopPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs3[0]["LeftPosition"].ToString().Trim()))) Left1 = "20"; else Left1 = drs3[0]["LeftPosition"].ToString().Trim();
                            H2 = Math.Abs(Convert.ToDecimal(Left1) - Convert.ToDecimal(Left));
                            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, (float)Convert.ToDecimal(Left) - 1, (float)Convert.ToDecimal(Top1p) + Top, (float)(H2), (float)Convert.ToDecimal(DateFormatOfLabel));

                            if (!(ClsGeneral.IsNumeric(drs3[0]["LeftPosition"].ToString().Trim()))) Left = "10"; else Left = drs3[0]["LeftPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs3[0]["TopPosition"].ToString().Trim()))) Top1p = "20"; else Top1p = drs3[0]["TopPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs4[0]["LeftPosition"].ToString().Trim()))) Left1 = "20"; else Left1 = drs4[0]["LeftPosition"].ToString().Trim();
                            H3 = Math.Abs(Convert.ToDecimal(Left1) - Convert.ToDecimal(Left));
                            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, (float)Convert.ToDecimal(Left) - 1, (float)Convert.ToDecimal(Top1p) + Top, (float)(H3), (float)Convert.ToDecimal(DateFormatOfLabel));

                            if (!(ClsGeneral.IsNumeric(drs4[0]["LeftPosition"].ToString().Trim()))) Left = "10"; else Left = drs4[0]["LeftPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs4[0]["TopPosition"].ToString().Trim()))) Top1p = "20"; else Top1p = drs4[0]["TopPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs3[0]["LeftPosition"].ToString().Trim()))) Left1 = "20"; else Left1 = drs3[0]["LeftPosition"].ToString().Trim();
                            // H4 is measured between Time4's and Time3's left positions, the same
                            // pair used for H3, so the bed column gets the evening column's width.
                            H4 = Math.Abs(Convert.ToDecimal(Left) - Convert.ToDecimal(Left1));
                            e.Graphics.DrawRectangle(System.Drawing.Pens.Black, (float)Convert.ToDecimal(Left) - 1, (float)Convert.ToDecimal(Top1p) + Top, (float)(H4), (float)Convert.ToDecimal(DateFormatOfLabel));
                        }

                        // Captions are drawn whether or not the header boxes were drawn.
                        DrawBlockString(e, ITimeSlot1, dtLblSetting, "Time1", Top.ToString());
                        DrawBlockString(e, ITimeSlot2, dtLblSetting, "Time2", Top.ToString());
                        DrawBlockString(e, ITimeSlot3, dtLblSetting, "Time3", Top.ToString());
                        DrawBlockString(e, ITimeSlot4, dtLblSetting, "Time4", Top.ToString());

                        // Top1 is the running offset of drug rows within the current slot and
                        // restarts at 0 for each slot.
                        Top1 = 0;
                        drs1 = dtLblSetting.Select(" ItemID='Drug1' ");
                        LeftPos = "0";
                        TopPos = "0";
                        // LeftPos and TopPos are set to "0" only before Drug1. If a later Drug
                        // item is missing, that slot reuses the previous slot's position.
                        if (drs1.Length > 0)
                        {
                            if (!(ClsGeneral.IsNumeric(drs1[0]["LeftPosition"].ToString().Trim()))) LeftPos = "0"; else LeftPos = drs1[0]["LeftPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs1[0]["TopPosition"].ToString().Trim()))) TopPos = "0"; else TopPos = drs1[0]["TopPosition"].ToString().Trim();
                        }
                        string DuplicationCount = "1";
                        foreach (DataRow drTest in dtMorning.Rows)
                        {
                            try
                            {
                                DuplicationCount = "1";
                                DrugName = drTest["DrugName"].ToString().Trim();
                                try
                                {
                                    // A grouped table without a Count column throws here, and the
                                    // catch keeps the count at 1.
                                    if (drTest["Count"] != null)
                                    {
                                        DuplicationCount = drTest["Count"].ToString().Trim();
                                    }
                                }
                                catch { }

                                if (ClsGeneral.IsNumeric(DuplicationCount))
                                {
                                    // A count above 1 is appended to the printed name, so "Drug A"
                                    // counted 3 times prints as "Drug A X 3".
                                    if (Convert.ToInt32(DuplicationCount) > 1)
                                    {
                                        DrugName = DrugName + " X " + DuplicationCount;
                                    }
                                }
                                // The text offset is one unit below the box's top, which is TopPos
                                // + Top + Top1.
                                DrawBlockString(e, DrugName, dtLblSetting, "Drug1", (Top + Top1 + 1).ToString());
                                // Morning rows use width H1, noon H2, evening H3 and bed H4,
                                // matching the header boxes above them.
                                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, (float)Convert.ToDecimal(LeftPos) - 1, (float)Convert.ToDecimal(TopPos) + (Top + Top1), (float)(H1), (float)Convert.ToDecimal(DateFormatOfLabel));
                                // Each row moves down by the box height; with the default 10, rows
                                // sit at 0, 10, 20 and so on within the slot.
                                Top1 = Top1 + Convert.ToInt32(DateFormatOfLabel);
                            }
                            catch { }
                        }

                        // Noon rows use the Drug2 position and width H2; otherwise the steps match
                        // the morning loop.
                        Top1 = 0;
                        drs1 = dtLblSetting.Select(" ItemID='Drug2' ");
                        if (drs1.Length > 0)
                        {
                            if (!(ClsGeneral.IsNumeric(drs1[0]["LeftPosition"].ToString().Trim()))) LeftPos = "0"; else LeftPos = drs1[0]["LeftPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs1[0]["TopPosition"].ToString().Trim()))) TopPos = "0"; else TopPos = drs1[0]["TopPosition"].ToString().Trim();
                        }

                        foreach (DataRow drTest in dtNoon.Rows)
                        {
                            try
                            {
                                DuplicationCount = "1";
                                DrugName = drTest["DrugName"].ToString().Trim();
                                try
                                {
                                    if (drTest["Count"] != null)
                                    {
                                        DuplicationCount = drTest["Count"].ToString().Trim();
                                    }
                                }
                                catch { }

                                if (ClsGeneral.IsNumeric(DuplicationCount))
                                {
                                    if (Convert.ToInt32(DuplicationCount) > 1)
                                    {
                                        DrugName = DrugName + " X " + DuplicationCount;
                                    }
                                }
                                DrawBlockString(e, DrugName, dtLblSetting, "Drug2", (Top + Top1 + 1).ToString());
                                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, (float)Convert.ToDecimal(LeftPos) - 1, (float)Convert.ToDecimal(TopPos) + (Top + Top1), (float)(H2), (float)Convert.ToDecimal(DateFormatOfLabel));
                                Top1 = Top1 + Convert.ToInt32(DateFormatOfLabel);
                            }
                            catch { }
                        }

                        // Evening rows use the Drug3 position and width H3.
                        Top1 = 0;
                        drs1 = dtLblSetting.Select(" ItemID='Drug3' ");
                        if (drs1.Length > 0)
                        {
                            if (!(ClsGeneral.IsNumeric(drs1[0]["LeftPosition"].ToString().Trim()))) LeftPos = "0"; else LeftPos = drs1[0]["LeftPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs1[0]["TopPosition"].ToString().Trim()))) TopPos = "0"; else TopPos = drs1[0]["TopPosition"].ToString().Trim();
                        }
                        foreach (DataRow drTest in dtEvening.Rows)
                        {
                            try
                            {
                                DuplicationCount = "1";
                                DrugName = drTest["DrugName"].ToString().Trim();
                                try
                                {
                                    if (drTest["Count"] != null)
                                    {
                                        DuplicationCount = drTest["Count"].ToString().Trim();
                                    }
                                }
                                catch { }

                                if (ClsGeneral.IsNumeric(DuplicationCount))
                                {
                                    if (Convert.ToInt32(DuplicationCount) > 1)
                                    {
                                        DrugName = DrugName + " X " + DuplicationCount;
                                    }
                                }
                                DrawBlockString(e, DrugName, dtLblSetting, "Drug3", (Top + Top1 + 1).ToString());
                                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, (float)Convert.ToDecimal(LeftPos) - 1, (float)Convert.ToDecimal(TopPos) + (Top + Top1), (float)(H3), (float)Convert.ToDecimal(DateFormatOfLabel));
                                Top1 = Top1 + Convert.ToInt32(DateFormatOfLabel);
                            }
                            catch { }
                        }

                        // Bed rows use the Drug4 position and width H4.
                        Top1 = 0;
                        drs1 = dtLblSetting.Select(" ItemID='Drug4' ");
                        if (drs1.Length > 0)
                        {
                            if (!(ClsGeneral.IsNumeric(drs1[0]["LeftPosition"].ToString().Trim()))) LeftPos = "0"; else LeftPos = drs1[0]["LeftPosition"].ToString().Trim();
                            if (!(ClsGeneral.IsNumeric(drs1[0]["TopPosition"].ToString().Trim()))) TopPos = "0"; else TopPos = drs1[0]["TopPosition"].ToString().Trim();
                        }
                        foreach (DataRow drTest in dtBed.Rows)
                        {
                            try
                            {
                                DuplicationCount = "1";
                                DrugName = drTest["DrugName"].ToString().Trim();
                                try
                                {
                                    if (drTest["Count"] != null)
                                    {
                                        DuplicationCount = drTest["Count"].ToString().Trim();
                                    }
                                }
                                catch { }

                                if (ClsGeneral.IsNumeric(DuplicationCount))
                                {
                                    if (Convert.ToInt32(DuplicationCount) > 1)
                                    {
                                        DrugName = DrugName + " X " + DuplicationCount;
                                    }
                                }
                                DrawBlockString(e, DrugName, dtLblSetting, "Drug4", (Top + Top1 + 1).ToString());
                                e.Graphics.DrawRectangle(System.Drawing.Pens.Black, (float)Convert.ToDecimal(LeftPos) - 1, (float)Convert.ToDecimal(TopPos) + (Top + Top1), (float)(H4), (float)Convert.ToDecimal(DateFormatOfLabel));
                                Top1 = Top1 + Convert.ToInt32(DateFormatOfLabel);
                            }
                            catch { }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                // Reached for setting or data errors outside the per-row and per-block catches,
                // such as an empty dtData or a missing settings column.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSFrontAndBackLabel","DrawAndPrintMTSFrontRegularLabel",ex.Message,ex,GlobalData.GlobalVariables.IsTesting,GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  "+ GlobalData.GlobalVariables.ApplicationVersion + " -  "+ GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Previews the perforated label with live data, and only after SaveLabelSettingP reports
        /// success.
        /// </summary>
        private void btnPreviewP_Click(object sender, EventArgs e)
        {
            if (SaveLabelSettingP())
            {
                // Sample row count comes from the textbox when numeric, otherwise 3; the value is
                // joined into the TOP clause.
                string Top = "3";
                if (ClsGeneral.IsNumeric(txtNoOfDrugP.Text.Trim()))
                    Top = txtNoOfDrugP.Text.Trim();

                // Takes the newest prescriptions by rxid that print on the MAR, have timings and
                // are not PRN.
                DataTable dtData = DB.GetData("select top " + Top + " PName,Drug_Name DrugName,DrugStrength," +
                    "Timings,dispillqty,NursingID from Rxv_Process_New " +
                    "where PrintOnMAR=1 and ISNULL(timings,'')!='' and ISNULL(IsPRN,0)=0 order by rxid desc");

                // The preview needs at least one matching row, since the nursing ID is read from
                // the first one and used for the whole label.
                PrintMTSFrontPerforatedLabel(dtData, dtData.Rows[0]["NursingID"].ToString().Trim(), "PrintPriview");
            }
        }
        /// <summary>
        /// Sets up a PrintDocument for the perforated label and either shows a preview or prints to
        /// the configured printer and tray, depending on Type. The page drawing is deferred to the
        /// PrintPage event, so the settings are read each time a page is rendered. Errors outside
        /// the inner handlers are silently dropped by the outer catch.
        /// </summary>
        public void PrintMTSFrontPerforatedLabel(DataTable dtData, string NursingID, string Type)
        {
            try
            {
                PrintDocument pd = new PrintDocument();
                // System.Drawing.Printing sizes are in hundredths of an inch, so 850 by 1100 is
                // 8.5 by 11 inches.
                PaperSize psize = new PaperSize("Custom", 850, 1100);
                pd.PrinterSettings.DefaultPageSettings.PaperSize = psize;
                pd.PrinterSettings.DefaultPageSettings.PaperSize.Height = 1100;
                pd.PrinterSettings.DefaultPageSettings.PaperSize.Width = 850;
                // The lambda captures dtData, NursingID and Type and fixes the settings table
                // name. Because HasMorePages is never set, one page is produced per render.
                pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((sender1, e) => { DrawAndPrintMTSFrontRegularLabel(e, dtData, NursingID, Type, "Rx_MultiDosePerforatedLabelSetting"); });
                // One-inch margins on every side, applied separately in the preview and print
                // branches.
                System.Drawing.Printing.Margins margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);

                // Only the exact text "PrintPriview" selects preview; any other Type sends the job
                // to the printer.
                if (Type == "PrintPriview")
                {
                    try
                    {
                        PrintPreviewDialog pv = new PrintPreviewDialog();
                        pv.WindowState = FormWindowState.Maximized;
                        pv.Height = 1100;
                        pv.Width = 850;
                        pv.Document = pd;
                        pv.PrintPreviewControl.Zoom = 1.0;
                        pd.DefaultPageSettings.Margins = margins;
                        pv.ShowDialog();
                        // The document is disposed only after the modal preview closes.
                        pd.Dispose();
                    }
                    catch (Exception ex) { v.MsgBox(ex.Message); }
                }
                else
                {
                    // An empty printer name cancels printing after a message; nothing is sent.
                    if (GlobalData.GlobalVariables.MTSFrontLblPrinter != "")
                    {
                        pd.PrinterSettings.PrinterName = GlobalData.GlobalVariables.MTSFrontLblPrinter;

                        // Selects the paper source whose name matches the configured tray,
                        // ignoring case and surrounding spaces. If none matches, the printer's
                        // default source stays.
                        foreach (PaperSource a in pd.PrinterSettings.PaperSources)
                        {
                            if (a.SourceName.ToUpper().Trim() == GlobalData.GlobalVariables.MTSFrontLblTray.ToUpper().Trim())
                            {
                                pd.DefaultPageSettings.PaperSource = a;
                                break;
                            }
                        }

                        try
                        {
                            pd.DefaultPageSettings.Margins = margins;
                            pd.Print();
                        }
                        catch (Exception ex)
                        {
                            // Print failures are logged but not shown to the user.
                            Errorlog.WriteError("PrintMTSFrontRegularLabel","PrintMTSFrontRegularLabel",ex.Message,ex,GlobalData.GlobalVariables.IsTesting,GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  "+ GlobalData.GlobalVariables.ApplicationVersion + " -  "+ GlobalData.GlobalVariables.ComputerName);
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
        /// Previews the monthly label with sample data after SaveLabelSettingM succeeds, printing
        /// only the slots whose checkboxes are ticked.
        /// </summary>
        private void btnPreviewM_Click(object sender, EventArgs e)
        {
            if (SaveLabelSettingM())
            {
                string Top = "3";
                if (ClsGeneral.IsNumeric(txtNoOfDrugM.Text.Trim()))
                    Top = txtNoOfDrugM.Text.Trim();

                DataTable dtData = DB.GetData("select top " + Top + " PName,Drug_Name DrugName,DrugStrength," +
                    "Timings,dispillqty,NursingID from Rxv_Process_New " +
                    "where PrintOnMAR=1 and ISNULL(timings,'')!='' and ISNULL(IsPRN,0)=0 order by rxid desc");

                // As with the perforated preview, at least one sample row is needed because the
                // nursing ID is taken from the first row.
                PrintMTSFrontMonthlyLabel(dtData, dtData.Rows[0]["NursingID"].ToString().Trim(), "PrintPriview", chkMorningM.Checked, chkNoonM.Checked, chkEveningM.Checked, chkBedM.Checked);
            }
        }
        /// <summary>
        /// Reads the monthly settings, files each drug entry into a slot table with GetSlot, then
        /// calls DrawMTSFrontMonthlyLabel once for each slot flag that is true, in the order
        /// morning, noon, evening, bed. Unlike the perforated path, there are no quantities or
        /// grouping here, and the name is cut to length in this method.
        /// </summary>
        public void PrintMTSFrontMonthlyLabel(DataTable dtData, string NursingID, string Type, bool Morning, bool Noon, bool Evening, bool Bed)
        {
            try
            {
                // The settings table is fixed here, and scalar values again come from its first
                // row with the same defaults as the perforated label.
                DataTable dtLblSetting = DB.GetData("select * from Rx_MultiDoseMonthlyLabelSetting");

                if (dtLblSetting.Rows.Count <= 0)
                {
                    v.MsgBox("Invalid Label Setting");
                    return;
                }

                string DateFormatOfLabel = dtLblSetting.Rows[0]["DateFormatOfLabel"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(DateFormatOfLabel))) DateFormatOfLabel = "10";

                string TimingFormatOFLabel = dtLblSetting.Rows[0]["TimingFormatOFLabel"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(TimingFormatOFLabel))) TimingFormatOFLabel = "1";

                string NoOfDrugPerBlock = dtLblSetting.Rows[0]["NoOfDrugPerBlock"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(NoOfDrugPerBlock))) NoOfDrugPerBlock = "4";

                string VerticalSpaceBetweenBlock = dtLblSetting.Rows[0]["VerticalSpaceBetweenBlock"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(VerticalSpaceBetweenBlock))) VerticalSpaceBetweenBlock = "70";

                string DrugLength = dtLblSetting.Rows[0]["DrugLength"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(DrugLength))) DrugLength = "20";

                string StrengthLength = "0";
                try
                {
                    StrengthLength = dtLblSetting.Rows[0]["StrengthLength"].ToString().Trim();
                    if (!(ClsGeneral.IsNumeric(StrengthLength))) StrengthLength = "0";
                }
                catch { }

                string PatientNameLength = dtLblSetting.Rows[0]["PatientNameLength"].ToString().Trim();
                if (!(ClsGeneral.IsNumeric(PatientNameLength))) PatientNameLength = "20";

                // dtData must have at least one row. An empty table throws here, and the catch
                // shows the message and logs it.
                string PName = dtData.Rows[0]["PName"].ToString().Trim();
                if (PName.Length > Convert.ToInt32(PatientNameLength)) PName = PName.Substring(0, Convert.ToInt32(PatientNameLength));

                // Same time-window lookup as the perforated label: a row exists only for a numeric
                // NursingID whose home has IsDispillTimeSlot = 1.
                DataTable dtT = new DataTable();
                if ((ClsGeneral.IsNumeric(NursingID.Trim())))
                    dtT = DB.GetData("select P.pname,P.Recordid PatientID,N.recordid NursingHomeID," +
                    "isnull(N.IsDispillTimeSlot,'0') as 'IsDispillTimeSlot'," +
                    "isnull(N.MorningFrom,'') as 'MorningFrom', isnull(N.MorningTo,'') as 'MorningTo'," +
                    "isnull(N.NoonFrom,'') as 'NoonFrom',isnull(N.NoonTo,'') as 'NoonTo', " +
                    "isnull(N.EveningFrom,'') as 'EveningFrom',isnull(N.EveningTo,'') as 'EveningTo'," +
                    "isnull(N.BedFrom,'') as 'BedFrom',isnull(N.BedTo,'') as 'BedTo' " +
                    "from Rx_Patient  p left join rx_NursingHome N on isnull(p.nursingID,0) = N.RecordID " +
                    "where isnull(N.IsDispillTimeSlot,0) = 1 and isnull(p.nursingID,0) = " + NursingID);

                // Each slot table holds only the printed drug text; a drug listed at two times in
                // the same slot appears twice.
                DataTable dtMorning = new DataTable();
                dtMorning.Columns.Add("DrugName", typeof(System.String));

                DataTable dtNoon = new DataTable();
                dtNoon.Columns.Add("DrugName", typeof(System.String));


                DataTable dtEvening = new DataTable();
                dtEvening.Columns.Add("DrugName", typeof(System.String));

                DataTable dtBed = new DataTable();
                dtBed.Columns.Add("DrugName", typeof(System.String));

                string DrugTiming = "";
                string TimeSlot = "";
                string DrugName = "";
                string DrugStrength = "";

                foreach (DataRow dr in dtData.Rows)
                {
                    try
                    {
                        // The name is cut to DrugLength. Only the strength has quotes removed
                        // here.
                        DrugName = dr["DrugName"].ToString().Trim();
                        DrugStrength = dr["DrugStrength"].ToString().Replace("'", "").Trim();
                        if (DrugName.Length > Convert.ToInt32(DrugLength))
                            DrugName = DrugName.Substring(0, Convert.ToInt32(DrugLength));

                        // Strength is appended only when StrengthLength is above 0, cut to that
                        // length first. With StrengthLength 5, a strength of "500 mg" becomes "500
                        // m".
                        if (Convert.ToInt32(StrengthLength) > 0)
                        {
                            if (DrugStrength.Length > Convert.ToInt32(StrengthLength))
                                DrugStrength = DrugStrength.Substring(0, Convert.ToInt32(StrengthLength));

                            DrugName = DrugName + " " + DrugStrength;
                        }

                        DrugTiming = dr["Timings"].ToString().Trim();
                        string[] aryDrugTiming = DrugTiming.Split(new Char[] { ',' });

                        foreach (string val in aryDrugTiming)
                        {
                            try
                            {
                                // Empty timing entries are skipped. No quantity index is kept,
                                // since this label carries no quantities.
                                if (val.Trim() == "") continue;

                                if (dtT == null)
                                {
                                    TimeSlot = GetSlot(val.Trim(), null);
                                }
                                else if (dtT.Rows.Count > 0)
                                {
                                    TimeSlot = GetSlot(val.Trim(), dtT.Rows[0]);
                                }
                                else
                                {
                                    TimeSlot = GetSlot(val.Trim(), null);
                                }

                                if (TimeSlot.Trim().ToUpper() == "M")
                                {
                                    DataRow dr1 = dtMorning.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dtMorning.Rows.Add(dr1);
                                    dtMorning.AcceptChanges();
                                }
                                else if (TimeSlot.Trim().ToUpper() == "N")
                                {
                                    DataRow dr1 = dtNoon.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dtNoon.Rows.Add(dr1);
                                    dtNoon.AcceptChanges();
                                }
                                else if (TimeSlot.Trim().ToUpper() == "E")
                                {
                                    DataRow dr1 = dtEvening.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dtEvening.Rows.Add(dr1);
                                    dtEvening.AcceptChanges();
                                }
                                else if (TimeSlot.Trim().ToUpper() == "B")
                                {
                                    DataRow dr1 = dtBed.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dtBed.Rows.Add(dr1);
                                    dtBed.AcceptChanges();
                                }
                            }
                            catch { }
                        }
                    }
                    catch { }
                }

                // Caption choice matches the perforated label: "0" full words, "1" short words,
                // "2" the slot members, and anything else leaves "MORNING" for all four.
                TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                string ITimeSlot1 = "MORNING";
                string ITimeSlot2 = "MORNING";
                string ITimeSlot3 = "MORNING";
                string ITimeSlot4 = "MORNING";
                if (TimingFormatOFLabel == "0")
                {
                    ITimeSlot1 = "MORNING";
                    ITimeSlot2 = "NOON";
                    ITimeSlot3 = "EVENING";
                    ITimeSlot4 = "BED";
                }
                else if (TimingFormatOFLabel == "1")
                {
                    ITimeSlot1 = "MORN";
                    ITimeSlot2 = "NOON";
                    ITimeSlot3 = "EVEN";
                    ITimeSlot4 = "BED";
                }
                else if (TimingFormatOFLabel == "2")
                {
                    ITimeSlot1 = MorningTimeSlot;
                    ITimeSlot2 = NoonTimeSlot;
                    ITimeSlot3 = EveningTimeSlot;
                    ITimeSlot4 = BedTimeSlot;
                }


                // Each selected slot is passed with its own caption, the shared spacing, the
                // truncated patient name, the box height value and Type. Unselected slots are
                // filled above but not drawn.
                if (Morning) DrawMTSFrontMonthlyLabel(dtMorning, dtLblSetting, ITimeSlot1, VerticalSpaceBetweenBlock, PName, DateFormatOfLabel, Type);
                if (Noon) DrawMTSFrontMonthlyLabel(dtNoon, dtLblSetting, ITimeSlot2, VerticalSpaceBetweenBlock, PName, DateFormatOfLabel, Type);
                if (Evening) DrawMTSFrontMonthlyLabel(dtEvening, dtLblSetting, ITimeSlot3, VerticalSpaceBetweenBlock, PName, DateFormatOfLabel, Type);
                if (Bed) DrawMTSFrontMonthlyLabel(dtBed, dtLblSetting, ITimeSlot4, VerticalSpaceBetweenBlock, PName, DateFormatOfLabel, Type);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("MTSFrontAndBackLabel","DrawAndPrintMTSFrontRegularLabel",ex.Message,ex,GlobalData.GlobalVariables.IsTesting,GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName + " -  "+ GlobalData.GlobalVariables.ApplicationVersion + " -  "+ GlobalData.GlobalVariables.ComputerName);
            }
        }

    }
}
