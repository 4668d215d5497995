using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>A charge account group (RX_ChargeAccountGroup): its billing contact and card.</summary>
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

        /// <summary>The group's row of RX_ChargeAccountGroup.</summary>
        public DataTable GetID(string recordID)
        {
            return Sp.Query("select * from RX_ChargeAccountGroup where RecordID = @RecordID", "@RecordID", recordID);
        }

        /// <summary>Groups whose name starts with the text.</summary>
        public DataTable Search(string groupName)
        {
            return Sp.Query("select row_number() over (order by GroupName) as SNo, RecordID as RecordId, GroupName, Address, City, Phone, Email from RX_ChargeAccountGroup " +
                "where isnull(Status, '1') <> '2' and GroupName like @GroupName order by GroupName", "@GroupName", groupName + "%");
        }

        public DataTable List()
        {
            return Search("");
        }

        /// <summary>Saves a new group; "Success" or the error.</summary>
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
