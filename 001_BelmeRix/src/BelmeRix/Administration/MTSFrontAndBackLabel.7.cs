/*
 * Builds and prints multi-dose thermal labels for one patient, with one method per label stock
 * (SL350 and SL545) that follow the same flow. Each method reads the first row of its
 * label-setting table, substitutes defaults for non-numeric values, and takes the patient name
 * from the first data row. When a nursing-home id parses, it also loads that home's custom time
 * slots. Every comma-separated timing of every drug row is mapped by GetSlot to M, N, E or B, and
 * the drug name is added to that slot's table. Each selected slot is then sent to its
 * ThermalPrint...Block method, either whole or, after a confirmation, in packed blocks.
 */
using System;
using System.Windows.Forms;
using System.Data;

using Scanner;

using static GARLADOR.Validation;
using GlobalData;
using GARLADOR.BLL;
using Spire.Pdf;
using Spire.Pdf.Graphics;
using GARLADOR;
namespace BelmeRix.Administration
{
  public partial class MTSFrontAndBackLabel : Form
 {
    /// <summary>
    /// Expects dtData rows carrying at least PName, DrugName, DrugStrength and Timings; the other
    /// columns in the query below are not read here. LabelStartDate, LabelEndDate and Type drive no
    /// decision in this method and pass unchanged to every print call. The four flags only choose
    /// which slot tables get printed, never which drugs are sorted into them. Nothing is returned.
    /// The result is the sequence of print calls, or a message box when settings are missing or an
    /// exception reaches the outer catch.
    /// </summary>
    public void DrawAndPrintSL350ThermalLabel(DataTable dtData, DateTime LabelStartDate,DateTime LabelEndDate, string NursingID, string Type,
                                       bool Morning, bool Noon, bool Evening, bool Bed)
        {

            /*
           *dtData Data is expected in below format  
           * normal Query that can be used to get below data
         * select  RX.RecordID Rx_MstRecordId, Rxd.RecordID Rx_DtlsRecordId,p.pname pName, d.Name DrugName, 
         * rxd.drugstrength 'DrugStrength' ,rxd.qtyToDispenseD 'QtyToDispense' ,Dosage,t.Timings, RX.DT 'AuthDate'
         * from Rx_Main RX 
         * inner join rx_patient p on rx.patientID = p.RecordID
         * inner join rx_prescriber pr on rx.prescriberid = pr.rxpID
         * inner Join Rx_Details Rxd on rx.RecordID = rxd.rxid 
         * inner Join drugs d on rxd.drugid = d.drugid
         * left Join Rx_Timings T on rxd.rxdid = t.rxdid
         */

            try
            {
                // Settings come from the SL350-specific table, and only Rows[0] is ever read, so
                // extra rows have no effect. Each setting below is kept as a string and converted
                // with Convert.ToInt32 wherever it is used. A stored value that conversion cannot
                // parse therefore throws at that point of use, not here.
                DataTable dtLabelSetting = DB.GetData("select * from Rx_MultiDoseLabelSetting350");

                // With no settings row the method stops before touching dtData, so no slot is
                // printed and the time-slot query never runs.
                if (dtLabelSetting.Rows.Count <= 0) { v.MsgBox("Invalid Label Setting"); return; }

                // The date and timing formats are not interpreted here. They are only defaulted
                // and handed to every print call, so their meaning lives in the
                // ThermalPrint...Block methods.
                string DateFormatOfLabel = dtLabelSetting.Rows[0]["DateFormatOfLabel"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(DateFormatOfLabel)) { DateFormatOfLabel = "5"; }

                string TimingFormatOFLabel = dtLabelSetting.Rows[0]["TimingFormatOFLabel"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(TimingFormatOFLabel)) { TimingFormatOFLabel = "1"; }

                // NoOfDrugPerBlock does two jobs. A slot with more rows than this value asks for
                // confirmation and is packed, and during packing it is the number of combined rows
                // a block holds before it is printed. With the default 4, a slot with 4 drugs
                // prints directly and a slot with 5 goes through the confirmation.
                string NoOfDrugInBlock = dtLabelSetting.Rows[0]["NoOfDrugPerBlock"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(NoOfDrugInBlock)) { NoOfDrugInBlock = "4"; }

                // Passed through unchanged to the print methods; this method does no layout with
                // it.
                string VerticalSpaceBetweenBlock = dtLabelSetting.Rows[0]["VerticalSpaceBetweenBlock"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(VerticalSpaceBetweenBlock)) { VerticalSpaceBetweenBlock = "70"; }

                // DrugLength is used twice: as the cut-off when a name enters a slot table, and,
                // minus 3, as the cut-off for each name packed into a combined row.
                string DrugNameLength = dtLabelSetting.Rows[0]["DrugLength"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(DrugNameLength)) { DrugNameLength = "20"; }

                // Read inside its own try, so a settings table without a StrengthLength column,
                // where the DataRow indexer throws, leaves the value at 0. Zero, or any
                // non-numeric value, means no strength is appended to drug names.
                string StrengthLength = "0";
                try { StrengthLength = dtLabelSetting.Rows[0]["StrengthLength"].ToString().Trim(); if (!ClsGeneral.IsNumeric(StrengthLength)) { StrengthLength = "0"; } } catch { }

                string PatientNameLength = dtLabelSetting.Rows[0]["PatientNameLength"].ToString().Trim();
                if (!ClsGeneral.IsNumeric(PatientNameLength)) { PatientNameLength = "20"; }

                // The patient name comes only from the first data row, so every row is treated as
                // belonging to that patient. An empty dtData makes Rows[0] throw, which lands in
                // the outer catch with a message and no labels. Example: with PatientNameLength
                // 20, a 26-character name is cut to its first 20 characters before it appears in
                // prompts and is passed to printing.
                string Patientname = dtData.Rows[0]["PName"].ToString().Trim();
                if (Patientname.Length > Convert.ToInt32(PatientNameLength)) { Patientname = Patientname.Substring(0, Convert.ToInt32(PatientNameLength)); }

                // Starts as an empty table, so unless the query below runs and returns rows, every
                // timing is resolved by the one-argument GetSlot.
                DataTable dtSloteSetting = new DataTable();

                long NursingHomeID = 0;
                // The query runs only when the trimmed NursingID is numeric and parses as a long,
                // and the parsed long, not the raw string, is appended to the SQL. Rows come back
                // only for a home whose IsDispillTimeSlot is 1, with null slot boundaries turned
                // into empty strings. Every row returned joins the same nursing-home record, so
                // Rows[0], the only one later handed to GetSlot, carries the same slot columns as
                // the rest.
                if (ClsGeneral.IsNumeric(NursingID.Trim()) && long.TryParse(NursingID.Trim(), out NursingHomeID)) dtSloteSetting = DB.GetData("select P.pname,P.Recordid PatientID,N.recordid NursingHomeID,isnull(N.IsDispillTimeSlot,'0') as 'IsDispillTimeSlot',isnull(N.MorningFrom,'') as 'MorningFrom', isnull(N.MorningTo,'') as 'MorningTo',isnull(N.NoonFrom,'') as 'NoonFrom',isnull(N.NoonTo,'') as 'NoonTo', isnull(N.EveningFrom,'') as 'EveningFrom',isnull(N.EveningTo,'') as 'EveningTo',isnull(N.BedFrom,'') as 'BedFrom',isnull(N.BedTo,'') as 'BedTo' from Rx_Patient  p left join rx_NursingHome N on isnull(p.nursingID,0) = N.RecordID where isnull(N.IsDispillTimeSlot,0) = 1 and isnull(p.nursingID,0) = " + NursingHomeID);

                // Each slot table gets one DrugName row per drug per timing that falls in that
                // slot. The tables are filled in the sorting loop and only read in the printing
                // phase.
                DataTable dtMorning = new DataTable();
                dtMorning.Columns.Add("DrugName", typeof(string));

                DataTable dtNoon = new DataTable();
                dtNoon.Columns.Add("DrugName", typeof(string));

                DataTable dtEvening = new DataTable();
                dtEvening.Columns.Add("DrugName", typeof(string));

                DataTable dtBed = new DataTable();
                dtBed.Columns.Add("DrugName", typeof(string));

                // These working variables live across all loops. DrugName in particular is reused
                // later by the packing loops for the names they shorten.
                string DrugTimings = "";
                string DrugSlot = "";
                string DrugName = "";
                string DrugStrengh = "";

                // Each drug row has its own try. An exception while reading or sorting one row
                // drops that row, and any of its timings not yet sorted, without a message, and
                // the remaining rows still go on.
                foreach (DataRow dr in dtData.Rows)
                {
                    try
                    {
                        // Apostrophes are removed before the length is measured, so the DrugLength
                        // cut-off counts characters without them.
                        DrugName = dr["DrugName"].ToString().Replace("'", "").Trim();
                        if (DrugName.Length > Convert.ToInt32(DrugNameLength)) DrugName = DrugName.Substring(0, Convert.ToInt32(DrugNameLength));

                        // The name is taken from the row again, together with the strength, before
                        // the cut-off and the optional strength are applied below.
                        DrugName = dr["DrugName"].ToString().Replace("'", "").Trim();
                        DrugStrengh = dr["DrugStrength"].ToString().Replace("'", "").Trim();

                        if (DrugName.Length > Convert.ToInt32(DrugNameLength)) DrugName = DrugName.Substring(0, Convert.ToInt32(DrugNameLength));
                        // Example with DrugLength 20 and StrengthLength 5: "Atorvastatin Calcium
                        // Tablets" is cut to "Atorvastatin Calcium" and the strength "10 mg tab"
                        // to "10 mg". The slot rows then get "Atorvastatin Calcium 10 mg", 26
                        // characters, which is longer than DrugLength. With StrengthLength 0 the
                        // name stays as cut.
                        if (Convert.ToInt32(StrengthLength) > 0)
                        {
                            if (DrugStrengh.Length > Convert.ToInt32(StrengthLength)) DrugStrengh = DrugStrengh.Substring(0, Convert.ToInt32(StrengthLength));
                            DrugName = DrugName + " " + DrugStrengh;
                        }


                        // Timings is split on commas, so a value of "x,y" yields two entries, each
                        // sorted on its own. A drug therefore appears once in every slot its
                        // timings reach, and twice in a slot that two of its timings map to.
                        DrugTimings = dr["Timings"].ToString().Trim();
                        string[] arrTimings = DrugTimings.Split(',');
                        foreach (string Timings in arrTimings)
                        {
                            try
                            {
                                // Empty entries, from a trailing comma or an empty Timings value,
                                // are skipped. A drug with no non-blank timing lands in no slot
                                // and is never printed.
                                if (Timings.Trim() == "") { continue; }


                                // The home-specific overload is used only when the time-slot query
                                // returned at least one row. Otherwise, including when the table
                                // was never queried and stays empty, the one-argument overload
                                // decides.
                                if (dtSloteSetting == null)
                                {
                                    DrugSlot = GetSlot(Timings.Trim());
                                }
                                else if (dtSloteSetting.Rows.Count > 0)
                                {
                                    DrugSlot = GetSlot(Timings.Trim(), dtSloteSetting.Rows[0]);
                                }
                                else
                                {
                                    DrugSlot = GetSlot(Timings.Trim());
                                }

                                // Slot codes are compared trimmed and upper-cased, so "m" and " M
                                // " both mean morning. Any other code, including an empty one,
                                // matches no branch, and the timing is dropped without notice.
                                if (DrugSlot.Trim().ToUpper() == "M")
                                {
                                    DataRow nr = dtMorning.NewRow();
                                    nr["DrugName"] = DrugName;
                                    dtMorning.Rows.Add(nr);
                                    dtMorning.AcceptChanges();
                                }
                                else if (DrugSlot.Trim().ToUpper() == "N")
                                {
                                    DataRow nr = dtNoon.NewRow();
                                    nr["DrugName"] = DrugName;
                                    dtNoon.Rows.Add(nr);
                                    dtNoon.AcceptChanges();
                                }
                                else if (DrugSlot.Trim().ToUpper() == "E")
                                {
                                    DataRow nr = dtEvening.NewRow();
                                    nr["DrugName"] = DrugName;
                                    dtEvening.Rows.Add(nr);
                                    dtEvening.AcceptChanges();
                                }
                                else if (DrugSlot.Trim().ToUpper() == "B")
                                {
                                    DataRow nr = dtBed.NewRow();
                                    nr["DrugName"] = DrugName;
                                    dtBed.Rows.Add(nr);
                                    dtBed.AcceptChanges();
                                }

                            }
                            catch { }
                        }
                    }
                    catch { }
                }


                // intcount counts the names in the pair being built, and strLabelList holds that
                // pair joined with " , ". Both are shared by all four slots and reset when each
                // packing pass starts.
                int intcount = 0;
                string strLabelList = "";

                // When a slot's flag is false, its table is still filled above but never printed.
                if (Morning)
                {
                    if (dtMorning != null)
                    {
                        if (dtMorning.Rows.Count > 0)
                        {
                            // The test is strictly greater, so a slot with exactly
                            // NoOfDrugPerBlock rows is printed in one call without a prompt.
                            if (dtMorning.Rows.Count > Convert.ToInt32(NoOfDrugInBlock))
                            {

                                try
                                {


                                    // The count in the prompt is the slot's row count, which
                                    // counts a drug twice when two of its timings fall in this
                                    // slot. Answering No skips the whole morning slot, and the
                                    // later slots are still checked. An exception during packing
                                    // is swallowed by the surrounding try, so any blocks already
                                    // printed stay printed and only this slot stops.
                                    if (v.MsgBoxWarningYesNo("Patient : " + Patientname + "\r\nhas " + dtMorning.Rows.Count + " Drug in Morning Slot.\r\n\r\nAre you sure you want to continue?") == System.Windows.Forms.DialogResult.Yes)
                                    {

                                        DataTable dtPrint = new DataTable();
                                        // Clone copies only the DrugName column and no rows, so
                                        // dtPrint starts empty and receives only combined rows.
                                        dtPrint = dtMorning.Clone();
                                        dtPrint.Clear();
                                        dtPrint.AcceptChanges();
                                        intcount = 0;
                                        strLabelList = "";
                                        foreach (DataRow dr in dtMorning.Rows)
                                        {
                                            try
                                            {

                                                // The full-block check comes first in each pass.
                                                // Once dtPrint holds NoOfDrugPerBlock combined rows,
                                                // that block is printed with true as the first
                                                // argument, the table is emptied, and the pair state
                                                // is reset before the loop continues with the next
                                                // row. With the default 4, a block carries up to
                                                // four combined rows, each holding up to two names.
                                                if (dtPrint.Rows.Count == Convert.ToInt32(NoOfDrugInBlock))
                                                {
                                                    ThermalPrintMorningBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);

                                                    dtPrint.Clear();
                                                    dtPrint.AcceptChanges();

                                                    intcount = 0;
                                                    strLabelList = "";
                                                    continue;
                                                }

                                                // A pair becomes a row only when the next name
                                                // arrives, with intcount at 2. Trace with drugs A,
                                                // B, C: A sets intcount to 1 and the list to "A"; B
                                                // makes them 2 and "A , B"; at C the pair is written
                                                // as one dtPrint row, the state is reset, and C
                                                // starts the next pair.
                                                if (intcount % 2 == 0 && intcount != 0)
                                                {
                                                    DataRow nr = dtPrint.NewRow();
                                                    nr["DrugName"] = strLabelList;
                                                    dtPrint.Rows.Add(nr);
                                                    dtPrint.AcceptChanges();
                                                    intcount = 0;
                                                    strLabelList = "";
                                                }
                                                intcount = intcount + 1;
                                                DrugName = dr["DrugName"].ToString();
                                                // Packed names are cut to DrugLength minus 3, so
                                                // with the default 20 each is at most 17 characters,
                                                // which also trims any strength appended during
                                                // sorting. A DrugLength under 3 gives Substring a
                                                // negative length, which throws into the catch
                                                // below, and this name is not added.
                                                if (DrugName.Length > Convert.ToInt32(DrugNameLength) - 3) DrugName = DrugName.Substring(0, Convert.ToInt32(DrugNameLength) - 3);
                                                // The first name of a pair stands alone and the
                                                // second is joined with " , ", so a combined row
                                                // reads "Name1 , Name2".
                                                if (strLabelList.Trim() == "")
                                                {
                                                    strLabelList = DrugName;
                                                }
                                                else
                                                {
                                                    strLabelList = strLabelList + " , " + DrugName;
                                                }

                                            }
                                            catch { }
                                        }

                                        // Rows written since the last full block go out in one
                                        // more call, also with true as the first argument, so the
                                        // print method receives true for every block of a packed
                                        // slot.
                                        if (dtPrint != null)
                                        {
                                            if (dtPrint.Rows.Count > 0)
                                            {
                                                ThermalPrintMorningBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);
                                                dtPrint.Clear();
                                                dtPrint.AcceptChanges();
                                            }
                                        }

                                    }
                                }
                                catch { }


                            }
                            else
                            {
                                // At or below the block size, the morning table goes to the print
                                // method as it is, with false as the first argument: one name per
                                // row at the DrugLength cut-off, not paired and not shortened by
                                // 3.
                                ThermalPrintMorningBlock(false, Type, dtLabelSetting, dtMorning, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);
                            }
                        }
                    }
                }

