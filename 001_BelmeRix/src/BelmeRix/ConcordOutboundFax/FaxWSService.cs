namespace BelmeRix.ConcordOutboundFax {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:FaxWS")]
    public partial class DID : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int portNumberField;
        
        private bool portNumberFieldSpecified;
        
        private string didField;
        
        private string defaultCSIDField;
        
        private int sendDeliveryConfirmationField;
        
        private bool processInboundField;
        
        private string lineSpecificCredentialsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int PortNumber {
            get {
                return this.portNumberField;
            }
            set {
                this.portNumberField = value;
                this.RaisePropertyChanged("PortNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PortNumberSpecified {
            get {
                return this.portNumberFieldSpecified;
            }
            set {
                this.portNumberFieldSpecified = value;
                this.RaisePropertyChanged("PortNumberSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string did {
            get {
                return this.didField;
            }
            set {
                this.didField = value;
                this.RaisePropertyChanged("did");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DefaultCSID {
            get {
                return this.defaultCSIDField;
            }
            set {
                this.defaultCSIDField = value;
                this.RaisePropertyChanged("DefaultCSID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int SendDeliveryConfirmation {
            get {
                return this.sendDeliveryConfirmationField;
            }
            set {
                this.sendDeliveryConfirmationField = value;
                this.RaisePropertyChanged("SendDeliveryConfirmation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool ProcessInbound {
            get {
                return this.processInboundField;
            }
            set {
                this.processInboundField = value;
                this.RaisePropertyChanged("ProcessInbound");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string LineSpecificCredentials {
            get {
                return this.lineSpecificCredentialsField;
            }
            set {
                this.lineSpecificCredentialsField = value;
                this.RaisePropertyChanged("LineSpecificCredentials");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:FaxWS")]
    public partial class RecipientStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faxJobIdField;
        
        private int recipientIdField;
        
        private int recipientStatusIdField;
        
        private string recipientStatusDescriptionField;
        
        private string recipientNameField;
        
        private string recipientCompanyNameField;
        
        private int deliveryAttemptsField;
        
        private int deliveryDurationField;
        
        private int deliverySpeedField;
        
        private string receiveCSIDField;
        
        private int pageCountField;
        
        private string faxNumberField;
        
        private string startDateField;
        
        private string endDateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FaxJobId {
            get {
                return this.faxJobIdField;
            }
            set {
                this.faxJobIdField = value;
                this.RaisePropertyChanged("FaxJobId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int RecipientId {
            get {
                return this.recipientIdField;
            }
            set {
                this.recipientIdField = value;
                this.RaisePropertyChanged("RecipientId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int RecipientStatusId {
            get {
                return this.recipientStatusIdField;
            }
            set {
                this.recipientStatusIdField = value;
                this.RaisePropertyChanged("RecipientStatusId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RecipientStatusDescription {
            get {
                return this.recipientStatusDescriptionField;
            }
            set {
                this.recipientStatusDescriptionField = value;
                this.RaisePropertyChanged("RecipientStatusDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RecipientName {
            get {
                return this.recipientNameField;
            }
            set {
                this.recipientNameField = value;
                this.RaisePropertyChanged("RecipientName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string RecipientCompanyName {
            get {
                return this.recipientCompanyNameField;
            }
            set {
                this.recipientCompanyNameField = value;
                this.RaisePropertyChanged("RecipientCompanyName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int DeliveryAttempts {
            get {
                return this.deliveryAttemptsField;
            }
            set {
                this.deliveryAttemptsField = value;
                this.RaisePropertyChanged("DeliveryAttempts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int DeliveryDuration {
            get {
                return this.deliveryDurationField;
            }
            set {
                this.deliveryDurationField = value;
                this.RaisePropertyChanged("DeliveryDuration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int DeliverySpeed {
            get {
                return this.deliverySpeedField;
            }
            set {
                this.deliverySpeedField = value;
                this.RaisePropertyChanged("DeliverySpeed");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ReceiveCSID {
            get {
                return this.receiveCSIDField;
            }
            set {
                this.receiveCSIDField = value;
                this.RaisePropertyChanged("ReceiveCSID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int PageCount {
            get {
                return this.pageCountField;
            }
            set {
                this.pageCountField = value;
                this.RaisePropertyChanged("PageCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string FaxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
                this.RaisePropertyChanged("FaxNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
                this.RaisePropertyChanged("StartDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
                this.RaisePropertyChanged("EndDate");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:FaxWS")]
    public partial class FaxBroadcastStatusRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string jobIdField;
        
        private int startRecipientIdField;
        
        private int endRecipientIdField;
        
        private int recipientStatusField;
        
        public FaxBroadcastStatusRequest() {
            this.startRecipientIdField = -1;
            this.endRecipientIdField = -1;
            this.recipientStatusField = -1;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string JobId {
            get {
                return this.jobIdField;
            }
            set {
                this.jobIdField = value;
                this.RaisePropertyChanged("JobId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int StartRecipientId {
            get {
                return this.startRecipientIdField;
            }
            set {
                this.startRecipientIdField = value;
                this.RaisePropertyChanged("StartRecipientId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int EndRecipientId {
            get {
                return this.endRecipientIdField;
            }
            set {
                this.endRecipientIdField = value;
                this.RaisePropertyChanged("EndRecipientId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int RecipientStatus {
            get {
                return this.recipientStatusField;
            }
            set {
                this.recipientStatusField = value;
                this.RaisePropertyChanged("RecipientStatus");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:FaxWS")]
    public partial class FaxCover : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faxCoverNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FaxCoverName {
            get {
                return this.faxCoverNameField;
            }
            set {
                this.faxCoverNameField = value;
                this.RaisePropertyChanged("FaxCoverName");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:FaxWS")]
    public partial class RealTimeFaxStatusEx3 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faxJobIdField;
        
        private int faxJobStatusIdField;
        
        private string statusDescriptionField;
        
        private int recipientStateField;
        
        private int recipientCurrentPageCountField;
        
        private int recipientTotalPageCountField;
        
        private string faxDeliveryDateTimeField;
        
        private int faxDeliveryDurationField;
        
        private string remoteFaxCSIDField;
        
        private string referenceIdField;
        
        private string faxNumberField;
        
        private string faxSubmitDateTimeField;
        
        private string faxStartDateTimeField;
        
        private int faxDeliveryAttemptsField;
        
        private WSError errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FaxJobId {
            get {
                return this.faxJobIdField;
            }
            set {
                this.faxJobIdField = value;
                this.RaisePropertyChanged("FaxJobId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int FaxJobStatusId {
            get {
                return this.faxJobStatusIdField;
            }
            set {
                this.faxJobStatusIdField = value;
                this.RaisePropertyChanged("FaxJobStatusId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
                this.RaisePropertyChanged("StatusDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int RecipientState {
            get {
                return this.recipientStateField;
            }
            set {
                this.recipientStateField = value;
                this.RaisePropertyChanged("RecipientState");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int RecipientCurrentPageCount {
            get {
                return this.recipientCurrentPageCountField;
            }
            set {
                this.recipientCurrentPageCountField = value;
                this.RaisePropertyChanged("RecipientCurrentPageCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int RecipientTotalPageCount {
            get {
                return this.recipientTotalPageCountField;
            }
            set {
                this.recipientTotalPageCountField = value;
                this.RaisePropertyChanged("RecipientTotalPageCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string FaxDeliveryDateTime {
            get {
                return this.faxDeliveryDateTimeField;
            }
            set {
                this.faxDeliveryDateTimeField = value;
                this.RaisePropertyChanged("FaxDeliveryDateTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int FaxDeliveryDuration {
            get {
                return this.faxDeliveryDurationField;
            }
            set {
                this.faxDeliveryDurationField = value;
                this.RaisePropertyChanged("FaxDeliveryDuration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string RemoteFaxCSID {
            get {
                return this.remoteFaxCSIDField;
            }
            set {
                this.remoteFaxCSIDField = value;
                this.RaisePropertyChanged("RemoteFaxCSID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ReferenceId {
            get {
                return this.referenceIdField;
            }
            set {
                this.referenceIdField = value;
                this.RaisePropertyChanged("ReferenceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string FaxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
                this.RaisePropertyChanged("FaxNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string FaxSubmitDateTime {
            get {
                return this.faxSubmitDateTimeField;
            }
            set {
                this.faxSubmitDateTimeField = value;
                this.RaisePropertyChanged("FaxSubmitDateTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string FaxStartDateTime {
            get {
                return this.faxStartDateTimeField;
            }
            set {
                this.faxStartDateTimeField = value;
                this.RaisePropertyChanged("FaxStartDateTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int FaxDeliveryAttempts {
            get {
                return this.faxDeliveryAttemptsField;
            }
            set {
                this.faxDeliveryAttemptsField = value;
                this.RaisePropertyChanged("FaxDeliveryAttempts");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public WSError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:FaxWS")]
    public partial class WSError : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int errorCodeField;
        
        private string errorStringField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ErrorString {
            get {
                return this.errorStringField;
            }
            set {
                this.errorStringField = value;
                this.RaisePropertyChanged("ErrorString");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:FaxWS")]
    public partial class RealTimeFaxStatusEx2 : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faxJobIdField;
        
        private int faxJobStatusIdField;
        
        private string statusDescriptionField;
        
        private int recipientStateField;
        
        private int recipientCurrentPageCountField;
        
        private int recipientTotalPageCountField;
        
        private string faxDeliveryDateTimeField;
        
        private int faxDeliveryDurationField;
        
        private string remoteFaxCSIDField;
        
        private string referenceIdField;
        
        private WSError errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FaxJobId {
            get {
                return this.faxJobIdField;
            }
            set {
                this.faxJobIdField = value;
                this.RaisePropertyChanged("FaxJobId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int FaxJobStatusId {
            get {
                return this.faxJobStatusIdField;
            }
            set {
                this.faxJobStatusIdField = value;
                this.RaisePropertyChanged("FaxJobStatusId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
                this.RaisePropertyChanged("StatusDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int RecipientState {
            get {
                return this.recipientStateField;
            }
            set {
                this.recipientStateField = value;
                this.RaisePropertyChanged("RecipientState");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int RecipientCurrentPageCount {
            get {
                return this.recipientCurrentPageCountField;
            }
            set {
                this.recipientCurrentPageCountField = value;
                this.RaisePropertyChanged("RecipientCurrentPageCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int RecipientTotalPageCount {
            get {
                return this.recipientTotalPageCountField;
            }
            set {
                this.recipientTotalPageCountField = value;
                this.RaisePropertyChanged("RecipientTotalPageCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string FaxDeliveryDateTime {
            get {
                return this.faxDeliveryDateTimeField;
            }
            set {
                this.faxDeliveryDateTimeField = value;
                this.RaisePropertyChanged("FaxDeliveryDateTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int FaxDeliveryDuration {
            get {
                return this.faxDeliveryDurationField;
            }
            set {
                this.faxDeliveryDurationField = value;
                this.RaisePropertyChanged("FaxDeliveryDuration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string RemoteFaxCSID {
            get {
                return this.remoteFaxCSIDField;
            }
            set {
                this.remoteFaxCSIDField = value;
                this.RaisePropertyChanged("RemoteFaxCSID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string ReferenceId {
            get {
                return this.referenceIdField;
            }
            set {
                this.referenceIdField = value;
                this.RaisePropertyChanged("ReferenceId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public WSError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:FaxWS")]
    public partial class RealTimeFaxStatusEx : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faxJobIdField;
        
        private int faxJobStatusIdField;
        
        private string statusDescriptionField;
        
        private int recipientStateField;
        
        private int recipientCurrentPageCountField;
        
        private int recipientTotalPageCountField;
        
        private string faxDeliveryDateTimeField;
        
        private int faxDeliveryDurationField;
        
        private string remoteFaxCSIDField;
        
        private WSError errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FaxJobId {
            get {
                return this.faxJobIdField;
            }
            set {
                this.faxJobIdField = value;
                this.RaisePropertyChanged("FaxJobId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int FaxJobStatusId {
            get {
                return this.faxJobStatusIdField;
            }
            set {
                this.faxJobStatusIdField = value;
                this.RaisePropertyChanged("FaxJobStatusId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
                this.RaisePropertyChanged("StatusDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int RecipientState {
            get {
                return this.recipientStateField;
            }
            set {
                this.recipientStateField = value;
                this.RaisePropertyChanged("RecipientState");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int RecipientCurrentPageCount {
            get {
                return this.recipientCurrentPageCountField;
            }
            set {
                this.recipientCurrentPageCountField = value;
                this.RaisePropertyChanged("RecipientCurrentPageCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int RecipientTotalPageCount {
            get {
                return this.recipientTotalPageCountField;
            }
            set {
                this.recipientTotalPageCountField = value;
                this.RaisePropertyChanged("RecipientTotalPageCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string FaxDeliveryDateTime {
            get {
                return this.faxDeliveryDateTimeField;
            }
            set {
                this.faxDeliveryDateTimeField = value;
                this.RaisePropertyChanged("FaxDeliveryDateTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int FaxDeliveryDuration {
            get {
                return this.faxDeliveryDurationField;
            }
            set {
                this.faxDeliveryDurationField = value;
                this.RaisePropertyChanged("FaxDeliveryDuration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string RemoteFaxCSID {
            get {
                return this.remoteFaxCSIDField;
            }
            set {
                this.remoteFaxCSIDField = value;
                this.RaisePropertyChanged("RemoteFaxCSID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public WSError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:FaxWS")]
    public partial class RealTimeFaxStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faxJobIdField;
        
        private int faxJobStatusIdField;
        
        private string statusDescriptionField;
        
        private int recipientStateField;
        
        private int recipientCurrentPageCountField;
        
        private int recipientTotalPageCountField;
        
        private WSError errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FaxJobId {
            get {
                return this.faxJobIdField;
            }
            set {
                this.faxJobIdField = value;
                this.RaisePropertyChanged("FaxJobId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int FaxJobStatusId {
            get {
                return this.faxJobStatusIdField;
            }
            set {
                this.faxJobStatusIdField = value;
                this.RaisePropertyChanged("FaxJobStatusId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
                this.RaisePropertyChanged("StatusDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int RecipientState {
            get {
                return this.recipientStateField;
            }
            set {
                this.recipientStateField = value;
                this.RaisePropertyChanged("RecipientState");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int RecipientCurrentPageCount {
            get {
                return this.recipientCurrentPageCountField;
            }
            set {
                this.recipientCurrentPageCountField = value;
                this.RaisePropertyChanged("RecipientCurrentPageCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int RecipientTotalPageCount {
            get {
                return this.recipientTotalPageCountField;
            }
            set {
                this.recipientTotalPageCountField = value;
                this.RaisePropertyChanged("RecipientTotalPageCount");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public WSError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:FaxWS")]
    public partial class FaxStatus : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string faxJobIdField;
        
        private int faxJobStatusIdField;
        
        private string statusDescriptionField;
        
        private WSError errorField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FaxJobId {
            get {
                return this.faxJobIdField;
            }
            set {
                this.faxJobIdField = value;
                this.RaisePropertyChanged("FaxJobId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int FaxJobStatusId {
            get {
                return this.faxJobStatusIdField;
            }
            set {
                this.faxJobStatusIdField = value;
                this.RaisePropertyChanged("FaxJobStatusId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
                this.RaisePropertyChanged("StatusDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public WSError Error {
            get {
                return this.errorField;
            }
            set {
                this.errorField = value;
                this.RaisePropertyChanged("Error");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
