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

    /// <summary>The patients of a nursing home (NHPatientListingReport.rpt), printed automatically.</summary>
    public class NHPatientListingReport : ReportClass
    {
    }

    public class DSDailyLogReport : DataSet
    {
    }

    /// <summary>The pharmacist's daily log (RPHDailyLogAutoPrint.rpt), printed automatically.</summary>
    public class RPHDailyLogAutoPrint : ReportClass
    {
    }

    /// <summary>The Rx due to refill that have no refills left (DueToRefillAndHasNoRefillsReport.rpt).</summary>
    public class DueToRefillAndHasNoRefillsReport : ReportClass
    {
    }

    public class DueToRefillandHasNoRefillDS : DataSet
    {
    }

    /// <summary>The Rx sold at a loss (LossmakingRxReport.rpt).</summary>
    public class LossmakingRxReport : ReportClass
    {
    }

    public class DSLossmakingRxReport : DataSet
    {
    }
}

namespace BelmeRix.NursingHome
{
    /// <summary>The nursing home patients by copay (rptNursingHomePatientByCopay.rpt).</summary>
    public class rptNursingHomePatientByCopay : ReportClass
    {
    }
}

namespace AdvancedPOS.POS.POSReports
{
    public class NurshingPatientCopayxsd : DataSet
    {
    }
}

// GARLADOR.CustomLogs
namespace BelmeRix
{
    /// <summary>The custom Rx log's summary (CustomLog.rpt).</summary>
    public class CustomLogReport : ReportClass
    {
    }
}
