/*
 * Plain field containers for a call request and its status reply. They sit in namespace IVR
 * because GetClassobjectByName resolves names only with the "IVR." prefix. SetClassProperty fills
 * only public fields, and int fields are parsed after '.', '-' and '/' are stripped.
 */
namespace IVR
{
    public class RxCallCallTrans
    {
        public int StoreNumber;
        public string CallID;
        public string LanguageCode;
        public string Desination;
        public string CallType;
        public string CallVia;
        public int MSGIDForMKTCalls;
        public string NotifyHost;
        public int NotifyPort;
        public string Source;
        public int NumAttempt;
        public int RxCount;
        public int RxNumber;
        public string FirstName;
        public string LastName;
        public int DOB;
        public int DrugName;
        public int DrugNDC;
        public string RxSystemType;
        public string RxSystemHost;
        public int RxSystemPort;
        public string RxStatus;
        public string RxUserData;
        public string Reserved;
    }

    public class RxCallCallReply
    {
        public string Status;
        public string Reserved;
    }
}
