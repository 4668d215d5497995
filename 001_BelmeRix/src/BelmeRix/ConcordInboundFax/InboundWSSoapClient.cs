/*
 * Declares the inbound fax SOAP contract, a WCF client that forwards each call unchanged to its
 * channel, and the XML shapes of the requests and replies. A caller lists item IDs for a date
 * range, passes those IDs to GetInboundItemsByID to get the documents, and can then remove them by
 * ID. The client is built in code rather than from configuration: it uses a plain HTTP binding
 * without transport security and reads its address from application settings. Its message limit is
 * raised to int.MaxValue so that replies carrying whole fax files are not refused.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace BelmeRix.ConcordInboundFax
{
    /// <summary>
    /// The inbound fax service's contract: list, fetch and remove received faxes.
    /// </summary>
    [ServiceContract(Namespace = "https://iws.concordfax.com/InboundWS/", ConfigurationName = "ConcordInboundFax.InboundWSSoap")]
    [XmlSerializerFormat(SupportFaults = true)]
    public interface InboundWSSoap
    {
        /// <summary>
        /// ReplyAction "*" lets WCF accept whatever action the reply carries.
        /// </summary>
        [OperationContract(Action = "https://iws.concordfax.com/InboundWS/GetInboundItemList", ReplyAction = "*")]
        GetInboundItemListResponse GetInboundItemList(Authentication authentication, GetInboundItemListRequest request);

        [OperationContract(Action = "https://iws.concordfax.com/InboundWS/GetInboundItemsByID", ReplyAction = "*")]
        GetInboundItemsByIDResponse GetInboundItemsByID(Authentication authentication, GetInboundItemsByIDRequest request);

        [OperationContract(Action = "https://iws.concordfax.com/InboundWS/RemoveInboundItemsByID", ReplyAction = "*")]
        RemoveInboundItemsByIDResponse RemoveInboundItemsByID(Authentication authentication, RemoveInboundItemsByIDRequest request);
    }

    /// <summary>
    /// Client of the inbound fax service at the address Settings names.
    /// </summary>
    public class InboundWSSoapClient : ClientBase<InboundWSSoap>, InboundWSSoap
    {
        /// <summary>
        /// The binding and address passed here are used as given, and no endpoint section of the
        /// config file is read.
        /// </summary>
        public InboundWSSoapClient()
            : base(new BasicHttpBinding(BasicHttpSecurityMode.None) { MaxReceivedMessageSize = int.MaxValue },
                   new EndpointAddress(Properties.Settings.Default.BelmeRix_ConcordInboundFax_InboundWS))
        {
        }

        public GetInboundItemListResponse GetInboundItemList(Authentication authentication, GetInboundItemListRequest request)
        {
            return Channel.GetInboundItemList(authentication, request);
        }

        public GetInboundItemsByIDResponse GetInboundItemsByID(Authentication authentication, GetInboundItemsByIDRequest request)
        {
            return Channel.GetInboundItemsByID(authentication, request);
        }

        public RemoveInboundItemsByIDResponse RemoveInboundItemsByID(Authentication authentication, RemoveInboundItemsByIDRequest request)
        {
            return Channel.RemoveInboundItemsByID(authentication, request);
        }
    }

    [XmlType(Namespace = "https://iws.concordfax.com/InboundWS/")]
    public class GetInboundItemListRequest
    {
        public bool ArchivedItems { get; set; }
        /// <summary>
        /// The dates, MaxItems and ArchivedItems are value types, so they are always serialized; an
        /// unset date goes out as DateTime.MinValue and an unset MaxItems as 0.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int MaxItems { get; set; }
    }

    /// <summary>
    /// Replies and their items are typed under the namespace "InboundWS", unlike the requests, and
    /// the serializer matches their XML against that namespace.
    /// </summary>
    [XmlType(Namespace = "InboundWS")]
    public class GetInboundItemListResponse
    {
        public bool Success { get; set; }
        public WSError[] Messages { get; set; }
        public int InboundItemCount { get; set; }
        /// <summary>
        /// These IDs have the same string form as the IDs a GetInboundItemsByIDRequest carries.
        /// </summary>
        public string[] InboundItemIDs { get; set; }
    }

    [XmlType(Namespace = "https://iws.concordfax.com/InboundWS/")]
    public class GetInboundItemsByIDRequest
    {
        public string[] InboundItemIDs { get; set; }
    }

    [XmlType(Namespace = "InboundWS")]
    public class GetInboundItemsByIDResponse
    {
        public bool Success { get; set; }
        public WSError[] Messages { get; set; }
        public int FailureCount { get; set; }
        /// <summary>
        /// IDs the service reports as failed are listed here, apart from the items it did return.
        /// </summary>
        public string[] FailedItemIDs { get; set; }
        public int InboundItemCount { get; set; }
        public InboundItem[] InboundItems { get; set; }
    }

    [XmlType(Namespace = "InboundWS")]
    public class InboundItem
    {
        public InboundDocument Document { get; set; }
    }

    /// <summary>
    /// A received fax: its file and the call it came on.
    /// </summary>
    [XmlType(Namespace = "InboundWS")]
    public class InboundDocument
    {
        public string MessageID { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// The fax file travels in the XML as base64 text, which the serializer decodes to bytes.
        /// </summary>
        public byte[] FileData { get; set; }
        public string CalledNumber { get; set; }
        public string CallerNumber { get; set; }
        public string ContentType { get; set; }
        public string ContentSubType { get; set; }
        /// <summary>
        /// Duration and NumPages stay strings, so nothing here parses them.
        /// </summary>
        public string Duration { get; set; }
        public string NumPages { get; set; }
        public DateTime ReceivedTime { get; set; }
        public string RemoteCSID { get; set; }
        public string Resolution { get; set; }
        public string Speed { get; set; }
        public string Status { get; set; }
    }
}
