using System.Data;

namespace BelmeRix.Administration
{
    /// <summary>The PRN MAR report's data set; the multi-dose screen holds one for its MAR summary.</summary>
    public class DsPRNReport : DataSet
    {
        public DsPRNReport()
        {
            DataSetName = "DsPRNReport";
        }
    }
}
