/*
 * Client-side SOAP proxy operations for packages, PowerShell script files, remote log files,
 * registry values, license data and replacement strings, all bound to one web service namespace.
 * Every operation comes in three shapes. A blocking method calls Invoke and casts the first result
 * slot. An Async pair starts InvokeAsync and returns at once. A private completion handler turns
 * the raw InvokeCompletedEventArgs into a typed event. The attributes on each blocking method fix
 * the SOAP action and wrapper element names, and put the SCCMSoapHeaderValue member on every
 * request as a SOAP header, so that member must be set before any call.
 */
namespace ActionPanel.PluginBase.SCCMWebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class SCCMWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Blocking call with no arguments. The request on the wire is the empty GetLicenseInfo0
        /// element, not an element named after this method, so the C# name and the wire name can
        /// change independently only if the Invoke string below follows the C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetLicenseInfo0", RequestElementName="GetLicenseInfo0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetLicenseInfo0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetLicenseInfo0Result")]
        public LicenseInfo GetLicenseInfo() {
            // Invoke looks up the client method with this exact name to read its SOAP attributes,
            // serializes the empty argument array, sends the request and blocks until the response
            // arrives; a SOAP fault or transport failure surfaces here as an exception.
            object[] results = this.Invoke("GetLicenseInfo", new object[0]);
            // Slot 0 holds the deserialized return value; casting null to a reference type yields
            // null, so an empty result reaches the caller as null rather than an exception.
            return ((LicenseInfo)(results[0]));
        }
        
        /// <summary>
        /// With a null user state, the completed event gives the caller nothing in UserState to
        /// tell one GetLicenseInfo call from another.
        /// </summary>
        public void GetLicenseInfoAsync() {
            this.GetLicenseInfoAsync(null);
        }
        
        public void GetLicenseInfoAsync(object userState) {
            // The callback delegate is built on the first async call and cached in this field, so
            // later calls of the same operation reuse it.
            if ((this.GetLicenseInfoOperationCompleted == null)) {
                this.GetLicenseInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseInfoOperationCompleted);
            }
            // Returns before the server answers; when the call ends, the framework posts the
            // cached callback through the synchronization context captured here, so a call started
            // on a UI thread completes back on that thread.
            this.InvokeAsync("GetLicenseInfo", new object[0], this.GetLicenseInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished GetLicenseInfoAsync call, whether it succeeded, failed or
        /// was cancelled; arg is the InvokeCompletedEventArgs the framework built for that request.
        /// </summary>
        private void OnGetLicenseInfoOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice.
            if ((this.GetLicenseInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failure arrives in Error instead of being thrown, and the whole Results array
                // is handed on so the typed args can read slot 0 later; UserState is the object
                // given to GetLicenseInfoAsync, returned unchanged.
                this.GetLicenseInfoCompleted(this, new GetLicenseInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire message is GetPackageISVData0 with packageID as its only child element, while
        /// the Invoke name below stays GetPackageISVData.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetPackageISVData0", RequestElementName="GetPackageISVData0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetPackageISVData0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPackageISVData0Result")]
        public PackageISVData GetPackageISVData(string packageID) {
            // The argument array is positional: entries are paired with this method's parameters
            // by index, so the order must match the signature. No check is made on packageID here;
            // null or empty values go to the serializer as given.
            object[] results = this.Invoke("GetPackageISVData", new object[] {
                        packageID});
            // Cast to the proxy type PackageISVData; a null result passes through as null.
            return ((PackageISVData)(results[0]));
        }
        
        public void GetPackageISVDataAsync(string packageID) {
            this.GetPackageISVDataAsync(packageID, null);
        }
        
        /// <summary>
        /// The packageID reference is placed in the argument array at call time, so reassigning the
        /// caller's variable afterwards does not alter the queued request.
        /// </summary>
        public void GetPackageISVDataAsync(string packageID, object userState) {
            if ((this.GetPackageISVDataOperationCompleted == null)) {
                this.GetPackageISVDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPackageISVDataOperationCompleted);
            }
            this.InvokeAsync("GetPackageISVData", new object[] {
                        packageID}, this.GetPackageISVDataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPackageISVDataCompleted on the context captured by InvokeAsync; handlers must
        /// check Error and Cancelled before using the result.
        /// </summary>
        private void OnGetPackageISVDataOperationCompleted(object arg) {
            if ((this.GetPackageISVDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPackageISVDataCompleted(this, new GetPackageISVDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the package list as an untyped DataSet whose tables and columns come from the
        /// schema in the response, so callers depend on column names fixed by the server, not by
        /// this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetPackages0", RequestElementName="GetPackages0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetPackages0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPackages0Result")]
        public System.Data.DataSet GetPackages() {
            // No arguments are sent; the request body is only the GetPackages0 wrapper element.
            object[] results = this.Invoke("GetPackages", new object[0]);
            // A null DataSet is returned as null; callers that read Tables directly must handle
            // that case.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPackagesAsync() {
            this.GetPackagesAsync(null);
        }
        
        /// <summary>
        /// Each call queues its own request; several GetPackagesAsync calls can be outstanding at
        /// once and complete in any order, told apart only by their userState.
        /// </summary>
        public void GetPackagesAsync(object userState) {
            if ((this.GetPackagesOperationCompleted == null)) {
                this.GetPackagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPackagesOperationCompleted);
            }
            this.InvokeAsync("GetPackages", new object[0], this.GetPackagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Shares no state with the other operations' handlers except the proxy instance passed as
        /// sender.
        /// </summary>
        private void OnGetPackagesOperationCompleted(object arg) {
            if ((this.GetPackagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPackagesCompleted(this, new GetPackagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filtering happens on the server: filterString is sent unchanged inside
        /// GetPackagesByFilter0, and this proxy neither parses nor escapes it.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetPackagesByFilter0", RequestElementName="GetPackagesByFilter0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetPackagesByFilter0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPackagesByFilter0Result")]
        public System.Data.DataSet GetPackagesByFilter(string filterString) {
            // A single-element argument array; its position 0 pairs with filterString.
            object[] results = this.Invoke("GetPackagesByFilter", new object[] {
                        filterString});
            // Same DataSet shape rules as GetPackages apply; an unmatched filter returns whatever
            // the server produces for no rows, possibly null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPackagesByFilterAsync(string filterString) {
            this.GetPackagesByFilterAsync(filterString, null);
        }
        
        /// <summary>
        /// Uses its own cached callback field, separate from GetPackages, so completion of one
        /// operation never raises the other's event.
        /// </summary>
        public void GetPackagesByFilterAsync(string filterString, object userState) {
            if ((this.GetPackagesByFilterOperationCompleted == null)) {
                this.GetPackagesByFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPackagesByFilterOperationCompleted);
            }
            this.InvokeAsync("GetPackagesByFilter", new object[] {
                        filterString}, this.GetPackagesByFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed GetPackagesByFilterCompletedEventArgs receives the raw Results array and
        /// exposes the DataSet from slot 0.
        /// </summary>
        private void OnGetPackagesByFilterOperationCompleted(object arg) {
            if ((this.GetPackagesByFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPackagesByFilterCompleted(this, new GetPackagesByFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The string-path overload. It has no MessageName, so its message name defaults to
        /// GetPowerShellScriptProperties, yet its wire element is GetPowerShellScriptProperties1.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetPowerShellScriptProperties1", RequestElementName="GetPowerShellScriptProperties1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetPowerShellScriptProperties1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPowerShellScriptProperties1Result")]
        public PowerShellScriptProperties GetPowerShellScriptProperties(string scriptPath, string scriptName) {
            // scriptPath then scriptName, in the same order as the parameters; swapping them would
            // send each value under the other's element.
            object[] results = this.Invoke("GetPowerShellScriptProperties", new object[] {
                        scriptPath,
                        scriptName});
            // Cast to PowerShellScriptProperties; null passes through.
            return ((PowerShellScriptProperties)(results[0]));
        }
        
        public void GetPowerShellScriptPropertiesAsync(string scriptPath, string scriptName) {
            this.GetPowerShellScriptPropertiesAsync(scriptPath, scriptName, null);
        }
        
        /// <summary>
        /// The async twin of the string-path overload; it posts to
        /// GetPowerShellScriptPropertiesCompleted, not to the ScriptTypes overload's event.
        /// </summary>
        public void GetPowerShellScriptPropertiesAsync(string scriptPath, string scriptName, object userState) {
            if ((this.GetPowerShellScriptPropertiesOperationCompleted == null)) {
                this.GetPowerShellScriptPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPowerShellScriptPropertiesOperationCompleted);
            }
            this.InvokeAsync("GetPowerShellScriptProperties", new object[] {
                        scriptPath,
                        scriptName}, this.GetPowerShellScriptPropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event for the string-path variant only; the enum-based variant has its own
        /// handler below.
        /// </summary>
        private void OnGetPowerShellScriptPropertiesOperationCompleted(object arg) {
            if ((this.GetPowerShellScriptPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPowerShellScriptPropertiesCompleted(this, new GetPowerShellScriptPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageName gives this overload the distinct name GetPowerShellScriptProperties1, which
        /// Invoke needs because it resolves methods by name, not by signature. The wire element is
        /// GetPowerShellScriptProperties0, so proxy names and wire names do not follow the same
        /// numbering.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPowerShellScriptProperties1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetPowerShellScriptProperties0", RequestElementName="GetPowerShellScriptProperties0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetPowerShellScriptProperties0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPowerShellScriptProperties0Result")]
        public PowerShellScriptProperties GetPowerShellScriptProperties(ScriptTypes scriptType, string scriptName) {
            // The MessageName must be passed here; passing the C# name would resolve to the
            // string-path overload's metadata and send the wrong message.
            object[] results = this.Invoke("GetPowerShellScriptProperties1", new object[] {
                        scriptType,
                        scriptName});
            return ((PowerShellScriptProperties)(results[0]));
        }
        
        /// <summary>
        /// The 1 suffix is required because C# fields and events cannot be overloaded by signature,
        /// so each message needs its own async method, callback field and completed event.
        /// </summary>
        public void GetPowerShellScriptProperties1Async(ScriptTypes scriptType, string scriptName) {
            this.GetPowerShellScriptProperties1Async(scriptType, scriptName, null);
        }
        
        public void GetPowerShellScriptProperties1Async(ScriptTypes scriptType, string scriptName, object userState) {
            if ((this.GetPowerShellScriptProperties1OperationCompleted == null)) {
                this.GetPowerShellScriptProperties1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPowerShellScriptProperties1OperationCompleted);
            }
            // Uses the MessageName again so the async request is built from this overload's
            // attributes.
            this.InvokeAsync("GetPowerShellScriptProperties1", new object[] {
                        scriptType,
                        scriptName}, this.GetPowerShellScriptProperties1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires GetPowerShellScriptProperties1Completed; subscribers to the string-path event are
        /// not notified.
        /// </summary>
        private void OnGetPowerShellScriptProperties1OperationCompleted(object arg) {
            if ((this.GetPowerShellScriptProperties1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPowerShellScriptProperties1Completed(this, new GetPowerShellScriptProperties1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists script files under a given path as an untyped DataSet; the wire element is
        /// GetPowerShellScriptFiles1.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetPowerShellScriptFiles1", RequestElementName="GetPowerShellScriptFiles1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetPowerShellScriptFiles1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPowerShellScriptFiles1Result")]
        public System.Data.DataSet GetPowerShellScriptFiles(string path) {
            // path is sent unchanged; the server decides how a null or relative path is resolved.
            object[] results = this.Invoke("GetPowerShellScriptFiles", new object[] {
                        path});
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPowerShellScriptFilesAsync(string path) {
            this.GetPowerShellScriptFilesAsync(path, null);
        }
        
        /// <summary>
        /// Callers choosing between this and GetPowerShellScriptFiles1Async must subscribe to the
        /// matching completed event, since the two are separate.
        /// </summary>
        public void GetPowerShellScriptFilesAsync(string path, object userState) {
            if ((this.GetPowerShellScriptFilesOperationCompleted == null)) {
                this.GetPowerShellScriptFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPowerShellScriptFilesOperationCompleted);
            }
            this.InvokeAsync("GetPowerShellScriptFiles", new object[] {
                        path}, this.GetPowerShellScriptFilesOperationCompleted, userState);
        }
        
        private void OnGetPowerShellScriptFilesOperationCompleted(object arg) {
            if ((this.GetPowerShellScriptFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPowerShellScriptFilesCompleted(this, new GetPowerShellScriptFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameterless overload, renamed to GetPowerShellScriptFiles1 by MessageName so it
        /// can be told apart from the path overload; on the wire it sends
        /// GetPowerShellScriptFiles0.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPowerShellScriptFiles1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetPowerShellScriptFiles0", RequestElementName="GetPowerShellScriptFiles0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetPowerShellScriptFiles0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPowerShellScriptFiles0Result")]
        public System.Data.DataSet GetPowerShellScriptFiles() {
            // An empty argument array matches the empty parameter list; the message name, not the
            // C# name, selects the attributes.
            object[] results = this.Invoke("GetPowerShellScriptFiles1", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetPowerShellScriptFiles1Async() {
            this.GetPowerShellScriptFiles1Async(null);
        }
        
        /// <summary>
        /// Shares nothing with the path overload's async members; each keeps its own cached
        /// callback.
        /// </summary>
        public void GetPowerShellScriptFiles1Async(object userState) {
            if ((this.GetPowerShellScriptFiles1OperationCompleted == null)) {
                this.GetPowerShellScriptFiles1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPowerShellScriptFiles1OperationCompleted);
            }
            this.InvokeAsync("GetPowerShellScriptFiles1", new object[0], this.GetPowerShellScriptFiles1OperationCompleted, userState);
        }
        
        private void OnGetPowerShellScriptFiles1OperationCompleted(object arg) {
            if ((this.GetPowerShellScriptFiles1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPowerShellScriptFiles1Completed(this, new GetPowerShellScriptFiles1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same inputs as the path overload of GetPowerShellScriptFiles, but the response is mapped
        /// by XmlArray onto typed ScriptFile objects instead of a DataSet.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetPowerShellScriptFilesEx0", RequestElementName="GetPowerShellScriptFilesEx0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetPowerShellScriptFilesEx0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetPowerShellScriptFilesEx0Result")]
        public ScriptFile[] GetPowerShellScriptFilesEx(string path) {
            // The single path argument occupies slot 0 of the request array.
            object[] results = this.Invoke("GetPowerShellScriptFilesEx", new object[] {
                        path});
            // Slot 0 is a ScriptFile array; when the response array is absent the cast gives null,
            // not an empty array.
            return ((ScriptFile[])(results[0]));
        }
        
        public void GetPowerShellScriptFilesExAsync(string path) {
            this.GetPowerShellScriptFilesExAsync(path, null);
        }
        
        public void GetPowerShellScriptFilesExAsync(string path, object userState) {
            if ((this.GetPowerShellScriptFilesExOperationCompleted == null)) {
                this.GetPowerShellScriptFilesExOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPowerShellScriptFilesExOperationCompleted);
            }
            this.InvokeAsync("GetPowerShellScriptFilesEx", new object[] {
                        path}, this.GetPowerShellScriptFilesExOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args for this operation read a ScriptFile array from the first result slot.
        /// </summary>
        private void OnGetPowerShellScriptFilesExOperationCompleted(object arg) {
            if ((this.GetPowerShellScriptFilesExCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPowerShellScriptFilesExCompleted(this, new GetPowerShellScriptFilesExCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The C# name is GetFileContent but the wire element is GetFile0, so searching the service
        /// description by method name will not find it. The result wrapper is
        /// WebServiceResultOfString rather than a bare string.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetFile0", RequestElementName="GetFile0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetFile0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetFile0Result")]
        public WebServiceResultOfString GetFileContent(string computerName, string directory, string fileName) {
            // Three positional arguments: computerName, directory and fileName, in signature
            // order; the path is not combined or checked on the client.
            object[] results = this.Invoke("GetFileContent", new object[] {
                        computerName,
                        directory,
                        fileName});
            // Cast to the wrapper type; what the wrapper holds on failure is defined by that type,
            // not here.
            return ((WebServiceResultOfString)(results[0]));
        }
        
        public void GetFileContentAsync(string computerName, string directory, string fileName) {
            this.GetFileContentAsync(computerName, directory, fileName, null);
        }
        
        /// <summary>
        /// All three values are captured in the argument array when the call starts.
        /// </summary>
        public void GetFileContentAsync(string computerName, string directory, string fileName, object userState) {
            if ((this.GetFileContentOperationCompleted == null)) {
                this.GetFileContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFileContentOperationCompleted);
            }
            this.InvokeAsync("GetFileContent", new object[] {
                        computerName,
                        directory,
                        fileName}, this.GetFileContentOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed event args for GetFileContent receive Results and read the wrapper from slot
        /// 0.
        /// </summary>
        private void OnGetFileContentOperationCompleted(object arg) {
            if ((this.GetFileContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFileContentCompleted(this, new GetFileContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one named log file; the result is a string array bound with XmlArray under
        /// GetLogFile0Result.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetLogFile0", RequestElementName="GetLogFile0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetLogFile0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetLogFile0Result")]
        public string[] GetLogFile(string computerName, string uncPath, string logFile) {
            // Order is computerName, uncPath, logFile; each is sent without validation.
            object[] results = this.Invoke("GetLogFile", new object[] {
                        computerName,
                        uncPath,
                        logFile});
            // A null array is returned when the response carries none.
            return ((string[])(results[0]));
        }
        
        public void GetLogFileAsync(string computerName, string uncPath, string logFile) {
            this.GetLogFileAsync(computerName, uncPath, logFile, null);
        }
        
        /// <summary>
        /// Several log reads can run together; only userState tells their completions apart.
        /// </summary>
        public void GetLogFileAsync(string computerName, string uncPath, string logFile, object userState) {
            if ((this.GetLogFileOperationCompleted == null)) {
                this.GetLogFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogFileOperationCompleted);
            }
            this.InvokeAsync("GetLogFile", new object[] {
                        computerName,
                        uncPath,
                        logFile}, this.GetLogFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args expose the string array from the first result slot.
        /// </summary>
        private void OnGetLogFileOperationCompleted(object arg) {
            if ((this.GetLogFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogFileCompleted(this, new GetLogFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Registry values come back as a DataSet; hive is an enum value sent as text by the XML
        /// serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetRegistryValues0", RequestElementName="GetRegistryValues0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetRegistryValues0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRegistryValues0Result")]
        public System.Data.DataSet GetRegistryValues(string computerName, RegistryHive hive, string path) {
            // Three positional arguments matching the parameter order: computerName, hive, path.
            object[] results = this.Invoke("GetRegistryValues", new object[] {
                        computerName,
                        hive,
                        path});
            // A null DataSet is passed through unchanged.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetRegistryValuesAsync(string computerName, RegistryHive hive, string path) {
            this.GetRegistryValuesAsync(computerName, hive, path, null);
        }
        
        /// <summary>
        /// The async form keeps hive in the argument array alongside the two strings.
        /// </summary>
        public void GetRegistryValuesAsync(string computerName, RegistryHive hive, string path, object userState) {
            if ((this.GetRegistryValuesOperationCompleted == null)) {
                this.GetRegistryValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegistryValuesOperationCompleted);
            }
            this.InvokeAsync("GetRegistryValues", new object[] {
                        computerName,
                        hive,
                        path}, this.GetRegistryValuesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only subscribers to GetRegistryValuesCompleted are told; the out-parameter overload
        /// raises a different event.
        /// </summary>
        private void OnGetRegistryValuesOperationCompleted(object arg) {
            if ((this.GetRegistryValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegistryValuesCompleted(this, new GetRegistryValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageName GetRegistryValues1 separates this overload, which adds an out parameter,
        /// from the three-argument one above that shares its inputs.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRegistryValues1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetRegistryValues1", RequestNamespace="http://localhost/sccmwebservice", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetRegistryValues(string computerName, RegistryHive hive, string path, out string exceptionMessage) {
            // Only the three inputs are sent; the out parameter has no request element and is
            // filled from the response.
            object[] results = this.Invoke("GetRegistryValues1", new object[] {
                        computerName,
                        hive,
                        path});
            // The response holds the return value in slot 0 and the out value in slot 1;
            // exceptionMessage is assigned before returning, so callers can inspect both together.
            exceptionMessage = ((string)(results[1]));
            // The DataSet may be null when the server reports a failure through exceptionMessage
            // instead.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void GetRegistryValues1Async(string computerName, RegistryHive hive, string path) {
            this.GetRegistryValues1Async(computerName, hive, path, null);
        }
        
        /// <summary>
        /// Async callers get no out parameter; the message has to be read from the completed event
        /// args instead.
        /// </summary>
        public void GetRegistryValues1Async(string computerName, RegistryHive hive, string path, object userState) {
            if ((this.GetRegistryValues1OperationCompleted == null)) {
                this.GetRegistryValues1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRegistryValues1OperationCompleted);
            }
            this.InvokeAsync("GetRegistryValues1", new object[] {
                        computerName,
                        hive,
                        path}, this.GetRegistryValues1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Results keeps both slots, so GetRegistryValues1CompletedEventArgs can expose the DataSet
        /// and the message text.
        /// </summary>
        private void OnGetRegistryValues1OperationCompleted(object arg) {
            if ((this.GetRegistryValues1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRegistryValues1Completed(this, new GetRegistryValues1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists remote log files by computer, path and extension; the wire element is
        /// GetRemoteLogFiles1 although the C# overload carries no MessageName.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetRemoteLogFiles1", RequestElementName="GetRemoteLogFiles1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetRemoteLogFiles1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRemoteLogFiles1Result")]
        public WebServiceResultOfArrayOfString GetRemoteLogFiles(string computerName, string path, string fileExtension) {
            // The three arguments are positional; fileExtension is sent as given, so any leading
            // dot or wildcard is up to the caller and the server.
            object[] results = this.Invoke("GetRemoteLogFiles", new object[] {
                        computerName,
                        path,
                        fileExtension});
            // The result is wrapped in WebServiceResultOfArrayOfString rather than returned as a
            // bare array.
            return ((WebServiceResultOfArrayOfString)(results[0]));
        }
        
        public void GetRemoteLogFilesAsync(string computerName, string path, string fileExtension) {
            this.GetRemoteLogFilesAsync(computerName, path, fileExtension, null);
        }
        
        /// <summary>
        /// Results arrive through GetRemoteLogFilesCompleted; the UNC-only overload reports through
        /// its own event.
        /// </summary>
        public void GetRemoteLogFilesAsync(string computerName, string path, string fileExtension, object userState) {
            if ((this.GetRemoteLogFilesOperationCompleted == null)) {
                this.GetRemoteLogFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRemoteLogFilesOperationCompleted);
            }
            this.InvokeAsync("GetRemoteLogFiles", new object[] {
                        computerName,
                        path,
                        fileExtension}, this.GetRemoteLogFilesOperationCompleted, userState);
        }
        
        private void OnGetRemoteLogFilesOperationCompleted(object arg) {
            if ((this.GetRemoteLogFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRemoteLogFilesCompleted(this, new GetRemoteLogFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The UNC-path overload takes MessageName GetRemoteLogFiles1 and sends the wire element
        /// GetRemoteLogFiles0, the reverse numbering of the three-argument overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetRemoteLogFiles1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetRemoteLogFiles0", RequestElementName="GetRemoteLogFiles0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetRemoteLogFiles0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetRemoteLogFiles0Result")]
        public WebServiceResultOfArrayOfString GetRemoteLogFiles(string uncPath) {
            // The MessageName selects this overload's attributes; uncPath alone fills slot 0.
            object[] results = this.Invoke("GetRemoteLogFiles1", new object[] {
                        uncPath});
            return ((WebServiceResultOfArrayOfString)(results[0]));
        }
        
        public void GetRemoteLogFiles1Async(string uncPath) {
            this.GetRemoteLogFiles1Async(uncPath, null);
        }
        
        /// <summary>
        /// The 1 suffix keeps this async form and its callback field distinct from the
        /// three-argument variant.
        /// </summary>
        public void GetRemoteLogFiles1Async(string uncPath, object userState) {
            if ((this.GetRemoteLogFiles1OperationCompleted == null)) {
                this.GetRemoteLogFiles1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRemoteLogFiles1OperationCompleted);
            }
            this.InvokeAsync("GetRemoteLogFiles1", new object[] {
                        uncPath}, this.GetRemoteLogFiles1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Fires GetRemoteLogFiles1Completed with the wrapper from the first slot of Results.
        /// </summary>
        private void OnGetRemoteLogFiles1OperationCompleted(object arg) {
            if ((this.GetRemoteLogFiles1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRemoteLogFiles1Completed(this, new GetRemoteLogFiles1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns key/value string pairs; IsNullable false on the item attribute means no entry is
        /// serialized as a nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetReplacementStrings0", RequestElementName="GetReplacementStrings0", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetReplacementStrings0Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetReplacementStrings0Result")]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public KeyValuePairOfStringString[] GetReplacementStrings() {
            // No arguments; the request is the empty GetReplacementStrings0 wrapper.
            object[] results = this.Invoke("GetReplacementStrings", new object[0]);
            // A missing array comes back as null rather than as zero pairs.
            return ((KeyValuePairOfStringString[])(results[0]));
        }
        
        public void GetReplacementStringsAsync() {
            this.GetReplacementStringsAsync(null);
        }
        
        /// <summary>
        /// The pairs are delivered through GetReplacementStringsCompleted once the response has
        /// been deserialized.
        /// </summary>
        public void GetReplacementStringsAsync(object userState) {
            if ((this.GetReplacementStringsOperationCompleted == null)) {
                this.GetReplacementStringsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReplacementStringsOperationCompleted);
            }
            this.InvokeAsync("GetReplacementStrings", new object[0], this.GetReplacementStringsOperationCompleted, userState);
        }
        
        private void OnGetReplacementStringsOperationCompleted(object arg) {
            if ((this.GetReplacementStringsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReplacementStringsCompleted(this, new GetReplacementStringsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists log files on a computer under a given path; the result uses the same string-array
        /// wrapper as GetRemoteLogFiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("SCCMSoapHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://localhost/sccmwebservice/GetSCCMLogFiles1", RequestElementName="GetSCCMLogFiles1", RequestNamespace="http://localhost/sccmwebservice", ResponseElementName="GetSCCMLogFiles1Response", ResponseNamespace="http://localhost/sccmwebservice", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetSCCMLogFiles1Result")]
        public WebServiceResultOfArrayOfString GetSCCMLogFiles(string computerName, string path) {
            // computerName first, then path, matching the signature order.
            object[] results = this.Invoke("GetSCCMLogFiles", new object[] {
                        computerName,
                        path});
            return ((WebServiceResultOfArrayOfString)(results[0]));
        }
        
        public void GetSCCMLogFilesAsync(string computerName, string path) {
            this.GetSCCMLogFilesAsync(computerName, path, null);
        }
        
        /// <summary>
        /// The cached callback is shared by every GetSCCMLogFilesAsync call on this proxy instance.
        /// </summary>
        public void GetSCCMLogFilesAsync(string computerName, string path, object userState) {
            if ((this.GetSCCMLogFilesOperationCompleted == null)) {
                this.GetSCCMLogFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSCCMLogFilesOperationCompleted);
            }
            this.InvokeAsync("GetSCCMLogFiles", new object[] {
                        computerName,
                        path}, this.GetSCCMLogFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// As in the other handlers, a call with no subscriber ends silently and any error is lost.
        /// </summary>
        private void OnGetSCCMLogFilesOperationCompleted(object arg) {
            if ((this.GetSCCMLogFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSCCMLogFilesCompleted(this, new GetSCCMLogFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
