/*
 * Declares field containers for the call-result request and reply, the fixed header layout, and
 * the lookup request and reply. TransactionFunction parses requests such as LookupTrans from
 * fixed-width text and fills replies such as LookUpReply from query columns. In both directions it
 * matches public field names to FieldName rows case-insensitively, so a renamed field is silently
 * skipped.
 */
using System;

namespace IVR
{
   public class RxCallResultTrans
    {
        public int StoreNumber;
        public string CallId;
        public int CallCompleteTime;
        public int CallCompleteDate;
        public string CallResult;
        public string CallStatus;
        public string OptOutAllCalls;
        public string OptOutThisCallType;
        public string Reserved;
    }

    public class RxCallResultReply
    {
       public string Status;
       public string Reserved;
    }

    /// <summary>
    /// GetRequest uses the *_Size values and TotalMsgLength to cut off the header and to find the
    /// two-character transaction code at offset MessageType_Size + Version_Size = 5.
    /// </summary>
    public class CommonTransHeader
    {
      public string MessageType ;
      public int Version;
      public string TransactionType;
      public string TraceNumber;
      public int Counter;
      public int MessageType_Size = 1;
      public int Version_Size = 4;
      public int TransactionType_Size = 2;
      public int TraceNumber_Size =10;
      public int Counter_Size =2;
      /// <summary>
      /// Must equal the sum of the sizes above, 1 + 4 + 2 + 10 + 2 = 19. GetRequest removes exactly
      /// this many characters as the header.
      /// </summary>
      public int TotalMsgLength = 19;

    }

    /// <summary>
    /// OutgoingMessage fills this with space-padded values, so its string fields carry trailing
    /// spaces. Its int fields have '.', '-' and '/' stripped before parsing.
    /// </summary>
    public class LookUpReply
    {
        public string Status;
        public string RxNumber;
        public string ReassignRxNumber;
        public string RefillRemaining;
        public int QtyRemaining;
        public int ExpireDate;
        public int LastFillDate;
        public int LastFillDaySupply;
        public int LastFillQty;
        public decimal LastFillPrice;
        public int FirstFillQty;
        public int FirstFillDate;
        public int OriginalRefillsAuthorized;
        public string LastFillstatus;
        public string StatusInQueue;
        public string NoneSafetyCaps;
        public string ThirdPartyProvider1;
        public string ThirdPartyProvider2;
        public string Directions;
        public string SSN;
        public string CustomerName;
        public int CustomerBirthDate;
        public Int64 CustomerPhone1;
        public Int64 CustomerPhone2;
        public string CustomerStreetAddress;
        public string CustomerCity;
        public string CustomerState;
        public int CustomerZip;
        public string CustomerStoreChargeAcc;
        public string DrugName;
        public string DrugNDC;
        public int DrugSchedule;
        public string DrugManufacture;
        public int DrugQtyInHand;
        public string DrugSubstitutedForNDC;
        public string DoctorName;
        public Int64 DoctorPhone;
        public Int64 DoctorFaxNo;
        public string DoctorStreetAddress;
        public string DoctorCity;
        public string DoctorState;
        public int DoctorZip;
        public string CustomerEmail;
        public Int64 CustomerCellNo;
        public string CustomerCellSVCProvider;
        public string CustomerGender;
        public string CustomerRxCallAutoNotifyProfileSetting;
        public int CustomerRxCallAutoNotifyProfileDate;
        public string DoctorPreferredContactMethod;
        public string RefillInQueue;
        public string DrugOfferGenericSub;
        public string DrugTransferAllowIndicator;
        public string DrugReserved;
    }

    /// <summary>
    /// Parsed from an LT request body, and its values are passed as quoted strings to the
    /// rxp_IVR_LT procedure.
    /// </summary>
    public class LookupTrans
    {
      public Int64 RxNumber;
      public Int64 RecordStoreNo;
      public Int64 PickUpStoreNo;
      public Int64 PIN;
      public string Reserved;
    }
}
