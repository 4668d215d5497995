#pragma warning disable 1591

namespace BelmeRix.ConcordOutboundFax
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFaxCoverList", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public class GetFaxCoverListRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        public GetFaxCoverListRequest()
        {
        }
        
        public GetFaxCoverListRequest(string UserID, string strPIN)
        {
            this.UserID = UserID;
            this.strPIN = strPIN;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FaxCoverResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public class GetFaxCoverListResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public FaxCover[] FaxCoverList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public WSError WSError;
        
        public GetFaxCoverListResponse()
        {
        }
        
        public GetFaxCoverListResponse(bool @return, FaxCover[] FaxCoverList, WSError WSError)
        {
            this.@return = @return;
            this.FaxCoverList = FaxCoverList;
            this.WSError = WSError;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFaxBroadcastStatus", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public class GetFaxBroadcastStatusRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public FaxBroadcastStatusRequest request;
        
        public GetFaxBroadcastStatusRequest()
        {
        }
        
        public GetFaxBroadcastStatusRequest(string UserID, string strPIN, FaxBroadcastStatusRequest request)
        {
            this.UserID = UserID;
            this.strPIN = strPIN;
            this.request = request;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="FaxBroadcastStatusResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public class GetFaxBroadcastStatusResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        [System.Xml.Serialization.XmlArray(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public RecipientStatus[] RecipientStatusList;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public WSError WSError;
        
        public GetFaxBroadcastStatusResponse()
        {
        }
        
        public GetFaxBroadcastStatusResponse(bool @return, RecipientStatus[] RecipientStatusList, WSError WSError)
        {
            this.@return = @return;
            this.RecipientStatusList = RecipientStatusList;
            this.WSError = WSError;
        }
    }
}

#pragma warning restore 1591
