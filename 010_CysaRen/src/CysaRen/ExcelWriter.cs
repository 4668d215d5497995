/*
 * Streams a workbook straight to a file through one XmlWriter, so nothing written can be
 * revisited. Calls must nest in order: WriteStartDocument, then for each sheet
 * WriteStartWorksheet, for each row WriteStartRow, its cells and WriteEndRow, then
 * WriteEndWorksheet. WriteEndDocument comes last, before Close or Dispose. The end methods close
 * elements without checking, so a skipped or extra call closes the wrong element or makes the
 * writer throw.
 */
using System;
using System.Globalization;
using System.Xml;

namespace CysaRen
{
    /// <summary>
    /// Writes a workbook in Excel's XML Spreadsheet format: worksheets of rows of cells, each cell
    /// typed as a number, date, yes/no or text.
    /// </summary>
    public class ExcelWriter : IDisposable
    {
        /// <summary>
        /// Every element and ss: attribute is written in this namespace, which Excel needs in order
        /// to read the file as a spreadsheet.
        /// </summary>
        private const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";
        private readonly XmlWriter writer;

        public ExcelWriter(string fileName)
        {
            writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true });
        }

        public void WriteStartDocument()
        {
            writer.WriteStartDocument();
            // This processing instruction marks the XML file as an Excel sheet, so it opens in
            // Excel.
            writer.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
            writer.WriteStartElement("Workbook", Ss);
            // Declaring the ss prefix on the root makes the later attributes come out as ss:Name,
            // ss:Type and so on.
            writer.WriteAttributeString("xmlns", "ss", null, Ss);
            writer.WriteStartElement("Styles", Ss);
            writer.WriteStartElement("Style", Ss);
            // Date cells point to this style by its ID, "Date".
            writer.WriteAttributeString("ID", Ss, "Date");
            writer.WriteStartElement("NumberFormat", Ss);
            writer.WriteAttributeString("Format", Ss, "Short Date");
            writer.WriteEndElement();
            writer.WriteEndElement();
            // These three ends close NumberFormat, Style and Styles. Workbook is left open for
            // WriteEndDocument.
            writer.WriteEndElement();
        }

        public void WriteEndDocument()
        {
            // Closes the Workbook element that has been open since WriteStartDocument.
            writer.WriteEndElement();
            writer.WriteEndDocument();
        }

        public void WriteStartWorksheet(string name)
        {
            writer.WriteStartElement("Worksheet", Ss);
            writer.WriteAttributeString("Name", Ss, name);
            writer.WriteStartElement("Table", Ss);
        }

        public void WriteEndWorksheet()
        {
            writer.WriteEndElement();
            // Closes Table and then Worksheet, the reverse of the order they were opened.
            writer.WriteEndElement();
        }

        public void WriteStartRow()
        {
            writer.WriteStartElement("Row", Ss);
        }

        public void WriteEndRow()
        {
            writer.WriteEndElement();
        }

        public void WriteExcelUnstyledCell(string value)
        {
            WriteCell("String", value, null);
        }

        /// <summary>
        /// Numbers go as Number, dates as DateTime in the short date style, bools as Boolean, all
        /// else as its text.
        /// </summary>
        public void WriteExcelAutoStyledCell(object value)
        {
            // A null value takes the string type and ends up as an empty text cell. DBNull also
            // falls to the default branch, where Convert.ToString gives an empty string.
            switch (Type.GetTypeCode(value == null ? typeof(string) : value.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    // The invariant culture keeps a decimal point, so 1.5 is written as 1.5 even
                    // where the local separator is a comma.
                    WriteCell("Number", Convert.ToString(value, CultureInfo.InvariantCulture), null);
                    break;
                case TypeCode.DateTime:
                    // The Data text is this fixed T-separated form. The Date style then shows it
                    // as a short date.
                    WriteCell("DateTime", ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture), "Date");
                    break;
                case TypeCode.Boolean:
                    // Excel's Boolean cell type takes 1 and 0, not true and false.
                    WriteCell("Boolean", (bool)value ? "1" : "0", null);
                    break;
                default:
                    WriteCell("String", Convert.ToString(value), null);
                    break;
            }
        }

        private void WriteCell(string type, string value, string style)
        {
            writer.WriteStartElement("Cell", Ss);
            // A cell gets a StyleID only when a style is passed, which in this class is only for
            // date cells.
            if (style != null)
            {
                writer.WriteAttributeString("StyleID", Ss, style);
            }
            writer.WriteStartElement("Data", Ss);
            writer.WriteAttributeString("Type", Ss, type);
            // A null value is written as empty text, so the Data element is still present.
            writer.WriteString(value ?? "");
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        public void Close()
        {
            writer.Close();
        }

        public void Dispose()
        {
            writer.Dispose();
        }
    }
}
