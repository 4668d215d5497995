using System.Data;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The typed DataSet of the label design view (RXV_LabelDesign) that RXV_LabelDesignTableAdapter fills.
    /// </summary>
    public class DsLabelDesign : DataSet
    {
        public class RXV_LabelDesignDataTable : DataTable
        {
            public RXV_LabelDesignDataTable()
            {
                TableName = "RXV_LabelDesign";
            }
        }
    }
}
