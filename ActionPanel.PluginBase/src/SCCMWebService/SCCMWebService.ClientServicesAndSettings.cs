#pragma warning disable 1591

namespace ActionPanel.PluginBase.SCCMWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;


    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="RunPowerShellScriptWithResultString3")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/RunPowerShellScriptWithResultString3", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RunPowerShellScriptWithResultString(string computerName, string scriptFileName, string[] arguments, ScriptTypes scriptType) {
            // Invoke finds this operation's SOAP metadata by the name given here, which must equal
            // the MessageName on the WebMethod attribute (RunPowerShellScriptWithResultString3)
            // rather than the C# method name. The argument array must list the inputs in
            // declaration order, because Invoke matches them to parameters by position.
            object[] results = this.Invoke("RunPowerShellScriptWithResultString3", new object[] {
                        computerName,
                        scriptFileName,
                        arguments,
                        scriptType});
            // The reply array holds the return value at index 0. This operation has no out
            // parameters, so nothing else is read. A null entry casts to a null string without
            // error.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void RunPowerShellScriptWithResultString3Async(string computerName, string scriptFileName, string[] arguments, ScriptTypes scriptType) {
            // Forwards with a null userState, so the Completed event args report null in UserState
            // and overlapping calls cannot be told apart through it.
            this.RunPowerShellScriptWithResultString3Async(computerName, scriptFileName, arguments, scriptType, null);
        }
        
        /// <remarks/>
        public void RunPowerShellScriptWithResultString3Async(string computerName, string scriptFileName, string[] arguments, ScriptTypes scriptType, object userState) {
            // The callback delegate is created only on the first async call and cached in the
            // field, so later calls reuse the same delegate instead of allocating a new one.
            if ((this.RunPowerShellScriptWithResultString3OperationCompleted == null)) {
                this.RunPowerShellScriptWithResultString3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRunPowerShellScriptWithResultString3OperationCompleted);
            }
            // InvokeAsync returns at once. When the reply arrives, the cached callback is posted
            // through the synchronization context captured at this call, so a UI thread that
            // started the request also receives the completion.
            this.InvokeAsync("RunPowerShellScriptWithResultString3", new object[] {
                        computerName,
                        scriptFileName,
                        arguments,
                        scriptType}, this.RunPowerShellScriptWithResultString3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async request ends, whether it succeeded, failed or was cancelled. The arg
        /// is the InvokeCompletedEventArgs that InvokeAsync built, holding the result array, the
        /// error, the cancel flag and the userState.
        /// </summary>
        private void OnRunPowerShellScriptWithResultString3OperationCompleted(object arg) {
            // With no subscriber, the outcome is discarded here, including any error, so a failed
            // async call with no handler goes unnoticed.
            if ((this.RunPowerShellScriptWithResultString3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array and status fields are passed as received into the typed
                // event args, which give handlers the string result without indexing the array
                // themselves.
                this.RunPowerShellScriptWithResultString3Completed(this, new RunPowerShellScriptWithResultString3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/CreateClient0", RequestElementName="CreateClient0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="CreateClient0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateClient0Result")]
        public int CreateClient(string computerName, string osdCollectionID, string macAddress, string biosGuid, ComputerVariables[] variables, out string errorMessage) {
            // Only the five inputs are sent. errorMessage is an out parameter, so it does not
            // appear in the request array and instead returns as the second reply entry. No
            // MessageName is set, so Invoke uses the C# name CreateClient, while the XML wrapper
            // element on the wire is CreateClient0, taken from RequestElementName.
            object[] results = this.Invoke("CreateClient", new object[] {
                        computerName,
                        osdCollectionID,
                        macAddress,
                        biosGuid,
                        variables});
            // Out values follow the return value in the reply array, so index 1 holds the first
            // out parameter. If Invoke throws, the method exits before this line and the caller
            // receives the exception instead of an errorMessage.
            errorMessage = ((string)(results[1]));
            // Unboxes the index 0 entry to int. For a reply of [5, "text"], the method returns 5
            // and sets errorMessage to "text".
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CreateClientAsync(string computerName, string osdCollectionID, string macAddress, string biosGuid, ComputerVariables[] variables) {
            // Forwards with a null userState; see the longer overload for how completion is
            // delivered.
            this.CreateClientAsync(computerName, osdCollectionID, macAddress, biosGuid, variables, null);
        }
        
        /// <remarks/>
        public void CreateClientAsync(string computerName, string osdCollectionID, string macAddress, string biosGuid, ComputerVariables[] variables, object userState) {
            // The delegate is cached on first use, as with every async operation in this class.
            if ((this.CreateClientOperationCompleted == null)) {
                this.CreateClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateClientOperationCompleted);
            }
            // The request carries the same five inputs as the blocking call. The errorMessage out
            // value arrives only inside the event args' result array, not through a parameter.
            this.InvokeAsync("CreateClient", new object[] {
                        computerName,
                        osdCollectionID,
                        macAddress,
                        biosGuid,
                        variables}, this.CreateClientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the untyped completion into the CreateClientCompleted event. It does nothing
        /// when no handler is attached.
        /// </summary>
        private void OnCreateClientOperationCompleted(object arg) {
            if ((this.CreateClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args receive the full reply array, which has two entries, return value
                // and errorMessage, so the typed args can expose both.
                this.CreateClientCompleted(this, new CreateClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/StartOSDeployment0", RequestElementName="StartOSDeployment0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="StartOSDeployment0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("StartOSDeployment0Result")]
        public System.Data.DataSet StartOSDeployment(string osdCollectionID, string[] computers, ComputerVariables[] variables, out System.Data.DataSet importResultSet) {
            // Three inputs are sent. importResultSet is an out parameter and returns as reply
            // index 1, while the method's own return value is index 0. Both are DataSet instances
            // that the serializer rebuilds from the reply XML.
            object[] results = this.Invoke("StartOSDeployment", new object[] {
                        osdCollectionID,
                        computers,
                        variables});
            // Assigned before the return so the out contract holds. Swapping indexes 1 and 0 here
            // would silently exchange the two DataSets.
            importResultSet = ((System.Data.DataSet)(results[1]));
            // The main result DataSet is the first reply entry.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void StartOSDeploymentAsync(string osdCollectionID, string[] computers, ComputerVariables[] variables) {
            // Null userState overload. Handlers cannot correlate concurrent deployments started
            // this way.
            this.StartOSDeploymentAsync(osdCollectionID, computers, variables, null);
        }
        
        /// <remarks/>
        public void StartOSDeploymentAsync(string osdCollectionID, string[] computers, ComputerVariables[] variables, object userState) {
            // The lazily created callback is reused for every later StartOSDeploymentAsync call on
            // this instance.
            if ((this.StartOSDeploymentOperationCompleted == null)) {
                this.StartOSDeploymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartOSDeploymentOperationCompleted);
            }
            // The out importResultSet is not passed. It comes back in the completion's result
            // array next to the main DataSet.
            this.InvokeAsync("StartOSDeployment", new object[] {
                        osdCollectionID,
                        computers,
                        variables}, this.StartOSDeploymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises StartOSDeploymentCompleted on the captured context only when a handler exists.
        /// Otherwise the result is dropped.
        /// </summary>
        private void OnStartOSDeploymentOperationCompleted(object arg) {
            if ((this.StartOSDeploymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartOSDeploymentCompleted(this, new StartOSDeploymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ServicePause0", RequestElementName="ServicePause0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ServicePause0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServicePause0Result")]
        public string ServicePause(string computerName, string serviceName) {
            // In wrapped literal style, the two strings become child elements named computerName
            // and serviceName inside ServicePause0. Renaming these C# parameters would therefore
            // change the XML the server receives.
            object[] results = this.Invoke("ServicePause", new object[] {
                        computerName,
                        serviceName});
            // The string reply is returned as is. A SOAP fault from the server surfaces as an
            // exception thrown by Invoke, not as a special string value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ServicePauseAsync(string computerName, string serviceName) {
            // Null userState overload of the async pause call.
            this.ServicePauseAsync(computerName, serviceName, null);
        }
        
        /// <remarks/>
        public void ServicePauseAsync(string computerName, string serviceName, object userState) {
            // Cached on first use, so attaching and detaching ServicePauseCompleted handlers does
            // not affect this delegate.
            if ((this.ServicePauseOperationCompleted == null)) {
                this.ServicePauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServicePauseOperationCompleted);
            }
            // Sends the same two-element argument array as the blocking call, in the same order.
            this.InvokeAsync("ServicePause", new object[] {
                        computerName,
                        serviceName}, this.ServicePauseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completion to ServicePauseCompleted subscribers, if any.
        /// </summary>
        private void OnServicePauseOperationCompleted(object arg) {
            if ((this.ServicePauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ServicePauseCompleted(this, new ServicePauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ServiceResume0", RequestElementName="ServiceResume0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ServiceResume0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServiceResume0Result")]
        public string ServiceResume(string computerName, string serviceName) {
            // Same two-string request shape as ServicePause, wrapped in ServiceResume0. Argument
            // order must stay computerName, then serviceName.
            object[] results = this.Invoke("ServiceResume", new object[] {
                        computerName,
                        serviceName});
            // Index 0 is the only reply entry because this operation declares no out parameters.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ServiceResumeAsync(string computerName, string serviceName) {
            // Passes a null userState to the full overload.
            this.ServiceResumeAsync(computerName, serviceName, null);
        }
        
        /// <remarks/>
        public void ServiceResumeAsync(string computerName, string serviceName, object userState) {
            // The delegate is created once per proxy instance and kept for later resume calls.
            if ((this.ServiceResumeOperationCompleted == null)) {
                this.ServiceResumeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServiceResumeOperationCompleted);
            }
            // Non-blocking variant. The string result is later read from the event args rather
            // than returned here.
            this.InvokeAsync("ServiceResume", new object[] {
                        computerName,
                        serviceName}, this.ServiceResumeOperationCompleted, userState);
        }
        
        /// <summary>
        /// A missing ServiceResumeCompleted handler means the reply and any error are ignored.
        /// </summary>
        private void OnServiceResumeOperationCompleted(object arg) {
            if ((this.ServiceResumeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ServiceResumeCompleted(this, new ServiceResumeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ServiceStart0", RequestElementName="ServiceStart0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ServiceStart0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServiceStart0Result")]
        public string ServiceStart(string computerName, string serviceName) {
            // Wrapped in ServiceStart0 with child elements computerName and serviceName. The SOAP
            // action URI ends in ServiceStart0 while Invoke uses ServiceStart, because no
            // MessageName is set.
            object[] results = this.Invoke("ServiceStart", new object[] {
                        computerName,
                        serviceName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ServiceStartAsync(string computerName, string serviceName) {
            // Null userState overload.
            this.ServiceStartAsync(computerName, serviceName, null);
        }
        
        /// <remarks/>
        public void ServiceStartAsync(string computerName, string serviceName, object userState) {
            // The callback field is filled on the first async start and reused afterwards.
            if ((this.ServiceStartOperationCompleted == null)) {
                this.ServiceStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServiceStartOperationCompleted);
            }
            this.InvokeAsync("ServiceStart", new object[] {
                        computerName,
                        serviceName}, this.ServiceStartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises ServiceStartCompleted when at least one handler is attached.
        /// </summary>
        private void OnServiceStartOperationCompleted(object arg) {
            if ((this.ServiceStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ServiceStartCompleted(this, new ServiceStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ServiceStatus0", RequestElementName="ServiceStatus0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ServiceStatus0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServiceStatus0Result")]
        public string ServiceStatus(string computerName, string serviceName) {
            // Same request shape as the other service operations. The reply is one string, read
            // from index 0.
            object[] results = this.Invoke("ServiceStatus", new object[] {
                        computerName,
                        serviceName});
            // A null or missing result element casts to a null string without throwing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ServiceStatusAsync(string computerName, string serviceName) {
            this.ServiceStatusAsync(computerName, serviceName, null);
        }
        
        /// <remarks/>
        public void ServiceStatusAsync(string computerName, string serviceName, object userState) {
            // Lazy one-time creation of the status callback delegate.
            if ((this.ServiceStatusOperationCompleted == null)) {
                this.ServiceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServiceStatusOperationCompleted);
            }
            this.InvokeAsync("ServiceStatus", new object[] {
                        computerName,
                        serviceName}, this.ServiceStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// The status reply reaches callers only through ServiceStatusCompleted; without a
        /// subscriber it is lost.
        /// </summary>
        private void OnServiceStatusOperationCompleted(object arg) {
            if ((this.ServiceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ServiceStatusCompleted(this, new ServiceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ServiceStop0", RequestElementName="ServiceStop0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ServiceStop0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ServiceStop0Result")]
        public string ServiceStop(string computerName, string serviceName) {
            // Wrapped in ServiceStop0. As with the other service calls, the parameter names are
            // the XML element names.
            object[] results = this.Invoke("ServiceStop", new object[] {
                        computerName,
                        serviceName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ServiceStopAsync(string computerName, string serviceName) {
            // Forwards with a null userState.
            this.ServiceStopAsync(computerName, serviceName, null);
        }
        
        /// <remarks/>
        public void ServiceStopAsync(string computerName, string serviceName, object userState) {
            // The stop callback is cached after the first async call.
            if ((this.ServiceStopOperationCompleted == null)) {
                this.ServiceStopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnServiceStopOperationCompleted);
            }
            this.InvokeAsync("ServiceStop", new object[] {
                        computerName,
                        serviceName}, this.ServiceStopOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results, Error, Cancelled and UserState to ServiceStopCompleted handlers when any
        /// are present.
        /// </summary>
        private void OnServiceStopOperationCompleted(object arg) {
            if ((this.ServiceStopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ServiceStopCompleted(this, new ServiceStopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetCacheDirectory0", RequestElementName="SetCacheDirectory0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetCacheDirectory0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCacheDirectory0Result")]
        public bool SetCacheDirectory(string computerName, string cacheDirectory) {
            // Two strings are sent inside SetCacheDirectory0. The reply element
            // SetCacheDirectory0Result comes from the return-value XmlElement attribute.
            object[] results = this.Invoke("SetCacheDirectory", new object[] {
                        computerName,
                        cacheDirectory});
            // The bool comes from index 0. A server-side fault throws from Invoke instead of
            // producing false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetCacheDirectoryAsync(string computerName, string cacheDirectory) {
            this.SetCacheDirectoryAsync(computerName, cacheDirectory, null);
        }
        
        /// <remarks/>
        public void SetCacheDirectoryAsync(string computerName, string cacheDirectory, object userState) {
            // The delegate is created once and reused for all async cache-directory calls.
            if ((this.SetCacheDirectoryOperationCompleted == null)) {
                this.SetCacheDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCacheDirectoryOperationCompleted);
            }
            this.InvokeAsync("SetCacheDirectory", new object[] {
                        computerName,
                        cacheDirectory}, this.SetCacheDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the bool outcome through SetCacheDirectoryCompleted, or drops it when no handler
        /// exists.
        /// </summary>
        private void OnSetCacheDirectoryOperationCompleted(object arg) {
            if ((this.SetCacheDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCacheDirectoryCompleted(this, new SetCacheDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetCacheSize0", RequestElementName="SetCacheSize0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetCacheSize0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetCacheSize0Result")]
        public bool SetCacheSize(string computerName, uint cacheSize) {
            // cacheSize is a uint, so negative values cannot be passed. The serializer writes it
            // as an xsd:unsignedInt element.
            object[] results = this.Invoke("SetCacheSize", new object[] {
                        computerName,
                        cacheSize});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetCacheSizeAsync(string computerName, uint cacheSize) {
            // Null userState overload. The uint argument passes through unchanged.
            this.SetCacheSizeAsync(computerName, cacheSize, null);
        }
        
        /// <remarks/>
        public void SetCacheSizeAsync(string computerName, uint cacheSize, object userState) {
            // Lazy creation of the cache-size callback delegate.
            if ((this.SetCacheSizeOperationCompleted == null)) {
                this.SetCacheSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCacheSizeOperationCompleted);
            }
            this.InvokeAsync("SetCacheSize", new object[] {
                        computerName,
                        cacheSize}, this.SetCacheSizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetCacheSizeCompleted only when subscribed.
        /// </summary>
        private void OnSetCacheSizeOperationCompleted(object arg) {
            if ((this.SetCacheSizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCacheSizeCompleted(this, new SetCacheSizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetComputerVariables0", RequestElementName="SetComputerVariables0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetComputerVariables0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetComputerVariables0Result")]
        public System.Data.DataSet SetComputerVariables(int[] resourceIDs, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] KeyValuePairOfStringString[] variables) {
            // Two arrays are sent side by side. Because the item attribute sets IsNullable=false,
            // null entries in variables are left out of the XML rather than written as nil
            // elements, so the server may see fewer pairs than the array holds.
            object[] results = this.Invoke("SetComputerVariables", new object[] {
                        resourceIDs,
                        variables});
            // The server's answer is a DataSet rebuilt from the reply XML at index 0.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void SetComputerVariablesAsync(int[] resourceIDs, KeyValuePairOfStringString[] variables) {
            // Null userState overload of the array variant.
            this.SetComputerVariablesAsync(resourceIDs, variables, null);
        }
        
        /// <remarks/>
        public void SetComputerVariablesAsync(int[] resourceIDs, KeyValuePairOfStringString[] variables, object userState) {
            // This callback field is separate from the one used by the single-ID overload, so the
            // two operations raise different events.
            if ((this.SetComputerVariablesOperationCompleted == null)) {
                this.SetComputerVariablesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetComputerVariablesOperationCompleted);
            }
            this.InvokeAsync("SetComputerVariables", new object[] {
                        resourceIDs,
                        variables}, this.SetComputerVariablesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetComputerVariablesCompleted, not SetComputerVariables1Completed, so handlers
        /// must subscribe to the event that matches the overload they called.
        /// </summary>
        private void OnSetComputerVariablesOperationCompleted(object arg) {
            if ((this.SetComputerVariablesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetComputerVariablesCompleted(this, new SetComputerVariablesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="SetComputerVariables1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetComputerVariables1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetComputerVariables(int resourceID, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] KeyValuePairOfStringString[] variables) {
            // This overload shares its C# name with the array version, so Invoke needs the
            // distinct MessageName SetComputerVariables1 to select this operation's metadata.
            // Passing SetComputerVariables here would select the array overload instead.
            object[] results = this.Invoke("SetComputerVariables1", new object[] {
                        resourceID,
                        variables});
            // Unlike the array overload, the single-ID variant returns a bool read from reply
            // index 0.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetComputerVariables1Async(int resourceID, KeyValuePairOfStringString[] variables) {
            // The async method names carry the 1 suffix, which keeps them apart from the array
            // overload's async pair.
            this.SetComputerVariables1Async(resourceID, variables, null);
        }
        
        /// <remarks/>
        public void SetComputerVariables1Async(int resourceID, KeyValuePairOfStringString[] variables, object userState) {
            // Uses its own cached callback, independent of the array overload's field.
            if ((this.SetComputerVariables1OperationCompleted == null)) {
                this.SetComputerVariables1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetComputerVariables1OperationCompleted);
            }
            this.InvokeAsync("SetComputerVariables1", new object[] {
                        resourceID,
                        variables}, this.SetComputerVariables1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the single-ID variant goes only to SetComputerVariables1Completed
        /// subscribers.
        /// </summary>
        private void OnSetComputerVariables1OperationCompleted(object arg) {
            if ((this.SetComputerVariables1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetComputerVariables1Completed(this, new SetComputerVariables1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetEventlogSize0", RequestElementName="SetEventlogSize0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetEventlogSize0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetEventlogSize0Result")]
        public bool SetEventlogSize(string computerName, string eventlogName, long eventlogSizeKB) {
            // eventlogSizeKB is a long sent without any unit conversion, so the value given here
            // is the value the server receives.
            object[] results = this.Invoke("SetEventlogSize", new object[] {
                        computerName,
                        eventlogName,
                        eventlogSizeKB});
            // Bool result from index 0. Faults arrive as exceptions from Invoke.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetEventlogSizeAsync(string computerName, string eventlogName, long eventlogSizeKB) {
            this.SetEventlogSizeAsync(computerName, eventlogName, eventlogSizeKB, null);
        }
        
        /// <remarks/>
        public void SetEventlogSizeAsync(string computerName, string eventlogName, long eventlogSizeKB, object userState) {
            // The delegate is created once per instance on the first async event-log size call.
            if ((this.SetEventlogSizeOperationCompleted == null)) {
                this.SetEventlogSizeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetEventlogSizeOperationCompleted);
            }
            this.InvokeAsync("SetEventlogSize", new object[] {
                        computerName,
                        eventlogName,
                        eventlogSizeKB}, this.SetEventlogSizeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a SetEventlogSizeCompleted handler, the result and any error are discarded.
        /// </summary>
        private void OnSetEventlogSizeOperationCompleted(object arg) {
            if ((this.SetEventlogSizeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetEventlogSizeCompleted(this, new SetEventlogSizeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/SetHTTPPort0", RequestElementName="SetHTTPPort0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="SetHTTPPort0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SetHTTPPort0Result")]
        public bool SetHTTPPort(string computerName, string httpPort) {
            // The port travels as a string, so no numeric parsing or range check happens on this
            // side. Any text is sent unchanged.
            object[] results = this.Invoke("SetHTTPPort", new object[] {
                        computerName,
                        httpPort});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetHTTPPortAsync(string computerName, string httpPort) {
            // Null userState overload.
            this.SetHTTPPortAsync(computerName, httpPort, null);
        }
        
        /// <remarks/>
        public void SetHTTPPortAsync(string computerName, string httpPort, object userState) {
            if ((this.SetHTTPPortOperationCompleted == null)) {
                this.SetHTTPPortOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetHTTPPortOperationCompleted);
            }
            // Same two-string argument array as the blocking SetHTTPPort.
            this.InvokeAsync("SetHTTPPort", new object[] {
                        computerName,
                        httpPort}, this.SetHTTPPortOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetHTTPPortCompleted when subscribed.
        /// </summary>
        private void OnSetHTTPPortOperationCompleted(object arg) {
            if ((this.SetHTTPPortCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetHTTPPortCompleted(this, new SetHTTPPortCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ShutdownComputer0", RequestElementName="ShutdownComputer0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="ShutdownComputer0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ShutdownComputer0Result")]
        public bool ShutdownComputer(string computername, int timeoutSeconds, bool force) {
            // The lowercase parameter name computername becomes the XML element name, unlike
            // computerName elsewhere in this class. Matching the element the server expects
            // depends on keeping that spelling. The int and bool inputs are value types, so they
            // are always present in the request.
            object[] results = this.Invoke("ShutdownComputer", new object[] {
                        computername,
                        timeoutSeconds,
                        force});
            // The bool result is read from index 0, while the shutdown overload with an out
            // parameter reads a second entry.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ShutdownComputerAsync(string computername, int timeoutSeconds, bool force) {
            // Null userState overload of the three-argument shutdown.
            this.ShutdownComputerAsync(computername, timeoutSeconds, force, null);
        }
        
        /// <remarks/>
        public void ShutdownComputerAsync(string computername, int timeoutSeconds, bool force, object userState) {
            if ((this.ShutdownComputerOperationCompleted == null)) {
                this.ShutdownComputerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnShutdownComputerOperationCompleted);
            }
            // Sends computername, timeoutSeconds and force in that order, matching the parameter
            // order of the blocking method.
            this.InvokeAsync("ShutdownComputer", new object[] {
                        computername,
                        timeoutSeconds,
                        force}, this.ShutdownComputerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for this overload goes only to ShutdownComputerCompleted.
        /// </summary>
        private void OnShutdownComputerOperationCompleted(object arg) {
            if ((this.ShutdownComputerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShutdownComputerCompleted(this, new ShutdownComputerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="ShutdownComputer1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/ShutdownComputer1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ShutdownComputer(string computername, int timeoutSeconds, bool force, out string exceptionMessage) {
            // This overload shares the name ShutdownComputer with the three-argument version, so
            // Invoke uses the MessageName ShutdownComputer1. Only the three inputs are sent, and
            // exceptionMessage returns as reply index 1.
            object[] results = this.Invoke("ShutdownComputer1", new object[] {
                        computername,
                        timeoutSeconds,
                        force});
            // The first out parameter sits right after the return value in the reply array.
            exceptionMessage = ((string)(results[1]));
            // For a reply of [false, "text"], the method returns false and sets exceptionMessage
            // to "text".
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ShutdownComputer1Async(string computername, int timeoutSeconds, bool force) {
            // Null userState overload. The async names carry the 1 suffix to stay distinct from
            // the other shutdown operation.
            this.ShutdownComputer1Async(computername, timeoutSeconds, force, null);
        }
        
        /// <remarks/>
        public void ShutdownComputer1Async(string computername, int timeoutSeconds, bool force, object userState) {
            if ((this.ShutdownComputer1OperationCompleted == null)) {
                this.ShutdownComputer1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnShutdownComputer1OperationCompleted);
            }
            // exceptionMessage is not part of the async request. It arrives in the completion's
            // result array.
            this.InvokeAsync("ShutdownComputer1", new object[] {
                        computername,
                        timeoutSeconds,
                        force}, this.ShutdownComputer1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ShutdownComputer1Completed, whose args receive both reply entries.
        /// </summary>
        private void OnShutdownComputer1OperationCompleted(object arg) {
            if ((this.ShutdownComputer1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ShutdownComputer1Completed(this, new ShutdownComputer1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/StartProcess", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool StartProcess(string computerName, string process, string arguments) {
            // Unlike the other operations, this one sets neither RequestElementName nor
            // MessageName, and its action URI has no numeric suffix. Both the Invoke name and the
            // XML wrapper element are therefore StartProcess, with no ResponseElementName
            // override.
            object[] results = this.Invoke("StartProcess", new object[] {
                        computerName,
                        process,
                        arguments});
            // The bool result comes from index 0. A server fault surfaces as an exception from
            // Invoke.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void StartProcessAsync(string computerName, string process, string arguments) {
            // Forwards with a null userState.
            this.StartProcessAsync(computerName, process, arguments, null);
        }
        
        /// <remarks/>
        public void StartProcessAsync(string computerName, string process, string arguments, object userState) {
            if ((this.StartProcessOperationCompleted == null)) {
                this.StartProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStartProcessOperationCompleted);
            }
            // The three strings are sent in the same order as the blocking StartProcess, through
            // the callback cached above.
            this.InvokeAsync("StartProcess", new object[] {
                        computerName,
                        process,
                        arguments}, this.StartProcessOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises StartProcessCompleted only when a handler is attached; otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OnStartProcessOperationCompleted(object arg) {
            if ((this.StartProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.StartProcessCompleted(this, new StartProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
