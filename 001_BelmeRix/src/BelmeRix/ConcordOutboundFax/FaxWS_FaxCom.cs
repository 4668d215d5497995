namespace BelmeRix.ConcordOutboundFax {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckService", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class CheckServiceRequest {
        
        public CheckServiceRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckServiceResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class CheckServiceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string @return;
        
        public CheckServiceResponse() {
        }
        
        public CheckServiceResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SimpleSendFax", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SimpleSendFaxRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public string RecipientName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=3)]
        public string FaxNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] TIFFJobFile;
        
        public SimpleSendFaxRequest() {
        }
        
        public SimpleSendFaxRequest(string UserID, string strPIN, string RecipientName, string FaxNumber, byte[] TIFFJobFile) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.RecipientName = RecipientName;
            this.FaxNumber = FaxNumber;
            this.TIFFJobFile = TIFFJobFile;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SimpleFaxSendResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SimpleSendFaxResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string @return;
        
        public SimpleSendFaxResponse() {
        }
        
        public SimpleSendFaxResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SimpleGetFaxStatus", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SimpleGetFaxStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public string JobId;
        
        public SimpleGetFaxStatusRequest() {
        }
        
        public SimpleGetFaxStatusRequest(string UserID, string strPIN, string JobId) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.JobId = JobId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SimpleFaxStatusResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SimpleGetFaxStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public long @return;
        
        public SimpleGetFaxStatusResponse() {
        }
        
        public SimpleGetFaxStatusResponse(long @return) {
            this.@return = @return;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendFax", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SendFaxRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobRecipient[] Recipients;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobFile[] FaxJobFiles;
        
        public SendFaxRequest() {
        }
        
        public SendFaxRequest(string UserID, string strPIN, FaxJobRecipient[] Recipients, FaxJobFile[] FaxJobFiles) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.Recipients = Recipients;
            this.FaxJobFiles = FaxJobFiles;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FaxSendResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SendFaxResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobId[] FaxJobIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public long TTFP;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=3)]
        public WSError WSError;
        
        public SendFaxResponse() {
        }
        
        public SendFaxResponse(bool @return, FaxJobId[] FaxJobIds, long TTFP, WSError WSError) {
            this.@return = @return;
            this.FaxJobIds = FaxJobIds;
            this.TTFP = TTFP;
            this.WSError = WSError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendFaxEx", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SendFaxExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobRecipient[] Recipients;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobFile[] FaxJobFiles;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=4)]
        public FaxJob JobDetails;
        
        public SendFaxExRequest() {
        }
        
        public SendFaxExRequest(string UserID, string strPIN, FaxJobRecipient[] Recipients, FaxJobFile[] FaxJobFiles, FaxJob JobDetails) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.Recipients = Recipients;
            this.FaxJobFiles = FaxJobFiles;
            this.JobDetails = JobDetails;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FaxSendExResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SendFaxExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobId[] FaxJobIds;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public long TTFP;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=3)]
        public WSError WSError;
        
        public SendFaxExResponse() {
        }
        
        public SendFaxExResponse(bool @return, FaxJobId[] FaxJobIds, long TTFP, WSError WSError) {
            this.@return = @return;
            this.FaxJobIds = FaxJobIds;
            this.TTFP = TTFP;
            this.WSError = WSError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendFaxBroadcast", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SendFaxBroadcastRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobRecipient[] Recipients;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobFile[] FaxJobFiles;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=4)]
        public FaxBroadcastJob JobDetails;
        
        public SendFaxBroadcastRequest() {
        }
        
        public SendFaxBroadcastRequest(string UserID, string strPIN, FaxJobRecipient[] Recipients, FaxJobFile[] FaxJobFiles, FaxBroadcastJob JobDetails) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.Recipients = Recipients;
            this.FaxJobFiles = FaxJobFiles;
            this.JobDetails = JobDetails;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FaxBroadcastResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SendFaxBroadcastResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string FaxJobId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public WSError WSError;
        
        public SendFaxBroadcastResponse() {
        }
        
        public SendFaxBroadcastResponse(bool @return, string FaxJobId, WSError WSError) {
            this.@return = @return;
            this.FaxJobId = FaxJobId;
            this.WSError = WSError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendFaxBroadcastEx", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SendFaxBroadcastExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] CSVFile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobFile[] FaxJobFiles;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=4)]
        public FaxBroadcastJob JobDetails;
        
        public SendFaxBroadcastExRequest() {
        }
        
        public SendFaxBroadcastExRequest(string UserID, string strPIN, byte[] CSVFile, FaxJobFile[] FaxJobFiles, FaxBroadcastJob JobDetails) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.CSVFile = CSVFile;
            this.FaxJobFiles = FaxJobFiles;
            this.JobDetails = JobDetails;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FaxBroadcastExResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class SendFaxBroadcastExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string FaxJobId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public WSError WSError;
        
        public SendFaxBroadcastExResponse() {
        }
        
        public SendFaxBroadcastExResponse(bool @return, string FaxJobId, WSError WSError) {
            this.@return = @return;
            this.FaxJobId = FaxJobId;
            this.WSError = WSError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFaxStatus", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetFaxStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobId[] FaxJobIds;
        
        public GetFaxStatusRequest() {
        }
        
        public GetFaxStatusRequest(string UserID, string strPIN, FaxJobId[] FaxJobIds) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.FaxJobIds = FaxJobIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FaxStatusResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetFaxStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxStatus[] FaxStatusList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public WSError WSError;
        
        public GetFaxStatusResponse() {
        }
        
        public GetFaxStatusResponse(bool @return, FaxStatus[] FaxStatusList, WSError WSError) {
            this.@return = @return;
            this.FaxStatusList = FaxStatusList;
            this.WSError = WSError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRealTimeFaxStatus", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetRealTimeFaxStatusRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobId[] FaxJobIds;
        
        public GetRealTimeFaxStatusRequest() {
        }
        
        public GetRealTimeFaxStatusRequest(string UserID, string strPIN, FaxJobId[] FaxJobIds) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.FaxJobIds = FaxJobIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RealTimeFaxStatusResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetRealTimeFaxStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public RealTimeFaxStatus[] FaxStatusList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public WSError WSError;
        
        public GetRealTimeFaxStatusResponse() {
        }
        
        public GetRealTimeFaxStatusResponse(bool @return, RealTimeFaxStatus[] FaxStatusList, WSError WSError) {
            this.@return = @return;
            this.FaxStatusList = FaxStatusList;
            this.WSError = WSError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRealTimeFaxStatusEx", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetRealTimeFaxStatusExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobId[] FaxJobIds;
        
        public GetRealTimeFaxStatusExRequest() {
        }
        
        public GetRealTimeFaxStatusExRequest(string UserID, string strPIN, FaxJobId[] FaxJobIds) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.FaxJobIds = FaxJobIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RealTimeFaxStatusExResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetRealTimeFaxStatusExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public RealTimeFaxStatusEx[] FaxStatusList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public WSError WSError;
        
        public GetRealTimeFaxStatusExResponse() {
        }
        
        public GetRealTimeFaxStatusExResponse(bool @return, RealTimeFaxStatusEx[] FaxStatusList, WSError WSError) {
            this.@return = @return;
            this.FaxStatusList = FaxStatusList;
            this.WSError = WSError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRealTimeFaxStatusEx2", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetRealTimeFaxStatusEx2Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobId[] FaxJobIds;
        
        public GetRealTimeFaxStatusEx2Request() {
        }
        
        public GetRealTimeFaxStatusEx2Request(string UserID, string strPIN, FaxJobId[] FaxJobIds) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.FaxJobIds = FaxJobIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RealTimeFaxStatusEx2Response", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetRealTimeFaxStatusEx2Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public RealTimeFaxStatusEx2[] FaxStatusList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public WSError WSError;
        
        public GetRealTimeFaxStatusEx2Response() {
        }
        
        public GetRealTimeFaxStatusEx2Response(bool @return, RealTimeFaxStatusEx2[] FaxStatusList, WSError WSError) {
            this.@return = @return;
            this.FaxStatusList = FaxStatusList;
            this.WSError = WSError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRealTimeFaxStatusEx3", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetRealTimeFaxStatusEx3Request {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxJobId[] FaxJobIds;
        
        public GetRealTimeFaxStatusEx3Request() {
        }
        
        public GetRealTimeFaxStatusEx3Request(string UserID, string strPIN, FaxJobId[] FaxJobIds) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.FaxJobIds = FaxJobIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RealTimeFaxStatusEx3Response", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetRealTimeFaxStatusEx3Response {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public RealTimeFaxStatusEx3[] FaxStatusList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public WSError WSError;
        
        public GetRealTimeFaxStatusEx3Response() {
        }
        
        public GetRealTimeFaxStatusEx3Response(bool @return, RealTimeFaxStatusEx3[] FaxStatusList, WSError WSError) {
            this.@return = @return;
            this.FaxStatusList = FaxStatusList;
            this.WSError = WSError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFaxBroadcastReport", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetFaxBroadcastReportRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public string JobId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=3)]
        public int RecipientType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=4)]
        public string RecipAddress;
        
        public GetFaxBroadcastReportRequest() {
        }
        
        public GetFaxBroadcastReportRequest(string UserID, string strPIN, string JobId, int RecipientType, string RecipAddress) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.JobId = JobId;
            this.RecipientType = RecipientType;
            this.RecipAddress = RecipAddress;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFaxBroadcastReportResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class GetFaxBroadcastReportResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public WSError WSError;
        
        public GetFaxBroadcastReportResponse() {
        }
        
        public GetFaxBroadcastReportResponse(bool @return, WSError WSError) {
            this.@return = @return;
            this.WSError = WSError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelFax", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class CancelFaxRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public string JobId;
        
        public CancelFaxRequest() {
        }
        
        public CancelFaxRequest(string UserID, string strPIN, string JobId) {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.JobId = JobId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelFaxResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public partial class CancelFaxResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public WSError WSError;
        
        public CancelFaxResponse() {
        }
        
        public CancelFaxResponse(bool @return, WSError WSError) {
            this.@return = @return;
            this.WSError = WSError;
        }
    }
}
