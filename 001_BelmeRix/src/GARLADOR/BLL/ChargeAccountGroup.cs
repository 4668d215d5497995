using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class ChargeAccountGroup
    {
        public string GroupName { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string DispenseFee { get; set; }
        public string CvvNo { get; set; }
        public string CreditCard { get; set; }
        public string Email { get; set; }
        public string Exp_Date { get; set; }
        public string Status { get; set; }
        public string Remark { get; set; }
        public string BillingMode { get; set; }
        public long RecordID { get; set; }

        public DataTable GetID(string p1)
        {
            return Sp.Table("ChargeAccountGroup_GetID", "@P1", p1);
        }

        public DataTable Search(string search)
        {
            return Sp.Table("ChargeAccountGroup_Search", "@Search", search);
        }

        public DataTable List()
        {
            return Sp.Table("ChargeAccountGroup_List");
        }

        public string Add(ChargeAccountGroup group)
        {
            return Sp.Save("ChargeAccountGroup_Add", group);
        }

        public string Update(ChargeAccountGroup group)
        {
            return Sp.Save("ChargeAccountGroup_Update", group);
        }
    }
}
