/*
 * Field containers for a call-cancel request and its reply. Every field is a string, so parsed
 * values arrive with all spaces removed.
 */
namespace IVR
{
    public class RxCallCancelTrans
    {
        public string StoreNumber;
        public string CallID;
        public string Destination;
        public string CallType;
        public string CallVia;
        public string Reserved;
    }

    public class RxCallCancelReply
    {
        public string Status;
        public string Reserved;
    }
}
