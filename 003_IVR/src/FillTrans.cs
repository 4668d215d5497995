/*
 * Holds a fill request parsed from fixed-width text and the fill reply sent back.
 * TransactionFunction fills both by reflection, matching public field names case-insensitively to
 * FieldName rows, so a renamed field is silently skipped.
 */
using System;


namespace IVR
{
  public class FillTrans
    {
      public Int64 RxNumber;
      public Int64 PickUpStoreNo;
      public Int64 PIN;
      public int OrderQty;
      /// <summary>
      /// PickUpDate and PickUpTime are ints, and SetClassProperty strips '.', '-' and '/' before
      /// parsing, so text such as 10-30 becomes 1030.
      /// </summary>
      public int PickUpDate;
      public int PickUpTime;
      public string  DeliveryMethod;
      public string PaymentMethod;
      public Int64  CallBackPhoneNo;
      public string Comment;
      public string AuthorizeAdditionalRefills;
      public Int64 RecordStoreNo;
      public Int64  UniqueOrderID;
      public string ReadyCallRequestInd;
      public string  ReadyCallVia;
      public string ReadyCallDestination;
      public string ReadyCallCellularProvider;
      public string RxCallAutoNotifyProfileSetting;
      public string FaxRequestID;
      public string AuthorizegenericSubst;
      public string VoiceMailWaiting;
      public string FaxStatus;
      public string LanguageIndicator;
      public string Reserved;

    }

  public class FillReply
  {
      public Int64 RxNumber;
      public string StoreNo;
      public string Status;
      public string Reserved;

  
  }        
}
