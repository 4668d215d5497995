/*
 * Declares the outbound fax SOAP contract under the urn:FaxWS namespace and the shared data types
 * its messages carry. Every operation comes twice, once blocking and once returning a Task, and
 * both forms carry the same Action, so the service sees one SOAP action whichever form a caller
 * uses. XmlSerializerFormat makes the XmlSerializer, not the DataContractSerializer, write and
 * read the messages, so the XmlType attributes below fix the XML namespace of each type. The last
 * three types have no members: they serialize as empty elements, and any content the service sends
 * in them is skipped on reading.
 */
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace BelmeRix.ConcordOutboundFax
{
    /// <summary>
    /// The outbound fax service's contract, as FaxWSPortTypeClient calls it (one request and one
    /// response message an operation).
    /// </summary>
    [ServiceContract(Namespace = "urn:FaxWS", ConfigurationName = "ConcordOutboundFax.FaxWSPortType")]
    [XmlSerializerFormat(SupportFaults = true)]
    public interface FaxWSPortType
    {
        [OperationContract(Action = "urn:FaxWS#GetFaxAccountSettings", ReplyAction = "*")]
        GetFaxAccountSettingsResponse GetFaxAccountSettings(GetFaxAccountSettingsRequest request);

        /// <summary>
        /// The Task form sends the same message; the caller awaits the reply rather than blocking
        /// the thread.
        /// </summary>
        [OperationContract(Action = "urn:FaxWS#GetFaxAccountSettings", ReplyAction = "*")]
        Task<GetFaxAccountSettingsResponse> GetFaxAccountSettingsAsync(GetFaxAccountSettingsRequest request);

        /// <summary>
        /// Every ReplyAction here is "*", so WCF accepts any action on the replies to these calls.
        /// </summary>
        [OperationContract(Action = "urn:FaxWS#CheckService", ReplyAction = "*")]
        CheckServiceResponse CheckService(CheckServiceRequest request);

        [OperationContract(Action = "urn:FaxWS#CheckService", ReplyAction = "*")]
        Task<CheckServiceResponse> CheckServiceAsync(CheckServiceRequest request);

        /// <summary>
        /// SimpleSendFax and SendFax are separate actions with separate request and response types;
        /// which one the service runs depends only on the method called.
        /// </summary>
        [OperationContract(Action = "urn:FaxWS#SimpleSendFax", ReplyAction = "*")]
        SimpleSendFaxResponse SimpleSendFax(SimpleSendFaxRequest request);

        [OperationContract(Action = "urn:FaxWS#SimpleSendFax", ReplyAction = "*")]
        Task<SimpleSendFaxResponse> SimpleSendFaxAsync(SimpleSendFaxRequest request);

        [OperationContract(Action = "urn:FaxWS#SimpleGetFaxStatus", ReplyAction = "*")]
        SimpleGetFaxStatusResponse SimpleGetFaxStatus(SimpleGetFaxStatusRequest request);

        [OperationContract(Action = "urn:FaxWS#SimpleGetFaxStatus", ReplyAction = "*")]
        Task<SimpleGetFaxStatusResponse> SimpleGetFaxStatusAsync(SimpleGetFaxStatusRequest request);

        [OperationContract(Action = "urn:FaxWS#SendFax", ReplyAction = "*")]
        SendFaxResponse SendFax(SendFaxRequest request);

        [OperationContract(Action = "urn:FaxWS#SendFax", ReplyAction = "*")]
        Task<SendFaxResponse> SendFaxAsync(SendFaxRequest request);

        /// <summary>
        /// The Ex forms are actions of their own, not options of the plain ones, so switching from
        /// SendFax to SendFaxEx means building a SendFaxExRequest.
        /// </summary>
        [OperationContract(Action = "urn:FaxWS#SendFaxEx", ReplyAction = "*")]
        SendFaxExResponse SendFaxEx(SendFaxExRequest request);

        [OperationContract(Action = "urn:FaxWS#SendFaxEx", ReplyAction = "*")]
        Task<SendFaxExResponse> SendFaxExAsync(SendFaxExRequest request);

        /// <summary>
        /// Broadcast sends are actions separate from single sends, each with request types of its
        /// own.
        /// </summary>
        [OperationContract(Action = "urn:FaxWS#SendFaxBroadcast", ReplyAction = "*")]
        SendFaxBroadcastResponse SendFaxBroadcast(SendFaxBroadcastRequest request);

        [OperationContract(Action = "urn:FaxWS#SendFaxBroadcast", ReplyAction = "*")]
        Task<SendFaxBroadcastResponse> SendFaxBroadcastAsync(SendFaxBroadcastRequest request);

        [OperationContract(Action = "urn:FaxWS#SendFaxBroadcastEx", ReplyAction = "*")]
        SendFaxBroadcastExResponse SendFaxBroadcastEx(SendFaxBroadcastExRequest request);

        [OperationContract(Action = "urn:FaxWS#SendFaxBroadcastEx", ReplyAction = "*")]
        Task<SendFaxBroadcastExResponse> SendFaxBroadcastExAsync(SendFaxBroadcastExRequest request);

        /// <summary>
        /// Status can be asked for through several actions: GetFaxStatus, SimpleGetFaxStatus and
        /// the GetRealTimeFaxStatus family, each a distinct message pair.
        /// </summary>
        [OperationContract(Action = "urn:FaxWS#GetFaxStatus", ReplyAction = "*")]
        GetFaxStatusResponse GetFaxStatus(GetFaxStatusRequest request);

        [OperationContract(Action = "urn:FaxWS#GetFaxStatus", ReplyAction = "*")]
        Task<GetFaxStatusResponse> GetFaxStatusAsync(GetFaxStatusRequest request);

        [OperationContract(Action = "urn:FaxWS#GetRealTimeFaxStatus", ReplyAction = "*")]
        GetRealTimeFaxStatusResponse GetRealTimeFaxStatus(GetRealTimeFaxStatusRequest request);

        [OperationContract(Action = "urn:FaxWS#GetRealTimeFaxStatus", ReplyAction = "*")]
        Task<GetRealTimeFaxStatusResponse> GetRealTimeFaxStatusAsync(GetRealTimeFaxStatusRequest request);

        /// <summary>
        /// Ex, Ex2 and Ex3 are three separate actions, not versions chosen at run time; the caller
        /// fixes which one runs by the method it calls.
        /// </summary>
        [OperationContract(Action = "urn:FaxWS#GetRealTimeFaxStatusEx", ReplyAction = "*")]
        GetRealTimeFaxStatusExResponse GetRealTimeFaxStatusEx(GetRealTimeFaxStatusExRequest request);

        [OperationContract(Action = "urn:FaxWS#GetRealTimeFaxStatusEx", ReplyAction = "*")]
        Task<GetRealTimeFaxStatusExResponse> GetRealTimeFaxStatusExAsync(GetRealTimeFaxStatusExRequest request);

        [OperationContract(Action = "urn:FaxWS#GetRealTimeFaxStatusEx2", ReplyAction = "*")]
        GetRealTimeFaxStatusEx2Response GetRealTimeFaxStatusEx2(GetRealTimeFaxStatusEx2Request request);

        [OperationContract(Action = "urn:FaxWS#GetRealTimeFaxStatusEx2", ReplyAction = "*")]
        Task<GetRealTimeFaxStatusEx2Response> GetRealTimeFaxStatusEx2Async(GetRealTimeFaxStatusEx2Request request);

        [OperationContract(Action = "urn:FaxWS#GetRealTimeFaxStatusEx3", ReplyAction = "*")]
        GetRealTimeFaxStatusEx3Response GetRealTimeFaxStatusEx3(GetRealTimeFaxStatusEx3Request request);

        [OperationContract(Action = "urn:FaxWS#GetRealTimeFaxStatusEx3", ReplyAction = "*")]
        Task<GetRealTimeFaxStatusEx3Response> GetRealTimeFaxStatusEx3Async(GetRealTimeFaxStatusEx3Request request);

        /// <summary>
        /// The broadcast report and the broadcast status are actions separate from the single-fax
        /// status calls.
        /// </summary>
        [OperationContract(Action = "urn:FaxWS#GetFaxBroadcastReport", ReplyAction = "*")]
        GetFaxBroadcastReportResponse GetFaxBroadcastReport(GetFaxBroadcastReportRequest request);

        [OperationContract(Action = "urn:FaxWS#GetFaxBroadcastReport", ReplyAction = "*")]
        Task<GetFaxBroadcastReportResponse> GetFaxBroadcastReportAsync(GetFaxBroadcastReportRequest request);

        /// <summary>
        /// CancelFax is a message pair of its own, in blocking and Task form like the rest.
        /// </summary>
        [OperationContract(Action = "urn:FaxWS#CancelFax", ReplyAction = "*")]
        CancelFaxResponse CancelFax(CancelFaxRequest request);

        [OperationContract(Action = "urn:FaxWS#CancelFax", ReplyAction = "*")]
        Task<CancelFaxResponse> CancelFaxAsync(CancelFaxRequest request);

        [OperationContract(Action = "urn:FaxWS#GetFaxCoverList", ReplyAction = "*")]
        GetFaxCoverListResponse GetFaxCoverList(GetFaxCoverListRequest request);

        [OperationContract(Action = "urn:FaxWS#GetFaxCoverList", ReplyAction = "*")]
        Task<GetFaxCoverListResponse> GetFaxCoverListAsync(GetFaxCoverListRequest request);

        [OperationContract(Action = "urn:FaxWS#GetFaxBroadcastStatus", ReplyAction = "*")]
        GetFaxBroadcastStatusResponse GetFaxBroadcastStatus(GetFaxBroadcastStatusRequest request);

        [OperationContract(Action = "urn:FaxWS#GetFaxBroadcastStatus", ReplyAction = "*")]
        Task<GetFaxBroadcastStatusResponse> GetFaxBroadcastStatusAsync(GetFaxBroadcastStatusRequest request);
    }

    /// <summary>
    /// The recipient fields are all strings; any left null are left out of the XML rather than sent
    /// empty.
    /// </summary>
    [XmlType(Namespace = "urn:FaxWS")]
    public class FaxJobRecipient
    {
        public string RecipName { get; set; }
        /// <summary>
        /// The fax number goes out exactly as the caller set it, with no format check here.
        /// </summary>
        public string RecipFaxNumber { get; set; }
        public string RecipCompany { get; set; }
        public string RecipTitle { get; set; }
        public string RecipSecureCSID { get; set; }
    }

    [XmlType(Namespace = "urn:FaxWS")]
    public class FaxJobFile
    {
        /// <summary>
        /// FileIndex and FileTypeId are value types and so are always sent, as 0 when unset;
        /// FileData goes out as base64 text.
        /// </summary>
        public int FileIndex { get; set; }
        public int FileTypeId { get; set; }
        public byte[] FileData { get; set; }
    }

    [XmlType(Namespace = "urn:FaxWS")]
    public class FaxJobId
    {
        /// <summary>
        /// The job's identifier stays a string, as the service gives it.
        /// </summary>
        public string JobId { get; set; }
    }

    /// <summary>
    /// Job options of a single fax; the program sends none.
    /// </summary>
    [XmlType(Namespace = "urn:FaxWS")]
    public class FaxJob
    {
    }

    /// <summary>
    /// Job options of a broadcast fax; the program sends none.
    /// </summary>
    [XmlType(Namespace = "urn:FaxWS")]
    public class FaxBroadcastJob
    {
    }

    /// <summary>
    /// The account settings the service returns; the program reads none of them.
    /// </summary>
    [XmlType(Namespace = "urn:FaxWS")]
    public class ConcordAccount
    {
    }
}
