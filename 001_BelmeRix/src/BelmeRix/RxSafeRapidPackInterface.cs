/*
 * Turns prescription records into tilde-delimited text lines, one record per line ending in CRLF.
 * GetOrderFile writes administration lines: one per PRN prescription, and for scheduled
 * prescriptions one per timing per day in the requested range, filtered by weekday. GetDrugFile
 * writes one line per drug used by the given prescriptions. Both methods turn the comma-separated
 * RxID text into an SQL IN list through ToSqlInList, and GetOrderFile walks dates with EachDay. A
 * failing row or timing is skipped without a message; a failure outside the loops returns the
 * exception message with the success flag false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace BelmeRix
{
    class RxSafeRapidPackInterface
    {
        /// <summary>
        /// RxID may hold several comma-separated IDs, and Days is a day count given as text.
        /// IsSucess becomes true whenever the main query returns rows, even if every row is later
        /// skipped. When no row matches, it returns "" with IsSucess false.
        /// </summary>
        public string GetOrderFile(string RxID, DateTime StartDate, string Days, out bool IsSucess)
        {
            IsSucess = false;
            string ResponseStr = "";
            DataTable dt=new DataTable();
            try
            {
                // The unit, location, room and bed columns are empty literals, so those fields are
                // always blank in the output.
                DataTable dtP = GARLADOR.BLL.DB.GetData("select pr.RxID,pr.PName PatientName,pr.PatientID,nh.Nursing_HomeName FacilityCode," +
                    "'' PatientUnit,'' PatientLocation,'' Room,'' Bed, pr.DrugID Mnemonic,pr.ndc_productID NDC,pr.Drug_Name BrandName,pr.Drug_Name GenericName," +
                    "pr.Fill_Date,pr.QtyFilled,pr.DrugStrength, pr.PrescriberName,pr.RxPrintID,pr.SigInfo," +
                    "case pr.isprn when 1 then 'P' else 'M' end as OrderType,  pr.Days,pr.PrintOnMAR,pr.isprn,pr.martexttiming,pr.IsOtherTime,pr.timings,pr.othertimings,pr.Dispillqty,pr.IsTreatment   " +
                    " from Rxv_Process_New pr left outer join rx_patient pt on pt.recordid=pr.patientid " +
                    " left outer join RX_NursingHome nh on nh.recordid=pt.NursingID " +
                    " where pr.rxid in (" + ToSqlInList(RxID) + ")");
                if (dtP.Rows.Count > 0)
                {
                    // Every record written below has 29 fields. Fields 1-28 each end with "~", and
                    // field 29 is "true" for PRN lines or "false" for scheduled lines, followed by
                    // CRLF.
                    string delemeter = "~";
                    string strTiming = "";
                    int NoOfDays = 0;
                    string othertiming = " ";
                    // EndDate is declared outside the row loop and is only changed when Days is
                    // above 1. When Days is 1 or less it keeps this value, so the scheduled range
                    // runs from StartDate through the current date.
                    DateTime EndDate = DateTime.Now;
                    foreach (DataRow drP in dtP.Rows)
                    {
                        try
                        {
                            // These variables are shared across rows, so they are reset here to
                            // stop one row's values leaking into the next.
                            strTiming = "";
                            NoOfDays = 0;
                            othertiming = " ";
                            // Treatment rows put "M" in field 18 of their scheduled lines; other
                            // rows put a single space there.
                            if (drP["IsTreatment"].ToString().Trim()=="1")
                                othertiming = "M";
                            // Rows not marked for the MAR produce no output at all.
                            if (drP["PrintOnMAR"].ToString().Trim() != "1")
                                continue;
                            // Rows flagged for other times are also skipped, in both branches.
                            if (drP["IsOtherTime"].ToString().Trim() == "1")
                                continue;
                            // A PRN row gives exactly one line. Its date is StartDate (NoOfDays is
                            // still 0), its time is the Fill_Date time as HHmm, and its quantity
                            // is QtyFilled.
                            if (drP["isprn"].ToString().Trim() == "1")
                            {
                                // Long values are cut to their first N characters. For example, a
                                // 130-character name keeps its first 100, while a 40-character
                                // name is written whole.
                                ResponseStr += (drP["PatientName"].ToString().Trim().Length >= 100 ? drP["PatientName"].ToString().Trim().Substring(0, 100) : drP["PatientName"].ToString().Trim()) + delemeter; //Patient name
                                ResponseStr += drP["PatientID"].ToString().Trim() + delemeter; //Patient ID
                                ResponseStr += (drP["FacilityCode"].ToString().Trim().Length >= 150 ? drP["FacilityCode"].ToString().Trim().Substring(0,150) : drP["FacilityCode"].ToString().Trim()) + delemeter;
                                ResponseStr += drP["PatientUnit"].ToString().Trim()  + delemeter;
                                ResponseStr += drP["PatientLocation"].ToString().Trim() + delemeter;
                                ResponseStr += drP["Room"].ToString().Trim() + delemeter;
                                ResponseStr += drP["Bed"].ToString().Trim() + delemeter;
                                // The NDC field is capped at 11 characters.
                                ResponseStr += (drP["NDC"].ToString().Trim().Length >= 11 ? drP["NDC"].ToString().Trim().Substring(0, 11) : drP["NDC"].ToString().Trim()) + delemeter;
                                ResponseStr += StartDate.AddDays(NoOfDays).ToString("yyyyMMdd") + delemeter;
                                ResponseStr += Convert.ToDateTime(drP["Fill_Date"].ToString()).ToString("HHmm") + delemeter;
                                ResponseStr += drP["QtyFilled"].ToString().Trim() + delemeter;
                                ResponseStr += (drP["PrescriberName"].ToString().Trim().Length >= 100 ? drP["PrescriberName"].ToString().Trim().Substring(0, 100) : drP["PrescriberName"].ToString().Trim()) + delemeter;
                                ResponseStr += (drP["RxPrintID"].ToString().Trim().Length >= 20 ? drP["RxPrintID"].ToString().Trim().Substring(0, 20) : drP["RxPrintID"].ToString().Trim()) + delemeter;
                                // Fields 14 and 17 are always empty, and fields 19-28 below are
                                // all empty as well.
                                ResponseStr += delemeter;
                                ResponseStr += (drP["SigInfo"].ToString().Trim().Length >= 600 ? drP["SigInfo"].ToString().Trim().Substring(0, 600) : drP["SigInfo"].ToString().Trim()) + delemeter;
                                ResponseStr += (drP["BrandName"].ToString().Trim().Length >= 200 ? drP["BrandName"].ToString().Trim().Substring(0, 200) : drP["BrandName"].ToString().Trim()) + delemeter;
                                ResponseStr += delemeter;
                                ResponseStr += " " + delemeter;
                                ResponseStr += delemeter;
                                ResponseStr += delemeter;
                                ResponseStr += delemeter;
                                ResponseStr += delemeter;
                                ResponseStr += delemeter;
                                ResponseStr += delemeter;
                                ResponseStr += delemeter;
                                ResponseStr += delemeter;
                                ResponseStr += delemeter;
                                ResponseStr += delemeter;
                                ResponseStr += "true" + "\r\n";
                                NoOfDays += 1;
                            }
                            else
                            {
                                // A scheduled row gives output only if its timings list has
                                // something besides commas and spaces; otherwise it is passed over
                                // silently.
                                if (drP["timings"].ToString().Replace(",", "").Trim() != "")
                                {
                                    // A non-numeric Days is treated as 0, which leaves EndDate
                                    // unchanged.
                                    if (!GARLADOR.ClsGeneral.IsNumeric(Days))
                                        Days = "0";
                                    // For example, Days "3" with StartDate the 10th gives EndDate
                                    // the 12th, and EachDay then covers three days.
                                    if (System.Convert.ToInt32(Days) > 1)
                                        EndDate = StartDate.AddDays(System.Convert.ToInt32(Days)-1);
                                    strTiming = drP["timings"].ToString().Trim();
                                    // The timings and Dispillqty lists are matched by position
                                    // through the counter p.
                                    string[] arrTimings = strTiming.Split(',');
                                    string[] arrDispillQty = drP["Dispillqty"].ToString().Trim().Split(',');
                                    // This weekday lookup is per prescription. Its columns Days1,
                                    // Days2, ... line up with the timing positions.
                                    dt = GARLADOR.BLL.DB.GetData("select * from rx_dispilltiming where RxID='" + drP["RxID"].ToString().Trim().Replace("'", "''") + "'");

                                    string timmings = "";
                                    string DispillQty = "";
                                    int p = 0;
                                    string weekdays = "";
                                    int dayOfWeek = 1;
                                    foreach(string sTime in arrTimings)
                                    {
                                        try
                                        {
                                            // If Dispillqty has fewer entries than timings,
                                            // indexing throws, and the catch at the end of this
                                            // timing skips it.
                                            DispillQty = "1";
                                            NoOfDays = 0;
                                            DispillQty = arrDispillQty[p];
                                            // p advances before blank timings are skipped, so
                                            // positions stay aligned. With "08:00,,20:00", the
                                            // third timing uses the third quantity and column
                                            // Days3.
                                            p++;
                                            timmings = sTime.Trim();
                                            if(timmings=="")
                                            {
                                                continue;
                                            }
                                            weekdays = "";
                                            try
                                            {
                                                // Because p is already incremented, the first timing
                                                // reads Days1. A missing column throws, which leaves
                                                // weekdays empty so it falls back to every day
                                                // below.
                                                if (dt.Rows.Count > 0)
                                                    weekdays = dt.Rows[0]["Days" + p.ToString()].ToString().Trim();
                                            }
                                            catch (Exception eall)
                                            {
                                                if (weekdays == "")
                                                    weekdays = "1,2,3,4,5,6,7";
                                            }
                                            if (weekdays == "")
                                                weekdays = "1,2,3,4,5,6,7";
                                            // A blank or non-numeric quantity becomes "1".
                                            if(DispillQty=="")
                                                DispillQty = "1";
                                            if (!GARLADOR.ClsGeneral.IsNumeric(DispillQty))
                                                DispillQty = "1";
                                            // The time text is parsed with a fixed date prefix and
                                            // reformatted as 24-hour HHmm, so "8:00 PM" becomes
                                            // "2000". Text that won't parse throws, and the whole
                                            // timing is skipped.
                                            timmings = Convert.ToDateTime("01/01/2000 " + timmings).ToString("HHmm");
                                            // NoOfDays was reset to 0 for this timing at the top
                                            // of the loop, so each timing's lines start again at
                                            // StartDate.
                                            dayOfWeek = 1;
                                            foreach (DateTime day in EachDay(StartDate, EndDate))
                                            {
                                                try
                                                {

                                                    // Weekdays use 1-7 for Monday-Sunday; Sunday, which
                                                    // .NET numbers 0, is remapped to 7. The check is a
                                                    // substring test on the list text, so with "1,3,5" a
                                                    // Wednesday (3) is kept and a Tuesday (2) is
                                                    // skipped.
                                                    if (weekdays != "1,2,3,4,5,6,7")
                                                    {
                                                        dayOfWeek = (int)day.DayOfWeek;
                                                        if (dayOfWeek == 0)
                                                            dayOfWeek = 7;
                                                        if (!weekdays.Contains(dayOfWeek.ToString()))
                                                            continue;
                                                    }
                                                    ResponseStr += (drP["PatientName"].ToString().Trim().Length >= 100 ? drP["PatientName"].ToString().Trim().Substring(0, 100) : drP["PatientName"].ToString().Trim()) + delemeter; //Patient name
                                                    ResponseStr += drP["PatientID"].ToString().Trim() + delemeter; //Patient ID
                                                    ResponseStr += (drP["FacilityCode"].ToString().Trim().Length >= 150 ? drP["FacilityCode"].ToString().Trim().Substring(0, 150) : drP["FacilityCode"].ToString().Trim()) + delemeter;
                                                    ResponseStr += drP["PatientUnit"].ToString().Trim() + delemeter;
                                                    ResponseStr += drP["PatientLocation"].ToString().Trim() + delemeter;
                                                    ResponseStr += drP["Room"].ToString().Trim() + delemeter;
                                                    ResponseStr += drP["Bed"].ToString().Trim() + delemeter;
                                                    ResponseStr += (drP["NDC"].ToString().Trim().Length >= 11 ? drP["NDC"].ToString().Trim().Substring(0, 11) : drP["NDC"].ToString().Trim()) + delemeter;
                                                    // The date written is StartDate plus the number of
                                                    // lines already written for this timing, not the
                                                    // loop's own day value.
                                                    ResponseStr += StartDate.AddDays(NoOfDays).ToString("yyyyMMdd") + delemeter;
                                                    ResponseStr += timmings  + delemeter;
                                                    ResponseStr += DispillQty + delemeter;
                                                    ResponseStr += (drP["PrescriberName"].ToString().Trim().Length >= 100 ? drP["PrescriberName"].ToString().Trim().Substring(0, 100) : drP["PrescriberName"].ToString().Trim()) + delemeter;
                                                    ResponseStr += (drP["RxPrintID"].ToString().Trim().Length >= 20 ? drP["RxPrintID"].ToString().Trim().Substring(0, 20) : drP["RxPrintID"].ToString().Trim()) + delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += (drP["SigInfo"].ToString().Trim().Length >= 600 ? drP["SigInfo"].ToString().Trim().Substring(0, 600) : drP["SigInfo"].ToString().Trim()) + delemeter;
                                                    ResponseStr += (drP["BrandName"].ToString().Trim().Length >= 200 ? drP["BrandName"].ToString().Trim().Substring(0, 200) : drP["BrandName"].ToString().Trim()) + delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += othertiming + delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += delemeter;
                                                    ResponseStr += "false" + "\r\n";
                                                    NoOfDays += 1;
                                                }
                                                catch (Exception err)
                                                {
                                                }
                                            }
                                        }
                                        catch (Exception eaa)
                                        {
                                        }
                                    }
                                            
                                }
                            }

                        }
                        catch (Exception e)
                        {
                        }
                    }
                    // Success is reported once the query has returned rows, whatever happened in
                    // the per-row catches.
                    IsSucess = true;
                }
            }
            catch(Exception e)
            {
                IsSucess = false;
                // On an outer failure, the exception message replaces any text built so far.
                ResponseStr = e.Message;
            }

            return ResponseStr;
        }

        /// <summary>
        /// Writes 17 fields per drug. Because of the IN subquery, a drug shared by several
        /// prescriptions appears only once. ActionType is always "U", Reminder and PackAlone are
        /// always 0, and Color joins the two color columns with a space. IsSucess follows the same
        /// rules as GetOrderFile.
        /// </summary>
        public string GetDrugFile(string RxID, out bool IsSucess)
        {
            IsSucess = false;
            string ResponseStr = "";
            try
            {
                // This query reads rx_process, while GetOrderFile reads Rxv_Process_New.
                DataTable dtD = GARLADOR.BLL.DB.GetData("select RecordID Mnemonic,drug_name GenericName,drug_Name BrandName,ndc_productid NDC,drugStrength,manufacturer,'' DrugDescription,'' Instruction," +
                    "'U' ActionType,Drug_AWP,0 Reminder,0 PackAlone,DrugColour+' ' + DrugBColor Color,DrugShape,DrugImprint,BackID,UPC  from rx_drug where recordid in (select drugid from rx_process where recordid in (" + ToSqlInList(RxID) + "))");
                if(dtD.Rows.Count>0)
                {
                    string delemeter = "~";
                    foreach (DataRow drD in dtD.Rows)
                    {
                        try
                        {
                            ResponseStr += drD["Mnemonic"].ToString().Trim() + delemeter;
                            ResponseStr += drD["GenericName"].ToString().Trim() + delemeter;
                            ResponseStr += drD["BrandName"].ToString().Trim() + delemeter;
                            ResponseStr += drD["NDC"].ToString().Trim() + delemeter;
                            ResponseStr += drD["drugStrength"].ToString().Trim() + delemeter;
                            ResponseStr += drD["manufacturer"].ToString().Trim() + delemeter;
                            ResponseStr += drD["DrugDescription"].ToString().Trim() + delemeter;
                            ResponseStr += drD["Instruction"].ToString().Trim() + delemeter;
                            ResponseStr += drD["Drug_AWP"].ToString().Trim() + delemeter;
                            ResponseStr += drD["Reminder"].ToString().Trim() + delemeter;
                            ResponseStr += drD["PackAlone"].ToString().Trim() + delemeter;
                            ResponseStr += drD["ActionType"].ToString().Trim() + delemeter;
                            ResponseStr += drD["Color"].ToString().Trim() + delemeter;
                            ResponseStr += drD["DrugShape"].ToString().Trim() + delemeter;
                            ResponseStr += drD["DrugImprint"].ToString().Trim() + delemeter;
                            ResponseStr += drD["BackID"].ToString().Trim() + delemeter;
                            ResponseStr += drD["UPC"].ToString().Trim() + "\r\n";
                        }
                        catch (Exception err)
                        {
                        }
                    }
                    // A row that fails mid-way is skipped, but IsSucess still becomes true here.
                    IsSucess = true;
                }
            }
            catch(Exception e)
            {
                IsSucess = false;
                ResponseStr = e.Message;
            }
            return ResponseStr;
        }
        /// <summary>
        /// Yields each date from from through thru, including both ends and dropping the time of
        /// day. If from is after thru, it yields nothing.
        /// </summary>
        public IEnumerable<DateTime> EachDay(DateTime from, DateTime thru)
        {
            for (var day = from.Date; day.Date <= thru.Date; day = day.AddDays(1))
                yield return day;
        }

        /// <summary>
        /// Builds a quoted SQL list from comma-separated IDs. Each ID is trimmed, its outer single
        /// quotes are stripped, and inner quotes are doubled, so "12, '34',O'N" becomes
        /// '12','34','O''N'. Null or "" gives the single literal ''.
        /// </summary>
        private static string ToSqlInList(string ids)
        {
            if (ids == null)
                return "''";
            List<string> items = new List<string>();
            foreach (string id in ids.Split(','))
                items.Add("'" + id.Trim().Trim('\'').Replace("'", "''") + "'");
            return string.Join(",", items);
        }
    }
}
