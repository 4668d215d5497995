using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix.DispenceDelivery
{
    // The report classes and typed DataSets that the Crystal designer generates beside each delivery
    // .rpt layout; the delivery log makes them, binds a DataSet and shows or prints them.

    /// <summary>The retail LTC delivery report.</summary>
    public class RetailLtcReport : ReportClass
    {
    }

    /// <summary>The retail delivery slip (RetailDelivery.rpt).</summary>
    public class RetailDelivery : ReportClass
    {
    }

    public class RetailDelivery2 : DataSet
    {
    }

    public class RetailDeliveryMain : ReportClass
    {
    }

    public class RetailDeliveryNew : ReportClass
    {
    }

    public class DeliveryLogWithCopay : ReportClass
    {
    }

    public class RetailDeliveryDS : DataSet
    {
    }

    public class RetailDeliveryDSNew : DataSet
    {
    }

    public class RetailDeliveryWithCopay : DataSet
    {
    }

    public class CentrallyStoredMedicationDS : DataSet
    {
    }

    public class DeliverySlipDS : DataSet
    {
    }
}

namespace BelmeRix
{
    /// <summary>The delivery slip of a patient (DeliverySlip.rpt).</summary>
    public class DeliverySlip : ReportClass
    {
    }
}

namespace BelmeRix.Drug
{
    /// <summary>The ingredients of a compound drug, bound to the compound reports.</summary>
    public class CompoundIngredientDS : DataSet
    {
    }
}
