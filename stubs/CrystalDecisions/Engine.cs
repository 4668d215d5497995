// Stands in for SAP Crystal Reports' CrystalDecisions.CrystalReports.Engine (a report renderer no
// registry serves). A report keeps the data source and parameter values it is given; export writes
// them out as text (as a one-font PDF for the PDF format); PrintToPrinter prints that text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using PrintDocument = System.Drawing.Printing.PrintDocument;
using System.IO;
using System.Linq;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        internal object DataSource;
        public string FileName { get; set; }
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public Database Database { get; } = new Database();

        public void Load(string filename)
        {
            // Only the name is kept: no file is opened or checked, where Crystal Reports reads the
            // .rpt layout from it and fails on a missing file.
            FileName = filename;
        }

        public void Close()
        {
        }

        /// <summary>
        /// Does nothing here, since the data source kept by SetDataSource is read again on each
        /// export or print.
        /// </summary>
        public void Refresh()
        {
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        public void SetDataSource(DataTable dataTable)
        {
            DataSource = dataTable;
        }

        public void SetDataSource(IEnumerable enumerable)
        {
            DataSource = enumerable;
        }

        public void SetParameterValue(string name, object val)
        {
            // A name not yet seen is added on first use (see NamedList), where Crystal Reports
            // rejects a parameter the report does not define.
            DataDefinition.ParameterFields[name].SetValue(val);
        }

        public void SetParameterValue(int index, object val)
        {
            DataDefinition.ParameterFields[index].SetValue(val);
        }

        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            using (var file = File.Create(fileName))
            {
                ExportToStream(formatType).CopyTo(file);
            }
        }

        public Stream ExportToStream(ExportFormatType formatType)
        {
            var stream = new MemoryStream();
            // Every format other than PDF comes out as the same UTF-8 text, not as a Word, Excel
            // or other file of that format.
            if (formatType == ExportFormatType.PortableDocFormat)
            {
                Stubs.TextPdf.Write(ToText(), stream);
            }
            else
            {
                var bytes = Encoding.UTF8.GetBytes(ToText());
                stream.Write(bytes, 0, bytes.Length);
            }
            stream.Position = 0;
            return stream;
        }

        public void Export()
        {
            Export(ExportOptions);
        }

        public void Export(ExportOptions options)
        {
            ExportToDisk(options.ExportFormatType, ((DiskFileDestinationOptions)options.ExportDestinationOptions).DiskFileName);
        }

        /// <summary>Prints the report's text, page by page, on PrintOptions.PrinterName (the default printer when empty).</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            // startPageN and endPageN are ignored, so every page of the text is printed, where
            // Crystal Reports prints only the given range.
            var lines = new Queue<string>(ToText().Split('\n'));
            using (var doc = new PrintDocument())
            using (var font = new Font(FontFamily.GenericMonospace, 9))
            {
                if (!string.IsNullOrEmpty(PrintOptions.PrinterName))
                    doc.PrinterSettings.PrinterName = PrintOptions.PrinterName;
                doc.PrinterSettings.Copies = (short)Math.Max(1, nCopies);
                doc.PrinterSettings.Collate = collated;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (lines.Count > 0 && y + font.Height <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(lines.Dequeue(), font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.Height;
                    }
                    e.HasMorePages = lines.Count > 0;
                };
                doc.Print();
            }
        }

        internal IEnumerable<DataTable> Tables()
        {
            if (DataSource is DataSet ds)
                return ds.Tables.Cast<DataTable>().Concat(Database.Tables.Data());
            if (DataSource is DataTable dt)
                return new[] { dt }.Concat(Database.Tables.Data());
            if (DataSource is IEnumerable items)
            {
                var list = new DataTable("Items");
                list.Columns.Add("Item");
                foreach (var item in items)
                    list.Rows.Add(Convert.ToString(item));
                return new[] { list }.Concat(Database.Tables.Data());
            }
            return Database.Tables.Data();
        }

        /// <summary>The report as text: its name, its parameter values, then each table (tab-separated rows).</summary>
        internal string ToText()
        {
            var sb = new StringBuilder();
            sb.AppendLine(FileName ?? (this as ReportClass)?.ResourceName ?? GetType().Name);
            foreach (var p in DataDefinition.ParameterFields.Items)
                sb.AppendLine(p.Name + ": " + string.Join(", ", p.CurrentValues.Select(v => Convert.ToString(v.Value))));
            foreach (var table in Tables())
            {
                sb.AppendLine().AppendLine(table.TableName);
                sb.AppendLine(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in table.Rows)
                    sb.AppendLine(string.Join("\t", row.ItemArray.Select(v => Convert.ToString(v))));
            }
            return sb.ToString().Replace("\r", "");
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
        public PaperSize PaperSize { get; set; }
        public PaperOrientation PaperOrientation { get; set; }
        public System.Drawing.Printing.PaperSource CustomPaperSource { get; set; }
    }

    /// <summary>Named parts of a report, made on first use (there is no .rpt layout to read them from).</summary>
    public class NamedList<T> where T : new()
    {
        private readonly List<KeyValuePair<string, T>> items = new List<KeyValuePair<string, T>>();

        public T this[string name]
        {
            get
            {
                var found = items.FirstOrDefault(i => i.Key == name);
                return found.Key == null ? Add(name) : found.Value;
            }
        }

        public T this[int index]
        {
            get
            {
                // An index past the end pads the list with made-up names instead of throwing, as
                // the Crystal Reports collections do for an index out of range.
                while (items.Count <= index)
                    Add(typeof(T).Name + items.Count);
                return items[index].Value;
            }
        }

        public int Count => items.Count;

        internal IEnumerable<T> Items => items.Select(i => i.Value);

        protected virtual T Make(string name) => new T();

        private T Add(string name)
        {
            var item = Make(name);
            items.Add(new KeyValuePair<string, T>(name, item));
            return item;
        }
    }

    public class ReportDefinition
    {
        public Sections Sections { get; } = new Sections();
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class Sections : NamedList<Section>
    {
    }

    public class Section
    {
        public SectionFormat SectionFormat { get; } = new SectionFormat();
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    public class SectionFormat
    {
        public bool EnableSuppress { get; set; }
    }

    public class ReportObjects : NamedList<ReportObject>
    {
    }

    public class ReportObject
    {
        public ObjectFormat ObjectFormat { get; } = new ObjectFormat();
    }

    public class ObjectFormat
    {
        public bool EnableSuppress { get; set; }
    }

    public class DataDefinition
    {
        public ParameterFieldDefinitions ParameterFields { get; } = new ParameterFieldDefinitions();
    }

    public class ParameterFieldDefinitions : NamedList<ParameterFieldDefinition>
    {
        protected override ParameterFieldDefinition Make(string name) => new ParameterFieldDefinition { Name = name };
    }

    public class ParameterFieldDefinition : ParameterField
    {
        internal void SetValue(object val)
        {
            CurrentValues.Clear();
            CurrentValues.Add(val as ParameterDiscreteValue ?? new ParameterDiscreteValue { Value = val });
        }
    }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    public class Tables : NamedList<Table>
    {
        internal IEnumerable<DataTable> Data() =>
            Items.SelectMany(t => t.Data is DataSet ds ? ds.Tables.Cast<DataTable>() : new[] { t.Data as DataTable }).Where(t => t != null);
    }

    public class Table
    {
        internal object Data;

        public void SetDataSource(object val)
        {
            Data = val;
        }
    }
}
