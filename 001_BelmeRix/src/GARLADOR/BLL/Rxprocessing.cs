using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    /// <summary>Rx processing: the profile, history and queue reads of Rxs, and status changes.</summary>
    public class Rxprocessing
    {
        public string IsChargeAccount { get; set; }

        /// <summary>The Rxs due for automatic refill up to the date.</summary>
        public DataTable AutoRefillQueue(string dueDate)
        {
            return Sp.Table("AutoRefillQueue", "@DueDate", dueDate);
        }

        /// <summary>The profile row of an Rx number.</summary>
        public DataTable DisplayProfileByRxID(string rxNo)
        {
            return Sp.Table("DisplayProfileByRxID", "@RxNo", rxNo);
        }

        /// <summary>The fills (refills) of a parent Rx.</summary>
        public DataSet DisplayProfileHistoryInfo(string parentRxID)
        {
            return Sp.Set("DisplayProfileHistoryInfo", "@ParentRxID", parentRxID);
        }

        /// <summary>The patient's fills of a drug.</summary>
        public DataSet DisplayProfileDrugHistoryInfo(string drugID, string patientID)
        {
            return Sp.Set("DisplayProfileDrugHistoryInfo", "@DrugID", drugID, "@PatientID", patientID);
        }

        /// <summary>The change history of an Rx (Rx_History rows).</summary>
        public DataTable GetHistory(string rxID)
        {
            return Sp.Table("GetRxHistory", "@RxID", rxID);
        }

        /// <summary>The profile list saved for this computer (its hard disk id; all when empty).</summary>
        public DataTable DisplayProfileSaved(string harddiskID)
        {
            return Sp.Table("DisplayProfileSaved", "@HarddiskID", harddiskID);
        }

        /// <summary>The patient's Rx profile.</summary>
        public DataTable ProfileRx(string patientID)
        {
            return Sp.Table("ProfileRx", "@PatientID", patientID);
        }

        /// <summary>The Rxs of an Rx number to print a profile of.</summary>
        public DataTable GetRXPrintProfile(string rxNo)
        {
            return Sp.Table("GetRXPrintProfile", "@RxNo", rxNo);
        }

        /// <summary>The claim requests and responses of an Rx number.</summary>
        public DataTable GetRxClaimdata(string rxNo)
        {
            return Sp.Table("GetRxClaimdata", "@RxNo", rxNo);
        }

        /// <summary>The Rx (Recordid, Rx#) of an Rx number, for its history.</summary>
        public DataTable SearchRxHistory(string rxNo)
        {
            return Sp.Table("SearchRxHistory", "@RxNo", rxNo);
        }

        /// <summary>The deleted Rx of an Rx number.</summary>
        public DataTable DeletedRxHistory(string rxNo)
        {
            return Sp.Table("DeletedRxHistory", "@RxNo", rxNo);
        }

        /// <summary>The change history of a deleted Rx.</summary>
        public DataTable GetDeletedHistory(string rxID)
        {
            return Sp.Table("GetDeletedHistory", "@RxID", rxID);
        }

        /// <summary>The check (verification) history of an Rx number.</summary>
        public DataTable CheckRxHistory(string rxNo)
        {
            return Sp.Table("CheckRxHistory", "@RxNo", rxNo);
        }

        /// <summary>Sets an Rx's status with the amounts the pharmacist entered.</summary>
        public void ChangeRxStatus(string rphID, string rxID, string status, string copay, string insuranceAmount, string dispenseFee, string ingredientCost, string userID)
        {
            Sp.Table("ChangeRxStatus", "@RPHID", rphID, "@RxID", rxID, "@Status", status, "@Copay", copay, "@InsAmount", insuranceAmount,
                "@DispenseFee", dispenseFee, "@IngredientCost", ingredientCost, "@UserID", userID);
        }
    }
}
