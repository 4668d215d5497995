using System;
using System.Data;
using System.Linq;

namespace GARLADOR.ClaimProcess
{
    /// <summary>
    /// Small helpers the claim builders use to move table values into NCPDP fields.
    /// </summary>
    public class General
    {
        /// <summary>The column's value in the given row, or "" when the table, row or column is missing.</summary>
        public string GetDataField(DataTable dt, string column, int row)
        {
            if (dt == null || dt.Rows.Count <= row || !dt.Columns.Contains(column)) return "";
            return dt.Rows[row][column] == DBNull.Value ? "" : dt.Rows[row][column].ToString().Trim();
        }

        /// <summary>The value of returnColumn in the first row whose keyColumn equals key, else the default.</summary>
        public string SearchDataField(DataTable dt, string keyColumn, string key, string returnColumn, string defaultValue)
        {
            if (dt == null || !dt.Columns.Contains(keyColumn) || !dt.Columns.Contains(returnColumn)) return defaultValue;
            DataRow row = dt.Rows.Cast<DataRow>().FirstOrDefault(r => r[keyColumn].ToString().Trim() == (key ?? "").Trim());
            return row == null || row[returnColumn] == DBNull.Value ? defaultValue : row[returnColumn].ToString().Trim();
        }

        /// <summary>Pads text on the left with the filler to the given length ("3", 2, "0" gives "03").</summary>
        public string AddStringToLeft(string text, int length, string filler)
        {
            text = text ?? "";
            while (text.Length < length) text = filler + text;
            return text;
        }

        /// <summary>Keeps letters, digits and spaces, cut to maxLength characters.</summary>
        public string RemoveSpecialCharac(string text, int maxLength)
        {
            string s = new string((text ?? "").Where(c => char.IsLetterOrDigit(c) || c == ' ').ToArray()).Trim();
            return s.Length > maxLength ? s.Substring(0, maxLength).Trim() : s;
        }
    }
}
