using System.Data;

namespace BelmeRix.RxBilling
{
    /// <summary>The patient statement report's (PatientStatement.rpt) data set.</summary>
    public class PatientStatementDS : DataSet
    {
        public PatientStatementDS()
        {
            DataSetName = "PatientStatementDS";
        }
    }
}
