#pragma warning disable 1591

namespace BelmeRix.ConcordOutboundFax {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class FaxWSPortTypeClient : System.ServiceModel.ClientBase<BelmeRix.ConcordOutboundFax.FaxWSPortType>, BelmeRix.ConcordOutboundFax.FaxWSPortType {
        
        public FaxWSPortTypeClient() : 
                base(new System.ServiceModel.BasicHttpBinding() { MaxReceivedMessageSize = int.MaxValue }, new System.ServiceModel.EndpointAddress(BelmeRix.Properties.Settings.Default.BelmeRix_ConcordOutboundFax_FaxWS)) {
        }
        
        public FaxWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FaxWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FaxWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FaxWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.GetFaxAccountSettingsResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.GetFaxAccountSettings(BelmeRix.ConcordOutboundFax.GetFaxAccountSettingsRequest request) {
            return base.Channel.GetFaxAccountSettings(request);
        }
        
        public bool GetFaxAccountSettings(string UserID, string strPIN, out BelmeRix.ConcordOutboundFax.ConcordAccount AccountInfo, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.GetFaxAccountSettingsRequest inValue = new BelmeRix.ConcordOutboundFax.GetFaxAccountSettingsRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            BelmeRix.ConcordOutboundFax.GetFaxAccountSettingsResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).GetFaxAccountSettings(inValue);
            AccountInfo = retVal.AccountInfo;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.GetFaxAccountSettingsResponse> GetFaxAccountSettingsAsync(BelmeRix.ConcordOutboundFax.GetFaxAccountSettingsRequest request) {
            return base.Channel.GetFaxAccountSettingsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.CheckServiceResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.CheckService(BelmeRix.ConcordOutboundFax.CheckServiceRequest request) {
            return base.Channel.CheckService(request);
        }
        
        public string CheckService() {
            BelmeRix.ConcordOutboundFax.CheckServiceRequest inValue = new BelmeRix.ConcordOutboundFax.CheckServiceRequest();
            BelmeRix.ConcordOutboundFax.CheckServiceResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).CheckService(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.CheckServiceResponse> BelmeRix.ConcordOutboundFax.FaxWSPortType.CheckServiceAsync(BelmeRix.ConcordOutboundFax.CheckServiceRequest request) {
            return base.Channel.CheckServiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.CheckServiceResponse> CheckServiceAsync() {
            BelmeRix.ConcordOutboundFax.CheckServiceRequest inValue = new BelmeRix.ConcordOutboundFax.CheckServiceRequest();
            return ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).CheckServiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.SimpleSendFaxResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.SimpleSendFax(BelmeRix.ConcordOutboundFax.SimpleSendFaxRequest request) {
            return base.Channel.SimpleSendFax(request);
        }
        
        public string SimpleSendFax(string UserID, string strPIN, string RecipientName, string FaxNumber, byte[] TIFFJobFile) {
            BelmeRix.ConcordOutboundFax.SimpleSendFaxRequest inValue = new BelmeRix.ConcordOutboundFax.SimpleSendFaxRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.RecipientName = RecipientName;
            inValue.FaxNumber = FaxNumber;
            inValue.TIFFJobFile = TIFFJobFile;
            BelmeRix.ConcordOutboundFax.SimpleSendFaxResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).SimpleSendFax(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.SimpleSendFaxResponse> BelmeRix.ConcordOutboundFax.FaxWSPortType.SimpleSendFaxAsync(BelmeRix.ConcordOutboundFax.SimpleSendFaxRequest request) {
            return base.Channel.SimpleSendFaxAsync(request);
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.SimpleSendFaxResponse> SimpleSendFaxAsync(string UserID, string strPIN, string RecipientName, string FaxNumber, byte[] TIFFJobFile) {
            BelmeRix.ConcordOutboundFax.SimpleSendFaxRequest inValue = new BelmeRix.ConcordOutboundFax.SimpleSendFaxRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.RecipientName = RecipientName;
            inValue.FaxNumber = FaxNumber;
            inValue.TIFFJobFile = TIFFJobFile;
            return ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).SimpleSendFaxAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.SimpleGetFaxStatusResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.SimpleGetFaxStatus(BelmeRix.ConcordOutboundFax.SimpleGetFaxStatusRequest request) {
            return base.Channel.SimpleGetFaxStatus(request);
        }
        
        public long SimpleGetFaxStatus(string UserID, string strPIN, string JobId) {
            BelmeRix.ConcordOutboundFax.SimpleGetFaxStatusRequest inValue = new BelmeRix.ConcordOutboundFax.SimpleGetFaxStatusRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.JobId = JobId;
            BelmeRix.ConcordOutboundFax.SimpleGetFaxStatusResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).SimpleGetFaxStatus(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.SimpleGetFaxStatusResponse> BelmeRix.ConcordOutboundFax.FaxWSPortType.SimpleGetFaxStatusAsync(BelmeRix.ConcordOutboundFax.SimpleGetFaxStatusRequest request) {
            return base.Channel.SimpleGetFaxStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.SimpleGetFaxStatusResponse> SimpleGetFaxStatusAsync(string UserID, string strPIN, string JobId) {
            BelmeRix.ConcordOutboundFax.SimpleGetFaxStatusRequest inValue = new BelmeRix.ConcordOutboundFax.SimpleGetFaxStatusRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.JobId = JobId;
            return ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).SimpleGetFaxStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.SendFaxResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.SendFax(BelmeRix.ConcordOutboundFax.SendFaxRequest request) {
            return base.Channel.SendFax(request);
        }
        
        public bool SendFax(string UserID, string strPIN, BelmeRix.ConcordOutboundFax.FaxJobRecipient[] Recipients, BelmeRix.ConcordOutboundFax.FaxJobFile[] FaxJobFiles, out BelmeRix.ConcordOutboundFax.FaxJobId[] FaxJobIds, out long TTFP, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.SendFaxRequest inValue = new BelmeRix.ConcordOutboundFax.SendFaxRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.Recipients = Recipients;
            inValue.FaxJobFiles = FaxJobFiles;
            BelmeRix.ConcordOutboundFax.SendFaxResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).SendFax(inValue);
            FaxJobIds = retVal.FaxJobIds;
            TTFP = retVal.TTFP;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.SendFaxResponse> SendFaxAsync(BelmeRix.ConcordOutboundFax.SendFaxRequest request) {
            return base.Channel.SendFaxAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.SendFaxExResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.SendFaxEx(BelmeRix.ConcordOutboundFax.SendFaxExRequest request) {
            return base.Channel.SendFaxEx(request);
        }
        
        public bool SendFaxEx(string UserID, string strPIN, BelmeRix.ConcordOutboundFax.FaxJobRecipient[] Recipients, BelmeRix.ConcordOutboundFax.FaxJobFile[] FaxJobFiles, BelmeRix.ConcordOutboundFax.FaxJob JobDetails, out BelmeRix.ConcordOutboundFax.FaxJobId[] FaxJobIds, out long TTFP, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.SendFaxExRequest inValue = new BelmeRix.ConcordOutboundFax.SendFaxExRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.Recipients = Recipients;
            inValue.FaxJobFiles = FaxJobFiles;
            inValue.JobDetails = JobDetails;
            BelmeRix.ConcordOutboundFax.SendFaxExResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).SendFaxEx(inValue);
            FaxJobIds = retVal.FaxJobIds;
            TTFP = retVal.TTFP;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.SendFaxExResponse> SendFaxExAsync(BelmeRix.ConcordOutboundFax.SendFaxExRequest request) {
            return base.Channel.SendFaxExAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.SendFaxBroadcastResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.SendFaxBroadcast(BelmeRix.ConcordOutboundFax.SendFaxBroadcastRequest request) {
            return base.Channel.SendFaxBroadcast(request);
        }
        
        public bool SendFaxBroadcast(string UserID, string strPIN, BelmeRix.ConcordOutboundFax.FaxJobRecipient[] Recipients, BelmeRix.ConcordOutboundFax.FaxJobFile[] FaxJobFiles, BelmeRix.ConcordOutboundFax.FaxBroadcastJob JobDetails, out string FaxJobId, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.SendFaxBroadcastRequest inValue = new BelmeRix.ConcordOutboundFax.SendFaxBroadcastRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.Recipients = Recipients;
            inValue.FaxJobFiles = FaxJobFiles;
            inValue.JobDetails = JobDetails;
            BelmeRix.ConcordOutboundFax.SendFaxBroadcastResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).SendFaxBroadcast(inValue);
            FaxJobId = retVal.FaxJobId;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.SendFaxBroadcastResponse> SendFaxBroadcastAsync(BelmeRix.ConcordOutboundFax.SendFaxBroadcastRequest request) {
            return base.Channel.SendFaxBroadcastAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.SendFaxBroadcastExResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.SendFaxBroadcastEx(BelmeRix.ConcordOutboundFax.SendFaxBroadcastExRequest request) {
            return base.Channel.SendFaxBroadcastEx(request);
        }
        
        public bool SendFaxBroadcastEx(string UserID, string strPIN, byte[] CSVFile, BelmeRix.ConcordOutboundFax.FaxJobFile[] FaxJobFiles, BelmeRix.ConcordOutboundFax.FaxBroadcastJob JobDetails, out string FaxJobId, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.SendFaxBroadcastExRequest inValue = new BelmeRix.ConcordOutboundFax.SendFaxBroadcastExRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.CSVFile = CSVFile;
            inValue.FaxJobFiles = FaxJobFiles;
            inValue.JobDetails = JobDetails;
            BelmeRix.ConcordOutboundFax.SendFaxBroadcastExResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).SendFaxBroadcastEx(inValue);
            FaxJobId = retVal.FaxJobId;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.SendFaxBroadcastExResponse> SendFaxBroadcastExAsync(BelmeRix.ConcordOutboundFax.SendFaxBroadcastExRequest request) {
            return base.Channel.SendFaxBroadcastExAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.GetFaxStatusResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.GetFaxStatus(BelmeRix.ConcordOutboundFax.GetFaxStatusRequest request) {
            return base.Channel.GetFaxStatus(request);
        }
        
        public bool GetFaxStatus(string UserID, string strPIN, BelmeRix.ConcordOutboundFax.FaxJobId[] FaxJobIds, out BelmeRix.ConcordOutboundFax.FaxStatus[] FaxStatusList, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.GetFaxStatusRequest inValue = new BelmeRix.ConcordOutboundFax.GetFaxStatusRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.FaxJobIds = FaxJobIds;
            BelmeRix.ConcordOutboundFax.GetFaxStatusResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).GetFaxStatus(inValue);
            FaxStatusList = retVal.FaxStatusList;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.GetFaxStatusResponse> GetFaxStatusAsync(BelmeRix.ConcordOutboundFax.GetFaxStatusRequest request) {
            return base.Channel.GetFaxStatusAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.GetRealTimeFaxStatus(BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusRequest request) {
            return base.Channel.GetRealTimeFaxStatus(request);
        }
        
        public bool GetRealTimeFaxStatus(string UserID, string strPIN, BelmeRix.ConcordOutboundFax.FaxJobId[] FaxJobIds, out BelmeRix.ConcordOutboundFax.RealTimeFaxStatus[] FaxStatusList, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusRequest inValue = new BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.FaxJobIds = FaxJobIds;
            BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).GetRealTimeFaxStatus(inValue);
            FaxStatusList = retVal.FaxStatusList;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusResponse> GetRealTimeFaxStatusAsync(BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusRequest request) {
            return base.Channel.GetRealTimeFaxStatusAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusExResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.GetRealTimeFaxStatusEx(BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusExRequest request) {
            return base.Channel.GetRealTimeFaxStatusEx(request);
        }
        
        public bool GetRealTimeFaxStatusEx(string UserID, string strPIN, BelmeRix.ConcordOutboundFax.FaxJobId[] FaxJobIds, out BelmeRix.ConcordOutboundFax.RealTimeFaxStatusEx[] FaxStatusList, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusExRequest inValue = new BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusExRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.FaxJobIds = FaxJobIds;
            BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusExResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).GetRealTimeFaxStatusEx(inValue);
            FaxStatusList = retVal.FaxStatusList;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusExResponse> GetRealTimeFaxStatusExAsync(BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusExRequest request) {
            return base.Channel.GetRealTimeFaxStatusExAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx2Response BelmeRix.ConcordOutboundFax.FaxWSPortType.GetRealTimeFaxStatusEx2(BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx2Request request) {
            return base.Channel.GetRealTimeFaxStatusEx2(request);
        }
        
        public bool GetRealTimeFaxStatusEx2(string UserID, string strPIN, BelmeRix.ConcordOutboundFax.FaxJobId[] FaxJobIds, out BelmeRix.ConcordOutboundFax.RealTimeFaxStatusEx2[] FaxStatusList, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx2Request inValue = new BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx2Request();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.FaxJobIds = FaxJobIds;
            BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx2Response retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).GetRealTimeFaxStatusEx2(inValue);
            FaxStatusList = retVal.FaxStatusList;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx2Response> GetRealTimeFaxStatusEx2Async(BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx2Request request) {
            return base.Channel.GetRealTimeFaxStatusEx2Async(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx3Response BelmeRix.ConcordOutboundFax.FaxWSPortType.GetRealTimeFaxStatusEx3(BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx3Request request) {
            return base.Channel.GetRealTimeFaxStatusEx3(request);
        }
        
        public bool GetRealTimeFaxStatusEx3(string UserID, string strPIN, BelmeRix.ConcordOutboundFax.FaxJobId[] FaxJobIds, out BelmeRix.ConcordOutboundFax.RealTimeFaxStatusEx3[] FaxStatusList, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx3Request inValue = new BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx3Request();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.FaxJobIds = FaxJobIds;
            BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx3Response retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).GetRealTimeFaxStatusEx3(inValue);
            FaxStatusList = retVal.FaxStatusList;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx3Response> GetRealTimeFaxStatusEx3Async(BelmeRix.ConcordOutboundFax.GetRealTimeFaxStatusEx3Request request) {
            return base.Channel.GetRealTimeFaxStatusEx3Async(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.GetFaxBroadcastReportResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.GetFaxBroadcastReport(BelmeRix.ConcordOutboundFax.GetFaxBroadcastReportRequest request) {
            return base.Channel.GetFaxBroadcastReport(request);
        }
        
        public bool GetFaxBroadcastReport(string UserID, string strPIN, string JobId, int RecipientType, string RecipAddress, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.GetFaxBroadcastReportRequest inValue = new BelmeRix.ConcordOutboundFax.GetFaxBroadcastReportRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.JobId = JobId;
            inValue.RecipientType = RecipientType;
            inValue.RecipAddress = RecipAddress;
            BelmeRix.ConcordOutboundFax.GetFaxBroadcastReportResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).GetFaxBroadcastReport(inValue);
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.GetFaxBroadcastReportResponse> GetFaxBroadcastReportAsync(BelmeRix.ConcordOutboundFax.GetFaxBroadcastReportRequest request) {
            return base.Channel.GetFaxBroadcastReportAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.CancelFaxResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.CancelFax(BelmeRix.ConcordOutboundFax.CancelFaxRequest request) {
            return base.Channel.CancelFax(request);
        }
        
        public bool CancelFax(string UserID, string strPIN, string JobId, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.CancelFaxRequest inValue = new BelmeRix.ConcordOutboundFax.CancelFaxRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.JobId = JobId;
            BelmeRix.ConcordOutboundFax.CancelFaxResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).CancelFax(inValue);
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.CancelFaxResponse> CancelFaxAsync(BelmeRix.ConcordOutboundFax.CancelFaxRequest request) {
            return base.Channel.CancelFaxAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.GetFaxCoverListResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.GetFaxCoverList(BelmeRix.ConcordOutboundFax.GetFaxCoverListRequest request) {
            return base.Channel.GetFaxCoverList(request);
        }
        
        public bool GetFaxCoverList(string UserID, string strPIN, out BelmeRix.ConcordOutboundFax.FaxCover[] FaxCoverList, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.GetFaxCoverListRequest inValue = new BelmeRix.ConcordOutboundFax.GetFaxCoverListRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            BelmeRix.ConcordOutboundFax.GetFaxCoverListResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).GetFaxCoverList(inValue);
            FaxCoverList = retVal.FaxCoverList;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.GetFaxCoverListResponse> GetFaxCoverListAsync(BelmeRix.ConcordOutboundFax.GetFaxCoverListRequest request) {
            return base.Channel.GetFaxCoverListAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BelmeRix.ConcordOutboundFax.GetFaxBroadcastStatusResponse BelmeRix.ConcordOutboundFax.FaxWSPortType.GetFaxBroadcastStatus(BelmeRix.ConcordOutboundFax.GetFaxBroadcastStatusRequest request) {
            return base.Channel.GetFaxBroadcastStatus(request);
        }
        
        public bool GetFaxBroadcastStatus(string UserID, string strPIN, BelmeRix.ConcordOutboundFax.FaxBroadcastStatusRequest request, out BelmeRix.ConcordOutboundFax.RecipientStatus[] RecipientStatusList, out BelmeRix.ConcordOutboundFax.WSError WSError) {
            BelmeRix.ConcordOutboundFax.GetFaxBroadcastStatusRequest inValue = new BelmeRix.ConcordOutboundFax.GetFaxBroadcastStatusRequest();
            inValue.UserID = UserID;
            inValue.strPIN = strPIN;
            inValue.request = request;
            BelmeRix.ConcordOutboundFax.GetFaxBroadcastStatusResponse retVal = ((BelmeRix.ConcordOutboundFax.FaxWSPortType)(this)).GetFaxBroadcastStatus(inValue);
            RecipientStatusList = retVal.RecipientStatusList;
            WSError = retVal.WSError;
            return retVal.@return;
        }
        
        public System.Threading.Tasks.Task<BelmeRix.ConcordOutboundFax.GetFaxBroadcastStatusResponse> GetFaxBroadcastStatusAsync(BelmeRix.ConcordOutboundFax.GetFaxBroadcastStatusRequest request) {
            return base.Channel.GetFaxBroadcastStatusAsync(request);
        }
    }
}

#pragma warning restore 1591
