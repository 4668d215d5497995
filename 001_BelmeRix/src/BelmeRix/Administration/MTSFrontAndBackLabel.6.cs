/*
 * Prints a thermal front label for one patient. The drawing method first reads the layout settings
 * from the table it is given. It then sorts each drug's comma-separated timings into morning,
 * noon, evening and bed tables using GetSlot. It merges each table with GroupBy and draws the
 * patient name, four headed boxes and a column of boxed drug names under each box.
 * PrintThermalFrontRegularLabel builds a PrintDocument whose PrintPage handler calls the drawing
 * method with a fixed settings table. It then shows a preview or prints to the configured thermal
 * printer.
 */
#region -- NameSpaces

using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
#endregion

namespace BelmeRix.Administration
{
    public partial class MTSFrontAndBackLabel : Form
    {
        /// <summary>
        /// Called from the PrintPage handler for one page; nothing sets HasMorePages, so the label
        /// is a single page. dtData holds one row per drug and must have at least one row, because
        /// the patient name is read from row 0. Each layout element (Patient, Time1..Time4,
        /// Drug1..Drug4) is a row of the settings table, found by its ItemID.
        /// </summary>
        public void DrawAndPrintThermalFrontRegularLabel(System.Drawing.Printing.PrintPageEventArgs e, DataTable dtData, string NursingID, string Type, string SettingTableName)
        {
            // Any exception that escapes the inner handlers ends drawing for this page, shows its
            // message and is written to the error log.
            try
            {
                // To Get Printer Config
                DataTable dt25 = DB.GetData("select * from " + SettingTableName + "");
                // With no settings rows there is nothing to position against, so the page is left
                // blank after the message.
                if (dt25.Rows.Count <= 0)
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Label Setting");
                    return;
                }

                // Despite its name, this value is used below as the height of every box and as the
                // vertical step between drug rows; it defaults to 10 when not numeric.
                string DateFormatOfLabel = dt25.Rows[0]["DateFormatOfLabel"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(DateFormatOfLabel))
                    DateFormatOfLabel = "10";

                // Picks the header wording below: 0 gives full words, 1 gives short words, 2 gives
                // the time-slot fields; the default is 1.
                string TimingFormatOFLabel = dt25.Rows[0]["TimingFormatOFLabel"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(TimingFormatOFLabel))
                    TimingFormatOFLabel = "1";

                string NoOfDrugPerBlock = dt25.Rows[0]["NoOfDrugPerBlock"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(NoOfDrugPerBlock))
                    NoOfDrugPerBlock = "4";

                // Multiplied by the block index to offset a block vertically; the loop below runs
                // only for block 0, so the offset is 0.
                string VerticalSpaceBetweenBlock = dt25.Rows[0]["VerticalSpaceBetweenBlock"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(VerticalSpaceBetweenBlock))
                    VerticalSpaceBetweenBlock = "70";

                // DrugLength and StrengthLength are only handed on to GroupBy.
                string DrugLength = dt25.Rows[0]["DrugLength"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(DrugLength))
                    DrugLength = "20";

                // The settings table may lack a StrengthLength column; reading it then throws, and
                // the empty catch keeps "0".
                string StrengthLength = "0";
                try
                {
                    StrengthLength = dt25.Rows[0]["StrengthLength"].ToString().Trim();
                    if (!ClsGeneral.IsNumeric(StrengthLength))
                        StrengthLength = "0";
                }
                catch { }

                // The maximum number of characters printed for the patient name; defaults to 20.
                string PatientNameLength = dt25.Rows[0]["PatientNameLength"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(PatientNameLength))
                    PatientNameLength = "20";

                // Example: with a limit of 20, a 25-character name keeps only its first 20
                // characters.
                string PName = dtData.Rows[0]["PName"].ToString().Trim();
                if (PName.Length > Convert.ToInt32(PatientNameLength))
                    PName = PName.Substring(0, Convert.ToInt32(PatientNameLength));

                // Stays empty when NursingID is not numeric, so GetSlot is then called with null.
                DataTable dtNursing = new DataTable();

                // The query is built only from a numeric NursingID. It returns rows only when the
                // patient's nursing home has IsDispillTimeSlot set, together with that home's slot
                // from/to times.
                if (ClsGeneral.IsNumeric(NursingID.Trim()))
                {
                    dtNursing = DB.GetData("select P.pname,P.Recordid PatientID,N.recordid NursingHomeID,isnull(N.IsDispillTimeSlot,'0') as 'IsDispillTimeSlot',isnull(N.MorningFrom,'') as 'MorningFrom', isnull(N.MorningTo,'') as 'MorningTo',isnull(N.NoonFrom,'') as 'NoonFrom',isnull(N.NoonTo,'') as 'NoonTo', isnull(N.EveningFrom,'') as 'EveningFrom',isnull(N.EveningTo,'') as 'EveningTo',isnull(N.BedFrom,'') as 'BedFrom',isnull(N.BedTo,'') as 'BedTo' from Rx_Patient  p left join rx_NursingHome N on isnull(p.nursingID,0) = N.RecordID where isnull(N.IsDispillTimeSlot,0) = 1 and isnull(p.nursingID,0) = " + NursingID + "");
                }

                // The four tables have the same shape. Each collects one row per drug per dose
                // time that GetSlot places in that slot.
                DataTable dtMornig = new DataTable();
                dtMornig.Columns.Add("DrugName", typeof(string));
                dtMornig.Columns.Add("DrugStrength", typeof(string));
                dtMornig.Columns.Add("Qty", typeof(int));

                DataTable dtNoon = new DataTable();
                dtNoon.Columns.Add("DrugName", typeof(string));
                dtNoon.Columns.Add("DrugStrength", typeof(string));
                dtNoon.Columns.Add("Qty", typeof(int));

                DataTable dtEvening = new DataTable();
                dtEvening.Columns.Add("DrugName", typeof(string));
                dtEvening.Columns.Add("DrugStrength", typeof(string));
                dtEvening.Columns.Add("Qty", typeof(int));

                DataTable dtBed = new DataTable();
                dtBed.Columns.Add("DrugName", typeof(string));
                dtBed.Columns.Add("DrugStrength", typeof(string));
                dtBed.Columns.Add("Qty", typeof(int));

                string Timings = "";
                string Slot = "";
                string DrugName = "";
                string DrugStrength = "";

                // A failure on one drug row is swallowed by the outer catch, so only that drug is
                // left off the label.
                foreach (DataRow dr in dtData.Rows)
                {
                    try
                    {
                        // Single quotes are removed from name and strength before they are stored.
                        DrugName = dr["DrugName"].ToString().Replace("'", "").Trim();
                        DrugStrength = dr["DrugStrength"].ToString().Replace("'", "").Trim();

                        // Timings and dispillqty are parallel comma lists: the n-th quantity
                        // belongs to the n-th timing.
                        Timings = dr["Timings"].ToString().Trim();
                        string[] s = Timings.Split(',');

                        // Example: Timings "08:00,,20:00" with dispillqty "2,,1" gives quantity 2
                        // for 08:00 and quantity 1 for 20:00.
                        string[] DisPillQty = dr["dispillqty"].ToString().Trim().Split(',');

                        // The position in both lists; it advances on every path, including empty
                        // entries and errors, so quantities stay aligned with their timings.
                        int TimingsID = 0;
                        foreach (string val in s)
                        {
                            try
                            {
                                // An empty timing, such as the middle entry of "08:00,,20:00", is
                                // skipped but still uses up its quantity position.
                                if (val.Trim() == "")
                                {
                                    TimingsID = TimingsID + 1;
                                    continue;
                                }
                                // Get Timings
                                if (dtNursing == null)
                                {
                                    Slot = GetSlot(val.Trim(), null);
                                }
                                else if (dtNursing.Rows.Count > 0)
                                {
                                    // The nursing home's row is passed only when the query above
                                    // found one; otherwise GetSlot gets null.
                                    Slot = GetSlot(val.Trim(), dtNursing.Rows[0]);
                                }
                                else
                                {
                                    Slot = GetSlot(val.Trim(), null);
                                }

                                // The returned code is compared case-insensitively after trimming.
                                // M, N, E and B select the morning, noon, evening or bed table;
                                // any other code drops the timing.
                                if (Slot.Trim().ToUpper() == "M")
                                {
                                    DataRow dr1 = dtMornig.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dr1["DrugStrength"] = DrugStrength;
                                    try
                                    {
                                        // A missing quantity (index past the end of the list)
                                        // throws and falls to the catch, so the dose defaults to
                                        // 1.
                                        dr1["Qty"] = DisPillQty[TimingsID].ToString().Trim();

                                        // An empty quantity entry also defaults to 1.
                                        if (dr1["Qty"].ToString().Trim() == "")
                                            dr1["Qty"] = "1";
                                    }
                                    catch
                                    {
                                        // Also reached when the quantity text cannot be stored in
                                        // the int column.
                                        dr1["Qty"] = "1";
                                    }
                                    dtMornig.Rows.Add(dr1);
                                    dtMornig.AcceptChanges();
                                }
                                if (Slot.Trim().ToUpper() == "N")
                                {
                                    DataRow dr1 = dtNoon.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dr1["DrugStrength"] = DrugStrength;
                                    try
                                    {
                                        dr1["Qty"] = DisPillQty[TimingsID].ToString().Trim();

                                        if (dr1["Qty"].ToString().Trim() == "")
                                            dr1["Qty"] = "1";
                                    }
                                    catch
                                    {
                                        dr1["Qty"] = "1";
                                    }
                                    dtNoon.Rows.Add(dr1);
                                    dtNoon.AcceptChanges();
                                }
                                if (Slot.Trim().ToUpper() == "E")
                                {
                                    DataRow dr1 = dtEvening.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dr1["DrugStrength"] = DrugStrength;
                                    try
                                    {
                                        dr1["Qty"] = DisPillQty[TimingsID].ToString().Trim();

                                        if (dr1["Qty"].ToString().Trim() == "")
                                            dr1["Qty"] = "1";
                                    }
                                    catch
                                    {
                                        dr1["Qty"] = "1";
                                    }
                                    dtEvening.Rows.Add(dr1);
                                    dtEvening.AcceptChanges();
                                }
                                if (Slot.Trim().ToUpper() == "B")
                                {
                                    DataRow dr1 = dtBed.NewRow();
                                    dr1["DrugName"] = DrugName;
                                    dr1["DrugStrength"] = DrugStrength;
                                    try
                                    {
                                        dr1["Qty"] = DisPillQty[TimingsID].ToString().Trim();

                                        if (dr1["Qty"].ToString().Trim() == "")
                                            dr1["Qty"] = "1";
                                    }
                                    catch
                                    {
                                        dr1["Qty"] = "1";
                                    }
                                    dtBed.Rows.Add(dr1);
                                    dtBed.AcceptChanges();
                                }

                                // Advancing after a successful slot keeps TimingsID pointing at
                                // the quantity for the next timing.
                                TimingsID = TimingsID + 1;
                            }
                            catch
                            {
                                // Advancing in the catch keeps later timings aligned with their
                                // quantities even when this one failed.
                                TimingsID = TimingsID + 1;
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // Empty tables are not passed to GroupBy. The grouped tables are expected to carry
                // a Count column, which is read when the drugs are drawn.
                if (dtMornig.Rows.Count > 0)
                    dtMornig = GroupBy("DrugName", "DrugName", dtMornig, DrugLength, StrengthLength);

                if (dtNoon.Rows.Count > 0)
                    dtNoon = GroupBy("DrugName", "DrugName", dtNoon, DrugLength, StrengthLength);

                if (dtEvening.Rows.Count > 0)
                    dtEvening = GroupBy("DrugName", "DrugName", dtEvening, DrugLength, StrengthLength);

                if (dtBed.Rows.Count > 0)
                    dtBed = GroupBy("DrugName", "DrugName", dtBed, DrugLength, StrengthLength);

                // no is the vertical offset of the current block; row is the running offset of the
                // next drug row inside a column.
                int no = 0;
                int row = 0;

                // The loop runs once, for l = 0.
                for (int l = 0; l < 1; l++)
                {
                    try
                    {
                        no = 0;
                        row = 0;

                        // Example: with spacing 70, block 0 has offset 0 and a second block would
                        // have offset 70.
                        no = Convert.ToInt32(VerticalSpaceBetweenBlock) * (l);
                        // The patient name is drawn at the Patient layout position, shifted by the
                        // block offset.
                        DrawBlockString(e, PName, dt25, "Patient", no.ToString());

                        TimingFormatOFLabel = TimingFormatOFLabel.Trim();
                        string Time1 = "MORNING";
                        string Time2 = "MORNING";
                        string Time3 = "MORNING";
                        string Time4 = "MORNING";
                        // Any value other than 0, 1 or 2 leaves all four headers as "MORNING".
                        if (TimingFormatOFLabel == "0")
                        {
                            Time1 = "MORNING";
                            Time2 = "NOON";
                            Time3 = "EVENING";
                            Time4 = "BED";
                        }
                        else if (TimingFormatOFLabel == "1")
                        {
                            Time1 = "MORN";
                            Time2 = "NOON";
                            Time3 = "EVEN";
                            Time4 = "BED";
                        }
                        else if (TimingFormatOFLabel == "2")
                        {
                            // These values come from time-slot fields of the partial class.
                            Time1 = MorningTimeSlot;
                            Time2 = NoonTimeSlot;
                            Time3 = EveningTimeSlot;
                            Time4 = BedTimeSlot;
                        }

                        // The header boxes are drawn only when all four Time rows exist. Their
                        // widths are reused for the drug boxes below each header.
                        DataRow[] dr1 = dt25.Select(" ItemID='Time1' ");
                        DataRow[] dr2 = dt25.Select(" ItemID='Time2' ");
                        DataRow[] dr3 = dt25.Select(" ItemID='Time3' ");
                        DataRow[] dr4 = dt25.Select(" ItemID='Time4' ");

                        int j = 0;
                        decimal decResult1 = 0;
                        decimal decResult2 = 0;
                        decimal decResult3 = 0;
                        decimal decResult4 = 0;
                        // If any Time row is missing, decResult1..4 stay 0, so the drug boxes
                        // drawn later have zero width.
                        if (dr1.Length > 0 && dr2.Length > 0 && dr3.Length > 0 && dr4.Length > 0)
                        {
                            string LeftPositionID = "";
                            string TopPositionID = "";
                            // Each header box starts at its own left and top position, with
                            // fallbacks of 10 and 20 when the value is not numeric.
                            if (!ClsGeneral.IsNumeric(dr1[0]["LeftPosition"].ToString().Trim()))
                                LeftPositionID = "10";
                            else
                                LeftPositionID = dr1[0]["LeftPosition"].ToString().Trim();
                            if (!ClsGeneral.IsNumeric(dr1[0]["TopPosition"].ToString().Trim()))
                                TopPositionID = "20";
                            else
                                TopPositionID = dr1[0]["TopPosition"].ToString().Trim();

                            string LeftPositionID2 = "";

                            if (!ClsGeneral.IsNumeric(dr2[0]["LeftPosition"].ToString().Trim()))
                                LeftPositionID2 = "20";
                            else
                                LeftPositionID2 = dr2[0]["LeftPosition"].ToString().Trim();

                            // Width is the distance to the next header's left edge. Example: Time1
                            // left 10 and Time2 left 110 give width 100; a non-numeric Time2 left
                            // falls back to 20, giving width 10.
                            decResult1 = Math.Abs(Convert.ToDecimal(LeftPositionID2) - Convert.ToDecimal(LeftPositionID));
                            // The box starts one unit left of the text position. Its height is the
                            // DateFormatOfLabel value, and it is shifted down by the block offset.
                            e.Graphics.DrawRectangle(Pens.Black, (float)Convert.ToDecimal(LeftPositionID) - 1, (float)Convert.ToDecimal(TopPositionID) + no, (float)decResult1, (float)Convert.ToDecimal(DateFormatOfLabel));


                            // Second box: it starts at Time2's position and ends at Time3's left
                            // edge.
                            if (!ClsGeneral.IsNumeric(dr2[0]["LeftPosition"].ToString().Trim()))
                                LeftPositionID = "10";
                            else
                                LeftPositionID = dr2[0]["LeftPosition"].ToString().Trim();
                            if (!ClsGeneral.IsNumeric(dr2[0]["TopPosition"].ToString().Trim()))
                                TopPositionID = "20";
                            else
                                TopPositionID = dr2[0]["TopPosition"].ToString().Trim();

                            string LeftPositionID3 = "";
                            if (!ClsGeneral.IsNumeric(dr3[0]["LeftPosition"].ToString().Trim()))
                                LeftPositionID3 = "20";
                            else
                                LeftPositionID3 = dr3[0]["LeftPosition"].ToString().Trim();
                            // Example: Time2 left 110 and Time3 left 210 give width 100.
                            decResult2 = Math.Abs(Convert.ToDecimal(LeftPositionID3) - Convert.ToDecimal(LeftPositionID));
                            e.Graphics.DrawRectangle(Pens.Black, (float)Convert.ToDecimal(LeftPositionID) - 1, (float)Convert.ToDecimal(TopPositionID) + no, (float)decResult2, (float)Convert.ToDecimal(DateFormatOfLabel));

                            if (!ClsGeneral.IsNumeric(dr3[0]["LeftPosition"].ToString().Trim()))
                                LeftPositionID = "10";
                            else
                                LeftPositionID = dr3[0]["LeftPosition"].ToString().Trim();
                            if (!ClsGeneral.IsNumeric(dr3[0]["TopPosition"].ToString().Trim()))
                                TopPositionID = "20";
                            else
                                TopPositionID = dr3[0]["TopPosition"].ToString().Trim();

                            string LeftPositionID4 = "";
                            if (!ClsGeneral.IsNumeric(dr4[0]["LeftPosition"].ToString().Trim()))
                                LeftPositionID4 = "20";
                            else
                                LeftPositionID4 = dr4[0]["LeftPosition"].ToString().Trim();
                            // Third box: it is Time3's position measured to Time4's left edge.
                            decResult3 = Math.Abs(Convert.ToDecimal(LeftPositionID4) - Convert.ToDecimal(LeftPositionID));
                            e.Graphics.DrawRectangle(Pens.Black, (float)Convert.ToDecimal(LeftPositionID) - 1, (float)Convert.ToDecimal(TopPositionID) + no, (float)decResult3, (float)Convert.ToDecimal(DateFormatOfLabel));

                            if (!ClsGeneral.IsNumeric(dr4[0]["LeftPosition"].ToString().Trim()))
                                LeftPositionID = "10";
                            else
                                LeftPositionID = dr4[0]["LeftPosition"].ToString().Trim();
                            if (!ClsGeneral.IsNumeric(dr4[0]["TopPosition"].ToString().Trim()))
                                TopPositionID = "20";
                            else
                                TopPositionID = dr4[0]["TopPosition"].ToString().Trim();

                            // The last header has no right-hand neighbour, so its width reuses the
                            // gap between Time3 and Time4.
                            string LeftPositionID5 = "";
                            if (!ClsGeneral.IsNumeric(dr3[0]["LeftPosition"].ToString().Trim()))
                                LeftPositionID5 = "20";
                            else
                                LeftPositionID5 = dr3[0]["LeftPosition"].ToString().Trim();
                            // Example: Time3 left 210 and Time4 left 310 give a fourth box 100
                            // wide. Math.Abs keeps the width positive whatever the order of the
                            // columns.
                            decResult4 = Math.Abs(Convert.ToDecimal(LeftPositionID) - Convert.ToDecimal(LeftPositionID5));
                            e.Graphics.DrawRectangle(Pens.Black, (float)Convert.ToDecimal(LeftPositionID) - 1, (float)Convert.ToDecimal(TopPositionID) + no, (float)decResult4, (float)Convert.ToDecimal(DateFormatOfLabel));
                        }

                        // Header text is drawn after the boxes, at each Time item's own position.
                        DrawBlockString(e, Time1, dt25, "Time1", no.ToString());
                        DrawBlockString(e, Time2, dt25, "Time2", no.ToString());
                        DrawBlockString(e, Time3, dt25, "Time3", no.ToString());
                        DrawBlockString(e, Time4, dt25, "Time4", no.ToString());

                        row = 0;

                        // Drug1 gives the top-left of the morning column. If the row is missing,
                        // the position stays 0,0.
                        dr1 = dt25.Select(" ItemID='Drug1' ");
                        string LeftPosition = "0";
                        string TopPosition = "0";
                        if (dr1.Length > 0)
                        {
                            if (!ClsGeneral.IsNumeric(dr1[0]["LeftPosition"].ToString().Trim()))
                                LeftPosition = "0";
                            else
                                LeftPosition = dr1[0]["LeftPosition"].ToString().Trim();
                            if (!ClsGeneral.IsNumeric(dr1[0]["TopPosition"].ToString().Trim()))
                                TopPosition = "0";
                            else
                                TopPosition = dr1[0]["TopPosition"].ToString().Trim();
                        }

                        // Holds the grouped count for the current drug and is reset to "1" for
                        // each row.
                        string Morning = "1";

                        foreach (System.Data.DataRow ddr in dtMornig.Rows)
                        {
                            try
                            {
                                Morning = "1";

                                DrugName = ddr["DrugName"].ToString().Trim();
                                try
                                {
                                    // If the grouped table has no Count column, the indexer throws
                                    // and the catch leaves the count at 1.
                                    if (ddr["Count"] != null)
                                    {
                                        Morning = ddr["Count"].ToString().Trim();
                                    }
                                }
                                catch { }

                                // Only a numeric count above 1 is shown. Example: Count 3 prints
                                // "Aspirin X 3"; a count of 1 prints the name alone.
                                if (ClsGeneral.IsNumeric(Morning))
                                {
                                    if (Convert.ToInt32(Morning) > 1)
                                    {
                                        DrugName = DrugName + " X " + Morning;
                                    }
                                }

                                // The text offset passed is one more than the box offset used on
                                // the next line.
                                DrawBlockString(e, DrugName, dt25, "Drug1", (no + row + 1).ToString());

                                // Each drug box is as wide as the morning header box and is placed
                                // lower by the running row offset.
                                e.Graphics.DrawRectangle(Pens.Black, (float)Convert.ToDecimal(LeftPosition) - 1, (float)Convert.ToDecimal(TopPosition) + (no + row), (float)decResult1, (float)Convert.ToDecimal(DateFormatOfLabel));
                                // Example: with a box height of 10, the first three drugs sit at
                                // offsets 0, 10 and 20 below Drug1's top.
                                row = row + Convert.ToInt32(DateFormatOfLabel);
                            }
                            catch
                            {
                            }
                        }

                        // Each column restarts its row offset at the top of its own position.
                        row = 0;

                        // If the Drug2 row is missing, LeftPosition and TopPosition keep the Drug1
                        // values.
                        dr1 = dt25.Select(" ItemID='Drug2' ");

                        if (dr1.Length > 0)
                        {
                            if (!ClsGeneral.IsNumeric(dr1[0]["LeftPosition"].ToString().Trim()))
                                LeftPosition = "0";
                            else
                                LeftPosition = dr1[0]["LeftPosition"].ToString().Trim();
                            if (!ClsGeneral.IsNumeric(dr1[0]["TopPosition"].ToString().Trim()))
                                TopPosition = "0";
                            else
                                TopPosition = dr1[0]["TopPosition"].ToString().Trim();
                        }

                        // The noon column follows the same count and row steps as the morning
                        // column, with the second header's width.
                        foreach (System.Data.DataRow ddr in dtNoon.Rows)
                        {
                            try
                            {
                                Morning = "1";
                                DrugName = ddr["DrugName"].ToString().Trim();
                                try
                                {
                                    if (ddr["Count"] != null)
                                    {
                                        Morning = ddr["Count"].ToString().Trim();
                                    }
                                }
                                catch { }
                                if (ClsGeneral.IsNumeric(Morning))
                                {
                                    if (Convert.ToInt32(Morning) > 1)
                                    {
                                        DrugName = DrugName + " X " + Morning;
                                    }
                                }

                                DrawBlockString(e, DrugName, dt25, "Drug2", (no + row + 1).ToString());
                                e.Graphics.DrawRectangle(Pens.Black, (float)Convert.ToDecimal(LeftPosition) - 1, (float)Convert.ToDecimal(TopPosition) + (no + row), (float)decResult2, (float)Convert.ToDecimal(DateFormatOfLabel));
                                row = row + Convert.ToInt32(DateFormatOfLabel);
                            }
                            catch
                            {
                            }
                        }

                        // The evening column uses Drug3's position and the third header's width.
                        row = 0;

                        dr1 = dt25.Select(" ItemID='Drug3' ");
                        if (dr1.Length > 0)
                        {
                            if (!ClsGeneral.IsNumeric(dr1[0]["LeftPosition"].ToString().Trim()))
                                LeftPosition = "0";
                            else
                                LeftPosition = dr1[0]["LeftPosition"].ToString().Trim();
                            if (!ClsGeneral.IsNumeric(dr1[0]["TopPosition"].ToString().Trim()))
                                TopPosition = "0";
                            else
                                TopPosition = dr1[0]["TopPosition"].ToString().Trim();
                        }

                        foreach (System.Data.DataRow ddr in dtEvening.Rows)
                        {
                            try
                            {
                                Morning = "1";

                                DrugName = ddr["DrugName"].ToString().Trim();

                                try
                                {
                                    if (ddr["Count"] != null)
                                    {
                                        Morning = ddr["Count"].ToString().Trim();
                                    }
                                }
                                catch { }

                                if (ClsGeneral.IsNumeric(Morning))
                                {
                                    if (Convert.ToInt32(Morning) > 1)
                                    {
                                        DrugName = DrugName + " X " + Morning;
                                    }
                                }

                                DrawBlockString(e, DrugName, dt25, "Drug3", (no + row + 1).ToString());
                                e.Graphics.DrawRectangle(Pens.Black, (float)Convert.ToDecimal(LeftPosition) - 1, (float)Convert.ToDecimal(TopPosition) + (no + row), (float)decResult3, (float)Convert.ToDecimal(DateFormatOfLabel));

                                row = row + Convert.ToInt32(DateFormatOfLabel);
                            }
                            catch
                            {
                            }
                        }

                        row = 0;

                        // The bed column uses Drug4's position and the fourth header's width.
                        dr1 = dt25.Select(" ItemID='Drug4' ");

                        if (dr1.Length > 0)
                        {
                            if (!ClsGeneral.IsNumeric(dr1[0]["LeftPosition"].ToString().Trim()))
                                LeftPosition = "0";
                            else
                                LeftPosition = dr1[0]["LeftPosition"].ToString().Trim();
                            if (!ClsGeneral.IsNumeric(dr1[0]["TopPosition"].ToString().Trim()))
                                TopPosition = "0";
                            else
                                TopPosition = dr1[0]["TopPosition"].ToString().Trim();
                        }

                        foreach (System.Data.DataRow ddr in dtBed.Rows)
                        {
                            try
                            {
                                Morning = "1";
                                DrugName = ddr["DrugName"].ToString().Trim();
                                try
                                {
                                    if (ddr["Count"] != null)
                                    {
                                        Morning = ddr["Count"].ToString().Trim();
                                    }
                                }
                                catch { }
                                if (ClsGeneral.IsNumeric(Morning))
                                {
                                    if (Convert.ToInt32(Morning) > 1)
                                    {
                                        DrugName = DrugName + " X " + Morning;
                                    }
                                }

                                DrawBlockString(e, DrugName, dt25, "Drug4", (no + row + 1).ToString());
                                // A drug that throws while being drawn is skipped without
                                // advancing row, so the next drug takes its place.
                                e.Graphics.DrawRectangle(Pens.Black, (float)Convert.ToDecimal(LeftPosition) - 1, (float)Convert.ToDecimal(TopPosition) + (no + row), (float)decResult4, (float)Convert.ToDecimal(DateFormatOfLabel));

                                row = row + Convert.ToInt32(DateFormatOfLabel);
                            }
                            catch
                            {
                            }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception Ex)
            {
                // The method name passed to the error log differs from this method's name.
                GARLADOR.Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("MTSFrontAndBackLabel", "DrawAndPrintMTSFrontRegularLabel", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Type "PrintPriview" opens a preview; any other value prints directly. Errors not handled
        /// inside are swallowed by the outer catch.
        /// </summary>
        public void PrintThermalFrontRegularLabel(DataTable dtData, String NursingID, String Type)
        {
            try
            {
                // The document draws one page through the handler below and is printed or
                // previewed once.
                System.Drawing.Printing.PrintDocument Doc = new System.Drawing.Printing.PrintDocument();
                Doc.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
                // The lambda captures the arguments, so each PrintPage event redraws from the same
                // data using the Rx_MultiDoseRegularLabelSetting table.
                Doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((object sender1, PrintPageEventArgs e) => DrawAndPrintThermalFrontRegularLabel(e, dtData, NursingID, Type, "Rx_MultiDoseRegularLabelSetting"));
                // Setting the printer before the preview makes the preview use that printer's page
                // settings when one is configured.
                if (GlobalData.GlobalVariables.ThermalFrontLblPrinter != "")
                {
                    Doc.PrinterSettings.PrinterName = GlobalData.GlobalVariables.ThermalFrontLblPrinter;
                }
                if (Type == "PrintPriview")
                {
                    try
                    {
                        PrintPreviewDialog previewDialog = new PrintPreviewDialog();
                        previewDialog.Height = 500;
                        previewDialog.Width = 500;
                        previewDialog.Document = Doc;
                        // Zoom 1 shows the label at 100% in a 500 by 500 dialog.
                        previewDialog.PrintPreviewControl.Zoom = 1;
                        previewDialog.ShowDialog();
                        // The document is disposed only after the modal preview closes. Printing
                        // from inside the preview happens before this line.
                        Doc.Dispose();
                    }
                    catch (Exception Ex)
                    {
                        GARLADOR.Validation.v.MsgBox(Ex.Message);
                    }
                }
                else
                {
                    // Direct printing requires a configured thermal front printer; unlike the
                    // preview path, there is no fall back to the default printer.
                    if (GlobalData.GlobalVariables.ThermalFrontLblPrinter != "")
                    {
                        Doc.PrinterSettings.PrinterName = GlobalData.GlobalVariables.ThermalFrontLblPrinter;
                        try
                        {
                            Doc.Print();
                        }
                        catch (Exception Ex)
                        {
                            // A print failure is logged but not shown to the user.
                            GARLADOR.BLL.Errorlog.WriteError("PrintMTSFrontRegularLabel", "PrintMTSFrontRegularLabel", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }
                    }
                    else
                    {
                        // Nothing is printed when no printer name is configured.
                        GARLADOR.Validation.v.MsgBox("Invalid Printer Specified..");
                        return;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
