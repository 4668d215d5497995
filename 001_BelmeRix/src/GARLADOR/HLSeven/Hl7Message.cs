using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GARLADOR.HLSeven
{
    /// <summary>
    /// An HL7 v2 message in its pipe form: segments on their own lines, fields split by the
    /// separator MSH names (usually "|"), components by "^", repetitions by "~", subcomponents
    /// by "&amp;". Fields are counted as HL7 counts them: MSH-1 is the field separator itself.
    /// </summary>
    public class Hl7Message
    {
        public char FieldSeparator { get; private set; } = '|';
        public string EncodingCharacters { get; private set; } = "^~\\&";
        public List<string[]> Segments { get; private set; } = new List<string[]>();

        public Hl7Message(string text)
        {
            var lines = (text ?? "").Replace("\r\n", "\r").Replace('\n', '\r').Split('\r').Select(l => l.Trim()).Where(l => l.Length >= 3).ToList();
            if (lines.Count == 0 || !lines[0].StartsWith("MSH")) throw new FormatException("An HL7 message starts with an MSH segment.");
            FieldSeparator = lines[0][3];
            EncodingCharacters = lines[0].Substring(4).Split(FieldSeparator)[0];
            foreach (string line in lines)
            {
                var fields = line.Split(FieldSeparator).ToList();
                if (fields[0] == "MSH") fields.Insert(1, FieldSeparator.ToString());
                Segments.Add(fields.ToArray());
            }
        }

        public string MessageType { get { return Get("MSH-9-1") + "^" + Get("MSH-9-2"); } }
        public string ControlId { get { return Get("MSH-10"); } }

        /// <summary>
        /// A value by its path "SEG-field[-component[-subcomponent]]" ("PID-5-1" is the patient's
        /// family name); "SEG(2)-..." takes the segment's second occurrence. Missing parts give "".
        /// </summary>
        public string Get(string path)
        {
            string[] p = path.Replace('.', '-').Split('-');
            string name = p[0];
            int occurrence = 1;
            int paren = name.IndexOf('(');
            if (paren > 0)
            {
                occurrence = int.Parse(name.Substring(paren + 1).TrimEnd(')'));
                name = name.Substring(0, paren);
            }
            string[] segment = Segments.Where(s => s[0] == name).Skip(occurrence - 1).FirstOrDefault();
            int field = p.Length > 1 ? int.Parse(p[1]) : 0;
            if (segment == null || field >= segment.Length) return "";
            string value = segment[field];
            if (name == "MSH" && field <= 2) return value;
            value = value.Split(EncodingCharacters[1])[0];
            for (int i = 2, sep = 0; i < p.Length && i < 4; i++, sep += 3)
            {
                string[] parts = value.Split(EncodingCharacters[sep]);
                int n = int.Parse(p[i]);
                value = n <= parts.Length ? parts[n - 1] : "";
            }
            return Unescape(value);
        }

        string Unescape(string value)
        {
            if (EncodingCharacters.Length < 3 || value.IndexOf(EncodingCharacters[2]) < 0) return value;
            string e = EncodingCharacters[2].ToString();
            return value.Replace(e + "F" + e, FieldSeparator.ToString()).Replace(e + "S" + e, EncodingCharacters[0].ToString())
                        .Replace(e + "R" + e, EncodingCharacters[1].ToString()).Replace(e + "T" + e, EncodingCharacters.Length > 3 ? EncodingCharacters[3].ToString() : "&")
                        .Replace(e + ".br" + e, "\r\n").Replace(e + "E" + e, e);
        }

        /// <summary>Every non-empty field as a row: Segment, Field ("PID-5"), Value (components joined by spaces).</summary>
        public DataTable ToTable()
        {
            var dt = new DataTable("HL7");
            dt.Columns.Add("Segment");
            dt.Columns.Add("Field");
            dt.Columns.Add("Value");
            foreach (string[] s in Segments)
                for (int i = 1; i < s.Length; i++)
                    if (s[i].Trim() != "" && !(s[0] == "MSH" && i <= 2))
                        dt.Rows.Add(s[0], s[0] + "-" + i, Unescape(string.Join(" ", s[i].Split(EncodingCharacters[0]).Where(c => c != ""))));
            return dt;
        }
    }
}
