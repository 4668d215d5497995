/*
 * Holds one pharmacy's details and reads or writes rx_pharmacy. Writes pass the whole Pharmacy
 * argument to a stored procedure through Sp.Save and return its string result. Reads return
 * DataTables through Sp.Query, with the id also aliased as RecordId in Search, GetID and
 * GetPharmacyName.
 */
using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>A pharmacy (rx_pharmacy) as the pharmacy screen fills it.</summary>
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
        /// <summary>
        /// As non-nullable DateTime values, this field and the two SS times hold DateTime.MinValue
        /// until they are set, never null.
        /// </summary>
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

        /// <summary>Saves the pharmacy's changes; "Success" or the error.</summary>
        public string Update(Pharmacy pharmacy)
        {
            return Sp.Save("Pharmacy_Update", pharmacy);
        }

        /// <summary>
        /// Creates a row through Pharmacy_Add from the argument and returns the procedure's string
        /// result, as Update does.
        /// </summary>
        public string Add(Pharmacy pharmacy)
        {
            return Sp.Save("Pharmacy_Add", pharmacy);
        }

        /// <summary>Pharmacies whose name starts with the text.</summary>
        public DataTable Search(string name)
        {
            // name + "%" is a prefix match: "Cen" finds "Central" but not "Downtown Central". Rows
            // with Status '2' are skipped, and a null Status counts as active.
            return Sp.Query("select RecordID as RecordId, Name, Address, City, Zip, Phone, Fax, NCPDP, NPI from rx_pharmacy where isnull(Status, '1') <> '2' and Name like @Name order by Name",
                "@Name", name + "%");
        }

        /// <summary>
        /// Search("") uses the pattern "%", which matches every non-null Name, so this lists all
        /// pharmacies not marked deleted, ordered by name.
        /// </summary>
        public DataTable List()
        {
            return Search("");
        }

        /// <summary>The pharmacy's row of rx_pharmacy.</summary>
        public DataTable GetID(long recordID)
        {
            // select * already returns RecordID; the added RecordId alias gives callers the same
            // column name that Search uses.
            return Sp.Query("select *, RecordID as RecordId from rx_pharmacy where RecordID = @RecordID", "@RecordID", recordID);
        }

        /// <summary>This store's pharmacy (the first row of rx_pharmacy).</summary>
        public DataTable GetPharmacyName()
        {
            // With no where clause, the row with the lowest RecordID is returned whatever its
            // Status.
            return Sp.Query("select top 1 *, RecordID as RecordId from rx_pharmacy order by RecordID");
        }

        /// <summary>Sets the pharmacy's Status (Status.Delete marks it deleted).</summary>
        public string UpdateStatus(Pharmacy pharmacy)
        {
            // Passes the whole argument to Pharmacy_UpdateStatus and returns its string result
            // unchanged.
            return Sp.Save("Pharmacy_UpdateStatus", pharmacy);
        }
    }
}
