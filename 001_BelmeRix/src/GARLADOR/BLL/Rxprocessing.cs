using System;
using System.Collections;
using System.Data;

namespace GARLADOR.BLL
{
    public class Rxprocessing
    {
        public string IsChargeAccount { get; set; }

        public DataTable AutoRefillQueue(string fd)
        {
            return Sp.Table("AutoRefillQueue", "@Fd", fd);
        }

        public DataTable DisplayProfileByRxID(string p1)
        {
            return Sp.Table("DisplayProfileByRxID", "@P1", p1);
        }

        public DataSet DisplayProfileHistoryInfo(string parentrxid)
        {
            return Sp.Set("DisplayProfileHistoryInfo", "@Parentrxid", parentrxid);
        }

        public DataSet DisplayProfileDrugHistoryInfo(string drugID, string p2)
        {
            return Sp.Set("DisplayProfileDrugHistoryInfo", "@DrugID", drugID, "@P2", p2);
        }

        public DataTable GetHistory(string rxID)
        {
            return Sp.Table("GetHistory", "@RxID", rxID);
        }

        public DataTable DisplayProfileSaved(string p1)
        {
            return Sp.Table("DisplayProfileSaved", "@P1", p1);
        }

        public DataTable ProfileRx(string patientID)
        {
            return Sp.Table("ProfileRx", "@PatientID", patientID);
        }

        public DataTable GetRXPrintProfile(string p1)
        {
            return Sp.Table("GetRXPrintProfile", "@P1", p1);
        }

        public DataTable GetRxClaimdata(string p1)
        {
            return Sp.Table("GetRxClaimdata", "@P1", p1);
        }

        public DataTable SearchRxHistory(string p1)
        {
            return Sp.Table("SearchRxHistory", "@P1", p1);
        }

        public DataTable DeletedRxHistory(string p1)
        {
            return Sp.Table("DeletedRxHistory", "@P1", p1);
        }

        public DataTable GetDeletedHistory(string id)
        {
            return Sp.Table("GetDeletedHistory", "@Id", id);
        }

        public DataTable CheckRxHistory(string p1)
        {
            return Sp.Table("CheckRxHistory", "@P1", p1);
        }

        public void ChangeRxStatus(string rPH_RecordID, string rxRecordid, string change_Rx_Status_To, string copay, string insamt, string dispense, string ingredient, string userRID)
        {
            Sp.Table("ChangeRxStatus", "@RPH_RecordID", rPH_RecordID, "@RxRecordid", rxRecordid, "@Change_Rx_Status_To", change_Rx_Status_To, "@Copay", copay, "@Insamt", insamt, "@Dispense", dispense, "@Ingredient", ingredient, "@UserRID", userRID);
        }
    }
}
