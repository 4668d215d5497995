/*
 * Builds ASAP prescription-monitoring report files for a dispensed Rx and records each one in
 * RX_PMPProcess. A revise or void request goes through Generate, which loads the Rx and its
 * patient, prescriber, drug and pharmacy rows, or, for a deleted Rx, restates its last sent
 * report. It then writes the .dat file and inserts the text under a control number built from the
 * clock. That number is kept in a field so GenerateVoidRequest can leave the new row out when it
 * marks the Rx's other reports reversed. Stored text is read back by control number, split into
 * AsapSegment objects and rendered as labelled lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using GARLADOR.BLL;

namespace GARLADOR.PMP
{
    /// <summary>
    /// Prescription-monitoring (PDMP) reports in the ASAP format: writes the revise and void
    /// files of a controlled-substance Rx, keeps each sent file in RX_PMPProcess under its
    /// transaction control number, and reads sent files and the state's replies back.
    /// </summary>
    public class PMBProcess
    {
        public string ConnectionString { get; private set; }

        public PMBProcess(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>A column ("CompleteRequest", "Response" ...) of the sent file with this transaction control number.</summary>
        public string ReadData(string transControlNo, string column)
        {
            // Any number of rows may match; only the first is read, and "" comes back when none
            // match or the column is absent.
            var cmd = new SqlCommand("select * from RX_PMPProcess where TransControlNo = @tcn");
            cmd.Parameters.AddWithValue("@tcn", transControlNo);
            DataTable dt = DB.GetData(cmd);
            return dt.Rows.Count == 0 || !dt.Columns.Contains(column) ? "" : dt.Rows[0][column].ToString();
        }

        public ArrayList ExtractRequest(string transControlNo)
        {
            // The stored request is parsed with plain AsapSegment objects, while ExtractResponse
            // asks for "ResponseSeg" so a reply's TH exposes the acknowledgment fields.
            return ExtractSegmentRequest(ReadData(transControlNo, "CompleteRequest"), "");
        }

        public ArrayList ExtractResponse(string transControlNo)
        {
            return ExtractSegmentRequest(ReadData(transControlNo, "Response"), "ResponseSeg");
        }

        /// <summary>
        /// The segments of an ASAP text ("~" ends a segment, "*" splits elements). With kind
        /// "ResponseSeg" the header is read as the reply's ResponseSegment.
        /// </summary>
        public ArrayList ExtractSegmentRequest(string text, string kind)
        {
            var list = new ArrayList();
            // Empty pieces are dropped, so a written header ending in "**~~" yields no blank
            // segment, and the CR, LF and space trimming lets files with line breaks between
            // segments parse the same.
            foreach (string line in (text ?? "").Split('~').Select(s => s.Trim('\r', '\n', ' ')).Where(s => s != ""))
            {
                string[] parts = line.Split('*');
                string[] elements = parts.Skip(1).ToArray();
                // Only a TH in a reply becomes a ResponseSegment; every other segment, and any TH
                // in a request, stays a plain AsapSegment.
                if (kind == "ResponseSeg" && parts[0] == "TH") list.Add(new ResponseSegment(elements));
                else list.Add(new AsapSegment(parts[0], elements));
            }
            return list;
        }

        /// <summary>The segments as text: a line per named element that has a value.</summary>
        public string WriteToText(ArrayList segments)
        {
            var sb = new StringBuilder();
            // Entries that are not AsapSegment objects are skipped rather than failing the cast.
            foreach (AsapSegment s in segments.OfType<AsapSegment>())
            {
                string[] names;
                // An unknown segment id leaves names null, and its elements then print with a
                // blank label.
                AsapSegment.Names.TryGetValue(s.SegmentID, out names);
                sb.Append("[" + s.SegmentID + "]\r\n");
                // Numbering is 1-based with two digits and empty elements are left out, so the
                // second DSP element prints as "DSP02 Prescription Number : " followed by its
                // value.
                for (int i = 1; i <= s.Elements.Length; i++)
                    if (s.Element(i) != "")
                        sb.Append(s.SegmentID + i.ToString("00") + " " + (names != null && i <= names.Length ? names[i - 1] : "") + " : " + s.Element(i) + "\r\n");
            }
            return sb.ToString();
        }

        /// <summary>A revise report (reporting status 01) of the Rx, written to directory + fileName.</summary>
        public void GenerateReverseRequest(string version, long rxId, ref string fileName, string directory, bool isSent)
        {
            // No file type is passed, so revise reports always carry the default "P" in TH07.
            fileName = Generate(version, rxId, "01", fileName, directory, isSent);
        }

        /// <summary>A void report (reporting status 02) of the Rx; its earlier reports are marked reversed.</summary>
        public void GenerateVoidRequest(string version, long rxId, ref string fileName, string directory, bool isSent, bool isTest)
        {
            // A test void is written with "T" in TH07 and a live one with "P".
            fileName = Generate(version, rxId, "02", fileName, directory, isSent, isTest ? "T" : "P");
            var cmd = new SqlCommand("update RX_PMPProcess set IsReveresed = 1 where RxID = @rx and TransControlNo <> @tcn");
            cmd.Parameters.AddWithValue("@rx", rxId);
            // LastControlNo was just set by Generate, so this excludes the row inserted for the
            // void itself.
            cmd.Parameters.AddWithValue("@tcn", LastControlNo);
            DB.GetData(cmd);
        }

        /// <summary>
        /// Control number of the most recent Generate call on this instance; it is shared state
        /// read after Generate returns.
        /// </summary>
        string LastControlNo;

        string Generate(string version, long rxId, string status, string fileName, string directory, bool isSent, string fileType = "P")
        {
            DataTable rx = Row("select * from Rx_Process where RecordID = @id", rxId.ToString());
            DateTime now = DateTime.Now;
            // Twelve clock digits to the second serve as the transaction control number in TH02,
            // TT01, the file name and the stored row.
            LastControlNo = now.ToString("yyMMddHHmmss");
            string text;
            if (rx.Rows.Count == 0)
            {
                // A deleted Rx is voided from the last report sent of it.
                DataTable sent = Row("select CompleteRequest from RX_PMPProcess where RxID = @id and IsSent = 1 order by RecordID desc", rxId.ToString());
                // Only a void can be built without the Rx row, and only if a sent report exists;
                // the ordering makes Row and F read the newest one.
                if (status != "02" || sent.Rows.Count == 0) throw new Exception("Rx not found for the PDMP report.");
                text = Restate(F(sent, "CompleteRequest"), LastControlNo, status, now);
            }
            else
            {
                DataTable patient = Row("select * from Rx_Patient where RecordID = @id", F(rx, "PatientID"));
                DataTable prescriber = Row("select * from Rx_Prescriber where RecordID = @id", F(rx, "PrescriberId"));
                DataTable drug = Row("select * from Rx_Drug where RecordID = @id", F(rx, "DrugId"));
                DataTable pharmacy = Row("select top 1 * from Rx_Pharmacy", null);
                // A null or empty version falls back to "4.2" for TH01.
                text = BuildReport(string.IsNullOrEmpty(version) ? "4.2" : version, LastControlNo, status, now, fileType, rx, patient, prescriber, drug, pharmacy, Row("select * from Rx_Master", null));
            }

            // The caller's prefix is extended, so "RPT" becomes "RPT_", then the control number,
            // then ".dat"; this name is handed back through the ref parameter.
            fileName = (fileName ?? "") + "_" + LastControlNo + ".dat";
            Directory.CreateDirectory(directory);
            File.WriteAllText(Path.Combine(directory, fileName), text);

            // RxPrintId is copied from the Rx row by subquery and new rows start not reversed and
            // active.
            var cmd = new SqlCommand("insert into RX_PMPProcess (RxID, RxPrintId, TransControlNo, CompleteRequest, IsSent, IsReveresed, Active, CreatedDate, CreatedBy) " +
                                     "values (@rx, (select RxPrintID from RX_Process where RecordID = @rx), @tcn, @request, @sent, 0, 1, @date, @user)");
            cmd.Parameters.AddWithValue("@rx", rxId);
            cmd.Parameters.AddWithValue("@tcn", LastControlNo);
            cmd.Parameters.AddWithValue("@request", text);
            cmd.Parameters.AddWithValue("@sent", isSent ? 1 : 0);
            cmd.Parameters.AddWithValue("@date", now);
            cmd.Parameters.AddWithValue("@user", GlobalData.GlobalVariables.UserRID.ToString());
            DB.GetData(cmd);
            return fileName;
        }

        /// <summary>The ASAP file of one dispensation: TH, IS, PHA, PAT, DSP, PRE, TP, TT.</summary>
        public static string BuildReport(string version, string controlNo, string status, DateTime now, string fileType,
            DataTable rx, DataTable patient, DataTable prescriber, DataTable drug, DataTable pharmacy, DataTable master)
        {
            var segments = new List<AsapSegment>
            {
                new AsapSegment("TH", version, controlNo, "01", "", now.ToString("yyyyMMdd"), now.ToString("HHmmss"), fileType, "", "~"),
                new AsapSegment("IS", F(pharmacy, "Phone").Replace("-", ""), F(pharmacy, "Name"), "#" + now.ToString("yyyyMMdd") + "#"),
                new AsapSegment("PHA", F(pharmacy, "NPI"), F(pharmacy, "NCPDP"), F(pharmacy, "DEA")),
                new AsapSegment("PAT", "", "", "", "", "", "", F(patient, "LName"), F(patient, "FName"), "", "", "",
                    F(patient, "Address"), "", F(patient, "City"), new GARLADOR.ClaimProcess.General().SearchDataField(master, "RecordID", F(patient, "State"), "TransmitCode", ""), F(patient, "Zip"), F(patient, "Phone").Replace("-", ""),
                    Date(F(patient, "DOB")), F(patient, "Gender") == "879" ? "M" : F(patient, "Gender") == "" ? "U" : "F", "01"),
                new AsapSegment("DSP", status, F(rx, "RxPrintID"), Date(F(rx, "Written_Date")), F(rx, "Refills"), Date(F(rx, "Fill_Date")), RefillNumber(rx),
                    "01", new GARLADOR.ClaimProcess.General().AddStringToLeft(F(drug, "NDC_ProductID").Replace("-", ""), 11, "0"), F(rx, "QtyFilled"), F(rx, "Days")),
                new AsapSegment("PRE", F(prescriber, "NPI"), F(prescriber, "DEA"), "", "", F(prescriber, "LName"), F(prescriber, "FName"))
            };
            // At this point the list holds six segments, so TP01 is 4, the count of PHA, PAT, DSP
            // and PRE.
            segments.Add(new AsapSegment("TP", (segments.Count - 2).ToString()));
            // With TP added the list holds seven, and the +1 counts TT itself, giving 8.
            segments.Add(new AsapSegment("TT", controlNo, (segments.Count + 1).ToString()));
            return string.Concat(segments.Select(s => s.ToString()));
        }

        // Refills used so far: authorized minus remaining.
        static string RefillNumber(DataTable rx)
        {
            int refills, remaining;
            // An unparsable or empty count reads as 0.
            int.TryParse(F(rx, "Refills"), out refills);
            int.TryParse(F(rx, "RefillReM"), out remaining);
            // For example, 5 authorized with 3 remaining gives 2; a remainder above the authorized
            // count is clamped to 0.
            return Math.Max(0, refills - remaining).ToString();
        }

        /// <summary>A sent report again under a new control number and time, with the given reporting status.</summary>
        public static string Restate(string report, string controlNo, string status, DateTime now)
        {
            // An instance with an empty connection string is enough here because parsing never
            // touches the database.
            var segments = new PMBProcess("").ExtractSegmentRequest(report, "").Cast<AsapSegment>().ToList();
            foreach (AsapSegment s in segments)
            {
                // TH02 is the header's control number and TT01 the trailer's, so both are
                // overwritten to match the new report.
                if (s.SegmentID == "TH" || s.SegmentID == "TT") s.Elements[s.SegmentID == "TH" ? 1 : 0] = controlNo;
                if (s.SegmentID == "TH" && s.Elements.Length > 5) { s.Elements[4] = now.ToString("yyyyMMdd"); s.Elements[5] = now.ToString("HHmmss"); }
                // Parsing turns the header's final "~" element into an empty string, so TH09 is
                // put back to keep the written header ending in "~~" as BuildReport produces it.
                if (s.SegmentID == "TH" && s.Elements.Length > 8) s.Elements[8] = "~";
                // DSP01 is the reporting status, so a restated report becomes, for example, a void
                // with "02".
                if (s.SegmentID == "DSP") s.Elements[0] = status;
            }
            return string.Concat(segments.Select(s => s.ToString()));
        }

        static DataTable Row(string sql, string id)
        {
            var cmd = new SqlCommand(sql);
            // A null id adds no parameter, which suits the queries that have no @id.
            if (id != null) cmd.Parameters.AddWithValue("@id", id);
            return DB.GetData(cmd);
        }

        static string F(DataTable dt, string column)
        {
            // The first row is read and trimmed; a null table, no rows or a missing column all
            // give "".
            return dt == null || dt.Rows.Count == 0 || !dt.Columns.Contains(column) ? "" : dt.Rows[0][column].ToString().Trim();
        }

        static string Date(string value)
        {
            DateTime d;
            // Anything DateTime.TryParse rejects, including "", yields "" so the element is left
            // empty.
            return DateTime.TryParse(value, out d) ? d.ToString("yyyyMMdd") : "";
        }
    }
}
