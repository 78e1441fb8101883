namespace ActionPanel.PluginBase.SCCMWebService
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetWMIInstances1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetWMIInstances1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetWMIInstances(string wmiNameSpace, string wqlQuery, out string exceptionMessage) {
            object[] results = this.Invoke("GetWMIInstances1", new object[] {
                        wmiNameSpace,
                        wqlQuery});
            exceptionMessage = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetWMIInstances1Async(string wmiNameSpace, string wqlQuery) {
            this.GetWMIInstances1Async(wmiNameSpace, wqlQuery, null);
        }
        
        /// <remarks/>
        public void GetWMIInstances1Async(string wmiNameSpace, string wqlQuery, object userState) {
            if ((this.GetWMIInstances1OperationCompleted == null)) {
                this.GetWMIInstances1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWMIInstances1OperationCompleted);
            }
            this.InvokeAsync("GetWMIInstances1", new object[] {
                        wmiNameSpace,
                        wqlQuery}, this.GetWMIInstances1OperationCompleted, userState);
        }
        
        private void OnGetWMIInstances1OperationCompleted(object arg) {
            if ((this.GetWMIInstances1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWMIInstances1Completed(this, new GetWMIInstances1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetWMIProcessList0", RequestElementName="GetWMIProcessList0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetWMIProcessList0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetWMIProcessList0Result")]
        public ActionPanel.PluginBase.SCCMWebService.WebServiceResultOfDataSet GetWMIProcessList(string computerName) {
            object[] results = this.Invoke("GetWMIProcessList", new object[] {
                        computerName});
            return ((ActionPanel.PluginBase.SCCMWebService.WebServiceResultOfDataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetWMIProcessListAsync(string computerName) {
            this.GetWMIProcessListAsync(computerName, null);
        }
        
        /// <remarks/>
        public void GetWMIProcessListAsync(string computerName, object userState) {
            if ((this.GetWMIProcessListOperationCompleted == null)) {
                this.GetWMIProcessListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWMIProcessListOperationCompleted);
            }
            this.InvokeAsync("GetWMIProcessList", new object[] {
                        computerName}, this.GetWMIProcessListOperationCompleted, userState);
        }
        
        private void OnGetWMIProcessListOperationCompleted(object arg) {
            if ((this.GetWMIProcessListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWMIProcessListCompleted(this, new GetWMIProcessListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetSessionID0", RequestElementName="GetSessionID0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetSessionID0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSessionID0Result")]
        public string GetSessionID() {
            object[] results = this.Invoke("GetSessionID", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetSessionIDAsync() {
            this.GetSessionIDAsync(null);
        }
        
        /// <remarks/>
        public void GetSessionIDAsync(object userState) {
            if ((this.GetSessionIDOperationCompleted == null)) {
                this.GetSessionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSessionIDOperationCompleted);
            }
            this.InvokeAsync("GetSessionID", new object[0], this.GetSessionIDOperationCompleted, userState);
        }
        
        private void OnGetSessionIDOperationCompleted(object arg) {
            if ((this.GetSessionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSessionIDCompleted(this, new GetSessionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetCollectionsByResourceID0", RequestElementName="GetCollectionsByResourceID0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetCollectionsByResourceID0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCollectionsByResourceID0Result")]
        public System.Data.DataSet GetCollectionsByResourceID(int resourceID) {
            object[] results = this.Invoke("GetCollectionsByResourceID", new object[] {
                        resourceID});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void GetCollectionsByResourceIDAsync(int resourceID) {
            this.GetCollectionsByResourceIDAsync(resourceID, null);
        }

        /// <remarks/>
        public void GetCollectionsByResourceIDAsync(int resourceID, object userState) {
            if ((this.GetCollectionsByResourceIDOperationCompleted == null))
            {
                this.GetCollectionsByResourceIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCollectionsByResourceIDOperationCompleted);
            }
            this.InvokeAsync("GetCollectionsByResourceID", new object[] {
                        resourceID}, this.GetCollectionsByResourceIDOperationCompleted, userState);
        }

        private void OnGetCollectionsByResourceIDOperationCompleted(object arg) {
            if ((this.GetCollectionsByResourceIDCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCollectionsByResourceIDCompleted(this, new GetCollectionsByResourceIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetInstalledSoftware0", RequestElementName="GetInstalledSoftware0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetInstalledSoftware0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInstalledSoftware0Result")]
        public System.Data.DataSet GetInstalledSoftware(string Computername) {
            object[] results = this.Invoke("GetInstalledSoftware", new object[] {
                        Computername});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetInstalledSoftwareAsync(string Computername) {
            this.GetInstalledSoftwareAsync(Computername, null);
        }
        
        /// <remarks/>
        public void GetInstalledSoftwareAsync(string Computername, object userState) {
            if ((this.GetInstalledSoftwareOperationCompleted == null)) {
                this.GetInstalledSoftwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstalledSoftwareOperationCompleted);
            }
            this.InvokeAsync("GetInstalledSoftware", new object[] {
                        Computername}, this.GetInstalledSoftwareOperationCompleted, userState);
        }
        
        private void OnGetInstalledSoftwareOperationCompleted(object arg) {
            if ((this.GetInstalledSoftwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInstalledSoftwareCompleted(this, new GetInstalledSoftwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetInstalledSoftware1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetInstalledSoftware1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetInstalledSoftware(string Computername, out string exceptionMessage) {
            object[] results = this.Invoke("GetInstalledSoftware1", new object[] {
                        Computername});
            exceptionMessage = ((string)(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetInstalledSoftware1Async(string Computername) {
            this.GetInstalledSoftware1Async(Computername, null);
        }
        
        /// <remarks/>
        public void GetInstalledSoftware1Async(string Computername, object userState) {
            if ((this.GetInstalledSoftware1OperationCompleted == null)) {
                this.GetInstalledSoftware1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstalledSoftware1OperationCompleted);
            }
            this.InvokeAsync("GetInstalledSoftware1", new object[] {
                        Computername}, this.GetInstalledSoftware1OperationCompleted, userState);
        }
        
        private void OnGetInstalledSoftware1OperationCompleted(object arg) {
            if ((this.GetInstalledSoftware1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInstalledSoftware1Completed(this, new GetInstalledSoftware1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetInstallCollectionsByResourceID0", RequestElementName="GetInstallCollectionsByResourceID0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetInstallCollectionsByResourceID0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetInstallCollectionsByResourceID0Result")]
        public System.Data.DataSet GetInstallCollectionsByResourceID(int resourceID) {
            object[] results = this.Invoke("GetInstallCollectionsByResourceID", new object[] {
                        resourceID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetInstallCollectionsByResourceIDAsync(int resourceID) {
            this.GetInstallCollectionsByResourceIDAsync(resourceID, null);
        }
        
        /// <remarks/>
        public void GetInstallCollectionsByResourceIDAsync(int resourceID, object userState) {
            if ((this.GetInstallCollectionsByResourceIDOperationCompleted == null)) {
                this.GetInstallCollectionsByResourceIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstallCollectionsByResourceIDOperationCompleted);
            }
            this.InvokeAsync("GetInstallCollectionsByResourceID", new object[] {
                        resourceID}, this.GetInstallCollectionsByResourceIDOperationCompleted, userState);
        }
        
        private void OnGetInstallCollectionsByResourceIDOperationCompleted(object arg) {
            if ((this.GetInstallCollectionsByResourceIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInstallCollectionsByResourceIDCompleted(this, new GetInstallCollectionsByResourceIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetOSDCollections0", RequestElementName="GetOSDCollections0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetOSDCollections0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOSDCollections0Result")]
        public System.Data.DataSet GetOSDCollections() {
            object[] results = this.Invoke("GetOSDCollections", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetOSDCollectionsAsync() {
            this.GetOSDCollectionsAsync(null);
        }
        
        /// <remarks/>
        public void GetOSDCollectionsAsync(object userState) {
            if ((this.GetOSDCollectionsOperationCompleted == null)) {
                this.GetOSDCollectionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOSDCollectionsOperationCompleted);
            }
            this.InvokeAsync("GetOSDCollections", new object[0], this.GetOSDCollectionsOperationCompleted, userState);
        }
        
        private void OnGetOSDCollectionsOperationCompleted(object arg) {
            if ((this.GetOSDCollectionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOSDCollectionsCompleted(this, new GetOSDCollectionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://localhost/sccmwebservice", IsNullable=false)]
    public class SCCMSoapHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string tokenField;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string Token {
            get => this.tokenField;
            set => this.tokenField = value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get => this.anyAttrField;
            set => this.anyAttrField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class ServiceVersion {
        
        private int majorVersionField;
        
        private int minorVersionField;
        
        private int majorRevisionField;
        
        private int minorRevisionField;
        
        private string versionField;
        
        /// <remarks/>
        public int MajorVersion {
            get => this.majorVersionField;
            set => this.majorVersionField = value;
        }
        
        /// <remarks/>
        public int MinorVersion {
            get => this.minorVersionField;
            set => this.minorVersionField = value;
        }
        
        /// <remarks/>
        public int MajorRevision {
            get => this.majorRevisionField;
            set => this.majorRevisionField = value;
        }
        
        /// <remarks/>
        public int MinorRevision {
            get => this.minorRevisionField;
            set => this.minorRevisionField = value;
        }
        
        /// <remarks/>
        public string Version {
            get => this.versionField;
            set => this.versionField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class SCCMClientProperties {
        
        private string assignedSiteCodeField;
        
        private string cacheContentSizeMBField;
        
        private string cacheDirectoryField;
        
        private string cacheSizeMBField;
        
        private string clientGuidChangeDateField;
        
        private string clientTypeField;
        
        private string clientVersionField;
        
        private System.DateTime dataDiscoveryTimeStampField;

        private string hTTPPortField;
        
        private System.DateTime hardwareInventoryTimeStampField;
        
        private bool inventoryEnabledField;
        
        private bool softwareInventoryEnabledField;
        
        private bool hardwareInventoryEnabledField;
        
        private string logDirectoryField;
        
        private bool mSISourceUpdateEnabledField;
        
        private string managementPointField;
        
        private string previousSMSGuidField;
        
        private bool remoteToolsEnabledField;
        
        private string sMSGuidField;
        
        private string sMSVersionField;
        
        private bool softwareDistributionEnabledField;
        
        private System.DateTime softwareInventoryTimeStampField;
        
        private bool softwareMeteringEnabledField;
        
        /// <remarks/>
        public string AssignedSiteCode {
            get => this.assignedSiteCodeField;
            set => this.assignedSiteCodeField = value;
        }
        
        /// <remarks/>
        public string CacheContentSizeMB {
            get => this.cacheContentSizeMBField;
            set => this.cacheContentSizeMBField = value;
        }
        
        /// <remarks/>
        public string CacheDirectory {
            get => this.cacheDirectoryField;
            set => this.cacheDirectoryField = value;
        }
        
        /// <remarks/>
        public string CacheSizeMB {
            get => this.cacheSizeMBField;
            set => this.cacheSizeMBField = value;
        }
        
        /// <remarks/>
        public string ClientGuidChangeDate {
            get => this.clientGuidChangeDateField;
            set => this.clientGuidChangeDateField = value;
        }
        
        /// <remarks/>
        public string ClientType {
            get => this.clientTypeField;
            set => this.clientTypeField = value;
        }
        
        /// <remarks/>
        public string ClientVersion {
            get => this.clientVersionField;
            set => this.clientVersionField = value;
        }
        
        /// <remarks/>
        public System.DateTime DataDiscoveryTimeStamp {
            get => this.dataDiscoveryTimeStampField;
            set => this.dataDiscoveryTimeStampField = value;
        }

        /// <remarks/>
        public string HTTPPort {
            get => this.hTTPPortField;
            set => this.hTTPPortField = value;
        }
        
        /// <remarks/>
        public System.DateTime HardwareInventoryTimeStamp {
            get => this.hardwareInventoryTimeStampField;
            set => this.hardwareInventoryTimeStampField = value;
        }
        
        /// <remarks/>
        public bool InventoryEnabled {
            get => this.inventoryEnabledField;
            set => this.inventoryEnabledField = value;
        }
        
        /// <remarks/>
        public bool SoftwareInventoryEnabled {
            get => this.softwareInventoryEnabledField;
            set => this.softwareInventoryEnabledField = value;
        }
        
        /// <remarks/>
        public bool HardwareInventoryEnabled {
            get => this.hardwareInventoryEnabledField;
            set => this.hardwareInventoryEnabledField = value;
        }
        
        /// <remarks/>
        public string LogDirectory {
            get => this.logDirectoryField;
            set => this.logDirectoryField = value;
        }
        
        /// <remarks/>
        public bool MSISourceUpdateEnabled {
            get => this.mSISourceUpdateEnabledField;
            set => this.mSISourceUpdateEnabledField = value;
        }
        
        /// <remarks/>
        public string ManagementPoint {
            get => this.managementPointField;
            set => this.managementPointField = value;
        }
        
        /// <remarks/>
        public string PreviousSMSGuid {
            get => this.previousSMSGuidField;
            set => this.previousSMSGuidField = value;
        }
        
        /// <remarks/>
        public bool RemoteToolsEnabled {
            get => this.remoteToolsEnabledField;
            set => this.remoteToolsEnabledField = value;
        }
        
        /// <remarks/>
        public string SMSGuid {
            get => this.sMSGuidField;
            set => this.sMSGuidField = value;
        }
        
        /// <remarks/>
        public string SMSVersion {
            get => this.sMSVersionField;
            set => this.sMSVersionField = value;
        }
        
        /// <remarks/>
        public bool SoftwareDistributionEnabled {
            get => this.softwareDistributionEnabledField;
            set => this.softwareDistributionEnabledField = value;
        }
        
        /// <remarks/>
        public System.DateTime SoftwareInventoryTimeStamp {
            get => this.softwareInventoryTimeStampField;
            set => this.softwareInventoryTimeStampField = value;
        }
        
        /// <remarks/>
        public bool SoftwareMeteringEnabled {
            get => this.softwareMeteringEnabledField;
            set => this.softwareMeteringEnabledField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class ScriptFile {
        
        private string nameField;
        
        private string typeField;
        
        private string pathField;
        
        /// <remarks/>
        public string Name {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        /// <remarks/>
        public string Type {
            get => this.typeField;
            set => this.typeField = value;
        }
        
        /// <remarks/>
        public string Path {
            get => this.pathField;
            set => this.pathField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class PackageISVData {

        private string installCollectionIDField;

        private string uninstallCollectionIDField;

        private string repairCollectionIDField;

        /// <remarks/>
        public string InstallCollectionID {
            get => this.installCollectionIDField;
            set => this.installCollectionIDField = value;
        }

        /// <remarks/>
        public string UninstallCollectionID {
            get => this.uninstallCollectionIDField;
            set => this.uninstallCollectionIDField = value;
        }

        /// <remarks/>
        public string RepairCollectionID {
            get => this.repairCollectionIDField;
            set => this.repairCollectionIDField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class LicenseInfo {
        
        private string customerField;
        
        private string serverField;
        
        private System.DateTime expirationDateField;
        
        private System.DateTime endOfSupportField;
        
        private int numberOfNodesField;
        
        private bool isTrialField;
        
        private bool expirationDateEnabledField;
        
        private bool endOfSupportEnabledField;
        
        private string[] siteCodesField;
        
        private string[] domainsField;
        
        /// <remarks/>
        public string Customer {
            get => this.customerField;
            set => this.customerField = value;
        }
        
        /// <remarks/>
        public string Server {
            get => this.serverField;
            set => this.serverField = value;
        }
        
        /// <remarks/>
        public System.DateTime ExpirationDate {
            get => this.expirationDateField;
            set => this.expirationDateField = value;
        }
        
        /// <remarks/>
        public System.DateTime EndOfSupport {
            get => this.endOfSupportField;
            set => this.endOfSupportField = value;
        }
        
        /// <remarks/>
        public int NumberOfNodes {
            get => this.numberOfNodesField;
            set => this.numberOfNodesField = value;
        }
        
        /// <remarks/>
        public bool IsTrial {
            get => this.isTrialField;
            set => this.isTrialField = value;
        }
        
        /// <remarks/>
        public bool ExpirationDateEnabled {
            get => this.expirationDateEnabledField;
            set => this.expirationDateEnabledField = value;
        }
        
        /// <remarks/>
        public bool EndOfSupportEnabled {
            get => this.endOfSupportEnabledField;
            set => this.endOfSupportEnabledField = value;
        }
        
        /// <remarks/>
        public string[] SiteCodes {
            get => this.siteCodesField;
            set => this.siteCodesField = value;
        }
        
        /// <remarks/>
        public string[] Domains {
            get => this.domainsField;
            set => this.domainsField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class EventLogOverflowAction {
        
        private OverflowAction actionField;
        
        private int retentionDaysField;
        
        /// <remarks/>
        public OverflowAction Action {
            get => this.actionField;
            set => this.actionField = value;
        }
        
        /// <remarks/>
        public int RetentionDays {
            get => this.retentionDaysField;
            set => this.retentionDaysField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class DataSetProperties {
        
        private string sQLTableNameField;
        
        private string sQLQueryField;
        
        /// <remarks/>
        public string SQLTableName {
            get => this.sQLTableNameField;
            set => this.sQLTableNameField = value;
        }
        
        /// <remarks/>
        public string SQLQuery {
            get => this.sQLQueryField;
            set => this.sQLQueryField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class ComputerVariables {
        
        private string nameField;
        
        private string valueField;
        
        private bool isMaskedField;
        
        /// <remarks/>
        public string Name {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        /// <remarks/>
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
        
        /// <remarks/>
        public bool IsMasked {
            get => this.isMaskedField;
            set => this.isMaskedField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class SerializableSqlParameter {
        
        private string nameField;
        
        private SqlDbType sqlDbTypeField;
        
        private ParameterDirection directionField;
        
        private object valueField;
        
        /// <remarks/>
        public string Name {
            get => this.nameField;
            set => this.nameField = value;
        }
        
        /// <remarks/>
        public SqlDbType SqlDbType {
            get => this.sqlDbTypeField;
            set => this.sqlDbTypeField = value;
        }
        
        /// <remarks/>
        public ParameterDirection Direction {
            get => this.directionField;
            set => this.directionField = value;
        }
        
        /// <remarks/>
        public object Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class QueueStatusCodes {

        private int queuedField;

        private int waitingField;

        private int retryField;

        private int monitoringField;

        private int createdField;

        private int deletedField;

        private int errorField;

        private int cancelledField;

        /// <remarks/>
        public int Queued {
            get => this.queuedField;
            set => this.queuedField = value;
        }

        /// <remarks/>
        public int Waiting {
            get => this.waitingField;
            set => this.waitingField = value;
        }

        /// <remarks/>
        public int Retry {
            get => this.retryField;
            set => this.retryField = value;
        }

        /// <remarks/>
        public int Monitoring {
            get => this.monitoringField;
            set => this.monitoringField = value;
        }

        /// <remarks/>
        public int Created {
            get => this.createdField;
            set => this.createdField = value;
        }

        /// <remarks/>
        public int Deleted {
            get => this.deletedField;
            set => this.deletedField = value;
        }

        /// <remarks/>
        public int Error {
            get => this.errorField;
            set => this.errorField = value;
        }

        /// <remarks/>
        public int Cancelled {
            get => this.cancelledField;
            set => this.cancelledField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class KeyValuePairOfStringString {
        
        private string keyField;
        
        private string valueField;
        
        /// <remarks/>
        public string Key {
            get => this.keyField;
            set => this.keyField = value;
        }
        
        /// <remarks/>
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class RequiredGroupMembership {
        
        private string usernameField;
        
        private string groupField;
        
        private bool isGrantedField;
        
        /// <remarks/>
        public string Username {
            get => this.usernameField;
            set => this.usernameField = value;
        }
        
        /// <remarks/>
        public string Group {
            get => this.groupField;
            set => this.groupField = value;
        }
        
        /// <remarks/>
        public bool IsGranted {
            get => this.isGrantedField;
            set => this.isGrantedField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class KeyValuePairOfStringInt32 {
        
        private string keyField;
        
        private int valueField;
        
        /// <remarks/>
        public string Key {
            get => this.keyField;
            set => this.keyField = value;
        }
        
        /// <remarks/>
        public int Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://localhost/sccmwebservice")]
    public class SQLClientProperties {
        
        private string computerNameField;
        
        private string bIOSGUIDField;
        
        private int decommissionedField;
        
        private string mACAddressField;
        
        /// <remarks/>
        public string ComputerName {
            get => this.computerNameField;
            set => this.computerNameField = value;
        }
        
        /// <remarks/>
        public string BIOSGUID {
            get => this.bIOSGUIDField;
            set => this.bIOSGUIDField = value;
        }
        
        /// <remarks/>
        public int Decommissioned {
            get => this.decommissionedField;
            set => this.decommissionedField = value;
        }
        
        /// <remarks/>
        public string MACAddress {
            get => this.mACAddressField;
            set => this.mACAddressField = value;
        }
    }
}
