using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class Master
    {
        public DataTable List(string masterType)
        {
            return Sp.Table("Master_List", "@MasterType", masterType);
        }

        public DataTable Search(string priceCode, string p2)
        {
            return Sp.Table("Master_Search", "@PriceCode", priceCode, "@P2", p2);
        }

        public DataTable GetPatientType()
        {
            return Sp.Table("Master_GetPatientType");
        }
    }
}
