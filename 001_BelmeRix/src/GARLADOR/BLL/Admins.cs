using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class Admins
    {
        public DataTable List()
        {
            return Sp.Table("Admins_List");
        }
    }
}
