/*
 * Holds one prescriber's details and reads or writes rx_prescriber. Search is the one query: with
 * a blank id it returns every prescriber, otherwise the matching one, in the column layout the
 * grid uses. List simply calls Search(""). AddPrescriber saves through Sp.Save and expects the new
 * row's id back as the result text.
 */
using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>A prescriber (rx_prescriber) as the prescriber screen fills it.</summary>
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

        /// <summary>Active prescribers with the columns the prescriber grid shows.</summary>
        public DataTable List()
        {
            // The empty id sets @All to 1, so every row of rx_prescriber comes back, with no
            // Status filter.
            return Search("");
        }

        /// <summary>Saves a new prescriber; recordId gets the new row's id.</summary>
        public string AddPrescriber(Prescriber prescriber, out long recordId)
        {
            // The procedure's result text is read as the new row's id when it holds a number, and
            // is otherwise passed back as it is.
            string id = Sp.Save("Prescriber_Add", prescriber);
            // TryParse leaves recordId at 0 when the text is not a number, so "57" gives 57 and
            // "Cannot insert ..." gives 0.
            long.TryParse(id, out recordId);
            // Any id of 0 or below returns the raw text instead of "Success": an error message
            // comes back with recordId 0, and "-5" comes back as "-5".
            return recordId > 0 ? "Success" : id;
        }

        /// <summary>The prescriber the search box picked (all when empty).</summary>
        public DataTable Search(string recordID)
        {
            // @All is 1 only when the id is blank after trimming, and then the RecordID test is
            // skipped; a null id throws on Trim before the query runs. IsSureScript joins the four
            // service levels with spaces and reads nulls as empty: New "Y", Ref null, Cng "Y" and
            // Rxf null give "Y  Y ".
            return Sp.Query("select row_number() over (order by PrescriberName) as [SNo], recordid as [RecordId], PrescriberName as [Prescriber Name], Address as [Address], Dea_Number as [DEA#], " +
                "NPI as [PrescriberID], Sure_Scripts_SPI as [SPI], State_License as [State License], " +
                "isnull(Service_Level_New, '') + ' ' + isnull(Service_Level_Ref, '') + ' ' + isnull(Service_Level_Cng, '') + ' ' + isnull(Service_Level_Rxf, '') as [IsSureScript] from rx_prescriber where (@All = 1 or RecordID = @RecordID) order by PrescriberName", "@All", recordID.Trim() == "" ? 1 : 0, "@RecordID", Sp.Id(recordID));
        }
    }
}
