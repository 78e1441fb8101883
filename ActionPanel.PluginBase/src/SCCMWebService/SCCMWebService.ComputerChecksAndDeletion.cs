namespace ActionPanel.PluginBase.SCCMWebService {
    using System.Data;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;


    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The server refuses a call that lacks this header. The header is read from the
        /// SCCMSoapHeaderValue member, so set that member before calling any method that carries
        /// this attribute. The same rule applies to every operation below.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CheckPermission0", RequestElementName="CheckPermission0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CheckPermission0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckPermission0Result")]
        public bool CheckPermission(string methodName) {
            // Invoke finds the operation by the name given here, which must match the C# method
            // name or, for an overload, its WebMethod MessageName. The SOAP action in the
            // attribute above does not take part in that lookup. The object array must list the
            // parameters in the same order as the signature.
            object[] results = this.Invoke("CheckPermission", new object[] {
                        methodName});
            // The return value is always at index 0 of the results. A SOAP fault or transport
            // error is thrown as an exception before this line runs, so the cast only fails if the
            // response shape changes.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. With a null state, two overlapping calls cannot be told
        /// apart in the completed handler.
        /// </summary>
        public void CheckPermissionAsync(string methodName) {
            this.CheckPermissionAsync(methodName, null);
        }
        
        public void CheckPermissionAsync(string methodName, object userState) {
            // The callback delegate is created on first use and then reused for every later call
            // on this instance. Removing this null check would only allocate a new delegate per
            // call.
            if ((this.CheckPermissionOperationCompleted == null)) {
                this.CheckPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckPermissionOperationCompleted);
            }
            // Returns at once. The result, or any error, arrives later through
            // CheckPermissionCompleted and is never thrown from here.
            this.InvokeAsync("CheckPermission", new object[] {
                        methodName}, this.CheckPermissionOperationCompleted, userState);
        }
        
        private void OnCheckPermissionOperationCompleted(object arg) {
            // With no subscriber, the result and any error are discarded silently. Subscribe
            // before calling the Async method.
            if ((this.CheckPermissionCompleted != null)) {
                // The framework always posts an InvokeCompletedEventArgs to this callback, so the
                // cast holds. The Results, Error, Cancelled and UserState values are passed on
                // unchanged.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckPermissionCompleted(this, new CheckPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CheckComputers1", RequestElementName="CheckComputers1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CheckComputers1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckComputers1Result")]
        public System.Data.DataSet CheckComputers(string[] computerNames, bool updateRoleCache, out string[] invalidItems) {
            // The out parameter is not sent to the server. Only inputs appear in this array.
            object[] results = this.Invoke("CheckComputers", new object[] {
                        computerNames,
                        updateRoleCache});
            // The out values follow the return value in the results array: index 0 holds the
            // DataSet, index 1 holds invalidItems. The assignment must happen before the return
            // because C# requires every out parameter to be set.
            invalidItems = ((string[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void CheckComputersAsync(string[] computerNames, bool updateRoleCache) {
            this.CheckComputersAsync(computerNames, updateRoleCache, null);
        }
        
        public void CheckComputersAsync(string[] computerNames, bool updateRoleCache, object userState) {
            if ((this.CheckComputersOperationCompleted == null)) {
                this.CheckComputersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckComputersOperationCompleted);
            }
            // The async form cannot return invalidItems directly. It comes back through
            // CheckComputersCompletedEventArgs.
            this.InvokeAsync("CheckComputers", new object[] {
                        computerNames,
                        updateRoleCache}, this.CheckComputersOperationCompleted, userState);
        }
        
        private void OnCheckComputersOperationCompleted(object arg) {
            if ((this.CheckComputersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckComputersCompleted(this, new CheckComputersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload has no updateRoleCache flag. WebMethod MessageName CheckComputers1 gives
        /// it a distinct name so Invoke can tell it apart from the three-parameter CheckComputers.
        /// Renaming either one breaks that lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="CheckComputers1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CheckComputers0", RequestElementName="CheckComputers0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CheckComputers0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckComputers0Result")]
        public System.Data.DataSet CheckComputers(string[] computerNames, out string[] invalidItems) {
            // "CheckComputers1" must equal the MessageName above. It does not match the SOAP
            // action in the attribute, which ends in 0.
            object[] results = this.Invoke("CheckComputers1", new object[] {
                        computerNames});
            invalidItems = ((string[])(results[1]));
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Async methods for overloads carry the MessageName in their own name, because C# cannot
        /// overload them on the callback alone.
        /// </summary>
        public void CheckComputers1Async(string[] computerNames) {
            this.CheckComputers1Async(computerNames, null);
        }
        
        public void CheckComputers1Async(string[] computerNames, object userState) {
            if ((this.CheckComputers1OperationCompleted == null)) {
                this.CheckComputers1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckComputers1OperationCompleted);
            }
            this.InvokeAsync("CheckComputers1", new object[] {
                        computerNames}, this.CheckComputers1OperationCompleted, userState);
        }
        
        private void OnCheckComputers1OperationCompleted(object arg) {
            if ((this.CheckComputers1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckComputers1Completed(this, new CheckComputers1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CheckComputerExists0", RequestElementName="CheckComputerExists0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CheckComputerExists0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckComputerExists0Result")]
        public bool CheckComputerExists(string computerName) {
            object[] results = this.Invoke("CheckComputerExists", new object[] {
                        computerName});
            return ((bool)(results[0]));
        }
        
        public void CheckComputerExistsAsync(string computerName) {
            this.CheckComputerExistsAsync(computerName, null);
        }
        
        public void CheckComputerExistsAsync(string computerName, object userState) {
            if ((this.CheckComputerExistsOperationCompleted == null)) {
                this.CheckComputerExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckComputerExistsOperationCompleted);
            }
            this.InvokeAsync("CheckComputerExists", new object[] {
                        computerName}, this.CheckComputerExistsOperationCompleted, userState);
        }
        
        private void OnCheckComputerExistsOperationCompleted(object arg) {
            if ((this.CheckComputerExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckComputerExistsCompleted(this, new CheckComputerExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload takes a resource ID instead of a name. It sets no request or response
        /// element names, so the wire element names default to the message name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="CheckComputerExists1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CheckComputerExists1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckComputerExists(int resourceID) {
            // Must match MessageName CheckComputerExists1.
            object[] results = this.Invoke("CheckComputerExists1", new object[] {
                        resourceID});
            return ((bool)(results[0]));
        }
        
        public void CheckComputerExists1Async(int resourceID) {
            this.CheckComputerExists1Async(resourceID, null);
        }
        
        public void CheckComputerExists1Async(int resourceID, object userState) {
            if ((this.CheckComputerExists1OperationCompleted == null)) {
                this.CheckComputerExists1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckComputerExists1OperationCompleted);
            }
            this.InvokeAsync("CheckComputerExists1", new object[] {
                        resourceID}, this.CheckComputerExists1OperationCompleted, userState);
        }
        
        private void OnCheckComputerExists1OperationCompleted(object arg) {
            if ((this.CheckComputerExists1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckComputerExists1Completed(this, new CheckComputerExists1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="CheckComputerExists2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CheckComputerExists3", RequestElementName="CheckComputerExists3", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CheckComputerExists3Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckComputerExists3Result")]
        public ComputerExistsResult CheckComputerExists(string computerName, string macAddress, string smbiosGuid) {
            // "CheckComputerExists2" matches the MessageName. The SOAP action and request element
            // in the attribute use the 3 suffix, and the four-parameter overload below uses the
            // opposite pairing. Keep each Invoke string tied to its own MessageName when editing.
            object[] results = this.Invoke("CheckComputerExists2", new object[] {
                        computerName,
                        macAddress,
                        smbiosGuid});
            return ((ComputerExistsResult)(results[0]));
        }
        
        public void CheckComputerExists2Async(string computerName, string macAddress, string smbiosGuid) {
            this.CheckComputerExists2Async(computerName, macAddress, smbiosGuid, null);
        }
        
        public void CheckComputerExists2Async(string computerName, string macAddress, string smbiosGuid, object userState) {
            if ((this.CheckComputerExists2OperationCompleted == null)) {
                this.CheckComputerExists2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckComputerExists2OperationCompleted);
            }
            this.InvokeAsync("CheckComputerExists2", new object[] {
                        computerName,
                        macAddress,
                        smbiosGuid}, this.CheckComputerExists2OperationCompleted, userState);
        }
        
        private void OnCheckComputerExists2OperationCompleted(object arg) {
            if ((this.CheckComputerExists2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckComputerExists2Completed(this, new CheckComputerExists2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="CheckComputerExists3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CheckComputerExists2", RequestElementName="CheckComputerExists2", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CheckComputerExists2Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CheckComputerExists2Result")]
        public ComputerExistsResult CheckComputerExists(string computerName, string macAddress, string smbiosGuid, out int resourceID) {
            object[] results = this.Invoke("CheckComputerExists3", new object[] {
                        computerName,
                        macAddress,
                        smbiosGuid});
            // The resource ID is at index 1, after the result. The cast to int expects the server
            // to always send a value.
            resourceID = ((int)(results[1]));
            return ((ComputerExistsResult)(results[0]));
        }
        
        public void CheckComputerExists3Async(string computerName, string macAddress, string smbiosGuid) {
            this.CheckComputerExists3Async(computerName, macAddress, smbiosGuid, null);
        }
        
        public void CheckComputerExists3Async(string computerName, string macAddress, string smbiosGuid, object userState) {
            if ((this.CheckComputerExists3OperationCompleted == null)) {
                this.CheckComputerExists3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckComputerExists3OperationCompleted);
            }
            this.InvokeAsync("CheckComputerExists3", new object[] {
                        computerName,
                        macAddress,
                        smbiosGuid}, this.CheckComputerExists3OperationCompleted, userState);
        }
        
        private void OnCheckComputerExists3OperationCompleted(object arg) {
            if ((this.CheckComputerExists3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckComputerExists3Completed(this, new CheckComputerExists3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="CheckComputerExists4")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CheckComputerExists4", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ComputerExistsWebServiceResult CheckComputerExists(string computerName, string macAddress, string smbiosGuid, string resourceID) {
            object[] results = this.Invoke("CheckComputerExists4", new object[] {
                        computerName,
                        macAddress,
                        smbiosGuid,
                        resourceID});
            return ((ComputerExistsWebServiceResult)(results[0]));
        }
        
        public void CheckComputerExists4Async(string computerName, string macAddress, string smbiosGuid, string resourceID) {
            this.CheckComputerExists4Async(computerName, macAddress, smbiosGuid, resourceID, null);
        }
        
        public void CheckComputerExists4Async(string computerName, string macAddress, string smbiosGuid, string resourceID, object userState) {
            if ((this.CheckComputerExists4OperationCompleted == null)) {
                this.CheckComputerExists4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckComputerExists4OperationCompleted);
            }
            this.InvokeAsync("CheckComputerExists4", new object[] {
                        computerName,
                        macAddress,
                        smbiosGuid,
                        resourceID}, this.CheckComputerExists4OperationCompleted, userState);
        }
        
        private void OnCheckComputerExists4OperationCompleted(object arg) {
            if ((this.CheckComputerExists4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckComputerExists4Completed(this, new CheckComputerExists4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ClearEventlog0", RequestElementName="ClearEventlog0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ClearEventlog0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ClearEventlog0Result")]
        public bool ClearEventlog(string computerName, string eventlogName) {
            object[] results = this.Invoke("ClearEventlog", new object[] {
                        computerName,
                        eventlogName});
            return ((bool)(results[0]));
        }
        
        public void ClearEventlogAsync(string computerName, string eventlogName) {
            this.ClearEventlogAsync(computerName, eventlogName, null);
        }
        
        public void ClearEventlogAsync(string computerName, string eventlogName, object userState) {
            if ((this.ClearEventlogOperationCompleted == null)) {
                this.ClearEventlogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearEventlogOperationCompleted);
            }
            this.InvokeAsync("ClearEventlog", new object[] {
                        computerName,
                        eventlogName}, this.ClearEventlogOperationCompleted, userState);
        }
        
        private void OnClearEventlogOperationCompleted(object arg) {
            if ((this.ClearEventlogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearEventlogCompleted(this, new ClearEventlogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ClearPXEBootState0", RequestElementName="ClearPXEBootState0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ClearPXEBootState0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ClearPXEBootState0Result")]
        public bool ClearPXEBootState(int resourceID) {
            object[] results = this.Invoke("ClearPXEBootState", new object[] {
                        resourceID});
            return ((bool)(results[0]));
        }
        
        public void ClearPXEBootStateAsync(int resourceID) {
            this.ClearPXEBootStateAsync(resourceID, null);
        }
        
        public void ClearPXEBootStateAsync(int resourceID, object userState) {
            if ((this.ClearPXEBootStateOperationCompleted == null)) {
                this.ClearPXEBootStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClearPXEBootStateOperationCompleted);
            }
            this.InvokeAsync("ClearPXEBootState", new object[] {
                        resourceID}, this.ClearPXEBootStateOperationCompleted, userState);
        }
        
        private void OnClearPXEBootStateOperationCompleted(object arg) {
            if ((this.ClearPXEBootStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClearPXEBootStateCompleted(this, new ClearPXEBootStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CanClearPXEBootState0", RequestElementName="CanClearPXEBootState0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CanClearPXEBootState0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CanClearPXEBootState0Result")]
        public bool CanClearPXEBootState(string netbiosName) {
            object[] results = this.Invoke("CanClearPXEBootState", new object[] {
                        netbiosName});
            return ((bool)(results[0]));
        }
        
        public void CanClearPXEBootStateAsync(string netbiosName) {
            this.CanClearPXEBootStateAsync(netbiosName, null);
        }
        
        public void CanClearPXEBootStateAsync(string netbiosName, object userState) {
            if ((this.CanClearPXEBootStateOperationCompleted == null)) {
                this.CanClearPXEBootStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanClearPXEBootStateOperationCompleted);
            }
            this.InvokeAsync("CanClearPXEBootState", new object[] {
                        netbiosName}, this.CanClearPXEBootStateOperationCompleted, userState);
        }
        
        private void OnCanClearPXEBootStateOperationCompleted(object arg) {
            if ((this.CanClearPXEBootStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CanClearPXEBootStateCompleted(this, new CanClearPXEBootStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CreatePSExecProcess0", RequestElementName="CreatePSExecProcess0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CreatePSExecProcess0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreatePSExecProcess0Result")]
        public int CreatePSExecProcess(string computername, string commandLine, string commandLineArguments, bool interactWithDesktop, bool useSystemAccount, bool copyToClient, bool verifyBeforeCopy, bool runAsLimitedUser, int timeoutSeconds) {
            // Nine values in signature order. Reordering the parameters without reordering this
            // array would bind values to the wrong names on the server.
            object[] results = this.Invoke("CreatePSExecProcess", new object[] {
                        computername,
                        commandLine,
                        commandLineArguments,
                        interactWithDesktop,
                        useSystemAccount,
                        copyToClient,
                        verifyBeforeCopy,
                        runAsLimitedUser,
                        timeoutSeconds});
            return ((int)(results[0]));
        }
        
        public void CreatePSExecProcessAsync(string computername, string commandLine, string commandLineArguments, bool interactWithDesktop, bool useSystemAccount, bool copyToClient, bool verifyBeforeCopy, bool runAsLimitedUser, int timeoutSeconds) {
            this.CreatePSExecProcessAsync(computername, commandLine, commandLineArguments, interactWithDesktop, useSystemAccount, copyToClient, verifyBeforeCopy, runAsLimitedUser, timeoutSeconds, null);
        }
        
        public void CreatePSExecProcessAsync(string computername, string commandLine, string commandLineArguments, bool interactWithDesktop, bool useSystemAccount, bool copyToClient, bool verifyBeforeCopy, bool runAsLimitedUser, int timeoutSeconds, object userState) {
            if ((this.CreatePSExecProcessOperationCompleted == null)) {
                this.CreatePSExecProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreatePSExecProcessOperationCompleted);
            }
            this.InvokeAsync("CreatePSExecProcess", new object[] {
                        computername,
                        commandLine,
                        commandLineArguments,
                        interactWithDesktop,
                        useSystemAccount,
                        copyToClient,
                        verifyBeforeCopy,
                        runAsLimitedUser,
                        timeoutSeconds}, this.CreatePSExecProcessOperationCompleted, userState);
        }
        
        private void OnCreatePSExecProcessOperationCompleted(object arg) {
            if ((this.CreatePSExecProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreatePSExecProcessCompleted(this, new CreatePSExecProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DeleteComputer0", RequestElementName="DeleteComputer0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="DeleteComputer0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteComputer0Result")]
        public bool DeleteComputer(string resourceID, bool databaseOnly, out string exception) {
            object[] results = this.Invoke("DeleteComputer", new object[] {
                        resourceID,
                        databaseOnly});
            // The message text is at index 1, after the bool result.
            exception = ((string)(results[1]));
            return ((bool)(results[0]));
        }
        
        public void DeleteComputerAsync(string resourceID, bool databaseOnly) {
            this.DeleteComputerAsync(resourceID, databaseOnly, null);
        }
        
        public void DeleteComputerAsync(string resourceID, bool databaseOnly, object userState) {
            if ((this.DeleteComputerOperationCompleted == null)) {
                this.DeleteComputerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteComputerOperationCompleted);
            }
            this.InvokeAsync("DeleteComputer", new object[] {
                        resourceID,
                        databaseOnly}, this.DeleteComputerOperationCompleted, userState);
        }
        
        private void OnDeleteComputerOperationCompleted(object arg) {
            if ((this.DeleteComputerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteComputerCompleted(this, new DeleteComputerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DisableComputerAccount0", RequestElementName="DisableComputerAccount0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="DisableComputerAccount0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DisableComputerAccount0Result")]
        public bool DisableComputerAccount(string computerName) {
            object[] results = this.Invoke("DisableComputerAccount", new object[] {
                        computerName});
            return ((bool)(results[0]));
        }
        
        public void DisableComputerAccountAsync(string computerName) {
            this.DisableComputerAccountAsync(computerName, null);
        }
        
        public void DisableComputerAccountAsync(string computerName, object userState) {
            if ((this.DisableComputerAccountOperationCompleted == null)) {
                this.DisableComputerAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDisableComputerAccountOperationCompleted);
            }
            this.InvokeAsync("DisableComputerAccount", new object[] {
                        computerName}, this.DisableComputerAccountOperationCompleted, userState);
        }
        
        private void OnDisableComputerAccountOperationCompleted(object arg) {
            if ((this.DisableComputerAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DisableComputerAccountCompleted(this, new DisableComputerAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DeleteComputerFromAD0", RequestElementName="DeleteComputerFromAD0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="DeleteComputerFromAD0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteComputerFromAD0Result")]
        public bool DeleteComputerFromAD(string computerName) {
            object[] results = this.Invoke("DeleteComputerFromAD", new object[] {
                        computerName});
            return ((bool)(results[0]));
        }
        
        public void DeleteComputerFromADAsync(string computerName) {
            this.DeleteComputerFromADAsync(computerName, null);
        }
        
        public void DeleteComputerFromADAsync(string computerName, object userState) {
            if ((this.DeleteComputerFromADOperationCompleted == null)) {
                this.DeleteComputerFromADOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteComputerFromADOperationCompleted);
            }
            this.InvokeAsync("DeleteComputerFromAD", new object[] {
                        computerName}, this.DeleteComputerFromADOperationCompleted, userState);
        }
        
        private void OnDeleteComputerFromADOperationCompleted(object arg) {
            if ((this.DeleteComputerFromADCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteComputerFromADCompleted(this, new DeleteComputerFromADCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DeleteComputerVariable0", RequestElementName="DeleteComputerVariable0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="DeleteComputerVariable0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("DeleteComputerVariable0Result")]
        public bool DeleteComputerVariables(int resourceID, string variable) {
            object[] results = this.Invoke("DeleteComputerVariables", new object[] {
                        resourceID,
                        variable});
            return ((bool)(results[0]));
        }
        
        public void DeleteComputerVariablesAsync(int resourceID, string variable) {
            this.DeleteComputerVariablesAsync(resourceID, variable, null);
        }
        
        public void DeleteComputerVariablesAsync(int resourceID, string variable, object userState) {
            if ((this.DeleteComputerVariablesOperationCompleted == null)) {
                this.DeleteComputerVariablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteComputerVariablesOperationCompleted);
            }
            this.InvokeAsync("DeleteComputerVariables", new object[] {
                        resourceID,
                        variable}, this.DeleteComputerVariablesOperationCompleted, userState);
        }
        
        private void OnDeleteComputerVariablesOperationCompleted(object arg) {
            if ((this.DeleteComputerVariablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteComputerVariablesCompleted(this, new DeleteComputerVariablesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The array overload returns a DataSet instead of a bool, so per-variable outcomes come
        /// back as rows. MessageName DeleteComputerVariables1 keeps it distinct from the
        /// single-variable form.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteComputerVariables1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/DeleteComputerVariables1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet DeleteComputerVariables(int resourceID, string[] variables) {
            // Must match MessageName DeleteComputerVariables1.
            object[] results = this.Invoke("DeleteComputerVariables1", new object[] {
                        resourceID,
                        variables});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that takes a state object.
        /// </summary>
        public void DeleteComputerVariables1Async(int resourceID, string[] variables) {
            this.DeleteComputerVariables1Async(resourceID, variables, null);
        }
    }
}
