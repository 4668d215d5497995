using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace BelmeRix.AccountReceivables
{
    // The report classes and typed DataSets that the Crystal designer generates beside the charge
    // account statement layouts; the statement screen binds a DataSet and prints, mails or exports them.

    /// <summary>A patient's charge account statement.</summary>
    public class ChargeAccStatementReport : ReportClass
    {
    }

    /// <summary>A charge account group's statement.</summary>
    public class ChargeAccGroupStatmentReport : ReportClass
    {
    }

    /// <summary>The statement's rows (rptV_ChargeAccStatement) and the pharmacy (RX_Pharmacy).</summary>
    public class DsChargeAccStatement : DataSet
    {
    }

    /// <summary>The group statement's rows.</summary>
    public class ChargeAccGroupStatment : DataSet
    {
    }
}
