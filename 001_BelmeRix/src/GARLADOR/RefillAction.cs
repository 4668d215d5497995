/*
 * Carries the settings for one refill action as public fields that callers set and read directly,
 * with the constructor giving each string and Boolean field a starting value and no method
 * checking how the fields relate.
 */
using GARLADOR.BLL;
using System;
using System.Data;
namespace GARLADOR
{
  public class RefillAction
    {
        /// <summary>
        /// OpenMode and the flag-like fields IsRefillClicked, ss_Enabled, IsTreatment and RxType
        /// are strings defaulting to "0", so tests on them compare text rather than Boolean values.
        /// </summary>
        public string OpenMode;
        public string RxRecordIDForEdit;
        public string IsRefillClicked;
        public string ParentRxID;
      public string RxRefillID;
      public string FaxFileName;
      public string FaxFilePath;
      public string FaxRecordID;
      public Boolean IsSourceFax;
      public string ss_Enabled;
      public string ss_Rxid;
      public string ss_MsgType;
      public string ss_MsgID;
      public string ss_PrescriberRecordid;
      public string ss_RxImageName;
      public string ss_RxImagePath;
      public string ss_PresOrder;
      /// <summary>
      /// These DataTable fields, like ss_PresOrder above and DtTransferInPharmacyData,
      /// AdvancedConnect_Order and dtFutureNarcoticRx below, get no value in the constructor and
      /// stay null until a caller assigns them.
      /// </summary>
      public DataTable ss_dtPatient;
      public DataTable ss_dtPharmacy;
      public DataTable ss_dtDrug;
      public string ErrorMsg;
      public string TransferFromPharmacyID;
      public Boolean TransferIn;
      public DataTable DtTransferInPharmacyData;
      public string PatientRecordid;
      public Boolean RestoreDeletedRx;
      public string RxHistoryID;
      public Boolean VerbalTransferInCase;
      public Boolean AdvancedConnect;
      public string AdvancedConnectRecordID;
      public string DrugRecordID;
      public Boolean FutureNarcoticCase;
      public string FutureNarcoticRxRecordID;
      public Boolean VerbelRefillAuthCase;
      public DataTable AdvancedConnect_Order;
      public string VerbelRefillAuthID;
      public string IsTreatment;
      public string RxType;
      public DataTable dtFutureNarcoticRx;
        /// <summary>
        /// ID strings start at "0", file names, ErrorMsg and most ss_ text fields start empty, and
        /// Boolean flags start false.
        /// </summary>
        public RefillAction()
        {
            this.OpenMode = "0";
            this.RxRecordIDForEdit = "0";
            this.IsRefillClicked = "0";
            this.ParentRxID = "0";
            this.RxRefillID = "0";
            this.FaxFileName = "";
            this.FaxFilePath = "";
            this.FaxRecordID = "0";
            this.IsSourceFax = false;
            this.ss_Enabled = "0";
            this.ss_Rxid = "";
            this.ss_MsgType = "";
            this.ss_MsgID = "";
            this.ss_PrescriberRecordid = "";
            this.ss_RxImageName = "";
            this.ss_RxImagePath = "";
            this.ErrorMsg = "";
            this.TransferFromPharmacyID = "0";
            this.TransferIn = false;
            // PatientRecordid starts empty instead of "0" like the other record IDs, so a test
            // against "0" does not match its default.
            this.PatientRecordid = "";
            this.RestoreDeletedRx = false;
            this.RxHistoryID = "0";
            this.VerbalTransferInCase = false;
            this.AdvancedConnect = false;
            this.AdvancedConnectRecordID = "0";
            this.DrugRecordID = "0";
            this.FutureNarcoticCase = false;
            this.FutureNarcoticRxRecordID = "0";
            this.VerbelRefillAuthCase = false;
            this.VerbelRefillAuthID = "0";
            this.IsTreatment = "0";
            this.RxType = "0";
        }
    }
}
