using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class Pharmacy
    {
        public long RecordID { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string ShortnameOfPharmacy { get; set; }
        public string EmailId { get; set; }
        public string DEA { get; set; }
        public string Fax { get; set; }
        public string Medicaid_Pin { get; set; }
        public string Medicaid_Provider { get; set; }
        public string GLNNumber { get; set; }
        public string CliaCert { get; set; }
        public string Name { get; set; }
        public DateTime Last_Price_Update { get; set; }
        public string NCPDP { get; set; }
        public string Status { get; set; }
        public string Next_Ny_Medicaid_Invoice { get; set; }
        public string NPI { get; set; }
        public string NY_Magnetic_Serial { get; set; }
        public string NY_Magnetic_Supplier { get; set; }
        public string Phone { get; set; }
        public string Remark { get; set; }
        public string State { get; set; }
        public string ServiceType { get; set; }
        public string State_License_DPS { get; set; }
        public string Zip { get; set; }
        public string SoftwareVenderId { get; set; }
        public string IsAcceptsAssignment { get; set; }
        public string TelePharmacy { get; set; }
        public string StoreNo { get; set; }
        public DateTime SSActiveStrtTime { get; set; }
        public DateTime SSactiveEndTime { get; set; }
        public string SpecialityID { get; set; }
        public string faclityId { get; set; }

        public string Update(Pharmacy pharmacy)
        {
            return Sp.Save("Pharmacy_Update", pharmacy);
        }

        public string Add(Pharmacy pharmacy)
        {
            return Sp.Save("Pharmacy_Add", pharmacy);
        }

        public DataTable Search(string p1)
        {
            return Sp.Table("Pharmacy_Search", "@P1", p1);
        }

        public DataTable List()
        {
            return Sp.Table("Pharmacy_List");
        }

        public DataTable GetID(long p1)
        {
            return Sp.Table("Pharmacy_GetID", "@P1", p1);
        }

        public DataTable GetPharmacyName()
        {
            return Sp.Table("GetPharmacyName");
        }

        public string UpdateStatus(Pharmacy pharmacy)
        {
            return Sp.Save("Pharmacy_UpdateStatus", pharmacy);
        }
    }
}
