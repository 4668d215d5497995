using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class nursing
    {
        public int RecordID { get; set; }

        public DataTable GetID(string p1)
        {
            return Sp.Table("nursing_GetID", "@P1", p1);
        }
    }
}
