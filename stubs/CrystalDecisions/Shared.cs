// Stands in for SAP Crystal Reports' CrystalDecisions.Shared (a report renderer no registry serves):
// the export, paper and parameter types the program's reports use.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType { NoFormat, CrystalReport, RichText, WordForWindows, Excel, PortableDocFormat, HTML32, HTML40, ExcelRecord, Text, CharacterSeparatedValues, TabSeperatedText, EditableRTF, Xml, RPTR, ExcelWorkbook }

    public enum ExportDestinationType { NoDestination, DiskFile, ExchangeFolder, MicrosoftMail }

    public enum PaperSize { DefaultPaperSize, PaperLetter, PaperLegal, PaperA4, PaperEnvelope10 }

    public enum PaperOrientation { DefaultPaperOrientation, Portrait, Landscape }

    public interface IParameterField
    {
        string Name { get; }
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    /// <summary>
    /// Holds only discrete values: this stub has no range-value type, unlike Crystal Reports, whose
    /// parameter values may also be ranges.
    /// </summary>
    public class ParameterValues : List<ParameterDiscreteValue>
    {
    }

    public class ParameterField : IParameterField
    {
        public string Name { get; set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    public class ParameterFields : List<ParameterField>
    {
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class ExportOptions
    {
        public ExportFormatType ExportFormatType { get; set; }
        public ExportDestinationType ExportDestinationType { get; set; }
        public object ExportDestinationOptions { get; set; }
        public object ExportFormatOptions { get; set; }
    }

    public class RequestContext
    {
    }
}
