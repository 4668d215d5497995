using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix
{
    // The report classes and typed DataSets that the Crystal designer generates beside each .rpt
    // layout; the screens make them, then load the layout by its file name and bind a DataTable.

    /// <summary>The deliveries of a driver (DeliveryReportDriverWise.rpt).</summary>
    public class DeliveryReportDriverWise : ReportClass
    {
    }

    public class DeliveryReportDriverWiseDS : DataSet
    {
    }

    /// <summary>The drug tracking report (DrugTrackingReport.rpt).</summary>
    public class DrugTrackingReport : ReportClass
    {
    }

    public class DSDrugTrackingReport : DataSet
    {
    }

    /// <summary>The stock in hand over a date range (StockInHandDateRangeReport.rpt).</summary>
    public class StockInHandDateRangeReport : ReportClass
    {
    }

    /// <summary>The regular inventory management report (RegularManagmentReport.rpt).</summary>
    public class RegularManagmentReport : ReportClass
    {
    }

    /// <summary>The biennial controlled drug inventory (DrugBiennialReport.rpt).</summary>
    public class DrugBiennialReport : ReportClass
    {
    }

    public class DSDrugBiennialReport : DataSet
    {
    }

    /// <summary>The biennial inventory in Florida's form (BiennialReportForFlorida.rpt).</summary>
    public class BiennialReportForFlorida : ReportClass
    {
    }

    public class BiennialReportForFloridaDS : DataSet
    {
    }

    /// <summary>The new business added report (NewBusinessAddeddReport.rpt).</summary>
    public class NewBusinessAddeddReport : ReportClass
    {
    }
}
