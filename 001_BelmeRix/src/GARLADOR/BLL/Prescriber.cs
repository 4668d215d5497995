using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class Prescriber
    {
        public string FName { get; set; }
        public string LName { get; set; }
        public string MName { get; set; }
        public string PrescriberName { get; set; }
        public string Address { get; set; }
        public string AddressLine2 { get; set; }
        public string AssPresciber { get; set; }
        public string AssPresciberID { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Office_Phone { get; set; }
        public string Fax_Phone { get; set; }
        public string Alt_Phone { get; set; }
        public string DEA_Number { get; set; }
        public string DEA_Number_X { get; set; }
        public string NPI { get; set; }
        public string State_License { get; set; }
        public string Profession_Code { get; set; }
        public string IPI { get; set; }
        public string EmailID { get; set; }
        public string Remark { get; set; }
        public string Medifriend { get; set; }
        public string AutoRefillRequestInEmail { get; set; }
        public string ErxQWarning { get; set; }
        public string Active_Presciber { get; set; }
        public string Sure_Scripts_SPI { get; set; }
        public string Clinic_Name { get; set; }
        public string VerbalAuthBy { get; set; }
        public string AMA_Speciality_Code { get; set; }
        public string Status { get; set; }
        public string Service_Level_New { get; set; }
        public string Service_Level_Ref { get; set; }
        public string Service_Level_Cng { get; set; }
        public string Service_Level_Rxf { get; set; }

        public DataTable List()
        {
            return Sp.Table("Prescriber_List");
        }

        public string AddPrescriber(Prescriber prescriber, out long recordId)
        {
            recordId = default(long);
            return Sp.Save("AddPrescriber", prescriber);
        }

        public DataTable Search(string p1)
        {
            return Sp.Table("Prescriber_Search", "@P1", p1);
        }
    }
}