                // The noon slot repeats the morning flow with ThermalPrintNoonBlock. Because
                // intcount and strLabelList are reset inside the confirmation branch, nothing left
                // from the morning pass carries into noon.
                if (Noon)
                {
                    if (dtNoon != null)
                    {
                        if (dtNoon.Rows.Count > 0)
                        {
                            // Same strict threshold as morning: the noon table is packed only when
                            // it holds more rows than NoOfDrugPerBlock.
                            if (dtNoon.Rows.Count > Convert.ToInt32(NoOfDrugInBlock))
                            {

                                try
                                {


                                    // Declining here affects only the noon labels. Any morning
                                    // blocks have already been passed to ThermalPrintMorningBlock
                                    // by this point.
                                    if (v.MsgBoxWarningYesNo("Patient : " + Patientname + "\r\nhas " + dtNoon.Rows.Count + " Drug in Noon Slot.\r\n\r\nAre you sure you want to continue?") == System.Windows.Forms.DialogResult.Yes)
                                    {

                                        DataTable dtPrint = new DataTable();
                                        dtPrint = dtNoon.Clone();
                                        dtPrint.Clear();
                                        dtPrint.AcceptChanges();
                                        intcount = 0;
                                        strLabelList = "";
                                        foreach (DataRow dr in dtNoon.Rows)
                                        {
                                            try
                                            {

                                                // A full noon block is printed before the current
                                                // name is looked at, so every block handed over
                                                // inside the loop holds exactly NoOfDrugPerBlock
                                                // rows, and only the final one can hold fewer.
                                                if (dtPrint.Rows.Count == Convert.ToInt32(NoOfDrugInBlock))
                                                {
                                                    ThermalPrintNoonBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);

                                                    dtPrint.Clear();
                                                    dtPrint.AcceptChanges();

                                                    intcount = 0;
                                                    strLabelList = "";
                                                    continue;
                                                }

                                                // intcount is reset to 0 when a pair is written and
                                                // raised to 1 by the name that triggered the write,
                                                // so after each pass it is either 1 or 2.
                                                if (intcount % 2 == 0 && intcount != 0)
                                                {
                                                    DataRow nr = dtPrint.NewRow();
                                                    nr["DrugName"] = strLabelList;
                                                    dtPrint.Rows.Add(nr);
                                                    dtPrint.AcceptChanges();
                                                    intcount = 0;
                                                    strLabelList = "";
                                                }
                                                intcount = intcount + 1;
                                                DrugName = dr["DrugName"].ToString();
                                                // Names in the noon table may exceed the packing
                                                // limit because of the appended strength, so this is
                                                // where they are shortened for combined rows.
                                                if (DrugName.Length > Convert.ToInt32(DrugNameLength) - 3) DrugName = DrugName.Substring(0, Convert.ToInt32(DrugNameLength) - 3);
                                                if (strLabelList.Trim() == "")
                                                {
                                                    strLabelList = DrugName;
                                                }
                                                else
                                                {
                                                    strLabelList = strLabelList + " , " + DrugName;
                                                }

                                            }
                                            catch { }
                                        }

                                        // A last noon block is sent only if rows were written
                                        // since the previous print; an empty dtPrint produces no
                                        // call.
                                        if (dtPrint != null)
                                        {
                                            if (dtPrint.Rows.Count > 0)
                                            {
                                                ThermalPrintNoonBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);
                                                dtPrint.Clear();
                                                dtPrint.AcceptChanges();
                                            }
                                        }

                                    }
                                }
                                catch { }


                            }
                            else
                            {
                                // Noon at or below the block size: one print call with false and
                                // the unpacked noon table.
                                ThermalPrintNoonBlock(false, Type, dtLabelSetting, dtNoon, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);
                            }
                        }
                    }
                }

                // The evening slot uses ThermalPrintEveningBlock with the same threshold, prompt
                // and packing; its prompt names the Evening slot.
                if (Evening)
                {
                    if (dtEvening != null)
                    {
                        if (dtEvening.Rows.Count > 0)
                        {
                            if (dtEvening.Rows.Count > Convert.ToInt32(NoOfDrugInBlock))
                            {

                                try
                                {


                                    // Answering No here leaves the morning and noon results as
                                    // they are and still lets the bed-time slot run.
                                    if (v.MsgBoxWarningYesNo("Patient : " + Patientname + "\r\nhas " + dtEvening.Rows.Count + " Drug in Evening Slot.\r\n\r\nAre you sure you want to continue?") == System.Windows.Forms.DialogResult.Yes)
                                    {

                                        DataTable dtPrint = new DataTable();
                                        dtPrint = dtEvening.Clone();
                                        dtPrint.Clear();
                                        dtPrint.AcceptChanges();
                                        intcount = 0;
                                        strLabelList = "";
                                        foreach (DataRow dr in dtEvening.Rows)
                                        {
                                            try
                                            {

                                                // Each full evening block is handed over and emptied
                                                // straight away, so dtPrint never holds more than
                                                // NoOfDrugPerBlock rows when the print method
                                                // receives it.
                                                if (dtPrint.Rows.Count == Convert.ToInt32(NoOfDrugInBlock))
                                                {
                                                    ThermalPrintEveningBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);

                                                    dtPrint.Clear();
                                                    dtPrint.AcceptChanges();

                                                    intcount = 0;
                                                    strLabelList = "";
                                                    continue;
                                                }

                                                // The modulo test amounts to checking that intcount
                                                // is 2, since intcount is reset to 0 whenever a pair
                                                // is written and only rises by one per name.
                                                if (intcount % 2 == 0 && intcount != 0)
                                                {
                                                    DataRow nr = dtPrint.NewRow();
                                                    nr["DrugName"] = strLabelList;
                                                    dtPrint.Rows.Add(nr);
                                                    dtPrint.AcceptChanges();
                                                    intcount = 0;
                                                    strLabelList = "";
                                                }
                                                intcount = intcount + 1;
                                                DrugName = dr["DrugName"].ToString();
                                                // Example with DrugLength 10: "Levothyroxine" was
                                                // cut to "Levothyrox" when sorted and is cut again
                                                // here to "Levothy", 7 characters.
                                                if (DrugName.Length > Convert.ToInt32(DrugNameLength) - 3) DrugName = DrugName.Substring(0, Convert.ToInt32(DrugNameLength) - 3);
                                                if (strLabelList.Trim() == "")
                                                {
                                                    strLabelList = DrugName;
                                                }
                                                else
                                                {
                                                    strLabelList = strLabelList + " , " + DrugName;
                                                }

                                            }
                                            catch { }
                                        }

                                        if (dtPrint != null)
                                        {
                                            if (dtPrint.Rows.Count > 0)
                                            {
                                                // The remaining evening rows go out as the last
                                                // evening block.
                                                ThermalPrintEveningBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);
                                                dtPrint.Clear();
                                                dtPrint.AcceptChanges();
                                            }
                                        }

                                    }
                                }
                                catch { }


                            }
                            else
                            {
                                // Evening at or below the block size: one call with false and the
                                // whole evening table.
                                ThermalPrintEveningBlock(false, Type, dtLabelSetting, dtEvening, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);
                            }
                        }
                    }
                }

                // Bed time is checked last, after every other selected slot has been printed or
                // skipped.
                if (Bed)
                {
                    if (dtBed != null)
                    {
                        if (dtBed.Rows.Count > 0)
                        {
                            if (dtBed.Rows.Count > Convert.ToInt32(NoOfDrugInBlock))
                            {

                                try
                                {


                                    // The bed prompt calls the slot "Bed Time", and the answer
                                    // affects only this slot.
                                    if (v.MsgBoxWarningYesNo("Patient : " + Patientname + "\r\nhas " + dtBed.Rows.Count + " Drug in Bed Time Slot.\r\n\r\nAre you sure you want to continue?") == System.Windows.Forms.DialogResult.Yes)
                                    {

                                        DataTable dtPrint = new DataTable();
                                        dtPrint = dtBed.Clone();
                                        dtPrint.Clear();
                                        dtPrint.AcceptChanges();
                                        intcount = 0;
                                        strLabelList = "";
                                        foreach (DataRow dr in dtBed.Rows)
                                        {
                                            try
                                            {

                                                // A full bed-time block is printed and cleared, and
                                                // its pair state reset, exactly as in the other
                                                // slots.
                                                if (dtPrint.Rows.Count == Convert.ToInt32(NoOfDrugInBlock))
                                                {
                                                    ThermalPrintBedTimeBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);

                                                    dtPrint.Clear();
                                                    dtPrint.AcceptChanges();

                                                    intcount = 0;
                                                    strLabelList = "";
                                                    continue;
                                                }

                                                // Pairs are written to the bed-time dtPrint as the
                                                // third, fifth and later odd-numbered names of a
                                                // block arrive.
                                                if (intcount % 2 == 0 && intcount != 0)
                                                {
                                                    DataRow nr = dtPrint.NewRow();
                                                    nr["DrugName"] = strLabelList;
                                                    dtPrint.Rows.Add(nr);
                                                    dtPrint.AcceptChanges();
                                                    intcount = 0;
                                                    strLabelList = "";
                                                }
                                                intcount = intcount + 1;
                                                DrugName = dr["DrugName"].ToString();
                                                if (DrugName.Length > Convert.ToInt32(DrugNameLength) - 3) DrugName = DrugName.Substring(0, Convert.ToInt32(DrugNameLength) - 3);
                                                if (strLabelList.Trim() == "")
                                                {
                                                    strLabelList = DrugName;
                                                }
                                                else
                                                {
                                                    strLabelList = strLabelList + " , " + DrugName;
                                                }

                                            }
                                            catch { }
                                        }

                                        if (dtPrint != null)
                                        {
                                            if (dtPrint.Rows.Count > 0)
                                            {
                                                // The remaining bed-time rows are printed as the
                                                // final block of this method.
                                                ThermalPrintBedTimeBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);
                                                dtPrint.Clear();
                                                dtPrint.AcceptChanges();
                                            }
                                        }

                                    }
                                }
                                catch { }


                            }
                            else
                            {
                                // Bed time at or below the block size: the whole table goes out
                                // with false in one call.
                                ThermalPrintBedTimeBlock(false, Type, dtLabelSetting, dtBed, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 36, DateFormatOfLabel, TimingFormatOFLabel);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception that escapes the inner catches, such as from an empty dtData or
                // from a Convert.ToInt32 outside them, is shown to the user with its message and
                // then logged.
                v.MsgBox(ex.Message);
                // The log entry records the form name, a method label, the message, the exception,
                // the testing flag, the pharmacy name, and the folder, version and computer name
                // joined with " -  ".
                Errorlog.WriteError("MTSFrontAndBackLabel", "DrawSL545Label", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }//draw SL350 Label

    /// <summary>
    /// Same inputs and flow as DrawAndPrintSL350ThermalLabel. The differences are the settings
    /// table it reads, the constant passed as the ninth argument to the print methods (30 here), a
    /// single read of each drug name before truncation, and an extra guard around the morning
    /// packing cut-off.
    /// </summary>
    public void DrawAndPrintSL545ThermalLabel(DataTable dtData, DateTime LabelStartDate, DateTime LabelEndDate, string NursingID, string Type,
                                      bool Morning, bool Noon, bool Evening, bool Bed)
    {

        /*
       *dtData Data is expected in below format  
       * normal Query that can be used to get below data
     * select  RX.RecordID Rx_MstRecordId, Rxd.RecordID Rx_DtlsRecordId,p.pname pName, d.Name DrugName, 
     * rxd.drugstrength 'DrugStrength' ,rxd.qtyToDispenseD 'QtyToDispense' ,Dosage,t.Timings, RX.DT 'AuthDate'
     * from Rx_Main RX 
     * inner join rx_patient p on rx.patientID = p.RecordID
     * inner join rx_prescriber pr on rx.prescriberid = pr.rxpID
     * inner Join Rx_Details Rxd on rx.RecordID = rxd.rxid 
     * inner Join drugs d on rxd.drugid = d.drugid
     * left Join Rx_Timings T on rxd.rxdid = t.rxdid
     */

        try
        {
            // Reads the unsuffixed settings table, so the two label stocks keep separate lengths,
            // block sizes and formats under the same column names.
            DataTable dtLabelSetting = DB.GetData("select * from Rx_MultiDoseLabelSetting");

            // Same early exit: with no settings row, nothing is printed and dtData is not read.
            if (dtLabelSetting.Rows.Count <= 0) { v.MsgBox("Invalid Label Setting"); return; }

            // The defaults match the SL350 method: date format 5, timing format 1, four combined
            // rows per block, vertical space 70, and 20 characters for drug and patient names.
            string DateFormatOfLabel = dtLabelSetting.Rows[0]["DateFormatOfLabel"].ToString().Trim();
            if (!ClsGeneral.IsNumeric(DateFormatOfLabel)) { DateFormatOfLabel = "5"; }

            string TimingFormatOFLabel = dtLabelSetting.Rows[0]["TimingFormatOFLabel"].ToString().Trim();
            if (!ClsGeneral.IsNumeric(TimingFormatOFLabel)) { TimingFormatOFLabel = "1"; }

            string NoOfDrugInBlock = dtLabelSetting.Rows[0]["NoOfDrugPerBlock"].ToString().Trim();
            if (!ClsGeneral.IsNumeric(NoOfDrugInBlock)) { NoOfDrugInBlock = "4"; }

            string VerticalSpaceBetweenBlock = dtLabelSetting.Rows[0]["VerticalSpaceBetweenBlock"].ToString().Trim();
            if (!ClsGeneral.IsNumeric(VerticalSpaceBetweenBlock)) { VerticalSpaceBetweenBlock = "70"; }

            string DrugNameLength = dtLabelSetting.Rows[0]["DrugLength"].ToString().Trim();
            if (!ClsGeneral.IsNumeric(DrugNameLength)) { DrugNameLength = "20"; }

            string StrengthLength = "0";
            // As in the SL350 method, a missing StrengthLength column is tolerated and leaves
            // strengths off the label.
            try { StrengthLength = dtLabelSetting.Rows[0]["StrengthLength"].ToString().Trim(); if (!ClsGeneral.IsNumeric(StrengthLength)) { StrengthLength = "0"; } } catch { }

            string PatientNameLength = dtLabelSetting.Rows[0]["PatientNameLength"].ToString().Trim();
            if (!ClsGeneral.IsNumeric(PatientNameLength)) { PatientNameLength = "20"; }

            // Only the first data row supplies the patient name. With no rows the index throws,
            // and the outer catch reports it.
            string Patientname = dtData.Rows[0]["PName"].ToString().Trim();
            if (Patientname.Length > Convert.ToInt32(PatientNameLength)) { Patientname = Patientname.Substring(0, Convert.ToInt32(PatientNameLength)); }

            DataTable dtSloteSetting = new DataTable();

            long NursingHomeID = 0;
            // Nursing-home slots load with the same query and the same checks as for SL350. A
            // NursingID such as "12a", or an empty string, fails TryParse and skips the query, so
            // the default slot rules apply.
            if (ClsGeneral.IsNumeric(NursingID.Trim()) && long.TryParse(NursingID.Trim(), out NursingHomeID)) dtSloteSetting = DB.GetData("select P.pname,P.Recordid PatientID,N.recordid NursingHomeID,isnull(N.IsDispillTimeSlot,'0') as 'IsDispillTimeSlot',isnull(N.MorningFrom,'') as 'MorningFrom', isnull(N.MorningTo,'') as 'MorningTo',isnull(N.NoonFrom,'') as 'NoonFrom',isnull(N.NoonTo,'') as 'NoonTo', isnull(N.EveningFrom,'') as 'EveningFrom',isnull(N.EveningTo,'') as 'EveningTo',isnull(N.BedFrom,'') as 'BedFrom',isnull(N.BedTo,'') as 'BedTo' from Rx_Patient  p left join rx_NursingHome N on isnull(p.nursingID,0) = N.RecordID where isnull(N.IsDispillTimeSlot,0) = 1 and isnull(p.nursingID,0) = " + NursingHomeID);

            // Four slot tables, each filled one row per drug per matching timing, as in the SL350
            // method.
            DataTable dtMorning = new DataTable();
            dtMorning.Columns.Add("DrugName", typeof(string));

            DataTable dtNoon = new DataTable();
            dtNoon.Columns.Add("DrugName", typeof(string));

            DataTable dtEvening = new DataTable();
            dtEvening.Columns.Add("DrugName", typeof(string));

            DataTable dtBed = new DataTable();
            dtBed.Columns.Add("DrugName", typeof(string));

            string DrugTimings = "";
            string DrugSlot = "";
            string DrugName = "";
            string DrugStrengh = "";

            // Per-row try: a row that throws while being read or sorted is skipped without a
            // message.
            foreach (DataRow dr in dtData.Rows)
            {
                try
                {
                    // The name is read once here. Apostrophes are stripped from both name and
                    // strength before any length is measured.
                    DrugName = dr["DrugName"].ToString().Replace("'", "").Trim();
                    DrugStrengh = dr["DrugStrength"].ToString().Replace("'", "").Trim();

                    if (DrugName.Length > Convert.ToInt32(DrugNameLength)) DrugName = DrugName.Substring(0, Convert.ToInt32(DrugNameLength));
                    // Strength is appended only when StrengthLength is positive, cut to that
                    // length first, so the sorted name can exceed DrugLength by the strength plus
                    // one space.
                    if (Convert.ToInt32(StrengthLength) > 0)
                    {
                        if (DrugStrengh.Length > Convert.ToInt32(StrengthLength)) DrugStrengh = DrugStrengh.Substring(0, Convert.ToInt32(StrengthLength));
                        DrugName = DrugName + " " + DrugStrengh;
                    }


                    DrugTimings = dr["Timings"].ToString().Trim();
                    // Each comma-separated entry of Timings is sorted separately, so one drug can
                    // land in several slots or twice in one slot.
                    string[] arrTimings = DrugTimings.Split(',');
                    foreach (string Timings in arrTimings)
                    {
                        try
                        {
                            // Blank entries are skipped before GetSlot is called.
                            if (Timings.Trim() == "") { continue; }


                            // The home-specific GetSlot is used only when the nursing-home query
                            // returned rows; otherwise the default overload decides.
                            if (dtSloteSetting == null)
                            {
                                DrugSlot = GetSlot(Timings.Trim());
                            }
                            else if (dtSloteSetting.Rows.Count > 0)
                            {
                                DrugSlot = GetSlot(Timings.Trim(), dtSloteSetting.Rows[0]);
                            }
                            else
                            {
                                DrugSlot = GetSlot(Timings.Trim());
                            }

                            // Codes are trimmed and upper-cased before matching; a code other than
                            // M, N, E or B puts the drug in no slot.
                            if (DrugSlot.Trim().ToUpper() == "M")
                            {
                                DataRow nr = dtMorning.NewRow();
                                nr["DrugName"] = DrugName;
                                dtMorning.Rows.Add(nr);
                                dtMorning.AcceptChanges();
                            }
                            else if (DrugSlot.Trim().ToUpper() == "N")
                            {
                                DataRow nr = dtNoon.NewRow();
                                nr["DrugName"] = DrugName;
                                dtNoon.Rows.Add(nr);
                                dtNoon.AcceptChanges();
                            }
                            else if (DrugSlot.Trim().ToUpper() == "E")
                            {
                                DataRow nr = dtEvening.NewRow();
                                nr["DrugName"] = DrugName;
                                dtEvening.Rows.Add(nr);
                                dtEvening.AcceptChanges();
                            }
                            else if (DrugSlot.Trim().ToUpper() == "B")
                            {
                                DataRow nr = dtBed.NewRow();
                                nr["DrugName"] = DrugName;
                                dtBed.Rows.Add(nr);
                                dtBed.AcceptChanges();
                            }

                        }
                        catch { }
                    }
                }
                catch { }
            }


            // Shared pair state for all four slot passes; each packing pass resets both values
            // before it starts.
            string strLabelList = "";
            int intcount = 0;
            if (Morning)
            {
                if (dtMorning != null)
                {
                    if (dtMorning.Rows.Count > 0)
                    {
                        // More rows than NoOfDrugPerBlock sends the morning slot to the
                        // confirmation and packing path; equal or fewer prints it directly.
                        if (dtMorning.Rows.Count > Convert.ToInt32(NoOfDrugInBlock))
                        {

                            try
                            {


                                // The prompt shows the truncated patient name and the morning row
                                // count. No skips morning only; a failure inside is swallowed by
                                // the surrounding try.
                                if (v.MsgBoxWarningYesNo("Patient : " + Patientname + "\r\nhas " + dtMorning.Rows.Count + " Drug in Morning Slot.\r\n\r\nAre you sure you want to continue?") == System.Windows.Forms.DialogResult.Yes)
                                {

                                    DataTable dtPrint = new DataTable();
                                    // The clone gives an empty table with just the DrugName column
                                    // to collect combined rows.
                                    dtPrint = dtMorning.Clone();
                                    dtPrint.Clear();
                                    dtPrint.AcceptChanges();
                                    intcount = 0;
                                    strLabelList = "";
                                    foreach (DataRow dr in dtMorning.Rows)
                                    {
                                        try
                                        {

                                            // When the block is full it is printed with true,
                                            // emptied and reset, and the loop moves on to the next
                                            // morning row.
                                            if (dtPrint.Rows.Count == Convert.ToInt32(NoOfDrugInBlock))
                                            {
                                                // 30 is passed where the SL350 method passes 36;
                                                // this method does nothing else with the value.
                                                ThermalPrintMorningBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);

                                                dtPrint.Clear();
                                                dtPrint.AcceptChanges();

                                                intcount = 0;
                                                strLabelList = "";
                                                continue;
                                            }

                                            // The pending pair is written as one row when a new
                                            // name arrives while intcount is 2, then intcount
                                            // restarts at 0 for the new name.
                                            if (intcount % 2 == 0 && intcount != 0)
                                            {
                                                DataRow nr = dtPrint.NewRow();
                                                nr["DrugName"] = strLabelList;
                                                dtPrint.Rows.Add(nr);
                                                dtPrint.AcceptChanges();
                                                intcount = 0;
                                                strLabelList = "";
                                            }
                                            intcount = intcount + 1;
                                            DrugName = dr["DrugName"].ToString();
                                            // Only this morning pass wraps the cut-off in its own
                                            // try. If DrugLength is under 3, the negative
                                            // Substring length throws here and the name is kept
                                            // whole. In the noon, evening and bed passes the same
                                            // exception reaches the per-row catch and the name is
                                            // not added.
                                            try
                                            {
                                                if (DrugName.Length > Convert.ToInt32(DrugNameLength) - 3) DrugName = DrugName.Substring(0, Convert.ToInt32(DrugNameLength) - 3);
                                            }
                                            catch { }
                                            // A new pair starts with the bare name; a second name
                                            // is joined with " , ".
                                            if (strLabelList.Trim() == "")
                                            {
                                                strLabelList = DrugName;
                                            }
                                            else
                                            {
                                                strLabelList = strLabelList + " , " + DrugName;
                                            }

                                        }
                                        catch { }
                                    }

                                    // Any morning rows written after the last full block are
                                    // printed in one final call with true.
                                    if (dtPrint != null)
                                    {
                                        if (dtPrint.Rows.Count > 0)
                                        {
                                            ThermalPrintMorningBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);
                                            dtPrint.Clear();
                                            dtPrint.AcceptChanges();
                                        }
                                    }

                                }
                            }
                            catch { }


                        }
                        else
                        {
                            // A morning slot at or below the block size goes out unpacked with
                            // false as the first argument.
                            ThermalPrintMorningBlock(false, Type, dtLabelSetting, dtMorning, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);
                        }
                    }
                }
            }

            // Noon repeats the morning flow through ThermalPrintNoonBlock with the same block size
            // and 30 as the ninth argument.
            if (Noon)
            {
                if (dtNoon != null)
                {
                    if (dtNoon.Rows.Count > 0)
                    {
                        // Strictly greater than the block size triggers the prompt; equal is
                        // printed directly.
                        if (dtNoon.Rows.Count > Convert.ToInt32(NoOfDrugInBlock))
                        {

                            try
                            {


                                // Declining affects only noon; morning blocks have already been
                                // handed to ThermalPrintMorningBlock.
                                if (v.MsgBoxWarningYesNo("Patient : " + Patientname + "\r\nhas " + dtNoon.Rows.Count + " Drug in Noon Slot.\r\n\r\nAre you sure you want to continue?") == System.Windows.Forms.DialogResult.Yes)
                                {

                                    DataTable dtPrint = new DataTable();
                                    dtPrint = dtNoon.Clone();
                                    dtPrint.Clear();
                                    dtPrint.AcceptChanges();
                                    intcount = 0;
                                    strLabelList = "";
                                    foreach (DataRow dr in dtNoon.Rows)
                                    {
                                        try
                                        {

                                            // A full noon block is printed and cleared before the
                                            // current name is considered.
                                            if (dtPrint.Rows.Count == Convert.ToInt32(NoOfDrugInBlock))
                                            {
                                                ThermalPrintNoonBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);

                                                dtPrint.Clear();
                                                dtPrint.AcceptChanges();

                                                intcount = 0;
                                                strLabelList = "";
                                                continue;
                                            }

                                            // Example with the default block of 4: for noon names
                                            // A to E, "A , B" becomes a row when C arrives and "C
                                            // , D" when E arrives.
                                            if (intcount % 2 == 0 && intcount != 0)
                                            {
                                                DataRow nr = dtPrint.NewRow();
                                                nr["DrugName"] = strLabelList;
                                                dtPrint.Rows.Add(nr);
                                                dtPrint.AcceptChanges();
                                                intcount = 0;
                                                strLabelList = "";
                                            }
                                            intcount = intcount + 1;
                                            DrugName = dr["DrugName"].ToString();
                                            // The packing cut-off is DrugLength minus 3. Unlike
                                            // morning, an exception here goes to the per-row catch
                                            // and this name is not added.
                                            if (DrugName.Length > Convert.ToInt32(DrugNameLength) - 3) DrugName = DrugName.Substring(0, Convert.ToInt32(DrugNameLength) - 3);
                                            if (strLabelList.Trim() == "")
                                            {
                                                strLabelList = DrugName;
                                            }
                                            else
                                            {
                                                strLabelList = strLabelList + " , " + DrugName;
                                            }

                                        }
                                        catch { }
                                    }

                                    // The last noon block is printed only if it holds at least one
                                    // combined row.
                                    if (dtPrint != null)
                                    {
                                        if (dtPrint.Rows.Count > 0)
                                        {
                                            ThermalPrintNoonBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);
                                            dtPrint.Clear();
                                            dtPrint.AcceptChanges();
                                        }
                                    }

                                }
                            }
                            catch { }


                        }
                        else
                        {
                            // An unpacked noon table is printed with false as the first argument.
                            ThermalPrintNoonBlock(false, Type, dtLabelSetting, dtNoon, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);
                        }
                    }
                }
            }

            // The evening pass uses ThermalPrintEveningBlock and otherwise matches the noon pass.
            if (Evening)
            {
                if (dtEvening != null)
                {
                    if (dtEvening.Rows.Count > 0)
                    {
                        // The evening table is packed only when it holds more rows than
                        // NoOfDrugPerBlock.
                        if (dtEvening.Rows.Count > Convert.ToInt32(NoOfDrugInBlock))
                        {

                            try
                            {


                                // Answering No leaves morning and noon results as they are and
                                // still lets the bed-time slot run.
                                if (v.MsgBoxWarningYesNo("Patient : " + Patientname + "\r\nhas " + dtEvening.Rows.Count + " Drug in Evening Slot.\r\n\r\nAre you sure you want to continue?") == System.Windows.Forms.DialogResult.Yes)
                                {

                                    DataTable dtPrint = new DataTable();
                                    dtPrint = dtEvening.Clone();
                                    dtPrint.Clear();
                                    dtPrint.AcceptChanges();
                                    intcount = 0;
                                    strLabelList = "";
                                    foreach (DataRow dr in dtEvening.Rows)
                                    {
                                        try
                                        {

                                            // Each full evening block is handed over and emptied
                                            // straight away, so no call receives more than
                                            // NoOfDrugPerBlock rows.
                                            if (dtPrint.Rows.Count == Convert.ToInt32(NoOfDrugInBlock))
                                            {
                                                ThermalPrintEveningBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);

                                                dtPrint.Clear();
                                                dtPrint.AcceptChanges();

                                                intcount = 0;
                                                strLabelList = "";
                                                continue;
                                            }

                                            // The modulo test is true only when intcount is 2,
                                            // because intcount is reset to 0 whenever a pair is
                                            // written.
                                            if (intcount % 2 == 0 && intcount != 0)
                                            {
                                                DataRow nr = dtPrint.NewRow();
                                                nr["DrugName"] = strLabelList;
                                                dtPrint.Rows.Add(nr);
                                                dtPrint.AcceptChanges();
                                                intcount = 0;
                                                strLabelList = "";
                                            }
                                            intcount = intcount + 1;
                                            DrugName = dr["DrugName"].ToString();
                                            // With DrugLength 12, a sorted name of 16 characters,
                                            // including an appended strength, is cut to 9 here.
                                            if (DrugName.Length > Convert.ToInt32(DrugNameLength) - 3) DrugName = DrugName.Substring(0, Convert.ToInt32(DrugNameLength) - 3);
                                            if (strLabelList.Trim() == "")
                                            {
                                                strLabelList = DrugName;
                                            }
                                            else
                                            {
                                                strLabelList = strLabelList + " , " + DrugName;
                                            }

                                        }
                                        catch { }
                                    }

                                    // The remaining evening rows are printed as the last evening
                                    // block.
                                    if (dtPrint != null)
                                    {
                                        if (dtPrint.Rows.Count > 0)
                                        {
                                            ThermalPrintEveningBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);
                                            dtPrint.Clear();
                                            dtPrint.AcceptChanges();
                                        }
                                    }

                                }
                            }
                            catch { }


                        }
                        else
                        {
                            // An evening slot at or below the block size is printed whole with
                            // false.
                            ThermalPrintEveningBlock(false, Type, dtLabelSetting, dtEvening, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);
                        }
                    }
                }
            }

            // Bed time is handled last, after every other selected slot has been printed or
            // skipped.
            if (Bed)
            {
                if (dtBed != null)
                {
                    if (dtBed.Rows.Count > 0)
                    {
                        if (dtBed.Rows.Count > Convert.ToInt32(NoOfDrugInBlock))
                        {

                            try
                            {


                                // The bed prompt names the "Bed Time" slot; the answer affects
                                // only this slot.
                                if (v.MsgBoxWarningYesNo("Patient : " + Patientname + "\r\nhas " + dtBed.Rows.Count + " Drug in Bed Time Slot.\r\n\r\nAre you sure you want to continue?") == System.Windows.Forms.DialogResult.Yes)
                                {

                                    DataTable dtPrint = new DataTable();
                                    dtPrint = dtBed.Clone();
                                    dtPrint.Clear();
                                    dtPrint.AcceptChanges();
                                    intcount = 0;
                                    strLabelList = "";
                                    foreach (DataRow dr in dtBed.Rows)
                                    {
                                        try
                                        {

                                            // A full bed-time block is printed with true and 30,
                                            // then cleared, and its pair state is reset.
                                            if (dtPrint.Rows.Count == Convert.ToInt32(NoOfDrugInBlock))
                                            {
                                                ThermalPrintBedTimeBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);

                                                dtPrint.Clear();
                                                dtPrint.AcceptChanges();

                                                intcount = 0;
                                                strLabelList = "";
                                                continue;
                                            }

                                            // With the default block of 4 and five bed-time names,
                                            // the prompt appears because 5 is greater than 4, and
                                            // the rows "A , B" and "C , D" are written as the
                                            // third and fifth names arrive.
                                            if (intcount % 2 == 0 && intcount != 0)
                                            {
                                                DataRow nr = dtPrint.NewRow();
                                                nr["DrugName"] = strLabelList;
                                                dtPrint.Rows.Add(nr);
                                                dtPrint.AcceptChanges();
                                                intcount = 0;
                                                strLabelList = "";
                                            }
                                            intcount = intcount + 1;
                                            DrugName = dr["DrugName"].ToString();
                                            // Each bed-time name is shortened to DrugLength minus
                                            // 3 before joining a pair.
                                            if (DrugName.Length > Convert.ToInt32(DrugNameLength) - 3) DrugName = DrugName.Substring(0, Convert.ToInt32(DrugNameLength) - 3);
                                            if (strLabelList.Trim() == "")
                                            {
                                                strLabelList = DrugName;
                                            }
                                            else
                                            {
                                                strLabelList = strLabelList + " , " + DrugName;
                                            }

                                        }
                                        catch { }
                                    }

                                    // The remaining bed-time rows are printed as the final block
                                    // of this method.
                                    if (dtPrint != null)
                                    {
                                        if (dtPrint.Rows.Count > 0)
                                        {
                                            ThermalPrintBedTimeBlock(true, Type, dtLabelSetting, dtPrint, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);
                                            dtPrint.Clear();
                                            dtPrint.AcceptChanges();
                                        }
                                    }

                                }
                            }
                            catch { }


                        }
                        else
                        {
                            // A bed-time slot at or below the block size goes out whole with false
                            // in one call.
                            ThermalPrintBedTimeBlock(false, Type, dtLabelSetting, dtBed, LabelStartDate, LabelEndDate, VerticalSpaceBetweenBlock, Patientname, 30, DateFormatOfLabel, TimingFormatOFLabel);
                        }
                    }
                }
            }

        }
        catch ( Exception ex)
        {
            // Anything not caught by the inner catches, such as an empty dtData, is shown with its
            // message and no further slots are printed.
            v.MsgBox(ex.Message);
            // Logged with the form name, a method label, the exception and GlobalVariables details
            // about the pharmacy, the application and the computer.
            Errorlog.WriteError("MTSFrontAndBackLabel", "DrawSL545Label", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
        }
    }//draw SL545 Label

 }//classs

}//namespace
