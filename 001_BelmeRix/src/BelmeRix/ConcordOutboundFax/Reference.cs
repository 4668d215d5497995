namespace BelmeRix.ConcordOutboundFax {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFaxAccountSettings", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public class GetFaxAccountSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public string UserID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public string strPIN;
        
        public GetFaxAccountSettingsRequest() {
        }
        
        public GetFaxAccountSettingsRequest(string UserID, string strPIN) {
            this.UserID = UserID;
            this.strPIN = strPIN;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFaxAccountSettingsResponse", WrapperNamespace="urn:FaxWS", IsWrapped=true)]
    public class GetFaxAccountSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=0)]
        public bool @return;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=1)]
        public BelmeRix.ConcordOutboundFax.ConcordAccount AccountInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:FaxWS", Order=2)]
        public BelmeRix.ConcordOutboundFax.WSError WSError;
        
        public GetFaxAccountSettingsResponse() {
        }
        
        public GetFaxAccountSettingsResponse(bool @return, BelmeRix.ConcordOutboundFax.ConcordAccount AccountInfo, BelmeRix.ConcordOutboundFax.WSError WSError) {
            this.@return = @return;
            this.AccountInfo = AccountInfo;
            this.WSError = WSError;
        }
    }
}
